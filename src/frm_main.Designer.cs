namespace MelteTra
{
    partial class frm_main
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
            this.flowpanel_Applications = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_AddNewApplication = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowpanel_Applications
            // 
            this.flowpanel_Applications.AutoScroll = true;
            this.flowpanel_Applications.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowpanel_Applications.Location = new System.Drawing.Point(12, 12);
            this.flowpanel_Applications.Name = "flowpanel_Applications";
            this.flowpanel_Applications.Size = new System.Drawing.Size(490, 360);
            this.flowpanel_Applications.TabIndex = 0;
            this.flowpanel_Applications.WrapContents = false;
            // 
            // btn_AddNewApplication
            // 
            this.btn_AddNewApplication.Location = new System.Drawing.Point(12, 380);
            this.btn_AddNewApplication.Name = "btn_AddNewApplication";
            this.btn_AddNewApplication.Size = new System.Drawing.Size(490, 36);
            this.btn_AddNewApplication.TabIndex = 1;
            this.btn_AddNewApplication.Text = "Add New Application";
            this.btn_AddNewApplication.UseVisualStyleBackColor = true;
            this.btn_AddNewApplication.Click += new System.EventHandler(this.btn_AddNewApplication_Click);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 428);
            this.Controls.Add(this.btn_AddNewApplication);
            this.Controls.Add(this.flowpanel_Applications);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.Text = "MelteTra";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowpanel_Applications;
        private System.Windows.Forms.Button btn_AddNewApplication;
    }
}
