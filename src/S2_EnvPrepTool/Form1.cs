using S2_PackagingTool;
using System;
using System.Windows.Forms;

namespace S2_EnvPrepTool
{
    /// <summary>
    /// The main window. Global.Con finds it by its Name and writes to its console pane.
    /// </summary>
    public partial class Form1 : Form
    {
        private Global g = new Global();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The version check runs before the default keys are written, because AddRegKeys only
        /// rewrites existing keys when the app is not marked up to date.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            g.log.CreateLogFile();
            GlobalStatic.AppUpToDate = g.AppVersionCheck();
            new GpoSettings().AddRegKeys();
            new DIsableMiscSvcSettings().AddRegKeys();
        }
    }
}
