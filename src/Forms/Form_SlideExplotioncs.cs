/*
 * Runs a slide show that breaks each picture into a grid of tiles and draws them rotated about the
 * window centre before moving to the next picture. timer2 starts a cycle by resetting the step
 * counter i and starting timer1. Each timer1 tick raises i and repaints, and Paint then calls
 * Explosion over a shrinking square of tiles. Once i passes 20, timer3 stops timer1, loads the
 * next picture from the selecting form's list and restarts timer2 for the next cycle. Buttons in a
 * hidden panel pause or resume this chain, and the optional music player repeats its track when
 * Replay is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace PhotoSun_13.Forms
{
    public partial class Form_SlideExplotioncs : Form
    {
        /// <summary>
        /// Selecting form that supplies the picture list listB, the music folder and the track
        /// list; listB is read again on every picture change.
        /// </summary>
        Form_SlideSel frm1;
        FileInfo fi;
        private CultureInfo Res_Lang;
        private ResourceManager Res_manager;
        private Bitmap bmp, tile;
        private Rectangle tileRect;
        private bool expo, hide;
        /// <summary>
        /// Step counter for the explosion. Explosion starts both loops at i, so i = 1 draws 24 × 24
        /// = 576 tiles and i = 21 draws only 4 × 4 = 16.
        /// </summary>
        private int i = 1;
        private Random rnd = new Random();
        /// <summary>
        /// Index in frm1.listB of the picture now shown.
        /// </summary>
        int item = 0;
        public Form_SlideExplotioncs(Form_SlideSel frm)
        {
            InitializeComponent();
            Res_manager = new ResourceManager("PhotoSun_13.Resource", typeof(Form1).Assembly);
            Res_Lang = CultureInfo.CreateSpecificCulture(Preferences.Default.Language);
            this.toolBarButton1.TextS = Res_manager.GetString("close", Res_Lang);
            this.toolBarButton2.TextS = Res_manager.GetString("stop", Res_Lang);
            this.toolBarButton3.TextS = Res_manager.GetString("play", Res_Lang);
            frm1 = frm;
            if (SlideShowSettings.Default.PlayMusic)
            {
                try
                {
                    // The track path is the music folder plus the list's selected name plus .mp3.
                    // If that throws, for example when nothing is selected, the catch uses the
                    // entry named Explosion.
                    this.axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.SelectedItem.ToString() + ".mp3";
                }
                catch
                {
                    this.axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.Items[frm.listBox1.Items.IndexOf("Explosion")].ToString() + ".mp3";
                }
                // fi is set only when music plays. Otherwise it stays null, which sends the
                // interval choice below to the Delay setting.
                fi = new FileInfo(this.axWindowsMediaPlayer1.URL);
            }
            if (!SlideShowSettings.Default.SetMusicDelay || fi == null)
            {
                this.timer2.Interval = SlideShowSettings.Default.Delay;
            }
            else
            {
                // Spreads the track's byte size over the pictures. For example, a 4,800,000-byte
                // file with 10 pictures gives 4800000 / (10 × 16) = 30000 ms per picture.
                this.timer2.Interval = (int)fi.Length / (frm1.listB.Count * 16);
            }
            if (SlideShowSettings.Default.FullScreen)
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                MinimizeBox = false;
                TopMost = true;
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            else
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                MinimizeBox = false;
                TopMost = true;
                WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }
        /// <summary>
        /// Tiles are 1/25 of the picture by integer division, so a 1000-pixel-wide picture gives
        /// 40-pixel tiles and column x = 3 starts at 120. Each tile is drawn twice: at its own
        /// place, and again centred horizontally on the window at the same Y.
        /// </summary>
        private void Explosion(Graphics g)
        {
            for (int x = i; x < 25; x++)
            {
                for (int y = i; y < 25; y++)
                {
                    this.Invoke(new MethodInvoker(delegate
                        {
                            tileRect = new Rectangle(x * (bmp.Width / 25), y * (bmp.Height / 25), bmp.Width / 25, bmp.Height / 25);
                        }));
                    this.Invoke(new MethodInvoker(delegate
                        {
                            tile = bmp.Clone(tileRect, bmp.PixelFormat);
                        }));
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // These three calls rotate around the window centre. They are never
                            // reset in the loop, so each tile's random angle of 0 to 179 degrees
                            // adds to all earlier ones within this paint.
                            g.TranslateTransform((float)ClientRectangle.Width / 2, (float)ClientRectangle.Height / 2);
                        }));
                        this.Invoke(new MethodInvoker(delegate
                        {
                            g.RotateTransform(rnd.Next(0, 180));
                        }));
                        this.Invoke(new MethodInvoker(delegate
                        {
                            g.TranslateTransform((float)-ClientRectangle.Width / 2, (float)-ClientRectangle.Height / 2);
                        }));
                    }));
                    this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                        {
                            g.DrawImage(tile, tileRect);
                            g.DrawImage(tile, new Rectangle(this.ClientRectangle.Width / 2 - tileRect.Width / 2, tileRect.Y, tileRect.Width, tileRect.Height));
                            // Each clone lives only for the one tile it draws.
                            tile.Dispose();
                        }));
                }
            }
        }

        private void Form_SlideExplotioncs_Load(object sender, EventArgs e)
        {
            // The first picture is the list's own bitmap, not a copy; timer3 checks for it so that
            // it is never disposed.
            this.bmp = frm1.listB[0];
            // The still picture is drawn until timer2 first ticks, after its Interval.
            this.timer2.Start();
        }

        private void Form_SlideExplotioncs_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while drawing is swallowed, so a failed paint leaves the frame partly
            // drawn instead of stopping the show.
            this.Invoke(new MethodInvoker(delegate
                {
                   try{
                if (expo)
                {
                    Explosion(e.Graphics);
                }
                else
                {
                    e.Graphics.DrawImage(bmp, this.ClientRectangle.Width / 2 - bmp.Width / 2, this.ClientRectangle.Height / 2 - bmp.Height / 2, bmp.Width, bmp.Height);
                }
            }
            catch
            {
            }
                }));
        }

        private void Form_SlideExplotioncs_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Show();
        }

        private void Form_SlideExplotioncs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops timer1 and timer2 and closes the player before the form goes away.
            this.timer1.Stop();
            this.timer2.Stop();
            axWindowsMediaPlayer1.close();
            Cursor.Show();
        }

        private void Form_SlideExplotioncs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void Form_SlideExplotioncs_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse movement stops the pointer being moved aside until timer2 sets hide again.
            this.hide = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.expo = true;
                    if (this.hide)
                    {
                        // While hide is set, each tick moves the pointer to the top screen row at
                        // the client width.
                        Cursor.Position = new Point(this.ClientRectangle.Right, 0);
                    }
                    i++;
                    GC.AddMemoryPressure(i);
                    GC.KeepAlive(tile);
                    this.Invalidate();
                    // At 50 ms per tick, i runs from 1 to 21, so timer3 starts about one second
                    // into the cycle. timer1 keeps ticking until timer3 stops it.
                    if (i > 20)
                    {
                        this.timer3.Start();
                    }
                }));
            }
            catch
            {
                // Any exception in a tick ends the show.
                Close();
            }
        }

        /// <summary>
        /// Starts a cycle: i = 0 shows the still picture, then timer1 explodes it. timer2 waits
        /// until timer3 has shown the next picture, so a short Interval cannot restart an
        /// explosion before it ends.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.timer2.Stop();
            i = 0;
            this.expo = false;
            this.hide = true;
            this.timer1.Start();
            this.Invalidate();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // With expo cleared, the repaint shows the new picture whole instead of exploding it.
            this.expo = false;
            this.timer1.Stop();
            if (item < frm1.listB.Count - 1)
            {
                item++;
            }
            else
            {   if (SlideShowSettings.Default.Replay)
                {
                    item = 0;
                }
            else
            {
                // The show ends here: no picture is made and no timer restarted on the closed form.
                Close();
                return;
            }
            }
            // Later pictures are copies, each disposed when the next one comes, while the first
            // one (Load) is the list's own bitmap.
            if (bmp != frm1.listB[0]) bmp.Dispose();
            // Copies the list's picture, so disposing it on the next change leaves the list
            // intact.
            bmp = new Bitmap(frm1.listB[item]);
            GC.AddMemoryPressure(i);
            this.timer2.Start();
            // timer4 hides the button panel 50 ms later, so a panel opened by a click goes away at
            // the next picture change.
            this.timer4.Start();
            this.Invalidate();
            this.timer3.Stop();
        }

        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (SlideShowSettings.Default.PlayMusic)
            {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {
                    if (SlideShowSettings.Default.Replay)
                    {
                        // With Replay set, a stopped track starts again. Without it, the music
                        // ends while the pictures may go on.
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                }
            }
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            // Pausing stops all three cycle timers so the current frame stays, and swaps which of
            // the two buttons is enabled.
            this.timer2.Stop();
            timer1.Stop();
            this.timer3.Stop();
            this.toolBarButton3.Enabled = true;
            this.toolBarButton2.Enabled = false;
            this.axWindowsMediaPlayer1.Ctlcontrols.pause();
        }

        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e)
        {
            // Resuming restarts only timer2. Its next tick resets i to 0, so the current picture
            // shows whole and its explosion begins again from the start.
            this.timer2.Start();
            this.toolBarButton3.Enabled = false;
            this.toolBarButton2.Enabled = true;
            this.axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        private void Form_SlideExplotioncs_MouseClick(object sender, MouseEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                // Centres the panel horizontally, 70 px above the bottom. With a 716 × 603 client
                // and the 257 × 68 panel, it lands at (230, 465).
                this.pictureBox1.Location = new Point(ClientRectangle.Width / 2 - pictureBox1.ClientRectangle.Width / 2, ClientRectangle.Bottom - pictureBox1.ClientRectangle.Height - 70);
            }));
            this.Invoke(new MethodInvoker(delegate
            {
                this.pictureBox1.Visible = true;
            }));
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            // One-shot: the tick hides the panel and stops its own timer.
            this.pictureBox1.Visible = false;
            this.timer4.Stop();
        }





    }
}
