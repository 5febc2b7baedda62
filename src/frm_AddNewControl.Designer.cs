namespace MelteTra
{
    partial class frm_AddNewControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AddNewControl));
            this.lbl_EnterApplicationName = new System.Windows.Forms.Label();
            this.lbl_EnterApplicationPath = new System.Windows.Forms.Label();
            this.txtb_EnterApplicationName = new System.Windows.Forms.TextBox();
            this.lbl_ApplicationPath = new System.Windows.Forms.Label();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.lbl_ApplicationIcon = new System.Windows.Forms.Label();
            this.picture_icon = new System.Windows.Forms.PictureBox();
            this.btn_Submit = new System.Windows.Forms.Button();
            this.lbl_EnterHotkey = new System.Windows.Forms.Label();
            this.cmb_hotkeys = new System.Windows.Forms.ComboBox();
            this.lbl_Hotkey = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picture_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_EnterApplicationName
            // 
            this.lbl_EnterApplicationName.AutoSize = true;
            this.lbl_EnterApplicationName.Location = new System.Drawing.Point(13, 13);
            this.lbl_EnterApplicationName.Name = "lbl_EnterApplicationName";
            this.lbl_EnterApplicationName.Size = new System.Drawing.Size(118, 13);
            this.lbl_EnterApplicationName.TabIndex = 0;
            this.lbl_EnterApplicationName.Text = "Enter Application Name";
            // 
            // lbl_EnterApplicationPath
            // 
            this.lbl_EnterApplicationPath.AutoSize = true;
            this.lbl_EnterApplicationPath.Location = new System.Drawing.Point(12, 48);
            this.lbl_EnterApplicationPath.Name = "lbl_EnterApplicationPath";
            this.lbl_EnterApplicationPath.Size = new System.Drawing.Size(112, 13);
            this.lbl_EnterApplicationPath.TabIndex = 1;
            this.lbl_EnterApplicationPath.Text = "Enter Application Path";
            // 
            // txtb_EnterApplicationName
            // 
            this.txtb_EnterApplicationName.Location = new System.Drawing.Point(138, 13);
            this.txtb_EnterApplicationName.Name = "txtb_EnterApplicationName";
            this.txtb_EnterApplicationName.Size = new System.Drawing.Size(398, 20);
            this.txtb_EnterApplicationName.TabIndex = 2;
            // 
            // lbl_ApplicationPath
            // 
            this.lbl_ApplicationPath.AutoSize = true;
            this.lbl_ApplicationPath.Location = new System.Drawing.Point(138, 48);
            this.lbl_ApplicationPath.Name = "lbl_ApplicationPath";
            this.lbl_ApplicationPath.Size = new System.Drawing.Size(76, 13);
            this.lbl_ApplicationPath.TabIndex = 3;
            this.lbl_ApplicationPath.Text = "None selected";
            // 
            // btn_Browse
            // 
            this.btn_Browse.Location = new System.Drawing.Point(439, 48);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(97, 23);
            this.btn_Browse.TabIndex = 4;
            this.btn_Browse.Text = "Browse";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // lbl_ApplicationIcon
            // 
            this.lbl_ApplicationIcon.AutoSize = true;
            this.lbl_ApplicationIcon.Location = new System.Drawing.Point(13, 124);
            this.lbl_ApplicationIcon.Name = "lbl_ApplicationIcon";
            this.lbl_ApplicationIcon.Size = new System.Drawing.Size(83, 13);
            this.lbl_ApplicationIcon.TabIndex = 5;
            this.lbl_ApplicationIcon.Text = "Application Icon";
            // 
            // picture_icon
            // 
            this.picture_icon.Location = new System.Drawing.Point(141, 124);
            this.picture_icon.Name = "picture_icon";
            this.picture_icon.Size = new System.Drawing.Size(64, 64);
            this.picture_icon.TabIndex = 6;
            this.picture_icon.TabStop = false;
            // 
            // btn_Submit
            // 
            this.btn_Submit.Location = new System.Drawing.Point(169, 196);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Size = new System.Drawing.Size(161, 46);
            this.btn_Submit.TabIndex = 7;
            this.btn_Submit.Text = "Submit";
            this.btn_Submit.UseVisualStyleBackColor = true;
            this.btn_Submit.Click += new System.EventHandler(this.btn_Submit_Click);
            // 
            // lbl_EnterHotkey
            // 
            this.lbl_EnterHotkey.AutoSize = true;
            this.lbl_EnterHotkey.Location = new System.Drawing.Point(13, 82);
            this.lbl_EnterHotkey.Name = "lbl_EnterHotkey";
            this.lbl_EnterHotkey.Size = new System.Drawing.Size(69, 13);
            this.lbl_EnterHotkey.TabIndex = 8;
            this.lbl_EnterHotkey.Text = "Enter Hotkey";
            // 
            // cmb_hotkeys
            // 
            this.cmb_hotkeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_hotkeys.FormattingEnabled = true;
            this.cmb_hotkeys.Items.AddRange(new object[] {
            "N/A",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmb_hotkeys.Location = new System.Drawing.Point(251, 79);
            this.cmb_hotkeys.Name = "cmb_hotkeys";
            this.cmb_hotkeys.Size = new System.Drawing.Size(104, 21);
            this.cmb_hotkeys.TabIndex = 9;
            // 
            // lbl_Hotkey
            // 
            this.lbl_Hotkey.AutoSize = true;
            this.lbl_Hotkey.Location = new System.Drawing.Point(138, 82);
            this.lbl_Hotkey.Name = "lbl_Hotkey";
            this.lbl_Hotkey.Size = new System.Drawing.Size(64, 13);
            this.lbl_Hotkey.TabIndex = 10;
            this.lbl_Hotkey.Text = "Ctrl + Shift +";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frm_AddNewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 252);
            this.Controls.Add(this.lbl_Hotkey);
            this.Controls.Add(this.cmb_hotkeys);
            this.Controls.Add(this.lbl_EnterHotkey);
            this.Controls.Add(this.btn_Submit);
            this.Controls.Add(this.picture_icon);
            this.Controls.Add(this.lbl_ApplicationIcon);
            this.Controls.Add(this.btn_Browse);
            this.Controls.Add(this.lbl_ApplicationPath);
            this.Controls.Add(this.txtb_EnterApplicationName);
            this.Controls.Add(this.lbl_EnterApplicationPath);
            this.Controls.Add(this.lbl_EnterApplicationName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(564, 291);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(564, 291);
            this.Name = "frm_AddNewControl";
            this.ShowInTaskbar = false;
            this.Text = "Add New Control";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picture_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_EnterApplicationName;
        private System.Windows.Forms.Label lbl_EnterApplicationPath;
        private System.Windows.Forms.TextBox txtb_EnterApplicationName;
        private System.Windows.Forms.Label lbl_ApplicationPath;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Label lbl_ApplicationIcon;
        private System.Windows.Forms.PictureBox picture_icon;
        private System.Windows.Forms.Button btn_Submit;
        private System.Windows.Forms.Label lbl_EnterHotkey;
        private System.Windows.Forms.ComboBox cmb_hotkeys;
        private System.Windows.Forms.Label lbl_Hotkey;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
