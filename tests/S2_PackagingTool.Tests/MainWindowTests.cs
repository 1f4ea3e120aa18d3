using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using S2_EnvPrepTool;
using Xunit;

namespace S2_PackagingTool.Tests
{
    [Collection("Windows")]
    public class MainWindowTests
    {
        /// <summary>
        /// Every stored value this class checks is read only after this click.
        /// </summary>
        private static void Done(Form dialog)
        {
            Ui.Find<Button>(dialog, "done_button").PerformClick();
        }

        [Fact]
        public void UninstallAppxTicksSurviveDoneAndReopenAndUntickOverwrites()
        {
            Ui.NewWorkingFolder();
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                Ui.ClickAndUse(main, "uninstall_appx_button", "Uninstall_Appx_Adv_Form", d =>
                {
                    Ui.Find<CheckBox>(d, "ZuneVideo_cb").Checked = true;
                    Ui.Find<CheckBox>(d, "WindowsSoundRecorder_cb").Checked = true;
                    Done(d);
                });
                // A ticked box stores 1 under its package name. An untouched, unticked box stores
                // 0.
                Assert.Equal(1, Ui.UserValue("UninstallAppx", "Microsoft.ZuneVideo"));
                Assert.Equal(1, Ui.UserValue("UninstallAppx", "Microsoft.WindowsSoundRecorder"));
                Assert.Equal(0, Ui.UserValue("UninstallAppx", "Microsoft.SkypeApp"));
                Assert.Contains("-Key Name = Microsoft.ZuneVideo", main.console_tb.Text);

                // This waits for the saved value before reopening, so the dialog loads the ticks
                // written above.
                Ui.WaitUntilOnDisk("UninstallAppx", "Microsoft.ZuneVideo");
                Ui.ClickAndUse(main, "uninstall_appx_button", "Uninstall_Appx_Adv_Form", d =>
                {
                    Assert.True(Ui.Find<CheckBox>(d, "ZuneVideo_cb").Checked);
                    Assert.False(Ui.Find<CheckBox>(d, "SkypeApp_cb").Checked);
                    // De-select All clears every box, Select All ticks them again.
                    Button toggle = Ui.Find<Button>(d, "select_all_button");
                    toggle.PerformClick();
                    Assert.False(Ui.Find<CheckBox>(d, "ZuneVideo_cb").Checked);
                    toggle.PerformClick();
                    Assert.True(Ui.Find<CheckBox>(d, "SkypeApp_cb").Checked);
                    // After Select All every box is ticked. Unticking ZuneVideo must overwrite its
                    // earlier 1 with 0, while SkypeApp becomes 1.
                    Ui.Find<CheckBox>(d, "ZuneVideo_cb").Checked = false;
                    Done(d);
                });
                Assert.Equal(0, Ui.UserValue("UninstallAppx", "Microsoft.ZuneVideo"));
                Assert.Equal(1, Ui.UserValue("UninstallAppx", "Microsoft.SkypeApp"));
            });
        }

        [Fact]
        public void DisableServicesDialogShowsDefaultsTicksAndSavesAnUntick()
        {
            Ui.NewWorkingFolder();
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                // The defaults written at start must be on disk first, so the dialog opens with
                // all 25 boxes ticked.
                Ui.WaitUntilOnDisk("Misc_Svc_Config", "Fax");
                Ui.ClickAndUse(main, "disable_services_button", "Disable_Services_Form", d =>
                {
                    GroupBox group = Ui.Find<GroupBox>(d, "groupBox2");
                    CheckBox[] boxes = group.Controls.OfType<CheckBox>().ToArray();
                    Assert.Equal(25, boxes.Length);
                    Assert.All(boxes, b => Assert.True(b.Checked));
                    // Every box can be seen: inside the group and clear of the others.
                    Assert.All(boxes, b => Assert.True(group.ClientRectangle.Contains(b.Bounds), b.Name));
                    // This compares every pair, 25 × 24 = 600 checks. An overlapping pair would
                    // hide part of a box.
                    Assert.All(boxes, b => Assert.DoesNotContain(boxes, o => o != b && o.Bounds.IntersectsWith(b.Bounds)));
                    Ui.Find<CheckBox>(d, "fax_cb").Checked = false;
                    Done(d);
                });
                Assert.Equal(0, Ui.UserValue("Misc_Svc_Config", "Fax"));
                Assert.Equal(1, Ui.UserValue("Misc_Svc_Config", "BITS"));
                // Unticking fax stores 0 under "Fax", while BITS keeps its 1.
                Assert.Contains("-Key Name = Fax", main.console_tb.Text);

                Ui.WaitUntilOnDisk("Misc_Svc_Config", "Fax");
                Ui.ClickAndUse(main, "disable_services_button", "Disable_Services_Form", d =>
                {
                    Assert.False(Ui.Find<CheckBox>(d, "fax_cb").Checked);
                    Assert.True(Ui.Find<CheckBox>(d, "bits_cb").Checked);
                    Done(d);
                });
            });
        }

        [Fact]
        public void ApplyChangesRemovesTickedAppsAndDisablesTickedServices()
        {
            string dir = Ui.NewWorkingFolder();
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                // Only "Xbox Live Game Save" is set to 1 and every other service to 0, so sc.log
                // must hold exactly one line.
                foreach (string service in GlobalStatic.miscServicesToDisable.Keys)
                    Ui.SetUserValue("Misc_Svc_Config", service, service == "Xbox Live Game Save" ? 1 : 0);
                Ui.SetUserValue("UninstallAppx", "Microsoft.ZuneVideo", 1);
                Ui.SetUserValue("UninstallAppx", "Microsoft.SkypeApp", 0);

                Ui.Find<Button>(main, "apply_changes_button").PerformClick();

                Assert.Contains("Successfully disabled the XblGameSave service.", main.console_tb.Text);
                Assert.Contains("DisableInventory", main.console_tb.Text);
            });
            string log = File.ReadAllText(Path.Combine(dir, "Elmerix_Packaging_Tool_Log.log"));
            Assert.Contains("Get-AppxPackage Microsoft.ZuneVideo | Remove-AppxPackage", log);
            Assert.DoesNotContain("Get-AppxPackage Microsoft.SkypeApp", log);
            string scLog = Path.Combine(dir, "sc.log");
            // sc.log can appear after the click returns, so this waits up to 50 × 100 ms = 5 s for
            // it.
            for (int i = 0; i < 50 && !File.Exists(scLog); i++) Thread.Sleep(100);
            Assert.Equal(new[] { "config XblGameSave start= disabled" }, File.ReadAllLines(scLog));
        }

        [Fact]
        public void RegistryFavouritesWritesTheTenFavourites()
        {
            Ui.NewWorkingFolder();
            // The key is deleted first, without throwing if it is absent, so ValueCount counts
            // only what the button writes.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\Favorites", false);
            int boxes = 0;
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                // Exactly one message box is expected from the button.
                boxes = Ui.ClosingMessageBoxes(() => Ui.Find<Button>(main, "reg_fav_button").PerformClick());
                Assert.Contains("Finished adding the Registry Shortcuts", main.console_tb.Text);
            });
            Assert.Equal(1, boxes);
            using (RegistryKey favourites = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\Favorites"))
            {
                Assert.Equal(10, favourites.ValueCount);
                Assert.Equal(@"Computer\HKEY_CURRENT_USER\Environment", favourites.GetValue("User-Environment"));
            }
        }
    }
}
