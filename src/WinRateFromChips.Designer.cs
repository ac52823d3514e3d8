namespace LanvoTo
{
    partial class WinRateFromChips
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinRateFromChips));
            this.textBoxChips = new System.Windows.Forms.TextBox();
            this.textBoxGames = new System.Windows.Forms.TextBox();
            this.radioButtonTotalChips = new System.Windows.Forms.RadioButton();
            this.radioButtonChipsPerGame = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonChipsOK = new System.Windows.Forms.Button();
            this.labelExpectedChips = new System.Windows.Forms.Label();
            this.labelTotalGames = new System.Windows.Forms.Label();
            this.textBoxStartStack = new System.Windows.Forms.TextBox();
            this.textBoxPlayers = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxChips
            // 
            this.textBoxChips.Location = new System.Drawing.Point(145, 199);
            this.textBoxChips.Name = "textBoxChips";
            this.textBoxChips.Size = new System.Drawing.Size(52, 20);
            this.textBoxChips.TabIndex = 0;
            this.textBoxChips.Text = "40";
            // 
            // textBoxGames
            // 
            this.textBoxGames.Location = new System.Drawing.Point(145, 225);
            this.textBoxGames.Name = "textBoxGames";
            this.textBoxGames.Size = new System.Drawing.Size(52, 20);
            this.textBoxGames.TabIndex = 1;
            this.textBoxGames.Visible = false;
            // 
            // radioButtonTotalChips
            // 
            this.radioButtonTotalChips.AutoSize = true;
            this.radioButtonTotalChips.Location = new System.Drawing.Point(15, 160);
            this.radioButtonTotalChips.Name = "radioButtonTotalChips";
            this.radioButtonTotalChips.Size = new System.Drawing.Size(78, 17);
            this.radioButtonTotalChips.TabIndex = 3;
            this.radioButtonTotalChips.Text = "Total Chips";
            this.radioButtonTotalChips.UseVisualStyleBackColor = true;
            this.radioButtonTotalChips.CheckedChanged += new System.EventHandler(this.radioButtonTotalChips_CheckedChanged);
            // 
            // radioButtonChipsPerGame
            // 
            this.radioButtonChipsPerGame.AutoSize = true;
            this.radioButtonChipsPerGame.Checked = true;
            this.radioButtonChipsPerGame.Location = new System.Drawing.Point(15, 137);
            this.radioButtonChipsPerGame.Name = "radioButtonChipsPerGame";
            this.radioButtonChipsPerGame.Size = new System.Drawing.Size(101, 17);
            this.radioButtonChipsPerGame.TabIndex = 4;
            this.radioButtonChipsPerGame.TabStop = true;
            this.radioButtonChipsPerGame.Text = "Chips Per Game";
            this.radioButtonChipsPerGame.UseVisualStyleBackColor = true;
            this.radioButtonChipsPerGame.CheckedChanged += new System.EventHandler(this.radioButtonChipsPerGame_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 104);
            this.label1.TabIndex = 5;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // buttonChipsOK
            // 
            this.buttonChipsOK.Location = new System.Drawing.Point(47, 303);
            this.buttonChipsOK.Name = "buttonChipsOK";
            this.buttonChipsOK.Size = new System.Drawing.Size(123, 23);
            this.buttonChipsOK.TabIndex = 6;
            this.buttonChipsOK.Text = "OK";
            this.buttonChipsOK.UseVisualStyleBackColor = true;
            this.buttonChipsOK.Click += new System.EventHandler(this.buttonChipsOK_Click);
            // 
            // labelExpectedChips
            // 
            this.labelExpectedChips.AutoSize = true;
            this.labelExpectedChips.Location = new System.Drawing.Point(11, 202);
            this.labelExpectedChips.Name = "labelExpectedChips";
            this.labelExpectedChips.Size = new System.Drawing.Size(127, 13);
            this.labelExpectedChips.TabIndex = 7;
            this.labelExpectedChips.Text = "Expected chips per game";
            // 
            // labelTotalGames
            // 
            this.labelTotalGames.AutoSize = true;
            this.labelTotalGames.Location = new System.Drawing.Point(12, 228);
            this.labelTotalGames.Name = "labelTotalGames";
            this.labelTotalGames.Size = new System.Drawing.Size(65, 13);
            this.labelTotalGames.TabIndex = 8;
            this.labelTotalGames.Text = "Total games";
            this.labelTotalGames.Visible = false;
            // 
            // textBoxStartStack
            // 
            this.textBoxStartStack.Location = new System.Drawing.Point(145, 251);
            this.textBoxStartStack.Name = "textBoxStartStack";
            this.textBoxStartStack.Size = new System.Drawing.Size(52, 20);
            this.textBoxStartStack.TabIndex = 9;
            this.textBoxStartStack.Text = "500";
            // 
            // textBoxPlayers
            // 
            this.textBoxPlayers.Location = new System.Drawing.Point(145, 277);
            this.textBoxPlayers.Name = "textBoxPlayers";
            this.textBoxPlayers.Size = new System.Drawing.Size(52, 20);
            this.textBoxPlayers.TabIndex = 10;
            this.textBoxPlayers.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Starting Stack";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 280);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Players";
            // 
            // WinRateFromChips
            // 
            this.AcceptButton = this.buttonChipsOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 336);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPlayers);
            this.Controls.Add(this.textBoxStartStack);
            this.Controls.Add(this.labelTotalGames);
            this.Controls.Add(this.labelExpectedChips);
            this.Controls.Add(this.buttonChipsOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonChipsPerGame);
            this.Controls.Add(this.radioButtonTotalChips);
            this.Controls.Add(this.textBoxGames);
            this.Controls.Add(this.textBoxChips);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WinRateFromChips";
            this.Text = "Win rate from chips";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxChips;
        private System.Windows.Forms.TextBox textBoxGames;
        private System.Windows.Forms.RadioButton radioButtonTotalChips;
        private System.Windows.Forms.RadioButton radioButtonChipsPerGame;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonChipsOK;
        private System.Windows.Forms.Label labelExpectedChips;
        private System.Windows.Forms.Label labelTotalGames;
        private System.Windows.Forms.TextBox textBoxStartStack;
        private System.Windows.Forms.TextBox textBoxPlayers;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
