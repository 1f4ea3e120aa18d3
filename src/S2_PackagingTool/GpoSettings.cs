/*
 * Sets a per-user registry flag for each name in gpoSettingsStringList. AddRegKeys asks
 * CheckIfKeysExist whether the GPO_Config key exists, then writes one DWord per name through the
 * shared Global helper.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using S2_EnvPrepTool;
using S2_PackagingTool.Properties;
using S2_PackagingTool.Constructors;

namespace S2_PackagingTool
{
        class GpoSettings
        {
                S2_EnvPrepTool.Global g = new S2_EnvPrepTool.Global();

                public bool CheckIfKeysExist()
                {
                        // Opened read-only; a null result means the key is absent, and only the
                        // key itself is tested, not the values under it.
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Elmerix\\PackagingTool\\GPO_Config", false))
                        {
                                if (key == null) { return false; }
                                else { return true; }
                        }
                }

                public void AddRegKeys()
                {
                        string regPath = "SOFTWARE\\Elmerix\\PackagingTool\\GPO_Config";
                        string value = "00000001";
                        var kind = RegistryValueKind.DWord;

                        // Writing happens when the key is missing or AppUpToDate is false, so
                        // existing values are then overwritten.
                        if (!(CheckIfKeysExist()) || GlobalStatic.AppUpToDate == false)
                        {
                                Debug.WriteLine("* Putting down the GPO Settings Registry Keys..\n");

                                foreach (var setting in GlobalStatic.gpoSettingsStringList)
                                        g.AddRegKeyHKCU(regPath, setting, value, kind);
                        }
                }
        }
}
