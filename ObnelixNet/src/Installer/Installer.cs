using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Obnelix.Net.Installer
{
	[RunInstaller(true)]
	[ToolboxItem(false)]
	public class Installer : System.Configuration.Install.Installer
	{

		private const string strToolBoxTab = "Animation Studio";

		// variables
		//
		private System.ComponentModel.Container components = null;

		// construction and destruction
		//
		public Installer () : base ()
		{
			InitializeComponent();
		}
		public override void Install (IDictionary state)
		{
			// The base step runs first, so a cancellation below is reported as a failed install.
			base.Install (state);

			Obnelix.Net.Dte.DTE dte=null;
			
			try
			{
				// open dte
				//
				dte = new Obnelix.Net.Dte.DTE();

				// The environment is checked after our own instance has started, so only another
				// instance with a window counts.
				if (dte.DevEnvRunning())
				{
					MessageBox.Show("Shut down all instances of Visual Studio before installing.",strToolBoxTab);
					throw new InstallException ("Installation cancelled");
				}


				// retrieve path of this library and remove filename from it
				//
				string strThisPath = Assembly.GetExecutingAssembly().Location;
				int iPos = strThisPath.LastIndexOf('\\');
				strThisPath = strThisPath.Substring(0,iPos);
				
				// add toolbox item
				//
				dte.RemoveToolBoxTab (strToolBoxTab);
				dte.AddToolBoxTab (strToolBoxTab);
				// The toolbox item comes from the shared Common Files folder, not from the folder
				// computed above.
				strThisPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
				dte.AddToolBoxItem (Installer.strToolBoxTab,"Dummy",strThisPath + "\\Obnelix.Net\\Assemblies\\1.1\\AnimationStudio.dll");

				dte.Quit ();

				//create <assemblyfolder> registry key entry
				RegistryKey rkVS = Registry.LocalMachine;
				// An assembly folder key under the 7.1 root lists this folder for the 7.1
				// environment.
				rkVS = rkVS.CreateSubKey ("Software\\Microsoft\\VisualStudio\\7.1\\AssemblyFolders\\Obnelix.Net");

				strThisPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
				rkVS.SetValue("",strThisPath + "\\Obnelix.Net\\Assemblies\\1.1\\");
				rkVS.Close();
			}
			catch (Exception e)
			{
				if (dte != null) 
				{
					dte.Quit();
					dte = null;
				}
				throw new InstallException (e.Message);
			}
		}
		public override void Commit (IDictionary state)
		{
			base.Commit (state);
		}
		public override void Rollback (IDictionary state)
		{
			base.Rollback (state);
		}
		public override void Uninstall (IDictionary state)
		{
			base.Uninstall (state);

			Obnelix.Net.Dte.DTE dte=null;

			// open dte
			//
			try
			{
				dte = new Obnelix.Net.Dte.DTE();
				// The message speaks of installing, though this is the uninstall path.
				if (dte.DevEnvRunning())
				{
					MessageBox.Show("Shut down all instances of Visual Studio before installing.",strToolBoxTab);
					throw new InstallException ("Uninstall cancelled");
				}

				//delete <assemblyfolder> registry key entry
				RegistryKey rkVS = Registry.LocalMachine;
				// An absent key is no error here, so the tab removal below still runs.
				rkVS.DeleteSubKey ("Software\\Microsoft\\VisualStudio\\7.1\\AssemblyFolders\\Obnelix.Net",false);

				// uninstall toolbox items
				//
				dte.RemoveToolBoxTab (strToolBoxTab);
				dte.Quit ();
			}
			catch (ArgumentException){}
			catch (Exception e)
			{
				if (dte != null) 
				{
					dte.Quit();
					dte = null;
				}
				throw new InstallException (e.Message);
			}

			// Reached also after the ArgumentException catch, where dte may be null.
			dte.Quit ();
			dte = null;
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
