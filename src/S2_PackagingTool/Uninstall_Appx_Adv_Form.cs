/*
 * Lets the user pick which built-in app packages to remove, and keeps those picks as per-user
 * registry values. On load the form fills the shared GlobalStatic.appxList with one Appx per
 * checkbox, each paired with a package name. It then reads a value per package name and checks the
 * box only when that value equals 1. The Done button walks the same list and writes 1 or 0 for
 * every entry before closing, so Load must have filled the list first. Closing any other way
 * writes nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using Microsoft.Win32;
using S2_EnvPrepTool;

namespace S2_PackagingTool
{
    public partial class Uninstall_Appx_Adv_Form : Form
    {
        /// <summary>
        /// Used only by the Done handler to write the per-package registry values.
        /// </summary>
        Global g = new Global();
        /// <summary>
        /// One flag per instance of this form, so it starts over with each opening.
        /// </summary>
        Boolean allSelected = true;

        public Uninstall_Appx_Adv_Form()
        {
            // This must run first, because AddAppClasses stores these checkbox fields and they
            // stay null until InitializeComponent creates them.
            InitializeComponent();
        }

        private void Uninstall_Appx_Adv_Form_Load(object sender, EventArgs e)
        {
            // The list has to be filled before the loop below, which reads the entries back to set
            // each box from its stored value.
            AddAppClasses();
            foreach (Appx app in GlobalStatic.appxList)
                ChangeCheckboxState(app.cb, GetKeyValue(app.appName));
        }

        public void AddAppClasses()
        {
            // The list is shared, so the entries of a form opened earlier go first.
            GlobalStatic.appxList.Clear();
            // Clear above drops any entries left by an earlier instance, so the list holds only
            // this form's 45 checkboxes. Each entry pairs a checkbox with the package name that
            // also serves as its registry value name. A checkbox added to the form needs a line
            // here, or Load, Done and the toggle button will all ignore it.
            GlobalStatic.appxList.Add(new Appx { cb = bing_cb, appName = "Microsoft.BingWeather" });
            GlobalStatic.appxList.Add(new Appx { cb = desktop_app_installer_cb, appName = "Microsoft.DesktopAppInstaller" });
            GlobalStatic.appxList.Add(new Appx { cb = get_help_cb, appName = "Microsoft.GetHelp" });
            GlobalStatic.appxList.Add(new Appx { cb = get_started_cb, appName = "Microsoft.Getstarted" });
            GlobalStatic.appxList.Add(new Appx { cb = ms_3d_view_cb, appName = "Microsoft.Microsoft3DViewer" });
            GlobalStatic.appxList.Add(new Appx { cb = MicrosoftOfficeHub_cb, appName = "Microsoft.MicrosoftOfficeHub" });
            GlobalStatic.appxList.Add(new Appx { cb = MicrosoftSolitaire_cb, appName = "Microsoft.MicrosoftSolitaireCollection" });
            GlobalStatic.appxList.Add(new Appx { cb = MicrosoftStickyNotes_cb, appName = "Microsoft.MicrosoftStickyNotes" });
            GlobalStatic.appxList.Add(new Appx { cb = MixedRealityPortal_cb, appName = "Microsoft.MixedReality.Portal" });
            GlobalStatic.appxList.Add(new Appx { cb = MSPaint_cb, appName = "Microsoft.MSPaint" });
            GlobalStatic.appxList.Add(new Appx { cb = one_note_cb, appName = "Microsoft.Office.OneNote" });
            GlobalStatic.appxList.Add(new Appx { cb = OneConnect_cb, appName = "Microsoft.OneConnect" });
            GlobalStatic.appxList.Add(new Appx { cb = people_cb, appName = "Microsoft.People" });
            GlobalStatic.appxList.Add(new Appx { cb = ScreenSketch_cb, appName = "Microsoft.ScreenSketch" });
            GlobalStatic.appxList.Add(new Appx { cb = SkypeApp_cb, appName = "Microsoft.SkypeApp" });
            GlobalStatic.appxList.Add(new Appx { cb = StorePurchaseApp_cb, appName = "Microsoft.StorePurchaseApp" });
            GlobalStatic.appxList.Add(new Appx { cb = Windows_Photos_cb, appName = "Microsoft.Windows.Photos" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsAlarm_cb, appName = "Microsoft.WindowsAlarms" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsCalculator_cb, appName = "Microsoft.WindowsCalculator" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsCamera_cb, appName = "Microsoft.WindowsCamera" });
            GlobalStatic.appxList.Add(new Appx { cb = windowscommunicationsapps_cb, appName = "microsoft.windowscommunicationsapps" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsFeedbackHub_cb, appName = "Microsoft.WindowsFeedbackHub" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsMaps_cb, appName = "Microsoft.WindowsMaps" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsSoundRecorder_cb, appName = "Microsoft.WindowsSoundRecorder" });
            GlobalStatic.appxList.Add(new Appx { cb = WindowsStore_cb, appName = "Microsoft.WindowsStore" });
            GlobalStatic.appxList.Add(new Appx { cb = XboxApp_cb, appName = "Microsoft.XboxApp" });
            GlobalStatic.appxList.Add(new Appx { cb = XboxGameOverlay_cb, appName = "Microsoft.XboxGameOverlay" });
            GlobalStatic.appxList.Add(new Appx { cb = XboxGamingOverlay_cb, appName = "Microsoft.XboxGamingOverlay" });
            GlobalStatic.appxList.Add(new Appx { cb = XboxIdentityProvider_cb, appName = "Microsoft.XboxIdentityProvider" });
            GlobalStatic.appxList.Add(new Appx { cb = YourPhone_cb, appName = "Microsoft.YourPhone" });
            GlobalStatic.appxList.Add(new Appx { cb = ZuneMusic_cb, appName = "Microsoft.ZuneMusic" });
            GlobalStatic.appxList.Add(new Appx { cb = ZuneVideo_cb, appName = "Microsoft.ZuneVideo" });
            GlobalStatic.appxList.Add(new Appx { cb = BingNews_cb, appName = "Microsoft.BingNews" });
            GlobalStatic.appxList.Add(new Appx { cb = Wallet_cb, appName = "Microsoft.Wallet" });
            GlobalStatic.appxList.Add(new Appx { cb = BingFinance_cb, appName = "Microsoft.BingFinance" });
            GlobalStatic.appxList.Add(new Appx { cb = Todos_cb, appName = "Microsoft.Todos" });
            GlobalStatic.appxList.Add(new Appx { cb = Whiteboard_cb, appName = "Microsoft.Whiteboard" });
            GlobalStatic.appxList.Add(new Appx { cb = _3d_builder_cb, appName = "Microsoft.3DBuilder" });
            GlobalStatic.appxList.Add(new Appx { cb = Print3D_cb, appName = "Microsoft.Print3D" });
            GlobalStatic.appxList.Add(new Appx { cb = NetworkSpeedTest_cb, appName = "Microsoft.NetworkSpeedTest" });
            GlobalStatic.appxList.Add(new Appx { cb = OfficeSway_cb, appName = "Microsoft.Office.Sway" });
            GlobalStatic.appxList.Add(new Appx { cb = OfficeLens_cb, appName = "Microsoft.OfficeLens" });
            GlobalStatic.appxList.Add(new Appx { cb = XboxTCUI_cb, appName = "Microsoft.Xbox.TCUI" });
            GlobalStatic.appxList.Add(new Appx { cb = RemoteDesktop_cb, appName = "Microsoft.RemoteDesktop" });
            GlobalStatic.appxList.Add(new Appx { cb = BingSports_cb, appName = "Microsoft.BingSports" });
        }

        public void ChangeCheckboxState(CheckBox cb, int val)
        {
            // Only exactly 1 checks the box. Zero, a missing value or any other number leaves it
            // unchecked.
            if (val == 1)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        public int GetKeyValue(string keyToCheck)
        {
            // OpenSubKey opens the key read-only and returns null when the key does not exist yet,
            // for example before Done has ever been clicked.
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Elmerix\PackagingTool\UninstallAppx\"))
            {
                if (rk != null)
                {
                    var value = rk.GetValue(keyToCheck);
                    if (value != null)
                    {
                        // The value is parsed from its text, so a stored DWORD of 1 gives 1. A
                        // value whose text is not an integer makes int.Parse throw a
                        // FormatException, which is not caught here.
                        return int.Parse(value.ToString());
                    }
                }
                else
                    return 0;
            }
            // Reached when the key exists but has no value with this name, so a package added to
            // the list later starts unchecked.
            return 0;
        }

        private void done_button_Click(object sender, EventArgs e)
        {
            String mainSubKey = "SOFTWARE\\Elmerix\\PackagingTool\\UninstallAppx";
            // Each choice is stored as a DWORD, which GetKeyValue reads back and parses.
            RegistryValueKind regVal = RegistryValueKind.DWord;
            foreach (Appx app in GlobalStatic.appxList)
            {
                if (app.cb.Checked)
                {
                    // For example, a checked ZuneMusic box passes Microsoft.ZuneMusic with the
                    // text 00000001, and GetKeyValue later turns that into 1.
                    g.AddRegKeyHKCU(mainSubKey, app.appName, "00000001", regVal);
                }
                else
                {
                    g.AddRegKeyHKCU(mainSubKey, app.appName, "00000000", regVal);
                }
            }
            // The form closes only after every entry in the list has been written, unchecked ones
            // included.
            this.Close();
        }

        /// <summary>
        /// Handles select_all_button. allSelected starts true to match the designer's initial
        /// "De-select All" text, so the first click clears every box.
        /// </summary>
        private void select_all_button_Click(object sender, EventArgs e)
        {
            // allSelected follows only the clicks on this button, not boxes ticked by hand or
            // loaded from the registry. So the first click always clears whatever is shown, and
            // the second checks every box.
            if (allSelected)
            {
                foreach (Appx app in GlobalStatic.appxList)
                    app.cb.Checked = false;

                select_all_button.Text = "Select All";
                allSelected = false;
            }
            else
            {
                foreach (Appx app in GlobalStatic.appxList)
                    app.cb.Checked = true;

                select_all_button.Text = "De-select All";
                allSelected = true;
            }
        }

        private void help_button_Click(object sender, EventArgs e)
        {
            // Opens the help article through Process.Start with a link string, leaving the choice
            // of program to the system.
            Process.Start("https://help.vendor.example/hc/en-us/articles/360023680913");
        }

        private void Uninstall_Appx_Adv_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forces a full garbage collection once the form has closed. The shared list still
            // holds this form's checkboxes until the next Load clears it.
            GC.Collect();
        }
    }
}
