/*
 * Wraps one Visual Studio 7.1 automation object, which the constructor starts and which makes it
 * throw if it cannot be created. The other methods drive that instance: window state, solutions,
 * projects, documents, and toolbox tabs and items found by name without regard to case. Quit shuts
 * the instance down and clears the field, after which the methods that use it fail. DevEnvRunning
 * does not use the instance but scans the machine's processes.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using EnvDTE;
using System.Windows.Forms;

namespace Obnelix.Net.Dte
{
	class DTE
	{
		// variables
		private EnvDTE.DTE dte = null;


		// construction and destruction
		//
		public DTE ()
		{
			// GetTypeFromProgID returns null when this ProgID is not registered, so the creation
			// step is skipped.
			Type dteType = Type.GetTypeFromProgID("VisualStudio.DTE.7.1");

			if (dteType != null)
			{
				this.dte = (EnvDTE.DTE)Activator.CreateInstance(dteType, true);
			}

			// Covers both an unregistered ProgID and a failed creation: a message box is shown,
			// then the exception stops construction.
			if (this.dte == null)
			{
				MessageBox.Show("Visual Studio 2003 (DTE 7.1) not installed","Dte Error");	
				throw new System.NullReferenceException("DTE not referenced");
			}
		}

		/// <summary>
		/// The finalizer and explicit calls share Quit. Because Quit clears the field, a second
		/// call does nothing.
		/// </summary>
		~DTE ()
		{
			Quit();
		}

		//  methods
		// 
		public void Quit ()
		{
			if (this.dte!=null)
			{
				this.dte.Quit ();
				this.dte=null;
				// Each real shutdown makes the caller wait 2000 ms.
				System.Threading.Thread.Sleep(2000);
			}
		}

		public void Show ()
		{
			// Show, Hide and Maximize assume Quit has not run, since the field is null afterwards.
			this.dte.MainWindow.Visible = true;
		}

		public void Hide ()
		{
			this.dte.MainWindow.Visible = false;
		}

		public void Maximize ()
		{
			this.dte.MainWindow.WindowState = vsWindowState.vsWindowStateMaximize;
		}

		public string LastProject()
		{
			// The recent-project list is read under the instance's own registry root, and only its
			// "File1" value is returned.
			string regKey = this.dte.RegistryRoot + "\\ProjectMRUList";
			RegistryKey key = Registry.CurrentUser.OpenSubKey(regKey);
			// Returns only the most recent list entry, or null when the key is absent.
			if (key == null)
			{
				return null;
			}
			regKey = (string)key.GetValue("File1");
			key.Close();
			return regKey;
		}
		public void OpenProject (string strName)
		{
			this.dte.Solution.AddFromFile (strName,false);
		}

		public void OpenDocument (string strProjName, string strDocName)
		{
			foreach (Project p in this.dte.Solution.Projects)
			{
				// Project file names are compared exactly, with case counting. Every item with the
				// given name is opened, not just the first.
				if (p.FileName == strProjName) 
				{
					foreach (ProjectItem di in p.ProjectItems)
					{
						// An item that is not open has no Document, so it is opened first.
						if (di.Name == strDocName)
						{
							di.Open(Constants.vsViewKindPrimary);
							di.Document.Activate();
						}
					}
				}
			}
		}

		public void OpenSolution (string strName)
		{
			this.dte.Solution.Open(strName);
		}

		public void CloseSolution (bool bSaveFirst)
		{
			this.dte.Solution.Close(bSaveFirst);
		}

		public ToolBoxTab AddToolBoxTab (string strTab)
		{
			Window wndToolBox = this.dte.Windows.Item (Constants.vsWindowKindToolbox);
			ToolBoxTabs tabs = ((ToolBox)wndToolBox.Object).ToolBoxTabs;

			// Returns the existing tab when the names match without regard to case, so repeated
			// calls do not add duplicates.
			foreach (ToolBoxTab t in tabs)
			{
				if (t.Name.ToLower() == strTab.ToLower())
				{
					return t;
				}
			}

			return tabs.Add(strTab);
		}

		public void RemoveToolBoxTab (string strTab)
		{
			Window wndToolBox = this.dte.Windows.Item (Constants.vsWindowKindToolbox);
			ToolBoxTabs tabs = ((ToolBox)wndToolBox.Object).ToolBoxTabs;

			foreach (ToolBoxTab t in tabs)
			{
				if (t.Name.ToLower() == strTab.ToLower())
				{
					t.Delete();
					return;
				}
			}
		}

		public void AddToolBoxItem (string strTab, string strName, string strComponentPath)
		{
			ToolBoxTab t = AddToolBoxTab (strTab);
			this.dte.ExecuteCommand ("View.PropertiesWindow","");
			t.Activate();
			t.ToolBoxItems.Item(1).Select();
			t.ToolBoxItems.Add(strName,strComponentPath, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
		}

		public void RemoveToolBoxItem (string strTab, string strName)
		{
			Window wndToolBox = this.dte.Windows.Item (Constants.vsWindowKindToolbox);
			ToolBoxTabs tabs = ((ToolBox)wndToolBox.Object).ToolBoxTabs;
			ToolBoxTab tab = null;
			
			//
			// first find tab with given name
			//
			foreach (ToolBoxTab t in tabs)
			{
				if (t.Name.ToLower() == strTab.ToLower())
				{
					tab = t;
					break;
				}
			}

			if (tab != null)
			{
				// Deletes only the first matching item. Nothing happens when the tab is missing.
				foreach (ToolBoxItem item in tab.ToolBoxItems) 
				{
					if (item.Name.ToLower() == strName.ToLower()) 
					{
						item.Delete();
						break;
					}
				}
			}
		}

		public void ActivateToolBox ()
		{
			Window wndToolBox = this.dte.Windows.Item (Constants.vsWindowKindToolbox);
			if (wndToolBox != null)
			{
				wndToolBox.Activate();
			}
		}

		public bool DevEnvRunning()
		{
			foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses(System.Environment.MachineName))
			{
				// Only processes named "devenv" that have a main window count as running.
				if (p.MainWindowHandle != IntPtr.Zero && p.ProcessName == "devenv")
				{
					return true;
				}
			}
			return false;
		}


	}

}
