namespace LanvoTo
{
    partial class ralnodexForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.settingsTabPage = new System.Windows.Forms.TabPage();
            this.visualizerTabPage = new System.Windows.Forms.TabPage();
            this.textTabPage = new System.Windows.Forms.TabPage();
            this.bustTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.payoutsComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.freqTextBox1 = new System.Windows.Forms.TextBox();
            this.multTextBox1 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox1 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox1 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox1 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox1 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox1 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox1 = new System.Windows.Forms.TextBox();
            this.freqTextBox2 = new System.Windows.Forms.TextBox();
            this.multTextBox2 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox2 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox2 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox2 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox2 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox2 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox2 = new System.Windows.Forms.TextBox();
            this.freqTextBox3 = new System.Windows.Forms.TextBox();
            this.multTextBox3 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox3 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox3 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox3 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox3 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox3 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox3 = new System.Windows.Forms.TextBox();
            this.freqTextBox4 = new System.Windows.Forms.TextBox();
            this.multTextBox4 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox4 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox4 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox4 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox4 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox4 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox4 = new System.Windows.Forms.TextBox();
            this.freqTextBox5 = new System.Windows.Forms.TextBox();
            this.multTextBox5 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox5 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox5 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox5 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox5 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox5 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox5 = new System.Windows.Forms.TextBox();
            this.freqTextBox6 = new System.Windows.Forms.TextBox();
            this.multTextBox6 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox6 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox6 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox6 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox6 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox6 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox6 = new System.Windows.Forms.TextBox();
            this.freqTextBox7 = new System.Windows.Forms.TextBox();
            this.multTextBox7 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox7 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox7 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox7 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox7 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox7 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox7 = new System.Windows.Forms.TextBox();
            this.freqTextBox8 = new System.Windows.Forms.TextBox();
            this.multTextBox8 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox8 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox8 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox8 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox8 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox8 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox8 = new System.Windows.Forms.TextBox();
            this.freqTextBox9 = new System.Windows.Forms.TextBox();
            this.multTextBox9 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox9 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox9 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox9 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox9 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox9 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox9 = new System.Windows.Forms.TextBox();
            this.freqTextBox10 = new System.Windows.Forms.TextBox();
            this.multTextBox10 = new System.Windows.Forms.TextBox();
            this.prizeDist1TextBox10 = new System.Windows.Forms.TextBox();
            this.prizeDist2TextBox10 = new System.Windows.Forms.TextBox();
            this.prizeDist3TextBox10 = new System.Windows.Forms.TextBox();
            this.finishDist1TextBox10 = new System.Windows.Forms.TextBox();
            this.finishDist2TextBox10 = new System.Windows.Forms.TextBox();
            this.finishDist3TextBox10 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.freqBaseTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.totalFreqLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.totalPayoutLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.rakeLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.preROILabel = new System.Windows.Forms.Label();
            this.preBuyinLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.postROILabel = new System.Windows.Forms.Label();
            this.postBuyinLabel = new System.Windows.Forms.Label();
            this.vppLabel = new System.Windows.Forms.Label();
            this.ftpLabel = new System.Windows.Forms.Label();
            this.finishDistCheckBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.playersTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dist1TextBox = new System.Windows.Forms.TextBox();
            this.dist2TextBox = new System.Windows.Forms.TextBox();
            this.dist3TextBox = new System.Windows.Forms.TextBox();
            this.totalDistLabel = new System.Windows.Forms.Label();
            this.buttonWinRate = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.rakebackTextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.rakebackIntervalTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.bonusTextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.bonusIntervalTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxBounty = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.buyinTextBox = new System.Windows.Forms.TextBox();
            this.buyinRadioButton = new System.Windows.Forms.RadioButton();
            this.dollarRadioButton = new System.Windows.Forms.RadioButton();
            this.showVPPCheckBox = new System.Windows.Forms.CheckBox();
            this.showFTPCheckBox = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numSimsTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.numGamesTextBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxBankroll = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDownThreads = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBustCharts = new System.Windows.Forms.CheckBox();
            this.summaryStatsCheckBox = new System.Windows.Forms.CheckBox();
            this.textOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxChipMode = new System.Windows.Forms.CheckBox();
            this.panelChips = new System.Windows.Forms.Panel();
            this.labelChipsCPG = new System.Windows.Forms.Label();
            this.textBoxChipsCPG = new System.Windows.Forms.TextBox();
            this.labelChipsStdDev = new System.Windows.Forms.Label();
            this.textBoxChipsStdDev = new System.Windows.Forms.TextBox();
            this.labelCEVcaution = new System.Windows.Forms.Label();
            this.settingsRunButton = new System.Windows.Forms.Button();
            this.runGraphButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label29 = new System.Windows.Forms.Label();
            this.tick99CheckBox = new System.Windows.Forms.CheckBox();
            this.tick97point5CheckBox = new System.Windows.Forms.CheckBox();
            this.tick95CheckBox = new System.Windows.Forms.CheckBox();
            this.tick90CheckBox = new System.Windows.Forms.CheckBox();
            this.tick80CheckBox = new System.Windows.Forms.CheckBox();
            this.tick70CheckBox = new System.Windows.Forms.CheckBox();
            this.tick60CheckBox = new System.Windows.Forms.CheckBox();
            this.tick50CheckBox = new System.Windows.Forms.CheckBox();
            this.tick40CheckBox = new System.Windows.Forms.CheckBox();
            this.tick30CheckBox = new System.Windows.Forms.CheckBox();
            this.tick20CheckBox = new System.Windows.Forms.CheckBox();
            this.tick10CheckBox = new System.Windows.Forms.CheckBox();
            this.tick5CheckBox = new System.Windows.Forms.CheckBox();
            this.tick2point5CheckBox = new System.Windows.Forms.CheckBox();
            this.tick1CheckBox = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.trace99CheckBox = new System.Windows.Forms.CheckBox();
            this.trace97point5CheckBox = new System.Windows.Forms.CheckBox();
            this.trace95CheckBox = new System.Windows.Forms.CheckBox();
            this.trace90CheckBox = new System.Windows.Forms.CheckBox();
            this.trace80CheckBox = new System.Windows.Forms.CheckBox();
            this.trace70CheckBox = new System.Windows.Forms.CheckBox();
            this.trace60CheckBox = new System.Windows.Forms.CheckBox();
            this.trace50CheckBox = new System.Windows.Forms.CheckBox();
            this.EVCheckBox = new System.Windows.Forms.CheckBox();
            this.rakebackCheckBox = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxGraphHeight = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.saveGraphButton = new System.Windows.Forms.Button();
            this.labelGames = new System.Windows.Forms.Label();
            this.labelSims = new System.Windows.Forms.Label();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.textOutputTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.chartBusts = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveSettingsFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveGraphFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.settingsTabPage.SuspendLayout();
            this.visualizerTabPage.SuspendLayout();
            this.textTabPage.SuspendLayout();
            this.bustTabPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelChips.SuspendLayout();
            this.panelGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.settingsTabPage);
            this.tabControl1.Controls.Add(this.visualizerTabPage);
            this.tabControl1.Controls.Add(this.textTabPage);
            this.tabControl1.Controls.Add(this.bustTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 678);
            this.tabControl1.TabIndex = 0;
            // 
            // settingsTabPage
            // 
            this.settingsTabPage.AllowDrop = true;
            this.settingsTabPage.Controls.Add(this.linkLabel1);
            this.settingsTabPage.Controls.Add(this.panelLogo);
            this.settingsTabPage.Controls.Add(this.saveButton);
            this.settingsTabPage.Controls.Add(this.runGraphButton);
            this.settingsTabPage.Controls.Add(this.settingsRunButton);
            this.settingsTabPage.Controls.Add(this.panelChips);
            this.settingsTabPage.Controls.Add(this.checkBoxChipMode);
            this.settingsTabPage.Controls.Add(this.textOnlyCheckBox);
            this.settingsTabPage.Controls.Add(this.summaryStatsCheckBox);
            this.settingsTabPage.Controls.Add(this.checkBoxBustCharts);
            this.settingsTabPage.Controls.Add(this.numericUpDownThreads);
            this.settingsTabPage.Controls.Add(this.label28);
            this.settingsTabPage.Controls.Add(this.textBoxBankroll);
            this.settingsTabPage.Controls.Add(this.label27);
            this.settingsTabPage.Controls.Add(this.numGamesTextBox);
            this.settingsTabPage.Controls.Add(this.label26);
            this.settingsTabPage.Controls.Add(this.numSimsTextBox);
            this.settingsTabPage.Controls.Add(this.label25);
            this.settingsTabPage.Controls.Add(this.showFTPCheckBox);
            this.settingsTabPage.Controls.Add(this.showVPPCheckBox);
            this.settingsTabPage.Controls.Add(this.dollarRadioButton);
            this.settingsTabPage.Controls.Add(this.buyinRadioButton);
            this.settingsTabPage.Controls.Add(this.buyinTextBox);
            this.settingsTabPage.Controls.Add(this.label24);
            this.settingsTabPage.Controls.Add(this.textBoxBounty);
            this.settingsTabPage.Controls.Add(this.label23);
            this.settingsTabPage.Controls.Add(this.bonusIntervalTextBox);
            this.settingsTabPage.Controls.Add(this.label22);
            this.settingsTabPage.Controls.Add(this.bonusTextBox);
            this.settingsTabPage.Controls.Add(this.label21);
            this.settingsTabPage.Controls.Add(this.rakebackIntervalTextBox);
            this.settingsTabPage.Controls.Add(this.label20);
            this.settingsTabPage.Controls.Add(this.rakebackTextBox);
            this.settingsTabPage.Controls.Add(this.label19);
            this.settingsTabPage.Controls.Add(this.buttonWinRate);
            this.settingsTabPage.Controls.Add(this.totalDistLabel);
            this.settingsTabPage.Controls.Add(this.dist3TextBox);
            this.settingsTabPage.Controls.Add(this.dist2TextBox);
            this.settingsTabPage.Controls.Add(this.dist1TextBox);
            this.settingsTabPage.Controls.Add(this.label18);
            this.settingsTabPage.Controls.Add(this.playersTextBox);
            this.settingsTabPage.Controls.Add(this.label17);
            this.settingsTabPage.Controls.Add(this.notesTextBox);
            this.settingsTabPage.Controls.Add(this.label16);
            this.settingsTabPage.Controls.Add(this.finishDistCheckBox);
            this.settingsTabPage.Controls.Add(this.ftpLabel);
            this.settingsTabPage.Controls.Add(this.vppLabel);
            this.settingsTabPage.Controls.Add(this.postBuyinLabel);
            this.settingsTabPage.Controls.Add(this.postROILabel);
            this.settingsTabPage.Controls.Add(this.label15);
            this.settingsTabPage.Controls.Add(this.preBuyinLabel);
            this.settingsTabPage.Controls.Add(this.preROILabel);
            this.settingsTabPage.Controls.Add(this.label14);
            this.settingsTabPage.Controls.Add(this.rakeLabel);
            this.settingsTabPage.Controls.Add(this.label13);
            this.settingsTabPage.Controls.Add(this.totalPayoutLabel);
            this.settingsTabPage.Controls.Add(this.label12);
            this.settingsTabPage.Controls.Add(this.totalFreqLabel);
            this.settingsTabPage.Controls.Add(this.label11);
            this.settingsTabPage.Controls.Add(this.freqBaseTextBox);
            this.settingsTabPage.Controls.Add(this.label10);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox10);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox10);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox10);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox10);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox10);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox10);
            this.settingsTabPage.Controls.Add(this.multTextBox10);
            this.settingsTabPage.Controls.Add(this.freqTextBox10);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox9);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox9);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox9);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox9);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox9);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox9);
            this.settingsTabPage.Controls.Add(this.multTextBox9);
            this.settingsTabPage.Controls.Add(this.freqTextBox9);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox8);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox8);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox8);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox8);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox8);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox8);
            this.settingsTabPage.Controls.Add(this.multTextBox8);
            this.settingsTabPage.Controls.Add(this.freqTextBox8);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox7);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox7);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox7);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox7);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox7);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox7);
            this.settingsTabPage.Controls.Add(this.multTextBox7);
            this.settingsTabPage.Controls.Add(this.freqTextBox7);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox6);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox6);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox6);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox6);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox6);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox6);
            this.settingsTabPage.Controls.Add(this.multTextBox6);
            this.settingsTabPage.Controls.Add(this.freqTextBox6);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox5);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox5);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox5);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox5);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox5);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox5);
            this.settingsTabPage.Controls.Add(this.multTextBox5);
            this.settingsTabPage.Controls.Add(this.freqTextBox5);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox4);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox4);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox4);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox4);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox4);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox4);
            this.settingsTabPage.Controls.Add(this.multTextBox4);
            this.settingsTabPage.Controls.Add(this.freqTextBox4);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox3);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox3);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox3);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox3);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox3);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox3);
            this.settingsTabPage.Controls.Add(this.multTextBox3);
            this.settingsTabPage.Controls.Add(this.freqTextBox3);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox2);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox2);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox2);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox2);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox2);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox2);
            this.settingsTabPage.Controls.Add(this.multTextBox2);
            this.settingsTabPage.Controls.Add(this.freqTextBox2);
            this.settingsTabPage.Controls.Add(this.finishDist3TextBox1);
            this.settingsTabPage.Controls.Add(this.finishDist2TextBox1);
            this.settingsTabPage.Controls.Add(this.finishDist1TextBox1);
            this.settingsTabPage.Controls.Add(this.prizeDist3TextBox1);
            this.settingsTabPage.Controls.Add(this.prizeDist2TextBox1);
            this.settingsTabPage.Controls.Add(this.prizeDist1TextBox1);
            this.settingsTabPage.Controls.Add(this.multTextBox1);
            this.settingsTabPage.Controls.Add(this.freqTextBox1);
            this.settingsTabPage.Controls.Add(this.label9);
            this.settingsTabPage.Controls.Add(this.label8);
            this.settingsTabPage.Controls.Add(this.label7);
            this.settingsTabPage.Controls.Add(this.label6);
            this.settingsTabPage.Controls.Add(this.label5);
            this.settingsTabPage.Controls.Add(this.label4);
            this.settingsTabPage.Controls.Add(this.label3);
            this.settingsTabPage.Controls.Add(this.label2);
            this.settingsTabPage.Controls.Add(this.payoutsComboBox);
            this.settingsTabPage.Controls.Add(this.label1);
            this.settingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.settingsTabPage.Name = "settingsTabPage";
            this.settingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.settingsTabPage.Size = new System.Drawing.Size(992, 652);
            this.settingsTabPage.TabIndex = 0;
            this.settingsTabPage.Text = "Settings";
            this.settingsTabPage.UseVisualStyleBackColor = true;
            this.settingsTabPage.DragDrop += new System.Windows.Forms.DragEventHandler(this.settingsTabPage_DragDrop);
            this.settingsTabPage.DragEnter += new System.Windows.Forms.DragEventHandler(this.settingsTabPage_DragEnter);
            // 
            // visualizerTabPage
            // 
            this.visualizerTabPage.Controls.Add(this.splitContainer1);
            this.visualizerTabPage.Location = new System.Drawing.Point(4, 22);
            this.visualizerTabPage.Name = "visualizerTabPage";
            this.visualizerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.visualizerTabPage.Size = new System.Drawing.Size(992, 652);
            this.visualizerTabPage.TabIndex = 1;
            this.visualizerTabPage.Text = "Graph";
            this.visualizerTabPage.UseVisualStyleBackColor = true;
            // 
            // textTabPage
            // 
            this.textTabPage.Controls.Add(this.button2);
            this.textTabPage.Controls.Add(this.button1);
            this.textTabPage.Controls.Add(this.textOutputTextBox);
            this.textTabPage.Location = new System.Drawing.Point(4, 22);
            this.textTabPage.Name = "textTabPage";
            this.textTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.textTabPage.Size = new System.Drawing.Size(992, 652);
            this.textTabPage.TabIndex = 2;
            this.textTabPage.Text = "Text output";
            this.textTabPage.UseVisualStyleBackColor = true;
            // 
            // bustTabPage
            // 
            this.bustTabPage.Controls.Add(this.chartBusts);
            this.bustTabPage.Location = new System.Drawing.Point(4, 22);
            this.bustTabPage.Name = "bustTabPage";
            this.bustTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.bustTabPage.Size = new System.Drawing.Size(992, 652);
            this.bustTabPage.TabIndex = 3;
            this.bustTabPage.Text = "Bust chart";
            this.bustTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Payout structure";
            // 
            // payoutsComboBox
            // 
            this.payoutsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payoutsComboBox.FormattingEnabled = true;
            this.payoutsComboBox.Items.AddRange(new object[] {
            "PokerStars Spin&Go ($60,$100)",
            "FTP Jackpot ($60)",
            "PokerStars Spin&Go ($15,$30)",
            "FTP Jackpot ($15,$30)",
            "PokerStars Spin&Go ($7)",
            "FTP Jackpot ($7)",
            "PokerStars Spin&Go (Spain €1-€50)",
            "PokerStars Spin&Go ($0.25,$1,$3)",
            "PokerStars Spin&Go (Spain €0.25)",
            "FTP Jackpot ($0.25,$1,$3)",
            "PokerStars Spin&Go ($15-$100) [old]",
            "PokerStars Spin&Go ($3,$7) [old]",
            "PokerStars Spin&Go ($1) [old]",
            "PokerStars Spin&Go (UK $10)",
            "PokerStars Spin&Go (NJ $1-$25)",
            "PokerStars Spin&Go (Italy €1-€5)",
            "PartyPoker Jackpot ($0.25,$3,$5)",
            "PartyPoker Jackpot ($10,$20)",
            "PartyPoker Jackpot ($50,$100)",
            "PartyPoker Jackpot ($250,$500)",
            "PokerStars Spin&Go (Italy €10)",
            "PokerStars Spin&Go (Italy €25,€50)",
            "PokerStars Spin&Go (Italy €0.20)",
            "PokerStars Million ($5) [old]",
            "PokerStars Spin&Go ($0.25) [old]",
            "PokerStars Spin&Go (Spain)",
            "PokerStars Spin&Go (France €1-€100)",
            "PokerStars Spin&Go (France €0.25)",
            "PokerStars Spin&Go (France €50)",
            "PokerStars Spin&Go (France €100)",
            "FTP Jackpot ($1-$5)",
            "FTP Jackpot ($10,$50)",
            "WPN Jackpot Poker",
            "WPN Jackpot Satellite ($1)",
            "WPN Jackpot Satellite ($18)",
            "Chico WindFall ($3,$7,$15,$30)",
            "PWL Jackpot ($2,$7,$15,$30,$60)",
            "PKR Jackpot ($0.30,$1.50)",
            "PKR Jackpot ($6,$12)",
            "Winamax Expresso",
            "iPoker Twister (€1,€2,€5)",
            "iPoker Twister (€5)",
            "iPoker Twister (€10,€20,€50)",
            "6max 50/50 (satellite)",
            "6max 60/40",
            "6max 65/35",
            "6max 70/30",
            "9max 50/30/20",
            "HU/Winner Take All",
            "Custom"});
            this.payoutsComboBox.Location = new System.Drawing.Point(110, 8);
            this.payoutsComboBox.Name = "payoutsComboBox";
            this.payoutsComboBox.Size = new System.Drawing.Size(300, 21);
            this.payoutsComboBox.TabIndex = 1;
            this.payoutsComboBox.SelectedIndexChanged += new System.EventHandler(this.payoutsComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Frequency";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Multiplier";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "1st %";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "2nd %";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "3rd %";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Finish 1st";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(395, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "2nd";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(445, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "3rd";
            // 
            // freqTextBox1
            // 
            this.freqTextBox1.Location = new System.Drawing.Point(10, 60);
            this.freqTextBox1.Name = "freqTextBox1";
            this.freqTextBox1.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox1.TabIndex = 10;
            this.freqTextBox1.Text = "0";
            this.freqTextBox1.TextChanged += new System.EventHandler(this.freqTextBox1_TextChanged);
            // 
            // multTextBox1
            // 
            this.multTextBox1.Location = new System.Drawing.Point(90, 60);
            this.multTextBox1.Name = "multTextBox1";
            this.multTextBox1.Size = new System.Drawing.Size(60, 20);
            this.multTextBox1.TabIndex = 11;
            this.multTextBox1.Text = "0";
            this.multTextBox1.TextChanged += new System.EventHandler(this.multTextBox1_TextChanged);
            // 
            // prizeDist1TextBox1
            // 
            this.prizeDist1TextBox1.Location = new System.Drawing.Point(160, 60);
            this.prizeDist1TextBox1.Name = "prizeDist1TextBox1";
            this.prizeDist1TextBox1.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox1.TabIndex = 12;
            this.prizeDist1TextBox1.Text = "0";
            this.prizeDist1TextBox1.TextChanged += new System.EventHandler(this.prizeDist1TextBox1_TextChanged);
            // 
            // prizeDist2TextBox1
            // 
            this.prizeDist2TextBox1.Location = new System.Drawing.Point(210, 60);
            this.prizeDist2TextBox1.Name = "prizeDist2TextBox1";
            this.prizeDist2TextBox1.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox1.TabIndex = 13;
            this.prizeDist2TextBox1.Text = "0";
            this.prizeDist2TextBox1.TextChanged += new System.EventHandler(this.prizeDist2TextBox1_TextChanged);
            // 
            // prizeDist3TextBox1
            // 
            this.prizeDist3TextBox1.Location = new System.Drawing.Point(260, 60);
            this.prizeDist3TextBox1.Name = "prizeDist3TextBox1";
            this.prizeDist3TextBox1.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox1.TabIndex = 14;
            this.prizeDist3TextBox1.Text = "0";
            this.prizeDist3TextBox1.TextChanged += new System.EventHandler(this.prizeDist3TextBox1_TextChanged);
            // 
            // finishDist1TextBox1
            // 
            this.finishDist1TextBox1.Location = new System.Drawing.Point(330, 60);
            this.finishDist1TextBox1.Name = "finishDist1TextBox1";
            this.finishDist1TextBox1.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox1.TabIndex = 15;
            this.finishDist1TextBox1.Text = "0";
            // 
            // finishDist2TextBox1
            // 
            this.finishDist2TextBox1.Location = new System.Drawing.Point(380, 60);
            this.finishDist2TextBox1.Name = "finishDist2TextBox1";
            this.finishDist2TextBox1.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox1.TabIndex = 16;
            this.finishDist2TextBox1.Text = "0";
            // 
            // finishDist3TextBox1
            // 
            this.finishDist3TextBox1.Location = new System.Drawing.Point(430, 60);
            this.finishDist3TextBox1.Name = "finishDist3TextBox1";
            this.finishDist3TextBox1.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox1.TabIndex = 17;
            this.finishDist3TextBox1.Text = "0";
            // 
            // freqTextBox2
            // 
            this.freqTextBox2.Location = new System.Drawing.Point(10, 84);
            this.freqTextBox2.Name = "freqTextBox2";
            this.freqTextBox2.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox2.TabIndex = 18;
            this.freqTextBox2.Text = "0";
            this.freqTextBox2.TextChanged += new System.EventHandler(this.freqTextBox2_TextChanged);
            // 
            // multTextBox2
            // 
            this.multTextBox2.Location = new System.Drawing.Point(90, 84);
            this.multTextBox2.Name = "multTextBox2";
            this.multTextBox2.Size = new System.Drawing.Size(60, 20);
            this.multTextBox2.TabIndex = 19;
            this.multTextBox2.Text = "0";
            this.multTextBox2.TextChanged += new System.EventHandler(this.multTextBox2_TextChanged);
            // 
            // prizeDist1TextBox2
            // 
            this.prizeDist1TextBox2.Location = new System.Drawing.Point(160, 84);
            this.prizeDist1TextBox2.Name = "prizeDist1TextBox2";
            this.prizeDist1TextBox2.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox2.TabIndex = 20;
            this.prizeDist1TextBox2.Text = "0";
            this.prizeDist1TextBox2.TextChanged += new System.EventHandler(this.prizeDist1TextBox2_TextChanged);
            // 
            // prizeDist2TextBox2
            // 
            this.prizeDist2TextBox2.Location = new System.Drawing.Point(210, 84);
            this.prizeDist2TextBox2.Name = "prizeDist2TextBox2";
            this.prizeDist2TextBox2.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox2.TabIndex = 21;
            this.prizeDist2TextBox2.Text = "0";
            this.prizeDist2TextBox2.TextChanged += new System.EventHandler(this.prizeDist2TextBox2_TextChanged);
            // 
            // prizeDist3TextBox2
            // 
            this.prizeDist3TextBox2.Location = new System.Drawing.Point(260, 84);
            this.prizeDist3TextBox2.Name = "prizeDist3TextBox2";
            this.prizeDist3TextBox2.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox2.TabIndex = 22;
            this.prizeDist3TextBox2.Text = "0";
            this.prizeDist3TextBox2.TextChanged += new System.EventHandler(this.prizeDist3TextBox2_TextChanged);
            // 
            // finishDist1TextBox2
            // 
            this.finishDist1TextBox2.Location = new System.Drawing.Point(330, 84);
            this.finishDist1TextBox2.Name = "finishDist1TextBox2";
            this.finishDist1TextBox2.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox2.TabIndex = 23;
            this.finishDist1TextBox2.Text = "0";
            // 
            // finishDist2TextBox2
            // 
            this.finishDist2TextBox2.Location = new System.Drawing.Point(380, 84);
            this.finishDist2TextBox2.Name = "finishDist2TextBox2";
            this.finishDist2TextBox2.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox2.TabIndex = 24;
            this.finishDist2TextBox2.Text = "0";
            // 
            // finishDist3TextBox2
            // 
            this.finishDist3TextBox2.Location = new System.Drawing.Point(430, 84);
            this.finishDist3TextBox2.Name = "finishDist3TextBox2";
            this.finishDist3TextBox2.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox2.TabIndex = 25;
            this.finishDist3TextBox2.Text = "0";
            // 
            // freqTextBox3
            // 
            this.freqTextBox3.Location = new System.Drawing.Point(10, 108);
            this.freqTextBox3.Name = "freqTextBox3";
            this.freqTextBox3.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox3.TabIndex = 26;
            this.freqTextBox3.Text = "0";
            this.freqTextBox3.TextChanged += new System.EventHandler(this.freqTextBox3_TextChanged);
            // 
            // multTextBox3
            // 
            this.multTextBox3.Location = new System.Drawing.Point(90, 108);
            this.multTextBox3.Name = "multTextBox3";
            this.multTextBox3.Size = new System.Drawing.Size(60, 20);
            this.multTextBox3.TabIndex = 27;
            this.multTextBox3.Text = "0";
            this.multTextBox3.TextChanged += new System.EventHandler(this.multTextBox3_TextChanged);
            // 
            // prizeDist1TextBox3
            // 
            this.prizeDist1TextBox3.Location = new System.Drawing.Point(160, 108);
            this.prizeDist1TextBox3.Name = "prizeDist1TextBox3";
            this.prizeDist1TextBox3.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox3.TabIndex = 28;
            this.prizeDist1TextBox3.Text = "0";
            this.prizeDist1TextBox3.TextChanged += new System.EventHandler(this.prizeDist1TextBox3_TextChanged);
            // 
            // prizeDist2TextBox3
            // 
            this.prizeDist2TextBox3.Location = new System.Drawing.Point(210, 108);
            this.prizeDist2TextBox3.Name = "prizeDist2TextBox3";
            this.prizeDist2TextBox3.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox3.TabIndex = 29;
            this.prizeDist2TextBox3.Text = "0";
            this.prizeDist2TextBox3.TextChanged += new System.EventHandler(this.prizeDist2TextBox3_TextChanged);
            // 
            // prizeDist3TextBox3
            // 
            this.prizeDist3TextBox3.Location = new System.Drawing.Point(260, 108);
            this.prizeDist3TextBox3.Name = "prizeDist3TextBox3";
            this.prizeDist3TextBox3.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox3.TabIndex = 30;
            this.prizeDist3TextBox3.Text = "0";
            this.prizeDist3TextBox3.TextChanged += new System.EventHandler(this.prizeDist3TextBox3_TextChanged);
            // 
            // finishDist1TextBox3
            // 
            this.finishDist1TextBox3.Location = new System.Drawing.Point(330, 108);
            this.finishDist1TextBox3.Name = "finishDist1TextBox3";
            this.finishDist1TextBox3.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox3.TabIndex = 31;
            this.finishDist1TextBox3.Text = "0";
            // 
            // finishDist2TextBox3
            // 
            this.finishDist2TextBox3.Location = new System.Drawing.Point(380, 108);
            this.finishDist2TextBox3.Name = "finishDist2TextBox3";
            this.finishDist2TextBox3.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox3.TabIndex = 32;
            this.finishDist2TextBox3.Text = "0";
            // 
            // finishDist3TextBox3
            // 
            this.finishDist3TextBox3.Location = new System.Drawing.Point(430, 108);
            this.finishDist3TextBox3.Name = "finishDist3TextBox3";
            this.finishDist3TextBox3.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox3.TabIndex = 33;
            this.finishDist3TextBox3.Text = "0";
            // 
            // freqTextBox4
            // 
            this.freqTextBox4.Location = new System.Drawing.Point(10, 132);
            this.freqTextBox4.Name = "freqTextBox4";
            this.freqTextBox4.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox4.TabIndex = 34;
            this.freqTextBox4.Text = "0";
            this.freqTextBox4.TextChanged += new System.EventHandler(this.freqTextBox4_TextChanged);
            // 
            // multTextBox4
            // 
            this.multTextBox4.Location = new System.Drawing.Point(90, 132);
            this.multTextBox4.Name = "multTextBox4";
            this.multTextBox4.Size = new System.Drawing.Size(60, 20);
            this.multTextBox4.TabIndex = 35;
            this.multTextBox4.Text = "0";
            this.multTextBox4.TextChanged += new System.EventHandler(this.multTextBox4_TextChanged);
            // 
            // prizeDist1TextBox4
            // 
            this.prizeDist1TextBox4.Location = new System.Drawing.Point(160, 132);
            this.prizeDist1TextBox4.Name = "prizeDist1TextBox4";
            this.prizeDist1TextBox4.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox4.TabIndex = 36;
            this.prizeDist1TextBox4.Text = "0";
            this.prizeDist1TextBox4.TextChanged += new System.EventHandler(this.prizeDist1TextBox4_TextChanged);
            // 
            // prizeDist2TextBox4
            // 
            this.prizeDist2TextBox4.Location = new System.Drawing.Point(210, 132);
            this.prizeDist2TextBox4.Name = "prizeDist2TextBox4";
            this.prizeDist2TextBox4.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox4.TabIndex = 37;
            this.prizeDist2TextBox4.Text = "0";
            this.prizeDist2TextBox4.TextChanged += new System.EventHandler(this.prizeDist2TextBox4_TextChanged);
            // 
            // prizeDist3TextBox4
            // 
            this.prizeDist3TextBox4.Location = new System.Drawing.Point(260, 132);
            this.prizeDist3TextBox4.Name = "prizeDist3TextBox4";
            this.prizeDist3TextBox4.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox4.TabIndex = 38;
            this.prizeDist3TextBox4.Text = "0";
            this.prizeDist3TextBox4.TextChanged += new System.EventHandler(this.prizeDist3TextBox4_TextChanged);
            // 
            // finishDist1TextBox4
            // 
            this.finishDist1TextBox4.Location = new System.Drawing.Point(330, 132);
            this.finishDist1TextBox4.Name = "finishDist1TextBox4";
            this.finishDist1TextBox4.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox4.TabIndex = 39;
            this.finishDist1TextBox4.Text = "0";
            // 
            // finishDist2TextBox4
            // 
            this.finishDist2TextBox4.Location = new System.Drawing.Point(380, 132);
            this.finishDist2TextBox4.Name = "finishDist2TextBox4";
            this.finishDist2TextBox4.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox4.TabIndex = 40;
            this.finishDist2TextBox4.Text = "0";
            // 
            // finishDist3TextBox4
            // 
            this.finishDist3TextBox4.Location = new System.Drawing.Point(430, 132);
            this.finishDist3TextBox4.Name = "finishDist3TextBox4";
            this.finishDist3TextBox4.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox4.TabIndex = 41;
            this.finishDist3TextBox4.Text = "0";
            // 
            // freqTextBox5
            // 
            this.freqTextBox5.Location = new System.Drawing.Point(10, 156);
            this.freqTextBox5.Name = "freqTextBox5";
            this.freqTextBox5.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox5.TabIndex = 42;
            this.freqTextBox5.Text = "0";
            this.freqTextBox5.TextChanged += new System.EventHandler(this.freqTextBox5_TextChanged);
            // 
            // multTextBox5
            // 
            this.multTextBox5.Location = new System.Drawing.Point(90, 156);
            this.multTextBox5.Name = "multTextBox5";
            this.multTextBox5.Size = new System.Drawing.Size(60, 20);
            this.multTextBox5.TabIndex = 43;
            this.multTextBox5.Text = "0";
            this.multTextBox5.TextChanged += new System.EventHandler(this.multTextBox5_TextChanged);
            // 
            // prizeDist1TextBox5
            // 
            this.prizeDist1TextBox5.Location = new System.Drawing.Point(160, 156);
            this.prizeDist1TextBox5.Name = "prizeDist1TextBox5";
            this.prizeDist1TextBox5.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox5.TabIndex = 44;
            this.prizeDist1TextBox5.Text = "0";
            this.prizeDist1TextBox5.TextChanged += new System.EventHandler(this.prizeDist1TextBox5_TextChanged);
            // 
            // prizeDist2TextBox5
            // 
            this.prizeDist2TextBox5.Location = new System.Drawing.Point(210, 156);
            this.prizeDist2TextBox5.Name = "prizeDist2TextBox5";
            this.prizeDist2TextBox5.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox5.TabIndex = 45;
            this.prizeDist2TextBox5.Text = "0";
            this.prizeDist2TextBox5.TextChanged += new System.EventHandler(this.prizeDist2TextBox5_TextChanged);
            // 
            // prizeDist3TextBox5
            // 
            this.prizeDist3TextBox5.Location = new System.Drawing.Point(260, 156);
            this.prizeDist3TextBox5.Name = "prizeDist3TextBox5";
            this.prizeDist3TextBox5.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox5.TabIndex = 46;
            this.prizeDist3TextBox5.Text = "0";
            this.prizeDist3TextBox5.TextChanged += new System.EventHandler(this.prizeDist3TextBox5_TextChanged);
            // 
            // finishDist1TextBox5
            // 
            this.finishDist1TextBox5.Location = new System.Drawing.Point(330, 156);
            this.finishDist1TextBox5.Name = "finishDist1TextBox5";
            this.finishDist1TextBox5.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox5.TabIndex = 47;
            this.finishDist1TextBox5.Text = "0";
            // 
            // finishDist2TextBox5
            // 
            this.finishDist2TextBox5.Location = new System.Drawing.Point(380, 156);
            this.finishDist2TextBox5.Name = "finishDist2TextBox5";
            this.finishDist2TextBox5.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox5.TabIndex = 48;
            this.finishDist2TextBox5.Text = "0";
            // 
            // finishDist3TextBox5
            // 
            this.finishDist3TextBox5.Location = new System.Drawing.Point(430, 156);
            this.finishDist3TextBox5.Name = "finishDist3TextBox5";
            this.finishDist3TextBox5.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox5.TabIndex = 49;
            this.finishDist3TextBox5.Text = "0";
            // 
            // freqTextBox6
            // 
            this.freqTextBox6.Location = new System.Drawing.Point(10, 180);
            this.freqTextBox6.Name = "freqTextBox6";
            this.freqTextBox6.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox6.TabIndex = 50;
            this.freqTextBox6.Text = "0";
            this.freqTextBox6.TextChanged += new System.EventHandler(this.freqTextBox6_TextChanged);
            // 
            // multTextBox6
            // 
            this.multTextBox6.Location = new System.Drawing.Point(90, 180);
            this.multTextBox6.Name = "multTextBox6";
            this.multTextBox6.Size = new System.Drawing.Size(60, 20);
            this.multTextBox6.TabIndex = 51;
            this.multTextBox6.Text = "0";
            this.multTextBox6.TextChanged += new System.EventHandler(this.multTextBox6_TextChanged);
            // 
            // prizeDist1TextBox6
            // 
            this.prizeDist1TextBox6.Location = new System.Drawing.Point(160, 180);
            this.prizeDist1TextBox6.Name = "prizeDist1TextBox6";
            this.prizeDist1TextBox6.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox6.TabIndex = 52;
            this.prizeDist1TextBox6.Text = "0";
            this.prizeDist1TextBox6.TextChanged += new System.EventHandler(this.prizeDist1TextBox6_TextChanged);
            // 
            // prizeDist2TextBox6
            // 
            this.prizeDist2TextBox6.Location = new System.Drawing.Point(210, 180);
            this.prizeDist2TextBox6.Name = "prizeDist2TextBox6";
            this.prizeDist2TextBox6.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox6.TabIndex = 53;
            this.prizeDist2TextBox6.Text = "0";
            this.prizeDist2TextBox6.TextChanged += new System.EventHandler(this.prizeDist2TextBox6_TextChanged);
            // 
            // prizeDist3TextBox6
            // 
            this.prizeDist3TextBox6.Location = new System.Drawing.Point(260, 180);
            this.prizeDist3TextBox6.Name = "prizeDist3TextBox6";
            this.prizeDist3TextBox6.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox6.TabIndex = 54;
            this.prizeDist3TextBox6.Text = "0";
            this.prizeDist3TextBox6.TextChanged += new System.EventHandler(this.prizeDist3TextBox6_TextChanged);
            // 
            // finishDist1TextBox6
            // 
            this.finishDist1TextBox6.Location = new System.Drawing.Point(330, 180);
            this.finishDist1TextBox6.Name = "finishDist1TextBox6";
            this.finishDist1TextBox6.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox6.TabIndex = 55;
            this.finishDist1TextBox6.Text = "0";
            // 
            // finishDist2TextBox6
            // 
            this.finishDist2TextBox6.Location = new System.Drawing.Point(380, 180);
            this.finishDist2TextBox6.Name = "finishDist2TextBox6";
            this.finishDist2TextBox6.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox6.TabIndex = 56;
            this.finishDist2TextBox6.Text = "0";
            // 
            // finishDist3TextBox6
            // 
            this.finishDist3TextBox6.Location = new System.Drawing.Point(430, 180);
            this.finishDist3TextBox6.Name = "finishDist3TextBox6";
            this.finishDist3TextBox6.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox6.TabIndex = 57;
            this.finishDist3TextBox6.Text = "0";
            // 
            // freqTextBox7
            // 
            this.freqTextBox7.Location = new System.Drawing.Point(10, 204);
            this.freqTextBox7.Name = "freqTextBox7";
            this.freqTextBox7.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox7.TabIndex = 58;
            this.freqTextBox7.Text = "0";
            this.freqTextBox7.TextChanged += new System.EventHandler(this.freqTextBox7_TextChanged);
            // 
            // multTextBox7
            // 
            this.multTextBox7.Location = new System.Drawing.Point(90, 204);
            this.multTextBox7.Name = "multTextBox7";
            this.multTextBox7.Size = new System.Drawing.Size(60, 20);
            this.multTextBox7.TabIndex = 59;
            this.multTextBox7.Text = "0";
            this.multTextBox7.TextChanged += new System.EventHandler(this.multTextBox7_TextChanged);
            // 
            // prizeDist1TextBox7
            // 
            this.prizeDist1TextBox7.Location = new System.Drawing.Point(160, 204);
            this.prizeDist1TextBox7.Name = "prizeDist1TextBox7";
            this.prizeDist1TextBox7.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox7.TabIndex = 60;
            this.prizeDist1TextBox7.Text = "0";
            this.prizeDist1TextBox7.TextChanged += new System.EventHandler(this.prizeDist1TextBox7_TextChanged);
            // 
            // prizeDist2TextBox7
            // 
            this.prizeDist2TextBox7.Location = new System.Drawing.Point(210, 204);
            this.prizeDist2TextBox7.Name = "prizeDist2TextBox7";
            this.prizeDist2TextBox7.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox7.TabIndex = 61;
            this.prizeDist2TextBox7.Text = "0";
            this.prizeDist2TextBox7.TextChanged += new System.EventHandler(this.prizeDist2TextBox7_TextChanged);
            // 
            // prizeDist3TextBox7
            // 
            this.prizeDist3TextBox7.Location = new System.Drawing.Point(260, 204);
            this.prizeDist3TextBox7.Name = "prizeDist3TextBox7";
            this.prizeDist3TextBox7.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox7.TabIndex = 62;
            this.prizeDist3TextBox7.Text = "0";
            this.prizeDist3TextBox7.TextChanged += new System.EventHandler(this.prizeDist3TextBox7_TextChanged);
            // 
            // finishDist1TextBox7
            // 
            this.finishDist1TextBox7.Location = new System.Drawing.Point(330, 204);
            this.finishDist1TextBox7.Name = "finishDist1TextBox7";
            this.finishDist1TextBox7.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox7.TabIndex = 63;
            this.finishDist1TextBox7.Text = "0";
            // 
            // finishDist2TextBox7
            // 
            this.finishDist2TextBox7.Location = new System.Drawing.Point(380, 204);
            this.finishDist2TextBox7.Name = "finishDist2TextBox7";
            this.finishDist2TextBox7.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox7.TabIndex = 64;
            this.finishDist2TextBox7.Text = "0";
            // 
            // finishDist3TextBox7
            // 
            this.finishDist3TextBox7.Location = new System.Drawing.Point(430, 204);
            this.finishDist3TextBox7.Name = "finishDist3TextBox7";
            this.finishDist3TextBox7.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox7.TabIndex = 65;
            this.finishDist3TextBox7.Text = "0";
            // 
            // freqTextBox8
            // 
            this.freqTextBox8.Location = new System.Drawing.Point(10, 228);
            this.freqTextBox8.Name = "freqTextBox8";
            this.freqTextBox8.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox8.TabIndex = 66;
            this.freqTextBox8.Text = "0";
            this.freqTextBox8.TextChanged += new System.EventHandler(this.freqTextBox8_TextChanged);
            // 
            // multTextBox8
            // 
            this.multTextBox8.Location = new System.Drawing.Point(90, 228);
            this.multTextBox8.Name = "multTextBox8";
            this.multTextBox8.Size = new System.Drawing.Size(60, 20);
            this.multTextBox8.TabIndex = 67;
            this.multTextBox8.Text = "0";
            this.multTextBox8.TextChanged += new System.EventHandler(this.multTextBox8_TextChanged);
            // 
            // prizeDist1TextBox8
            // 
            this.prizeDist1TextBox8.Location = new System.Drawing.Point(160, 228);
            this.prizeDist1TextBox8.Name = "prizeDist1TextBox8";
            this.prizeDist1TextBox8.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox8.TabIndex = 68;
            this.prizeDist1TextBox8.Text = "0";
            this.prizeDist1TextBox8.TextChanged += new System.EventHandler(this.prizeDist1TextBox8_TextChanged);
            // 
            // prizeDist2TextBox8
            // 
            this.prizeDist2TextBox8.Location = new System.Drawing.Point(210, 228);
            this.prizeDist2TextBox8.Name = "prizeDist2TextBox8";
            this.prizeDist2TextBox8.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox8.TabIndex = 69;
            this.prizeDist2TextBox8.Text = "0";
            this.prizeDist2TextBox8.TextChanged += new System.EventHandler(this.prizeDist2TextBox8_TextChanged);
            // 
            // prizeDist3TextBox8
            // 
            this.prizeDist3TextBox8.Location = new System.Drawing.Point(260, 228);
            this.prizeDist3TextBox8.Name = "prizeDist3TextBox8";
            this.prizeDist3TextBox8.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox8.TabIndex = 70;
            this.prizeDist3TextBox8.Text = "0";
            this.prizeDist3TextBox8.TextChanged += new System.EventHandler(this.prizeDist3TextBox8_TextChanged);
            // 
            // finishDist1TextBox8
            // 
            this.finishDist1TextBox8.Location = new System.Drawing.Point(330, 228);
            this.finishDist1TextBox8.Name = "finishDist1TextBox8";
            this.finishDist1TextBox8.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox8.TabIndex = 71;
            this.finishDist1TextBox8.Text = "0";
            // 
            // finishDist2TextBox8
            // 
            this.finishDist2TextBox8.Location = new System.Drawing.Point(380, 228);
            this.finishDist2TextBox8.Name = "finishDist2TextBox8";
            this.finishDist2TextBox8.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox8.TabIndex = 72;
            this.finishDist2TextBox8.Text = "0";
            // 
            // finishDist3TextBox8
            // 
            this.finishDist3TextBox8.Location = new System.Drawing.Point(430, 228);
            this.finishDist3TextBox8.Name = "finishDist3TextBox8";
            this.finishDist3TextBox8.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox8.TabIndex = 73;
            this.finishDist3TextBox8.Text = "0";
            // 
            // freqTextBox9
            // 
            this.freqTextBox9.Location = new System.Drawing.Point(10, 252);
            this.freqTextBox9.Name = "freqTextBox9";
            this.freqTextBox9.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox9.TabIndex = 74;
            this.freqTextBox9.Text = "0";
            this.freqTextBox9.TextChanged += new System.EventHandler(this.freqTextBox9_TextChanged);
            // 
            // multTextBox9
            // 
            this.multTextBox9.Location = new System.Drawing.Point(90, 252);
            this.multTextBox9.Name = "multTextBox9";
            this.multTextBox9.Size = new System.Drawing.Size(60, 20);
            this.multTextBox9.TabIndex = 75;
            this.multTextBox9.Text = "0";
            this.multTextBox9.TextChanged += new System.EventHandler(this.multTextBox9_TextChanged);
            // 
            // prizeDist1TextBox9
            // 
            this.prizeDist1TextBox9.Location = new System.Drawing.Point(160, 252);
            this.prizeDist1TextBox9.Name = "prizeDist1TextBox9";
            this.prizeDist1TextBox9.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox9.TabIndex = 76;
            this.prizeDist1TextBox9.Text = "0";
            this.prizeDist1TextBox9.TextChanged += new System.EventHandler(this.prizeDist1TextBox9_TextChanged);
            // 
            // prizeDist2TextBox9
            // 
            this.prizeDist2TextBox9.Location = new System.Drawing.Point(210, 252);
            this.prizeDist2TextBox9.Name = "prizeDist2TextBox9";
            this.prizeDist2TextBox9.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox9.TabIndex = 77;
            this.prizeDist2TextBox9.Text = "0";
            this.prizeDist2TextBox9.TextChanged += new System.EventHandler(this.prizeDist2TextBox9_TextChanged);
            // 
            // prizeDist3TextBox9
            // 
            this.prizeDist3TextBox9.Location = new System.Drawing.Point(260, 252);
            this.prizeDist3TextBox9.Name = "prizeDist3TextBox9";
            this.prizeDist3TextBox9.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox9.TabIndex = 78;
            this.prizeDist3TextBox9.Text = "0";
            this.prizeDist3TextBox9.TextChanged += new System.EventHandler(this.prizeDist3TextBox9_TextChanged);
            // 
            // finishDist1TextBox9
            // 
            this.finishDist1TextBox9.Location = new System.Drawing.Point(330, 252);
            this.finishDist1TextBox9.Name = "finishDist1TextBox9";
            this.finishDist1TextBox9.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox9.TabIndex = 79;
            this.finishDist1TextBox9.Text = "0";
            // 
            // finishDist2TextBox9
            // 
            this.finishDist2TextBox9.Location = new System.Drawing.Point(380, 252);
            this.finishDist2TextBox9.Name = "finishDist2TextBox9";
            this.finishDist2TextBox9.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox9.TabIndex = 80;
            this.finishDist2TextBox9.Text = "0";
            // 
            // finishDist3TextBox9
            // 
            this.finishDist3TextBox9.Location = new System.Drawing.Point(430, 252);
            this.finishDist3TextBox9.Name = "finishDist3TextBox9";
            this.finishDist3TextBox9.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox9.TabIndex = 81;
            this.finishDist3TextBox9.Text = "0";
            // 
            // freqTextBox10
            // 
            this.freqTextBox10.Location = new System.Drawing.Point(10, 276);
            this.freqTextBox10.Name = "freqTextBox10";
            this.freqTextBox10.Size = new System.Drawing.Size(70, 20);
            this.freqTextBox10.TabIndex = 82;
            this.freqTextBox10.Text = "0";
            this.freqTextBox10.TextChanged += new System.EventHandler(this.freqTextBox10_TextChanged);
            // 
            // multTextBox10
            // 
            this.multTextBox10.Location = new System.Drawing.Point(90, 276);
            this.multTextBox10.Name = "multTextBox10";
            this.multTextBox10.Size = new System.Drawing.Size(60, 20);
            this.multTextBox10.TabIndex = 83;
            this.multTextBox10.Text = "0";
            this.multTextBox10.TextChanged += new System.EventHandler(this.multTextBox10_TextChanged);
            // 
            // prizeDist1TextBox10
            // 
            this.prizeDist1TextBox10.Location = new System.Drawing.Point(160, 276);
            this.prizeDist1TextBox10.Name = "prizeDist1TextBox10";
            this.prizeDist1TextBox10.Size = new System.Drawing.Size(45, 20);
            this.prizeDist1TextBox10.TabIndex = 84;
            this.prizeDist1TextBox10.Text = "0";
            this.prizeDist1TextBox10.TextChanged += new System.EventHandler(this.prizeDist1TextBox10_TextChanged);
            // 
            // prizeDist2TextBox10
            // 
            this.prizeDist2TextBox10.Location = new System.Drawing.Point(210, 276);
            this.prizeDist2TextBox10.Name = "prizeDist2TextBox10";
            this.prizeDist2TextBox10.Size = new System.Drawing.Size(45, 20);
            this.prizeDist2TextBox10.TabIndex = 85;
            this.prizeDist2TextBox10.Text = "0";
            this.prizeDist2TextBox10.TextChanged += new System.EventHandler(this.prizeDist2TextBox10_TextChanged);
            // 
            // prizeDist3TextBox10
            // 
            this.prizeDist3TextBox10.Location = new System.Drawing.Point(260, 276);
            this.prizeDist3TextBox10.Name = "prizeDist3TextBox10";
            this.prizeDist3TextBox10.Size = new System.Drawing.Size(45, 20);
            this.prizeDist3TextBox10.TabIndex = 86;
            this.prizeDist3TextBox10.Text = "0";
            this.prizeDist3TextBox10.TextChanged += new System.EventHandler(this.prizeDist3TextBox10_TextChanged);
            // 
            // finishDist1TextBox10
            // 
            this.finishDist1TextBox10.Location = new System.Drawing.Point(330, 276);
            this.finishDist1TextBox10.Name = "finishDist1TextBox10";
            this.finishDist1TextBox10.Size = new System.Drawing.Size(45, 20);
            this.finishDist1TextBox10.TabIndex = 87;
            this.finishDist1TextBox10.Text = "0";
            // 
            // finishDist2TextBox10
            // 
            this.finishDist2TextBox10.Location = new System.Drawing.Point(380, 276);
            this.finishDist2TextBox10.Name = "finishDist2TextBox10";
            this.finishDist2TextBox10.Size = new System.Drawing.Size(45, 20);
            this.finishDist2TextBox10.TabIndex = 88;
            this.finishDist2TextBox10.Text = "0";
            // 
            // finishDist3TextBox10
            // 
            this.finishDist3TextBox10.Location = new System.Drawing.Point(430, 276);
            this.finishDist3TextBox10.Name = "finishDist3TextBox10";
            this.finishDist3TextBox10.Size = new System.Drawing.Size(45, 20);
            this.finishDist3TextBox10.TabIndex = 89;
            this.finishDist3TextBox10.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 309);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 90;
            this.label10.Text = "Out of";
            // 
            // freqBaseTextBox
            // 
            this.freqBaseTextBox.Location = new System.Drawing.Point(55, 306);
            this.freqBaseTextBox.Name = "freqBaseTextBox";
            this.freqBaseTextBox.Size = new System.Drawing.Size(70, 20);
            this.freqBaseTextBox.TabIndex = 91;
            this.freqBaseTextBox.Text = "1";
            this.freqBaseTextBox.TextChanged += new System.EventHandler(this.freqBaseTextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 336);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 13);
            this.label11.TabIndex = 92;
            this.label11.Text = "Total frequency";
            // 
            // totalFreqLabel
            // 
            this.totalFreqLabel.AutoSize = true;
            this.totalFreqLabel.Location = new System.Drawing.Point(110, 336);
            this.totalFreqLabel.Name = "totalFreqLabel";
            this.totalFreqLabel.Size = new System.Drawing.Size(60, 13);
            this.totalFreqLabel.TabIndex = 93;
            this.totalFreqLabel.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 356);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Total payout";
            // 
            // totalPayoutLabel
            // 
            this.totalPayoutLabel.AutoSize = true;
            this.totalPayoutLabel.Location = new System.Drawing.Point(110, 356);
            this.totalPayoutLabel.Name = "totalPayoutLabel";
            this.totalPayoutLabel.Size = new System.Drawing.Size(60, 13);
            this.totalPayoutLabel.TabIndex = 95;
            this.totalPayoutLabel.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 376);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 96;
            this.label13.Text = "Rake";
            // 
            // rakeLabel
            // 
            this.rakeLabel.AutoSize = true;
            this.rakeLabel.Location = new System.Drawing.Point(110, 376);
            this.rakeLabel.Name = "rakeLabel";
            this.rakeLabel.Size = new System.Drawing.Size(60, 13);
            this.rakeLabel.TabIndex = 97;
            this.rakeLabel.Text = "0 %";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(200, 336);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "ROI";
            // 
            // preROILabel
            // 
            this.preROILabel.AutoSize = true;
            this.preROILabel.Location = new System.Drawing.Point(300, 336);
            this.preROILabel.Name = "preROILabel";
            this.preROILabel.Size = new System.Drawing.Size(60, 13);
            this.preROILabel.TabIndex = 99;
            this.preROILabel.Text = "0 %";
            // 
            // preBuyinLabel
            // 
            this.preBuyinLabel.AutoSize = true;
            this.preBuyinLabel.Location = new System.Drawing.Point(370, 336);
            this.preBuyinLabel.Name = "preBuyinLabel";
            this.preBuyinLabel.Size = new System.Drawing.Size(80, 13);
            this.preBuyinLabel.TabIndex = 100;
            this.preBuyinLabel.Text = "0 buyins";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(200, 356);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(119, 13);
            this.label15.TabIndex = 101;
            this.label15.Text = "ROI with rakeback";
            // 
            // postROILabel
            // 
            this.postROILabel.AutoSize = true;
            this.postROILabel.Location = new System.Drawing.Point(300, 356);
            this.postROILabel.Name = "postROILabel";
            this.postROILabel.Size = new System.Drawing.Size(60, 13);
            this.postROILabel.TabIndex = 102;
            this.postROILabel.Text = "0 %";
            // 
            // postBuyinLabel
            // 
            this.postBuyinLabel.AutoSize = true;
            this.postBuyinLabel.Location = new System.Drawing.Point(370, 356);
            this.postBuyinLabel.Name = "postBuyinLabel";
            this.postBuyinLabel.Size = new System.Drawing.Size(80, 13);
            this.postBuyinLabel.TabIndex = 103;
            this.postBuyinLabel.Text = "0 buyins";
            // 
            // vppLabel
            // 
            this.vppLabel.AutoSize = true;
            this.vppLabel.Location = new System.Drawing.Point(200, 376);
            this.vppLabel.Name = "vppLabel";
            this.vppLabel.Visible = false;
            this.vppLabel.Size = new System.Drawing.Size(60, 13);
            this.vppLabel.TabIndex = 104;
            this.vppLabel.Text = "0 VPP";
            // 
            // ftpLabel
            // 
            this.ftpLabel.AutoSize = true;
            this.ftpLabel.Location = new System.Drawing.Point(300, 376);
            this.ftpLabel.Name = "ftpLabel";
            this.ftpLabel.Visible = false;
            this.ftpLabel.Size = new System.Drawing.Size(60, 13);
            this.ftpLabel.TabIndex = 105;
            this.ftpLabel.Text = "0 FTP";
            // 
            // finishDistCheckBox
            // 
            this.finishDistCheckBox.AutoSize = true;
            this.finishDistCheckBox.Checked = true;
            this.finishDistCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.finishDistCheckBox.Location = new System.Drawing.Point(330, 306);
            this.finishDistCheckBox.Name = "finishDistCheckBox";
            this.finishDistCheckBox.Size = new System.Drawing.Size(220, 17);
            this.finishDistCheckBox.UseVisualStyleBackColor = true;
            this.finishDistCheckBox.TabIndex = 106;
            this.finishDistCheckBox.Text = "Same finish distribution in every tier";
            this.finishDistCheckBox.CheckedChanged += new System.EventHandler(this.finishDistCheckBox_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 401);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 107;
            this.label16.Text = "Notes";
            // 
            // notesTextBox
            // 
            this.notesTextBox.Location = new System.Drawing.Point(10, 418);
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Size = new System.Drawing.Size(470, 80);
            this.notesTextBox.TabIndex = 108;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(560, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 109;
            this.label17.Text = "Players";
            // 
            // playersTextBox
            // 
            this.playersTextBox.Location = new System.Drawing.Point(680, 8);
            this.playersTextBox.Name = "playersTextBox";
            this.playersTextBox.Size = new System.Drawing.Size(50, 20);
            this.playersTextBox.TabIndex = 110;
            this.playersTextBox.Text = "3";
            this.playersTextBox.TextChanged += new System.EventHandler(this.playersTextBox_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(560, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(168, 13);
            this.label18.TabIndex = 111;
            this.label18.Text = "Finish 1st / 2nd / 3rd %";
            // 
            // dist1TextBox
            // 
            this.dist1TextBox.Location = new System.Drawing.Point(560, 60);
            this.dist1TextBox.Name = "dist1TextBox";
            this.dist1TextBox.Size = new System.Drawing.Size(45, 20);
            this.dist1TextBox.TabIndex = 112;
            this.dist1TextBox.Text = "35";
            this.dist1TextBox.TextChanged += new System.EventHandler(this.dist1TextBox_TextChanged);
            // 
            // dist2TextBox
            // 
            this.dist2TextBox.Location = new System.Drawing.Point(610, 60);
            this.dist2TextBox.Name = "dist2TextBox";
            this.dist2TextBox.Size = new System.Drawing.Size(45, 20);
            this.dist2TextBox.TabIndex = 113;
            this.dist2TextBox.Text = "33";
            this.dist2TextBox.TextChanged += new System.EventHandler(this.dist2TextBox_TextChanged);
            // 
            // dist3TextBox
            // 
            this.dist3TextBox.Location = new System.Drawing.Point(660, 60);
            this.dist3TextBox.Name = "dist3TextBox";
            this.dist3TextBox.Size = new System.Drawing.Size(45, 20);
            this.dist3TextBox.TabIndex = 114;
            this.dist3TextBox.Text = "32";
            this.dist3TextBox.TextChanged += new System.EventHandler(this.dist3TextBox_TextChanged);
            // 
            // totalDistLabel
            // 
            this.totalDistLabel.AutoSize = true;
            this.totalDistLabel.Location = new System.Drawing.Point(710, 63);
            this.totalDistLabel.Name = "totalDistLabel";
            this.totalDistLabel.Size = new System.Drawing.Size(40, 13);
            this.totalDistLabel.TabIndex = 115;
            this.totalDistLabel.Text = "100";
            // 
            // buttonWinRate
            // 
            this.buttonWinRate.Location = new System.Drawing.Point(760, 58);
            this.buttonWinRate.Name = "buttonWinRate";
            this.buttonWinRate.Size = new System.Drawing.Size(130, 23);
            this.buttonWinRate.UseVisualStyleBackColor = true;
            this.buttonWinRate.TabIndex = 116;
            this.buttonWinRate.Text = "Win rate from chips...";
            this.buttonWinRate.Click += new System.EventHandler(this.buttonWinRate_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(560, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 117;
            this.label19.Text = "Rakeback %";
            // 
            // rakebackTextBox
            // 
            this.rakebackTextBox.Location = new System.Drawing.Point(680, 88);
            this.rakebackTextBox.Name = "rakebackTextBox";
            this.rakebackTextBox.Size = new System.Drawing.Size(50, 20);
            this.rakebackTextBox.TabIndex = 118;
            this.rakebackTextBox.Text = "0";
            this.rakebackTextBox.TextChanged += new System.EventHandler(this.rakebackTextBox_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(740, 92);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 119;
            this.label20.Text = "every";
            // 
            // rakebackIntervalTextBox
            // 
            this.rakebackIntervalTextBox.Location = new System.Drawing.Point(780, 88);
            this.rakebackIntervalTextBox.Name = "rakebackIntervalTextBox";
            this.rakebackIntervalTextBox.Size = new System.Drawing.Size(50, 20);
            this.rakebackIntervalTextBox.TabIndex = 120;
            this.rakebackIntervalTextBox.Text = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(560, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 13);
            this.label21.TabIndex = 121;
            this.label21.Text = "Bonus/award (buyins)";
            // 
            // bonusTextBox
            // 
            this.bonusTextBox.Location = new System.Drawing.Point(680, 114);
            this.bonusTextBox.Name = "bonusTextBox";
            this.bonusTextBox.Size = new System.Drawing.Size(50, 20);
            this.bonusTextBox.TabIndex = 122;
            this.bonusTextBox.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(740, 118);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 13);
            this.label22.TabIndex = 123;
            this.label22.Text = "every";
            // 
            // bonusIntervalTextBox
            // 
            this.bonusIntervalTextBox.Location = new System.Drawing.Point(780, 114);
            this.bonusIntervalTextBox.Name = "bonusIntervalTextBox";
            this.bonusIntervalTextBox.Size = new System.Drawing.Size(50, 20);
            this.bonusIntervalTextBox.TabIndex = 124;
            this.bonusIntervalTextBox.Text = "1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(560, 144);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 13);
            this.label23.TabIndex = 125;
            this.label23.Text = "Bounty %";
            // 
            // textBoxBounty
            // 
            this.textBoxBounty.Location = new System.Drawing.Point(680, 140);
            this.textBoxBounty.Name = "textBoxBounty";
            this.textBoxBounty.Size = new System.Drawing.Size(50, 20);
            this.textBoxBounty.TabIndex = 126;
            this.textBoxBounty.Text = "0";
            this.textBoxBounty.TextChanged += new System.EventHandler(this.textBoxBounty_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(560, 170);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 127;
            this.label24.Text = "Buy-in $";
            // 
            // buyinTextBox
            // 
            this.buyinTextBox.Location = new System.Drawing.Point(680, 166);
            this.buyinTextBox.Name = "buyinTextBox";
            this.buyinTextBox.Size = new System.Drawing.Size(50, 20);
            this.buyinTextBox.TabIndex = 128;
            this.buyinTextBox.Text = "10";
            // 
            // buyinRadioButton
            // 
            this.buyinRadioButton.AutoSize = true;
            this.buyinRadioButton.Checked = true;
            this.buyinRadioButton.Location = new System.Drawing.Point(560, 192);
            this.buyinRadioButton.Name = "buyinRadioButton";
            this.buyinRadioButton.Size = new System.Drawing.Size(70, 17);
            this.buyinRadioButton.TabStop = true;
            this.buyinRadioButton.UseVisualStyleBackColor = true;
            this.buyinRadioButton.TabIndex = 129;
            this.buyinRadioButton.Text = "Buy-ins";
            // 
            // dollarRadioButton
            // 
            this.dollarRadioButton.AutoSize = true;
            this.dollarRadioButton.Location = new System.Drawing.Point(650, 192);
            this.dollarRadioButton.Name = "dollarRadioButton";
            this.dollarRadioButton.Size = new System.Drawing.Size(70, 17);
            this.dollarRadioButton.UseVisualStyleBackColor = true;
            this.dollarRadioButton.TabIndex = 130;
            this.dollarRadioButton.Text = "Dollars";
            // 
            // showVPPCheckBox
            // 
            this.showVPPCheckBox.AutoSize = true;
            this.showVPPCheckBox.Location = new System.Drawing.Point(560, 216);
            this.showVPPCheckBox.Name = "showVPPCheckBox";
            this.showVPPCheckBox.Size = new System.Drawing.Size(76, 17);
            this.showVPPCheckBox.UseVisualStyleBackColor = true;
            this.showVPPCheckBox.TabIndex = 131;
            this.showVPPCheckBox.Text = "Show VPP";
            // 
            // showFTPCheckBox
            // 
            this.showFTPCheckBox.AutoSize = true;
            this.showFTPCheckBox.Location = new System.Drawing.Point(650, 216);
            this.showFTPCheckBox.Name = "showFTPCheckBox";
            this.showFTPCheckBox.Size = new System.Drawing.Size(76, 17);
            this.showFTPCheckBox.UseVisualStyleBackColor = true;
            this.showFTPCheckBox.TabIndex = 132;
            this.showFTPCheckBox.Text = "Show FTP";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(560, 246);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 13);
            this.label25.TabIndex = 133;
            this.label25.Text = "Simulations";
            // 
            // numSimsTextBox
            // 
            this.numSimsTextBox.Location = new System.Drawing.Point(680, 242);
            this.numSimsTextBox.Name = "numSimsTextBox";
            this.numSimsTextBox.Size = new System.Drawing.Size(70, 20);
            this.numSimsTextBox.TabIndex = 134;
            this.numSimsTextBox.Text = "1000";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(560, 272);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 13);
            this.label26.TabIndex = 135;
            this.label26.Text = "Games";
            // 
            // numGamesTextBox
            // 
            this.numGamesTextBox.Location = new System.Drawing.Point(680, 268);
            this.numGamesTextBox.Name = "numGamesTextBox";
            this.numGamesTextBox.Size = new System.Drawing.Size(70, 20);
            this.numGamesTextBox.TabIndex = 136;
            this.numGamesTextBox.Text = "1000";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(560, 298);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(126, 13);
            this.label27.TabIndex = 137;
            this.label27.Text = "Bankrolls (buyins)";
            // 
            // textBoxBankroll
            // 
            this.textBoxBankroll.Location = new System.Drawing.Point(680, 294);
            this.textBoxBankroll.Name = "textBoxBankroll";
            this.textBoxBankroll.Size = new System.Drawing.Size(120, 20);
            this.textBoxBankroll.TabIndex = 138;
            this.textBoxBankroll.Text = "50 100 200";
            this.textBoxBankroll.TextChanged += new System.EventHandler(this.textBoxBankroll_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(560, 324);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 13);
            this.label28.TabIndex = 139;
            this.label28.Text = "Threads";
            // 
            // numericUpDownThreads
            // 
            this.numericUpDownThreads.Location = new System.Drawing.Point(680, 320);
            this.numericUpDownThreads.Name = "numericUpDownThreads";
            this.numericUpDownThreads.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownThreads.TabIndex = 140;
            this.numericUpDownThreads.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownThreads.ValueChanged += new System.EventHandler(this.numericUpDownThreads_ValueChanged);
            // 
            // checkBoxBustCharts
            // 
            this.checkBoxBustCharts.AutoSize = true;
            this.checkBoxBustCharts.Location = new System.Drawing.Point(560, 348);
            this.checkBoxBustCharts.Name = "checkBoxBustCharts";
            this.checkBoxBustCharts.Size = new System.Drawing.Size(97, 17);
            this.checkBoxBustCharts.UseVisualStyleBackColor = true;
            this.checkBoxBustCharts.TabIndex = 141;
            this.checkBoxBustCharts.Text = "Bust charts";
            // 
            // summaryStatsCheckBox
            // 
            this.summaryStatsCheckBox.AutoSize = true;
            this.summaryStatsCheckBox.Location = new System.Drawing.Point(670, 348);
            this.summaryStatsCheckBox.Name = "summaryStatsCheckBox";
            this.summaryStatsCheckBox.Size = new System.Drawing.Size(146, 17);
            this.summaryStatsCheckBox.UseVisualStyleBackColor = true;
            this.summaryStatsCheckBox.TabIndex = 142;
            this.summaryStatsCheckBox.Text = "Summary statistics";
            // 
            // textOnlyCheckBox
            // 
            this.textOnlyCheckBox.AutoSize = true;
            this.textOnlyCheckBox.Location = new System.Drawing.Point(560, 370);
            this.textOnlyCheckBox.Name = "textOnlyCheckBox";
            this.textOnlyCheckBox.Size = new System.Drawing.Size(132, 17);
            this.textOnlyCheckBox.UseVisualStyleBackColor = true;
            this.textOnlyCheckBox.TabIndex = 143;
            this.textOnlyCheckBox.Text = "Text output only";
            // 
            // checkBoxChipMode
            // 
            this.checkBoxChipMode.AutoSize = true;
            this.checkBoxChipMode.Location = new System.Drawing.Point(560, 394);
            this.checkBoxChipMode.Name = "checkBoxChipMode";
            this.checkBoxChipMode.Size = new System.Drawing.Size(104, 17);
            this.checkBoxChipMode.UseVisualStyleBackColor = true;
            this.checkBoxChipMode.TabIndex = 144;
            this.checkBoxChipMode.Text = "Chip EV mode";
            this.checkBoxChipMode.CheckedChanged += new System.EventHandler(this.checkBoxChipMode_CheckedChanged);
            // 
            // panelChips
            // 
            this.panelChips.Controls.Add(this.labelCEVcaution);
            this.panelChips.Controls.Add(this.textBoxChipsStdDev);
            this.panelChips.Controls.Add(this.labelChipsStdDev);
            this.panelChips.Controls.Add(this.textBoxChipsCPG);
            this.panelChips.Controls.Add(this.labelChipsCPG);
            this.panelChips.Location = new System.Drawing.Point(560, 416);
            this.panelChips.Name = "panelChips";
            this.panelChips.Size = new System.Drawing.Size(330, 70);
            this.panelChips.Visible = false;
            this.panelChips.TabIndex = 145;
            // 
            // labelChipsCPG
            // 
            this.labelChipsCPG.AutoSize = true;
            this.labelChipsCPG.Location = new System.Drawing.Point(3, 6);
            this.labelChipsCPG.Name = "labelChipsCPG";
            this.labelChipsCPG.Visible = false;
            this.labelChipsCPG.Size = new System.Drawing.Size(100, 13);
            this.labelChipsCPG.TabIndex = 0;
            this.labelChipsCPG.Text = "Chips per game";
            // 
            // textBoxChipsCPG
            // 
            this.textBoxChipsCPG.Location = new System.Drawing.Point(120, 3);
            this.textBoxChipsCPG.Name = "textBoxChipsCPG";
            this.textBoxChipsCPG.Size = new System.Drawing.Size(60, 20);
            this.textBoxChipsCPG.Visible = false;
            this.textBoxChipsCPG.TabIndex = 1;
            this.textBoxChipsCPG.Text = "40";
            // 
            // labelChipsStdDev
            // 
            this.labelChipsStdDev.AutoSize = true;
            this.labelChipsStdDev.Location = new System.Drawing.Point(3, 30);
            this.labelChipsStdDev.Name = "labelChipsStdDev";
            this.labelChipsStdDev.Visible = false;
            this.labelChipsStdDev.Size = new System.Drawing.Size(100, 13);
            this.labelChipsStdDev.TabIndex = 2;
            this.labelChipsStdDev.Text = "Standard deviation";
            // 
            // textBoxChipsStdDev
            // 
            this.textBoxChipsStdDev.Location = new System.Drawing.Point(120, 27);
            this.textBoxChipsStdDev.Name = "textBoxChipsStdDev";
            this.textBoxChipsStdDev.Size = new System.Drawing.Size(60, 20);
            this.textBoxChipsStdDev.Visible = false;
            this.textBoxChipsStdDev.TabIndex = 3;
            this.textBoxChipsStdDev.Text = "1000";
            // 
            // labelCEVcaution
            // 
            this.labelCEVcaution.AutoSize = true;
            this.labelCEVcaution.Location = new System.Drawing.Point(3, 52);
            this.labelCEVcaution.Name = "labelCEVcaution";
            this.labelCEVcaution.Visible = false;
            this.labelCEVcaution.Size = new System.Drawing.Size(300, 13);
            this.labelCEVcaution.TabIndex = 4;
            this.labelCEVcaution.Text = "Results are in chips, not buy-ins.";
            // 
            // settingsRunButton
            // 
            this.settingsRunButton.Location = new System.Drawing.Point(560, 494);
            this.settingsRunButton.Name = "settingsRunButton";
            this.settingsRunButton.Size = new System.Drawing.Size(100, 23);
            this.settingsRunButton.UseVisualStyleBackColor = true;
            this.settingsRunButton.TabIndex = 146;
            this.settingsRunButton.Text = "Run (text)";
            this.settingsRunButton.Click += new System.EventHandler(this.settingsRunButton_Click);
            // 
            // runGraphButton
            // 
            this.runGraphButton.Location = new System.Drawing.Point(670, 494);
            this.runGraphButton.Name = "runGraphButton";
            this.runGraphButton.Size = new System.Drawing.Size(100, 23);
            this.runGraphButton.UseVisualStyleBackColor = true;
            this.runGraphButton.TabIndex = 147;
            this.runGraphButton.Text = "Run (graph)";
            this.runGraphButton.Click += new System.EventHandler(this.runGraphButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(780, 494);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(100, 23);
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.TabIndex = 148;
            this.saveButton.Text = "Save settings";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // panelLogo
            // 
            this.panelLogo.Location = new System.Drawing.Point(560, 530);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(100, 40);
            this.panelLogo.TabIndex = 149;
            this.panelLogo.Click += new System.EventHandler(this.logoClick);
            this.panelLogo.MouseEnter += new System.EventHandler(this.panelLogo_MouseEnter);
            this.panelLogo.MouseLeave += new System.EventHandler(this.panelLogo_MouseLeave);
            this.panelLogo.MouseHover += new System.EventHandler(this.panelLogo_MouseHover);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(670, 540);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(80, 13);
            this.linkLabel1.TabStop = true;
            this.linkLabel1.TabIndex = 150;
            this.linkLabel1.Text = "Forum thread";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(986, 640);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelSims);
            this.splitContainer1.Panel1.Controls.Add(this.labelGames);
            this.splitContainer1.Panel1.Controls.Add(this.saveGraphButton);
            this.splitContainer1.Panel1.Controls.Add(this.button4);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxGraphHeight);
            this.splitContainer1.Panel1.Controls.Add(this.label31);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.rakebackCheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.EVCheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace50CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace60CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace70CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace80CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace90CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace95CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace97point5CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.trace99CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.label30);
            this.splitContainer1.Panel1.Controls.Add(this.tick1CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick2point5CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick5CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick10CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick20CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick30CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick40CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick50CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick60CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick70CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick80CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick90CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick95CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick97point5CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.tick99CheckBox);
            this.splitContainer1.Panel1.Controls.Add(this.label29);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelGraph);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Ticks";
            // 
            // tick99CheckBox
            // 
            this.tick99CheckBox.AutoSize = true;
            this.tick99CheckBox.Location = new System.Drawing.Point(50, 4);
            this.tick99CheckBox.Name = "tick99CheckBox";
            this.tick99CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick99CheckBox.UseVisualStyleBackColor = true;
            this.tick99CheckBox.TabIndex = 1;
            this.tick99CheckBox.Text = "99%";
            // 
            // tick97point5CheckBox
            // 
            this.tick97point5CheckBox.AutoSize = true;
            this.tick97point5CheckBox.Location = new System.Drawing.Point(108, 4);
            this.tick97point5CheckBox.Name = "tick97point5CheckBox";
            this.tick97point5CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick97point5CheckBox.UseVisualStyleBackColor = true;
            this.tick97point5CheckBox.TabIndex = 2;
            this.tick97point5CheckBox.Text = "97.5%";
            // 
            // tick95CheckBox
            // 
            this.tick95CheckBox.AutoSize = true;
            this.tick95CheckBox.Checked = true;
            this.tick95CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tick95CheckBox.Location = new System.Drawing.Point(166, 4);
            this.tick95CheckBox.Name = "tick95CheckBox";
            this.tick95CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick95CheckBox.UseVisualStyleBackColor = true;
            this.tick95CheckBox.TabIndex = 3;
            this.tick95CheckBox.Text = "95%";
            // 
            // tick90CheckBox
            // 
            this.tick90CheckBox.AutoSize = true;
            this.tick90CheckBox.Location = new System.Drawing.Point(224, 4);
            this.tick90CheckBox.Name = "tick90CheckBox";
            this.tick90CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick90CheckBox.UseVisualStyleBackColor = true;
            this.tick90CheckBox.TabIndex = 4;
            this.tick90CheckBox.Text = "90%";
            // 
            // tick80CheckBox
            // 
            this.tick80CheckBox.AutoSize = true;
            this.tick80CheckBox.Location = new System.Drawing.Point(282, 4);
            this.tick80CheckBox.Name = "tick80CheckBox";
            this.tick80CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick80CheckBox.UseVisualStyleBackColor = true;
            this.tick80CheckBox.TabIndex = 5;
            this.tick80CheckBox.Text = "80%";
            // 
            // tick70CheckBox
            // 
            this.tick70CheckBox.AutoSize = true;
            this.tick70CheckBox.Location = new System.Drawing.Point(340, 4);
            this.tick70CheckBox.Name = "tick70CheckBox";
            this.tick70CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick70CheckBox.UseVisualStyleBackColor = true;
            this.tick70CheckBox.TabIndex = 6;
            this.tick70CheckBox.Text = "70%";
            // 
            // tick60CheckBox
            // 
            this.tick60CheckBox.AutoSize = true;
            this.tick60CheckBox.Location = new System.Drawing.Point(398, 4);
            this.tick60CheckBox.Name = "tick60CheckBox";
            this.tick60CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick60CheckBox.UseVisualStyleBackColor = true;
            this.tick60CheckBox.TabIndex = 7;
            this.tick60CheckBox.Text = "60%";
            // 
            // tick50CheckBox
            // 
            this.tick50CheckBox.AutoSize = true;
            this.tick50CheckBox.Checked = true;
            this.tick50CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tick50CheckBox.Location = new System.Drawing.Point(456, 4);
            this.tick50CheckBox.Name = "tick50CheckBox";
            this.tick50CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick50CheckBox.UseVisualStyleBackColor = true;
            this.tick50CheckBox.TabIndex = 8;
            this.tick50CheckBox.Text = "50%";
            // 
            // tick40CheckBox
            // 
            this.tick40CheckBox.AutoSize = true;
            this.tick40CheckBox.Location = new System.Drawing.Point(514, 4);
            this.tick40CheckBox.Name = "tick40CheckBox";
            this.tick40CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick40CheckBox.UseVisualStyleBackColor = true;
            this.tick40CheckBox.TabIndex = 9;
            this.tick40CheckBox.Text = "40%";
            // 
            // tick30CheckBox
            // 
            this.tick30CheckBox.AutoSize = true;
            this.tick30CheckBox.Location = new System.Drawing.Point(572, 4);
            this.tick30CheckBox.Name = "tick30CheckBox";
            this.tick30CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick30CheckBox.UseVisualStyleBackColor = true;
            this.tick30CheckBox.TabIndex = 10;
            this.tick30CheckBox.Text = "30%";
            // 
            // tick20CheckBox
            // 
            this.tick20CheckBox.AutoSize = true;
            this.tick20CheckBox.Location = new System.Drawing.Point(630, 4);
            this.tick20CheckBox.Name = "tick20CheckBox";
            this.tick20CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick20CheckBox.UseVisualStyleBackColor = true;
            this.tick20CheckBox.TabIndex = 11;
            this.tick20CheckBox.Text = "20%";
            // 
            // tick10CheckBox
            // 
            this.tick10CheckBox.AutoSize = true;
            this.tick10CheckBox.Location = new System.Drawing.Point(688, 4);
            this.tick10CheckBox.Name = "tick10CheckBox";
            this.tick10CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick10CheckBox.UseVisualStyleBackColor = true;
            this.tick10CheckBox.TabIndex = 12;
            this.tick10CheckBox.Text = "10%";
            // 
            // tick5CheckBox
            // 
            this.tick5CheckBox.AutoSize = true;
            this.tick5CheckBox.Checked = true;
            this.tick5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tick5CheckBox.Location = new System.Drawing.Point(746, 4);
            this.tick5CheckBox.Name = "tick5CheckBox";
            this.tick5CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick5CheckBox.UseVisualStyleBackColor = true;
            this.tick5CheckBox.TabIndex = 13;
            this.tick5CheckBox.Text = "5%";
            // 
            // tick2point5CheckBox
            // 
            this.tick2point5CheckBox.AutoSize = true;
            this.tick2point5CheckBox.Location = new System.Drawing.Point(804, 4);
            this.tick2point5CheckBox.Name = "tick2point5CheckBox";
            this.tick2point5CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick2point5CheckBox.UseVisualStyleBackColor = true;
            this.tick2point5CheckBox.TabIndex = 14;
            this.tick2point5CheckBox.Text = "2.5%";
            // 
            // tick1CheckBox
            // 
            this.tick1CheckBox.AutoSize = true;
            this.tick1CheckBox.Location = new System.Drawing.Point(862, 4);
            this.tick1CheckBox.Name = "tick1CheckBox";
            this.tick1CheckBox.Size = new System.Drawing.Size(56, 17);
            this.tick1CheckBox.UseVisualStyleBackColor = true;
            this.tick1CheckBox.TabIndex = 15;
            this.tick1CheckBox.Text = "1%";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 13);
            this.label30.TabIndex = 16;
            this.label30.Text = "Bands";
            // 
            // trace99CheckBox
            // 
            this.trace99CheckBox.AutoSize = true;
            this.trace99CheckBox.Location = new System.Drawing.Point(50, 28);
            this.trace99CheckBox.Name = "trace99CheckBox";
            this.trace99CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace99CheckBox.UseVisualStyleBackColor = true;
            this.trace99CheckBox.TabIndex = 17;
            this.trace99CheckBox.Text = "99%";
            // 
            // trace97point5CheckBox
            // 
            this.trace97point5CheckBox.AutoSize = true;
            this.trace97point5CheckBox.Location = new System.Drawing.Point(108, 28);
            this.trace97point5CheckBox.Name = "trace97point5CheckBox";
            this.trace97point5CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace97point5CheckBox.UseVisualStyleBackColor = true;
            this.trace97point5CheckBox.TabIndex = 18;
            this.trace97point5CheckBox.Text = "97.5%";
            // 
            // trace95CheckBox
            // 
            this.trace95CheckBox.AutoSize = true;
            this.trace95CheckBox.Checked = true;
            this.trace95CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.trace95CheckBox.Location = new System.Drawing.Point(166, 28);
            this.trace95CheckBox.Name = "trace95CheckBox";
            this.trace95CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace95CheckBox.UseVisualStyleBackColor = true;
            this.trace95CheckBox.TabIndex = 19;
            this.trace95CheckBox.Text = "95%";
            // 
            // trace90CheckBox
            // 
            this.trace90CheckBox.AutoSize = true;
            this.trace90CheckBox.Location = new System.Drawing.Point(224, 28);
            this.trace90CheckBox.Name = "trace90CheckBox";
            this.trace90CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace90CheckBox.UseVisualStyleBackColor = true;
            this.trace90CheckBox.TabIndex = 20;
            this.trace90CheckBox.Text = "90%";
            // 
            // trace80CheckBox
            // 
            this.trace80CheckBox.AutoSize = true;
            this.trace80CheckBox.Location = new System.Drawing.Point(282, 28);
            this.trace80CheckBox.Name = "trace80CheckBox";
            this.trace80CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace80CheckBox.UseVisualStyleBackColor = true;
            this.trace80CheckBox.TabIndex = 21;
            this.trace80CheckBox.Text = "80%";
            // 
            // trace70CheckBox
            // 
            this.trace70CheckBox.AutoSize = true;
            this.trace70CheckBox.Location = new System.Drawing.Point(340, 28);
            this.trace70CheckBox.Name = "trace70CheckBox";
            this.trace70CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace70CheckBox.UseVisualStyleBackColor = true;
            this.trace70CheckBox.TabIndex = 22;
            this.trace70CheckBox.Text = "70%";
            // 
            // trace60CheckBox
            // 
            this.trace60CheckBox.AutoSize = true;
            this.trace60CheckBox.Location = new System.Drawing.Point(398, 28);
            this.trace60CheckBox.Name = "trace60CheckBox";
            this.trace60CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace60CheckBox.UseVisualStyleBackColor = true;
            this.trace60CheckBox.TabIndex = 23;
            this.trace60CheckBox.Text = "60%";
            // 
            // trace50CheckBox
            // 
            this.trace50CheckBox.AutoSize = true;
            this.trace50CheckBox.Location = new System.Drawing.Point(456, 28);
            this.trace50CheckBox.Name = "trace50CheckBox";
            this.trace50CheckBox.Size = new System.Drawing.Size(56, 17);
            this.trace50CheckBox.UseVisualStyleBackColor = true;
            this.trace50CheckBox.TabIndex = 24;
            this.trace50CheckBox.Text = "50%";
            // 
            // EVCheckBox
            // 
            this.EVCheckBox.AutoSize = true;
            this.EVCheckBox.Checked = true;
            this.EVCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.EVCheckBox.Location = new System.Drawing.Point(3, 54);
            this.EVCheckBox.Name = "EVCheckBox";
            this.EVCheckBox.Size = new System.Drawing.Size(69, 17);
            this.EVCheckBox.UseVisualStyleBackColor = true;
            this.EVCheckBox.TabIndex = 25;
            this.EVCheckBox.Text = "EV line";
            // 
            // rakebackCheckBox
            // 
            this.rakebackCheckBox.AutoSize = true;
            this.rakebackCheckBox.Location = new System.Drawing.Point(90, 54);
            this.rakebackCheckBox.Name = "rakebackCheckBox";
            this.rakebackCheckBox.Size = new System.Drawing.Size(111, 17);
            this.rakebackCheckBox.UseVisualStyleBackColor = true;
            this.rakebackCheckBox.TabIndex = 26;
            this.rakebackCheckBox.Text = "Rakeback line";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Draw 100% of lines",
            "Draw 50%  of lines",
            "Draw 25%  of lines",
            "Draw 10%  of lines"});
            this.comboBox1.Location = new System.Drawing.Point(200, 52);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.TabIndex = 27;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(360, 56);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 13);
            this.label31.TabIndex = 28;
            this.label31.Text = "Height";
            // 
            // textBoxGraphHeight
            // 
            this.textBoxGraphHeight.Location = new System.Drawing.Point(405, 52);
            this.textBoxGraphHeight.Name = "textBoxGraphHeight";
            this.textBoxGraphHeight.Size = new System.Drawing.Size(50, 20);
            this.textBoxGraphHeight.TabIndex = 29;
            this.textBoxGraphHeight.Text = "600";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(470, 50);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 23);
            this.button4.UseVisualStyleBackColor = true;
            this.button4.TabIndex = 30;
            this.button4.Text = "Run (graph)";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // saveGraphButton
            // 
            this.saveGraphButton.Location = new System.Drawing.Point(580, 50);
            this.saveGraphButton.Name = "saveGraphButton";
            this.saveGraphButton.Size = new System.Drawing.Size(100, 23);
            this.saveGraphButton.UseVisualStyleBackColor = true;
            this.saveGraphButton.TabIndex = 31;
            this.saveGraphButton.Text = "Save graph";
            this.saveGraphButton.Click += new System.EventHandler(this.saveGraphButton_Click);
            // 
            // labelGames
            // 
            this.labelGames.AutoSize = true;
            this.labelGames.Location = new System.Drawing.Point(3, 84);
            this.labelGames.Name = "labelGames";
            this.labelGames.Size = new System.Drawing.Size(80, 13);
            this.labelGames.TabIndex = 32;
            this.labelGames.Text = "0 games";
            // 
            // labelSims
            // 
            this.labelSims.AutoSize = true;
            this.labelSims.Location = new System.Drawing.Point(120, 84);
            this.labelSims.Name = "labelSims";
            this.labelSims.Size = new System.Drawing.Size(100, 13);
            this.labelSims.TabIndex = 33;
            this.labelSims.Text = "0 simulations";
            // 
            // panelGraph
            // 
            this.panelGraph.Controls.Add(this.pictureBox);
            this.panelGraph.AutoScroll = true;
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(986, 526);
            this.panelGraph.TabIndex = 0;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(980, 600);
            this.pictureBox.TabStop = false;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
            // 
            // textOutputTextBox
            // 
            this.textOutputTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textOutputTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOutputTextBox.Location = new System.Drawing.Point(6, 35);
            this.textOutputTextBox.Name = "textOutputTextBox";
            this.textOutputTextBox.Multiline = true;
            this.textOutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textOutputTextBox.Size = new System.Drawing.Size(980, 600);
            this.textOutputTextBox.WordWrap = false;
            this.textOutputTextBox.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.TabIndex = 1;
            this.button1.Text = "Run";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(116, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 23);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.TabIndex = 2;
            this.button2.Text = "Clear";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chartBusts
            // 
            this.chartBusts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBusts.Location = new System.Drawing.Point(3, 3);
            this.chartBusts.Name = "chartBusts";
            this.chartBusts.Size = new System.Drawing.Size(986, 640);
            this.chartBusts.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // saveSettingsFileDialog
            // 
            this.saveSettingsFileDialog.DefaultExt = "txt";
            this.saveSettingsFileDialog.Filter = "Settings files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // saveGraphFileDialog
            // 
            this.saveGraphFileDialog.DefaultExt = "png";
            this.saveGraphFileDialog.Filter = "PNG images (*.png)|*.png";
            // 
            // ralnodexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "ralnodexForm";
            this.Text = "LanvoTo";
            this.Load += new System.EventHandler(this.ralnodexForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.settingsTabPage.ResumeLayout(false);
            this.settingsTabPage.PerformLayout();
            this.visualizerTabPage.ResumeLayout(false);
            this.visualizerTabPage.PerformLayout();
            this.textTabPage.ResumeLayout(false);
            this.textTabPage.PerformLayout();
            this.bustTabPage.ResumeLayout(false);
            this.bustTabPage.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelChips.ResumeLayout(false);
            this.panelChips.PerformLayout();
            this.panelGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage settingsTabPage;
        private System.Windows.Forms.TabPage visualizerTabPage;
        private System.Windows.Forms.TabPage textTabPage;
        private System.Windows.Forms.TabPage bustTabPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox payoutsComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox freqTextBox1;
        private System.Windows.Forms.TextBox multTextBox1;
        private System.Windows.Forms.TextBox prizeDist1TextBox1;
        private System.Windows.Forms.TextBox prizeDist2TextBox1;
        private System.Windows.Forms.TextBox prizeDist3TextBox1;
        private System.Windows.Forms.TextBox finishDist1TextBox1;
        private System.Windows.Forms.TextBox finishDist2TextBox1;
        private System.Windows.Forms.TextBox finishDist3TextBox1;
        private System.Windows.Forms.TextBox freqTextBox2;
        private System.Windows.Forms.TextBox multTextBox2;
        private System.Windows.Forms.TextBox prizeDist1TextBox2;
        private System.Windows.Forms.TextBox prizeDist2TextBox2;
        private System.Windows.Forms.TextBox prizeDist3TextBox2;
        private System.Windows.Forms.TextBox finishDist1TextBox2;
        private System.Windows.Forms.TextBox finishDist2TextBox2;
        private System.Windows.Forms.TextBox finishDist3TextBox2;
        private System.Windows.Forms.TextBox freqTextBox3;
        private System.Windows.Forms.TextBox multTextBox3;
        private System.Windows.Forms.TextBox prizeDist1TextBox3;
        private System.Windows.Forms.TextBox prizeDist2TextBox3;
        private System.Windows.Forms.TextBox prizeDist3TextBox3;
        private System.Windows.Forms.TextBox finishDist1TextBox3;
        private System.Windows.Forms.TextBox finishDist2TextBox3;
        private System.Windows.Forms.TextBox finishDist3TextBox3;
        private System.Windows.Forms.TextBox freqTextBox4;
        private System.Windows.Forms.TextBox multTextBox4;
        private System.Windows.Forms.TextBox prizeDist1TextBox4;
        private System.Windows.Forms.TextBox prizeDist2TextBox4;
        private System.Windows.Forms.TextBox prizeDist3TextBox4;
        private System.Windows.Forms.TextBox finishDist1TextBox4;
        private System.Windows.Forms.TextBox finishDist2TextBox4;
        private System.Windows.Forms.TextBox finishDist3TextBox4;
        private System.Windows.Forms.TextBox freqTextBox5;
        private System.Windows.Forms.TextBox multTextBox5;
        private System.Windows.Forms.TextBox prizeDist1TextBox5;
        private System.Windows.Forms.TextBox prizeDist2TextBox5;
        private System.Windows.Forms.TextBox prizeDist3TextBox5;
        private System.Windows.Forms.TextBox finishDist1TextBox5;
        private System.Windows.Forms.TextBox finishDist2TextBox5;
        private System.Windows.Forms.TextBox finishDist3TextBox5;
        private System.Windows.Forms.TextBox freqTextBox6;
        private System.Windows.Forms.TextBox multTextBox6;
        private System.Windows.Forms.TextBox prizeDist1TextBox6;
        private System.Windows.Forms.TextBox prizeDist2TextBox6;
        private System.Windows.Forms.TextBox prizeDist3TextBox6;
        private System.Windows.Forms.TextBox finishDist1TextBox6;
        private System.Windows.Forms.TextBox finishDist2TextBox6;
        private System.Windows.Forms.TextBox finishDist3TextBox6;
        private System.Windows.Forms.TextBox freqTextBox7;
        private System.Windows.Forms.TextBox multTextBox7;
        private System.Windows.Forms.TextBox prizeDist1TextBox7;
        private System.Windows.Forms.TextBox prizeDist2TextBox7;
        private System.Windows.Forms.TextBox prizeDist3TextBox7;
        private System.Windows.Forms.TextBox finishDist1TextBox7;
        private System.Windows.Forms.TextBox finishDist2TextBox7;
        private System.Windows.Forms.TextBox finishDist3TextBox7;
        private System.Windows.Forms.TextBox freqTextBox8;
        private System.Windows.Forms.TextBox multTextBox8;
        private System.Windows.Forms.TextBox prizeDist1TextBox8;
        private System.Windows.Forms.TextBox prizeDist2TextBox8;
        private System.Windows.Forms.TextBox prizeDist3TextBox8;
        private System.Windows.Forms.TextBox finishDist1TextBox8;
        private System.Windows.Forms.TextBox finishDist2TextBox8;
        private System.Windows.Forms.TextBox finishDist3TextBox8;
        private System.Windows.Forms.TextBox freqTextBox9;
        private System.Windows.Forms.TextBox multTextBox9;
        private System.Windows.Forms.TextBox prizeDist1TextBox9;
        private System.Windows.Forms.TextBox prizeDist2TextBox9;
        private System.Windows.Forms.TextBox prizeDist3TextBox9;
        private System.Windows.Forms.TextBox finishDist1TextBox9;
        private System.Windows.Forms.TextBox finishDist2TextBox9;
        private System.Windows.Forms.TextBox finishDist3TextBox9;
        private System.Windows.Forms.TextBox freqTextBox10;
        private System.Windows.Forms.TextBox multTextBox10;
        private System.Windows.Forms.TextBox prizeDist1TextBox10;
        private System.Windows.Forms.TextBox prizeDist2TextBox10;
        private System.Windows.Forms.TextBox prizeDist3TextBox10;
        private System.Windows.Forms.TextBox finishDist1TextBox10;
        private System.Windows.Forms.TextBox finishDist2TextBox10;
        private System.Windows.Forms.TextBox finishDist3TextBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox freqBaseTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label totalFreqLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label totalPayoutLabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label rakeLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label preROILabel;
        private System.Windows.Forms.Label preBuyinLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label postROILabel;
        private System.Windows.Forms.Label postBuyinLabel;
        private System.Windows.Forms.Label vppLabel;
        private System.Windows.Forms.Label ftpLabel;
        private System.Windows.Forms.CheckBox finishDistCheckBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox playersTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox dist1TextBox;
        private System.Windows.Forms.TextBox dist2TextBox;
        private System.Windows.Forms.TextBox dist3TextBox;
        private System.Windows.Forms.Label totalDistLabel;
        private System.Windows.Forms.Button buttonWinRate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox rakebackTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox rakebackIntervalTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox bonusTextBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox bonusIntervalTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxBounty;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox buyinTextBox;
        private System.Windows.Forms.RadioButton buyinRadioButton;
        private System.Windows.Forms.RadioButton dollarRadioButton;
        private System.Windows.Forms.CheckBox showVPPCheckBox;
        private System.Windows.Forms.CheckBox showFTPCheckBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox numSimsTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox numGamesTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxBankroll;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDownThreads;
        private System.Windows.Forms.CheckBox checkBoxBustCharts;
        private System.Windows.Forms.CheckBox summaryStatsCheckBox;
        private System.Windows.Forms.CheckBox textOnlyCheckBox;
        private System.Windows.Forms.CheckBox checkBoxChipMode;
        private System.Windows.Forms.Panel panelChips;
        private System.Windows.Forms.Label labelChipsCPG;
        private System.Windows.Forms.TextBox textBoxChipsCPG;
        private System.Windows.Forms.Label labelChipsStdDev;
        private System.Windows.Forms.TextBox textBoxChipsStdDev;
        private System.Windows.Forms.Label labelCEVcaution;
        private System.Windows.Forms.Button settingsRunButton;
        private System.Windows.Forms.Button runGraphButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Panel panelLogo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox tick99CheckBox;
        private System.Windows.Forms.CheckBox tick97point5CheckBox;
        private System.Windows.Forms.CheckBox tick95CheckBox;
        private System.Windows.Forms.CheckBox tick90CheckBox;
        private System.Windows.Forms.CheckBox tick80CheckBox;
        private System.Windows.Forms.CheckBox tick70CheckBox;
        private System.Windows.Forms.CheckBox tick60CheckBox;
        private System.Windows.Forms.CheckBox tick50CheckBox;
        private System.Windows.Forms.CheckBox tick40CheckBox;
        private System.Windows.Forms.CheckBox tick30CheckBox;
        private System.Windows.Forms.CheckBox tick20CheckBox;
        private System.Windows.Forms.CheckBox tick10CheckBox;
        private System.Windows.Forms.CheckBox tick5CheckBox;
        private System.Windows.Forms.CheckBox tick2point5CheckBox;
        private System.Windows.Forms.CheckBox tick1CheckBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox trace99CheckBox;
        private System.Windows.Forms.CheckBox trace97point5CheckBox;
        private System.Windows.Forms.CheckBox trace95CheckBox;
        private System.Windows.Forms.CheckBox trace90CheckBox;
        private System.Windows.Forms.CheckBox trace80CheckBox;
        private System.Windows.Forms.CheckBox trace70CheckBox;
        private System.Windows.Forms.CheckBox trace60CheckBox;
        private System.Windows.Forms.CheckBox trace50CheckBox;
        private System.Windows.Forms.CheckBox EVCheckBox;
        private System.Windows.Forms.CheckBox rakebackCheckBox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxGraphHeight;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button saveGraphButton;
        private System.Windows.Forms.Label labelGames;
        private System.Windows.Forms.Label labelSims;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TextBox textOutputTextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBusts;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SaveFileDialog saveSettingsFileDialog;
        private System.Windows.Forms.SaveFileDialog saveGraphFileDialog;
    }
}
