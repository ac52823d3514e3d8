/*
 * Draws one worker's share of simulated runs as anti-aliased lines onto that worker's own
 * transparent bitmap in bits, with completed[id] counting the runs it has processed. Each call
 * splits numSims across numCPU by id and scales polyY win counts into pixels using the shared
 * overallMinWon/overallMaxWon range.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoTo {
    public partial class ralnodexForm : Form {

        public void draw(int id) {
            // For CPU # 'id', who's starting point should we begin at?
            int fromPos = (int)Math.Ceiling((double)id * numSims / numCPU);
            // For CPU # 'id', which sim number should we end at?
            int toPos = (int)Math.Ceiling((double)(id + 1) * numSims / numCPU - 1);
            completed[id] = 0;

            // With more workers than runs, worker 0 draws every run and the rest return before
            // creating a bitmap.
            if (numCPU > numSims) {
                if (id == 0) {
                    fromPos = 0;
                    toPos = numSims - 1;
                } else {
                    return;
                }
            }

            int w = pictureBox.Width;
            int xPos = 1;
            int rightPad = 90;
            int topPad = 45;
            int bottomPad = 1;
            int h = graphHeight;
            double pixelsPerGame = (double)(w - xPos - rightPad) / numGames;
            double pixelsPerWon = (h - topPad - bottomPad) / Math.Ceiling(overallMaxWon - overallMinWon);
            // This is the pixel row where zero wins is drawn.
            int maxYPixel = h - (int)(Math.Ceiling(-overallMinWon * pixelsPerWon)) - topPad;
            // With 2000 games across 1000 pixels, pixelsPerGame is 0.5 and skipGames is 2.
            int skipGames = (int)(1 / pixelsPerGame);
            if (0 >= skipGames) {
                skipGames = 1;
            }

            // Seeding from a new Guid gives each call its own colour sequence.
            Random rand = new Random(Guid.NewGuid().GetHashCode());

            bits[id] = new Bitmap(Math.Max(MINBITMAPSIZE, pictureBox.Width), Math.Max(MINBITMAPSIZE, h), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            bits[id].MakeTransparent();
            Graphics pbGraphics = Graphics.FromImage(bits[id]);
            pbGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen linePen = new Pen(Color.Black);

            for (int p = fromPos; p <= toPos; p++) {
                completed[id]++;
                // Only every lineDensity-th run is drawn, but every run is counted in completed.
                if (p % lineDensity == 0) {
                    linePen.Width = 1;
                    linePen.Color = Color.FromArgb(180, rand.Next(215), rand.Next(215), rand.Next(215));
                    // Each drawn line starts at zero wins.
                    polyY[p, 0] = 0;
                    GraphicsPath path = new GraphicsPath();
                    for (int i = 1; i <= numGames; i += skipGames) {
                        path.AddLine(
                            new Point((int)((i - 1) * pixelsPerGame) + xPos, (int)(maxYPixel - polyY[p, i - 1] * pixelsPerWon)),
                            new Point((int)(i * pixelsPerGame) + xPos, (int)(maxYPixel - polyY[p, i] * pixelsPerWon))
                        );
                    }

                    pbGraphics.DrawPath(linePen, path);
                    path.Dispose();
                }

            }
            pbGraphics.Dispose();
            linePen.Dispose();
        }

    }

}
