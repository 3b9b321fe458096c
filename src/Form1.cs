/*
 * Loads each .jpg, .jpeg, .png and .bmp file of one folder as a Bitmap and shows it as a clickable
 * thumbnail. The same Bitmaps are kept in a list that the slide show window receives. Clicking a
 * thumbnail highlights it, feeds its image to the histogram and enables the mail button, which
 * opens the mail window for that thumbnail's file path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PhotoSun_13
{
    /// <summary>
    /// Main window: the folder's photos as thumbnails, the selected photo's histogram, and the
    /// toolbar that opens the slide show and the mail window.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// These are the same Bitmap objects as the thumbnails' images, in file-name order, and
        /// they are passed to the slide show as they are.
        /// </summary>
        private List<Bitmap> listB = new List<Bitmap>();
        private PictureBox selected;

        public Form1(string folder)
        {
            InitializeComponent();
            this.Text = "PhotoSun - " + folder;
            if (Directory.Exists(folder))
            {
                string[] extensions = { ".jpg", ".jpeg", ".png", ".bmp" };
                foreach (string file in Directory.GetFiles(folder).OrderBy(f => f))
                {
                    // The extension is lowered first, so PHOTO.JPG passes, while photo.gif or a
                    // file with no extension is skipped.
                    if (!extensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
                        continue;
                    Bitmap bmp = new Bitmap(file);
                    listB.Add(bmp);
                    PictureBox thumb = new PictureBox();
                    thumb.Image = bmp;
                    thumb.Tag = file;
                    thumb.Size = new Size(128, 96);
                    thumb.Padding = new Padding(3);
                    thumb.SizeMode = PictureBoxSizeMode.Zoom;
                    thumb.Click += new EventHandler(thumb_Click);
                    thumbnailFlowLayoutPanel1.PictureThumbs.Add(thumb);
                }
            }
            // With a missing folder or no matching files the list is empty and the slide show
            // button stays disabled.
            toolBarButton1.Enabled = listB.Count > 0;
        }

        private void thumb_Click(object sender, EventArgs e)
        {
            if (selected != null)
                selected.BackColor = Color.Transparent;
            selected = (PictureBox)sender;
            selected.BackColor = Color.DodgerBlue;
            histogramBitmap1.HistogramImage = (Bitmap)selected.Image;
            toolBarButton2.Enabled = true;
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideSel(listB).Show();
        }

        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            // selected is never null here, because this button stays disabled until the first
            // thumbnail click sets it.
            new Form_Email((string)selected.Tag).Show();
        }
    }
}
