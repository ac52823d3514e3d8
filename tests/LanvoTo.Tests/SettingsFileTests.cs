/*
 * Round-trips settings through a file. One window fills controls and saves through the save
 * dialog, then a fresh window gets the file by a simulated drop, and the test checks that each
 * control came back. Drop builds a FileDrop DataObject and calls the settings tab's drop handler
 * directly, so no real drag takes place. A path that does not exist must produce a message naming
 * it and leave the form unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LanvoTo.Tests
{
    public class SettingsFileTests
    {
        private static void Drop(Window w, string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
            w.Call("settingsTabPage_DragDrop", w.Get<TabPage>("settingsTabPage"), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void SavedSettingsComeBackWhenDropped()
        {
            string path = Window.NewFile("settings.txt");
            Window.Run(w =>
            {
                w.Get<ComboBox>("payoutsComboBox").Text = "9max 50/30/20";
                w.Type("dist1TextBox", "12");
                w.Type("numGamesTextBox", "777");
                w.Type("notesTextBox", "first line\r\nsecond line");
                w.Get<CheckBox>("tick99CheckBox").Checked = true;
                w.Get<CheckBox>("trace50CheckBox").Checked = true;
                w.Get<CheckBox>("trace95CheckBox").Checked = false;
                w.Get<RadioButton>("dollarRadioButton").Checked = true;
                w.Get<NumericUpDown>("numericUpDownThreads").Value = 1;
                w.SaveThrough("saveSettingsFileDialog", "saveButton", path);
            });
            // The file is plain text with at least a PayoutStructure=name line.
            Assert.Contains("PayoutStructure=9max 50/30/20", File.ReadAllText(path));
            Window.Run(w =>
            {
                Drop(w, path);
                Assert.Equal("9max 50/30/20", w.Text("payoutsComboBox"));
                // Neither box is typed here; both are expected to follow from the restored preset
                // and the dist1 value.
                Assert.Equal("9", w.Text("playersTextBox"));
                Assert.Equal("12", w.Text("dist1TextBox"));
                Assert.Equal("12", w.Text("finishDist1TextBox4"));
                Assert.Equal("777", w.Text("numGamesTextBox"));
                // Line endings are normalised to CRLF before comparing, and StartsWith tolerates
                // text the load may add after the notes.
                Assert.StartsWith("first line\r\nsecond line", w.Text("notesTextBox").Replace("\r\n", "\n").Replace("\n", "\r\n"));
                Assert.True(w.Get<CheckBox>("tick99CheckBox").Checked);
                Assert.True(w.Get<CheckBox>("trace50CheckBox").Checked);
                Assert.False(w.Get<CheckBox>("trace95CheckBox").Checked);
                Assert.True(w.Get<RadioButton>("dollarRadioButton").Checked);
                Assert.Equal(1, (int)w.Get<NumericUpDown>("numericUpDownThreads").Value);
            });
        }

        [Fact]
        public void UnreadableFileShowsItsError()
        {
            Window.Run(w =>
            {
                string missing = Path.Combine(Path.GetTempPath(), "no-such-lanvoto-file.txt");
                var shown = w.Answer(() => Drop(w, missing), box => box.Close());
                Assert.Contains("no-such-lanvoto-file.txt", shown[0]);
                // dist1 keeps its default of 35, so the failed load changed nothing.
                Assert.Equal("35", w.Text("dist1TextBox"));
            });
        }
    }
}
