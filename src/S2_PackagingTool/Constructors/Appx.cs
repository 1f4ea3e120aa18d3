using System.Windows.Forms;

// Uninstall_Appx_Adv_Form names Appx without a using line for S2_PackagingTool.Constructors, so
// this one class stands in the parent namespace, which both of its users see.
namespace S2_PackagingTool
{
    /// <summary>
    /// Pairs a checkbox of the Uninstall Appx dialog with the package name that is saved and
    /// removed.
    /// </summary>
    class Appx
    {
        public CheckBox cb;
        public string appName;
    }
}
