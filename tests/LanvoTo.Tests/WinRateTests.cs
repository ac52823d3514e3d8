/*
 * Drives the win-rate dialog: a valid OK writes a new figure into dist1TextBox, while an
 * unparsable player count raises a message box and leaves the dialog open.
 */
using System.Windows.Forms;
using Xunit;

namespace LanvoTo.Tests
{
    public class WinRateTests
    {
        [Fact]
        public void DialogOkWritesTheFirstPlaceRate()
        {
            Window.Run(w =>
            {
                w.Type("textBoxChipsCPG", "40");
                // Click blocks while the dialog is modal, so the callback fills it in from
                // Answer's timer.
                w.Answer(() => w.Click("buttonWinRate"), dialog =>
                {
                    // Prefilled from the chips box typed above.
                    Assert.Equal("40", dialog.Controls["textBoxChips"].Text);
                    dialog.Controls["textBoxStartStack"].Text = "500";
                    dialog.Controls["textBoxPlayers"].Text = "3";
                    Window.Press(dialog, "OK");
                });
                Assert.Equal("36", w.Text("dist1TextBox"));
            });
        }

        [Fact]
        public void InvalidFieldKeepsTheDialogOpenAndChangesNothing()
        {
            Window.Run(w =>
            {
                System.Collections.Generic.List<string> messages = null;
                bool stayedOpen = false;
                w.Answer(() => w.Click("buttonWinRate"), dialog =>
                {
                    dialog.Controls["textBoxPlayers"].Text = "three";
                    // The nested Answer closes the warning box and returns its text.
                    messages = w.Answer(() => Window.Press(dialog, "OK"), box => box.Close());
                    stayedOpen = dialog.Visible;
                    dialog.Close();
                });
                Assert.Equal(new[] { "Input not valid" }, messages);
                Assert.True(stayedOpen);
                // 35 is the starting value, so nothing was written.
                Assert.Equal("35", w.Text("dist1TextBox"));
            });
        }
    }
}
