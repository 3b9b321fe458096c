/*
 * Lists the .mp3 files of the Music folder under the program's base directory and opens one effect
 * window per button. Each window receives this form itself, so it reads the photo list, the music
 * folder path and the song list from its public fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PhotoSun_13.Forms;

namespace PhotoSun_13
{
    /// <summary>
    /// Slide show selection: the songs of the Music folder beside the program, and one button per
    /// effect. Each effect form reads listB, musicD and listBox1 from this window.
    /// </summary>
    public partial class Form_SlideSel : Form
    {
        /// <summary>
        /// This is the caller's list, not a copy, so it holds the very Bitmaps shown as thumbnails
        /// in the main window.
        /// </summary>
        public List<Bitmap> listB;
        public string musicD;

        public Form_SlideSel(List<Bitmap> list)
        {
            InitializeComponent();
            listB = list;
            musicD = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Music");
            foreach (string song in Directory.GetFiles(musicD, "*.mp3"))
            {
                // Only the bare name is listed, so Music\Song.mp3 appears as Song.
                listBox1.Items.Add(Path.GetFileNameWithoutExtension(song));
            }
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click opens a new, independent window, so several effects can be open at once.
            new Form_SlideRightLeft(this).Show();
        }

        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideExplotioncs(this).Show();
        }

        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideOcean(this).Show();
        }

        private void toolBarButton4_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideOrigami(this).Show();
        }

        private void toolBarButton5_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideReflection(this).Show();
        }

        private void toolBarButton6_MouseClick(object sender, MouseEventArgs e)
        {
            new Form_SlideShape(this).Show();
        }
    }
}
