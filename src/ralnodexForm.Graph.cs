/*
 * Draws the simulation results into the form's bitmap field bit and shows them in pictureBox.
 * drawManager sizes the picture, starts numCPU threads that each run draw(i) and fill bits[i] and
 * completed[i], then polls those arrays on the UI thread to composite a live preview and drive the
 * progress bar. After every worker has joined, it merges the worker bitmaps once more and overlays
 * the checked percentile ticks, the axis range labels, the rakeback and EV lines, the game-count
 * hash marks, the frame and up to three percentile band traces computed from polyY. The finished
 * image is left in bit; the live preview goes straight to the screen through a Graphics taken from
 * pictureBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using Draw = System.Drawing.Drawing2D;

namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        /// <summary>
        /// Runs the whole drawing pass on the UI thread and returns only when the image is
        /// complete. It reads the shared result fields (polyY, numSims, numGames, the overall
        /// minimum and maximum, the roi fields, EV, ChipsCPG, totalRakeback) and the graph options
        /// on the form.
        /// </summary>
        private void drawManager(object sender, EventArgs e)
        {
            // polyY is the per-simulation, per-game result table that the trace pass reads.
            // Without it nothing can be drawn, so the method stops before touching any UI state.
            if ( polyY == null )
            {
                MessageBox.Show("No simulation results to draw.");
                return;
            }

            // The tabs stay disabled and the wait cursor stays on for the whole pass, and both are
            // restored at the end of the method. Because the poll loop below calls
            // Application.DoEvents, the form keeps handling input while drawing.
            tabControl1.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // The random colour is replaced with black before the pen draws anything, so it never
            // reaches the image.
            Pen p = new Pen(Color.FromArgb(new Random().Next()));
            // With zero simulations or zero games, everything below is skipped and only the pen
            // and UI state are reset.
            if (numSims != 0 && numGames != 0 )
            {
                int theHeight = 0;
                // If the text does not parse, TryParse leaves theHeight at 0. The picture box then
                // becomes 0 high, while the bitmaps below still get at least MINBITMAPSIZE rows.
                int.TryParse(textBoxGraphHeight.Text, out theHeight);
                int panelWidth = pictureBox.Width;
                int border = 5;
                int sidePadding = 1;
                int rightPadding = 90;
                // In the coordinate maths, topPadding is the 45-pixel strip at the bottom of the
                // image. The x-axis numbers and the legend entries are drawn there at theHeight -
                // 15 and theHeight - 10. bottomPadding is the 1-pixel margin at the top.
                int topPadding = 45;
                int bottomPadding = 1;
                pictureBox.Height = theHeight;
                pictureBox.Invalidate();
                graphHeight = theHeight;
                ScrollToBottom(panelGraph);
                // Pixels per game across the plot width. For example, an 800-pixel box with 1000
                // games gives (800 - 1 - 90) / 1000 = 0.709, so game i sits at x = 1 + i * 0.709.
                double xScale = (panelWidth - sidePadding - rightPadding) / (double)numGames;
                // Pixels per result unit. The whole span from overallMinWon to overallMaxWon,
                // rounded up, is fitted into the plot height, which is theHeight minus both
                // margins.
                double yScale = (theHeight - topPadding - bottomPadding) / Math.Ceiling(overallMaxWon - overallMinWon);
                // Y pixel of result 0. With height 500, min -50 and max 100: yScale = 454 / 150 ≈
                // 3.027 and baselineY = 500 - ceil(151.3) - 45 = 303. A value v is later drawn at
                // baselineY - v * yScale, so 100 lands near row 0 and -50 lands near row 454.
                int baselineY = theHeight - (int)(Math.Ceiling(-overallMinWon * yScale)) - topPadding;

                // This Graphics draws directly onto the control's surface. It is used only to show
                // the preview during polling and is disposed once polling ends.
                Graphics originalG = pictureBox.CreateGraphics();

                // The bitmap is at least MINBITMAPSIZE pixels in each dimension, even for a small
                // box or height.
                bit.Dispose();
                // The previous bit is disposed before it is replaced, so the field always holds
                // exactly one live bitmap.
                bit = new Bitmap(Math.Max(MINBITMAPSIZE, pictureBox.Width), Math.Max(MINBITMAPSIZE, theHeight), PixelFormat.Format32bppArgb);
                Graphics g = Graphics.FromImage(bit);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.Clear(Color.White);

                // These labels are written again on every poll pass and after the final merge.
                labelGames.Text = numGames.ToString() + " games"; 
                labelSims.Text = numSims.ToString() + " simulations";

                originalG.DrawImage(bit, new Point(0, 0));

                // completed[i] is the count that worker i reports, and the poll loop adds these
                // counts up. The 10×10 bitmaps give the loop something to draw for every slot
                // before any worker has produced output.
                for ( int i = 0; i < numCPU; i++ ) {
                    completed[i] = 0;
                    bits[i] = new Bitmap(10, 10);
                }
                for ( int i = 0; i < numCPU; i++ ) {
                    // Each lambda gets its own copy of the index. Capturing i directly would share
                    // one variable across all lambdas, so the threads could see values that had
                    // already moved on.
                    int tmp = i;
                    drawThread[i] = new Thread(() => draw(tmp));
                    drawThread[i].Start();
                }
                int progresstotal = 0;
                int pollDelay = 350;
                // Every pass sleeps 350 ms and then rebuilds the preview from scratch. It does not
                // draw onto the previous frame, so each frame shows only what the workers
                // currently hold in bits[].
                while ( progresstotal < numSims )
                {
                    // Processes pending window messages so the form repaints and responds while
                    // this handler is still running.
                    Application.DoEvents();
                    Thread.Sleep(pollDelay);
                    progresstotal = 0;
                    g.Dispose();
                    bit.Dispose();
                    bit = new Bitmap(Math.Max(MINBITMAPSIZE, pictureBox.Width), Math.Max(MINBITMAPSIZE, theHeight), PixelFormat.Format32bppArgb);
                    g = Graphics.FromImage(bit);
                    g.Clear(Color.White);
                    // When there are at least as many simulations as CPUs, every worker's bitmap
                    // is layered at the origin and every worker's count is added into the total.
                    if ( numCPU <= numSims) {
                        for (int j = 0; j < numCPU; j++) {
                            g.DrawImage(bits[j], Point.Empty);
                            progresstotal += completed[j];
                        }
                    } else {
                        // With fewer simulations than CPUs, only worker 0's bitmap and count are
                        // read. Progress and the loop's exit then depend on worker 0 alone.
                        g.DrawImage(bits[0], Point.Empty);
                        progresstotal = completed[0];
                    }
                    labelGames.Text = numGames.ToString() + " games";
                    labelSims.Text = numSims.ToString() + " simulations";
                    p.Color = Color.Black;
                    p.Width = 3f;
                    
                    // The zero line at baselineY, then the left and right edges and the lines at
                    // both ends of the plot area. They are drawn 3 px wide and the pen goes back
                    // to 1 px afterwards.
                    g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, baselineY));
                    g.DrawLine(p, new Point(sidePadding, theHeight - topPadding), new Point(sidePadding, bottomPadding));
                    g.DrawLine(p, new Point(panelWidth - rightPadding, theHeight - topPadding), new Point(panelWidth - rightPadding, bottomPadding));
                    g.DrawLine(p, new Point(sidePadding - 1, theHeight - topPadding), new Point(panelWidth - rightPadding + 1, theHeight - topPadding));
                    g.DrawLine(p, new Point(sidePadding - 1, bottomPadding), new Point(panelWidth - rightPadding + 1, bottomPadding));
                    p.Width = 1f;
                    // Pushes this pass's composite onto the screen through the control's Graphics.
                    originalG.DrawImage(bit, new Point(0, 0));

                    // Percentage done, rounded. For example, 437 of 1000 simulations gives 43.7,
                    // shown as 44 on the bar and as "44%" in the status text.
                    toolStripProgressBar1.Value = (int)(Math.Round(progresstotal / (double)numSims * 100.0));
                    toolStripStatusLabel1.Text = Math.Round(progresstotal / (double)numSims * 100.0).ToString() + "%";
                }
                originalG.Dispose();

                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";

                // Waits for every worker to finish. Only after that are the bits[] bitmaps final
                // and safe to merge and dispose.
                for ( int i = 0; i < numCPU; i++) {
                    drawThread [i].Join ();
                }
                // Final merge. Every worker bitmap is disposed after it, so bits[] must not be
                // drawn again until draw() replaces them.
                g.Dispose();
                bit.Dispose();
                bit = new Bitmap(Math.Max(MINBITMAPSIZE, pictureBox.Width), Math.Max(MINBITMAPSIZE, theHeight), PixelFormat.Format32bppArgb);
                g = Graphics.FromImage(bit);
                g.Clear(Color.White);
                // Uses the same branch choice as the poll loop. In the else branch every slot is
                // still disposed, including the placeholders of workers whose output is not drawn.
                if ( numCPU <= numSims) {
                     for (int j = 0; j < numCPU; j++) {
                        g.DrawImage(bits[j], Point.Empty);
                        bits[j].Dispose ();
                     }
                } else {
                    g.DrawImage(bits[0], Point.Empty);
                    for (int j = 0; j < numCPU; j++) {
                        bits[j].Dispose ();
                    }
                }
                labelGames.Text = numGames.ToString() + " games";
                labelSims.Text = numSims.ToString() + " simulations";
                
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";

                //Now we draw the ROIs:
                double dollarsbuyin = 1.0;
                // The buy-in only multiplies labels in dollar mode. If the text does not parse,
                // TryParse sets dollarsbuyin to 0, so the dollar labels read $0.
                if (dollarRadioButton.Checked)
                    double.TryParse(buyinTextBox.Text, out dollarsbuyin);

                p.Width = 2f;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Each checked level gets a short 2-px tick across the right edge at its roi
                // height, plus a label 5 px right of that edge and 6 px above the tick. The same
                // pattern repeats for the levels from 97.5% down to 1%.
                if (tick99CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi99 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi99 * yScale)));
                    // Label format depends on the mode. Dollar mode shows the value times the
                    // buy-in with a "$" prefix. Standard mode shows the rounded value. Any other
                    // mode shows the value divided by numGames, to one decimal place.
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi99 * dollarsbuyin) + " [99%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi99 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi99) + " [99%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi99 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi99 / numGames, 1) + " [99%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi99 * yScale ) );
                }
                // Same tick and label pattern as the 99% level, using roi97point5.
                if (tick97point5CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi97point5 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi97point5 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi97point5 * dollarsbuyin) + " [97.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi97point5 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi97point5) + " [97.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi97point5 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi97point5 / numGames, 1) + " [97.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi97point5 * yScale ) );
                }
                if (tick95CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi95 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi95 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi95 * dollarsbuyin) + " [95%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi95 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi95) + " [95%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi95 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi95 / numGames, 1) + " [95%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi95 * yScale ) );
                }
                if (tick90CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi90 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi90 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi90 * dollarsbuyin) + " [90%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi90 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi90) + " [90%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi90 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi90 / numGames, 1) + " [90%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi90 * yScale ) );
                }
                if (tick80CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi80 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi80 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi80 * dollarsbuyin) + " [80%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi80 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi80) + " [80%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi80 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi80 / numGames, 1) + " [80%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi80 * yScale ) );
                }
                if (tick70CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi70 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi70 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi70 * dollarsbuyin) + " [70%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi70 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi70) + " [70%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi70 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi70 / numGames, 1) + " [70%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi70 * yScale ) );
                }
                if (tick60CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi60 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi60 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi60 * dollarsbuyin) + " [60%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi60 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi60) + " [60%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi60 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi60 / numGames, 1) + " [60%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi60 * yScale ) );
                }
                if (tick50CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi50 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi50 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi50 * dollarsbuyin) + " [50%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi50 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi50) + " [50%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi50 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi50 / numGames, 1) + " [50%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi50 * yScale ) );
                }
                if (tick40CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi40 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi40 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi40 * dollarsbuyin) + " [40%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi40 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi40) + " [40%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi40 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi40 / numGames, 1) + " [40%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi40 * yScale ) );
                }
                if (tick30CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi30 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi30 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi30 * dollarsbuyin) + " [30%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi30 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi30) + " [30%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi30 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi30 / numGames, 1) + " [30%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi30 * yScale ) );
                }
                if (tick20CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi20 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi20 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi20 * dollarsbuyin) + " [20%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi20 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi20) + " [20%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi20 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi20 / numGames, 1) + " [20%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi20 * yScale ) );
                }
                if (tick10CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi10 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi10 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi10 * dollarsbuyin) + " [10%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi10 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi10) + " [10%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi10 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi10 / numGames, 1) + " [10%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi10 * yScale ) );
                }
                if (tick5CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi5 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi5 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi5 * dollarsbuyin) + " [5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi5 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi5) + " [5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi5 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi5 / numGames, 1) + " [5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi5 * yScale ) );
                }
                if (tick2point5CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi2point5 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi2point5 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi2point5 * dollarsbuyin) + " [2.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi2point5 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi2point5) + " [2.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi2point5 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi2point5 / numGames, 1) + " [2.5%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi2point5 * yScale ) );
                }
                if (tick1CheckBox.Checked) {
                    g.DrawLine(p, new Point(panelWidth - rightPadding - border, (int)(baselineY - roi1 * yScale)), new Point(panelWidth - rightPadding + border, (int)(baselineY - roi1 * yScale)));
                    if ( dollarRadioButton.Checked )
                        g.DrawString( "$" + Math.Round(roi1 * dollarsbuyin) + " [1%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi1 * yScale ) );
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString( Math.Round(roi1) + " [1%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi1 * yScale ) );
                    else
                        g.DrawString( Math.Round(roi1 / numGames, 1) + " [1%]", Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - roi1 * yScale ) );
                }

                // The 3-px bars mark both vertical ends of the plot on the right edge. Since the
                // scale spans overallMinWon to overallMaxWon, these ends match the range labels
                // drawn next.
                p.Width = 3f;
                //Then we draw the top and bottom bars:
                g.DrawLine(p, new Point(panelWidth - rightPadding - border, bottomPadding), new Point(panelWidth - rightPadding + border, bottomPadding));
                g.DrawLine(p, new Point(panelWidth - rightPadding - border, theHeight - topPadding), new Point(panelWidth - rightPadding + border, theHeight - topPadding));
                // Range labels are written only in dollar mode or Standard mode; other modes show
                // no max/min text. The max label is placed at its own height, while the min label
                // is lifted 6 px so it stays inside the image.
                if ( dollarRadioButton.Checked ) {
                    g.DrawString( "$" + Math.Round(overallMaxWon * dollarsbuyin), Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - overallMaxWon * yScale ) );
                    g.DrawString( "$" + Math.Round(overallMinWon * dollarsbuyin), Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - overallMinWon * yScale ) );
                } else if ( graphMode == SimMode.Standard ) {
                    g.DrawString(Math.Round(overallMaxWon).ToString(), Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - overallMaxWon * yScale ) );
                    g.DrawString(Math.Round(overallMinWon).ToString(), Font, Brushes.Black, panelWidth - rightPadding + 5, (int) ( baselineY - 6 - overallMinWon * yScale ) );
                }

                //If rakeback is being traced we now draw that line too:
                double rakeback = 0;
                // The parsed percentage is used only in the legend text. The line itself follows
                // totalRakeback.
                double.TryParse(rakebackTextBox.Text, out rakeback);
                if (rakebackCheckBox.Checked) {
                    p.Color = Color.Black;
                    p.Width = 4f;
                    // A straight line from result 0 at the left edge to totalRakeback at the right
                    // edge. It is drawn 4 px black and then 2 px blue on the same points, which
                    // gives the blue line a black outline.
                    g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - totalRakeback * yScale)));
                    p.Width = 2f;
                    if ( dollarRadioButton.Checked )
                        g.DrawString("$" + Math.Round(totalRakeback * dollarsbuyin) + " [" + rakeback + "% rakeback]", Font, Brushes.Black, sidePadding + 550, theHeight - 15);
                    else
                        g.DrawString(Math.Round(totalRakeback) + " [" + rakeback + "% rakeback]", Font, Brushes.Black, sidePadding + 600, theHeight - 15);
                    // The legend stub at x 525–545 in the bottom strip is drawn blue only, without
                    // the black outline.
                    p.Color = Color.Blue;
                    g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - totalRakeback * yScale)));
                    p.Width = 3f;
                    g.DrawLine(p, new Point(sidePadding + 525, theHeight - 10), new Point(sidePadding + 545, theHeight - 10));
                }
                // Uses the same outline technique as the rakeback line: 4 px black first, then 2
                // px red over it. The legend stub sits at x 20–40 in the bottom strip.
                if (EVCheckBox.Checked) {
                    p.Color = Color.Black;
                    p.Width = 4f;
                    // In Standard mode the end point is EV. In other modes it is ChipsCPG *
                    // numGames, so a per-game rate becomes the total at the last game. For
                    // example, 2.5 chips per game over 1000 games ends at 2500.
                    if ( graphMode == SimMode.Standard )
                        g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - EV * yScale)));
                    else
                        g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - ChipsCPG * numGames * yScale)));
                    g.DrawLine(p, new Point(sidePadding + 20, theHeight - 10), new Point(sidePadding + 40, theHeight - 10));
                    p.Width = 2f;
                    // The dollar label always uses EV times the buy-in, whatever graphMode is. The
                    // non-Standard label shows the per-game ChipsCPG instead.
                    if ( dollarRadioButton.Checked )
                        g.DrawString("$" + Math.Round(EV * dollarsbuyin) + " [EV +  rakeback/bonus/award]", Font, Brushes.Black, sidePadding + 45, theHeight - 15);
                    else if ( graphMode == SimMode.Standard )
                        g.DrawString(Math.Round(EV) + " [EV + rakeback/bonus/award]", Font, Brushes.Black, sidePadding + 45, theHeight - 15);
                    else
                        g.DrawString(Math.Round(ChipsCPG) + " [EV chips per game]", Font, Brushes.Black, sidePadding + 45, theHeight - 15);
                    p.Color = Color.Red;
                    if ( graphMode == SimMode.Standard )
                        g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - EV * yScale)));
                    else
                        g.DrawLine(p, new Point(sidePadding, baselineY), new Point(panelWidth - rightPadding, (int)(baselineY - ChipsCPG * numGames * yScale)));
                    p.Width = 3f;
                    g.DrawLine(p, new Point(sidePadding + 20, theHeight - 10), new Point(sidePadding + 40, theHeight - 10));
                }

                //Draw the hash marks on top:
                double exponent = Math.Ceiling(Math.Log10(numGames));
                // Picks the x-axis tick spacing as a power of ten below numGames, then halves it
                // (rounding up) at most twice while it would give fewer than 6 ticks. For 1000
                // games the spacing is 100. For 150 games it goes 100 → 50 → 25. For 1 game the
                // spacing becomes 1 and no tick is drawn.
                int hashInterval = (int)(Math.Pow(10, exponent - 1.0));
                if (0 >= hashInterval)
                    hashInterval = 1;
                else if (numGames / hashInterval < 6)
                    hashInterval = (int)(Math.Ceiling(hashInterval / 2.0));
                if (0 >= hashInterval)
                    hashInterval = 1;
                else if (numGames / hashInterval < 6)
                    hashInterval = (int)(Math.Ceiling(hashInterval / 2.0));
                int gi = hashInterval;
                p.Width = 2f;
                p.Color = Color.Black;
                // The ticks run from one spacing up to, but not including, numGames. Each is
                // 2·border tall around the bottom plot line, with its game number written just
                // below it.
                while (gi < numGames) {
                    g.DrawLine(p, new Point((int)(sidePadding + gi * xScale), theHeight - topPadding + border), new Point((int)(sidePadding + gi * xScale), theHeight - topPadding - border));
                    g.DrawString(gi.ToString(), Font, Brushes.Black, (int)(sidePadding - 10 + gi * xScale), theHeight - topPadding + border + 3);
                    gi += hashInterval;
                }

                //Draw the borders on top:
                p.Color = Color.Black;
                p.Width = 3f;
                // The frame and zero line are drawn again so they sit on top of the ticks,
                // rakeback line and EV line. The percentile traces are drawn after this and cover
                // the frame.
                g.DrawLine(p, new Point( sidePadding , baselineY), new Point( panelWidth - rightPadding , baselineY));
                g.DrawLine(p, new Point( sidePadding , theHeight - topPadding), new Point( sidePadding , bottomPadding));
                g.DrawLine(p, new Point( panelWidth - rightPadding , theHeight - topPadding), new Point( panelWidth - rightPadding , bottomPadding));
                g.DrawLine(p, new Point( sidePadding - 1 , theHeight - topPadding), new Point( panelWidth - rightPadding + 1 , theHeight - topPadding));
                g.DrawLine(p, new Point( sidePadding - 1 , bottomPadding), new Point( panelWidth - rightPadding + 1, bottomPadding));

                // traceNum() gives how many bands to draw, and traceLevel(k) gives the lower
                // fraction for band k. The code uses counts 1 to 3, and any count of 0 or less
                // skips the trace pass.
                int traceNumber = traceNum();

                if (0 < traceNumber) {
                    double traceLevel1 = traceLevel(1);
                    double traceLevel2 = traceLevel(2);
                    double traceLevel3 = traceLevel(3);

                    // The complement is the upper fraction. With a level of 0.05, the band runs
                    // from the 5th to the 95th percentile of the simulations at each sampled game.
                    double traceLevel1c = 1.0 - traceLevel1;
                    double traceLevel2c = 1.0 - traceLevel2;
                    double traceLevel3c = 1.0 - traceLevel3;

                    //Now we graph the traces on top of everything else:
                    float[] trace1Top = new float[numGames + 1];
                    // Each array holds one value per game index from 0 to numGames. Index 0 is set
                    // to 0, so every band starts at result 0 on the left edge.
                    float[] trace1Bottom = new float[numGames + 1];
                    float[] trace2Top = new float[numGames + 1];
                    float[] trace2Bottom = new float[numGames + 1];
                    float[] trace3Top = new float[numGames + 1];
                    float[] trace3Bottom = new float[numGames + 1];

                    trace1Top[0] = 0;
                    trace1Bottom[0] = 0;
                    trace2Top[0] = 0;
                    trace2Bottom[0] = 0;
                    trace3Top[0] = 0;
                    trace3Bottom[0] = 0;

                    // Trace points are sampled every graphInterval games, about 200 across the
                    // graph. For 1000 games that is every 5 games. Below about 100 games the
                    // rounding gives 0, which is raised to 1. Index numGames is reached only when
                    // it is a multiple of the interval.
                    int graphInterval = (int)(Math.Round(numGames / 200.0));
                    if (0 >= graphInterval)
                        graphInterval = 1;

                    // For each sampled game, the results of all simulations are copied from polyY
                    // column i and sorted ascending. A percentile is then just an index into the
                    // sorted array. polyY must therefore have at least numSims rows and numGames +
                    // 1 columns.
                    var rank = new float[numSims];
                    for (int i = graphInterval; i <= numGames; i += graphInterval ) {
                        for (int r = 0 ; r < numSims ; r++ )
                            rank[r] = polyY[r, i];
                        Array.Sort(rank);
                        // Example with 1000 simulations and level 0.05: the top index is round(999
                        // × 0.95) = 949 and the bottom index is round(999 × 0.05) = 50. A level
                        // above 0.5 swaps which array holds the higher curve.
                        trace1Top[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel1c))];
                        trace1Bottom[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel1))];
                        trace2Top[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel2c))];
                        trace2Bottom[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel2))];
                        trace3Top[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel3c))];
                        trace3Bottom[i] = rank[(int)(Math.Round((numSims - 1) * traceLevel3))];
                    }
                    // Each path joins consecutive sampled points. Paths for bands beyond
                    // traceNumber get no lines, so drawing them adds nothing.
                    Draw.GraphicsPath u1 = new Draw.GraphicsPath();
                    Draw.GraphicsPath u2 = new Draw.GraphicsPath();
                    Draw.GraphicsPath u3 = new Draw.GraphicsPath();
                    for (int i = graphInterval; i <= numGames; i += graphInterval) {
                        if (1 <= traceNumber) {
                            u1.AddLine(new Point((int)((i - graphInterval) * xScale) + sidePadding, (int)(baselineY - trace1Top[i - graphInterval] * yScale)), new Point((int)(i * xScale) + sidePadding, (int)(baselineY - trace1Top[i] * yScale)));
                        }
                        if (2 <= traceNumber)
                            u2.AddLine(new Point((int)((i - graphInterval) * xScale) + sidePadding, (int)(baselineY - trace2Top[i - graphInterval] * yScale)), new Point((int)(i * xScale) + sidePadding, (int)(baselineY - trace2Top[i] * yScale)));
                        if (3 <= traceNumber)
                            u3.AddLine(new Point((int)((i - graphInterval) * xScale) + sidePadding, (int)(baselineY - trace3Top[i - graphInterval] * yScale)), new Point((int)(i * xScale) + sidePadding, (int)(baselineY - trace3Top[i] * yScale)));
                    }
                    
                    //Draw black border:
                    p.Color = Color.Black;
                    // Draws a 4-px black pass under the 2-px coloured pass below it, so each curve
                    // gets a 1-px black edge on both sides.
                    p.Width = 4f;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.DrawPath(p, u1);
                    g.DrawPath(p, u2);
                    g.DrawPath(p, u3);

                    //Draw lines:
                    p.Width = 2f;
                    if (1 <= traceNumber) {
                        p.Width = 2f;
                        p.Color = Color.Orange;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u1);
                        p.Width = 2f;
                        // At 0.5 the top and bottom curves are the same median, so the legend
                        // shows a single percentage instead of a range.
                        if (0.5 == traceLevel1)
                            g.DrawString((100.0 * traceLevel1).ToString() + "%", Font, Brushes.Black, sidePadding + 280, theHeight - 15);
                        else
                            g.DrawString((100.0 * traceLevel1c).ToString() + "% to " + (100.0 * traceLevel1).ToString() + "%", Font, Brushes.Black, sidePadding + 280, theHeight - 15);
                        p.Width = 4f;
                        p.Color = Color.Black;
                        g.DrawLine(p, new Point(sidePadding + 255, theHeight - 10), new Point(sidePadding + 275, theHeight - 10));
                        p.Width = 3f;
                        p.Color = Color.Orange;
                        g.DrawLine(p, new Point(sidePadding + 255, theHeight - 10), new Point(sidePadding + 275, theHeight - 10));
                    }
                    // The second band is yellow, with its legend stub at x 360–380. The third band
                    // uses green at x 465–485. All band labels share the bottom strip with the EV
                    // and rakeback legends.
                    if (2 <= traceNumber) {
                        p.Width = 2f;
                        p.Color = Color.Yellow;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u2);
                        p.Width = 2f;
                        g.DrawString((100.0 * traceLevel2c).ToString() + "% to " + (100.0 * traceLevel2).ToString() + "%", Font, Brushes.Black, sidePadding + 385, theHeight - 15);
                        p.Width = 4f;
                        p.Color = Color.Black;
                        g.DrawLine(p, new Point(sidePadding + 360, theHeight - 10), new Point(sidePadding + 380, theHeight - 10));
                        p.Width = 3f;
                        p.Color = Color.Yellow;
                        g.DrawLine(p, new Point(sidePadding + 360, theHeight - 10), new Point(sidePadding + 380, theHeight - 10));
                    }
                    if (3 <= traceNumber) {
                        p.Width = 2f;
                        p.Color = Color.Green;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u3);
                        p.Width = 2f;
                        g.DrawString((100.0 * traceLevel3c).ToString() + "% to " + (100.0 * traceLevel3).ToString() + "%", Font, Brushes.Black, sidePadding + 490, theHeight - 15);
                        p.Width = 4f;
                        p.Color = Color.Black;
                        g.DrawLine(p, new Point(sidePadding + 465, theHeight - 10), new Point(sidePadding + 485, theHeight - 10));
                        p.Width = 3f;
                        p.Color = Color.Green;
                        g.DrawLine(p, new Point(sidePadding + 465, theHeight - 10), new Point(sidePadding + 485, theHeight - 10));
                    }
                    // The top-curve paths are disposed and new ones are built for the lower
                    // curves. The legend entries are already drawn and are not repeated.
                    u1.Dispose();
                    u2.Dispose();
                    u3.Dispose();

                    //Now we draw the bottom trace lines as well:
                    u1 = new Draw.GraphicsPath();
                    u2 = new Draw.GraphicsPath();
                    u3 = new Draw.GraphicsPath();
                    for (int i = graphInterval; i <= numGames; i += graphInterval) {
                        // The lower curves round their pixel coordinates to the nearest integer,
                        // while the upper curves above cast to int. A point can therefore sit one
                        // pixel differently between the two.
                        if (1 <= traceNumber)
                            u1.AddLine(new Point((int)System.Math.Round(((i - graphInterval) * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace1Bottom[i - graphInterval] * yScale)), new Point((int)System.Math.Round((i * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace1Bottom[i] * yScale)));
                        if (2 <= traceNumber)
                            u2.AddLine(new Point((int)System.Math.Round(((i - graphInterval) * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace2Bottom[i - graphInterval] * yScale)), new Point((int)System.Math.Round((i * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace2Bottom[i] * yScale)));
                        if (3 <= traceNumber)
                            u3.AddLine(new Point((int)System.Math.Round(((i - graphInterval) * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace3Bottom[i - graphInterval] * yScale)), new Point((int)System.Math.Round((i * xScale)) + sidePadding, (int)System.Math.Round(baselineY - trace3Bottom[i] * yScale)));
                    }
                    
                    //Draw black border:
                    p.Color = Color.Black;
                    p.Width = 4f;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Uses the same black-then-colour outline as the upper curves, this time with
                    // each path guarded by the band count.
                    if (1 <= traceNumber) { g.DrawPath(p, u1); }
                    if (2 <= traceNumber) { g.DrawPath(p, u2); }
                    if (3 <= traceNumber) { g.DrawPath(p, u3); }                

                    //Draw lines:
                    p.Width = 2f;
                    if (1 <= traceNumber) {
                        p.Color = Color.Orange;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u1);
                    }
                    if (2 <= traceNumber) {
                        p.Color = Color.Yellow;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u2);
                    }
                    if (3 <= traceNumber) {
                        p.Color = Color.Green;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.DrawPath(p, u3);
                    }
                    u1.Dispose();
                    u2.Dispose();
                    u3.Dispose();
                }
                // The finished image stays in the bit field. Nothing in this method copies it to
                // the screen after the preview Graphics was disposed.
                g.Dispose();
            }
            // Runs on both paths, including the skip for zero simulations or games, so the tabs
            // and cursor always come back.
            p.Dispose ();
            tabControl1.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }
}
