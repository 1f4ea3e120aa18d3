using S2_PackagingTool;
using S2_PackagingTool.Forms;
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
        private PDFBuilder pdf = new PDFBuilder();
        // One launcher, so Create EXE writes the lists that Create Script filled.
        private Launch_App_And_Services_Script launcher = new Launch_App_And_Services_Script();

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

        private void apply_changes_button_Click(object sender, EventArgs e)
        {
            using (ApplyChanges apply = new ApplyChanges(this))
                apply.ShowDialog();
        }

        private void uninstall_appx_button_Click(object sender, EventArgs e)
        {
            using (Uninstall_Appx_Adv_Form appx = new Uninstall_Appx_Adv_Form())
                appx.ShowDialog(this);
        }

        private void disable_services_button_Click(object sender, EventArgs e)
        {
            using (Disable_Services_Form services = new Disable_Services_Form())
                services.ShowDialog(this);
        }

        private void reg_fav_button_Click(object sender, EventArgs e)
        {
            new Reg_Fav(console_tb).AddFavs();
        }

        private void load_captures_button_Click(object sender, EventArgs e)
        {
            pdf.PDFBuilderSetup(notes_tb, capture_pb, capture_label, last_button, next_button);
        }

        private void next_button_Click(object sender, EventArgs e)
        {
            pdf.NextImage();
        }

        private void last_button_Click(object sender, EventArgs e)
        {
            pdf.LastImage();
        }

        private void done_editing_button_Click(object sender, EventArgs e)
        {
            pdf.createPDF = !word_cb.Checked;
            pdf.DoneEditing();
        }

        private void reset_button_Click(object sender, EventArgs e)
        {
            pdf.Reset();
        }

        private void create_script_button_Click(object sender, EventArgs e)
        {
            launcher.CreateScript(script_tb, app_path_tb.Text, process_name_tb.Text, services_tb);
        }

        private void create_exe_button_Click(object sender, EventArgs e)
        {
            launcher.CreateEXE(app_path_tb.Text, process_name_tb.Text);
        }

        /// <summary>
        /// Saves the file in the current folder under the name that ends its address.
        /// </summary>
        private void download_button_Click(object sender, EventArgs e)
        {
            string name = ftp_address_tb.Text.Substring(ftp_address_tb.Text.LastIndexOf('/') + 1);
            new Download_Handler().DownloadFile(ftp_address_tb.Text, name, progressBar1, label24, name);
        }
    }
}
