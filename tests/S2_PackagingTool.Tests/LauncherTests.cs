using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using S2_EnvPrepTool;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [Collection("Windows")]
    public class LauncherTests
    {
        [Fact]
        public void CreateScriptShowsTheLauncherAndCreateExeBuildsOneThatHandsItToPowerShell()
        {
            string dir = Ui.NewWorkingFolder();
            // Each service name must appear as a Start-Service line, and also in its Stop-Service
            // form.
            string[] starts = { "Start-Service -DisplayName \"Print Spooler\" -ErrorAction SilentlyContinue", "Start-Service -DisplayName \"Windows Update\" -ErrorAction SilentlyContinue" };
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                Ui.Find<TextBox>(main, "app_path_tb").Text = @"C:\Apps\Tool\tool.exe";
                Ui.Find<TextBox>(main, "process_name_tb").Text = "tool";
                Ui.Find<TextBox>(main, "services_tb").Lines = new[] { "Print Spooler", "Windows Update" };
                Ui.Find<Button>(main, "create_script_button").PerformClick();

                string script = Ui.Find<TextBox>(main, "script_tb").Text;
                Assert.Contains("$path = \"C:\\Apps\\Tool\\tool.exe\"", script);
                Assert.Contains("$processName = \"tool\"", script);
                foreach (string start in starts)
                {
                    Assert.Contains(start, script);
                    Assert.Contains(start.Replace("Start-", "Stop-"), script);
                }

                Ui.Find<Button>(main, "create_exe_button").PerformClick();
                Assert.Contains("Successfully built: Launch_Services_And_Application.exe", main.console_tb.Text);
            });
            Assert.True(File.Exists(Path.Combine(dir, "Launch_Services_And_Application.ps1")));

            // The built exe runs in the working folder and must exit with code 0 within 60 s.
            using (Process launcher = Process.Start(new ProcessStartInfo("mono", "Launch_Services_And_Application.exe") { UseShellExecute = false, WorkingDirectory = dir }))
            {
                Assert.True(launcher.WaitForExit(60000));
                Assert.Equal(0, launcher.ExitCode);
            }
            // The first line must hold the arguments handed to PowerShell. The Start-Service lines
            // must keep the order in which the services were entered.
            string[] handedOn = File.ReadAllLines(Path.Combine(dir, "powershell.log"));
            Assert.StartsWith("-NoProfile -ExecutionPolicy Bypass -File ", handedOn[0]);
            Assert.Equal(starts, handedOn.Where(l => l.StartsWith("Start-Service")).ToArray());
        }
    }
}
