/*
 * Checks that the main window shows one thumbnail per photo and ignores other files, that a
 * clicked thumbnail's image goes to the histogram, and that the histogram and toolbar button draw
 * as expected.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace PhotoSun_13.Tests
{
    public class MainWindowTests : Ui
    {
        [Fact]
        public void ShowsThePhotosAndTheClickedOnesHistogram()
        {
            string folder = Photos(3);
            // A text file in the folder must be skipped, so both the thumbnail list and the
            // panel's controls stay at three.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a photo");
            Form1 main = new Form1(folder);
            main.Show();
            ThumbnailFlowLayoutPanel thumbs = (ThumbnailFlowLayoutPanel)Find(main, "thumbnailFlowLayoutPanel1");
            Assert.Equal(3, thumbs.PictureThumbs.Count);
            Assert.Equal(3, thumbs.Controls.Count);

            Raise(thumbs.PictureThumbs[1], "OnClick", System.EventArgs.Empty);
            HistogramBitmap histogram = (HistogramBitmap)Find(main, "histogramBitmap1");
            // Same requires the very Image object of the thumbnail, not an equal copy.
            Assert.Same(thumbs.PictureThumbs[1].Image, histogram.HistogramImage);
        }

        [Fact]
        public void HistogramCountsEachChannelAtItsOwnLevel()
        {
            HistogramBitmap histogram = new HistogramBitmap();
            histogram.Size = new Size(256, 100);
            using (Bitmap photo = new Bitmap(5, 3))
            using (Bitmap plot = new Bitmap(256, 100))
            {
                // A flat one-colour image puts each channel's entire count at one level, so each
                // bar appears at a single x position.
                using (Graphics g = Graphics.FromImage(photo))
                    g.Clear(Colors[0]);
                using (Graphics g = Graphics.FromImage(plot))
                {
                    g.Clear(Color.White);
                    histogram.RGBHistogram(photo, g);
                }
                // Pixels at x 200, 100 and 50 should carry the red, green and blue bars, x 124 a
                // grey bar, and x 150 nothing at all.
                Color red = plot.GetPixel(200, 50), green = plot.GetPixel(100, 50), blue = plot.GetPixel(50, 50), grey = plot.GetPixel(124, 50);
                Assert.True(red.R > red.G + 60 && red.R > red.B + 60, red.ToString());
                Assert.True(green.G > green.R + 60 && green.G > green.B + 60, green.ToString());
                Assert.True(blue.B > blue.R + 60, blue.ToString());
                Assert.True(grey.R < 200 && grey.R == grey.G && grey.G == grey.B, grey.ToString());
                Assert.Equal(Color.White.ToArgb(), plot.GetPixel(150, 50).ToArgb());
            }
        }

        [Theory]
        [InlineData("Presentation", "Present...")]
        [InlineData("Reflection", "Reflection")]
        public void ToolBarButtonShortensLongCaptions(string caption, string shown)
        {
            ToolBarButton button = new ToolBarButton();
            button.TextS = caption;
            // The caption is shortened while the button is drawn, so TextS is checked only after
            // DrawToBitmap at the 61 by 58 size.
            using (Bitmap bmp = new Bitmap(61, 58))
                button.DrawToBitmap(bmp, new Rectangle(0, 0, 61, 58));
            Assert.Equal(shown, button.TextS);
        }
    }
}
