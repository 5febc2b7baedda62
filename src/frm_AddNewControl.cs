/*
 * Collects an application name, an existing file path, an optional Ctrl+Shift hotkey and an icon,
 * then adds a new entry or updates an existing one. One constructor prefills the controls from an
 * ApplicationDetails for editing; the other starts blank with the hotkey set to "N/A". Browse
 * fills the path and icon. Submit validates the input, checks mainForm.listOfApplications for
 * clashes and asks for confirmation, then either hands the values to the main form or rewrites the
 * edited object, re-initializes its ApplicationEntry and saves settings before disposing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteTra
{
    public class ApplicationDetails
    {
        public string applicationName;
        public string applicationPath;
        public string hotkey;
        public Image icon;
        public ApplicationEntry applicationEntry;
        public string runningMode;

        public ApplicationDetails(frm_main mainForm, string _applicationName, string _applicationPath, string _hotkey, Image _icon, string _runningMode = "Normal")
        {
            // The entry is built before this object's fields are assigned, so it gets the values
            // as arguments; reading them from this inside its constructor would see nulls.
            applicationEntry = new ApplicationEntry(mainForm, this, _applicationName, _applicationPath, _hotkey, _icon, _runningMode);
            applicationName = _applicationName;
            applicationPath = _applicationPath;
            hotkey = _hotkey;
            icon = _icon;
            runningMode = _runningMode;
        }
    }

    public partial class frm_AddNewControl : Form
    {
        frm_main mainForm;
        Icon appicon;

        bool editMode;
        ApplicationDetails application;

        /// <summary>
        /// With _editmode left true, Submit overwrites the passed object; passing false makes
        /// Submit add a new entry while keeping the prefilled values.
        /// </summary>
        public frm_AddNewControl(frm_main _mainForm, ApplicationDetails _application, bool _editmode = true)
        {
            InitializeComponent();
            mainForm = _mainForm;
            application = _application;
            txtb_EnterApplicationName.Text = application.applicationName;
            lbl_ApplicationPath.Text = application.applicationPath;
            picture_icon.Image = application.icon;
            cmb_hotkeys.Text = application.hotkey;
            editMode = _editmode;
            Activate();
        }

        public frm_AddNewControl(frm_main _mainForm)
        {            
            InitializeComponent();
            mainForm = _mainForm;
            // Index 0 is "N/A", meaning no hotkey; Submit skips hotkey clash checks for it.
            cmb_hotkeys.SelectedIndex = 0;
            editMode = false;
            Activate();
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            string sameHotkeys = string.Empty;
            string sameSavePath = string.Empty;


            if (txtb_EnterApplicationName.Text == string.Empty)
            {
                MessageBox.Show("Application name cannot be empty");
                return;
            }


            // The label's initial "None selected" is not an existing file, so Submit refuses until
            // a path has been chosen or prefilled.
            if (!System.IO.File.Exists(lbl_ApplicationPath.Text))
            {
                MessageBox.Show("The path to the application specified is incorrect");
                return;
            }


            foreach (ApplicationDetails ad in mainForm.listOfApplications)
            {
                if (lbl_ApplicationPath.Text == ad.applicationPath)
                {
                    // When editing, the object being edited is excluded by reference, so an entry
                    // never clashes with itself.
                    if (!editMode || application != ad)
                        sameSavePath += ad.applicationName + Environment.NewLine;
                }


                // Skips only the hotkey comparison; the path check above has already run for this
                // entry, so two entries both set to "N/A" are never reported.
                if (cmb_hotkeys.SelectedItem.ToString() == "N/A")
                    continue;


                if (ad.hotkey == cmb_hotkeys.SelectedItem.ToString() && (!editMode || application != ad))
                    sameHotkeys += ad.applicationName + Environment.NewLine;                
            }


            if (cmb_hotkeys.SelectedItem.ToString() != "N/A")
            {
                if (sameHotkeys != string.Empty)
                {
                    DialogResult dialogResult = MessageBox.Show(@"The following applications have the same hotkeys assigned " + Environment.NewLine + sameHotkeys + "Do you still wish to proceed?", "Duplicate Hotkeys found", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dialogResult == DialogResult.No)
                        return;
                }
            }


            if (sameSavePath != string.Empty)
            {
                string toInsert = "The following application entries have the same application path assigned ";

                // sameHotkeys can only be non-empty when a hotkey was chosen, so the first dialog
                // was already shown and answered Yes.
                if (sameHotkeys != string.Empty)
                    toInsert = "Apologies, one last question.." + Environment.NewLine + toInsert;


                toInsert += Environment.NewLine + sameSavePath + "Do you still wish to proceed?";

                DialogResult dialogResult = MessageBox.Show(toInsert, "Duplicate applications with the same path found", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.No)
                    return;
            }


            if (!editMode)
            {
                // Repeats the earlier validation; with those checks passed, the condition holds
                // here.
                if (txtb_EnterApplicationName.Text != string.Empty && lbl_ApplicationPath.Text != "None selected")
                    mainForm.addNewApplicationEntry(txtb_EnterApplicationName.Text, lbl_ApplicationPath.Text, cmb_hotkeys.SelectedItem.ToString(), picture_icon.Image);
            }
            else
            {
                application.applicationName = txtb_EnterApplicationName.Text;
                application.applicationPath = lbl_ApplicationPath.Text;
                application.icon = picture_icon.Image;
                // Called while application.hotkey still holds the old value, so the main form
                // receives both old and new; swapping it with the next line would pass the new
                // hotkey twice.
                mainForm.changeHotkey(application.hotkey, cmb_hotkeys.SelectedItem.ToString());
                application.hotkey = cmb_hotkeys.SelectedItem.ToString();

                application.applicationEntry.reInitialize(application.applicationName, application.applicationPath, cmb_hotkeys.SelectedItem.ToString(), application.icon);
                mainForm.saveSettings();
            }


            this.Dispose();

        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            // Clears the designer default "openFileDialog1" so the dialog opens with an empty name
            // box.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != string.Empty)
                {
                    lbl_ApplicationPath.Text = openFileDialog1.FileName;

                    // The icon is copied into a bitmap for the picture box and then disposed, so
                    // the picture keeps its own image.
                    appicon = Icon.ExtractAssociatedIcon(lbl_ApplicationPath.Text);
                    picture_icon.Image = appicon.ToBitmap();
                    appicon.Dispose();
                }
            }
        }
    }
}
