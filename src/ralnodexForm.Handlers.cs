/*
 * Event handlers for the simulator form: writing the current inputs to a settings file, checking
 * the ten three-place prize rows, reacting to edits, starting runs, limiting the thread count,
 * switching chip mode and saving the graph as a PNG. Prize and player edits first mark the payout
 * structure as "Custom", then recolour the prize rows and call calcROI (and calcRake for players).
 * The handlers share form fields with the rest of the class: graphMode decides how the run buttons
 * behave, ChipsCPG and ChipsStdDev are filled just before a chip run, and numCPU and lineDensity
 * are set here for the simulation and drawing code to read.
 */
using System;
using System.Diagnostics;

using System.IO;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        /// <summary>
        /// Writes every setting to the chosen file as plain text: a bracketed header, then one
        /// "Key=Value" line per setting in a fixed order, then a "[Notes]" section. The key names
        /// and their order make up the file layout, so renaming a key changes what a later reader
        /// finds.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            DialogResult r;
            // Nothing is written unless the dialog returns OK; cancelling leaves any existing file
            // untouched.
            r = saveSettingsFileDialog.ShowDialog();

            if (r == DialogResult.OK)
            {
                string fname = saveSettingsFileDialog.FileName;
                // The StreamWriter(path) constructor creates the file or overwrites an existing
                // one at that path.
                StreamWriter sw = new StreamWriter(fname);

                // The header line comes before any key, so a reader can recognise the file type
                // from its first line.
                sw.WriteLine("[LanvoTo Simulation Settings]");

                // Text box contents are written exactly as typed, with no parsing, so an invalid
                // number is saved and will come back just as invalid.
                sw.WriteLine("Simulations" + "=" + numSimsTextBox.Text);
                sw.WriteLine("Games"       + "=" + numGamesTextBox.Text);
                sw.WriteLine("Players"     + "=" + playersTextBox.Text);

                // Three separate finish-distribution fields, one each for 1st, 2nd and 3rd place,
                // kept apart from the ten per-row finish distributions written further down.
                sw.WriteLine("PlayerFinishDistribution(1st)" + "=" + dist1TextBox.Text);
                sw.WriteLine("PlayerFinishDistribution(2nd)" + "=" + dist2TextBox.Text);
                sw.WriteLine("PlayerFinishDistribution(3rd)" + "=" + dist3TextBox.Text);

                // Ten rows, numbered 1 to 10. The row number in each key matches the numeric
                // suffix of its text box, for example Frequency3 comes from freqTextBox3.
                sw.WriteLine("Frequency1" + "=" + freqTextBox1.Text);
                sw.WriteLine("Frequency2" + "=" + freqTextBox2.Text);
                sw.WriteLine("Frequency3" + "=" + freqTextBox3.Text);
                sw.WriteLine("Frequency4" + "=" + freqTextBox4.Text);
                sw.WriteLine("Frequency5" + "=" + freqTextBox5.Text);
                sw.WriteLine("Frequency6" + "=" + freqTextBox6.Text);
                sw.WriteLine("Frequency7" + "=" + freqTextBox7.Text);
                sw.WriteLine("Frequency8" + "=" + freqTextBox8.Text);
                sw.WriteLine("Frequency9" + "=" + freqTextBox9.Text);
                sw.WriteLine("Frequency10" + "=" + freqTextBox10.Text);

                // The buy-in multipliers use the same 1 to 10 row numbering as the frequencies, so
                // key N of each group describes the same row.
                sw.WriteLine("BuyinMultiplier1" + "=" + multTextBox1.Text);
                sw.WriteLine("BuyinMultiplier2" + "=" + multTextBox2.Text);
                sw.WriteLine("BuyinMultiplier3" + "=" + multTextBox3.Text);
                sw.WriteLine("BuyinMultiplier4" + "=" + multTextBox4.Text);
                sw.WriteLine("BuyinMultiplier5" + "=" + multTextBox5.Text);
                sw.WriteLine("BuyinMultiplier6" + "=" + multTextBox6.Text);
                sw.WriteLine("BuyinMultiplier7" + "=" + multTextBox7.Text);
                sw.WriteLine("BuyinMultiplier8" + "=" + multTextBox8.Text);
                sw.WriteLine("BuyinMultiplier9" + "=" + multTextBox9.Text);
                sw.WriteLine("BuyinMultiplier10" + "=" + multTextBox10.Text);

                // Each prize row has three places. For example, PrizePool2(3rd) holds
                // prizeDist3TextBox2, so the digit after "prizeDist" is the place and the trailing
                // digit is the row.
                sw.WriteLine("PrizePool1(1st)" + "=" + prizeDist1TextBox1.Text);
                sw.WriteLine("PrizePool1(2nd)" + "=" + prizeDist2TextBox1.Text);
                sw.WriteLine("PrizePool1(3rd)" + "=" + prizeDist3TextBox1.Text);

                sw.WriteLine("PrizePool2(1st)" + "=" + prizeDist1TextBox2.Text);
                sw.WriteLine("PrizePool2(2nd)" + "=" + prizeDist2TextBox2.Text);
                sw.WriteLine("PrizePool2(3rd)" + "=" + prizeDist3TextBox2.Text);

                sw.WriteLine("PrizePool3(1st)" + "=" + prizeDist1TextBox3.Text);
                sw.WriteLine("PrizePool3(2nd)" + "=" + prizeDist2TextBox3.Text);
                sw.WriteLine("PrizePool3(3rd)" + "=" + prizeDist3TextBox3.Text);

                sw.WriteLine("PrizePool4(1st)" + "=" + prizeDist1TextBox4.Text);
                sw.WriteLine("PrizePool4(2nd)" + "=" + prizeDist2TextBox4.Text);
                sw.WriteLine("PrizePool4(3rd)" + "=" + prizeDist3TextBox4.Text);

                sw.WriteLine("PrizePool5(1st)" + "=" + prizeDist1TextBox5.Text);
                sw.WriteLine("PrizePool5(2nd)" + "=" + prizeDist2TextBox5.Text);
                sw.WriteLine("PrizePool5(3rd)" + "=" + prizeDist3TextBox5.Text);

                sw.WriteLine("PrizePool6(1st)" + "=" + prizeDist1TextBox6.Text);
                sw.WriteLine("PrizePool6(2nd)" + "=" + prizeDist2TextBox6.Text);
                sw.WriteLine("PrizePool6(3rd)" + "=" + prizeDist3TextBox6.Text);

                sw.WriteLine("PrizePool7(1st)" + "=" + prizeDist1TextBox7.Text);
                sw.WriteLine("PrizePool7(2nd)" + "=" + prizeDist2TextBox7.Text);
                sw.WriteLine("PrizePool7(3rd)" + "=" + prizeDist3TextBox7.Text);

                sw.WriteLine("PrizePool8(1st)" + "=" + prizeDist1TextBox8.Text);
                sw.WriteLine("PrizePool8(2nd)" + "=" + prizeDist2TextBox8.Text);
                sw.WriteLine("PrizePool8(3rd)" + "=" + prizeDist3TextBox8.Text);

                sw.WriteLine("PrizePool9(1st)" + "=" + prizeDist1TextBox9.Text);
                sw.WriteLine("PrizePool9(2nd)" + "=" + prizeDist2TextBox9.Text);
                sw.WriteLine("PrizePool9(3rd)" + "=" + prizeDist3TextBox9.Text);

                sw.WriteLine("PrizePool10(1st)" + "=" + prizeDist1TextBox10.Text);
                sw.WriteLine("PrizePool10(2nd)" + "=" + prizeDist2TextBox10.Text);
                sw.WriteLine("PrizePool10(3rd)" + "=" + prizeDist3TextBox10.Text);

                // The per-row finish distributions follow the prize pools' naming:
                // FinishDistN(place) comes from finishDist{place}TextBox{N}.
                sw.WriteLine("PlayerFinishDist1(1st)" + "=" + finishDist1TextBox1.Text);
                sw.WriteLine("PlayerFinishDist1(2nd)" + "=" + finishDist2TextBox1.Text);
                sw.WriteLine("PlayerFinishDist1(3rd)" + "=" + finishDist3TextBox1.Text);

                sw.WriteLine("PlayerFinishDist2(1st)" + "=" + finishDist1TextBox2.Text);
                sw.WriteLine("PlayerFinishDist2(2nd)" + "=" + finishDist2TextBox2.Text);
                sw.WriteLine("PlayerFinishDist2(3rd)" + "=" + finishDist3TextBox2.Text);

                sw.WriteLine("PlayerFinishDist3(1st)" + "=" + finishDist1TextBox3.Text);
                sw.WriteLine("PlayerFinishDist3(2nd)" + "=" + finishDist2TextBox3.Text);
                sw.WriteLine("PlayerFinishDist3(3rd)" + "=" + finishDist3TextBox3.Text);

                sw.WriteLine("PlayerFinishDist4(1st)" + "=" + finishDist1TextBox4.Text);
                sw.WriteLine("PlayerFinishDist4(2nd)" + "=" + finishDist2TextBox4.Text);
                sw.WriteLine("PlayerFinishDist4(3rd)" + "=" + finishDist3TextBox4.Text);

                sw.WriteLine("PlayerFinishDist5(1st)" + "=" + finishDist1TextBox5.Text);
                sw.WriteLine("PlayerFinishDist5(2nd)" + "=" + finishDist2TextBox5.Text);
                sw.WriteLine("PlayerFinishDist5(3rd)" + "=" + finishDist3TextBox5.Text);

                sw.WriteLine("PlayerFinishDist6(1st)" + "=" + finishDist1TextBox6.Text);
                sw.WriteLine("PlayerFinishDist6(2nd)" + "=" + finishDist2TextBox6.Text);
                sw.WriteLine("PlayerFinishDist6(3rd)" + "=" + finishDist3TextBox6.Text);

                sw.WriteLine("PlayerFinishDist7(1st)" + "=" + finishDist1TextBox7.Text);
                sw.WriteLine("PlayerFinishDist7(2nd)" + "=" + finishDist2TextBox7.Text);
                sw.WriteLine("PlayerFinishDist7(3rd)" + "=" + finishDist3TextBox7.Text);

                sw.WriteLine("PlayerFinishDist8(1st)" + "=" + finishDist1TextBox8.Text);
                sw.WriteLine("PlayerFinishDist8(2nd)" + "=" + finishDist2TextBox8.Text);
                sw.WriteLine("PlayerFinishDist8(3rd)" + "=" + finishDist3TextBox8.Text);

                sw.WriteLine("PlayerFinishDist9(1st)" + "=" + finishDist1TextBox9.Text);
                sw.WriteLine("PlayerFinishDist9(2nd)" + "=" + finishDist2TextBox9.Text);
                sw.WriteLine("PlayerFinishDist9(3rd)" + "=" + finishDist3TextBox9.Text);

                sw.WriteLine("PlayerFinishDist10(1st)" + "=" + finishDist1TextBox10.Text);
                sw.WriteLine("PlayerFinishDist10(2nd)" + "=" + finishDist2TextBox10.Text);
                sw.WriteLine("PlayerFinishDist10(3rd)" + "=" + finishDist3TextBox10.Text);

                // OutOf is taken from the frequency base box, which appears to be the common base
                // for the ten frequency rows.
                sw.WriteLine("OutOf" + "=" + freqBaseTextBox.Text);

                // Rakeback and bonus amounts are each saved with their own interval value straight
                // after them.
                sw.WriteLine("Rakeback" + "=" + rakebackTextBox.Text);
                sw.WriteLine("RakebackInterval" + "=" + rakebackIntervalTextBox.Text);

                sw.WriteLine("Bonus/Award" + "=" + bonusTextBox.Text);
                     sw.WriteLine("BonusInterval" + "=" + bonusIntervalTextBox.Text);

                // Check box states are written with bool.ToString(), so every value in this block
                // is "True" or "False".
                sw.WriteLine("ShowTick99" + "=" + tick99CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick97.5" + "=" + tick97point5CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick95" + "=" + tick95CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick90" + "=" + tick90CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick80" + "=" + tick80CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick70" + "=" + tick70CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick60"   + "=" + tick60CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick50"   + "=" + tick50CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick40"   + "=" + tick40CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick30"   + "=" + tick30CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick20"   + "=" + tick20CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick10"   + "=" + tick10CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick5"    + "=" + tick5CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick2.5"  + "=" + tick2point5CheckBox.Checked.ToString());
                sw.WriteLine("ShowTick1"    + "=" + tick1CheckBox.Checked.ToString());
                
                
                // Only eight trace switches exist, running from 99 down to 50, while the tick
                // switches above run down to 1.
                sw.WriteLine("Show99Trace" + "=" + trace99CheckBox.Checked.ToString());
                sw.WriteLine("Show97.5Trace" + "=" + trace97point5CheckBox.Checked.ToString());
                sw.WriteLine("Show95Trace" + "=" + trace95CheckBox.Checked.ToString());
                sw.WriteLine("Show90Trace" + "=" + trace90CheckBox.Checked.ToString());
                sw.WriteLine("Show80Trace" + "=" + trace80CheckBox.Checked.ToString());
                sw.WriteLine("Show70Trace" + "=" + trace70CheckBox.Checked.ToString());
                sw.WriteLine("Show60Trace"  + "=" + trace60CheckBox.Checked.ToString());
                sw.WriteLine("Show50Trace"  + "=" + trace50CheckBox.Checked.ToString());
              
               
                
                // Display options; the buy-in and dollar radio buttons are saved as two separate
                // booleans and not as one choice.
                sw.WriteLine("TextOnly"        + "=" + textOnlyCheckBox.Checked.ToString());
                sw.WriteLine("ShowEV"          + "=" + EVCheckBox.Checked.ToString());
                sw.WriteLine("ShowRakeback"    + "=" + rakebackCheckBox.Checked.ToString());
                sw.WriteLine("ShowFTP"         + "=" + showFTPCheckBox.Checked.ToString());
                sw.WriteLine("ShowVPP"         + "=" + showVPPCheckBox.Checked.ToString());
                sw.WriteLine("ShowBuyins"      + "=" + buyinRadioButton.Checked.ToString());
                sw.WriteLine("ShowDollars"     + "=" + dollarRadioButton.Checked.ToString());
                sw.WriteLine("BuyinAmount"     + "=" + buyinTextBox.Text);
                // The payout combo's display text is saved, which is "Custom" whenever a prize or
                // player box has been edited.
                sw.WriteLine("PayoutStructure" + "=" + payoutsComboBox.Text);

                // NumericUpDown.Value is a decimal, so this is written as its decimal string, for
                // example "4".
                sw.WriteLine("NumberThreads" + "=" + numericUpDownThreads.Value.ToString());

                sw.WriteLine("GraphHeight"    + "=" + textBoxGraphHeight.Text);

                // Notes come last because they can span several lines. Every line after "[Notes]"
                // belongs to the notes text.
                sw.WriteLine("[Notes]");
                sw.WriteLine(notesTextBox.Text);
          
                
                // Close flushes the buffered text to disk. Without it the end of the file could be
                // missing.
                sw.Close();
            }
        }
        /// <summary>
        /// Recolours the ten prize rows. A row turns red when its three place percentages plus the
        /// bounty percentage are not within 0.001 of 100, and it goes back to white when they are.
        /// Example: 50 + 30 + 20 + 0 bounty = 100 stays white, while 50 + 30 + 19.9 = 99.9 is below
        /// 99.999 and turns red.
        /// </summary>
        private void checkPrizeDist()
        {
            // Thirty slots, three per row: row r (counting from 1) uses vals[3r-3], vals[3r-2] and
            // vals[3r-1].
            double[] vals = new double[30];
            double bounty = 0;
            // When parsing fails, TryParse stores 0, so an empty or unreadable bounty box counts
            // as no bounty.
            Double.TryParse(textBoxBounty.Text, out bounty);

            // Any place box that cannot be parsed also counts as 0, so a half-typed value such as
            // "-" usually makes its row red instead of throwing an error.
            Double.TryParse(prizeDist1TextBox1.Text, out vals[0]);
            Double.TryParse(prizeDist2TextBox1.Text, out vals[1]);
            Double.TryParse(prizeDist3TextBox1.Text, out vals[2]);

            Double.TryParse(prizeDist1TextBox2.Text, out vals[3]);
            Double.TryParse(prizeDist2TextBox2.Text, out vals[4]);
            Double.TryParse(prizeDist3TextBox2.Text, out vals[5]);

            Double.TryParse(prizeDist1TextBox3.Text, out vals[6]);
            Double.TryParse(prizeDist2TextBox3.Text, out vals[7]);
            Double.TryParse(prizeDist3TextBox3.Text, out vals[8]);

            Double.TryParse(prizeDist1TextBox4.Text, out vals[9]);
            Double.TryParse(prizeDist2TextBox4.Text, out vals[10]);
            Double.TryParse(prizeDist3TextBox4.Text, out vals[11]);

            Double.TryParse(prizeDist1TextBox5.Text, out vals[12]);
            Double.TryParse(prizeDist2TextBox5.Text, out vals[13]);
            Double.TryParse(prizeDist3TextBox5.Text, out vals[14]);

            Double.TryParse(prizeDist1TextBox6.Text, out vals[15]);
            Double.TryParse(prizeDist2TextBox6.Text, out vals[16]);
            Double.TryParse(prizeDist3TextBox6.Text, out vals[17]);

            Double.TryParse(prizeDist1TextBox7.Text, out vals[18]);
            Double.TryParse(prizeDist2TextBox7.Text, out vals[19]);
            Double.TryParse(prizeDist3TextBox7.Text, out vals[20]);

            Double.TryParse(prizeDist1TextBox8.Text, out vals[21]);
            Double.TryParse(prizeDist2TextBox8.Text, out vals[22]);
            Double.TryParse(prizeDist3TextBox8.Text, out vals[23]);

            Double.TryParse(prizeDist1TextBox9.Text, out vals[24]);
            Double.TryParse(prizeDist2TextBox9.Text, out vals[25]);
            Double.TryParse(prizeDist3TextBox9.Text, out vals[26]);

            Double.TryParse(prizeDist1TextBox10.Text, out vals[27]);
            Double.TryParse(prizeDist2TextBox10.Text, out vals[28]);
            Double.TryParse(prizeDist3TextBox10.Text, out vals[29]);

            // This tolerance absorbs floating-point rounding. Entries such as 33.333 + 33.333 +
            // 33.334 sum to 100 within 0.001 and pass.
            double accuracy = 0.001;


            // Each row is reset to white before it is tested, so a row that has been corrected
            // loses the red it got from an earlier check.
            prizeDist1TextBox1.BackColor = Color.White;
            prizeDist2TextBox1.BackColor = Color.White;
            prizeDist3TextBox1.BackColor = Color.White;
            // The same bounty is added to every row, so a non-zero bounty lowers the total that
            // the three places must reach in every row at once.
            if (vals[0] + vals[1] + vals[2] + bounty < 100 - accuracy ||
                vals[0] + vals[1] + vals[2] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox1.BackColor = Color.Red;
                prizeDist2TextBox1.BackColor = Color.Red;
                prizeDist3TextBox1.BackColor = Color.Red;
            }

            prizeDist1TextBox2.BackColor = Color.White;
            prizeDist2TextBox2.BackColor = Color.White;
            prizeDist3TextBox2.BackColor = Color.White;
            if (vals[3] + vals[4] + vals[5] + bounty < 100 - accuracy ||
                vals[3] + vals[4] + vals[5] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox2.BackColor = Color.Red;
                prizeDist2TextBox2.BackColor = Color.Red;
                prizeDist3TextBox2.BackColor = Color.Red;
            }

            prizeDist1TextBox3.BackColor = Color.White;
            prizeDist2TextBox3.BackColor = Color.White;
            prizeDist3TextBox3.BackColor = Color.White;
            if (vals[6] + vals[7] + vals[8] + bounty < 100 - accuracy ||
                vals[6] + vals[7] + vals[8] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox3.BackColor = Color.Red;
                prizeDist2TextBox3.BackColor = Color.Red;
                prizeDist3TextBox3.BackColor = Color.Red;
            }

            prizeDist1TextBox4.BackColor = Color.White;
            prizeDist2TextBox4.BackColor = Color.White;
            prizeDist3TextBox4.BackColor = Color.White;
            if (vals[9] + vals[10] + vals[11] + bounty < 100 - accuracy ||
                vals[9] + vals[10] + vals[11] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox4.BackColor = Color.Red;
                prizeDist2TextBox4.BackColor = Color.Red;
                prizeDist3TextBox4.BackColor = Color.Red;
            }

            prizeDist1TextBox5.BackColor = Color.White;
            prizeDist2TextBox5.BackColor = Color.White;
            prizeDist3TextBox5.BackColor = Color.White;
            if (vals[12] + vals[13] + vals[14] + bounty < 100 - accuracy ||
                vals[12] + vals[13] + vals[14] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox5.BackColor = Color.Red;
                prizeDist2TextBox5.BackColor = Color.Red;
                prizeDist3TextBox5.BackColor = Color.Red;
            }
            

            prizeDist1TextBox6.BackColor = Color.White;
            prizeDist2TextBox6.BackColor = Color.White;
            prizeDist3TextBox6.BackColor = Color.White;
            if (vals[15] + vals[16] + vals[17] + bounty < 100 - accuracy ||
                vals[15] + vals[16] + vals[17] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox6.BackColor = Color.Red;
                prizeDist2TextBox6.BackColor = Color.Red;
                prizeDist3TextBox6.BackColor = Color.Red;
            }
            

            prizeDist1TextBox7.BackColor = Color.White;
            prizeDist2TextBox7.BackColor = Color.White;
            prizeDist3TextBox7.BackColor = Color.White;
            if (vals[18] + vals[19] + vals[20] + bounty < 100 - accuracy ||
                vals[18] + vals[19] + vals[20] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox7.BackColor = Color.Red;
                prizeDist2TextBox7.BackColor = Color.Red;
                prizeDist3TextBox7.BackColor = Color.Red;
            }

            prizeDist1TextBox8.BackColor = Color.White;
            prizeDist2TextBox8.BackColor = Color.White;
            prizeDist3TextBox8.BackColor = Color.White;
            if (vals[21] + vals[22] + vals[23] + bounty < 100 - accuracy ||
                vals[21] + vals[22] + vals[23] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox8.BackColor = Color.Red;
                prizeDist2TextBox8.BackColor = Color.Red;
                prizeDist3TextBox8.BackColor = Color.Red;
            }

            prizeDist1TextBox9.BackColor = Color.White;
            prizeDist2TextBox9.BackColor = Color.White;
            prizeDist3TextBox9.BackColor = Color.White;
            if (vals[24] + vals[25] + vals[26] + bounty < 100 - accuracy ||
                vals[24] + vals[25] + vals[26] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox9.BackColor = Color.Red;
                prizeDist2TextBox9.BackColor = Color.Red;
                prizeDist3TextBox9.BackColor = Color.Red;
            }

            prizeDist1TextBox10.BackColor = Color.White;
            prizeDist2TextBox10.BackColor = Color.White;
            prizeDist3TextBox10.BackColor = Color.White;
            if (vals[27] + vals[28] + vals[29] + bounty < 100 - accuracy ||
                vals[27] + vals[28] + vals[29] + bounty > 100 + accuracy)
            {
                prizeDist1TextBox10.BackColor = Color.Red;
                prizeDist2TextBox10.BackColor = Color.Red;
                prizeDist3TextBox10.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Runs when the 1st-place box of row 1 changes, including a programmatic change. It labels
        /// the payouts as "Custom", recolours all rows and then recomputes the ROI with the new
        /// value.
        /// </summary>
        private void prizeDist1TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Setting the combo text here means that after any manual edit the payout selection no
            // longer shows a named structure.
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI(); 
        }

        private void prizeDist1TextBox2_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox3_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox4_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox5_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox6_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox7_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox8_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox9_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist1TextBox10_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }
        /// <summary>
        /// The 2nd-place handlers for rows 1 to 10 match the 1st-place ones: mark as custom,
        /// recheck every row, recompute the ROI.
        /// </summary>
        private void prizeDist2TextBox1_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox2_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox3_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox4_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox5_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox6_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox7_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox8_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox9_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist2TextBox10_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }


        /// <summary>
        /// The 3rd-place handlers follow the same three steps as the other place boxes, which keeps
        /// all thirty prize boxes consistent.
        /// </summary>
        private void prizeDist3TextBox1_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox2_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox3_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox4_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox5_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox6_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox7_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox8_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox9_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        private void prizeDist3TextBox10_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            checkPrizeDist();
            calcROI();
        }

        /// <summary>
        /// Forwards to the graph-run handler with the same sender and arguments, so this button
        /// behaves exactly like the run-graph button.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            runGraphButton_Click(sender, e);
        }

        /// <summary>
        /// Starts a run with the graph shown. Text-only is switched off for the run, and in chip
        /// mode the chip inputs are parsed into fields and the display is switched to buy-ins
        /// first; afterwards the user's earlier display choices are put back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool textOnly = textOnlyCheckBox.Checked;
            bool showDollars = dollarRadioButton.Checked;
            // The display choices are read before anything changes, because the settings below
            // overwrite them until runButton_Click returns.
            if (graphMode == SimMode.Chip)
            {
                // ChipsCPG and ChipsStdDev are form fields written directly by TryParse, and on
                // failure TryParse stores 0 in the field before the early return.
                if (!Double.TryParse(textBoxChipsCPG.Text, out ChipsCPG))
                {
                    // On a parse failure the method returns before either override is made.
                    MessageBox.Show("Invalid chips per game...");
                    return;
                }
                if (!Double.TryParse(textBoxChipsStdDev.Text, out ChipsStdDev))
                {
                    MessageBox.Show("Invalid standard deviation...");
                    return;
                }
                // Chip results are shown in buy-ins, so this radio button is selected before the
                // run starts.
                buyinRadioButton.Checked = true;
            }
            // Text-only is forced off for the run and restored from textOnly once the run returns.
            textOnlyCheckBox.Checked = false;
            runButton_Click(sender, e);
            // Restores the dollar choice that was saved before the run; this happens only in chip
            // mode, because only chip mode changed it.
            if (graphMode == SimMode.Chip)
            {
                dollarRadioButton.Checked = showDollars;
            }
            // Restoring text-only last returns the check box to the state the user left it in.
            textOnlyCheckBox.Checked = textOnly;
        }

        /// <summary>
        /// Only the text output is cleared; graph data and settings are not touched.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textOutputTextBox.Clear();
        }

        

        

        /// <summary>
        /// A change in player count affects both ROI and rake, so both are recomputed. The
        /// prize-row check is not run because the player count is not part of its sum.
        /// </summary>
        private void playersTextBox_TextChanged(object sender, EventArgs e)
        {
            payoutsComboBox.Text = "Custom";
            calcROI();
            calcRake();
        }

        /// <summary>
        /// Process.Start with a web address opens it in the default browser.
        /// </summary>
        private void logoClick(object sender, EventArgs e)
        {
            Process.Start("http://www.simulator-home.example");
        }

        /// <summary>
        /// Sets the cursor of the whole form, not of the logo panel, so it has to be reset on
        /// MouseLeave.
        /// </summary>
        private void panelLogo_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void panelLogo_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void panelLogo_MouseHover(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Makes the form a top-level window and brings it to the front as soon as it loads.
        /// </summary>
        private void ralnodexForm_Load(object sender, EventArgs e)
        {
            TopLevel = true;
            Activate();
        }

        /// <summary>
        /// Limits the thread selector to between 1 and a maximum set by the processor count, then
        /// stores the result in numCPU. With 8 processors the maximum is min(7, MAXTHREADNUM); with
        /// 4 it is 3, as long as MAXTHREADNUM is at least 3; with 3 or fewer it is 2.
        /// </summary>
        private void numericUpDownThreads_ValueChanged(object sender, EventArgs e)
        {
            int processorCount = System.Environment.ProcessorCount;
            // Machines with 3 or fewer processors still get a maximum of 2 threads.
            int maxAllowed = 2;
            // One processor is left free for the user interface, and the limit also never goes
            // above MAXTHREADNUM.
            if (processorCount > 3) maxAllowed = Math.Min((processorCount - 1), MAXTHREADNUM);
           
            decimal numThreads = numericUpDownThreads.Value;
            if (maxAllowed < numThreads)
            {
                numThreads = maxAllowed;
                // Writing Value fires this handler again with a value inside the range, and that
                // nested call sets numCPU before the outer call sets it to the same value.
                numericUpDownThreads.Value = maxAllowed;
            }
            else if (Decimal.One > numThreads)
            {
                // Values below 1 are raised to 1, so numCPU is always at least 1.
                numThreads = Decimal.One;
                numericUpDownThreads.Value = 1;
            }

            // The value has already been limited to whole numbers between 1 and maxAllowed, so the
            // conversion to int cannot overflow.
            numCPU = Convert.ToInt32(numThreads);
        }

        /// <summary>
        /// Opens a forum thread in the default browser.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://forumserver.twoplustwo.com/45/software/lanvoto-roi-variance-simulator-lottery-payout-sngs-2k-post-1468580/");
        }

        /// <summary>
        /// Maps the combo text to lineDensity, which is the reciprocal of the fraction of lines
        /// named in the label: 100% gives 1, 50% gives 2, 25% gives 4 and 10% gives 10. Any other
        /// text leaves lineDensity as it was.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The compared strings must match the combo items exactly, including the two spaces
            // before "of" in the 50%, 25% and 10% entries.
            if (comboBox1.Text == "Draw 100% of lines") lineDensity = 1;
            if (comboBox1.Text == "Draw 50%  of lines") lineDensity = 2;
            if (comboBox1.Text == "Draw 25%  of lines") lineDensity = 4;
            if (comboBox1.Text == "Draw 10%  of lines") lineDensity = 10;
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches between chip mode and standard mode. It sets graphMode, which button1_Click
        /// reads, and shows or hides the chip inputs, their panel and the caution label together.
        /// </summary>
        private void checkBoxChipMode_CheckedChanged(object sender, EventArgs e)
        {
            
            if (checkBoxChipMode.Checked == true)
            {
                checkBoxChipMode.BackColor = Color.OrangeRed;
                graphMode = SimMode.Chip;
                labelChipsCPG.Visible = true;
                labelChipsStdDev.Visible = true;
                textBoxChipsCPG.Visible = true;
                textBoxChipsStdDev.Visible = true;
                panelChips.Visible = true;
                labelCEVcaution.Visible = true;
                // Focus goes to the chips-per-game box with all of its text selected, so typing
                // replaces the old value at once.
                textBoxChipsCPG.Focus();
                textBoxChipsCPG.SelectionStart = 0;
                textBoxChipsCPG.SelectionLength = textBoxChipsCPG.Text.Length;
            }
            else
            {
                // Unchecking reverses every change made by the checked branch, so the form goes
                // back to standard mode and hides the chip inputs.
                checkBoxChipMode.BackColor = Color.Transparent;
                graphMode = SimMode.Standard;
                labelChipsCPG.Visible = false;
                labelChipsStdDev.Visible = false;
                textBoxChipsCPG.Visible = false;
                textBoxChipsStdDev.Visible = false;
                panelChips.Visible = false;
                labelCEVcaution.Visible = false;
            }
        }

        /// <summary>
        /// This handler is empty, so a bounty edit reaches checkPrizeDist only the next time a
        /// prize box changes.
        /// </summary>
        private void textBoxBounty_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxBankroll_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the graph into a new bitmap. A 20-pixel band at the top holds a caption with the
        /// game and simulation counts, and the result is saved as a PNG. Nothing is saved if the
        /// dialog is cancelled.
        /// </summary>
        private void saveGraphButton_Click(object sender, EventArgs e)
        {
            DialogResult r;
            r = saveGraphFileDialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                string path = saveGraphFileDialog.FileName;
                // The width is at least MINBITMAPSIZE, even when the picture is narrower. The extra
                // width stays white.
                int width = (Math.Max(MINBITMAPSIZE, pictureBox.Width));
                // The 20 extra pixels leave room for the caption band. A short picture box still
                // gives at least 120 pixels of graph space, for example 80 high gives a bitmap 140
                // high.
                int height = (Math.Max(120, pictureBox.Height) + 20);
                Bitmap bmp = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // The picture is drawn starting at y = 20, so it sits under the caption band
                    // instead of under the text.
                    pictureBox.DrawToBitmap(bmp, new Rectangle(0, 20, pictureBox.Width, (pictureBox.Height + 20)));
                    // The caption is drawn at (6, 5) inside the top band, using the form's font
                    // and the current numGames and numSims values.
                    g.DrawString("LanvoTo    " + numGames + " games  " + numSims + " simulations", this.Font, Brushes.Black, 6.0f, 5.0f);
                }
                // The PNG format is set explicitly, so the file is a PNG whatever extension the
                // user typed.
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();
            }
        }

      



    }
}
