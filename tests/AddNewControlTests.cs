/*
 * Submits the add dialog with chosen inputs and checks, by the captions of the boxes answered and
 * by the settings file, which submissions are refused, which ask first, and in what order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelteTra.Tests
{
    public class AddNewControlTests : Gui
    {
        const string sameHotkey = "Duplicate Hotkeys found";
        const string samePath = "Duplicate applications with the same path found";

        [Fact]
        public void NameAndAnExistingPathAreRequired()
        {
            // The second submit reuses the dialog found by the first, which only works if the
            // refusal left it open.
            find<Button>(start(), "btn_AddNewApplication").PerformClick();
            frm_AddNewControl dialog = null;

            Assert.Single(answering("OK", () => dialog = submit("", script("one"), "N/A")));
            Assert.Single(answering("OK", () => submit("One", "/no/such/file", "N/A")));
            Assert.False(dialog.IsDisposed);
            // The test starts with no settings lines, so no file means neither refusal saved
            // anything.
            Assert.False(File.Exists(settingsFile));
        }

        [Fact]
        public void TypingInTheHotkeyBoxPicksAKeyFromTheList()
        {
            find<Button>(start(), "btn_AddNewApplication").PerformClick();
            frm_AddNewControl dialog = Application.OpenForms.OfType<frm_AddNewControl>().Single();
            ComboBox hotkeys = find<ComboBox>(dialog, "cmb_hotkeys");
            string one = script("one");

            // Run from the dialog's message loop, so the typed z reaches the focused combo box;
            // the null hotkey keeps whatever the typing chose.
            runSteps(dialog, () => hotkeys.Focus(), () => xdotool(hotkeys, "type z"), () => submit("One", one, null));
            Assert.Equal(new[] { "One\t" + one + "\tZ\tNormal" }, saved);
        }

        [Fact]
        public void ADuplicateHotkeyIsAskedAboutButNoHotkeyIsNot()
        {
            frm_main main = start("One\t" + script("one") + "\tA\tNormal", "Zero\t/bin/true\tN/A\tNormal");
            string two = script("two");

            find<Button>(main, "btn_AddNewApplication").PerformClick();
            // Zero's N/A hotkey is no duplicate; the file grows to three lines.
            Assert.Empty(answering("No", () => submit("Two", two, "N/A")));
            Assert.Equal(3, saved.Length);

            find<Button>(main, "btn_AddNewApplication").PerformClick();
            // Answering No keeps the three lines.
            Assert.Equal(new[] { sameHotkey }, answering("No", () => submit("Three", script("three"), "A")));
            Assert.Equal(3, saved.Length);
        }

        [Fact]
        public void ADuplicatePathIsAskedAboutAfterTheHotkey()
        {
            string one = script("one");
            frm_main main = start("One\t" + one + "\tA\tNormal");
            find<Button>(main, "btn_AddNewApplication").PerformClick();

            Assert.Equal(new[] { samePath }, answering("No", () => submit("Two", one, "B")));
            Assert.Single(saved);
            // Both hotkey and path repeat: two questions, hotkey first; Yes to each saves the
            // entry.
            Assert.Equal(new[] { sameHotkey, samePath }, answering("Yes", () => submit("Two", one, "A")));
            Assert.Equal(2, saved.Length);
        }
    }
}
