/*
 * Starts the main window on written settings lines, works its rows through buttons, menus, ticks
 * and the add/edit dialog, and compares what the rows show with what the settings file holds. Most
 * steps act on controls directly; only the click test sends real input, through runSteps from the
 * window's own message loop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelteTra.Tests
{
    public class MainWindowTests : Gui
    {
        [Fact]
        public void StartShowsTheSavedEntriesWithTheirModes()
        {
            string one = script("one");
            // The second path does not exist, so its row is expected without an icon: the
            // constructor extracts one only for an existing file.
            string[] lines = { "One\t" + one + "\tA\tNormal", "Gone\t/no/such/file\tN/A\tAdministrator" };
            ApplicationEntry[] shown = rows(start(lines));

            Assert.Equal(new[] { "One", "Gone" }, shown.Select(r => text(r, "lbl_ApplicationName")));
            Assert.Equal(new[] { one, "/no/such/file" }, shown.Select(r => text(r, "lbl_ApplicationPath")));
            // The mode combo shows each line's fourth field.
            Assert.Equal(new[] { "Normal", "Administrator" }, shown.Select(r => text(r, "cmb_ExecuteMode")));
            Assert.NotNull(find<PictureBox>(shown[0], "picture_Icon").Image);
            Assert.Null(find<PictureBox>(shown[1], "picture_Icon").Image);
            // The labels are high enough for a line of the name and of the path to be drawn.
            foreach (Label label in shown.SelectMany(r => new[] { find<Label>(r, "lbl_ApplicationName"), find<Label>(r, "lbl_ApplicationPath") }))
                Assert.True(label.Height >= TextRenderer.MeasureText(label.Text, label.Font).Height);
            // Reading them back saves none of them over the file.
            Assert.Equal(lines, saved);
        }

        [Fact]
        public void AddThroughTheDialogAppearsAndIsSaved()
        {
            frm_main main = start();
            find<Button>(main, "btn_AddNewApplication").PerformClick();
            string one = script("one");

            // A valid submit is expected to dispose the dialog and save the default Normal mode.
            Assert.True(submit("One", one, "A").IsDisposed);
            Assert.Equal("One", text(rows(main).Single(), "lbl_ApplicationName"));
            Assert.Equal(new[] { "One\t" + one + "\tA\tNormal" }, saved);
        }

        [Fact]
        public void ExecuteRunsTheFileAndReportsAFileThatCannotStart()
        {
            frm_main main = start("One\t" + script("one") + "\tN/A\tNormal", "Gone\t/no/such/file\tN/A\tNormal");

            Assert.Empty(answering("OK", () => find<Button>(rows(main)[0], "btn_Execute").PerformClick()));
            // ran(1) polls up to about five seconds, 50 times 100 ms, for the script's line.
            Assert.Equal(new[] { "one" }, ran(1));
            // A file that cannot start is expected to be reported in one box.
            Assert.Single(answering("OK", () => find<Button>(rows(main)[1], "btn_Execute").PerformClick()));
        }

        [Fact]
        public void ChangingExecuteAsIsSaved()
        {
            frm_main main = start("One\t/bin/true\tN/A\tNormal");

            // Changing the mode alone must rewrite the line, with Administrator at index 1.
            find<ComboBox>(rows(main)[0], "cmb_ExecuteMode").SelectedIndex = 1;
            Assert.Equal(new[] { "One\t/bin/true\tN/A\tAdministrator" }, saved);
        }

        [Fact]
        public void ClickingARowTogglesItsTick()
        {
            frm_main main = start("One\t/bin/true\tN/A\tNormal");
            ApplicationEntry row = rows(main)[0];
            List<bool> ticked = new List<bool>();

            // The clicks are far enough apart not to make a double click.
            runSteps(main,
                () => xdotool(row, "click 1"), () => ticked.Add(row.checkbox.Checked),
                () => Thread.Sleep(600),
                () => xdotool(row, "click 1"), () => ticked.Add(row.checkbox.Checked));
            // The first real click ticks the row, the second unticks it.
            Assert.Equal(new[] { true, false }, ticked);
        }

        [Fact]
        public void RemoveTakesEveryTickedRow()
        {
            frm_main main = start("One\t/bin/true\tN/A\tNormal", "Two\t/bin/true\tN/A\tNormal", "Three\t/bin/true\tN/A\tNormal");
            ApplicationEntry[] shown = rows(main);

            shown[0].checkbox.Checked = true;
            menu(shown[2], "Remove");
            // Both the ticked shown[0] and shown[2], whose menu was used, are expected gone.
            Assert.Equal(new[] { shown[1] }, rows(main));
            Assert.Equal(new[] { "Two\t/bin/true\tN/A\tNormal" }, saved);
        }

        [Fact]
        public void EditThroughTheDialogChangesTheRowAndTheFile()
        {
            string one = script("one"), two = script("two");
            frm_main main = start("One\t" + one + "\tA\tNormal", "Two\t" + two + "\tB\tAdministrator");
            ApplicationEntry[] shown = rows(main);

            // With two rows ticked there is no telling which to edit.
            shown[0].checkbox.Checked = true;
            // Any count but one gets a single OK box and no dialog.
            Assert.Single(answering("OK", () => menu(shown[1], "Change Application Settings")));
            Assert.Empty(Application.OpenForms.OfType<frm_AddNewControl>());

            shown[0].checkbox.Checked = false;
            // With row 0 unticked, the dialog is expected to open for shown[1].
            menu(shown[1], "Change Application Settings");
            // Keeping its own path is no duplicate.
            Assert.Empty(answering("No", () => submit("Renamed", two, "C")));
            Label name = find<Label>(shown[1], "lbl_ApplicationName");
            Assert.Equal("Renamed", name.Text);
            // The label is expected to fit its new text.
            Assert.Equal(name.PreferredSize.Width, name.Width);
            // The edit keeps the entry's execute mode.
            Assert.Equal("Administrator", text(shown[1], "cmb_ExecuteMode"));
            // Only the second line changes, keeping Administrator.
            Assert.Equal(new[] { "One\t" + one + "\tA\tNormal", "Renamed\t" + two + "\tC\tAdministrator" }, saved);
        }

        [Fact]
        public void SwapExchangesTwoTickedRows()
        {
            string[] lines = { "One\t/bin/true\tN/A\tNormal", "Two\t/bin/true\tN/A\tNormal", "Three\t/bin/true\tN/A\tAdministrator" };
            frm_main main = start(lines);
            ApplicationEntry[] shown = rows(main);

            // From row 0 with nothing ticked, swap refuses with one box; the second menu use, from
            // row 2, is expected to exchange the ends.
            Assert.Single(answering("OK", () => menu(shown[0], "Swap Applications")));
            menu(shown[2], "Swap Applications");
            // Exchanging the ends of three rows leaves the middle in place, so the order reverses.
            Assert.Equal(new[] { shown[2], shown[1], shown[0] }, rows(main));
            // saveSettings writes in list order, so the file holds the started lines reversed.
            Assert.Equal(lines.Reverse(), saved);
        }
    }
}
