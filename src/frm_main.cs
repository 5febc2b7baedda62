using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MelteTra
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Every application entry, in the order the rows are shown and saved.
        /// </summary>
        public List<ApplicationDetails> listOfApplications = new List<ApplicationDetails>();

        /// <summary>
        /// Set while the saved entries are read back: each new row calls saveSettings before
        /// its details are in the list, and that must not overwrite the file with a part of it.
        /// </summary>
        bool loading;

        /// <summary>
        /// One line for each application: name, path, hotkey and running mode, tab separated.
        /// </summary>
        string settingsPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelteTra", "settings.txt"); }
        }

        public frm_main()
        {
            InitializeComponent();
            if (!File.Exists(settingsPath))
                return;
            loading = true;
            foreach (string line in File.ReadAllLines(settingsPath))
            {
                string[] fields = line.Split('\t');
                // The icon is taken again from the file, as Browse does.
                Image icon = null;
                if (File.Exists(fields[1]))
                    using (Icon fileIcon = Icon.ExtractAssociatedIcon(fields[1]))
                        icon = fileIcon.ToBitmap();
                addNewApplicationEntry(fields[0], fields[1], fields[2], icon, fields[3]);
            }
            loading = false;
        }

        private void btn_AddNewApplication_Click(object sender, EventArgs e)
        {
            new frm_AddNewControl(this).Show();
        }

        public void addNewApplicationEntry(string applicationName, string path, string hotkey, Image icon, string runningMode = "Normal")
        {
            ApplicationDetails application = new ApplicationDetails(this, applicationName, path, hotkey, icon, runningMode);
            listOfApplications.Add(application);
            flowpanel_Applications.Controls.Add(application.applicationEntry);
            saveSettings();
        }

        public void saveSettings()
        {
            if (loading)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(settingsPath));
            File.WriteAllLines(settingsPath, listOfApplications.Select(ad =>
                string.Join("\t", ad.applicationName, ad.applicationPath, ad.hotkey, ad.runningMode)));
        }

        List<ApplicationDetails> selectedApplications()
        {
            return listOfApplications.Where(ad => ad.applicationEntry.checkbox.Checked).ToList();
        }

        public void removeApplication()
        {
            foreach (ApplicationDetails ad in selectedApplications())
            {
                listOfApplications.Remove(ad);
                flowpanel_Applications.Controls.Remove(ad.applicationEntry);
            }
            saveSettings();
        }

        public void changeApplicationSettings()
        {
            List<ApplicationDetails> selected = selectedApplications();
            if (selected.Count != 1)
            {
                MessageBox.Show("Tick exactly one application to change its settings");
                return;
            }
            new frm_AddNewControl(this, selected[0]).Show();
        }

        public void swapApplications()
        {
            List<ApplicationDetails> selected = selectedApplications();
            if (selected.Count != 2)
            {
                MessageBox.Show("Tick exactly two applications to swap them");
                return;
            }
            int first = listOfApplications.IndexOf(selected[0]);
            int second = listOfApplications.IndexOf(selected[1]);
            listOfApplications[first] = selected[1];
            listOfApplications[second] = selected[0];
            // The first index is the lower one, so moving the second row up first leaves the
            // first row one place down, from where it moves to the second index.
            flowpanel_Applications.Controls.SetChildIndex(selected[1].applicationEntry, first);
            flowpanel_Applications.Controls.SetChildIndex(selected[0].applicationEntry, second);
            saveSettings();
        }

        /// <summary>
        /// The keys this window answers to are read from the entries at each key press, so the
        /// new hotkey takes over from the old one as soon as the entry holds it.
        /// </summary>
        public void changeHotkey(string oldHotkey, string newHotkey)
        {
        }

        /// <summary>
        /// Ctrl+Shift+key runs every entry with that hotkey, whichever control has the focus.
        /// The key codes of A to Z and of D1 to D9 are the characters the hotkeys are named by,
        /// and no key is named "N/A".
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string hotkey = ((char)(keyData & Keys.KeyCode)).ToString();
            List<ApplicationDetails> held = listOfApplications.Where(ad => ad.hotkey == hotkey).ToList();
            if ((keyData & Keys.Modifiers) != (Keys.Control | Keys.Shift) || held.Count == 0)
                return base.ProcessCmdKey(ref msg, keyData);
            foreach (ApplicationDetails ad in held)
                ad.applicationEntry.btn_Execute_Click(this, EventArgs.Empty);
            return true;
        }
    }
}
