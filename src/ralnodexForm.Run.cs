/*
 * Runs a batch of Monte Carlo simulations when the run button is clicked and writes a text report,
 * with an optional chart of bust rates per bankroll. The handler reads the form's payout, rakeback
 * and bonus settings and turns them into a compacted per-place probability and prize table, plus
 * cumulative thresholds, in shared fields. It then starts numCPU threads on simulate. The UI
 * thread polls each thread's completed counter every 200 ms to drive the progress bar, then joins
 * the threads. It merges the per-thread minimum, maximum and finish counts, sorts the
 * per-simulation result arrays to read percentiles, and appends a report in buyins, dollars or
 * expected chips. All inputs are written into the shared fields before any thread starts, and the
 * results are read only after every thread has been joined.
 */
using System;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;

namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        /// <summary>
        /// Runs the whole cycle synchronously on the UI thread. It returns only after every worker
        /// thread has finished and the report has been appended, or earlier if the user declines
        /// text-only output after the chart buffer could not be allocated.
        /// </summary>
        private void runButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until one of the exits below sets it back to Default. Both the
            // early return and the normal end restore it, together with tabControl1.
            Cursor = Cursors.WaitCursor;
            //get number of simultions, initiate the array, and get the bankroll(s)...
            Int32.TryParse(numSimsTextBox.Text, out numSims);
            // Each result array gets one slot per simulation and is replaced on every run, so no
            // values carry over from an earlier run. An unparsable count leaves numSims at 0 from
            // TryParse, which gives empty arrays.
            finalWinnings = new Double[numSims];
            lowestPoint = new Double[numSims];
            greatestDrop = new Double[numSims];
            longestBreakEven = new Double[numSims];
            // Each match of buyinRegex in the bankroll box is parsed as one bankroll value, in the
            // order the matches are found. Several matches give several bust curves later on.
            MatchCollection bms = buyinRegex.Matches(textBoxBankroll.Text);
            // The array is replaced only when at least one match exists. With no match, bankrolls
            // keeps whatever the last run left, and the parse loop below does nothing.
            if (bms.Count > 0)
                bankrolls = new Double[bms.Count];
            // k walks the new array in match order. Groups[0] is the whole match, and a match that
            // does not parse as a double is stored as 0 by TryParse.
            int k = 0;
            foreach (Match m in bms)
            {
                Double.TryParse(m.Groups[0].Value, out bankrolls[k++]);
            }
            // The busted array is built only when bust charts are wanted, and the chart step below
            // reads it under the same check. Its first dimension must match bankrolls.Length,
            // because that step loops over bankrolls to index it.
            if (checkBoxBustCharts.Checked)
            {
                // One bust record for each bankroll and simulation, sized by the bankrolls array,
                // which keeps the previous run's bankrolls when this run's box has no number.
                busted = new Int32[bankrolls.Length, numSims];
            }

            //get game info..
            Int32.TryParse(numGamesTextBox.Text, out numGames);
            // The chart buffer is allocated only when graphical output is wanted. Text-only runs
            // set polyY to null instead, so nothing large is held.
            if (!textOnlyCheckBox.Checked)
            {
                // numSims × (numGames + 1) floats can be very large. For example, 10,000
                // simulations of 100,000 games is about a billion floats, roughly 4 GB. A failed
                // allocation is therefore caught and turned into a question to the user instead of
                // ending the handler.
                try
                {
                    // One row per simulation, with numGames + 1 columns so that indices 0 through
                    // numGames all fit in each row.
                    polyY = new float[numSims, numGames + 1];
                }
                catch
                {
                    // Drops the reference left from the previous run, so a buffer of the old size
                    // is not kept alongside a run of the new size.
                    polyY = null;
                    if (!textOnlyCheckBox.Checked)
                    {
                        string mesg = "Not enough memory available to draw that number of simulations and games.\nContinue with text output only?";
                        string caption = "";
                        DialogResult result;
                        // Displays the MessageBox.
                        result = MessageBox.Show(mesg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        // Yes switches the form to text-only and carries on with polyY still null.
                        // No, or any other result, puts the tab control and cursor back and leaves
                        // before any thread starts or any output is written.
                        switch (result)
                        {
                            case DialogResult.Yes:
                                // Ticking the box here is visible on the form, so later runs also
                                // skip the chart buffer until the user unticks it.
                                textOnlyCheckBox.Checked = true;
                                break;
                            case DialogResult.No:
                            default:
                                // Mirrors the two restoring lines at the end of the handler,
                                // because this return skips them.
                                tabControl1.Enabled = true;
                                Cursor = Cursors.Default;
                                return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Not enough memory available for that number of simulations and games.");
                        tabControl1.Enabled = true;
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            else
            {
                // Text-only runs keep no chart buffer at all, including one left over from an
                // earlier graphical run.
                polyY = null;
            }
            // Totals from the previous run are reset before new ones are built. places is
            // recomputed from the payout table below, and the two overall extremes are merged from
            // the per-thread values after the run.
            places = 0;
            overallMaxWon = 0;
            overallMinWon = 0;
            //initialize the finish dist array to keep track of the discsrepency between WTA and 3/2/1
            Int64[] groupFinishDistCounts = new Int64[30]; //for count WTA simulations.

            // These locals use the index level × 3 + place: 30 entries for ten levels of three
            // places each. The two award arrays hold one entry per level.
            Double[] g_original_finish_dist = new Double[30];
            Double[] g_awardFreqArray = new Double[10];
            Double[] g_awardMultArray = new Double[10];
            Double[] g_distributionPrize = new Double[30];
            Double[] g_finishDist = new Double[30];
            // Per-thread extremes are zeroed for every CPU slot, so each slot starts from 0 rather
            // than from the values of the last run.
            for (int j = 0; j < numCPU; j++)
            {
                minWon[j] = 0;
                maxWon[j] = 0;
            }

            //get everything from the form
            Double freqBase, freq1, freq2, freq3, freq4, freq5, freq6, freq7, freq8, freq9, freq10,
                mult1, mult2, mult3, mult4, mult5, mult6, mult7, mult8, mult9, mult10,
                prizeDist1_1, prizeDist1_2, prizeDist1_3, prizeDist1_4, prizeDist1_5, prizeDist1_6, prizeDist1_7, prizeDist1_8, prizeDist1_9, prizeDist1_10,
                prizeDist2_1, prizeDist2_2, prizeDist2_3, prizeDist2_4, prizeDist2_5, prizeDist2_6, prizeDist2_7, prizeDist2_8, prizeDist2_9, prizeDist2_10,
                prizeDist3_1, prizeDist3_2, prizeDist3_3, prizeDist3_4, prizeDist3_5, prizeDist3_6, prizeDist3_7, prizeDist3_8, prizeDist3_9, prizeDist3_10,
                finishDist1_1, finishDist1_2, finishDist1_3, finishDist1_4, finishDist1_5, finishDist1_6, finishDist1_7, finishDist1_8, finishDist1_9, finishDist1_10,
                finishDist2_1, finishDist2_2, finishDist2_3, finishDist2_4, finishDist2_5, finishDist2_6, finishDist2_7, finishDist2_8, finishDist2_9, finishDist2_10,
                finishDist3_1, finishDist3_2, finishDist3_3, finishDist3_4, finishDist3_5, finishDist3_6, finishDist3_7, finishDist3_8, finishDist3_9, finishDist3_10;

            // Every value is read with TryParse, so an empty or non-numeric box becomes 0 instead
            // of throwing. A row left blank therefore drops out at the compaction step below.
            Double.TryParse(freqBaseTextBox.Text, out freqBase);
            Double.TryParse(freqTextBox1.Text, out freq1); Double.TryParse(freqTextBox2.Text, out freq2); Double.TryParse(freqTextBox3.Text, out freq3); Double.TryParse(freqTextBox4.Text, out freq4); Double.TryParse(freqTextBox5.Text, out freq5);
            Double.TryParse(freqTextBox6.Text, out freq6); Double.TryParse(freqTextBox7.Text, out freq7); Double.TryParse(freqTextBox8.Text, out freq8); Double.TryParse(freqTextBox9.Text, out freq9); Double.TryParse(freqTextBox10.Text, out freq10);

            // One multiplier per award level, matched by position to freq1 through freq10.
            Double.TryParse(multTextBox1.Text, out mult1); Double.TryParse(multTextBox2.Text, out mult2); Double.TryParse(multTextBox3.Text, out mult3); Double.TryParse(multTextBox4.Text, out mult4); Double.TryParse(multTextBox5.Text, out mult5);
            Double.TryParse(multTextBox6.Text, out mult6); Double.TryParse(multTextBox7.Text, out mult7); Double.TryParse(multTextBox8.Text, out mult8); Double.TryParse(multTextBox9.Text, out mult9); Double.TryParse(multTextBox10.Text, out mult10);

            // The prize and finish boxes form a 10 × 3 grid. The first number in each name picks
            // one of three columns and the second picks one of ten rows. Each line here reads all
            // three columns of one row.
            Double.TryParse(prizeDist1TextBox1.Text, out prizeDist1_1); Double.TryParse(prizeDist2TextBox1.Text, out prizeDist2_1); Double.TryParse(prizeDist3TextBox1.Text, out prizeDist3_1);
            Double.TryParse(prizeDist1TextBox2.Text, out prizeDist1_2); Double.TryParse(prizeDist2TextBox2.Text, out prizeDist2_2); Double.TryParse(prizeDist3TextBox2.Text, out prizeDist3_2);
            Double.TryParse(prizeDist1TextBox3.Text, out prizeDist1_3); Double.TryParse(prizeDist2TextBox3.Text, out prizeDist2_3); Double.TryParse(prizeDist3TextBox3.Text, out prizeDist3_3);
            Double.TryParse(prizeDist1TextBox4.Text, out prizeDist1_4); Double.TryParse(prizeDist2TextBox4.Text, out prizeDist2_4); Double.TryParse(prizeDist3TextBox4.Text, out prizeDist3_4);
            Double.TryParse(prizeDist1TextBox5.Text, out prizeDist1_5); Double.TryParse(prizeDist2TextBox5.Text, out prizeDist2_5); Double.TryParse(prizeDist3TextBox5.Text, out prizeDist3_5);
            Double.TryParse(prizeDist1TextBox6.Text, out prizeDist1_6); Double.TryParse(prizeDist2TextBox6.Text, out prizeDist2_6); Double.TryParse(prizeDist3TextBox6.Text, out prizeDist3_6);
            Double.TryParse(prizeDist1TextBox7.Text, out prizeDist1_7); Double.TryParse(prizeDist2TextBox7.Text, out prizeDist2_7); Double.TryParse(prizeDist3TextBox7.Text, out prizeDist3_7);
            Double.TryParse(prizeDist1TextBox8.Text, out prizeDist1_8); Double.TryParse(prizeDist2TextBox8.Text, out prizeDist2_8); Double.TryParse(prizeDist3TextBox8.Text, out prizeDist3_8);
            Double.TryParse(prizeDist1TextBox9.Text, out prizeDist1_9); Double.TryParse(prizeDist2TextBox9.Text, out prizeDist2_9); Double.TryParse(prizeDist3TextBox9.Text, out prizeDist3_9);
            Double.TryParse(prizeDist1TextBox10.Text, out prizeDist1_10); Double.TryParse(prizeDist2TextBox10.Text, out prizeDist2_10); Double.TryParse(prizeDist3TextBox10.Text, out prizeDist3_10);

            // Finish boxes use the same row and column layout as the prize boxes above, so the two
            // grids line up cell for cell.
            Double.TryParse(finishDist1TextBox1.Text, out finishDist1_1); Double.TryParse(finishDist2TextBox1.Text, out finishDist2_1); Double.TryParse(finishDist3TextBox1.Text, out finishDist3_1);
            Double.TryParse(finishDist1TextBox2.Text, out finishDist1_2); Double.TryParse(finishDist2TextBox2.Text, out finishDist2_2); Double.TryParse(finishDist3TextBox2.Text, out finishDist3_2);
            Double.TryParse(finishDist1TextBox3.Text, out finishDist1_3); Double.TryParse(finishDist2TextBox3.Text, out finishDist2_3); Double.TryParse(finishDist3TextBox3.Text, out finishDist3_3);
            Double.TryParse(finishDist1TextBox4.Text, out finishDist1_4); Double.TryParse(finishDist2TextBox4.Text, out finishDist2_4); Double.TryParse(finishDist3TextBox4.Text, out finishDist3_4);
            Double.TryParse(finishDist1TextBox5.Text, out finishDist1_5); Double.TryParse(finishDist2TextBox5.Text, out finishDist2_5); Double.TryParse(finishDist3TextBox5.Text, out finishDist3_5);
            Double.TryParse(finishDist1TextBox6.Text, out finishDist1_6); Double.TryParse(finishDist2TextBox6.Text, out finishDist2_6); Double.TryParse(finishDist3TextBox6.Text, out finishDist3_6);
            Double.TryParse(finishDist1TextBox7.Text, out finishDist1_7); Double.TryParse(finishDist2TextBox7.Text, out finishDist2_7); Double.TryParse(finishDist3TextBox7.Text, out finishDist3_7);
            Double.TryParse(finishDist1TextBox8.Text, out finishDist1_8); Double.TryParse(finishDist2TextBox8.Text, out finishDist2_8); Double.TryParse(finishDist3TextBox8.Text, out finishDist3_8);
            Double.TryParse(finishDist1TextBox9.Text, out finishDist1_9); Double.TryParse(finishDist2TextBox9.Text, out finishDist2_9); Double.TryParse(finishDist3TextBox9.Text, out finishDist3_9);
            Double.TryParse(finishDist1TextBox10.Text, out finishDist1_10); Double.TryParse(finishDist2TextBox10.Text, out finishDist2_10); Double.TryParse(finishDist3TextBox10.Text, out finishDist3_10);
            //convert finish distribution from percent to a number
            finishDist1_1 /= 100; finishDist2_1 /= 100; finishDist3_1 /= 100; finishDist1_2 /= 100; finishDist2_2 /= 100; finishDist3_2 /= 100; finishDist1_3 /= 100; finishDist2_3 /= 100; finishDist3_3 /= 100; finishDist1_4 /= 100; finishDist2_4 /= 100;
            // After these divisions every finishDist value is a fraction, so 25 typed in a box
            // becomes 0.25.
            finishDist3_4 /= 100; finishDist1_5 /= 100; finishDist2_5 /= 100; finishDist3_5 /= 100; finishDist1_6 /= 100; finishDist2_6 /= 100; finishDist3_6 /= 100; finishDist1_7 /= 100; finishDist2_7 /= 100; finishDist3_7 /= 100;
            finishDist1_8 /= 100; finishDist2_8 /= 100; finishDist3_8 /= 100; finishDist1_9 /= 100; finishDist2_9 /= 100; finishDist3_9 /= 100; finishDist1_10 /= 100; finishDist2_10 /= 100; finishDist3_10 /= 100;
            
            //build the final arrays for payout (this handles all possible levels of distributions...)
            g_original_finish_dist[0] = finishDist1_1; g_original_finish_dist[1] = finishDist2_1; g_original_finish_dist[2] = finishDist3_1;
            // Row r (1 to 10), column c (1 to 3) is stored at (r − 1) × 3 + (c − 1), so
            // finishDist2_4 goes to index 10. g_distributionPrize uses the same layout, so the two
            // arrays match entry for entry.
            g_original_finish_dist[3] = finishDist1_2; g_original_finish_dist[4] = finishDist2_2; g_original_finish_dist[5] = finishDist3_2;
            g_original_finish_dist[6] = finishDist1_3; g_original_finish_dist[7] = finishDist2_3; g_original_finish_dist[8] = finishDist3_3;
            g_original_finish_dist[9] = finishDist1_4; g_original_finish_dist[10] = finishDist2_4; g_original_finish_dist[11] = finishDist3_4;
            g_original_finish_dist[12] = finishDist1_5; g_original_finish_dist[13] = finishDist2_5; g_original_finish_dist[14] = finishDist3_5;
            g_original_finish_dist[15] = finishDist1_6; g_original_finish_dist[16] = finishDist2_6; g_original_finish_dist[17] = finishDist3_6;
            g_original_finish_dist[18] = finishDist1_7; g_original_finish_dist[19] = finishDist2_7; g_original_finish_dist[20] = finishDist3_7;
            g_original_finish_dist[21] = finishDist1_8; g_original_finish_dist[22] = finishDist2_8; g_original_finish_dist[23] = finishDist3_8;
            g_original_finish_dist[24] = finishDist1_9; g_original_finish_dist[25] = finishDist2_9; g_original_finish_dist[26] = finishDist3_9;
            g_original_finish_dist[27] = finishDist1_10; g_original_finish_dist[28] = finishDist2_10; g_original_finish_dist[29] = finishDist3_10;

            // Frequencies and multipliers belong to whole rows only and are stored at index r − 1.
            g_awardFreqArray[0] = freq1; g_awardFreqArray[1] = freq2; g_awardFreqArray[2] = freq3; g_awardFreqArray[3] = freq4; g_awardFreqArray[4] = freq5;
            g_awardFreqArray[5] = freq6; g_awardFreqArray[6] = freq7; g_awardFreqArray[7] = freq8; g_awardFreqArray[8] = freq9; g_awardFreqArray[9] = freq10;

            g_awardMultArray[0] = mult1; g_awardMultArray[1] = mult2; g_awardMultArray[2] = mult3; g_awardMultArray[3] = mult4; g_awardMultArray[4] = mult5;
            g_awardMultArray[5] = mult6; g_awardMultArray[6] = mult7; g_awardMultArray[7] = mult8; g_awardMultArray[8] = mult9; g_awardMultArray[9] = mult10;

            // Prize values are kept as entered here. They are divided by 100 only when
            // effectivePrize is formed below.
            g_distributionPrize[0] = prizeDist1_1; g_distributionPrize[1] = prizeDist2_1; g_distributionPrize[2] = prizeDist3_1;
            g_distributionPrize[3] = prizeDist1_2; g_distributionPrize[4] = prizeDist2_2; g_distributionPrize[5] = prizeDist3_2;
            g_distributionPrize[6] = prizeDist1_3; g_distributionPrize[7] = prizeDist2_3; g_distributionPrize[8] = prizeDist3_3;
            g_distributionPrize[9] = prizeDist1_4; g_distributionPrize[10] = prizeDist2_4; g_distributionPrize[11] = prizeDist3_4;
            g_distributionPrize[12] = prizeDist1_5; g_distributionPrize[13] = prizeDist2_5; g_distributionPrize[14] = prizeDist3_5;
            g_distributionPrize[15] = prizeDist1_6; g_distributionPrize[16] = prizeDist2_6; g_distributionPrize[17] = prizeDist3_6;
            g_distributionPrize[18] = prizeDist1_7; g_distributionPrize[19] = prizeDist2_7; g_distributionPrize[20] = prizeDist3_7;
            g_distributionPrize[21] = prizeDist1_8; g_distributionPrize[22] = prizeDist2_8; g_distributionPrize[23] = prizeDist3_8;
            g_distributionPrize[24] = prizeDist1_9; g_distributionPrize[25] = prizeDist2_9; g_distributionPrize[26] = prizeDist3_9;
            g_distributionPrize[27] = prizeDist1_10; g_distributionPrize[28] = prizeDist2_10; g_distributionPrize[29] = prizeDist3_10;

            // Each entry's chance is scaled by its row's frequency relative to freqBase, and its
            // prize by the row's multiplier, turning the ten rows into one flat table of outcomes.
            // Example: a finish of 50% (0.5) in a row with frequency 10 over a base of 100 gives
            // 0.05. A prize of 60 with multiplier 3 gives 3 × 60 / 100 = 1.8.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    g_finishDist[i * 3 + j] = g_original_finish_dist[i * 3 + j] * g_awardFreqArray[i] / freqBase; //sets up our final array containing the finish places (normalized to put in the finish dist)
                    effectivePrize[i * 3 + j] = g_awardMultArray[i] * g_distributionPrize[i * 3 + j] / 100; //fill in the prize per place
                }
            }
            //compact the finish dist and prize arrays, eliminating entries that are 0...
            int k_indx = 0;
            // Stable compaction: kept entries move down in order, so the chance and prize stay
            // paired and keep their relative order. Example: if only indices 0, 1, 2 and 5 are
            // positive in both arrays, index 5 moves to 3 and places becomes 4.
            for (int i = 0; i < 30; i++)
            {
                // An entry needs both a positive chance and a positive prize. Zero or a negative
                // value in either drops it, so every entry left below places pays something.
                if (0 < g_finishDist[i] && 0 < effectivePrize[i])
                {
                    g_finishDist[k_indx] = g_finishDist[i];
                    effectivePrize[k_indx] = effectivePrize[i];
                    k_indx++;
                }
            }
            // places bounds every later loop over these arrays: the cumulative table, the ROI sum,
            // the finish-count merge and the place table in the report.
            places = k_indx; //number of places which have a nonzero payout...
            // The tail must be cleared because compaction copies entries down without erasing
            // their old slots. Without this, duplicates and stale values would sit past places.
            for (int i = places; i < 30; i++) //clear out everything else
            {
                g_finishDist[i] = 0;
                effectivePrize[i] = 0;
            }
            
            //need to re-zero the finishdist counts in case we ran a sim previously..
            for (int i = 0; i < numCPU; i++)
            {
                // All 30 slots of each thread's row are cleared, not just the first places slots,
                // since places may be smaller than on the last run.
                for (int j = 0; j < 30; j++)
                {
                    finishDistCounts[i, j] = 0;
                }
            }
            //now build the cumulative finish array....
            finish[0] = g_finishDist[0];
            // finish[i] is the running total of chances up to entry i. It rises from finish[0] to
            // the total paying chance at finish[places − 1]. Example: 0.05, 0.03 and 0.02 give
            // 0.05, 0.08 and 0.10. With places 0 the loop is skipped and finish[0] is the cleared
            // 0.
            for (int i = 1; i < places; i++)
            {
                finish[i] = finish[i - 1] + g_finishDist[i];
            }

            //set up rakeback stuff
            Double rakebackPercent;
            // The percent becomes a fraction, so 30 becomes 0.3. Both rakeback figures are then in
            // the same unit as rake.
            Double.TryParse(rakebackTextBox.Text, out rakebackPercent);
            rakebackPercent /= 100;
            totalRakeback = rake * rakebackPercent * numGames; //assume that the rakeback percent entered is the *TOTAL* rakeback, not the VIP portion.
            // rakebackPerGame is the per-game share that goes into ROI below, while totalRakeback
            // is the same amount over the whole run.
            rakebackPerGame = rake * rakebackPercent;
            Double bonus = 0;
            int bonusCount = 0;
            Double.TryParse(bonusTextBox.Text, out bonus);
            Int32.TryParse(bonusIntervalTextBox.Text, out bonusInterval);
            // A zero, negative or unparsable interval is forced to 1 and written back to the box.
            // This keeps the integer division below from dividing by zero and shows the user the
            // value actually used.
            if (0 >= bonusInterval)
            {
                bonusInterval = 1;
                bonusIntervalTextBox.Text = "1";
            }
            // Integer division counts only whole intervals. Example: 1,000 games with an interval
            // of 300 give 3 bonuses. A bonus of 50 then gives totalBonus 150, bonusPerGame 0.15
            // and bonusPerInterval 0.15 × 300 = 45.
            bonusCount = numGames / bonusInterval; //times the bonus is given out...
            totalBonus = bonus * bonusCount;
            // Spreading the total bonus over all games puts it in the same per-game terms as
            // rakebackPerGame, so both can be added to ROI.
            bonusPerGame = totalBonus / numGames;
            bonusPerInterval = bonusPerGame * bonusInterval;
            //calculate the total EV of the tourny...
            Double ROI = -1;
            // ROI starts at −1 per game and adds each place's chance times its prize, giving
            // expected profit per game in units of the prize multiples. Example: chances 0.1 and
            // 0.1 with prizes 6 and 4 give −1 + 0.6 + 0.4 = 0.
            for (int i = 0; i < places; i++)
            {
                ROI += g_finishDist[i] * effectivePrize[i];
            }
            ROI += rakebackPerGame + bonusPerGame; //add these right in to the EV so that the ROI output says the ROI *with* rakeback/bonus added...
            // EV is the expected total over all games. Continuing the example, a rakebackPerGame
            // of 0.02 makes ROI 0.02, and 500 games give an EV of 10.
            EV = ROI * numGames;
            //begin the threads of doom!
            for (int i = 0; i < numCPU; i++)
            {
                // The loop variable is copied into ThreadNo because a C# for-loop variable is one
                // variable shared by every lambda that captures it. Capturing i directly could
                // hand several threads the same index, or numCPU itself.
                int ThreadNo = i;
                // Each thread gets its own index. The merge below reads completed, minWon, maxWon
                // and finishDistCounts by that same index.
                simThread[i] = new Thread(() => simulate(ThreadNo));
                simThread[i].Start();
            }

            int finishedSimCount = 0; //track how many are done
            // The UI thread polls here instead of blocking on Join, so it can update the progress
            // bar. The loop ends once the completion total reaches numSims, and is skipped
            // entirely when numSims is 0.
            while (finishedSimCount < numSims)
            {
                // A 200 ms pause between polls keeps this loop from spinning on a core the worker
                // threads could use.
                System.Threading.Thread.Sleep(200);
                finishedSimCount = 0;
                // With more threads than simulations, only slot 0's counter is read. Otherwise the
                // counters of all numCPU slots are summed.
                if (numCPU <= numSims)
                {
                    for (int t = 0; t < numCPU; t++)
                    {
                        finishedSimCount += completed[t]; //completed array is indexed from 0 to numCPU-1
                    }
                }
                else
                    finishedSimCount = completed[0];
                    
                // Progress is the finished share as a whole percent: 250 of 1,000 simulations
                // shows 25 on the bar and "25%" in the label.
                toolStripProgressBar1.Value = (int)Math.Round((Double)finishedSimCount / numSims * 100);
                toolStripStatusLabel1.Text = Math.Round((Double)finishedSimCount / numSims * 100) + "%";
                // Processes pending window messages so the bar and label repaint and the form
                // keeps responding while this handler holds the UI thread.
                Application.DoEvents();
            }
                // The status strip is reset for the next run. The Join loop that follows waits for
                // each thread to return, so all of their writes to the shared arrays are complete
                // before anything below reads them.
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
            //output stuff...
            for(int i=0; i<numCPU; i++)
                simThread[i].Join();//ensure that they're all finished!
            // Old series are removed on every run, so an unticked bust box leaves the chart empty
            // rather than showing the last run's curves.
            chartBusts.Series.Clear();
            if (checkBoxBustCharts.Checked)
            {
                // Series are added in bankrolls order right after Clear, so series index i belongs
                // to bankrolls[i]. Each series is named with the bankroll amount followed by "
                // buyins".
                for(int i=0; i<bankrolls.Length; i++)
                {
                    chartBusts.Series.Add(""+bankrolls[i]+" buyins");
                    chartBusts.Series[i].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                }
                // Column g holds the number of simulations busted by game g. Column 0 is never
                // filled, so counting and plotting start at game 1.
                int[,] bustCounts = new int[bankrolls.Length, numGames+1];
                //count the busts...
                for (int g = 1; g <= numGames; g++)
                {
                    // Every simulation and bankroll is checked for every game: numGames × numSims
                    // × bankrolls.Length tests in all, for example 1,000 × 10,000 × 3 = 30
                    // million.
                    for (int sim = 0; sim < numSims; sim++)
                    {
                        for (int b = 0; b < bankrolls.Length; b++)
                        {
                            //if the bankedroll busted in game g then record it.
                            if (busted[b,sim] <= g)
                            {
                                // A simulation is counted for every game from its recorded bust
                                // game onward, so each column is cumulative. A bust recorded at
                                // game 40 adds 1 to games 40 through numGames, and the curve never
                                // falls.
                                bustCounts[b, g]++;
                            }
                        }
                    }
                    for (int b = 0; b < bankrolls.Length; b++)
                    {
                        // Each point is the busted share, so 250 of 1,000 simulations plots as
                        // 0.25. One point is added per game, so point k corresponds to game k + 1.
                        chartBusts.Series[b].Points.AddY((double)bustCounts[b, g]/numSims);
                    }
                }
            }
            // With more threads than simulations, only thread 0's figures are used, matching the
            // single-counter path in the progress loop.
            if (numCPU > numSims)
            {
                overallMinWon = minWon[0];
                overallMaxWon = maxWon[0];
                for (int i = 0; i < places; i++)
                {
                    groupFinishDistCounts[i] += finishDistCounts[0, i];
                }
            }
            else
            {
                // overallMinWon and overallMaxWon start at 0, so the merged minimum is never above
                // 0 and the merged maximum never below 0.
                for (int i = 0; i < numCPU; i++)
                {
                    if (minWon[i] < overallMinWon)
                        overallMinWon = minWon[i];
                    if (maxWon[i] > overallMaxWon)
                        overallMaxWon = maxWon[i];
                }
                // Finish counts from every thread row are summed per place. Only the first places
                // columns are read, because only those hold paying entries.
                for (int j = 0; j < numCPU && j < numSims; j++)
                {
                    for (int i = 0; i < places; i++)
                    {
                        groupFinishDistCounts[i] += finishDistCounts[j, i];
                    }
                }
            }
            // When EVCheckBox is ticked, the range is widened so it includes EV as well as the
            // simulated extremes.
            if (EV > overallMaxWon && EVCheckBox.Checked)
                overallMaxWon = EV;
            if (EV < overallMinWon && EVCheckBox.Checked)
                overallMinWon = EV;
            // Sorting ascending lets each percentile below be read by index. Each array is sorted
            // on its own, so index i of one no longer belongs to the same simulation as index i of
            // another.
            Array.Sort(finalWinnings);
            Array.Sort(lowestPoint);
            Array.Sort(greatestDrop);
            Array.Sort(longestBreakEven);

            //compute summary statistcs
            Double mean_, sum_, sumsq_, variance_;
            // Two passes: the mean first, then the squared deviations from it. The variance
            // divides by numSims − 1, giving the sample variance. With one simulation, sumsq_ is 0
            // and so is the divisor, so the double division gives NaN.
            mean_ = sum_ = sumsq_ = variance_ = 0;
            for (int i = 0; i < numSims; i++)
            {
                sum_ += finalWinnings[i];
            }
            mean_ = sum_ / numSims;
            for (int i = 0; i < numSims; i++)
            {
                sumsq_ += (finalWinnings[i] - mean_) * (finalWinnings[i] - mean_);
            }
            variance_ = sumsq_ / (numSims - 1);
            // Percentile p is read at index Math.Round(p × (numSims − 1)). With 1,000 simulations,
            // 0.001 gives 0.999 → 1, 0.025 gives 24.975 → 25 and 0.999 gives 998.001 → 998.
            // Math.Round sends halves to the even neighbour, so 0.50 gives 499.5 → 500.
            roi0point1 = finalWinnings[(int)Math.Round(0.001 * (numSims - 1))];
            roi1 = finalWinnings[(int)Math.Round(0.01 * (numSims - 1))];
            roi99 = finalWinnings[(int)Math.Round(0.99 * (numSims - 1))];
            roi99point9 = finalWinnings[(int)Math.Round(0.999 * (numSims - 1))];
            roi2point5 = finalWinnings[(int)Math.Round(0.025 * (numSims - 1))];
            roi97point5 = finalWinnings[(int)Math.Round(0.975 * (numSims - 1))];
            roi5 = finalWinnings[(int)Math.Round(0.05 * (numSims - 1))];
            roi95 = finalWinnings[(int)Math.Round(0.95 * (numSims - 1))];
            roi10 = finalWinnings[(int)Math.Round(0.10 * (numSims - 1))];
            roi90 = finalWinnings[(int)Math.Round(0.90 * (numSims - 1))];
            roi20 = finalWinnings[(int)Math.Round(0.20 * (numSims - 1))];
            roi80 = finalWinnings[(int)Math.Round(0.80 * (numSims - 1))];
            roi30 = finalWinnings[(int)Math.Round(0.30 * (numSims - 1))];
            roi70 = finalWinnings[(int)Math.Round(0.70 * (numSims - 1))];
            roi40 = finalWinnings[(int)Math.Round(0.40 * (numSims - 1))];
            roi60 = finalWinnings[(int)Math.Round(0.60 * (numSims - 1))];
            roi50 = finalWinnings[(int)Math.Round(0.50 * (numSims - 1))];

            // drop0 and drop50 read the same median index. The other low-point percentiles use the
            // same indexing as the roi values above.
            drop0 = lowestPoint[(int)Math.Round(0.50 * (numSims - 1))];
            drop0point1 = lowestPoint[(int)Math.Round(0.001 * (numSims - 1))];
            drop1 = lowestPoint[(int)Math.Round(0.01 * (numSims - 1))];
            drop2point5 = lowestPoint[(int)Math.Round(0.025 * (numSims - 1))];
            drop5 = lowestPoint[(int)Math.Round(0.05 * (numSims - 1))];
            drop10 = lowestPoint[(int)Math.Round(0.10 * (numSims - 1))];
            drop20 = lowestPoint[(int)Math.Round(0.20 * (numSims - 1))];
            drop30 = lowestPoint[(int)Math.Round(0.30 * (numSims - 1))];
            drop40 = lowestPoint[(int)Math.Round(0.40 * (numSims - 1))];
            drop50 = lowestPoint[(int)Math.Round(0.50 * (numSims - 1))];
            drop60 = lowestPoint[(int)Math.Round(0.60 * (numSims - 1))];
            drop70 = lowestPoint[(int)Math.Round(0.70 * (numSims - 1))];
            drop80 = lowestPoint[(int)Math.Round(0.80 * (numSims - 1))];
            drop90 = lowestPoint[(int)Math.Round(0.90 * (numSims - 1))];
            drop95 = lowestPoint[(int)Math.Round(0.95 * (numSims - 1))];
            drop97point5 = lowestPoint[(int)Math.Round(0.975 * (numSims - 1))];
            drop99 = lowestPoint[(int)Math.Round(0.99 * (numSims - 1))];
            drop99point9 = lowestPoint[(int)Math.Round(0.999 * (numSims - 1))];

            // ds0 and ds50 both take the median of greatestDrop. The remaining entries follow the
            // shared percentile indexing.
            ds0 = greatestDrop[(int)Math.Round(0.50 * (numSims - 1))];
            ds1 = greatestDrop[(int)Math.Round(0.01 * (numSims - 1))];
            ds0point1 = greatestDrop[(int)Math.Round(0.001 * (numSims - 1))];
            ds2point5 = greatestDrop[(int)Math.Round(0.025 * (numSims - 1))];
            ds5 = greatestDrop[(int)Math.Round(0.05 * (numSims - 1))];
            ds10 = greatestDrop[(int)Math.Round(0.10 * (numSims - 1))];
            ds20 = greatestDrop[(int)Math.Round(0.20 * (numSims - 1))];
            ds30 = greatestDrop[(int)Math.Round(0.30 * (numSims - 1))];
            ds40 = greatestDrop[(int)Math.Round(0.40 * (numSims - 1))];
            ds50 = greatestDrop[(int)Math.Round(0.50 * (numSims - 1))];
            ds60 = greatestDrop[(int)Math.Round(0.60 * (numSims - 1))];
            ds70 = greatestDrop[(int)Math.Round(0.70 * (numSims - 1))];
            ds80 = greatestDrop[(int)Math.Round(0.80 * (numSims - 1))];
            ds90 = greatestDrop[(int)Math.Round(0.90 * (numSims - 1))];
            ds95 = greatestDrop[(int)Math.Round(0.95 * (numSims - 1))];
            ds97point5 = greatestDrop[(int)Math.Round(0.975 * (numSims - 1))];
            ds99 = greatestDrop[(int)Math.Round(0.99 * (numSims - 1))];
            ds99point9 = greatestDrop[(int)Math.Round(0.999 * (numSims - 1))];

            // be0 and be50 both take the median of longestBreakEven. The remaining entries follow
            // the shared percentile indexing.
            be0 = longestBreakEven[(int)Math.Round(0.50 * (numSims - 1))];
            be0point1 = longestBreakEven[(int)Math.Round(0.001 * (numSims - 1))];
            be1 = longestBreakEven[(int)Math.Round(0.01 * (numSims - 1))];
            be2point5 = longestBreakEven[(int)Math.Round(0.025 * (numSims - 1))];
            be5 = longestBreakEven[(int)Math.Round(0.05 * (numSims - 1))];
            be10 = longestBreakEven[(int)Math.Round(0.10 * (numSims - 1))];
            be20 = longestBreakEven[(int)Math.Round(0.20 * (numSims - 1))];
            be30 = longestBreakEven[(int)Math.Round(0.30 * (numSims - 1))];
            be40 = longestBreakEven[(int)Math.Round(0.40 * (numSims - 1))];
            be50 = longestBreakEven[(int)Math.Round(0.50 * (numSims - 1))];
            be60 = longestBreakEven[(int)Math.Round(0.60 * (numSims - 1))];
            be70 = longestBreakEven[(int)Math.Round(0.70 * (numSims - 1))];
            be80 = longestBreakEven[(int)Math.Round(0.80 * (numSims - 1))];
            be90 = longestBreakEven[(int)Math.Round(0.90 * (numSims - 1))];
            be95 = longestBreakEven[(int)Math.Round(0.95 * (numSims - 1))];
            be97point5 = longestBreakEven[(int)Math.Round(0.975 * (numSims - 1))];
            be99 = longestBreakEven[(int)Math.Round(0.99 * (numSims - 1))];
            be99point9 = longestBreakEven[(int)Math.Round(0.999 * (numSims - 1))];

            // The whole report is built in one string and appended once at the end, so the text
            // box receives it in a single update.
            string OutputString = "";

            //create the "Effective Finish Table...
            if(graphMode == SimMode.Standard)
            {
            // Only the standard mode gets this place table, which compares the entered chances
            // with how often the simulations actually produced each place.
            OutputString += "---------------------------------------------------------------------------------------";
            OutputString += Environment.NewLine;
            OutputString += "Effective\tSpecified\t\tSimulation";
            OutputString += Environment.NewLine;
            OutputString += "Place\tFinish Distribution\tFinish Distribution";
            OutputString += Environment.NewLine;
            Int64 cpoints = 0;
            // cpoints and totalITM collect the column totals for the ITM row printed after the
            // loop.
            Double totalITM = 0;
            
            for (int i = 0; i < places; i++)
            {
                // The simulated share is the count over all games played: 5,000 hits across 100
                // simulations of 1,000 games gives 5,000 / 100 / 1,000 × 100 = 5%. The specified
                // share is g_finishDist, so it already includes the frequency scaling, not the raw
                // box value.
                OutputString += (i + 1).ToString() + "\t" + (g_finishDist[i]*100).ToString() + "%          \t" + Math.Round((Double)groupFinishDistCounts[i] / numSims / numGames * 100, 6).ToString() + "%";
                OutputString += Environment.NewLine;
                totalITM += g_finishDist[i];
                cpoints += groupFinishDistCounts[i];

            }
            // totalITM is the same sum as finish[places − 1], printed as a percent next to the
            // simulated share of all games that paid.
            OutputString += "ITM\t" + totalITM*100 + "%          \t" + Math.Round((Double)cpoints / numSims / numGames * 100, 6).ToString() + "%";
            OutputString += Environment.NewLine;

        }

            //calculate investment...
            Double investment = 1;
            // In dollar mode, every value in buyin units is multiplied by the entered buyin.
            // Otherwise investment stays 1 and values print in buyins or chips. An unparsable
            // buyin leaves 0 from TryParse, so all dollar amounts print as 0.
            if (dollarRadioButton.Checked)
            {
                Double.TryParse(buyinTextBox.Text, out investment);
            }

            //routine summary...
            OutputString += "---------------------------------------------------------------------------------------";
            OutputString += Environment.NewLine;
            // The header gives the run size, with a note added when graphMode is Chip.
            OutputString += numSims + "  simulations of  " + numGames + "  games";
            if (graphMode == SimMode.Chip)
                OutputString += "  (EV chip mode)";
            
            OutputString += Environment.NewLine;
            if (dollarRadioButton.Checked)
            {
                // ROI is printed as a percent and EV is converted to dollars. ROI 0.02 over 500
                // games with a buyin of 10 shows 2% ($100).
                OutputString += "Expected ROI (with rakeback/bonus/award): " + Math.Round(ROI * 100, 2) + "%  ($" + Math.Round(EV * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "---------------------------------------------------------------------------------------";
                OutputString += Environment.NewLine;
                // Variance-type figures scale with the square of the unit, so they are multiplied
                // by investment twice. The mean and root mean square deviation scale linearly and
                // are multiplied once.
                if (summaryStatsCheckBox.Checked)
                {
                    OutputString += Environment.NewLine;
                    OutputString += "Mean " + Math.Round(mean_ * investment, 2);
                    OutputString += Environment.NewLine;
                    OutputString += "Sum square deviation " + Math.Round(sumsq_ * investment * investment, 2);
                    OutputString += Environment.NewLine;
                    OutputString += "Mean square deviation (Sample variance) " + Math.Round(variance_ * investment * investment, 2);
                    OutputString += Environment.NewLine;
                    OutputString += "Root mean square deviation " + Math.Round(Math.Sqrt(variance_) * investment, 2);
                    OutputString += Environment.NewLine;
                    OutputString += "---------------------------------------------------------------------------------------";
                    OutputString += Environment.NewLine;
                }
                // Each line turns a percentile of total winnings into ROI per game. A value of 50
                // over 1,000 games prints 5.00%, next to the same value times investment in
                // dollars. The n2 format keeps two decimals and adds group separators. Lines run
                // from 99.9 down to 0.1, each paired with the roi field of the same number.
                OutputString += "99.9% \thad ROI below   " + Math.Round(((roi99point9 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi99point9 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "99% \thad ROI below   " + Math.Round(((roi99 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi99 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "97.5% \thad ROI below   " + Math.Round(((roi97point5 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi97point5 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "95% \thad ROI below   " + Math.Round(((roi95 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi95 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "90% \thad ROI below   " + Math.Round(((roi90 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi90 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "80% \thad ROI below   " + Math.Round(((roi80 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi80 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "70% \thad ROI below   " + Math.Round(((roi70 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi70 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "60% \thad ROI below   " + Math.Round(((roi60 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi60 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "50% \thad ROI below   " + Math.Round(((roi50 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi50 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "40% \thad ROI below   " + Math.Round(((roi40 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi40 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "30% \thad ROI below   " + Math.Round(((roi30 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi30 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "20% \thad ROI below   " + Math.Round(((roi20 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi20 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "10% \thad ROI below   " + Math.Round(((roi10 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi10 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "  5% \thad ROI below   " + Math.Round(((roi5 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi5 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "  2.5% \thad ROI below   " + Math.Round(((roi2point5 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi2point5 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "  1% \thad ROI below   " + Math.Round(((roi1 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi1 * investment) + ")";
                OutputString += Environment.NewLine;
                OutputString += "  0.1% \thad ROI below   " + Math.Round(((roi0point1 * 100) / numGames), 2).ToString("n2") + "%" + "\t($" + Math.Round(roi0point1 * investment) + ")";

            }
            else
            {
                // Without dollar mode, the headline depends on graphMode. The standard mode shows
                // ROI and EV in buyins, while the chip mode shows ChipsCPG and ChipsStdDev rounded
                // to one decimal.
                if (graphMode == SimMode.Standard)
                {
                    OutputString += "Expected ROI (with rakeback/bonus/award): " + Math.Round(ROI * 100, 2) + "%  (" + Math.Round(EV) + " Buyins)";
                }
                else if (graphMode == SimMode.Chip)
                {
                    OutputString += "Specified EV chips per game: " + Math.Round(ChipsCPG,1) + Environment.NewLine;
                    OutputString += "Specified standard deviation: " + Math.Round(ChipsStdDev,1);
                }
                OutputString += Environment.NewLine;
                OutputString += "---------------------------------------------------------------------------------------";
                
                // Same summary statistics as the dollar branch, printed without any investment
                // scaling.
                if (summaryStatsCheckBox.Checked)
                {
                    OutputString += Environment.NewLine;
                    OutputString += "Mean " + Math.Round(mean_,2);
                    OutputString += Environment.NewLine;
                    OutputString += "Sum square deviation " + Math.Round(sumsq_,2);
                    OutputString += Environment.NewLine;
                    OutputString += "Mean square deviation (Sample variance) " + Math.Round(variance_, 2);
                    OutputString += Environment.NewLine;
                    OutputString += "Root mean square deviation " + Math.Round(Math.Sqrt(variance_), 2);
                    OutputString += Environment.NewLine;
                    OutputString += "---------------------------------------------------------------------------------------";
                }
                
                // Standard mode prints the same percentile lines as the dollar branch, with
                // unrounded buyin totals in place of dollar amounts.
                if (graphMode == SimMode.Standard)
                {
                    OutputString += Environment.NewLine;
                    OutputString += "99.9% \thad ROI below   " + Math.Round(((roi99point9 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi99point9) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "99% \thad ROI below   " + Math.Round(((roi99 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi99) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "97.5% \thad ROI below   " + Math.Round(((roi97point5 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi97point5) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "95% \thad ROI below   " + Math.Round(((roi95 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi95) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "90% \thad ROI below   " + Math.Round(((roi90 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi90) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "80% \thad ROI below   " + Math.Round(((roi80 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi80) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "70% \thad ROI below   " + Math.Round(((roi70 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi70) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "60% \thad ROI below   " + Math.Round(((roi60 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi60) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "50% \thad ROI below   " + Math.Round(((roi50 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi50) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "40% \thad ROI below   " + Math.Round(((roi40 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi40) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "30% \thad ROI below   " + Math.Round(((roi30 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi30) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "20% \thad ROI below   " + Math.Round(((roi20 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi20) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "10% \thad ROI below   " + Math.Round(((roi10 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi10) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "  5% \thad ROI below   " + Math.Round(((roi5 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi5) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "  2.5% \thad ROI below   " + Math.Round(((roi2point5 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi2point5) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "  1% \thad ROI below   " + Math.Round(((roi1 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi1) + " Buyins)";
                    OutputString += Environment.NewLine;
                    OutputString += "  0.1% \thad ROI below   " + Math.Round(((roi0point1 * 100) / numGames), 2).ToString("n2") + "%" + "\t(" + Math.Round(roi0point1) + " Buyins)";
                }
                else if (graphMode == SimMode.Chip)
                {
                    // Chip mode divides each percentile by numGames to get chips per game.
                    // Rounding to one decimal and then formatting with n2 leaves a trailing zero:
                    // 12.34 becomes 12.3 and prints as 12.30.
                    OutputString += Environment.NewLine;
                    OutputString += "99.9% \thad expected chips per game below   " + Math.Round(((roi99point9 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi99point9) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "99% \thad expected chips per game below   " + Math.Round(((roi99 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi99) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "97.5% \thad expected chips per game below   " + Math.Round(((roi97point5 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi97point5) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "95% \thad expected chips per game below   " + Math.Round(((roi95 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi95) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "90% \thad expected chips per game below   " + Math.Round(((roi90 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi90) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "80% \thad expected chips per game below   " + Math.Round(((roi80 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi80) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "70% \thad expected chips per game below   " + Math.Round(((roi70 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi70) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "60% \thad expected chips per game below   " + Math.Round(((roi60 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi60) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "50% \thad expected chips per game below   " + Math.Round(((roi50 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi50) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "40% \thad expected chips per game below   " + Math.Round(((roi40 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi40) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "30% \thad expected chips per game below   " + Math.Round(((roi30 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi30) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "20% \thad expected chips per game below   " + Math.Round(((roi20 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi20) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "10% \thad expected chips per game below   " + Math.Round(((roi10 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi10) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "5% \thad expected chips per game below   " + Math.Round(((roi5 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi5) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "2.5% \thad expected chips per game below   " + Math.Round(((roi2point5 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi2point5) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "1% \thad expected chips per game below   " + Math.Round(((roi1 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi1) + " total expected chips)";
                    OutputString += Environment.NewLine;
                    OutputString += "0.1% \thad expected chips per game below   " + Math.Round(((roi0point1 / numGames)), 1).ToString("n2") + "\t(" + Math.Round(roi0point1) + " total expected chips)";
                    OutputString += Environment.NewLine;
                }
            }
            OutputString += Environment.NewLine;
            OutputString += "---------------------------------------------------------------------------------------";
            // suffix labels the downswing and low-point lines outside dollar mode. It stays empty
            // for any graphMode other than Standard or Chip.
            string suffix = "";
            // The unit suffix follows the mode.
            if (graphMode == SimMode.Standard)
            {
                suffix = " buyins";
            }
            else if (graphMode == SimMode.Chip)
            {
                suffix = " expected chips";
            }
            OutputString += Environment.NewLine;
            // Downswing lines pair each share with the opposite end of the ascending greatestDrop
            // array. About 99.9% of the sorted values sit at or above the value at the 0.001
            // index, so ds0point1 goes with the 99.9% line.
            if (dollarRadioButton.Checked)
            {
                OutputString += "  99.9% \thad a downswing greater than   $" + Math.Round((ds0point1* investment));
                OutputString += Environment.NewLine;
                OutputString += "  99% \thad a downswing greater than   $" + Math.Round((ds1 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  97.5% \thad a downswing greater than   $" + Math.Round((ds2point5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  95% \thad a downswing greater than   $" + Math.Round((ds5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  90% \thad a downswing greater than   $" + Math.Round((ds10 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  80% \thad a downswing greater than   $" + Math.Round((ds20 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  70% \thad a downswing greater than   $" + Math.Round((ds30 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  60% \thad a downswing greater than   $" + Math.Round((ds40 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  50% \thad a downswing greater than   $" + Math.Round((ds50 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  40% \thad a downswing greater than   $" + Math.Round((ds60 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  30% \thad a downswing greater than   $" + Math.Round((ds70 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  20% \thad a downswing greater than   $" + Math.Round((ds80 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  10% \thad a downswing greater than   $" + Math.Round((ds90 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  5% \thad a downswing greater than   $" + Math.Round((ds95 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  2.5% \thad a downswing greater than   $" + Math.Round((ds97point5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  1% \thad a downswing greater than   $" + Math.Round((ds99 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  0.1% \thad a downswing greater than   $" + Math.Round((ds99point9 * investment));

            }
            else
            {
                // Same pairing as the dollar lines, unscaled and followed by the mode's unit
                // suffix.
                OutputString += "  99.9% \thad a downswing greater than   " + Math.Round((ds0point1)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  99% \thad a downswing greater than   " + Math.Round((ds1)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  97.5% \thad a downswing greater than   " + Math.Round((ds2point5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  95% \thad a downswing greater than   " + Math.Round((ds5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  90% \thad a downswing greater than   " + Math.Round((ds10)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  80% \thad a downswing greater than   " + Math.Round((ds20)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  70% \thad a downswing greater than   " + Math.Round((ds30)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  60% \thad a downswing greater than   " + Math.Round((ds40)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  50% \thad a downswing greater than   " + Math.Round((ds50)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  40% \thad a downswing greater than   " + Math.Round((ds60)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  30% \thad a downswing greater than   " + Math.Round((ds70)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  20% \thad a downswing greater than   " + Math.Round((ds80)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  10% \thad a downswing greater than   " + Math.Round((ds90)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  5% \thad a downswing greater than   " + Math.Round((ds95)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  2.5% \thad a downswing greater than   " + Math.Round((ds97point5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  1% \thad a downswing greater than   " + Math.Round((ds99)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  0.1% \thad a downswing greater than   " + Math.Round((ds99point9)) + suffix;
            }
            OutputString += Environment.NewLine;
            OutputString += "---------------------------------------------------------------------------------------";
            OutputString += Environment.NewLine;
            // Low points pair the other way round. The 99.9% line uses drop99point9, the value
            // near the top of the ascending lowestPoint array, since nearly all runs lie below it.
            if (dollarRadioButton.Checked)
            {
                OutputString += "  99.9% \thad a low point lower than   $" + Math.Round((drop99point9 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  99% \thad a low point lower than   $" + Math.Round((drop99 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  97.5% \thad a low point lower than   $" + Math.Round((drop97point5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  95% \thad a low point lower than   $" + Math.Round((drop95 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  90% \thad a low point lower than   $" + Math.Round((drop90 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  80% \thad a low point lower than   $" + Math.Round((drop80 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  70% \thad a low point lower than   $" + Math.Round((drop70 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  60% \thad a low point lower than   $" + Math.Round((drop60 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  50% \thad a low point lower than   $" + Math.Round((drop50 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  40% \thad a low point lower than   $" + Math.Round((drop40 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  30% \thad a low point lower than   $" + Math.Round((drop30 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  20% \thad a low point lower than   $" + Math.Round((drop20 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  10% \thad a low point lower than   $" + Math.Round((drop10 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  5% \thad a low point lower than   $" + Math.Round((drop5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  2.5% \thad a low point lower than   $" + Math.Round((drop2point5 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  1% \thad a low point lower than   $" + Math.Round((drop1 * investment));
                OutputString += Environment.NewLine;
                OutputString += "  0.1% \thad a low point lower than   $" + Math.Round((drop0point1 * investment));

            }
            else
            {
                // Same pairing as the dollar low-point lines, unscaled and with the unit suffix.
                OutputString += "  99.9% \thad a low point lower than   " + Math.Round((drop99point9)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  99% \thad a low point lower than   " + Math.Round((drop99)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  97.5% \thad a low point lower than   " + Math.Round((drop97point5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  95% \thad a low point lower than   " + Math.Round((drop95)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  90% \thad a low point lower than   " + Math.Round((drop90)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  80% \thad a low point lower than   " + Math.Round((drop80)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  70% \thad a low point lower than   " + Math.Round((drop70)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  60% \thad a low point lower than   " + Math.Round((drop60)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  50% \thad a low point lower than   " + Math.Round((drop50)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  40% \thad a low point lower than   " + Math.Round((drop40)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  30% \thad a low point lower than   " + Math.Round((drop30)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  20% \thad a low point lower than   " + Math.Round((drop20)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  10% \thad a low point lower than   " + Math.Round((drop10)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  5% \thad a low point lower than   " + Math.Round((drop5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  2.5% \thad a low point lower than   " + Math.Round((drop2point5)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  1% \thad a low point lower than   " + Math.Round((drop1)) + suffix;
                OutputString += Environment.NewLine;
                OutputString += "  0.1% \thad a low point lower than   " + Math.Round((drop0point1)) + suffix;
            }
            OutputString += Environment.NewLine;
            OutputString += "---------------------------------------------------------------------------------------";
            OutputString += Environment.NewLine;
            // Breakeven stretches are counts of games, so they are printed without investment or
            // suffix in every mode. They pair shares with percentiles the same way the downswing
            // lines do.
            OutputString += "  99.9% \thad a breakeven stretch longer than   " + Math.Round((be0point1)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  99% \thad a breakeven stretch longer than   " + Math.Round((be1)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  97.5% \thad a breakeven stretch longer than   " + Math.Round((be2point5)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  95% \thad a breakeven stretch longer than   " + Math.Round((be5)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  90% \thad a breakeven stretch longer than   " + Math.Round((be10)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  80% \thad a breakeven stretch longer than   " + Math.Round((be20)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  70% \thad a breakeven stretch longer than   " + Math.Round((be30)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  60% \thad a breakeven stretch longer than   " + Math.Round((be40)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  50% \thad a breakeven stretch longer than   " + Math.Round((be50)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  40% \thad a breakeven stretch longer than   " + Math.Round((be60)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  30% \thad a breakeven stretch longer than   " + Math.Round((be70)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  20% \thad a breakeven stretch longer than   " + Math.Round((be80)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  10% \thad a breakeven stretch longer than   " + Math.Round((be90)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  5% \thad a breakeven stretch longer than   " + Math.Round((be95)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  2.5% \thad a breakeven stretch longer than   " + Math.Round((be97point5)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  1% \thad a breakeven stretch longer than   " + Math.Round((be99)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "  0.1% \thad a breakeven stretch longer than   " + Math.Round((be99point9)) + " games";
            OutputString += Environment.NewLine;
            OutputString += "---------------------------------------------------------------------------------------";
            OutputString += Environment.NewLine;
            // AppendText adds to whatever the box already holds, so reports from earlier runs stay
            // above this one.
            textOutputTextBox.AppendText(OutputString);

            // Normal exit: the tab control is enabled and the default cursor comes back, as on the
            // early return after the memory question.
            tabControl1.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }
}
