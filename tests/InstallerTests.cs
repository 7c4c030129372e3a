using System;
using System.Collections;
using System.Configuration.Install;
using Xunit;

// the panels and forms of these tests share one message loop, so the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnimationStudio.Tests
{
	public class InstallerTests
	{
		[Fact]
		public void InstallAndUninstallFailWithTheReasonWhenTheEnvironmentCannotStart()
		{
			// Mono has no COM activation, so the DTE of Visual Studio 2003 cannot be started here
			Obnelix.Net.Installer.Installer installer = new Obnelix.Net.Installer.Installer();

			InstallException install = Assert.Throws<InstallException>(delegate { installer.Install(new Hashtable()); });
			InstallException uninstall = Assert.Throws<InstallException>(delegate { installer.Uninstall(new Hashtable()); });

			Assert.Contains("activation", install.Message);
			Assert.Contains("activation", uninstall.Message);
		}
	}
}
