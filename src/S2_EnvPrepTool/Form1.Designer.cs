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
            this.console_tb = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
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
    }
}
