/*
 * Runs Monte Carlo simulations of long game sequences, with the runs split across up to 16 worker
 * threads that each call simulate with their own id. Each worker writes only into its own id's
 * slots of completed, minWon, maxWon and finishDistCounts, and only into its own run indexes of
 * the shared result arrays. Standard mode draws one uniform number per game and pays the first
 * place whose finish value covers it; chip mode adds a Gaussian draw instead. The run button
 * checks chip inputs, then hands off to runButton_Click with buy-in units forced for chip runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;


namespace LanvoTo
{
    /// <summary>
    /// Standard runs draw each game's finish from the payout structure; chip runs draw each game's
    /// chips from a normal law.
    /// </summary>
    public enum SimMode { Standard, Chip }

    public partial class ralnodexForm : Form
    {
        const int MINBITMAPSIZE = 100;
        const int MAXTHREADNUM = 16;

        int numSims, numGames, places;
        int numCPU = 2;
        int lineDensity = 1;
        SimMode graphMode = SimMode.Standard;
        int graphHeight, graphWidth, graphOriginX, graphOriginY;
        /// <summary>
        /// Placeholder bitmap at the minimum size until a graph size is known.
        /// </summary>
        Bitmap bit = new Bitmap(MINBITMAPSIZE, MINBITMAPSIZE);
        Bitmap[] bits = new Bitmap[MAXTHREADNUM];
        /// <summary>
        /// Runs finished so far, one counter per worker thread id.
        /// </summary>
        int[] completed = new int[MAXTHREADNUM];
        double[] minWon = new double[MAXTHREADNUM];
        double[] maxWon = new double[MAXTHREADNUM];
        Thread[] simThread = new Thread[MAXTHREADNUM];
        Thread[] drawThread = new Thread[MAXTHREADNUM];
        /// <summary>
        /// One row per worker thread, with one column for each of up to 30 paying places.
        /// </summary>
        long[,] finishDistCounts = new long[MAXTHREADNUM, 30];
        double[] finish = new double[30];
        double[] effectivePrize = new double[30];
        /// <summary>
        /// Indexed [run, game]; only filled when a graph is being drawn.
        /// </summary>
        float[,] polyY;
        double[] finalWinnings, lowestPoint, greatestDrop, longestBreakEven;
        /// <summary>
        /// Empty until bankrolls are set, so the bust loops in simulate do nothing.
        /// </summary>
        double[] bankrolls = new double[0];
        /// <summary>
        /// Indexed [bankroll, run]; holds the game of first bust.
        /// </summary>
        int[,] busted;
        double overallMaxWon, overallMinWon;
        Regex buyinRegex = new Regex(@"\d+(\.\d+)?");
        Dictionary<string, string> settings = new Dictionary<string, string>();
        double rake, totalRakeback, rakebackPerGame, rakebackPerInterval, bonusPerGame, bonusPerInterval, totalBonus, EV;
        /// <summary>
        /// Starts at 1 because simulate takes j % rakebackInterval, and 0 would throw
        /// DivideByZeroException.
        /// </summary>
        int rakebackInterval = 1;
        int bonusInterval = 1;
        double ChipsCPG, ChipsStdDev;
        double roi0point1, roi1, roi2point5, roi5, roi10, roi20, roi30, roi40, roi50, roi60, roi70, roi80, roi90, roi95, roi97point5, roi99, roi99point9;
        double drop0, drop0point1, drop1, drop2point5, drop5, drop10, drop20, drop30, drop40, drop50, drop60, drop70, drop80, drop90, drop95, drop97point5, drop99, drop99point9;
        double ds0, ds0point1, ds1, ds2point5, ds5, ds10, ds20, ds30, ds40, ds50, ds60, ds70, ds80, ds90, ds95, ds97point5, ds99, ds99point9;
        double be0, be0point1, be1, be2point5, be5, be10, be20, be30, be40, be50, be60, be70, be80, be90, be95, be97point5, be99, be99point9;

        public ralnodexForm()
        {
            InitializeComponent();
            setTotalDist();
            payoutsComboBox.SelectedIndex = 0;
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// While finishDistCheckBox is checked, every tier takes the overall 1st, 2nd and 3rd place
        /// rates; unchecked, the tiers keep what was typed into them.
        /// </summary>
        private void finishDistCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Copies each overall rate into all ten tier boxes for that place.
            if (finishDistCheckBox.Checked)
            {
                foreach (TextBox t in new TextBox[] { finishDist1TextBox1, finishDist1TextBox2, finishDist1TextBox3, finishDist1TextBox4, finishDist1TextBox5, finishDist1TextBox6, finishDist1TextBox7, finishDist1TextBox8, finishDist1TextBox9, finishDist1TextBox10 })
                    t.Text = dist1TextBox.Text;
                foreach (TextBox t in new TextBox[] { finishDist2TextBox1, finishDist2TextBox2, finishDist2TextBox3, finishDist2TextBox4, finishDist2TextBox5, finishDist2TextBox6, finishDist2TextBox7, finishDist2TextBox8, finishDist2TextBox9, finishDist2TextBox10 })
                    t.Text = dist2TextBox.Text;
                foreach (TextBox t in new TextBox[] { finishDist3TextBox1, finishDist3TextBox2, finishDist3TextBox3, finishDist3TextBox4, finishDist3TextBox5, finishDist3TextBox6, finishDist3TextBox7, finishDist3TextBox8, finishDist3TextBox9, finishDist3TextBox10 })
                    t.Text = dist3TextBox.Text;
            }
            // ROI is recomputed whether or not the box is checked.
            calcROI();
        }

        /// <summary>
        /// Opens the "Win rate from chips" dialog on the chips per game from the chip box, and
        /// writes the first-place rate it gives into dist1TextBox, in percent.
        /// </summary>
        private void buttonWinRate_Click(object sender, EventArgs e)
        {
            double chipsPerGame;
            // A failed parse leaves chipsPerGame at 0.
            double.TryParse(textBoxChipsCPG.Text, out chipsPerGame);
            WinRateFromChips dialog = new WinRateFromChips(chipsPerGame);
            dialog.ShowDialog(this);
            if (dialog.winRateOK && dialog.valid)
            {
                // A total over several games is turned into a per-game figure.
                double chips = dialog.perGame ? dialog.chips : dialog.chips / dialog.games;
                // Share of all chips in play, in percent: start stack 1500, +300 chips, 10 players
                // gives 100*1800/15000 = 12.
                dist1TextBox.Text = (100 * (dialog.startStack + chips) / (dialog.players * dialog.startStack)).ToString();
            }
            dialog.Dispose();
        }

        // Brings the bottom of a scrolling panel into view.
        private void ScrollToBottom(Panel panel)
        {
            // Layout comes first so DisplayRectangle reflects the current contents.
            panel.PerformLayout();
            panel.AutoScrollPosition = new Point(0, panel.DisplayRectangle.Height);
        }

        /// <summary>
        /// Plays this thread's share of the runs, recording final result, lowest point, worst drop,
        /// longest stretch without a new high and bust games.
        /// </summary>
        public void simulate(int id)
        {
            // Per-game points are stored only when a graph is wanted and polyY has been allocated.
            bool rangeSim = ((textOnlyCheckBox.Checked == false) && polyY != null);
            double currentWinnings = 0;
            double lowestPointReached = 0;
            double highestPointReached = 0;
            double greatestDropFromMax = 0;
            int lastHighGame = 0;
            int[] bustedTimes = new int[bankrolls.Length];
            double longestBreakEvenSoFar = 0;
            // Seeded from a new Guid so threads started together get different sequences.
            Random rand = new Random(Guid.NewGuid().GetHashCode());
            RandomGaussian r = new RandomGaussian();
            double randNum = 0;
            // With 10 runs and 4 threads: id 0 gets 0..2, id 1 gets 3..4, id 2 gets 5..7, id 3
            // gets 8..9, with no gaps or overlaps.
            int startSimNum = (int)Math.Ceiling((double)id * numSims / numCPU);
            int endSimNum = (int)Math.Ceiling(((double)id + 1) * numSims / numCPU - 1);

            // With more threads than runs, id 0 plays every run and the other threads return at
            // once.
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
                // Counts a run as it starts; this serves as the progress figure.
                completed[id]++;

                currentWinnings = 0;
                lowestPointReached = 0;
                highestPointReached = 0;
                greatestDropFromMax = 0;
                lastHighGame = 0;
                longestBreakEvenSoFar = 0;

                if (checkBoxBustCharts.Checked)
                {
                    for (int j = 0; j < bankrolls.Length; j++)
                    {
                        // numGames + 2 is a sentinel above any game number and means never busted.
                        bustedTimes[j] = numGames + 2;
                    }
                }

                // Games are numbered from 1, so column 0 of polyY is never written here.
                for (int j = 1; j <= numGames; j++)
                {
                    if (graphMode == SimMode.Standard)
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

                        // Pays the first place k with finish[k] at or above the draw; if none
                        // qualifies, the game pays nothing.
                        for (int k = 0; k < places; k++)
                        {
                            if (finish[k] >= randNum)
                            {
                                currentWinnings += effectivePrize[k];
                                finishDistCounts[id, k]++;
                                break;
                            }
                        }

                        // Every game costs one unit, taken after any prize, rakeback or bonus is
                        // added.
                        currentWinnings--;
                    }
                    else
                    {
                        // Chip runs apply no rakeback, bonus or finish counts.
                        currentWinnings += r.NextGaussian(ChipsCPG, ChipsStdDev);
                    }

                    if (rangeSim == true)
                    {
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
                        // A new high resets both the drop and the break-even measures.
                        highestPointReached = currentWinnings;
                        // The stretch without a new high is measured from this game.
                        lastHighGame = j;
                    }
                    else
                    {
                        // Drop from the peak: a high of 12 and current winnings of 5 give a drop
                        // of 7.
                        if (highestPointReached - currentWinnings > greatestDropFromMax)
                        {
                            greatestDropFromMax = highestPointReached - currentWinnings;
                        }
                        // A high at game 40 and the current game at 100 give a stretch of 60. A
                        // run that never rises above 0 measures from game 0.
                        if (j - lastHighGame > longestBreakEvenSoFar)
                        {
                            longestBreakEvenSoFar = j - lastHighGame;
                        }
                    }

                    // Busts are checked only when a new low is reached, since a bust depends only
                    // on the lowest point.
                    if (currentWinnings < lowestPointReached)
                    {
                        lowestPointReached = currentWinnings;

                        if (checkBoxBustCharts.Checked)
                        {
                            for (int k = 0; k < bankrolls.Length; k++)
                            {
                                // Records only the first bust: for bankroll 50, reaching -50.5 at
                                // game 300 stores 300. The test is strict, so a low of exactly -50
                                // is not a bust.
                                if (numGames < bustedTimes[k] && lowestPointReached < -bankrolls[k])
                                {
                                    bustedTimes[k] = j;
                                }
                            }
                        }
                    }
                }
                // Each thread writes only the indexes in its own range.
                finalWinnings[i] = currentWinnings;
                lowestPoint[i] = lowestPointReached;
                greatestDrop[i] = greatestDropFromMax;
                longestBreakEven[i] = longestBreakEvenSoFar;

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
            // Remembers the unit choice so a chip run can put it back afterwards.
            bool oldval = dollarRadioButton.Checked;

            if (graphMode == SimMode.Chip)
            {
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
                // Chip results are produced with buy-in units selected.
                buyinRadioButton.Checked = true;
            }

            runButton_Click(sender, e);

            if (graphMode == SimMode.Chip)
            {
                // Sets the dollar button back to its earlier value. If it was unchecked, buy-in
                // stays selected.
                dollarRadioButton.Checked = oldval;
            }
        }
    }
}
