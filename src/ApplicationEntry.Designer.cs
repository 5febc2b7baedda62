namespace MelteTra
{
    partial class ApplicationEntry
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_ApplicationName = new System.Windows.Forms.Label();
            this.lbl_ApplicationPath = new System.Windows.Forms.Label();
            this.btn_Execute = new System.Windows.Forms.Button();
            this.chk_Select = new System.Windows.Forms.CheckBox();
            this.picture_Icon = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmb_ExecuteMode = new System.Windows.Forms.ComboBox();
            this.lbl_ExecuteMode = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeApplicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swapApplicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icon)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_ApplicationName
            // 
            this.lbl_ApplicationName.AutoSize = true;
            this.lbl_ApplicationName.Location = new System.Drawing.Point(96, 11);
            this.lbl_ApplicationName.Name = "lbl_ApplicationName";
            this.lbl_ApplicationName.Size = new System.Drawing.Size(90, 13);
            this.lbl_ApplicationName.TabIndex = 0;
            this.lbl_ApplicationName.Text = "Application Name";
            // 
            // lbl_ApplicationPath
            // 
            this.lbl_ApplicationPath.AutoSize = true;
            this.lbl_ApplicationPath.Location = new System.Drawing.Point(214, 11);
            this.lbl_ApplicationPath.Name = "lbl_ApplicationPath";
            this.lbl_ApplicationPath.Size = new System.Drawing.Size(84, 13);
            this.lbl_ApplicationPath.TabIndex = 1;
            this.lbl_ApplicationPath.Text = "Application Path";
            // 
            // btn_Execute
            // 
            this.btn_Execute.Location = new System.Drawing.Point(373, 4);
            this.btn_Execute.Name = "btn_Execute";
            this.btn_Execute.Size = new System.Drawing.Size(75, 36);
            this.btn_Execute.TabIndex = 2;
            this.btn_Execute.Text = "Execute";
            this.btn_Execute.UseVisualStyleBackColor = true;
            this.btn_Execute.Click += new System.EventHandler(this.btn_Execute_Click);
            // 
            // chk_Select
            // 
            this.chk_Select.AutoSize = true;
            this.chk_Select.Location = new System.Drawing.Point(13, 10);
            this.chk_Select.Name = "chk_Select";
            this.chk_Select.Size = new System.Drawing.Size(15, 14);
            this.chk_Select.TabIndex = 3;
            this.chk_Select.UseVisualStyleBackColor = true;
            // 
            // picture_Icon
            // 
            this.picture_Icon.Location = new System.Drawing.Point(34, 4);
            this.picture_Icon.Name = "picture_Icon";
            this.picture_Icon.Size = new System.Drawing.Size(56, 35);
            this.picture_Icon.TabIndex = 4;
            this.picture_Icon.TabStop = false;
            // 
            // cmb_ExecuteMode
            // 
            this.cmb_ExecuteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ExecuteMode.FormattingEnabled = true;
            this.cmb_ExecuteMode.Items.AddRange(new object[] {
            "Normal",
            "Administrator"});
            this.cmb_ExecuteMode.Location = new System.Drawing.Point(187, 32);
            this.cmb_ExecuteMode.Name = "cmb_ExecuteMode";
            this.cmb_ExecuteMode.Size = new System.Drawing.Size(121, 21);
            this.cmb_ExecuteMode.TabIndex = 5;
            this.cmb_ExecuteMode.SelectedIndexChanged += new System.EventHandler(this.cmb_ExecuteMode_SelectedIndexChanged);
            // 
            // lbl_ExecuteMode
            // 
            this.lbl_ExecuteMode.AutoSize = true;
            this.lbl_ExecuteMode.Location = new System.Drawing.Point(96, 35);
            this.lbl_ExecuteMode.Name = "lbl_ExecuteMode";
            this.lbl_ExecuteMode.Size = new System.Drawing.Size(63, 13);
            this.lbl_ExecuteMode.TabIndex = 6;
            this.lbl_ExecuteMode.Text = "Execute as ";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem,
            this.changeApplicationSettingsToolStripMenuItem,
            this.swapApplicationsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(225, 92);
            // 
            // changeApplicationSettingsToolStripMenuItem
            // 
            this.changeApplicationSettingsToolStripMenuItem.Name = "changeApplicationSettingsToolStripMenuItem";
            this.changeApplicationSettingsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.changeApplicationSettingsToolStripMenuItem.Text = "Change Application Settings";
            this.changeApplicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.changeApplicationSettingsToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // swapApplicationsToolStripMenuItem
            // 
            this.swapApplicationsToolStripMenuItem.Name = "swapApplicationsToolStripMenuItem";
            this.swapApplicationsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.swapApplicationsToolStripMenuItem.Text = "Swap Applications";
            this.swapApplicationsToolStripMenuItem.Click += new System.EventHandler(this.swapApplicationsToolStripMenuItem_Click);
            // 
            // ApplicationEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lbl_ExecuteMode);
            this.Controls.Add(this.cmb_ExecuteMode);
            this.Controls.Add(this.picture_Icon);
            this.Controls.Add(this.chk_Select);
            this.Controls.Add(this.btn_Execute);
            this.Controls.Add(this.lbl_ApplicationPath);
            this.Controls.Add(this.lbl_ApplicationName);
            this.Name = "ApplicationEntry";
            this.Size = new System.Drawing.Size(453, 56);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ApplicationEntry_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icon)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ApplicationName;
        private System.Windows.Forms.Label lbl_ApplicationPath;
        private System.Windows.Forms.Button btn_Execute;
        private System.Windows.Forms.CheckBox chk_Select;
        private System.Windows.Forms.PictureBox picture_Icon;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmb_ExecuteMode;
        private System.Windows.Forms.Label lbl_ExecuteMode;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changeApplicationSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapApplicationsToolStripMenuItem;
    }
}
