/*
 * Marks each entry of the miscServicesToDisable table in a per-user registry key. AddRegKeys asks
 * CheckIfKeysExist whether the Misc_Svc_Config key is present and, if needed, writes one DWord per
 * entry through the shared Global helper.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using S2_EnvPrepTool;
using S2_PackagingTool.Properties;
using S2_PackagingTool.Constructors;

namespace S2_PackagingTool
{
        /// <summary>
        /// Writes a default value of 1 under HKCU for every service named in
        /// GlobalStatic.miscServicesToDisable, keyed by its display name.
        /// </summary>
        class DIsableMiscSvcSettings
        {
                S2_EnvPrepTool.Global g = new S2_EnvPrepTool.Global();

                public bool CheckIfKeysExist()
                {
                        // OpenSubKey returns null for a missing key, and using accepts null, so
                        // absence yields false without throwing.
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Elmerix\\PackagingTool\\Misc_Svc_Config", false))
                        {
                                if (key == null) { return false; }
                                else { return true; }
                        }
                }

                public void AddRegKeys()
                {
                        string regPath = "SOFTWARE\\Elmerix\\PackagingTool\\Misc_Svc_Config";
                        string value = "00000001";
                        var kind = RegistryValueKind.DWord;

                        // Existing values are also rewritten whenever AppUpToDate is false.
                        if (!(CheckIfKeysExist()) || GlobalStatic.AppUpToDate == false)
                        {
                                Debug.WriteLine("* Putting down the Disable MISC Service's Settings Registry Keys..\n");

                                // The value name is the dictionary key, e.g. "BITS", not the
                                // service name "bits".
                                foreach (var service in GlobalStatic.miscServicesToDisable)
                                        g.AddRegKeyHKCU(regPath, service.Key, value, kind);
                        }
                }
        }
}
