/*
 * Drives the simulator form through its controls by name: each test fills the counts and mode
 * options, clicks a run or graph button, then checks the text output against fixed strings and
 * regular expressions. Some tests also read private results through w.Field to compare them with
 * the report or with the drawn pixels. Answer catches the message boxes raised during a click,
 * closes them and returns their texts, so rejected input can be checked. The graph tests inspect
 * the bust chart's series through the Chart stub.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace LanvoTo.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Sets the number of simulations and the games in each; every run test sets both before
        /// clicking.
        /// </summary>
        private static void Small(Window w, string sims, string games)
        {
            w.Type("numSimsTextBox", sims);
            w.Type("numGamesTextBox", games);
        }

        [Fact]
        public void TextRunReportsFinishTableAndPercentiles()
        {
            Window.Run(w =>
            {
                w.Get<ComboBox>("payoutsComboBox").Text = "HU/Winner Take All";
                Small(w, "400", "100");
                w.Get<CheckBox>("summaryStatsCheckBox").Checked = true;
                w.Click("settingsRunButton");
                string text = w.Text("textOutputTextBox");
                Assert.Contains("400  simulations of  100  games", text);
                // With the default 35% first place and a 1.95 buy-in prize, the ROI is 0.35 × 1.95
                // − 1 = −0.3175, and over 100 games that is −31.75, shown as −32 buy-ins.
                Assert.Contains("Expected ROI (with rakeback/bonus/award): -31.75%  (-32 Buyins)", text);
                Assert.Contains("Mean ", text);
                // Percentile lines are tab-separated, and the signs are optional because a random
                // run can land on either side of zero.
                Assert.Matches(@"50% \thad ROI below   -?\d+\.\d\d%\t\(-?\d+ Buyins\)", text);
                Assert.Matches(@"99% \thad a downswing greater than   \d+ buyins", text);
                Assert.Matches(@"50% \thad a low point lower than   -?\d+ buyins", text);
                Assert.Matches(@"1% \thad a breakeven stretch longer than   \d+ games", text);
                // The simulated first-place rate is close to the 35% asked for.
                Match itm = Regex.Match(text, "ITM\t35%          \t([0-9.]+)%");
                Assert.True(itm.Success, text);
                // The range allows for sampling noise; 400 × 100 = 40,000 games give a standard
                // error of about 0.24 points.
                Assert.InRange(double.Parse(itm.Groups[1].Value), 33, 37);

                // Clicking button2 is expected to empty the output box.
                w.Click("button2");
                Assert.Equal("", w.Text("textOutputTextBox"));
            });
        }

        [Fact]
        public void DollarRunReportsMoney()
        {
            Window.Run(w =>
            {
                w.Get<ComboBox>("payoutsComboBox").Text = "HU/Winner Take All";
                Small(w, "100", "100");
                w.Get<RadioButton>("dollarRadioButton").Checked = true;
                w.Type("buyinTextBox", "10");
                w.Get<CheckBox>("summaryStatsCheckBox").Checked = true;
                // This run starts from button1 instead of settingsRunButton and is checked against
                // the same report format.
                w.Click("button1");
                string text = w.Text("textOutputTextBox");
                // The same −0.3175 ROI times 100 games of a $10 buy-in is −317.5, reported as
                // $-318.
                Assert.Contains("Expected ROI (with rakeback/bonus/award): -31.75%  ($-318)", text);
                Assert.Matches(@"50% \thad ROI below   -?\d+\.\d\d%\t\(\$-?\d+\)", text);
                Assert.Matches(@"50% \thad a downswing greater than   \$\d+", text);
                // The spread of the final results, in buy-ins, is scaled to dollars like the mean.
                double[] won = (double[])w.Field("finalWinnings");
                // This is the sample variance with an n − 1 divisor; the report scales it by the
                // buy-in squared (10 × 10) and the deviation by the buy-in, so 4 buy-ins² would
                // appear as 400.
                double variance = won.Sum(x => (x - won.Average()) * (x - won.Average())) / (won.Length - 1);
                Assert.Contains("Mean square deviation (Sample variance) " + Math.Round(variance * 10 * 10, 2), text);
                Assert.Contains("Root mean square deviation " + Math.Round(Math.Sqrt(variance) * 10, 2), text);
            });
        }

        [Fact]
        public void ThreadCountIsClampedAndRunsCompleteWithMoreThreadsThanSims()
        {
            Window.Run(w =>
            {
                NumericUpDown threads = w.Get<NumericUpDown>("numericUpDownThreads");
                threads.Value = 100;
                // Above 3 cores the maximum is one less than the core count, capped at 16,
                // otherwise 2: 8 cores give 7, 32 give 16, and 2 give 2.
                int cap = Environment.ProcessorCount > 3 ? Math.Min(Environment.ProcessorCount - 1, 16) : 2;
                Assert.Equal(cap, (int)threads.Value);
                threads.Value = 0;
                // A value of 0 rises to the minimum of 1, so the 3-simulation run below uses one
                // thread.
                Assert.Equal(1, (int)threads.Value);
                Small(w, "3", "50");
                w.Click("settingsRunButton");
                Assert.Contains("3  simulations of  50  games", w.Text("textOutputTextBox"));

                // Two threads for a single simulation leaves one thread with nothing to do, yet
                // the run must still finish and report.
                threads.Value = 2;
                Small(w, "1", "50");
                w.Click("settingsRunButton");
                Assert.Contains("1  simulations of  50  games", w.Text("textOutputTextBox"));
            });
        }

        [Fact]
        public void ChipRunOfSteadyLossGivesFullDownswingLowPointAndBreakeven()
        {
            Window.Run(w =>
            {
                w.Get<CheckBox>("checkBoxChipMode").Checked = true;
                Assert.True(w.Get<TextBox>("textBoxChipsCPG").Visible);
                w.Type("textBoxChipsCPG", "-5");
                // Each game loses exactly 5 chips with no spread, so every one of the 10 runs
                // falls steadily to −500 over 100 games.
                w.Type("textBoxChipsStdDev", "0");
                Small(w, "10", "100");
                w.Click("settingsRunButton");
                string text = w.Text("textOutputTextBox");
                Assert.Contains("(EV chip mode)", text);
                Assert.Contains("Specified EV chips per game: -5", text);
                Assert.Contains("(-500 total expected chips)", text);
                // Because all runs are identical and only fall, even the median shows the whole
                // 500-chip drop, a low point of −500, and no return to breakeven for all 100
                // games.
                Assert.Contains("50% \thad a downswing greater than   500 expected chips", text);
                Assert.Contains("50% \thad a low point lower than   -500 expected chips", text);
                Assert.Contains("50% \thad a breakeven stretch longer than   100 games", text);
            });
        }

        [Fact]
        public void InvalidChipBoxesRunNothing()
        {
            Window.Run(w =>
            {
                w.Get<CheckBox>("checkBoxChipMode").Checked = true;
                w.Type("textBoxChipsCPG", "forty");
                // The text fails to parse, so one message appears and nothing runs.
                var shown = w.Answer(() => w.Click("settingsRunButton"), box => box.Close());
                Assert.Equal(new[] { "Invalid chips per game..." }, shown);
                w.Type("textBoxChipsCPG", "40");
                // With chips per game now valid, an empty deviation box is rejected by the graph
                // button too, and the output stays empty.
                w.Type("textBoxChipsStdDev", "");
                shown = w.Answer(() => w.Click("runGraphButton"), box => box.Close());
                Assert.Equal(new[] { "Invalid standard deviation..." }, shown);
                Assert.Equal("", w.Text("textOutputTextBox"));
            });
        }

        [Fact]
        public void GraphRunDrawsRunsAndFillsBustChart()
        {
            Window.Run(w =>
            {
                Small(w, "60", "200");
                w.Type("textBoxGraphHeight", "400");
                // Bankrolls are given as space-separated buy-in counts, and each becomes a series
                // named "N buyins".
                w.Type("textBoxBankroll", "5 20 80");
                w.Click("runGraphButton");
                Assert.Equal("200 games", w.Text("labelGames"));
                Assert.Equal("60 simulations", w.Text("labelSims"));
                Assert.Equal(400, w.Get<PictureBox>("pictureBox").Height);
                // The bust chart is filled even though its checkbox stays unticked.
                Assert.False(w.Get<CheckBox>("checkBoxBustCharts").Checked);

                Bitmap bit = (Bitmap)w.Field("bit");
                int drawn = 0;
                // Samples every fourth pixel in each direction and counts the non-white ones; more
                // than 100 shows that runs were drawn on the bitmap.
                for (int x = 0; x < bit.Width; x += 4)
                    for (int y = 0; y < bit.Height; y += 4)
                        if (bit.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) drawn++;
                Assert.True(drawn > 100);

                Chart chart = w.Get<Chart>("chartBusts");
                Assert.Equal(new[] { "5 buyins", "20 buyins", "80 buyins" }, chart.Series.Select(s => s.Name));
                foreach (Series s in chart.Series)
                {
                    Assert.Equal(200, s.Points.Count);
                    // Each point is the share of runs busted by that game, so it can never fall
                    // and stays within 0 to 1.
                    for (int g = 1; g < 200; g++) Assert.True(s.Points[g] >= s.Points[g - 1]);
                    Assert.InRange(s.Points[199], 0, 1);
                }
                // A smaller bankroll busts at least as often as a larger one.
                Assert.True(chart.Series[0].Points[199] >= chart.Series[2].Points[199]);
                Assert.True(chart.Series[0].Points[199] > 0);

                // With no number in the box, the previous run's bankrolls are charted again.
                w.Type("textBoxBankroll", "");
                w.Click("runGraphButton");
                Assert.Equal(new[] { "5 buyins", "20 buyins", "80 buyins" }, chart.Series.Select(s => s.Name));
            });
        }

        [Fact]
        public void DrawingWithNoResultsSaysSo()
        {
            Window.Run(w =>
            {
                Small(w, "10", "10");
                // Text-only mode leaves no drawable results, so the graph button shows a message,
                // and the tabs must not be left disabled.
                w.Get<CheckBox>("textOnlyCheckBox").Checked = true;
                var shown = w.Answer(() => w.Click("runGraphButton"), box => box.Close());
                Assert.Equal(new[] { "No simulation results to draw." }, shown);
                Assert.True(w.Get<TabControl>("tabControl1").Enabled);
            });
        }

        [Fact]
        public void GraphIsSavedAsPngWithCaption()
        {
            Window.Run(w =>
            {
                Small(w, "20", "100");
                w.Type("textBoxGraphHeight", "300");
                // button4 produces the graph that the save button then writes.
                w.Click("button4");
                string path = Window.NewFile("graph.png");
                w.SaveThrough("saveGraphFileDialog", "saveGraphButton", path);
                using (Image png = Image.FromFile(path))
                {
                    // The image is 20 pixels taller than the 300-pixel graph, which fits the
                    // caption the test name refers to.
                    Assert.Equal(320, png.Height);
                    Assert.Equal(w.Get<PictureBox>("pictureBox").Width, png.Width);
                }
            });
        }
    }
}
