namespace S2_PackagingTool.Forms
{
    partial class Disable_Services_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Disable_Services_Form));
            this.done_button = new System.Windows.Forms.Button();
            this.ms_edge_upd1_cb = new System.Windows.Forms.CheckBox();
            this.ms_edge_upd2_cb = new System.Windows.Forms.CheckBox();
            this.ms_edge_elevation_cb = new System.Windows.Forms.CheckBox();
            this.select_all_button = new System.Windows.Forms.Button();
            this.bits_cb = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.appx_dep_svc_cb = new System.Windows.Forms.CheckBox();
            this.pro_comp_assist_cb = new System.Windows.Forms.CheckBox();
            this.w32time_cb = new System.Windows.Forms.CheckBox();
            this.clip_svc_cb = new System.Windows.Forms.CheckBox();
            this.geo_loc_svc_cb = new System.Windows.Forms.CheckBox();
            this.internet_con_sharing_cb = new System.Windows.Forms.CheckBox();
            this.win_hot_spot_cb = new System.Windows.Forms.CheckBox();
            this.win_error_rep_cb = new System.Windows.Forms.CheckBox();
            this.win_img_acc_cb = new System.Windows.Forms.CheckBox();
            this.con_use_telem_cb = new System.Windows.Forms.CheckBox();
            this.fax_cb = new System.Windows.Forms.CheckBox();
            this.win_ins_cb = new System.Windows.Forms.CheckBox();
            this.win_media_share_cb = new System.Windows.Forms.CheckBox();
            this.rem_desk_cb = new System.Windows.Forms.CheckBox();
            this.retail_demo_cb = new System.Windows.Forms.CheckBox();
            this.time_broker_cb = new System.Windows.Forms.CheckBox();
            this.MapsBroker_cb = new System.Windows.Forms.CheckBox();
            this.xb_svc_cb1 = new System.Windows.Forms.CheckBox();
            this.xb_svc_cb3 = new System.Windows.Forms.CheckBox();
            this.xb_svc_cb2 = new System.Windows.Forms.CheckBox();
            this.xb_svc_cb4 = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // done_button
            // 
            this.done_button.BackColor = System.Drawing.Color.White;
            this.done_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.done_button.Location = new System.Drawing.Point(406, 331);
            this.done_button.Margin = new System.Windows.Forms.Padding(2);
            this.done_button.Name = "done_button";
            this.done_button.Size = new System.Drawing.Size(91, 21);
            this.done_button.TabIndex = 34;
            this.done_button.TabStop = false;
            this.done_button.Text = "Done";
            this.done_button.UseVisualStyleBackColor = false;
            this.done_button.Click += new System.EventHandler(this.done_button_Click);
            // 
            // ms_edge_upd1_cb
            // 
            this.ms_edge_upd1_cb.AutoSize = true;
            this.ms_edge_upd1_cb.Location = new System.Drawing.Point(7, 207);
            this.ms_edge_upd1_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ms_edge_upd1_cb.Name = "ms_edge_upd1_cb";
            this.ms_edge_upd1_cb.Size = new System.Drawing.Size(144, 17);
            this.ms_edge_upd1_cb.TabIndex = 35;
            this.ms_edge_upd1_cb.Text = "Microsoft Edge Update 1";
            this.ms_edge_upd1_cb.UseVisualStyleBackColor = true;
            // 
            // ms_edge_upd2_cb
            // 
            this.ms_edge_upd2_cb.AutoSize = true;
            this.ms_edge_upd2_cb.Location = new System.Drawing.Point(7, 228);
            this.ms_edge_upd2_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ms_edge_upd2_cb.Name = "ms_edge_upd2_cb";
            this.ms_edge_upd2_cb.Size = new System.Drawing.Size(144, 17);
            this.ms_edge_upd2_cb.TabIndex = 36;
            this.ms_edge_upd2_cb.Text = "Microsoft Edge Update 2";
            this.ms_edge_upd2_cb.UseVisualStyleBackColor = true;
            // 
            // ms_edge_elevation_cb
            // 
            this.ms_edge_elevation_cb.AutoSize = true;
            this.ms_edge_elevation_cb.Location = new System.Drawing.Point(7, 186);
            this.ms_edge_elevation_cb.Margin = new System.Windows.Forms.Padding(2);
            this.ms_edge_elevation_cb.Name = "ms_edge_elevation_cb";
            this.ms_edge_elevation_cb.Size = new System.Drawing.Size(144, 17);
            this.ms_edge_elevation_cb.TabIndex = 0;
            this.ms_edge_elevation_cb.Text = "Microsoft Edge Elevation";
            this.ms_edge_elevation_cb.UseVisualStyleBackColor = true;
            // 
            // select_all_button
            // 
            this.select_all_button.BackColor = System.Drawing.Color.White;
            this.select_all_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.select_all_button.Location = new System.Drawing.Point(11, 331);
            this.select_all_button.Margin = new System.Windows.Forms.Padding(2);
            this.select_all_button.Name = "select_all_button";
            this.select_all_button.Size = new System.Drawing.Size(91, 21);
            this.select_all_button.TabIndex = 38;
            this.select_all_button.TabStop = false;
            this.select_all_button.Text = "Select All";
            this.select_all_button.UseVisualStyleBackColor = false;
            this.select_all_button.Click += new System.EventHandler(this.select_all_button_Click);
            // 
            // bits_cb
            // 
            this.bits_cb.AutoSize = true;
            this.bits_cb.Location = new System.Drawing.Point(7, 39);
            this.bits_cb.Margin = new System.Windows.Forms.Padding(2);
            this.bits_cb.Name = "bits_cb";
            this.bits_cb.Size = new System.Drawing.Size(50, 17);
            this.bits_cb.TabIndex = 39;
            this.bits_cb.Text = "BITS";
            this.bits_cb.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.appx_dep_svc_cb);
            this.groupBox2.Controls.Add(this.pro_comp_assist_cb);
            this.groupBox2.Controls.Add(this.w32time_cb);
            this.groupBox2.Controls.Add(this.clip_svc_cb);
            this.groupBox2.Controls.Add(this.geo_loc_svc_cb);
            this.groupBox2.Controls.Add(this.internet_con_sharing_cb);
            this.groupBox2.Controls.Add(this.win_hot_spot_cb);
            this.groupBox2.Controls.Add(this.win_error_rep_cb);
            this.groupBox2.Controls.Add(this.win_img_acc_cb);
            this.groupBox2.Controls.Add(this.con_use_telem_cb);
            this.groupBox2.Controls.Add(this.fax_cb);
            this.groupBox2.Controls.Add(this.win_ins_cb);
            this.groupBox2.Controls.Add(this.win_media_share_cb);
            this.groupBox2.Controls.Add(this.rem_desk_cb);
            this.groupBox2.Controls.Add(this.retail_demo_cb);
            this.groupBox2.Controls.Add(this.time_broker_cb);
            this.groupBox2.Controls.Add(this.MapsBroker_cb);
            this.groupBox2.Controls.Add(this.bits_cb);
            this.groupBox2.Controls.Add(this.ms_edge_elevation_cb);
            this.groupBox2.Controls.Add(this.xb_svc_cb1);
            this.groupBox2.Controls.Add(this.ms_edge_upd1_cb);
            this.groupBox2.Controls.Add(this.ms_edge_upd2_cb);
            this.groupBox2.Controls.Add(this.xb_svc_cb3);
            this.groupBox2.Controls.Add(this.xb_svc_cb2);
            this.groupBox2.Controls.Add(this.xb_svc_cb4);
            this.groupBox2.Location = new System.Drawing.Point(11, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(492, 306);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Services";
            // 
            // appx_dep_svc_cb
            // 
            this.appx_dep_svc_cb.AutoSize = true;
            this.appx_dep_svc_cb.Location = new System.Drawing.Point(7, 18);
            this.appx_dep_svc_cb.Margin = new System.Windows.Forms.Padding(2);
            this.appx_dep_svc_cb.Name = "appx_dep_svc_cb";
            this.appx_dep_svc_cb.Size = new System.Drawing.Size(206, 17);
            this.appx_dep_svc_cb.TabIndex = 56;
            this.appx_dep_svc_cb.Text = "AppX Deployment Service (AppXSVC)";
            this.appx_dep_svc_cb.UseVisualStyleBackColor = true;
            // 
            // pro_comp_assist_cb
            // 
            this.pro_comp_assist_cb.AutoSize = true;
            this.pro_comp_assist_cb.Location = new System.Drawing.Point(7, 249);
            this.pro_comp_assist_cb.Margin = new System.Windows.Forms.Padding(2);
            this.pro_comp_assist_cb.Name = "pro_comp_assist_cb";
            this.pro_comp_assist_cb.Size = new System.Drawing.Size(210, 17);
            this.pro_comp_assist_cb.TabIndex = 55;
            this.pro_comp_assist_cb.Text = "Program Compatibility Assistant Service";
            this.pro_comp_assist_cb.UseVisualStyleBackColor = true;
            // 
            // w32time_cb
            // 
            this.w32time_cb.AutoSize = true;
            this.w32time_cb.Location = new System.Drawing.Point(280, 165);
            this.w32time_cb.Margin = new System.Windows.Forms.Padding(2);
            this.w32time_cb.Name = "w32time_cb";
            this.w32time_cb.Size = new System.Drawing.Size(96, 17);
            this.w32time_cb.TabIndex = 54;
            this.w32time_cb.Text = "Windows Time";
            this.w32time_cb.UseVisualStyleBackColor = true;
            // 
            // clip_svc_cb
            // 
            this.clip_svc_cb.AutoSize = true;
            this.clip_svc_cb.Location = new System.Drawing.Point(7, 60);
            this.clip_svc_cb.Margin = new System.Windows.Forms.Padding(2);
            this.clip_svc_cb.Name = "clip_svc_cb";
            this.clip_svc_cb.Size = new System.Drawing.Size(178, 17);
            this.clip_svc_cb.TabIndex = 53;
            this.clip_svc_cb.Text = "Client License Service (ClipSVC)";
            this.clip_svc_cb.UseVisualStyleBackColor = true;
            // 
            // geo_loc_svc_cb
            // 
            this.geo_loc_svc_cb.AutoSize = true;
            this.geo_loc_svc_cb.Location = new System.Drawing.Point(7, 123);
            this.geo_loc_svc_cb.Margin = new System.Windows.Forms.Padding(2);
            this.geo_loc_svc_cb.Name = "geo_loc_svc_cb";
            this.geo_loc_svc_cb.Size = new System.Drawing.Size(122, 17);
            this.geo_loc_svc_cb.TabIndex = 52;
            this.geo_loc_svc_cb.Text = "Geolocation Service";
            this.geo_loc_svc_cb.UseVisualStyleBackColor = true;
            // 
            // internet_con_sharing_cb
            // 
            this.internet_con_sharing_cb.AutoSize = true;
            this.internet_con_sharing_cb.Location = new System.Drawing.Point(7, 144);
            this.internet_con_sharing_cb.Margin = new System.Windows.Forms.Padding(2);
            this.internet_con_sharing_cb.Name = "internet_con_sharing_cb";
            this.internet_con_sharing_cb.Size = new System.Drawing.Size(184, 17);
            this.internet_con_sharing_cb.TabIndex = 51;
            this.internet_con_sharing_cb.Text = "Internet Connection Sharing (ICS)";
            this.internet_con_sharing_cb.UseVisualStyleBackColor = true;
            // 
            // win_hot_spot_cb
            // 
            this.win_hot_spot_cb.AutoSize = true;
            this.win_hot_spot_cb.Location = new System.Drawing.Point(280, 144);
            this.win_hot_spot_cb.Margin = new System.Windows.Forms.Padding(2);
            this.win_hot_spot_cb.Name = "win_hot_spot_cb";
            this.win_hot_spot_cb.Size = new System.Drawing.Size(183, 17);
            this.win_hot_spot_cb.TabIndex = 50;
            this.win_hot_spot_cb.Text = "Windows Mobile Hotspot Service";
            this.win_hot_spot_cb.UseVisualStyleBackColor = true;
            // 
            // win_error_rep_cb
            // 
            this.win_error_rep_cb.AutoSize = true;
            this.win_error_rep_cb.Location = new System.Drawing.Point(280, 81);
            this.win_error_rep_cb.Margin = new System.Windows.Forms.Padding(2);
            this.win_error_rep_cb.Name = "win_error_rep_cb";
            this.win_error_rep_cb.Size = new System.Drawing.Size(183, 17);
            this.win_error_rep_cb.TabIndex = 48;
            this.win_error_rep_cb.Text = "Windows Error Reporting Service";
            this.win_error_rep_cb.UseVisualStyleBackColor = true;
            // 
            // win_img_acc_cb
            // 
            this.win_img_acc_cb.AutoSize = true;
            this.win_img_acc_cb.Location = new System.Drawing.Point(280, 102);
            this.win_img_acc_cb.Margin = new System.Windows.Forms.Padding(2);
            this.win_img_acc_cb.Name = "win_img_acc_cb";
            this.win_img_acc_cb.Size = new System.Drawing.Size(186, 17);
            this.win_img_acc_cb.TabIndex = 49;
            this.win_img_acc_cb.Text = "Windows Image Acquisition (WIA)";
            this.win_img_acc_cb.UseVisualStyleBackColor = true;
            // 
            // con_use_telem_cb
            // 
            this.con_use_telem_cb.AutoSize = true;
            this.con_use_telem_cb.Location = new System.Drawing.Point(7, 81);
            this.con_use_telem_cb.Margin = new System.Windows.Forms.Padding(2);
            this.con_use_telem_cb.Name = "con_use_telem_cb";
            this.con_use_telem_cb.Size = new System.Drawing.Size(234, 17);
            this.con_use_telem_cb.TabIndex = 47;
            this.con_use_telem_cb.Text = "Connected User Experiences and Telemetry";
            this.con_use_telem_cb.UseVisualStyleBackColor = true;
            // 
            // fax_cb
            // 
            this.fax_cb.AutoSize = true;
            this.fax_cb.Location = new System.Drawing.Point(7, 270);
            this.fax_cb.Margin = new System.Windows.Forms.Padding(2);
            this.fax_cb.Name = "fax_cb";
            this.fax_cb.Size = new System.Drawing.Size(43, 17);
            this.fax_cb.TabIndex = 47;
            this.fax_cb.Text = "Fax";
            this.fax_cb.UseVisualStyleBackColor = true;
            // 
            // win_ins_cb
            // 
            this.win_ins_cb.AutoSize = true;
            this.win_ins_cb.Location = new System.Drawing.Point(280, 123);
            this.win_ins_cb.Margin = new System.Windows.Forms.Padding(2);
            this.win_ins_cb.Name = "win_ins_cb";
            this.win_ins_cb.Size = new System.Drawing.Size(143, 17);
            this.win_ins_cb.TabIndex = 46;
            this.win_ins_cb.Text = "Windows Insider Service";
            this.win_ins_cb.UseVisualStyleBackColor = true;
            // 
            // win_media_share_cb
            // 
            this.win_media_share_cb.AutoSize = true;
            this.win_media_share_cb.Location = new System.Drawing.Point(7, 165);
            this.win_media_share_cb.Margin = new System.Windows.Forms.Padding(2);
            this.win_media_share_cb.Name = "win_media_share_cb";
            this.win_media_share_cb.Size = new System.Drawing.Size(208, 17);
            this.win_media_share_cb.TabIndex = 46;
            this.win_media_share_cb.Text = "Media Player Network Sharing Service";
            this.win_media_share_cb.UseVisualStyleBackColor = true;
            // 
            // rem_desk_cb
            // 
            this.rem_desk_cb.AutoSize = true;
            this.rem_desk_cb.Location = new System.Drawing.Point(280, 18);
            this.rem_desk_cb.Margin = new System.Windows.Forms.Padding(2);
            this.rem_desk_cb.Name = "rem_desk_cb";
            this.rem_desk_cb.Size = new System.Drawing.Size(171, 17);
            this.rem_desk_cb.TabIndex = 45;
            this.rem_desk_cb.Text = "Remote Desktop Configuration";
            this.rem_desk_cb.UseVisualStyleBackColor = true;
            // 
            // retail_demo_cb
            // 
            this.retail_demo_cb.AutoSize = true;
            this.retail_demo_cb.Location = new System.Drawing.Point(280, 39);
            this.retail_demo_cb.Margin = new System.Windows.Forms.Padding(2);
            this.retail_demo_cb.Name = "retail_demo_cb";
            this.retail_demo_cb.Size = new System.Drawing.Size(123, 17);
            this.retail_demo_cb.TabIndex = 45;
            this.retail_demo_cb.Text = "Retail Demo Service";
            this.retail_demo_cb.UseVisualStyleBackColor = true;
            // 
            // time_broker_cb
            // 
            this.time_broker_cb.AutoSize = true;
            this.time_broker_cb.Location = new System.Drawing.Point(280, 60);
            this.time_broker_cb.Margin = new System.Windows.Forms.Padding(2);
            this.time_broker_cb.Name = "time_broker_cb";
            this.time_broker_cb.Size = new System.Drawing.Size(83, 17);
            this.time_broker_cb.TabIndex = 44;
            this.time_broker_cb.Text = "Time Broker";
            this.time_broker_cb.UseVisualStyleBackColor = true;
            // 
            // MapsBroker_cb
            // 
            this.MapsBroker_cb.AutoSize = true;
            this.MapsBroker_cb.Location = new System.Drawing.Point(7, 102);
            this.MapsBroker_cb.Margin = new System.Windows.Forms.Padding(2);
            this.MapsBroker_cb.Name = "MapsBroker_cb";
            this.MapsBroker_cb.Size = new System.Drawing.Size(160, 17);
            this.MapsBroker_cb.TabIndex = 44;
            this.MapsBroker_cb.Text = "Downloaded Maps Manager";
            this.MapsBroker_cb.UseVisualStyleBackColor = true;
            // 
            // xb_svc_cb1
            // 
            this.xb_svc_cb1.AutoSize = true;
            this.xb_svc_cb1.Location = new System.Drawing.Point(280, 249);
            this.xb_svc_cb1.Margin = new System.Windows.Forms.Padding(2);
            this.xb_svc_cb1.Name = "xb_svc_cb1";
            this.xb_svc_cb1.Size = new System.Drawing.Size(206, 17);
            this.xb_svc_cb1.TabIndex = 43;
            this.xb_svc_cb1.Text = "Xbox Accessory Management Service";
            this.xb_svc_cb1.UseVisualStyleBackColor = true;
            // 
            // xb_svc_cb3
            // 
            this.xb_svc_cb3.AutoSize = true;
            this.xb_svc_cb3.Location = new System.Drawing.Point(280, 207);
            this.xb_svc_cb3.Margin = new System.Windows.Forms.Padding(2);
            this.xb_svc_cb3.Name = "xb_svc_cb3";
            this.xb_svc_cb3.Size = new System.Drawing.Size(132, 17);
            this.xb_svc_cb3.TabIndex = 41;
            this.xb_svc_cb3.Text = "Xbox Live Game Save";
            this.xb_svc_cb3.UseVisualStyleBackColor = true;
            // 
            // xb_svc_cb2
            // 
            this.xb_svc_cb2.AutoSize = true;
            this.xb_svc_cb2.Location = new System.Drawing.Point(280, 186);
            this.xb_svc_cb2.Margin = new System.Windows.Forms.Padding(2);
            this.xb_svc_cb2.Name = "xb_svc_cb2";
            this.xb_svc_cb2.Size = new System.Drawing.Size(143, 17);
            this.xb_svc_cb2.TabIndex = 40;
            this.xb_svc_cb2.Text = "Xbox Live Auth Manager";
            this.xb_svc_cb2.UseVisualStyleBackColor = true;
            // 
            // xb_svc_cb4
            // 
            this.xb_svc_cb4.AutoSize = true;
            this.xb_svc_cb4.Location = new System.Drawing.Point(280, 228);
            this.xb_svc_cb4.Margin = new System.Windows.Forms.Padding(2);
            this.xb_svc_cb4.Name = "xb_svc_cb4";
            this.xb_svc_cb4.Size = new System.Drawing.Size(169, 17);
            this.xb_svc_cb4.TabIndex = 42;
            this.xb_svc_cb4.Text = "Xbox Live Networking Service";
            this.xb_svc_cb4.UseVisualStyleBackColor = true;
            // 
            // Disable_Services_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(510, 363);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.select_all_button);
            this.Controls.Add(this.done_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Disable_Services_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Disable MISC Services - Select";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Disable_Services_Form_FormClosed);
            this.Load += new System.EventHandler(this.Disable_Services_Form_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Button done_button;
        private System.Windows.Forms.CheckBox ms_edge_upd1_cb;
        private System.Windows.Forms.CheckBox ms_edge_upd2_cb;
        private System.Windows.Forms.CheckBox ms_edge_elevation_cb;
        private System.Windows.Forms.Button select_all_button;
        private System.Windows.Forms.CheckBox bits_cb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox xb_svc_cb1;
        private System.Windows.Forms.CheckBox xb_svc_cb4;
        private System.Windows.Forms.CheckBox xb_svc_cb3;
        private System.Windows.Forms.CheckBox xb_svc_cb2;
        private System.Windows.Forms.CheckBox time_broker_cb;
        private System.Windows.Forms.CheckBox rem_desk_cb;
        private System.Windows.Forms.CheckBox win_ins_cb;
        private System.Windows.Forms.CheckBox MapsBroker_cb;
        private System.Windows.Forms.CheckBox con_use_telem_cb;
        private System.Windows.Forms.CheckBox retail_demo_cb;
        private System.Windows.Forms.CheckBox win_media_share_cb;
        private System.Windows.Forms.CheckBox fax_cb;
        private System.Windows.Forms.CheckBox win_error_rep_cb;
        private System.Windows.Forms.CheckBox win_img_acc_cb;
        private System.Windows.Forms.CheckBox win_hot_spot_cb;
        private System.Windows.Forms.CheckBox internet_con_sharing_cb;
        private System.Windows.Forms.CheckBox geo_loc_svc_cb;
        private System.Windows.Forms.CheckBox clip_svc_cb;
        private System.Windows.Forms.CheckBox w32time_cb;
        private System.Windows.Forms.CheckBox pro_comp_assist_cb;
        private System.Windows.Forms.CheckBox appx_dep_svc_cb;
    }
}
