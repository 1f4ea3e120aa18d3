namespace S2_PackagingTool.Constructors
{
    /// <summary>
    /// Element type of GlobalStatic.gpoSettingsList; the settings themselves are named in
    /// GlobalStatic.gpoSettingsStringList.
    /// </summary>
    class GPO_Settings
    {
    }
}
