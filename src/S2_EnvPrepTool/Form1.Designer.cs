namespace S2_EnvPrepTool
{
    partial class Form1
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
            this.apply_changes_button = new System.Windows.Forms.Button();
            this.uninstall_appx_button = new System.Windows.Forms.Button();
            this.disable_services_button = new System.Windows.Forms.Button();
            this.reg_fav_button = new System.Windows.Forms.Button();
            this.console_tb = new System.Windows.Forms.TextBox();
            this.capture_pb = new System.Windows.Forms.PictureBox();
            this.capture_label = new System.Windows.Forms.Label();
            this.last_button = new System.Windows.Forms.Button();
            this.next_button = new System.Windows.Forms.Button();
            this.word_cb = new System.Windows.Forms.CheckBox();
            this.load_captures_button = new System.Windows.Forms.Button();
            this.done_editing_button = new System.Windows.Forms.Button();
            this.reset_button = new System.Windows.Forms.Button();
            this.notes_tb = new System.Windows.Forms.TextBox();
            this.app_path_label = new System.Windows.Forms.Label();
            this.app_path_tb = new System.Windows.Forms.TextBox();
            this.process_name_label = new System.Windows.Forms.Label();
            this.process_name_tb = new System.Windows.Forms.TextBox();
            this.services_label = new System.Windows.Forms.Label();
            this.services_tb = new System.Windows.Forms.TextBox();
            this.create_script_button = new System.Windows.Forms.Button();
            this.create_exe_button = new System.Windows.Forms.Button();
            this.script_tb = new System.Windows.Forms.TextBox();
            this.ftp_address_tb = new System.Windows.Forms.TextBox();
            this.download_button = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // apply_changes_button
            // 
            this.apply_changes_button.Location = new System.Drawing.Point(12, 12);
            this.apply_changes_button.Name = "apply_changes_button";
            this.apply_changes_button.Size = new System.Drawing.Size(220, 25);
            this.apply_changes_button.TabIndex = 1;
            this.apply_changes_button.Text = "Apply Changes";
            this.apply_changes_button.UseVisualStyleBackColor = true;
            this.apply_changes_button.Click += new System.EventHandler(this.apply_changes_button_Click);
            // 
            // uninstall_appx_button
            // 
            this.uninstall_appx_button.Location = new System.Drawing.Point(12, 43);
            this.uninstall_appx_button.Name = "uninstall_appx_button";
            this.uninstall_appx_button.Size = new System.Drawing.Size(220, 25);
            this.uninstall_appx_button.TabIndex = 2;
            this.uninstall_appx_button.Text = "Uninstall Appx - Advanced Options";
            this.uninstall_appx_button.UseVisualStyleBackColor = true;
            this.uninstall_appx_button.Click += new System.EventHandler(this.uninstall_appx_button_Click);
            // 
            // disable_services_button
            // 
            this.disable_services_button.Location = new System.Drawing.Point(12, 74);
            this.disable_services_button.Name = "disable_services_button";
            this.disable_services_button.Size = new System.Drawing.Size(220, 25);
            this.disable_services_button.TabIndex = 3;
            this.disable_services_button.Text = "Disable MISC Services";
            this.disable_services_button.UseVisualStyleBackColor = true;
            this.disable_services_button.Click += new System.EventHandler(this.disable_services_button_Click);
            // 
            // reg_fav_button
            // 
            this.reg_fav_button.Location = new System.Drawing.Point(12, 105);
            this.reg_fav_button.Name = "reg_fav_button";
            this.reg_fav_button.Size = new System.Drawing.Size(220, 25);
            this.reg_fav_button.TabIndex = 4;
            this.reg_fav_button.Text = "Registry Favourites";
            this.reg_fav_button.UseVisualStyleBackColor = true;
            this.reg_fav_button.Click += new System.EventHandler(this.reg_fav_button_Click);
            // 
            // console_tb
            // 
            this.console_tb.BackColor = System.Drawing.Color.Black;
            this.console_tb.ForeColor = System.Drawing.Color.White;
            this.console_tb.Location = new System.Drawing.Point(12, 430);
            this.console_tb.Multiline = true;
            this.console_tb.Name = "console_tb";
            this.console_tb.ReadOnly = true;
            this.console_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.console_tb.Size = new System.Drawing.Size(976, 200);
            this.console_tb.TabIndex = 0;
            this.console_tb.TabStop = false;
            // 
            // capture_pb
            // 
            this.capture_pb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.capture_pb.Location = new System.Drawing.Point(250, 12);
            this.capture_pb.Name = "capture_pb";
            this.capture_pb.Size = new System.Drawing.Size(360, 220);
            this.capture_pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.capture_pb.TabIndex = 5;
            this.capture_pb.TabStop = false;
            // 
            // capture_label
            // 
            this.capture_label.AutoSize = true;
            this.capture_label.Location = new System.Drawing.Point(250, 240);
            this.capture_label.Name = "capture_label";
            this.capture_label.Size = new System.Drawing.Size(70, 13);
            this.capture_label.TabIndex = 6;
            this.capture_label.Text = "Capture 0 / 0";
            // 
            // last_button
            // 
            this.last_button.Enabled = false;
            this.last_button.Location = new System.Drawing.Point(250, 258);
            this.last_button.Name = "last_button";
            this.last_button.Size = new System.Drawing.Size(80, 25);
            this.last_button.TabIndex = 7;
            this.last_button.Text = "Last";
            this.last_button.UseVisualStyleBackColor = true;
            this.last_button.Click += new System.EventHandler(this.last_button_Click);
            // 
            // next_button
            // 
            this.next_button.Location = new System.Drawing.Point(336, 258);
            this.next_button.Name = "next_button";
            this.next_button.Size = new System.Drawing.Size(80, 25);
            this.next_button.TabIndex = 8;
            this.next_button.Text = "Next";
            this.next_button.UseVisualStyleBackColor = true;
            this.next_button.Click += new System.EventHandler(this.next_button_Click);
            // 
            // word_cb
            // 
            this.word_cb.AutoSize = true;
            this.word_cb.Location = new System.Drawing.Point(430, 262);
            this.word_cb.Name = "word_cb";
            this.word_cb.Size = new System.Drawing.Size(100, 17);
            this.word_cb.TabIndex = 9;
            this.word_cb.Text = "Word document";
            this.word_cb.UseVisualStyleBackColor = true;
            // 
            // load_captures_button
            // 
            this.load_captures_button.Location = new System.Drawing.Point(250, 290);
            this.load_captures_button.Name = "load_captures_button";
            this.load_captures_button.Size = new System.Drawing.Size(116, 25);
            this.load_captures_button.TabIndex = 10;
            this.load_captures_button.Text = "Load Captures";
            this.load_captures_button.UseVisualStyleBackColor = true;
            this.load_captures_button.Click += new System.EventHandler(this.load_captures_button_Click);
            // 
            // done_editing_button
            // 
            this.done_editing_button.Location = new System.Drawing.Point(372, 290);
            this.done_editing_button.Name = "done_editing_button";
            this.done_editing_button.Size = new System.Drawing.Size(116, 25);
            this.done_editing_button.TabIndex = 11;
            this.done_editing_button.Text = "Build Guide";
            this.done_editing_button.UseVisualStyleBackColor = true;
            this.done_editing_button.Click += new System.EventHandler(this.done_editing_button_Click);
            // 
            // reset_button
            // 
            this.reset_button.Location = new System.Drawing.Point(494, 290);
            this.reset_button.Name = "reset_button";
            this.reset_button.Size = new System.Drawing.Size(116, 25);
            this.reset_button.TabIndex = 12;
            this.reset_button.Text = "Reset";
            this.reset_button.UseVisualStyleBackColor = true;
            this.reset_button.Click += new System.EventHandler(this.reset_button_Click);
            // 
            // notes_tb
            // 
            this.notes_tb.Location = new System.Drawing.Point(250, 322);
            this.notes_tb.Multiline = true;
            this.notes_tb.Name = "notes_tb";
            this.notes_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notes_tb.Size = new System.Drawing.Size(360, 98);
            this.notes_tb.TabIndex = 13;
            // 
            // app_path_label
            // 
            this.app_path_label.AutoSize = true;
            this.app_path_label.Location = new System.Drawing.Point(630, 12);
            this.app_path_label.Name = "app_path_label";
            this.app_path_label.Size = new System.Drawing.Size(100, 13);
            this.app_path_label.TabIndex = 14;
            this.app_path_label.Text = "Application path";
            // 
            // app_path_tb
            // 
            this.app_path_tb.Location = new System.Drawing.Point(630, 28);
            this.app_path_tb.Name = "app_path_tb";
            this.app_path_tb.Size = new System.Drawing.Size(358, 20);
            this.app_path_tb.TabIndex = 15;
            // 
            // process_name_label
            // 
            this.process_name_label.AutoSize = true;
            this.process_name_label.Location = new System.Drawing.Point(630, 54);
            this.process_name_label.Name = "process_name_label";
            this.process_name_label.Size = new System.Drawing.Size(100, 13);
            this.process_name_label.TabIndex = 16;
            this.process_name_label.Text = "Process name";
            // 
            // process_name_tb
            // 
            this.process_name_tb.Location = new System.Drawing.Point(630, 70);
            this.process_name_tb.Name = "process_name_tb";
            this.process_name_tb.Size = new System.Drawing.Size(358, 20);
            this.process_name_tb.TabIndex = 17;
            // 
            // services_label
            // 
            this.services_label.AutoSize = true;
            this.services_label.Location = new System.Drawing.Point(630, 96);
            this.services_label.Name = "services_label";
            this.services_label.Size = new System.Drawing.Size(100, 13);
            this.services_label.TabIndex = 18;
            this.services_label.Text = "Services (display names, one a line)";
            // 
            // services_tb
            // 
            this.services_tb.Location = new System.Drawing.Point(630, 112);
            this.services_tb.Multiline = true;
            this.services_tb.Name = "services_tb";
            this.services_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.services_tb.Size = new System.Drawing.Size(358, 60);
            this.services_tb.TabIndex = 19;
            // 
            // create_script_button
            // 
            this.create_script_button.Location = new System.Drawing.Point(630, 178);
            this.create_script_button.Name = "create_script_button";
            this.create_script_button.Size = new System.Drawing.Size(116, 25);
            this.create_script_button.TabIndex = 20;
            this.create_script_button.Text = "Create Script";
            this.create_script_button.UseVisualStyleBackColor = true;
            this.create_script_button.Click += new System.EventHandler(this.create_script_button_Click);
            // 
            // create_exe_button
            // 
            this.create_exe_button.Location = new System.Drawing.Point(752, 178);
            this.create_exe_button.Name = "create_exe_button";
            this.create_exe_button.Size = new System.Drawing.Size(116, 25);
            this.create_exe_button.TabIndex = 21;
            this.create_exe_button.Text = "Create EXE";
            this.create_exe_button.UseVisualStyleBackColor = true;
            this.create_exe_button.Click += new System.EventHandler(this.create_exe_button_Click);
            // 
            // script_tb
            // 
            this.script_tb.Location = new System.Drawing.Point(630, 208);
            this.script_tb.Multiline = true;
            this.script_tb.Name = "script_tb";
            this.script_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.script_tb.Size = new System.Drawing.Size(358, 212);
            this.script_tb.TabIndex = 22;
            // 
            // ftp_address_tb
            // 
            this.ftp_address_tb.Location = new System.Drawing.Point(12, 150);
            this.ftp_address_tb.Name = "ftp_address_tb";
            this.ftp_address_tb.Size = new System.Drawing.Size(220, 20);
            this.ftp_address_tb.TabIndex = 23;
            this.ftp_address_tb.Text = "ftp://";
            // 
            // download_button
            // 
            this.download_button.Location = new System.Drawing.Point(12, 176);
            this.download_button.Name = "download_button";
            this.download_button.Size = new System.Drawing.Size(220, 25);
            this.download_button.TabIndex = 24;
            this.download_button.Text = "Download";
            this.download_button.UseVisualStyleBackColor = true;
            this.download_button.Click += new System.EventHandler(this.download_button_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 208);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(220, 13);
            this.label24.TabIndex = 25;
            this.label24.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 226);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(220, 20);
            this.progressBar1.TabIndex = 26;
            this.progressBar1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 642);
            this.Controls.Add(this.console_tb);
            this.Controls.Add(this.apply_changes_button);
            this.Controls.Add(this.uninstall_appx_button);
            this.Controls.Add(this.disable_services_button);
            this.Controls.Add(this.reg_fav_button);
            this.Controls.Add(this.capture_pb);
            this.Controls.Add(this.capture_label);
            this.Controls.Add(this.last_button);
            this.Controls.Add(this.next_button);
            this.Controls.Add(this.word_cb);
            this.Controls.Add(this.load_captures_button);
            this.Controls.Add(this.done_editing_button);
            this.Controls.Add(this.reset_button);
            this.Controls.Add(this.notes_tb);
            this.Controls.Add(this.app_path_label);
            this.Controls.Add(this.app_path_tb);
            this.Controls.Add(this.process_name_label);
            this.Controls.Add(this.process_name_tb);
            this.Controls.Add(this.services_label);
            this.Controls.Add(this.services_tb);
            this.Controls.Add(this.create_script_button);
            this.Controls.Add(this.create_exe_button);
            this.Controls.Add(this.script_tb);
            this.Controls.Add(this.ftp_address_tb);
            this.Controls.Add(this.download_button);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LANNEVAN - Packaging Tool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox console_tb;
        private System.Windows.Forms.Button apply_changes_button;
        private System.Windows.Forms.Button uninstall_appx_button;
        private System.Windows.Forms.Button disable_services_button;
        private System.Windows.Forms.Button reg_fav_button;
        private System.Windows.Forms.PictureBox capture_pb;
        private System.Windows.Forms.Label capture_label;
        private System.Windows.Forms.Button last_button;
        private System.Windows.Forms.Button next_button;
        private System.Windows.Forms.CheckBox word_cb;
        private System.Windows.Forms.Button load_captures_button;
        private System.Windows.Forms.Button done_editing_button;
        private System.Windows.Forms.Button reset_button;
        private System.Windows.Forms.TextBox notes_tb;
        private System.Windows.Forms.Label app_path_label;
        private System.Windows.Forms.TextBox app_path_tb;
        private System.Windows.Forms.Label process_name_label;
        private System.Windows.Forms.TextBox process_name_tb;
        private System.Windows.Forms.Label services_label;
        private System.Windows.Forms.TextBox services_tb;
        private System.Windows.Forms.Button create_script_button;
        private System.Windows.Forms.Button create_exe_button;
        private System.Windows.Forms.TextBox script_tb;
        private System.Windows.Forms.TextBox ftp_address_tb;
        private System.Windows.Forms.Button download_button;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
