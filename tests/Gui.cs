using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The windows share one display and one set of open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelteTra.Tests
{
    /// <summary>
    /// Gives each test its own settings folder and scripts, and closes the windows it opened.
    /// </summary>
    public abstract class Gui : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected Gui()
        {
            Directory.CreateDirectory(folder);
            // Mono takes the application-data folder from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.Delete(folder, true);
        }

        protected string settingsFile { get { return Path.Combine(folder, "MelteTra", "settings.txt"); } }

        protected string[] saved { get { return File.ReadAllLines(settingsFile); } }

        string log { get { return Path.Combine(folder, "ran.log"); } }

        /// <summary>
        /// An executable script that writes its name to the log when it runs.
        /// </summary>
        protected string script(string name)
        {
            string path = Path.Combine(folder, name + ".sh");
            File.WriteAllText(path, "#!/bin/sh\necho " + name + " >> " + log + "\n");
            Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        /// <summary>
        /// The names the scripts have written so far, after waiting a little for the count expected.
        /// </summary>
        protected string[] ran(int expected = 0)
        {
            for (int i = 0; i < 50 && (File.Exists(log) ? File.ReadAllLines(log).Length : 0) < expected; i++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>
        /// Starts the main window on the given settings lines, as the program does.
        /// </summary>
        protected frm_main start(params string[] settingsLines)
        {
            if (settingsLines.Length > 0)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
                File.WriteAllLines(settingsFile, settingsLines);
            }
            frm_main main = new frm_main();
            main.Show();
            return main;
        }

        protected static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static ApplicationEntry[] rows(frm_main main)
        {
            return find<FlowLayoutPanel>(main, "flowpanel_Applications").Controls.Cast<ApplicationEntry>().ToArray();
        }

        protected static string text(ApplicationEntry row, string name)
        {
            return find<Control>(row, name).Text;
        }

        protected static void menu(ApplicationEntry row, string item)
        {
            row.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// Fills the open add/edit dialog and presses Submit. A null hotkey is left as it is.
        /// </summary>
        protected static frm_AddNewControl submit(string name, string path, string hotkey)
        {
            frm_AddNewControl dialog = Application.OpenForms.OfType<frm_AddNewControl>().Single();
            find<TextBox>(dialog, "txtb_EnterApplicationName").Text = name;
            find<Label>(dialog, "lbl_ApplicationPath").Text = path;
            if (hotkey != null)
                find<ComboBox>(dialog, "cmb_hotkeys").SelectedItem = hotkey;
            find<Button>(dialog, "btn_Submit").PerformClick();
            return dialog;
        }

        /// <summary>
        /// Runs the action, answering every message box it opens with the button of that text,
        /// and gives the captions of the boxes in order.
        /// </summary>
        protected static List<string> answering(string button, Action action)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => close(captions, button);
            timer.Start();
            action();
            timer.Stop();
            return captions;
        }

        /// <summary>
        /// Presses the button of that text, or else another, on each open message box, so that
        /// none is left waiting, and adds their captions.
        /// </summary>
        static void close(List<string> captions, string button)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                captions.Add(box.Text);
                box.Controls.OfType<Button>().OrderBy(b => b.Text != button).First().PerformClick();
            }
        }

        /// <summary>
        /// Real mouse or key input on the display, with the pointer on a corner of the control.
        /// The window's message loop takes it in; see runSteps.
        /// </summary>
        protected static void xdotool(Control control, string command)
        {
            System.Drawing.Point point = control.PointToScreen(new System.Drawing.Point(4, 4));
            Process.Start("xdotool", "mousemove " + point.X + " " + point.Y + " " + command).WaitForExit();
        }

        /// <summary>
        /// Runs the window in its own message loop, as the program does, taking one step at a
        /// time from that loop, then closes it. No step may open a message box.
        /// </summary>
        protected static void runSteps(Form main, params Action[] steps)
        {
            Queue<Action> queue = new Queue<Action>(steps);
            Exception failure = null;
            List<string> boxes = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                close(boxes, "OK");
                try
                {
                    if (queue.Count > 0)
                        queue.Dequeue()();
                    else
                        main.Close();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    main.Close();
                }
            };
            timer.Start();
            Application.Run(main);
            timer.Dispose();
            if (failure != null)
                throw failure;
            Assert.Empty(boxes);
        }
    }
}
