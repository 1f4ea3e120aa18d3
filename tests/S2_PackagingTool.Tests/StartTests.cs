using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using S2_EnvPrepTool;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [Collection("Windows")]
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadWritesVersionAndDefaultsThenKeepsChoicesOnceUpToDate()
        {
            Ui.NewWorkingFolder();
            Ui.Run(() =>
            {
                using (var main = new Form1())
                {
                    main.Show();
                    Assert.Same(main, Application.OpenForms["Form1"]);
                    Assert.Contains("APP_VERSION", main.console_tb.Text);
                }
            });
            // The folder is fresh and no version was saved, so the first start is not up to date
            // and writes the defaults.
            Assert.False(GlobalStatic.AppUpToDate);
            Assert.Equal(new Global().APP_VERSION, Ui.UserValue("", "APP_VERSION"));
            Assert.Equal(1, Ui.UserValue("GPO_Config", "disable_inventory_collector"));
            Assert.Equal(1, Ui.UserValue("Misc_Svc_Config", "Xbox Live Game Save"));
            Assert.True(File.Exists("Elmerix_Packaging_Tool_Log.log"));

            // The version is now saved, so a second start leaves the user's choices alone.
            Ui.SetUserValue("Misc_Svc_Config", "Fax", 0);
            // The second start must find the saved version. Otherwise it counts as a first start
            // and the defaults would replace Fax = 0.
            Ui.WaitUntilOnDisk("", "APP_VERSION");
            Ui.Run(() => { using (var main = new Form1()) main.Show(); });
            Assert.True(GlobalStatic.AppUpToDate);
            Assert.Equal(0, Ui.UserValue("Misc_Svc_Config", "Fax"));
        }

        [Fact]
        public void SilentEnvPrepAppliesTheSavedTicksWithNoWindow()
        {
            string dir = Ui.NewWorkingFolder();
            Ui.SetUserValue("UninstallAppx", "Microsoft.ZuneVideo", 1);
            Ui.SetUserValue("UninstallAppx", "Microsoft.SkypeApp", 0);
            Ui.SetUserValue("Misc_Svc_Config", "Xbox Live Game Save", 1);
            Ui.SetUserValue("Misc_Svc_Config", "Fax", 0);
            Ui.SetUserValue("GPO_Config", "disable_inventory_collector", 1);
            // The key is removed so that DisableInventory = 1 can only come from this run.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat", false);

            // The assembly path is quoted so spaces in it survive as one argument.
            var start = new ProcessStartInfo("mono", "\"" + typeof(Form1).Assembly.Location + "\" --silentenvprep")
            {
                UseShellExecute = false,
                WorkingDirectory = dir
            };
            using (Process run = Process.Start(start))
                Assert.True(run.WaitForExit(60000), "the silent run did not end by itself");

            string log = File.ReadAllText(Path.Combine(dir, "Elmerix_Packaging_Tool_Log.log"));
            Assert.Contains("Get-AppxPackage Microsoft.ZuneVideo | Remove-AppxPackage", log);
            Assert.DoesNotContain("Microsoft.SkypeApp", log);
            string sc = File.ReadAllText(Path.Combine(dir, "sc.log"));
            Assert.Contains("config XblGameSave start= disabled", sc);
            Assert.DoesNotContain("Fax", sc);
            Assert.Equal(1, Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Policies\Microsoft\Windows\AppCompat", "DisableInventory", null));
        }

        [Fact]
        public async Task StartProcessReturnsOnceAProcessThatWritesMoreThanAPipeHoldsEnds()
        {
            Ui.NewWorkingFolder();
            GlobalStatic.automationMode = true;
            // This writes 300,000 bytes to stdout and then 300,000 to stderr, more than a pipe
            // holds. Both streams have to be drained while the process runs for it to end.
            Task<int> run = Task.Run(() => new Global().StartProcess("sh", "-c \"head -c 300000 /dev/zero; head -c 300000 /dev/zero >&2\""));
            // WhenAny returns run only if it finished before the 30 s delay, which turns a hang
            // into a failure.
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(30))));
            Assert.Equal(0, await run);
        }
    }
}
