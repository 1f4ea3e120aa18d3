using Microsoft.Win32;
using S2_PackagingTool;
using System;
using System.Windows.Forms;

namespace S2_EnvPrepTool
{
    /// <summary>
    /// Applies the saved environment preparation: removes the ticked Appx apps, stops and
    /// disables the ticked MISC services, then applies the ticked GPO settings. Each item's
    /// failure is logged and the next item goes on.
    /// </summary>
    public partial class ApplyChanges : Form
    {
        private Global g = new Global();
        private const string regPath = @"SOFTWARE\Elmerix\PackagingTool\";

        /// <summary>
        /// owner is the main window, or null in silent mode where no window exists.
        /// </summary>
        public ApplyChanges(Form owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        /// <summary>
        /// Runs every step with no window; automation mode keeps Con to the log alone.
        /// </summary>
        public void SilentRun()
        {
            GlobalStatic.automationMode = true;
            RunSteps();
        }

        private void ApplyChanges_Shown(object sender, EventArgs e)
        {
            RunSteps();
            Close();
        }

        private void RunSteps()
        {
            progressBar1.Maximum = GlobalStatic.appxAppStringList.Count + GlobalStatic.miscServicesToDisable.Count + GlobalStatic.gpoSettingsStringList.Count;

            foreach (string app in GlobalStatic.appxAppStringList)
            {
                if (IsTicked("UninstallAppx", app))
                {
                    ShowStep("Removing " + app);
                    g.RunPSScript("Get-AppxPackage " + app + " | Remove-AppxPackage");
                }
                NextStep();
            }

            // Key = display name (the value name the dialog writes), Value = service name.
            foreach (var svc in GlobalStatic.miscServicesToDisable)
            {
                if (IsTicked("Misc_Svc_Config", svc.Key))
                {
                    ShowStep("Disabling " + svc.Key);
                    // A service that cannot be stopped is still disabled.
                    try { g.StopService(svc.Value, null, 0); }
                    catch (Exception ex)
                    {
                        g.Con("Failed to stop the " + svc.Value + " service!");
                        g.log.WriteToLog(string.Format("Failed to stop the {0} service! Error: {1}", svc.Value, ex.ToString()), @"       ");
                    }
                    g.DisableService(svc.Value, 100);
                }
                NextStep();
            }

            foreach (string setting in GlobalStatic.gpoSettingsStringList)
            {
                if (setting == "disable_inventory_collector" && IsTicked("GPO_Config", setting))
                {
                    ShowStep("Applying " + setting);
                    g.AddRegKeyHKLM(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat", "DisableInventory", "00000001", RegistryValueKind.DWord);
                }
                NextStep();
            }
            ShowStep("Finished applying the changes.");
        }

        private bool IsTicked(string subKey, string name)
        {
            string value;
            g.GetCurrentUserKeyValue(name, regPath + subKey, out value);
            return value == "1";
        }

        private void ShowStep(string step)
        {
            step_label.Text = step;
            if (Visible) g.LabelUpdate(step_label);
        }

        private void NextStep()
        {
            progressBar1.Value++;
            if (Visible) g.ProgressbarUpdate(progressBar1);
        }
    }
}
