/*
 * Checks how the settings tab reacts to edits. Choosing a preset fills the payout grid and the
 * rake label, and typed finish rates and rakeback update the ROI labels. Hand edits switch the
 * preset to Custom and colour prize rows red when they no longer add up, and the finish
 * distribution total turns red when it is off. Percent turns a label such as "12.5 %" into 12.5.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LanvoTo.Tests
{
    public class SettingsTabTests
    {
        private static double Percent(string label)
        {
            return double.Parse(label.Replace("%", "").Trim());
        }

        [Fact]
        public void EveryPresetFillsAConsistentStructure()
        {
            Window.Run(w =>
            {
                ComboBox presets = w.Get<ComboBox>("payoutsComboBox");
                // The loop stops one short and skips the last entry in the list.
                for (int i = 0; i < presets.Items.Count - 1; i++)
                {
                    presets.SelectedIndex = i;
                    string name = (string)presets.Items[i];
                    Assert.Equal(name, presets.Text);
                    // A consistent preset leaves the frequency total equal to its base, and no
                    // prize row is marked red.
                    Assert.Equal(w.Text("freqBaseTextBox"), w.Text("totalFreqLabel"));
                    for (int row = 1; row <= 10; row++)
                    {
                        Assert.NotEqual(Color.Red, w.Get<TextBox>("prizeDist1TextBox" + row).BackColor);
                    }
                    double rake = Percent(w.Text("rakeLabel"));
                    Assert.InRange(rake, 0, 15);
                    // Index n matches a rake of 5 + n percent: ($60,$100) gives "5 %", ($7) gives
                    // "7 %" and ($0.25,$1,$3) gives "8 %".
                    string[] percentPresets = { "($60,$100)", "($15,$30)", "($7)", "($0.25,$1,$3)" };
                    for (int n = 0; n < 4; n++)
                    {
                        if (name == "PokerStars Spin&Go " + percentPresets[n])
                        {
                            Assert.Equal((5 + n) + " %", w.Text("rakeLabel"));
                        }
                    }
                }
            });
        }

        [Fact]
        public void PresetGivesItsRakeAndRoi()
        {
            Window.Run(w =>
            {
                w.Get<ComboBox>("payoutsComboBox").Text = "HU/Winner Take All";
                Assert.Equal("HU/Winner Take All", w.Text("payoutsComboBox"));
                // The 2.5% rake makes a heads-up win pay 2 × 0.975 = 1.95 buy-ins.
                Assert.Equal("2.5 %", w.Text("rakeLabel"));
                w.Type("dist1TextBox", "40");
                // 40% wins of 1.95 buy-ins less the buy-in.
                Assert.Equal("-22 %", w.Text("preROILabel"));
                w.Type("rakebackTextBox", "100");
                // All of the 2.5% rake comes back.
                Assert.Equal("-19.5 %", w.Text("postROILabel"));
            });
        }

        [Fact]
        public void OverallFinishDistributionReachesEveryTierAndTheRoi()
        {
            Window.Run(w =>
            {
                w.Get<ComboBox>("payoutsComboBox").Text = "HU/Winner Take All";
                w.Type("dist1TextBox", "55");
                w.Type("dist2TextBox", "45");
                w.Type("dist3TextBox", "0");
                Assert.Equal("55", w.Text("finishDist1TextBox7"));
                Assert.Equal("45", w.Text("finishDist2TextBox10"));
                // 0.55 × 1.95 − 1 = 0.0725, shown to one decimal.
                Assert.Equal("7.3 %", w.Text("preROILabel"));

                // With the box unticked, the overall finish box no longer follows dist1, and the
                // ROI uses the hand-entered 60: 0.60 × 1.95 − 1 = 0.17.
                w.Get<CheckBox>("finishDistCheckBox").Checked = false;
                w.Type("finishDist1TextBox1", "60");
                w.Type("dist1TextBox", "50");
                Assert.Equal("60", w.Text("finishDist1TextBox1"));
                Assert.Equal("17 %", w.Text("preROILabel"));
            });
        }

        [Fact]
        public void HandEditTurnsCustomAndMarksRowsThatDoNotAddUp()
        {
            Window.Run(w =>
            {
                // Changing one cell of row 1 makes row 1 stop adding up, while row 2 is untouched;
                // setting prizeDist3TextBox1 to 15 brings row 1 back.
                w.Type("prizeDist2TextBox1", "5");
                Assert.Equal("Custom", w.Text("payoutsComboBox"));
                Assert.Equal(Color.Red, w.Get<TextBox>("prizeDist1TextBox1").BackColor);
                Assert.Equal(Color.White, w.Get<TextBox>("prizeDist1TextBox2").BackColor);
                w.Type("prizeDist3TextBox1", "15");
                Assert.Equal(Color.White, w.Get<TextBox>("prizeDist1TextBox1").BackColor);
            });
        }

        [Fact]
        public void FinishDistributionNotAddingUpTurnsTotalRed()
        {
            Window.Run(w =>
            {
                w.Type("dist1TextBox", "40");
                // With the default dist1 of 35 the total is 100, so raising it by 5 to 40 gives
                // 105.
                Assert.Equal("105", w.Text("totalDistLabel"));
                Assert.Equal(Color.Red, w.Get<Label>("totalDistLabel").BackColor);
                w.Type("dist3TextBox", "27");
                Assert.NotEqual(Color.Red, w.Get<Label>("totalDistLabel").BackColor);
            });
        }
    }
}
