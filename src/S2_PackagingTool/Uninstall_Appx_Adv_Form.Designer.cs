namespace S2_PackagingTool
{
    partial class Uninstall_Appx_Adv_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uninstall_Appx_Adv_Form));
            this.bing_cb = new System.Windows.Forms.CheckBox();
            this.people_cb = new System.Windows.Forms.CheckBox();
            this.OneConnect_cb = new System.Windows.Forms.CheckBox();
            this.one_note_cb = new System.Windows.Forms.CheckBox();
            this.MSPaint_cb = new System.Windows.Forms.CheckBox();
            this.MixedRealityPortal_cb = new System.Windows.Forms.CheckBox();
            this.MicrosoftStickyNotes_cb = new System.Windows.Forms.CheckBox();
            this.MicrosoftSolitaire_cb = new System.Windows.Forms.CheckBox();
            this.MicrosoftOfficeHub_cb = new System.Windows.Forms.CheckBox();
            this.ms_3d_view_cb = new System.Windows.Forms.CheckBox();
            this.get_started_cb = new System.Windows.Forms.CheckBox();
            this.get_help_cb = new System.Windows.Forms.CheckBox();
            this.desktop_app_installer_cb = new System.Windows.Forms.CheckBox();
            this.ScreenSketch_cb = new System.Windows.Forms.CheckBox();
            this.SkypeApp_cb = new System.Windows.Forms.CheckBox();
            this.XboxGamingOverlay_cb = new System.Windows.Forms.CheckBox();
            this.StorePurchaseApp_cb = new System.Windows.Forms.CheckBox();
            this.Windows_Photos_cb = new System.Windows.Forms.CheckBox();
            this.WindowsAlarm_cb = new System.Windows.Forms.CheckBox();
            this.WindowsCalculator_cb = new System.Windows.Forms.CheckBox();
            this.WindowsCamera_cb = new System.Windows.Forms.CheckBox();
            this.windowscommunicationsapps_cb = new System.Windows.Forms.CheckBox();
            this.WindowsFeedbackHub_cb = new System.Windows.Forms.CheckBox();
            this.WindowsMaps_cb = new System.Windows.Forms.CheckBox();
            this.WindowsSoundRecorder_cb = new System.Windows.Forms.CheckBox();
            this.WindowsStore_cb = new System.Windows.Forms.CheckBox();
            this.XboxApp_cb = new System.Windows.Forms.CheckBox();
            this.XboxGameOverlay_cb = new System.Windows.Forms.CheckBox();
            this.XboxIdentityProvider_cb = new System.Windows.Forms.CheckBox();
            this.YourPhone_cb = new System.Windows.Forms.CheckBox();
            this.ZuneMusic_cb = new System.Windows.Forms.CheckBox();
            this.ZuneVideo_cb = new System.Windows.Forms.CheckBox();
            this.done_button = new System.Windows.Forms.Button();
            this.select_all_button = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.help_button = new System.Windows.Forms.Button();
            this.BingNews_cb = new System.Windows.Forms.CheckBox();
            this.Wallet_cb = new System.Windows.Forms.CheckBox();
            this.BingFinance_cb = new System.Windows.Forms.CheckBox();
            this.BingSports_cb = new System.Windows.Forms.CheckBox();
            this._3d_builder_cb = new System.Windows.Forms.CheckBox();
            this.Todos_cb = new System.Windows.Forms.CheckBox();
            this.Whiteboard_cb = new System.Windows.Forms.CheckBox();
            this.Print3D_cb = new System.Windows.Forms.CheckBox();
            this.NetworkSpeedTest_cb = new System.Windows.Forms.CheckBox();
            this.XboxTCUI_cb = new System.Windows.Forms.CheckBox();
            this.OfficeSway_cb = new System.Windows.Forms.CheckBox();
            this.OfficeLens_cb = new System.Windows.Forms.CheckBox();
            this.RemoteDesktop_cb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // bing_cb
            // 
            this.bing_cb.AutoSize = true;
            this.bing_cb.Location = new System.Drawing.Point(22, 155);
            this.bing_cb.Margin = new System.Windows.Forms.Padding(2);
            this.bing_cb.Name = "bing_cb";
            this.bing_cb.Size = new System.Drawing.Size(88, 17);
            this.bing_cb.TabIndex = 0;
            this.bing_cb.Text = "BingWeather";
            this.bing_cb.UseVisualStyleBackColor = true;
            // 
            // people_cb
            // 
            this.people_cb.AutoSize = true;
            this.people_cb.Location = new System.Drawing.Point(211, 216);
            this.people_cb.Margin = new System.Windows.Forms.Padding(2);
            this.people_cb.Name = "people_cb";
            this.people_cb.Size = new System.Drawing.Size(59, 17);
            this.people_cb.TabIndex = 1;
            this.people_cb.Text = "People";
            this.people_cb.UseVisualStyleBackColor = true;
            // 
            // OneConnect_cb
            // 
            this.OneConnect_cb.AutoSize = true;
            this.OneConnect_cb.Location = new System.Drawing.Point(211, 197);
            this.OneConnect_cb.Margin = new System.Windows.Forms.Padding(2);
            this.OneConnect_cb.Name = "OneConnect_cb";
            this.OneConnect_cb.Size = new System.Drawing.Size(86, 17);
            this.OneConnect_cb.TabIndex = 2;
            this.OneConnect_cb.Text = "OneConnect";
            this.OneConnect_cb.UseVisualStyleBackColor = true;
            // 
            // one_note_cb
            // 
            this.one_note_cb.AutoSize = true;
            this.one_note_cb.Location = new System.Drawing.Point(211, 137);
            this.one_note_cb.Margin = new System.Windows.Forms.Padding(2);
            this.one_note_cb.Name = "one_note_cb";
            this.one_note_cb.Size = new System.Drawing.Size(146, 17);
            this.one_note_cb.TabIndex = 3;
            this.one_note_cb.Text = "Microsoft Office OneNote";
            this.one_note_cb.UseVisualStyleBackColor = true;
            // 
            // MSPaint_cb
            // 
            this.MSPaint_cb.AutoSize = true;
            this.MSPaint_cb.Location = new System.Drawing.Point(211, 98);
            this.MSPaint_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MSPaint_cb.Name = "MSPaint_cb";
            this.MSPaint_cb.Size = new System.Drawing.Size(96, 17);
            this.MSPaint_cb.TabIndex = 4;
            this.MSPaint_cb.Text = "Microsoft Paint";
            this.MSPaint_cb.UseVisualStyleBackColor = true;
            // 
            // MixedRealityPortal_cb
            // 
            this.MixedRealityPortal_cb.AutoSize = true;
            this.MixedRealityPortal_cb.Location = new System.Drawing.Point(211, 79);
            this.MixedRealityPortal_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MixedRealityPortal_cb.Name = "MixedRealityPortal_cb";
            this.MixedRealityPortal_cb.Size = new System.Drawing.Size(119, 17);
            this.MixedRealityPortal_cb.TabIndex = 5;
            this.MixedRealityPortal_cb.Text = "Mixed Reality Portal";
            this.MixedRealityPortal_cb.UseVisualStyleBackColor = true;
            // 
            // MicrosoftStickyNotes_cb
            // 
            this.MicrosoftStickyNotes_cb.AutoSize = true;
            this.MicrosoftStickyNotes_cb.Location = new System.Drawing.Point(22, 292);
            this.MicrosoftStickyNotes_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MicrosoftStickyNotes_cb.Name = "MicrosoftStickyNotes_cb";
            this.MicrosoftStickyNotes_cb.Size = new System.Drawing.Size(126, 17);
            this.MicrosoftStickyNotes_cb.TabIndex = 6;
            this.MicrosoftStickyNotes_cb.Text = "MicrosoftStickyNotes";
            this.MicrosoftStickyNotes_cb.UseVisualStyleBackColor = true;
            // 
            // MicrosoftSolitaire_cb
            // 
            this.MicrosoftSolitaire_cb.AutoSize = true;
            this.MicrosoftSolitaire_cb.Location = new System.Drawing.Point(22, 272);
            this.MicrosoftSolitaire_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MicrosoftSolitaire_cb.Name = "MicrosoftSolitaire_cb";
            this.MicrosoftSolitaire_cb.Size = new System.Drawing.Size(158, 17);
            this.MicrosoftSolitaire_cb.TabIndex = 7;
            this.MicrosoftSolitaire_cb.Text = "Microsoft Solitaire Collection";
            this.MicrosoftSolitaire_cb.UseVisualStyleBackColor = true;
            // 
            // MicrosoftOfficeHub_cb
            // 
            this.MicrosoftOfficeHub_cb.AutoSize = true;
            this.MicrosoftOfficeHub_cb.Location = new System.Drawing.Point(22, 253);
            this.MicrosoftOfficeHub_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MicrosoftOfficeHub_cb.Name = "MicrosoftOfficeHub_cb";
            this.MicrosoftOfficeHub_cb.Size = new System.Drawing.Size(123, 17);
            this.MicrosoftOfficeHub_cb.TabIndex = 8;
            this.MicrosoftOfficeHub_cb.Text = "Microsoft Office Hub";
            this.MicrosoftOfficeHub_cb.UseVisualStyleBackColor = true;
            // 
            // ms_3d_view_cb
            // 
            this.ms_3d_view_cb.AutoSize = true;
            this.ms_3d_view_cb.Location = new System.Drawing.Point(22, 233);
            this.ms_3d_view_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ms_3d_view_cb.Name = "ms_3d_view_cb";
            this.ms_3d_view_cb.Size = new System.Drawing.Size(121, 17);
            this.ms_3d_view_cb.TabIndex = 9;
            this.ms_3d_view_cb.Text = "Microsoft 3D Viewer";
            this.ms_3d_view_cb.UseVisualStyleBackColor = true;
            // 
            // get_started_cb
            // 
            this.get_started_cb.AutoSize = true;
            this.get_started_cb.Location = new System.Drawing.Point(22, 214);
            this.get_started_cb.Margin = new System.Windows.Forms.Padding(2);
            this.get_started_cb.Name = "get_started_cb";
            this.get_started_cb.Size = new System.Drawing.Size(75, 17);
            this.get_started_cb.TabIndex = 10;
            this.get_started_cb.Text = "Getstarted";
            this.get_started_cb.UseVisualStyleBackColor = true;
            // 
            // get_help_cb
            // 
            this.get_help_cb.AutoSize = true;
            this.get_help_cb.Location = new System.Drawing.Point(22, 194);
            this.get_help_cb.Margin = new System.Windows.Forms.Padding(2);
            this.get_help_cb.Name = "get_help_cb";
            this.get_help_cb.Size = new System.Drawing.Size(65, 17);
            this.get_help_cb.TabIndex = 11;
            this.get_help_cb.Text = "GetHelp";
            this.get_help_cb.UseVisualStyleBackColor = true;
            // 
            // desktop_app_installer_cb
            // 
            this.desktop_app_installer_cb.AutoSize = true;
            this.desktop_app_installer_cb.Location = new System.Drawing.Point(22, 175);
            this.desktop_app_installer_cb.Margin = new System.Windows.Forms.Padding(2);
            this.desktop_app_installer_cb.Name = "desktop_app_installer_cb";
            this.desktop_app_installer_cb.Size = new System.Drawing.Size(121, 17);
            this.desktop_app_installer_cb.TabIndex = 12;
            this.desktop_app_installer_cb.Text = "DesktopAppInstaller";
            this.desktop_app_installer_cb.UseVisualStyleBackColor = true;
            // 
            // ScreenSketch_cb
            // 
            this.ScreenSketch_cb.AutoSize = true;
            this.ScreenSketch_cb.Location = new System.Drawing.Point(210, 276);
            this.ScreenSketch_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ScreenSketch_cb.Name = "ScreenSketch_cb";
            this.ScreenSketch_cb.Size = new System.Drawing.Size(97, 17);
            this.ScreenSketch_cb.TabIndex = 13;
            this.ScreenSketch_cb.Text = "Screen Sketch";
            this.ScreenSketch_cb.UseVisualStyleBackColor = true;
            // 
            // SkypeApp_cb
            // 
            this.SkypeApp_cb.AutoSize = true;
            this.SkypeApp_cb.Location = new System.Drawing.Point(380, 79);
            this.SkypeApp_cb.Margin = new System.Windows.Forms.Padding(2);
            this.SkypeApp_cb.Name = "SkypeApp_cb";
            this.SkypeApp_cb.Size = new System.Drawing.Size(75, 17);
            this.SkypeApp_cb.TabIndex = 14;
            this.SkypeApp_cb.Text = "SkypeApp";
            this.SkypeApp_cb.UseVisualStyleBackColor = true;
            // 
            // XboxGamingOverlay_cb
            // 
            this.XboxGamingOverlay_cb.AutoSize = true;
            this.XboxGamingOverlay_cb.Location = new System.Drawing.Point(565, 176);
            this.XboxGamingOverlay_cb.Margin = new System.Windows.Forms.Padding(2);
            this.XboxGamingOverlay_cb.Name = "XboxGamingOverlay_cb";
            this.XboxGamingOverlay_cb.Size = new System.Drawing.Size(122, 17);
            this.XboxGamingOverlay_cb.TabIndex = 15;
            this.XboxGamingOverlay_cb.Text = "XboxGamingOverlay";
            this.XboxGamingOverlay_cb.UseVisualStyleBackColor = true;
            // 
            // StorePurchaseApp_cb
            // 
            this.StorePurchaseApp_cb.AutoSize = true;
            this.StorePurchaseApp_cb.Location = new System.Drawing.Point(380, 98);
            this.StorePurchaseApp_cb.Margin = new System.Windows.Forms.Padding(2);
            this.StorePurchaseApp_cb.Name = "StorePurchaseApp_cb";
            this.StorePurchaseApp_cb.Size = new System.Drawing.Size(115, 17);
            this.StorePurchaseApp_cb.TabIndex = 16;
            this.StorePurchaseApp_cb.Text = "StorePurchaseApp";
            this.StorePurchaseApp_cb.UseVisualStyleBackColor = true;
            // 
            // Windows_Photos_cb
            // 
            this.Windows_Photos_cb.AutoSize = true;
            this.Windows_Photos_cb.Location = new System.Drawing.Point(380, 179);
            this.Windows_Photos_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Windows_Photos_cb.Name = "Windows_Photos_cb";
            this.Windows_Photos_cb.Size = new System.Drawing.Size(106, 17);
            this.Windows_Photos_cb.TabIndex = 17;
            this.Windows_Photos_cb.Text = "Windows.Photos";
            this.Windows_Photos_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsAlarm_cb
            // 
            this.WindowsAlarm_cb.AutoSize = true;
            this.WindowsAlarm_cb.Location = new System.Drawing.Point(380, 199);
            this.WindowsAlarm_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsAlarm_cb.Name = "WindowsAlarm_cb";
            this.WindowsAlarm_cb.Size = new System.Drawing.Size(101, 17);
            this.WindowsAlarm_cb.TabIndex = 18;
            this.WindowsAlarm_cb.Text = "WindowsAlarms";
            this.WindowsAlarm_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsCalculator_cb
            // 
            this.WindowsCalculator_cb.AutoSize = true;
            this.WindowsCalculator_cb.Location = new System.Drawing.Point(380, 218);
            this.WindowsCalculator_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsCalculator_cb.Name = "WindowsCalculator_cb";
            this.WindowsCalculator_cb.Size = new System.Drawing.Size(117, 17);
            this.WindowsCalculator_cb.TabIndex = 19;
            this.WindowsCalculator_cb.Text = "WindowsCalculator";
            this.WindowsCalculator_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsCamera_cb
            // 
            this.WindowsCamera_cb.AutoSize = true;
            this.WindowsCamera_cb.Location = new System.Drawing.Point(380, 238);
            this.WindowsCamera_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsCamera_cb.Name = "WindowsCamera_cb";
            this.WindowsCamera_cb.Size = new System.Drawing.Size(106, 17);
            this.WindowsCamera_cb.TabIndex = 20;
            this.WindowsCamera_cb.Text = "WindowsCamera";
            this.WindowsCamera_cb.UseVisualStyleBackColor = true;
            // 
            // windowscommunicationsapps_cb
            // 
            this.windowscommunicationsapps_cb.AutoSize = true;
            this.windowscommunicationsapps_cb.Location = new System.Drawing.Point(380, 257);
            this.windowscommunicationsapps_cb.Margin = new System.Windows.Forms.Padding(2);
            this.windowscommunicationsapps_cb.Name = "windowscommunicationsapps_cb";
            this.windowscommunicationsapps_cb.Size = new System.Drawing.Size(166, 17);
            this.windowscommunicationsapps_cb.TabIndex = 21;
            this.windowscommunicationsapps_cb.Text = "windowscommunicationsapps";
            this.windowscommunicationsapps_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsFeedbackHub_cb
            // 
            this.WindowsFeedbackHub_cb.AutoSize = true;
            this.WindowsFeedbackHub_cb.Location = new System.Drawing.Point(380, 277);
            this.WindowsFeedbackHub_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsFeedbackHub_cb.Name = "WindowsFeedbackHub_cb";
            this.WindowsFeedbackHub_cb.Size = new System.Drawing.Size(144, 17);
            this.WindowsFeedbackHub_cb.TabIndex = 22;
            this.WindowsFeedbackHub_cb.Text = "Windows Feedback Hub";
            this.WindowsFeedbackHub_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsMaps_cb
            // 
            this.WindowsMaps_cb.AutoSize = true;
            this.WindowsMaps_cb.Location = new System.Drawing.Point(565, 78);
            this.WindowsMaps_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsMaps_cb.Name = "WindowsMaps_cb";
            this.WindowsMaps_cb.Size = new System.Drawing.Size(99, 17);
            this.WindowsMaps_cb.TabIndex = 23;
            this.WindowsMaps_cb.Text = "Windows Maps";
            this.WindowsMaps_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsSoundRecorder_cb
            // 
            this.WindowsSoundRecorder_cb.AutoSize = true;
            this.WindowsSoundRecorder_cb.Location = new System.Drawing.Point(565, 97);
            this.WindowsSoundRecorder_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsSoundRecorder_cb.Name = "WindowsSoundRecorder_cb";
            this.WindowsSoundRecorder_cb.Size = new System.Drawing.Size(146, 17);
            this.WindowsSoundRecorder_cb.TabIndex = 24;
            this.WindowsSoundRecorder_cb.Text = "WIndowsSoundRecorder";
            this.WindowsSoundRecorder_cb.UseVisualStyleBackColor = true;
            // 
            // WindowsStore_cb
            // 
            this.WindowsStore_cb.AutoSize = true;
            this.WindowsStore_cb.Location = new System.Drawing.Point(565, 118);
            this.WindowsStore_cb.Margin = new System.Windows.Forms.Padding(2);
            this.WindowsStore_cb.Name = "WindowsStore_cb";
            this.WindowsStore_cb.Size = new System.Drawing.Size(95, 17);
            this.WindowsStore_cb.TabIndex = 25;
            this.WindowsStore_cb.Text = "WindowsStore";
            this.WindowsStore_cb.UseVisualStyleBackColor = true;
            // 
            // XboxApp_cb
            // 
            this.XboxApp_cb.AutoSize = true;
            this.XboxApp_cb.Location = new System.Drawing.Point(565, 137);
            this.XboxApp_cb.Margin = new System.Windows.Forms.Padding(2);
            this.XboxApp_cb.Name = "XboxApp_cb";
            this.XboxApp_cb.Size = new System.Drawing.Size(69, 17);
            this.XboxApp_cb.TabIndex = 26;
            this.XboxApp_cb.Text = "XboxApp";
            this.XboxApp_cb.UseVisualStyleBackColor = true;
            // 
            // XboxGameOverlay_cb
            // 
            this.XboxGameOverlay_cb.AutoSize = true;
            this.XboxGameOverlay_cb.Location = new System.Drawing.Point(565, 157);
            this.XboxGameOverlay_cb.Margin = new System.Windows.Forms.Padding(2);
            this.XboxGameOverlay_cb.Name = "XboxGameOverlay_cb";
            this.XboxGameOverlay_cb.Size = new System.Drawing.Size(114, 17);
            this.XboxGameOverlay_cb.TabIndex = 27;
            this.XboxGameOverlay_cb.Text = "XboxGameOverlay";
            this.XboxGameOverlay_cb.UseVisualStyleBackColor = true;
            // 
            // XboxIdentityProvider_cb
            // 
            this.XboxIdentityProvider_cb.AutoSize = true;
            this.XboxIdentityProvider_cb.Location = new System.Drawing.Point(565, 196);
            this.XboxIdentityProvider_cb.Margin = new System.Windows.Forms.Padding(2);
            this.XboxIdentityProvider_cb.Name = "XboxIdentityProvider_cb";
            this.XboxIdentityProvider_cb.Size = new System.Drawing.Size(123, 17);
            this.XboxIdentityProvider_cb.TabIndex = 28;
            this.XboxIdentityProvider_cb.Text = "XboxIdentityProvider";
            this.XboxIdentityProvider_cb.UseVisualStyleBackColor = true;
            // 
            // YourPhone_cb
            // 
            this.YourPhone_cb.AutoSize = true;
            this.YourPhone_cb.Location = new System.Drawing.Point(565, 233);
            this.YourPhone_cb.Margin = new System.Windows.Forms.Padding(2);
            this.YourPhone_cb.Name = "YourPhone_cb";
            this.YourPhone_cb.Size = new System.Drawing.Size(79, 17);
            this.YourPhone_cb.TabIndex = 29;
            this.YourPhone_cb.Text = "YourPhone";
            this.YourPhone_cb.UseVisualStyleBackColor = true;
            // 
            // ZuneMusic_cb
            // 
            this.ZuneMusic_cb.AutoSize = true;
            this.ZuneMusic_cb.Location = new System.Drawing.Point(565, 253);
            this.ZuneMusic_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ZuneMusic_cb.Name = "ZuneMusic_cb";
            this.ZuneMusic_cb.Size = new System.Drawing.Size(79, 17);
            this.ZuneMusic_cb.TabIndex = 30;
            this.ZuneMusic_cb.Text = "ZuneMusic";
            this.ZuneMusic_cb.UseVisualStyleBackColor = true;
            // 
            // ZuneVideo_cb
            // 
            this.ZuneVideo_cb.AutoSize = true;
            this.ZuneVideo_cb.Location = new System.Drawing.Point(565, 272);
            this.ZuneVideo_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ZuneVideo_cb.Name = "ZuneVideo_cb";
            this.ZuneVideo_cb.Size = new System.Drawing.Size(78, 17);
            this.ZuneVideo_cb.TabIndex = 31;
            this.ZuneVideo_cb.Text = "ZuneVideo";
            this.ZuneVideo_cb.UseVisualStyleBackColor = true;
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.White;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.Location = new System.Drawing.Point(619, 369);
            this.done_button.Margin = new System.Windows.Forms.Padding(2);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(91, 21);
            this.done_button.TabIndex = 32;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // select_all_button
            // 
            this.select_all_button.BackColor = System.Drawing.Color.White;
            this.select_all_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.select_all_button.Location = new System.Drawing.Point(22, 342);
            this.select_all_button.Margin = new System.Windows.Forms.Padding(2);
            this.select_all_button.Name = "select_all_button";
            this.select_all_button.Size = new System.Drawing.Size(91, 21);
            this.select_all_button.TabIndex = 33;
            this.select_all_button.Text = "De-select All";
            this.select_all_button.UseVisualStyleBackColor = false;
            this.select_all_button.Click += new System.EventHandler(this.select_all_button_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(22, 23);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(485, 42);
            this.textBox1.TabIndex = 34;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // help_button
            // 
            this.help_button.BackColor = System.Drawing.Color.White;
            this.help_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.help_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.help_button.Location = new System.Drawing.Point(709, 9);
            this.help_button.Name = "help_button";
            this.help_button.Size = new System.Drawing.Size(22, 23);
            this.help_button.TabIndex = 35;
            this.help_button.Text = "?";
            this.help_button.UseVisualStyleBackColor = false;
            this.help_button.Click += new System.EventHandler(this.help_button_Click);
            // 
            // BingNews_cb
            // 
            this.BingNews_cb.AutoSize = true;
            this.BingNews_cb.Location = new System.Drawing.Point(22, 118);
            this.BingNews_cb.Margin = new System.Windows.Forms.Padding(2);
            this.BingNews_cb.Name = "BingNews_cb";
            this.BingNews_cb.Size = new System.Drawing.Size(74, 17);
            this.BingNews_cb.TabIndex = 36;
            this.BingNews_cb.Text = "BingNews";
            this.BingNews_cb.UseVisualStyleBackColor = true;
            // 
            // Wallet_cb
            // 
            this.Wallet_cb.AutoSize = true;
            this.Wallet_cb.Location = new System.Drawing.Point(380, 139);
            this.Wallet_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Wallet_cb.Name = "Wallet_cb";
            this.Wallet_cb.Size = new System.Drawing.Size(56, 17);
            this.Wallet_cb.TabIndex = 37;
            this.Wallet_cb.Text = "Wallet";
            this.Wallet_cb.UseVisualStyleBackColor = true;
            // 
            // BingFinance_cb
            // 
            this.BingFinance_cb.AutoSize = true;
            this.BingFinance_cb.Location = new System.Drawing.Point(22, 98);
            this.BingFinance_cb.Margin = new System.Windows.Forms.Padding(2);
            this.BingFinance_cb.Name = "BingFinance_cb";
            this.BingFinance_cb.Size = new System.Drawing.Size(85, 17);
            this.BingFinance_cb.TabIndex = 38;
            this.BingFinance_cb.Text = "BingFinance";
            this.BingFinance_cb.UseVisualStyleBackColor = true;
            // 
            // BingSports_cb
            // 
            this.BingSports_cb.AutoSize = true;
            this.BingSports_cb.Location = new System.Drawing.Point(22, 137);
            this.BingSports_cb.Margin = new System.Windows.Forms.Padding(2);
            this.BingSports_cb.Name = "BingSports_cb";
            this.BingSports_cb.Size = new System.Drawing.Size(77, 17);
            this.BingSports_cb.TabIndex = 39;
            this.BingSports_cb.Text = "BingSports";
            this.BingSports_cb.UseVisualStyleBackColor = true;
            // 
            // _3d_builder_cb
            // 
            this._3d_builder_cb.AutoSize = true;
            this._3d_builder_cb.Location = new System.Drawing.Point(22, 79);
            this._3d_builder_cb.Margin = new System.Windows.Forms.Padding(2);
            this._3d_builder_cb.Name = "_3d_builder_cb";
            this._3d_builder_cb.Size = new System.Drawing.Size(75, 17);
            this._3d_builder_cb.TabIndex = 40;
            this._3d_builder_cb.Text = "3D Builder";
            this._3d_builder_cb.UseVisualStyleBackColor = true;
            // 
            // Todos_cb
            // 
            this.Todos_cb.AutoSize = true;
            this.Todos_cb.Location = new System.Drawing.Point(380, 118);
            this.Todos_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Todos_cb.Name = "Todos_cb";
            this.Todos_cb.Size = new System.Drawing.Size(56, 17);
            this.Todos_cb.TabIndex = 41;
            this.Todos_cb.Text = "Todos";
            this.Todos_cb.UseVisualStyleBackColor = true;
            // 
            // Whiteboard_cb
            // 
            this.Whiteboard_cb.AutoSize = true;
            this.Whiteboard_cb.Location = new System.Drawing.Point(380, 159);
            this.Whiteboard_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Whiteboard_cb.Name = "Whiteboard_cb";
            this.Whiteboard_cb.Size = new System.Drawing.Size(81, 17);
            this.Whiteboard_cb.TabIndex = 42;
            this.Whiteboard_cb.Text = "Whiteboard";
            this.Whiteboard_cb.UseVisualStyleBackColor = true;
            // 
            // Print3D_cb
            // 
            this.Print3D_cb.AutoSize = true;
            this.Print3D_cb.Location = new System.Drawing.Point(211, 237);
            this.Print3D_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Print3D_cb.Name = "Print3D_cb";
            this.Print3D_cb.Size = new System.Drawing.Size(64, 17);
            this.Print3D_cb.TabIndex = 43;
            this.Print3D_cb.Text = "Print 3D";
            this.Print3D_cb.UseVisualStyleBackColor = true;
            // 
            // NetworkSpeedTest_cb
            // 
            this.NetworkSpeedTest_cb.AutoSize = true;
            this.NetworkSpeedTest_cb.Location = new System.Drawing.Point(211, 176);
            this.NetworkSpeedTest_cb.Margin = new System.Windows.Forms.Padding(2);
            this.NetworkSpeedTest_cb.Name = "NetworkSpeedTest_cb";
            this.NetworkSpeedTest_cb.Size = new System.Drawing.Size(124, 17);
            this.NetworkSpeedTest_cb.TabIndex = 44;
            this.NetworkSpeedTest_cb.Text = "Network Speed Test";
            this.NetworkSpeedTest_cb.UseVisualStyleBackColor = true;
            // 
            // XboxTCUI_cb
            // 
            this.XboxTCUI_cb.AutoSize = true;
            this.XboxTCUI_cb.Location = new System.Drawing.Point(565, 215);
            this.XboxTCUI_cb.Margin = new System.Windows.Forms.Padding(2);
            this.XboxTCUI_cb.Name = "XboxTCUI_cb";
            this.XboxTCUI_cb.Size = new System.Drawing.Size(78, 17);
            this.XboxTCUI_cb.TabIndex = 45;
            this.XboxTCUI_cb.Text = "Xbox TCUI";
            this.XboxTCUI_cb.UseVisualStyleBackColor = true;
            // 
            // OfficeSway_cb
            // 
            this.OfficeSway_cb.AutoSize = true;
            this.OfficeSway_cb.Location = new System.Drawing.Point(211, 157);
            this.OfficeSway_cb.Margin = new System.Windows.Forms.Padding(2);
            this.OfficeSway_cb.Name = "OfficeSway_cb";
            this.OfficeSway_cb.Size = new System.Drawing.Size(129, 17);
            this.OfficeSway_cb.TabIndex = 46;
            this.OfficeSway_cb.Text = "Microsoft Office Sway";
            this.OfficeSway_cb.UseVisualStyleBackColor = true;
            // 
            // OfficeLens_cb
            // 
            this.OfficeLens_cb.AutoSize = true;
            this.OfficeLens_cb.Location = new System.Drawing.Point(211, 118);
            this.OfficeLens_cb.Margin = new System.Windows.Forms.Padding(2);
            this.OfficeLens_cb.Name = "OfficeLens_cb";
            this.OfficeLens_cb.Size = new System.Drawing.Size(126, 17);
            this.OfficeLens_cb.TabIndex = 47;
            this.OfficeLens_cb.Text = "Microsoft Office Lens";
            this.OfficeLens_cb.UseVisualStyleBackColor = true;
            // 
            // RemoteDesktop_cb
            // 
            this.RemoteDesktop_cb.AutoSize = true;
            this.RemoteDesktop_cb.Location = new System.Drawing.Point(210, 257);
            this.RemoteDesktop_cb.Margin = new System.Windows.Forms.Padding(2);
            this.RemoteDesktop_cb.Name = "RemoteDesktop_cb";
            this.RemoteDesktop_cb.Size = new System.Drawing.Size(106, 17);
            this.RemoteDesktop_cb.TabIndex = 48;
            this.RemoteDesktop_cb.Text = "Remote Desktop";
            this.RemoteDesktop_cb.UseVisualStyleBackColor = true;
            // 
            // Uninstall_Appx_Adv_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(742, 416);
            this.Controls.Add(this.RemoteDesktop_cb);
            this.Controls.Add(this.OfficeLens_cb);
            this.Controls.Add(this.OfficeSway_cb);
            this.Controls.Add(this.XboxTCUI_cb);
            this.Controls.Add(this.NetworkSpeedTest_cb);
            this.Controls.Add(this.Print3D_cb);
            this.Controls.Add(this.Whiteboard_cb);
            this.Controls.Add(this.Todos_cb);
            this.Controls.Add(this._3d_builder_cb);
            this.Controls.Add(this.BingSports_cb);
            this.Controls.Add(this.BingFinance_cb);
            this.Controls.Add(this.Wallet_cb);
            this.Controls.Add(this.BingNews_cb);
            this.Controls.Add(this.help_button);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.select_all_button);
            this.Controls.Add(this.done_button);
            this.Controls.Add(this.ZuneVideo_cb);
            this.Controls.Add(this.ZuneMusic_cb);
            this.Controls.Add(this.YourPhone_cb);
            this.Controls.Add(this.XboxIdentityProvider_cb);
            this.Controls.Add(this.XboxGameOverlay_cb);
            this.Controls.Add(this.XboxApp_cb);
            this.Controls.Add(this.WindowsStore_cb);
            this.Controls.Add(this.WindowsSoundRecorder_cb);
            this.Controls.Add(this.WindowsMaps_cb);
            this.Controls.Add(this.WindowsFeedbackHub_cb);
            this.Controls.Add(this.windowscommunicationsapps_cb);
            this.Controls.Add(this.WindowsCamera_cb);
            this.Controls.Add(this.WindowsCalculator_cb);
            this.Controls.Add(this.WindowsAlarm_cb);
            this.Controls.Add(this.Windows_Photos_cb);
            this.Controls.Add(this.StorePurchaseApp_cb);
            this.Controls.Add(this.XboxGamingOverlay_cb);
            this.Controls.Add(this.SkypeApp_cb);
            this.Controls.Add(this.ScreenSketch_cb);
            this.Controls.Add(this.desktop_app_installer_cb);
            this.Controls.Add(this.get_help_cb);
            this.Controls.Add(this.get_started_cb);
            this.Controls.Add(this.ms_3d_view_cb);
            this.Controls.Add(this.MicrosoftOfficeHub_cb);
            this.Controls.Add(this.MicrosoftSolitaire_cb);
            this.Controls.Add(this.MicrosoftStickyNotes_cb);
            this.Controls.Add(this.MixedRealityPortal_cb);
            this.Controls.Add(this.MSPaint_cb);
            this.Controls.Add(this.one_note_cb);
            this.Controls.Add(this.OneConnect_cb);
            this.Controls.Add(this.people_cb);
            this.Controls.Add(this.bing_cb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(762, 459);
            this.MinimumSize = new System.Drawing.Size(762, 459);
            this.Name = "Uninstall_Appx_Adv_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uninstall Appx - Advanced Options";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Uninstall_Appx_Adv_Form_FormClosed);
            this.Load += new System.EventHandler(this.Uninstall_Appx_Adv_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox bing_cb;
        private System.Windows.Forms.CheckBox people_cb;
        private System.Windows.Forms.CheckBox OneConnect_cb;
        private System.Windows.Forms.CheckBox one_note_cb;
        private System.Windows.Forms.CheckBox MSPaint_cb;
        private System.Windows.Forms.CheckBox MixedRealityPortal_cb;
        private System.Windows.Forms.CheckBox MicrosoftStickyNotes_cb;
        private System.Windows.Forms.CheckBox MicrosoftSolitaire_cb;
        private System.Windows.Forms.CheckBox MicrosoftOfficeHub_cb;
        private System.Windows.Forms.CheckBox ms_3d_view_cb;
        private System.Windows.Forms.CheckBox get_started_cb;
        private System.Windows.Forms.CheckBox get_help_cb;
        private System.Windows.Forms.CheckBox desktop_app_installer_cb;
        private System.Windows.Forms.CheckBox ScreenSketch_cb;
        private System.Windows.Forms.CheckBox SkypeApp_cb;
        private System.Windows.Forms.CheckBox XboxGamingOverlay_cb;
        private System.Windows.Forms.CheckBox StorePurchaseApp_cb;
        private System.Windows.Forms.CheckBox Windows_Photos_cb;
        private System.Windows.Forms.CheckBox WindowsAlarm_cb;
        private System.Windows.Forms.CheckBox WindowsCalculator_cb;
        private System.Windows.Forms.CheckBox WindowsCamera_cb;
        private System.Windows.Forms.CheckBox windowscommunicationsapps_cb;
        private System.Windows.Forms.CheckBox WindowsFeedbackHub_cb;
        private System.Windows.Forms.CheckBox WindowsMaps_cb;
        private System.Windows.Forms.CheckBox WindowsSoundRecorder_cb;
        private System.Windows.Forms.CheckBox WindowsStore_cb;
        private System.Windows.Forms.CheckBox XboxApp_cb;
        private System.Windows.Forms.CheckBox XboxGameOverlay_cb;
        private System.Windows.Forms.CheckBox XboxIdentityProvider_cb;
        private System.Windows.Forms.CheckBox YourPhone_cb;
        private System.Windows.Forms.CheckBox ZuneMusic_cb;
        private System.Windows.Forms.CheckBox ZuneVideo_cb;
        private System.Windows.Forms.Button done_button;
        private System.Windows.Forms.Button select_all_button;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button help_button;
        private System.Windows.Forms.CheckBox BingNews_cb;
        private System.Windows.Forms.CheckBox Wallet_cb;
        private System.Windows.Forms.CheckBox BingFinance_cb;
        private System.Windows.Forms.CheckBox BingSports_cb;
        private System.Windows.Forms.CheckBox _3d_builder_cb;
        private System.Windows.Forms.CheckBox Todos_cb;
        private System.Windows.Forms.CheckBox Whiteboard_cb;
        private System.Windows.Forms.CheckBox Print3D_cb;
        private System.Windows.Forms.CheckBox NetworkSpeedTest_cb;
        private System.Windows.Forms.CheckBox XboxTCUI_cb;
        private System.Windows.Forms.CheckBox OfficeSway_cb;
        private System.Windows.Forms.CheckBox OfficeLens_cb;
        private System.Windows.Forms.CheckBox RemoteDesktop_cb;
    }
}
