using System.Windows.Forms;

namespace S2_PackagingTool.Constructors
{
    /// <summary>
    /// Pairs a checkbox of the Disable MISC Services dialog with the service's display name (the
    /// registry value name) and its short name.
    /// </summary>
    class Misc_Services
    {
        public CheckBox cb;
        public string serviceName;
        public string service;
    }
}
