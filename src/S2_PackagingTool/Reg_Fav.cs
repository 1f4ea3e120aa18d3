/*
 * Adds a fixed set of registry locations to the current user's Regedit Favorites menu and reports
 * progress in a text box used as a console pane. AddFavs writes one string value per location
 * through Global.AddRegKeyHKCU, and each write is isolated so failures go only to the log. Con is
 * the only path to the pane, so the constructor must receive the text box before AddFavs runs.
 */
using S2_EnvPrepTool;
using S2_PackagingTool.Properties;
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace S2_PackagingTool
{
    class Reg_Fav
    {
        /// <summary>
        /// Output pane set only by the constructor; Con appends to it with no null check, so a null
        /// box passed in would throw on the first message.
        /// </summary>
        private TextBox con;

        public Global g = new Global();

        public Application_Log log = new Application_Log();


        // Takes the text box that is used as the console pane
        public Reg_Fav(TextBox tb)
        {
            con = tb;
        }
        // console user has to call to utilize the con pane
        public void Con(string s)
        {
            // create line items with each new string sent
            con.AppendText("* " + s + g.nl);
        }

        public void AddFavs()
        {
            // adding registry paths
            Con("Adding Registry Favorites.. " + g.nl);
            // Regedit shows each string value under this current-user key as a Favorites entry,
            // with the value name as the menu label and the value data as the path it opens.
            string subKey = @"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\Favorites";
            // Regedit expects favorites stored as plain strings; any other value kind would not
            // give a usable menu entry.
            RegistryValueKind options = RegistryValueKind.String;

            // Each write has its own try so one failed value is logged and the remaining favorites
            // are still attempted.
            try { g.AddRegKeyHKCU(subKey, "HKLM-Elmerix", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\Elmerix", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "HKLM-App Paths", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "HKLM-Uninstall", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "HKLM-Cloudpaging", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\Endeavors Technologies", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "HKLM-AppPaths (64bit)", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\App Paths", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "HKLM - Uninstall(64bit)", @"Computer\HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "ROOT-AppsAnywhere (.elmerixhub)", @"Computer\HKEY_CLASSES_ROOT\software2hub", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "ROOT-Cloudpaging (.tok)", @"Computer\HKEY_CLASSES_ROOT\.tok", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "REGEDIT-Favorites", @"Computer\HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Applets\Regedit\Favorites", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            try { g.AddRegKeyHKCU(subKey, "User-Environment", @"Computer\HKEY_CURRENT_USER\Environment", options); }
            catch (Exception ex) { g.log.WriteToLog("Failed to add key: " + ex.ToString(), "       "); }

            // Reported as finished even if some writes failed, because failures were only logged
            // and never surfaced to the pane.
            Con("Finished adding the Registry Shortcuts to the Reg Favorites menu.");
            g.customInfoMsg("Finished adding the Registry Shortcuts to the Reg Favorites menu.");
            
        }
    }
}
