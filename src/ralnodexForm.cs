using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;


namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        public void simulate(int id)
        {
            bool rangeSim = ((textOnlyCheckBox.Checked == false) && polyY != null);
            double currentWinnings = 0;
            double lowestPointReached = 0;
            double highestPointReached = 0;
            double greatestDropFromMax = 0;
            int longestBreakEvenSoFar = 0;
            int[] bustedTimes = new int[bankrolls.Length];
            double currentBreakEven = 0;
            Random rand = new Random(Guid.NewGuid().GetHashCode());
            RandomGaussian r = new RandomGaussian();
            double randNum = 0;
            // Sims are split across threads by rounding. With numSims=10 and numCPU=4, ids 0..3
            // get 0-2, 3-4, 5-7 and 8-9, so the ranges touch without gaps or overlap.
            int startSimNum = (int)Math.Ceiling((double)id * (double)numSims / (double)numCPU);
            int endSimNum = (int)Math.Ceiling(((double)id + 1) * (double)numSims / (double)numCPU - 1);

            // With more threads than sims, the split would give some ids empty or bad ranges, so
            // thread 0 runs every sim and the others return.
            if (numCPU > numSims)
            {
                if (id == 0)
                {
                    startSimNum = 0;
                    endSimNum = numSims - 1;
                }
                else
                {
                    return;
                }
            }

            completed[id] = 0;

            for (int i = startSimNum; i <= endSimNum; i++)
            {
                completed[id]++;

                currentWinnings = 0;
                lowestPointReached = 0;
                highestPointReached = 0;
                greatestDropFromMax = 0;
                longestBreakEvenSoFar = 0;
                currentBreakEven = 0;

                if (checkBoxBustCharts.Checked)
                {
                    for (int j = 0; j < bankrolls.Length; j++)
                    {
                        // numGames+2 is past any game number, so it means "never busted". The
                        // check at the bust test relies on it being above numGames.
                        bustedTimes[j] = numGames + 2;
                    }
                }

                for (int j = 1; j <= numGames; j++)
                {
                    if (graphMode == SimMode.Dollar)
                    {
                        randNum = rand.NextDouble();

                        if (j % rakebackInterval == 0)
                        {
                            currentWinnings += rakebackPerInterval;
                        }
                        if (j % bonusInterval == 0)
                        {
                            currentWinnings += bonusPerInterval;
                        }

                        for (int k = 0; k < places; k++)
                        {
                            // finish holds cumulative probabilities per place. The first place
                            // whose value reaches randNum is the finish; if none does, the game
                            // pays nothing.
                            if (finish[k] >= randNum)
                            {
                                currentWinnings += effectivePrize[k];
                                finishDistCounts[id, k]++;
                                break;
                            }
                        }

                        // Each game costs one buy-in, so winnings and prizes are in buy-in units.
                        currentWinnings--;
                    }
                    else
                    {
                        currentWinnings += r.NextGaussian(ChipsCPG, ChipsStdDev);
                    }

                    if (rangeSim == true)
                    {
                        // Column j holds the total after game j; column 0 is never written here.
                        polyY[i, j] = (float)currentWinnings;
                    }

                    if (currentWinnings > maxWon[id])
                    {
                        maxWon[id] = currentWinnings;
                    }
                    else if (currentWinnings < minWon[id])
                    {
                        minWon[id] = currentWinnings;
                    }

                    if (currentWinnings > highestPointReached)
                    {
                        highestPointReached = currentWinnings;
                        // This stores the game number of the latest new high, not a length; the
                        // stretch without a new high is measured from it.
                        longestBreakEvenSoFar = j;
                    }
                    else
                    {
                        if (highestPointReached - currentWinnings > greatestDropFromMax)
                        {
                            greatestDropFromMax = highestPointReached - currentWinnings;
                        }
                        // The drop and the stretch can only grow while below the high, so they are
                        // checked only here.
                        if (j - longestBreakEvenSoFar > currentBreakEven)
                        {
                            currentBreakEven = j - longestBreakEvenSoFar;
                        }
                    }

                    // A bankroll can only bust when a new low is set, so the bust check sits
                    // inside this branch.
                    if (currentWinnings < lowestPointReached)
                    {
                        lowestPointReached = currentWinnings;

                        if (checkBoxBustCharts.Checked)
                        {
                            for (int k = 0; k < bankrolls.Length; k++)
                            {
                                // Only the first bust is kept: once bustedTimes[k] is at most
                                // numGames, later lows leave it alone.
                                if (numGames < bustedTimes[k] && lowestPointReached < -bankrolls[k])
                                {
                                    bustedTimes[k] = j;
                                }
                            }
                        }
                    }
                }
                finalWinnings[i] = currentWinnings;
                lowestPoint[i] = lowestPointReached;
                greatestDrop[i] = greatestDropFromMax;
                longestBreakEven[i] = currentBreakEven;

                if (checkBoxBustCharts.Checked)
                {
                    for (int j = 0; j < bankrolls.Length; j++)
                    {
                        busted[j, i] = bustedTimes[j];
                    }
                }
            }
        }

        // in chip mode, reads chips per game and standard deviation,
        // checks them for user input errors, and then starts the run
        private void settingsRunButton_Click(object sender, EventArgs e)
        {
            // Chip mode forces the buy-in option for the run, so the dollar choice is saved first
            // and restored afterwards.
            bool oldval = dollarRadioButton.Checked;

            if (graphMode == SimMode.Chip)
            {
                buyinRadioButton.Checked = true;

                // On bad input the run is skipped and no option has to be restored, because the
                // dollar setting has not changed yet.
                if (Double.TryParse(textBoxChipsCPG.Text, out ChipsCPG) == false)
                {
                    MessageBox.Show("Invalid chips per game...");
                    return;
                }

                if (Double.TryParse(textBoxChipsStdDev.Text, out ChipsStdDev) == false)
                {
                    MessageBox.Show("Invalid standard deviation...");
                    return;
                }
            }

            runButton_Click(sender, e);

            if (graphMode == SimMode.Chip)
            {
                dollarRadioButton.Checked = oldval;
            }
        }
    }
}
