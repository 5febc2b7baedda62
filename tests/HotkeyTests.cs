/*
 * Sends real key chords to the main window and reads the scripts' log to check which entries each
 * chord runs, before and after an entry is edited and then removed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace MelteTra.Tests
{
    public class HotkeyTests : Gui
    {
        [Fact]
        public void AKeyRunsItsEntriesAndFollowsEditsAndRemoves()
        {
            string one = script("one");
            frm_main main = start("One\t" + one + "\tA\tNormal", "Two\t" + script("two") + "\t1\tNormal", "Three\t" + script("three") + "\tN/A\tNormal");
            ApplicationEntry[] shown = rows(main);
            List<string> seen = new List<string>();
            // Builds a step rather than pressing now, so runSteps sends the chord from the
            // window's own loop.
            Func<string, Action> press = key => () => xdotool(main, "key " + key);
            // Each look records the whole log so far, not just the newest line.
            Action look = () => { Thread.Sleep(300); seen.Add(string.Join(",", ran())); };

            runSteps(main,
                press("ctrl+shift+a"), look,
                press("ctrl+a"), look,
                press("ctrl+shift+1"), look,
                press("ctrl+shift+n"), look,
                () => { menu(shown[0], "Change Application Settings"); submit("One", one, "B"); },
                // Bare Xvfb has no window manager to give the main window the keyboard back when the
                // dialog closes, so do what one would.
                () => Process.Start("xdotool", "search --name ^MelteTra$ windowfocus").WaitForExit(),
                press("ctrl+shift+a"), look,
                press("ctrl+shift+b"), look,
                () => menu(shown[0], "Remove"),
                press("ctrl+shift+b"), look);

            // Only Ctrl+Shift with a held key counts; after the edit A runs nothing and B runs
            // One, until Remove.
            Assert.Equal(new[] { "one", "one", "one,two", "one,two", "one,two", "one,two,one", "one,two,one" }, seen);
        }
    }
}
