using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using S2_EnvPrepTool;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [Collection("Windows")]
    public class DownloadTests
    {
        /// <summary>
        /// Port 0 has the system pick an unused port. The listener is stopped so the FTP server
        /// started later can bind to the same number.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Types the address into the main window, clicks Download and pumps the window's
        /// messages until the label reports the end or the time runs out.
        /// </summary>
        private static Form1 Download(string address, Func<Form1, bool> done)
        {
            var main = new Form1();
            main.Show();
            Ui.Find<TextBox>(main, "ftp_address_tb").Text = address;
            Ui.Find<Button>(main, "download_button").PerformClick();
            var clock = Stopwatch.StartNew();
            // The wait ends when the predicate holds or after 30 seconds. The window is returned
            // either way, so a timeout shows up as a wrong label in the caller's asserts.
            while (!done(main) && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                // Pumping messages lets the window handle its events while this thread waits. The
                // 20 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return main;
        }

        [Fact]
        public void DownloadsAFileByteForByteWithItsProgressAndReportsASaveThatFails()
        {
            string dir = Ui.NewWorkingFolder();
            string served = Path.Combine(dir, "served");
            Directory.CreateDirectory(served);
            var content = new byte[400 * 1024];
            // The fixed seed gives the same 409,600 bytes on every run, so a byte mismatch can be
            // reproduced.
            new Random(7).NextBytes(content);
            File.WriteAllBytes(Path.Combine(served, "setup.bin"), content);
            // A folder of the same name stands where this download would be saved.
            File.WriteAllBytes(Path.Combine(served, "taken.bin"), content);
            Directory.CreateDirectory(Path.Combine(dir, "taken.bin"));
            int port = FreePort();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../ftpserver.py");
            using (Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("\"{0}\" {1} \"{2}\"", script, port, served)) { UseShellExecute = false, RedirectStandardError = true }))
            {
                // Redirected stderr is drained here so the server cannot block on a full pipe.
                server.BeginErrorReadLine();
                try
                {
                    // This waits up to 100 × 100 ms = 10 s for the server to accept connections.
                    for (int i = 0; i < 100 && !Listening(port); i++) Thread.Sleep(100);
                    Ui.Run(() =>
                    {
                        Label label = Ui.Find<Label>(Download("ftp://127.0.0.1:" + port + "/setup.bin", m => Ui.Find<Label>(m, "label24").Text.StartsWith("Finished")), "label24");
                        Assert.True(label.Visible);
                        Assert.Equal("Finished downloading setup.bin", label.Text);
                        Assert.Equal(100, Ui.Find<ProgressBar>(label.Parent, "progressBar1").Value);

                        // The text must contain "download", which matches both "Finished
                        // downloading" and "Failed to download". The wait therefore ends on either
                        // outcome.
                        label = Ui.Find<Label>(Download("ftp://127.0.0.1:" + port + "/taken.bin", m => Ui.Find<Label>(m, "label24").Text.Contains("download")), "label24");
                        Assert.Equal("Failed to download taken.bin", label.Text);
                    });
                }
                finally { server.Kill(); }
            }
            // The download lands in the working folder, not in the served folder.
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "setup.bin")));
            Assert.Contains("[ERROR] - Failed to download file: System.Net.WebException", File.ReadAllText(Path.Combine(dir, "Elmerix_Packaging_Tool_Log.log")));
        }

        [Fact]
        public void AnAddressNoServerAnswersGivesTheMessageAndALogLine()
        {
            string dir = Ui.NewWorkingFolder();
            int boxes = 0;
            // Nothing is started on this port, so the connection fails. The predicate is true at
            // once, so there is no waiting, and exactly one message box is expected.
            Ui.Run(() => boxes = Ui.ClosingMessageBoxes(() => Download("ftp://127.0.0.1:" + FreePort() + "/setup.bin", m => true)));
            Assert.Equal(1, boxes);
            string log = File.ReadAllText(Path.Combine(dir, "Elmerix_Packaging_Tool_Log.log"));
            Assert.Contains("Could not connect to the FTP server. Please try again later.", log);
            Assert.Contains("Failed to download file: System.Net.WebException", log);
            Assert.False(File.Exists(Path.Combine(dir, "setup.bin")));
        }

        private static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
