/*
 * Checks FormChecker through its real window: each test shows a fresh form, fills its private text
 * boxes by reflection and presses buttons with PerformClick. Press runs a UI timer alongside the
 * click, so every box the click opens is recorded and closed, or handed to a callback, until the
 * click handler returns. Tests then assert on the recorded boxes, the form's status fields and the
 * text written to a temporary file. Repeat runs need that file to exist, so it is created empty
 * for each test and deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IP_Checker.Tests
{
    /// <summary>
    /// Drives FormChecker as Program.Main creates it: the window is shown and its buttons are
    /// pressed with PerformClick. Every message box is closed from a timer and kept as
    /// "caption: text". Only loopback addresses are pinged.
    /// </summary>
    public class FormCheckerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own form, box list and
        /// file.
        /// </summary>
        private readonly FormChecker form = new FormChecker();
        private readonly List<string> boxes = new List<string>();
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        public FormCheckerTests()
        {
            // The file must exist for Repeat runs, and starting empty lets tests match its whole
            // content.
            File.WriteAllText(file, "");
            // PerformClick acts only on a button that can be selected, which needs the form to be
            // shown.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            File.Delete(file);
        }

        private T Get<T>(string name)
        {
            // Reads a private instance field by its control name; a misspelt name makes GetField
            // return null and the call throw.
            return (T)typeof(FormChecker).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Set(string name, string text)
        {
            Get<TextBox>(name).Text = text;
        }

        private void Repeat(string count)
        {
            // Checking Repeat first enables the count and save boxes, as RepeatEnablesFileAndCount
            // shows.
            Get<CheckBox>("checkBoxRepeat").Checked = true;
            Set("textBoxRepeat", count);
            Set("textBoxSave", file);
        }

        /// <summary>
        /// Presses the button. While it runs, each tick calls tick, then hands every form it opens
        /// to dialog once, or, where dialog is null, keeps it as a message box and closes it.
        /// </summary>
        private void Press(string button, Action<Form> dialog = null, Action tick = null)
        {
            // HashSet.Add returns false for a form already seen, so the filter below both tests
            // and records each form.
            HashSet<Form> handled = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so ticks fire only while the click
            // handler pumps messages, such as inside a modal box.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                if (tick != null) tick();
                // ToList copies the forms first, because closing one changes Application.OpenForms
                // during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && handled.Add(f)).ToList())
                {
                    if (dialog != null)
                    {
                        dialog(open);
                        continue;
                    }
                    // Recorded as "caption: text", with the body read from the box's private
                    // msgbox_text field.
                    boxes.Add(open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.Close();
                }
            };
            timer.Start();
            // The click runs synchronously, so every box is recorded by the time it returns.
            Get<Button>(button).PerformClick();
            // Stopping and disposing keeps this timer from firing during later clicks.
            timer.Stop();
            timer.Dispose();
        }

        [Fact]
        public void CheckOncePingsEveryCombinedAddress()
        {
            // "0-1" gives 0 and 1, and "1;3-2" gives 1, 2 and 3 in rising order, so 2 × 3 = 6
            // addresses are expected.
            Set("textBoxIP3", "0-1");
            Set("textBoxIP4", "1;3-2");
            Set("textBoxDelay", "0");
            // Without Repeat, a count and path left empty from an earlier Repeat are ignored.
            Set("textBoxRepeat", "");
            Set("textBoxSave", "");

            Press("buttonCheck");

            Assert.True(form.status);
            Assert.Equal("", form.errorMessage);
            // The third octet varies slowest: 0.1 to 0.3, then 1.1 to 1.3, each with a
            // whole-number time.
            string times = string.Concat(new[] { "0.1", "0.2", "0.3", "1.1", "1.2", "1.3" }.Select(ip => @"127\.0\." + Regex.Escape(ip) + @" - Time\(ms\): \d+\r\n"));
            Assert.Matches("^OK: No Errors\\.\r\n\r\nChecked IP:\r\n" + times + "$", Assert.Single(boxes));
        }

        [Fact]
        public void RepeatCountAppendsOneBlockAPass()
        {
            Repeat("2");
            Set("textBoxDelay", "0");

            Press("buttonCheck");

            Assert.Equal(new[] { "OK: Done" }, boxes);
            Assert.Matches(@"^(OK:\r\n127\.0\.0\.1 - Time\(ms\): \d+\r\nNG:\r\n\r\n){2}$", File.ReadAllText(file));
        }

        [Fact]
        public void RepeatWithoutCountRunsUntilCancel()
        {
            Repeat("");
            Set("textBoxDelay", "10");
            Button cancel = Get<Button>("buttonCancel");

            Press("buttonCheck", tick: () =>
            {
                // Cancels from the timer once at least two passes are written, since the check
                // never ends by itself.
                if (Regex.Matches(File.ReadAllText(file), "OK:").Count >= 2) cancel.PerformClick();
            });

            Assert.Equal(new[] { "Stop: Operation Stopped" }, boxes);
            // The pass cut short by Cancel still writes a block, with both lists empty.
            Assert.Matches(@"^(OK:\r\n127\.0\.0\.1 - Time\(ms\): \d+\r\nNG:\r\n\r\n){2,}OK:\r\nNG:\r\n\r\n$", File.ReadAllText(file));
            Assert.True(Get<Button>("buttonCheck").Enabled);
        }

        [Fact]
        public void RepeatEnablesFileAndCount()
        {
            string[] names = { "textBoxSave", "buttonBrowse", "textBoxRepeat" };

            Get<CheckBox>("checkBoxRepeat").Checked = true;
            Assert.All(names, name => Assert.True(Get<Control>(name).Enabled));

            Get<CheckBox>("checkBoxRepeat").Checked = false;
            Assert.All(names, name => Assert.False(Get<Control>(name).Enabled));
        }

        [Fact]
        public void BrowseWritesChosenFile()
        {
            Get<CheckBox>("checkBoxRepeat").Checked = true;

            Press("buttonBrowse", dialog =>
            {
                // Picks the plain editable ComboBox by its exact type and DropDown style, types
                // the path, then presses Open.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });

            Assert.Equal(file, Get<TextBox>("textBoxSave").Text);
        }

        [Theory]
        [InlineData("textBoxDelay", "x", "Found wrong format of loop delay")]
        [InlineData("textBoxDelay", "-1", "Found wrong value of loop delay")]
        [InlineData("textBoxRepeat", "x", "Found wrong format of repeat parameter")]
        [InlineData("textBoxRepeat", "0", "Found wrong value of repeat parameter")]
        [InlineData("textBoxTimeOut", "x", "Found wrong format of timeout parameter")]
        [InlineData("textBoxTimeOut", "-1", "Found wrong value of timeout parameter")]
        [InlineData("textBoxSave", "no-such-file.txt", "File does not exist:\r\nno-such-file.txt")]
        [InlineData("textBoxIP2", "", "Found wrong format of input data")]
        [InlineData("textBoxIP4", "1;x", "Found wrong format of input data")]
        [InlineData("textBoxIP3", "1-2-3", null)]
        public void WrongInputShowsErrorAndPingsNothing(string name, string text, string message)
        {
            Repeat("2");
            Set(name, text);

            Press("buttonCheck");

            // A span with a second hyphen shows the message of its failed conversion.
            string expected = message ?? Record.Exception(() => Convert.ToInt32("2-3")).Message;
            // Exactly one Error box; an empty file proves validation fails before any address is
            // pinged.
            Assert.Equal(new[] { "Error: " + expected }, boxes);
            Assert.Equal("", File.ReadAllText(file));
            Assert.True(Get<Button>("buttonCheck").Enabled);
        }

        [Theory]
        [InlineData("0", "1", false, "^Error: Errors found on IP: \r\n127\\.0\\.0\\.1$")]
        [InlineData("500", "256", true, "^Exception Error: .+")]
        public void FailedPingsAreReported(string timeout, string octet, bool exception, string box)
        {
            Set("textBoxTimeOut", timeout);
            Set("textBoxIP4", octet);

            Press("buttonCheck");

            Assert.False(form.status);
            Assert.Equal(exception, form.exceptionError);
            Assert.Matches(box, Assert.Single(boxes));
        }
    }
}
