/*
 * Dialog that collects expected chips, a game count, a starting stack and a player count, and
 * exposes the parsed values through public fields for the caller to read after it closes. The OK
 * handler parses every input in use and closes the dialog only when all of them parse, while the
 * radio handlers switch between per-game and total-chips entry.
 */
using System;
using System.Windows.Forms;

namespace LanvoTo
{
    public partial class WinRateFromChips : Form
    {
        public bool winRateOK = false;
        public double chips;
        /// <summary>
        /// Only parsed in total-chips mode, so otherwise it keeps its previous value.
        /// </summary>
        public int games;
        public int startStack = 500;
        public int players = 3;
        public bool valid = true;
        public bool perGame = true;
        public WinRateFromChips(double chipsPerGame)
        {
            InitializeComponent();

            textBoxChips.Text = chipsPerGame.ToString();

        }

        private void buttonChipsOK_Click(object sender, EventArgs e)
        {
            // Set on every click, even when validation fails and the dialog stays open.
            winRateOK = true;
            valid = true;

            if (!Double.TryParse(textBoxChips.Text, out chips))
            {
                valid = false;
            }

            if (radioButtonTotalChips.Checked == true)
            {
                if (!Int32.TryParse(textBoxGames.Text, out games))
                {
                    valid = false;
                }
            }

            // TryParse writes 0 into the field on failure, replacing the 500 and 3 defaults.
            if (!Int32.TryParse(textBoxPlayers.Text, out players))
            {
                valid = false;
            }

            if (!Int32.TryParse(textBoxStartStack.Text, out startStack))
            {
                valid = false;
            }

            if (!valid)
            {
                MessageBox.Show("Input not valid");
            }
            else
            {
                this.Close();
            }


        }

        private void radioButtonTotalChips_CheckedChanged(object sender, EventArgs e)
        {
            perGame = false;
            //Update dialog
            labelExpectedChips.Text = "Total expected chips won";
            labelTotalGames.Show();
            textBoxGames.Show();


        }

        private void radioButtonChipsPerGame_CheckedChanged(object sender, EventArgs e)
        {
            perGame = true;
            labelExpectedChips.Text = "Expected chips per game";
            labelTotalGames.Hide();
            textBoxGames.Hide();
        }
    }
}
