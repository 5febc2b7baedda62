using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace MelteTra
{
    /// <summary>
    /// ApplicationEntry is the container of our current application.
    /// It contains references and information about our
    /// Application. Examples would be, application icon, 
    /// ExecuteMode ( as Administrator, as normal).  
    /// </summary>
    public partial class ApplicationEntry : UserControl
    {
        public CheckBox checkbox;
        frm_main mainForm;
        /// <summary>
        /// hostApplication holds the details of the application this row shows.
        /// </summary>
        ApplicationDetails hostApplication;

        /// <summary>
        /// Refreshes the row for new details. The execute mode shown stays the entry's own, so an
        /// edit keeps it.
        /// </summary>
        public void reInitialize( string applicationName, string path, string hotkey, Image icon  ) {
            // Fits the label to the new name again, as in the constructor, before its width is fixed.
            lbl_ApplicationName.AutoSize = true;
            lbl_ApplicationName.Text = applicationName;
            // A 90 by 14 cap with AutoSize off keeps long names on one line of fixed width. The
            // full text stays readable in the tooltip.
            lbl_ApplicationName.MaximumSize = new System.Drawing.Size(90, 14);
            lbl_ApplicationName.AutoSize = false;
            toolTip1.SetToolTip(lbl_ApplicationName, lbl_ApplicationName.Text);
            // "N/A" means no hotkey is set.
            if (hotkey != "N/A")
                toolTip1.SetToolTip(this, "Press Ctrl+shift+" + hotkey + " to execute");
            else
                toolTip1.SetToolTip(this, "No Hotkeys set");
            lbl_ApplicationPath.Text = path;
            toolTip1.SetToolTip(lbl_ApplicationPath, lbl_ApplicationPath.Text);
            lbl_ApplicationPath.MaximumSize = new System.Drawing.Size(100, 14);
            lbl_ApplicationName.AutoSize = false;
            picture_Icon.Image = icon;
            cmb_ExecuteMode.SelectedIndex = hostApplication.runningMode == "Normal" ? 0 : 1;
        }

        /// <summary>
        /// Initiate a new application container, describing our Application
        /// </summary>
        /// <param name="_mainForm">allows to access main form .</param>
        /// <param name="_hostApplication">the details of the application this row shows</param>
        /// <param name="applicationName">name of our application</param>
        /// <param name="path">path to our application</param>
        /// <param name="hotkey">hotkey for this application</param>
        /// <param name="icon">icon of this application</param>
        /// <param name="_runningMode">running mode of this application</param>
        public ApplicationEntry(frm_main _mainForm, ApplicationDetails _hostApplication, string applicationName, string path, string hotkey,  Image icon, string _runningMode = "Normal")
        {
            InitializeComponent();
            mainForm = _mainForm;
            hostApplication = _hostApplication;
            lbl_ApplicationName.Text = applicationName;
            lbl_ApplicationName.MaximumSize = new System.Drawing.Size(90, 14);
            lbl_ApplicationName.AutoSize = false;
            toolTip1.SetToolTip(lbl_ApplicationName, lbl_ApplicationName.Text);
            if (hotkey != "N/A")
                toolTip1.SetToolTip(this, "Press Ctrl+shift+" + hotkey + " to execute");
            else
                toolTip1.SetToolTip(this, "No Hotkeys set");
            lbl_ApplicationPath.Text = path;
            lbl_ApplicationPath.MaximumSize = new System.Drawing.Size(100, 14);
            lbl_ApplicationName.AutoSize = false;
            toolTip1.SetToolTip(lbl_ApplicationPath , lbl_ApplicationPath.Text);
            picture_Icon.Image = icon;
            // Exposes the selection checkbox so the main form can read and set it.
            checkbox = chk_Select;
            // Set this last: the index change calls saveSettings through mainForm and
            // hostApplication, so both must already be assigned. Any mode other than "Normal"
            // shows as Administrator.
            if (_runningMode == "Normal")
                cmb_ExecuteMode.SelectedIndex = 0;
            else
                cmb_ExecuteMode.SelectedIndex = 1;
        }

        public void btn_Execute_Click(object sender, EventArgs e)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.UseShellExecute = true;
            info.FileName = lbl_ApplicationPath.Text;
            info.Verb = "";
            // The mode is read from the item's text, so it must match the "Administrator" item
            // listed in the designer exactly.
            if (cmb_ExecuteMode.Items[cmb_ExecuteMode.SelectedIndex].ToString() == "Administrator")
            {
                // With UseShellExecute on, the "runas" verb asks Windows for elevation. If the
                // user cancels the prompt, Process.Start throws and the catch below reports it.
                info.Verb = "runas";
            }
            try
            {
                Process.Start(info);
            }
            catch{
                MessageBox.Show("Application failed to start..");
            }
            
        }

        /// <summary>
        /// Clicking the row's background toggles its selection checkbox.
        /// </summary>
        private void ApplicationEntry_MouseClick(object sender, MouseEventArgs e)
        {
            if (chk_Select.Checked)
                chk_Select.Checked = false;
            else
                chk_Select.Checked = true;
        }

        /// <summary>
        /// This also fires when code changes SelectedIndex, as the constructor does. Each change
        /// writes the mode back and saves settings.
        /// </summary>
        private void cmb_ExecuteMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            hostApplication.runningMode =
              cmb_ExecuteMode.Items[cmb_ExecuteMode.SelectedIndex].ToString();
            
            mainForm.saveSettings();

        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks this row as selected before handing off, so the main form action includes this
            // row.
            checkbox.Checked = true;
            mainForm.removeApplication();
        }

        private void changeApplicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkbox.Checked = true;
            mainForm.changeApplicationSettings();
        }

        private void swapApplicationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkbox.Checked = true;
            mainForm.swapApplications();
        }

    }
}
