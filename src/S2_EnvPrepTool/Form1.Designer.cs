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
            this.console_tb.Location = new System.Drawing.Point(12, 290);
            this.console_tb.Multiline = true;
            this.console_tb.Name = "console_tb";
            this.console_tb.ReadOnly = true;
            this.console_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.console_tb.Size = new System.Drawing.Size(776, 200);
            this.console_tb.TabIndex = 0;
            this.console_tb.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 502);
            this.Controls.Add(this.console_tb);
            this.Controls.Add(this.apply_changes_button);
            this.Controls.Add(this.uninstall_appx_button);
            this.Controls.Add(this.disable_services_button);
            this.Controls.Add(this.reg_fav_button);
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
    }
}
