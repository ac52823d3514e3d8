/*
 * Reads the poker simulator's inputs from the form's text boxes and turns them into rake, ROI,
 * rakeback, bonus and reward-point figures, runs and paints the result graph, and loads saved
 * settings from a dropped text file. Every frequency, multiplier or base edit sets the payout
 * combo to Custom and then calls calcRake before calcROI, because calcROI reads the shared rake
 * field that calcRake writes. calcROI also publishes numGames, places, the rakeback and bonus
 * figures and the compacted per-slot chances into form fields for other code. runGraphButton_Click
 * clears the shared bitmap bit, sets the graph origin and size fields, calls runButton_Click and
 * then drawManager, and pictureBox_Paint later scales bit into those same fields. LoadSettingsFile
 * fills the shared settings table from key=value lines and then copies it into the controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        #region Graph

        /// <summary>
        /// Paints the offscreen bitmap bit, scaled to graphWidth by graphHeight at the stored
        /// origin, which runGraphButton_Click sets to 0,0 before each run.
        /// </summary>
        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Skips painting when the picture box has no drawable area (zero or negative width or
            // height).
            if (0 >= pictureBox.Width || 0 >= pictureBox.Height)
            {
                return;
            }

            e.Graphics.DrawImage(bit, graphOriginX, graphOriginY, graphWidth, graphHeight);
        }
        #endregion
        #region INPUT_FUNCTIONS
        /// <summary>
        /// Adds up the ten frequency boxes and shows the sum. double.TryParse leaves 0 when parsing
        /// fails, so a blank or bad box counts as zero: entries 3, 5 and 2 with the other seven
        /// blank show 10.
        /// </summary>
        private void calcFreqTotal()
        {
            double[] totalFreq = new double[10];
            double total = 0;

            double.TryParse(freqTextBox1.Text, out totalFreq[0]);
            double.TryParse(freqTextBox2.Text, out totalFreq[1]);
            double.TryParse(freqTextBox3.Text, out totalFreq[2]);
            double.TryParse(freqTextBox4.Text, out totalFreq[3]);
            double.TryParse(freqTextBox5.Text, out totalFreq[4]);
            double.TryParse(freqTextBox6.Text, out totalFreq[5]);
            double.TryParse(freqTextBox7.Text, out totalFreq[6]);
            double.TryParse(freqTextBox8.Text, out totalFreq[7]);
            double.TryParse(freqTextBox9.Text, out totalFreq[8]);
            double.TryParse(freqTextBox10.Text, out totalFreq[9]);

            for (int i = 0; i < 10; i++)
            {
                total += totalFreq[i];
            }

            totalFreqLabel.Text = "" + total;
        }
        /// <summary>
        /// The base box does not feed the frequency total, so only rake and ROI are recomputed.
        /// </summary>
        private void freqBaseTextBox_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        /// <summary>
        /// Each frequency handler does the same four steps: marks the payouts as Custom, refreshes
        /// the total label, then recomputes rake before ROI because calcROI uses the rake value
        /// calcRake stores.
        /// </summary>
        private void freqTextBox1_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox2_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox3_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox4_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox5_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox6_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox7_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox8_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox9_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        private void freqTextBox10_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcFreqTotal();
            calcRake();
            calcROI();
        }
        /// <summary>
        /// Multiplier handlers skip calcFreqTotal, since multipliers do not enter that sum, but
        /// keep the rake-then-ROI order.
        /// </summary>
        private void multTextBox1_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox2_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox3_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox4_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox5_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox6_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox7_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox8_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox9_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        private void multTextBox10_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcRake();
            calcROI();
        }
        /// <summary>
        /// Computes the total prize payout as the sum of frequency times multiplier over the ten
        /// payout rows, and from it the rake fraction stored in the rake field. For example,
        /// frequencies 3 and 7 with multipliers 2 and 1 give a payout of 6 + 7 = 13.
        /// </summary>
        private void calcRake()
        {
            // Tracks whether every one of the 22 inputs parsed. A single failure stops the rake
            // from being updated, but the payout total is still shown.
            bool allParsed = true;
            int numPlayers = 1;
            double freqBase;
            double totalPayout = 0.0;
            double[] freq = new double[10];
            double[] multVal = new double[10];

            if (!int.TryParse(playersTextBox.Text, out numPlayers))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqBaseTextBox.Text, out freqBase))
            {
                allParsed = false;
            }

            if (!double.TryParse(freqTextBox1.Text, out freq[0]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox2.Text, out freq[1]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox3.Text, out freq[2]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox4.Text, out freq[3]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox5.Text, out freq[4]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox6.Text, out freq[5]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox7.Text, out freq[6]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox8.Text, out freq[7]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox9.Text, out freq[8]))
            {
                allParsed = false;
            }
            if (!double.TryParse(freqTextBox10.Text, out freq[9]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox1.Text, out multVal[0]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox2.Text, out multVal[1]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox3.Text, out multVal[2]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox4.Text, out multVal[3]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox5.Text, out multVal[4]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox6.Text, out multVal[5]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox7.Text, out multVal[6]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox8.Text, out multVal[7]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox9.Text, out multVal[8]))
            {
                allParsed = false;
            }
            if (!double.TryParse(multTextBox10.Text, out multVal[9]))
            {
                allParsed = false;
            }

            // Runs even when some parse failed. Failed entries are 0, so they add nothing: a row
            // with frequency 3 and multiplier 2 contributes 6.
            for (int i = 0; i < 10; i++)
            {
                totalPayout += freq[i] * multVal[i];

            }

            if (allParsed && 0 < numPlayers)
            {
                // Rake is the part of the total buy-ins that is not paid back out in prizes. With
                // 10 players, a base of 1 game and a payout of 9, rake = (10 - 9) / 10 = 0.1. If
                // any field fails to parse, or players is zero or less, the earlier rake value is
                // kept.
                rake =  ((numPlayers * freqBase) - totalPayout) / (numPlayers * freqBase);
            }

            // Both labels are refreshed on every call. When the rake was not recomputed, the label
            // shows the earlier rake value beside a new payout total.
            totalPayoutLabel.Text = totalPayout.ToString();
            // The fraction is shown as a percentage rounded to three decimals, so 0.0875 shows as
            // 8.75 %.
            rakeLabel.Text = "" + Math.Round(rake * 100, 3) + " %";
        }

        /// <summary>
        /// In chip mode, reads the chips-per-game and standard deviation fields first and aborts
        /// with a message if either fails. It then clears the bitmap, sets the graph geometry, runs
        /// the simulation through runButton_Click and draws with drawManager. The bust-chart box is
        /// ticked only for the length of this run, and in chip mode the buy-in/dollar choice is
        /// restored afterwards.
        /// </summary>
        private void runGraphButton_Click(object sender, EventArgs e)
        {
            // The dollar choice is saved here because chip mode forces the buy-in radio button on
            // below. It is put back at the end of the method.
            bool showDollars = dollarRadioButton.Checked;

            if (SimMode.Chip == graphMode)
            {
                // ChipsCPG and ChipsStdDev are form fields, so a failed parse still overwrites
                // them with 0 before the method returns.
                if (!double.TryParse(textBoxChipsCPG.Text, out ChipsCPG))
                {
                    MessageBox.Show("Invalid chips per game...");
                    return;
                }
                if (!double.TryParse(textBoxChipsStdDev.Text, out ChipsStdDev))
                {
                    MessageBox.Show("Invalid standard deviation...");
                    return;
                }
                buyinRadioButton.Checked = true;
            }
            checkBoxBustCharts.Checked = true;

            // The using block disposes the Graphics after clearing the shared bitmap to white, so
            // the new drawing starts from a blank image.
            using (Graphics gr = Graphics.FromImage(bit))
                gr.Clear(Color.White);

            // Width and origin are set before runButton_Click, so code running inside that call
            // sees the current picture-box width and a 0,0 origin.
            graphWidth = pictureBox.Width ;
            graphOriginX = 0;
            graphOriginY = 0;

            runButton_Click(sender, e);

            // The height comes from the spread of winnings that runButton_Click leaves in
            // overallMaxWon and overallMinWon, rounded up. A max of 120.2 and a min of -35 give
            // 156.
            graphHeight = (int)Math.Ceiling(overallMaxWon - overallMinWon);
            // The width is then reset to the tab page width minus 6, and the picture box is
            // resized to match before drawing.
            graphWidth = visualizerTabPage.Width - 6;

            pictureBox.Width = visualizerTabPage.Width - 6;
            drawManager(sender, e);

            if (SimMode.Chip == graphMode)
            {
                dollarRadioButton.Checked = showDollars;
            }

            checkBoxBustCharts.Checked = false;

        }

        /// <summary>
        /// Rakeback does not enter the rake formula, so only the ROI figures need recomputing.
        /// </summary>
        private void rakebackTextBox_TextChanged(object sender, EventArgs e)
        {
            calcROI();
        }

        /// <summary>
        /// Computes expected ROI per buy-in. It builds 30 slots, one for each of 10 payout rows
        /// times 3 finish places, each with a chance and a prize. It keeps only the slots where
        /// both are positive, adds per-game rakeback and bonus, and writes the ROI, buy-in, VPP,
        /// FTP and dollar labels. Every unparsable box is treated as 0.
        /// </summary>
        private void calcROI()
        {
            // numGames is a form field and becomes 0 if the box does not parse.
            int.TryParse(numGamesTextBox.Text, out numGames);

            // places is reset before the slots are rebuilt and is set to the number of paying
            // slots further down.
            places = 0;

            double baseFreq;
            double[] freq = new double[10];
            double[] mult = new double[10];
            // The 30-element arrays use index row * 3 + place, with place 0, 1 and 2 for 1st, 2nd
            // and 3rd. The parse order below fills them in that same layout.
            double[] prizeDist = new double[30];
            double[] slotPrize = new double[30];
            double[] chance = new double[30];
            double[] finishRate = new double[30];

            Double.TryParse(freqBaseTextBox.Text, out baseFreq);
            Double.TryParse(freqTextBox1.Text, out freq[0]);
            Double.TryParse(freqTextBox2.Text, out freq[1]);
            Double.TryParse(freqTextBox3.Text, out freq[2]);
            Double.TryParse(freqTextBox4.Text, out freq[3]);
            Double.TryParse(freqTextBox5.Text, out freq[4]);
            Double.TryParse(freqTextBox6.Text, out freq[5]);
            Double.TryParse(freqTextBox7.Text, out freq[6]);
            Double.TryParse(freqTextBox8.Text, out freq[7]);
            Double.TryParse(freqTextBox9.Text, out freq[8]);
            Double.TryParse(freqTextBox10.Text, out freq[9]);
            Double.TryParse(multTextBox1.Text, out mult[0]);
            Double.TryParse(multTextBox2.Text, out mult[1]);
            Double.TryParse(multTextBox3.Text, out mult[2]);
            Double.TryParse(multTextBox4.Text, out mult[3]);
            Double.TryParse(multTextBox5.Text, out mult[4]);
            Double.TryParse(multTextBox6.Text, out mult[5]);
            Double.TryParse(multTextBox7.Text, out mult[6]);
            Double.TryParse(multTextBox8.Text, out mult[7]);
            Double.TryParse(multTextBox9.Text, out mult[8]);
            Double.TryParse(multTextBox10.Text, out mult[9]);
            // The prizeDist1, prizeDist2 and prizeDist3 boxes of each row are the 1st, 2nd and 3rd
            // place prize percentages, matching the PrizePool keys in LoadSettingsFile.
            Double.TryParse(prizeDist1TextBox1.Text, out prizeDist[0]);
            Double.TryParse(prizeDist2TextBox1.Text, out prizeDist[1]);
            Double.TryParse(prizeDist3TextBox1.Text, out prizeDist[2]);
            Double.TryParse(prizeDist1TextBox2.Text, out prizeDist[3]);
            Double.TryParse(prizeDist2TextBox2.Text, out prizeDist[4]);
            Double.TryParse(prizeDist3TextBox2.Text, out prizeDist[5]);
            Double.TryParse(prizeDist1TextBox3.Text, out prizeDist[6]);
            Double.TryParse(prizeDist2TextBox3.Text, out prizeDist[7]);
            Double.TryParse(prizeDist3TextBox3.Text, out prizeDist[8]);
            Double.TryParse(prizeDist1TextBox4.Text, out prizeDist[9]);
            Double.TryParse(prizeDist2TextBox4.Text, out prizeDist[10]);
            Double.TryParse(prizeDist3TextBox4.Text, out prizeDist[11]);
            Double.TryParse(prizeDist1TextBox5.Text, out prizeDist[12]);
            Double.TryParse(prizeDist2TextBox5.Text, out prizeDist[13]);
            Double.TryParse(prizeDist3TextBox5.Text, out prizeDist[14]);
            Double.TryParse(prizeDist1TextBox6.Text, out prizeDist[15]);
            Double.TryParse(prizeDist2TextBox6.Text, out prizeDist[16]);
            Double.TryParse(prizeDist3TextBox6.Text, out prizeDist[17]);
            Double.TryParse(prizeDist1TextBox7.Text, out prizeDist[18]);
            Double.TryParse(prizeDist2TextBox7.Text, out prizeDist[19]);
            Double.TryParse(prizeDist3TextBox7.Text, out prizeDist[20]);
            Double.TryParse(prizeDist1TextBox8.Text, out prizeDist[21]);
            Double.TryParse(prizeDist2TextBox8.Text, out prizeDist[22]);
            Double.TryParse(prizeDist3TextBox8.Text, out prizeDist[23]);
            Double.TryParse(prizeDist1TextBox9.Text, out prizeDist[24]);
            Double.TryParse(prizeDist2TextBox9.Text, out prizeDist[25]);
            Double.TryParse(prizeDist3TextBox9.Text, out prizeDist[26]);
            Double.TryParse(prizeDist1TextBox10.Text, out prizeDist[27]);
            Double.TryParse(prizeDist2TextBox10.Text, out prizeDist[28]);
            Double.TryParse(prizeDist3TextBox10.Text, out prizeDist[29]);
            Double.TryParse(finishDist1TextBox1.Text, out finishRate[0]);
            Double.TryParse(finishDist2TextBox1.Text, out finishRate[1]);
            Double.TryParse(finishDist3TextBox1.Text, out finishRate[2]);
            Double.TryParse(finishDist1TextBox2.Text, out finishRate[3]);
            Double.TryParse(finishDist2TextBox2.Text, out finishRate[4]);
            Double.TryParse(finishDist3TextBox2.Text, out finishRate[5]);
            Double.TryParse(finishDist1TextBox3.Text, out finishRate[6]);
            Double.TryParse(finishDist2TextBox3.Text, out finishRate[7]);
            Double.TryParse(finishDist3TextBox3.Text, out finishRate[8]);
            Double.TryParse(finishDist1TextBox4.Text, out finishRate[9]);
            Double.TryParse(finishDist2TextBox4.Text, out finishRate[10]);
            Double.TryParse(finishDist3TextBox4.Text, out finishRate[11]);
            Double.TryParse(finishDist1TextBox5.Text, out finishRate[12]);
            Double.TryParse(finishDist2TextBox5.Text, out finishRate[13]);
            Double.TryParse(finishDist3TextBox5.Text, out finishRate[14]);
            Double.TryParse(finishDist1TextBox6.Text, out finishRate[15]);
            Double.TryParse(finishDist2TextBox6.Text, out finishRate[16]);
            Double.TryParse(finishDist3TextBox6.Text, out finishRate[17]);
            Double.TryParse(finishDist1TextBox7.Text, out finishRate[18]);
            Double.TryParse(finishDist2TextBox7.Text, out finishRate[19]);
            Double.TryParse(finishDist3TextBox7.Text, out finishRate[20]);
            Double.TryParse(finishDist1TextBox8.Text, out finishRate[21]);
            Double.TryParse(finishDist2TextBox8.Text, out finishRate[22]);
            Double.TryParse(finishDist3TextBox8.Text, out finishRate[23]);
            Double.TryParse(finishDist1TextBox9.Text, out finishRate[24]);
            Double.TryParse(finishDist2TextBox9.Text, out finishRate[25]);
            Double.TryParse(finishDist3TextBox9.Text, out finishRate[26]);
            Double.TryParse(finishDist1TextBox10.Text, out finishRate[27]);
            Double.TryParse(finishDist2TextBox10.Text, out finishRate[28]);
            Double.TryParse(finishDist3TextBox10.Text, out finishRate[29]);

            for (int j = 0; j < 30; j++)//convert finishRate from percent to fraction
            {
                finishRate[j] = finishRate[j] / 100;
            }

            for (int i = 0; i < 10; i++)
            {
                //chance to obtain player type
                for (int j = 0; j < 3; j++)
                {
                    // Each slot is a (payout structure i, finish place j) pair: structure i shows
                    // up freq[i]/baseFreq of the time and the player finishes in place j finishRate
                    // fraction of that time. With freq 3, base 10 and a 1st-place rate of 0.2, the
                    // chance for that slot is 0.2 * 3 / 10 = 0.06.
                    chance[i * 3 + j] = finishRate[i * 3 + j] * freq[i] / baseFreq;
                    // The slot prize is the row's multiplier times its place percentage. A
                    // multiplier of 9 with 50 for first place gives 4.5 buy-ins.
                    slotPrize[i * 3 + j] = mult[i] * prizeDist[i * 3 + j] / 100;
                }
            }

            // Compacts the slots in place. Slots with both a positive chance and a positive prize
            // are moved to the front in their original order. If only slots 0, 1 and 4 qualify,
            // they end up at 0, 1 and 2 with num = 3.
            int num = 0;
            for (int i = 0; i < 30; i++)
            {
                if (0 < chance[i] && 0 < slotPrize[i])
                {
                    chance[num] = chance[i];
                    slotPrize[num] = slotPrize[i];
                    num++;
                }
            }

            // Zeroes the tail left over from compaction, so the arrays hold no stale values past
            // num.
            for (int i = num; i < 30; i++)
            {
                chance[i] = 0;
                slotPrize[i] = 0;
            }



            // Publishes the number of paying slots in the places field.
            places = num;


            double rakeback = 0;
            int numIntervals = 0;

            double.TryParse(rakebackTextBox.Text, out rakeback);
            int.TryParse(rakebackIntervalTextBox.Text, out rakebackInterval);
            // A zero, negative or unparsable interval is replaced by 1, and the box is rewritten
            // to show it. This also keeps the integer division below from dividing by zero.
            if (0 >= rakebackInterval)
            {
                rakebackInterval = 1;
                rakebackIntervalTextBox.Text = "1";
            }
            // Integer division counts only whole intervals: 100 games with an interval of 30 give
            // 3 intervals, and the remaining 10 games earn nothing.
            numIntervals = numGames / rakebackInterval;
            // Rakeback is entered as a percentage and is converted to a fraction here.
            rakeback /= 100;

            // Rakeback is the rake times the rakeback fraction over the games in whole intervals.
            // With rake 0.1, 30 %, 100 games and an interval of 30, this is 0.1 * 0.3 * 90 = 2.7.
            // That is 0.027 per game and 0.81 per interval.
            totalRakeback = rake * rakeback * numIntervals * rakebackInterval;
            rakebackPerGame = totalRakeback / numGames;
            rakebackPerInterval = rakebackPerGame * rakebackInterval;

            double bonus = 0;
            int numBonusIntervals = 0;
            double.TryParse(bonusTextBox.Text, out bonus);
            int.TryParse(bonusIntervalTextBox.Text, out bonusInterval);
            // The same guard as for the rakeback interval: a non-positive or unparsable value
            // becomes 1 and is written back to the box.
            if (0 >= bonusInterval)
            {
                bonusInterval = 1;
                bonusIntervalTextBox.Text = "1";
            }
            numBonusIntervals = numGames / bonusInterval;

            // The bonus is a flat amount per whole interval and is not divided by 100. A bonus of
            // 5 every 40 games over 100 games gives 2 intervals, 10 in total, 0.1 per game and 4
            // per interval.
            totalBonus = bonus * numBonusIntervals;
            bonusPerGame = totalBonus / numGames;
            bonusPerInterval = bonusPerGame * bonusInterval;

            //find total expected payout and roi
            double expectedWinning = -1;
            // Starting from -1 subtracts the one buy-in paid per game, so the sum is the net
            // return per buy-in. Slots with chance 0.06 and prize 4.5 and with chance 0.1 and
            // prize 3 give 0.27 + 0.3 - 1 = -0.43.
            for (int i = 0; i < num; i++)
            {
                expectedWinning += chance[i] * slotPrize[i];
            }

            // Adds the per-game rakeback and bonus to get the ROI after rewards.
            double withrakeback = expectedWinning + rakebackPerGame + bonusPerGame;

            // ROI is shown as a percentage to one decimal, so -0.43 becomes -43 %.
            preROILabel.Text = "" + Math.Round(expectedWinning * 100, 1) + " %";
            // The buy-in figures are the ROI scaled by the number of games played.
            preBuyinLabel.Text = "" + Math.Round(expectedWinning * numGames) + " buyins";
            postROILabel.Text = "" + Math.Round(withrakeback * 100, 1) + " %";
            postBuyinLabel.Text = "" + Math.Round(withrakeback * numGames) + " buyins";

            if (showVPPCheckBox.Checked)
            {
                double tempBuyin = 0;
                double.TryParse(buyinTextBox.Text, out tempBuyin);
                // The point figure scales the rake by the buy-in from buyinTextBox, the game count
                // and the constant 5.5. Rake 0.1, buy-in 10 and 100 games give 550. A buy-in that
                // does not parse counts as 0.
                vppLabel.Text = "" + Math.Round(rake * tempBuyin * numGames * 5.5) + " VPP";
                vppLabel.Visible = true;
            }
            else
            {
                vppLabel.Visible = false;
            }

            if (showFTPCheckBox.Checked)
            {
                double tempBuyin = 0;
                double.TryParse(buyinTextBox.Text, out tempBuyin);
                // Same formula with the constant 10: rake 0.1, buy-in 10 and 100 games give 1000.
                ftpLabel.Text = "" + Math.Round(rake * tempBuyin * numGames * 10) + " FTP";
                ftpLabel.Visible = true;
            }
            else
            {
                ftpLabel.Visible = false;
            }

            // In dollar mode the buy-in counts written above are replaced by money amounts. -0.43
            // over 100 games at a buy-in of 10 shows $-430.
            if (dollarRadioButton.Checked)
            {
                double tempBuyin = 0;
                double.TryParse(buyinTextBox.Text, out tempBuyin);
                preBuyinLabel.Text = "$" + Math.Round(expectedWinning * numGames * tempBuyin);
                postBuyinLabel.Text = "$" + Math.Round(withrakeback * numGames * tempBuyin);
            }
        }

        /// <summary>
        /// Loads settings from the first dropped file only. Activate brings the form forward before
        /// loading. Any exception, including one raised while applying the settings, ends in a
        /// message box.
        /// </summary>
        private void settingsTabPage_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array fileList = (Array)e.Data.GetData(DataFormats.FileDrop);
                if (fileList != null)
                {
                    string fileName = fileList.GetValue(0).ToString();
                    this.Activate();
                    LoadSettingsFile(fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in DragDrop function: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads key=value lines into the shared settings table, then copies the values into the
        /// controls. The table is not cleared first, so keys left out of the file keep values from
        /// an earlier load.
        /// </summary>
        private void LoadSettingsFile(string sFile)
        {
            try
            {
                StreamReader sr = new StreamReader(sFile);
                String strLine;
                String[] strArr = { "=" };
                while ((strLine = sr.ReadLine()) != null)
                {

                    // A line beginning with [Notes] sends the rest of the file into the notes box.
                    // ReadToEnd consumes the stream, so the loop stops after it.
                    if (strLine.IndexOf("[Notes]") == 0)
                    {
                        notesTextBox.Text = sr.ReadToEnd();
                    }
                    // The line needs an = after at least one character. The text before the first
                    // = is the key and the text between the first and second = is the value, so
                    // Games=1000 stores 1000 and a=b=c stores b.
                    if (0 < strLine.IndexOf("="))
                    {
                        String[] tokens = strLine.Split(strArr, StringSplitOptions.None);
                        // Assigning through the indexer means a key that appears twice keeps the
                        // value from the later line.
                        settings[tokens[0]] = tokens[1];
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                // Read errors are reported, but the method goes on to apply whatever the settings
                // table already holds.
                MessageBox.Show(this, ex.Message, "Error loading from file");

            }
            // Setting a text box's Text raises TextChanged when the value changes. Through the
            // handlers in this file, that recomputes the rake and ROI labels as the values arrive.
            numSimsTextBox.Text = settings["Simulations"];
            numGamesTextBox.Text = settings["Games"];
            playersTextBox.Text = settings["Players"];
            dist1TextBox.Text = settings["PlayerFinishDistribution(1st)"];
            dist2TextBox.Text = settings["PlayerFinishDistribution(2nd)"];
            dist3TextBox.Text = settings["PlayerFinishDistribution(3rd)"];
            freqTextBox1.Text = settings["Frequency1"];
            freqTextBox2.Text = settings["Frequency2"];
            freqTextBox3.Text = settings["Frequency3"];
            freqTextBox4.Text = settings["Frequency4"];
            freqTextBox5.Text = settings["Frequency5"];
            freqTextBox6.Text = settings["Frequency6"];
            freqTextBox7.Text = settings["Frequency7"];
            freqTextBox8.Text = settings["Frequency8"];
            freqTextBox9.Text = settings["Frequency9"];
            freqTextBox10.Text = settings["Frequency10"];
            multTextBox1.Text = settings["BuyinMultiplier1"];
            multTextBox2.Text = settings["BuyinMultiplier2"];
            multTextBox3.Text = settings["BuyinMultiplier3"];
            multTextBox4.Text = settings["BuyinMultiplier4"];
            multTextBox5.Text = settings["BuyinMultiplier5"];
            multTextBox6.Text = settings["BuyinMultiplier6"];
            multTextBox7.Text = settings["BuyinMultiplier7"];
            multTextBox8.Text = settings["BuyinMultiplier8"];
            multTextBox9.Text = settings["BuyinMultiplier9"];
            multTextBox10.Text = settings["BuyinMultiplier10"];
            prizeDist1TextBox1.Text = settings["PrizePool1(1st)"];
            prizeDist1TextBox2.Text = settings["PrizePool2(1st)"];
            prizeDist1TextBox3.Text = settings["PrizePool3(1st)"];
            prizeDist1TextBox4.Text = settings["PrizePool4(1st)"];
            prizeDist1TextBox5.Text = settings["PrizePool5(1st)"];
            prizeDist1TextBox6.Text = settings["PrizePool6(1st)"];
            prizeDist1TextBox7.Text = settings["PrizePool7(1st)"];
            prizeDist1TextBox8.Text = settings["PrizePool8(1st)"];
            prizeDist1TextBox9.Text = settings["PrizePool9(1st)"];
            prizeDist1TextBox10.Text = settings["PrizePool10(1st)"];
            prizeDist2TextBox1.Text = settings["PrizePool1(2nd)"];
            prizeDist2TextBox2.Text = settings["PrizePool2(2nd)"];
            prizeDist2TextBox3.Text = settings["PrizePool3(2nd)"];
            prizeDist2TextBox4.Text = settings["PrizePool4(2nd)"];
            prizeDist2TextBox5.Text = settings["PrizePool5(2nd)"];
            prizeDist2TextBox6.Text = settings["PrizePool6(2nd)"];
            prizeDist2TextBox7.Text = settings["PrizePool7(2nd)"];
            prizeDist2TextBox8.Text = settings["PrizePool8(2nd)"];
            prizeDist2TextBox9.Text = settings["PrizePool9(2nd)"];
            prizeDist2TextBox10.Text = settings["PrizePool10(2nd)"];
            prizeDist3TextBox1.Text = settings["PrizePool1(3rd)"];
            prizeDist3TextBox2.Text = settings["PrizePool2(3rd)"];
            prizeDist3TextBox3.Text = settings["PrizePool3(3rd)"];
            prizeDist3TextBox4.Text = settings["PrizePool4(3rd)"];
            prizeDist3TextBox5.Text = settings["PrizePool5(3rd)"];
            prizeDist3TextBox6.Text = settings["PrizePool6(3rd)"];
            prizeDist3TextBox7.Text = settings["PrizePool7(3rd)"];
            prizeDist3TextBox8.Text = settings["PrizePool8(3rd)"];
            prizeDist3TextBox9.Text = settings["PrizePool9(3rd)"];
            prizeDist3TextBox10.Text = settings["PrizePool10(3rd)"];
            finishDist1TextBox1.Text = settings["PlayerFinishDist1(1st)"];
            finishDist2TextBox1.Text = settings["PlayerFinishDist1(2nd)"];
            finishDist3TextBox1.Text = settings["PlayerFinishDist1(3rd)"];
            finishDist1TextBox2.Text = settings["PlayerFinishDist2(1st)"];
            finishDist2TextBox2.Text = settings["PlayerFinishDist2(2nd)"];
            finishDist3TextBox2.Text = settings["PlayerFinishDist2(3rd)"];
            finishDist1TextBox3.Text = settings["PlayerFinishDist3(1st)"];
            finishDist2TextBox3.Text = settings["PlayerFinishDist3(2nd)"];
            finishDist3TextBox3.Text = settings["PlayerFinishDist3(3rd)"];
            finishDist1TextBox4.Text = settings["PlayerFinishDist4(1st)"];
            finishDist2TextBox4.Text = settings["PlayerFinishDist4(2nd)"];
            finishDist3TextBox4.Text = settings["PlayerFinishDist4(3rd)"];
            finishDist1TextBox5.Text = settings["PlayerFinishDist5(1st)"];
            finishDist2TextBox5.Text = settings["PlayerFinishDist5(2nd)"];
            finishDist3TextBox5.Text = settings["PlayerFinishDist5(3rd)"];
            finishDist1TextBox6.Text = settings["PlayerFinishDist6(1st)"];
            finishDist2TextBox6.Text = settings["PlayerFinishDist6(2nd)"];
            finishDist3TextBox6.Text = settings["PlayerFinishDist6(3rd)"];
            finishDist1TextBox7.Text = settings["PlayerFinishDist7(1st)"];
            finishDist2TextBox7.Text = settings["PlayerFinishDist7(2nd)"];
            finishDist3TextBox7.Text = settings["PlayerFinishDist7(3rd)"];
            finishDist1TextBox8.Text = settings["PlayerFinishDist8(1st)"];
            finishDist2TextBox8.Text = settings["PlayerFinishDist8(2nd)"];
            finishDist3TextBox8.Text = settings["PlayerFinishDist8(3rd)"];
            finishDist1TextBox9.Text = settings["PlayerFinishDist9(1st)"];
            finishDist2TextBox9.Text = settings["PlayerFinishDist9(2nd)"];
            finishDist3TextBox9.Text = settings["PlayerFinishDist9(3rd)"];
            finishDist1TextBox10.Text = settings["PlayerFinishDist10(1st)"];
            finishDist2TextBox10.Text = settings["PlayerFinishDist10(2nd)"];
            finishDist3TextBox10.Text = settings["PlayerFinishDist10(3rd)"];
            freqBaseTextBox.Text = settings["OutOf"];
            rakebackTextBox.Text = settings["Rakeback"];
            rakebackIntervalTextBox.Text = settings["RakebackInterval"];
            bonusTextBox.Text = settings["Bonus/Award"];
            bonusIntervalTextBox.Text = settings["BonusInterval"];

            // Convert.ToBoolean accepts True or False in any letter case. Other text throws a
            // FormatException outside the try block, which reaches the DragDrop handler's message
            // box and leaves the remaining controls unchanged.
            tick99CheckBox.Checked = Convert.ToBoolean(settings["ShowTick99"]);
            tick97point5CheckBox.Checked = Convert.ToBoolean(settings["ShowTick97.5"]);
            tick95CheckBox.Checked = Convert.ToBoolean(settings["ShowTick95"]);
            tick90CheckBox.Checked = Convert.ToBoolean(settings["ShowTick90"]);
            tick80CheckBox.Checked = Convert.ToBoolean(settings["ShowTick80"]);
            tick70CheckBox.Checked = Convert.ToBoolean(settings["ShowTick70"]);
            tick60CheckBox.Checked = Convert.ToBoolean(settings["ShowTick60"]);
            tick50CheckBox.Checked = Convert.ToBoolean(settings["ShowTick50"]);
            tick40CheckBox.Checked = Convert.ToBoolean(settings["ShowTick40"]);
            tick30CheckBox.Checked = Convert.ToBoolean(settings["ShowTick30"]);
            tick20CheckBox.Checked = Convert.ToBoolean(settings["ShowTick20"]);
            tick10CheckBox.Checked = Convert.ToBoolean(settings["ShowTick10"]);
            tick5CheckBox.Checked = Convert.ToBoolean(settings["ShowTick5"]);
            tick1CheckBox.Checked = Convert.ToBoolean(settings["ShowTick1"]);
            tick2point5CheckBox.Checked = Convert.ToBoolean(settings["ShowTick2.5"]);

            // Each trace box is unchecked first, so any value loaded as true changes Checked and
            // raises CheckedChanged, even if the box was already ticked.
            trace99CheckBox.Checked = false;
            trace97point5CheckBox.Checked = false;
            trace95CheckBox.Checked = false;
            trace90CheckBox.Checked = false;
            trace80CheckBox.Checked = false;
            trace70CheckBox.Checked = false;
            trace60CheckBox.Checked = false;
            trace50CheckBox.Checked = false;
            trace99CheckBox.Checked = Convert.ToBoolean(settings["Show99Trace"]);
            trace97point5CheckBox.Checked = Convert.ToBoolean(settings["Show97.5Trace"]);
            trace95CheckBox.Checked = Convert.ToBoolean(settings["Show95Trace"]);
            trace90CheckBox.Checked = Convert.ToBoolean(settings["Show90Trace"]);
            trace80CheckBox.Checked = Convert.ToBoolean(settings["Show80Trace"]);
            trace70CheckBox.Checked = Convert.ToBoolean(settings["Show70Trace"]);
            trace60CheckBox.Checked = Convert.ToBoolean(settings["Show60Trace"]);
            trace50CheckBox.Checked = Convert.ToBoolean(settings["Show50Trace"]);

            textOnlyCheckBox.Checked = Convert.ToBoolean(settings["TextOnly"]);
            EVCheckBox.Checked = Convert.ToBoolean(settings["ShowEV"]);
            rakebackCheckBox.Checked = Convert.ToBoolean(settings["ShowRakeback"]);
            showFTPCheckBox.Checked = Convert.ToBoolean(settings["ShowFTP"]);
            showVPPCheckBox.Checked = Convert.ToBoolean(settings["ShowVPP"]);
            buyinRadioButton.Checked = Convert.ToBoolean(settings["ShowBuyins"]);
            dollarRadioButton.Checked = Convert.ToBoolean(settings["ShowDollars"]);
            buyinTextBox.Text = settings["BuyinAmount"];
            // Applied after the frequency and multiplier boxes, whose change handlers here set the
            // combo to Custom, so the saved structure name is what stays shown.
            payoutsComboBox.Text = settings["PayoutStructure"];
            textBoxGraphHeight.Text = settings["GraphHeight"];
            // Setting NumericUpDown.Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException.
            numericUpDownThreads.Value = Convert.ToDecimal(settings["NumberThreads"]);

        }

        /// <summary>
        /// Accepts only file drops, showing the copy cursor for them. Any other data gets no drop
        /// effect, so the DragDrop handler never sees it.
        /// </summary>
        private void settingsTabPage_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion
    }
}
