/*
 * Runs a photo slideshow where each photo waits centered, then slides off the form sideways, and
 * the next photo appears centered. The slide direction flips each time a photo leaves an edge.
 * Four WinForms timers share the offset i, the bitmap bmp and the direction flag. timer2 waits out
 * the per-photo delay. timer1 moves the photo 60 px per tick and repaints. timer3 swaps in the
 * next photo and restarts timer2. timer4 hides the toolbar panel. Optional music plays through a
 * hidden Windows Media Player control, and the toolbar buttons pause, resume or close the show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace PhotoSun_13
{
    public class Form_SlideRightLeft : Form
    {

        /// <summary>
        /// Source form supplying listB, the music folder musicD and the track list; read in the
        /// constructor and at every photo change.
        /// </summary>
        Form_SlideSel frm1;
        /// <summary>
        /// Photo being painted; at first the list's own bitmap, later a copy made in timer3_Tick.
        /// </summary>
        Bitmap bmp;
        /// <summary>
        /// Set at each photo change and cleared by mouse movement; while set, every slide tick
        /// moves the cursor to screen point (client width, 0).
        /// </summary>
        bool hide;
        FileInfo fi;

        private CultureInfo Res_Lang;
        private ResourceManager Res_manager;

        /// <summary>
        /// False slides the photo left (offset -i), true slides it right (+i); flipped whenever a
        /// photo fully leaves the client area.
        /// </summary>
        private bool rightleft;
        /// <summary>
        /// Bounds from the last paint, which timer1_Tick uses to tell when the photo is off screen.
        /// </summary>
        private Rectangle rec_Draw;
        private Timer timer1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Timer timer2;
        private Timer timer3;
        private Panel pictureBox1;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton1;
        private Timer timer4;
        /// <summary>
        /// Horizontal slide offset in pixels, reset to 0 whenever a photo is shown centered again.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Index into frm1.listB of the photo on screen.
        /// </summary>
        private int item = 0;
        private IContainer components = null;

        public Form_SlideRightLeft(Form_SlideSel frm)
        {
            // Runs first, so the window settings below override the designer's style.
            InitializeComponent();

            Res_manager = new ResourceManager("PhotoSun_13.Resource", typeof(PhotoSun_13.Form1).Assembly);
            Res_Lang = CultureInfo.CreateSpecificCulture(Preferences.Default.Language);

            toolBarButton1.TextS = Res_manager.GetString("close", Res_Lang);
            toolBarButton2.TextS = Res_manager.GetString("stop", Res_Lang);
            toolBarButton3.TextS = Res_manager.GetString("play", Res_Lang);

            frm1 = frm;

            if (SlideShowSettings.Default.PlayMusic)
            {

                try
                {
                    // With no track selected, SelectedItem is null and the catch falls back to the
                    // list entry named RightLeft.
                    axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.SelectedItem.ToString() + ".mp3";

                }
                catch
                {

                    axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.Items[frm.listBox1.Items.IndexOf("RightLeft")].ToString() + ".mp3";
                }


                // fi is set only when music is on, so the check below otherwise uses the fixed
                // delay.
                fi = new FileInfo(axWindowsMediaPlayer1.URL);
            }
            if (!SlideShowSettings.Default.SetMusicDelay || fi == null)
            {
                timer2.Interval = SlideShowSettings.Default.Delay;

            }
            else
            {
                // The interval is derived from the music file's size in bytes at 16 bytes per ms,
                // shared among the photos. A 4,800,000-byte file with 10 photos gives 4,800,000 /
                // 160 = 30,000 ms. An empty photo list throws DivideByZeroException, and a result
                // of 0 throws when assigned to Interval.
                timer2.Interval = (int)fi.Length / (frm1.listB.Count * 16);
            }

            //Options for Full screen and normal screen show

            if (SlideShowSettings.Default.FullScreen)
            {
                FormBorderStyle = FormBorderStyle.None;
                MinimizeBox = false;
                TopMost = true;
                WindowState = FormWindowState.Maximized;

            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;

                MinimizeBox = false;
                TopMost = true;
                WindowState = FormWindowState.Normal;
            }

        }
        private void Form_SlideRightLeft_Load(object sender, EventArgs e)
        {
            // Assumes at least one photo; this bitmap belongs to the list, so the swap in
            // timer3_Tick does not dispose it.
            bmp = frm1.listB[0];
            timer2.Start();
        }
        private void Form_SlideRightLeft_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            try
            {
                // Any drawing error, such as a disposed bitmap, is ignored so painting cannot end
                // the show.
                RightLeft(g);
            }
            catch { }
        }
        private void RightLeft(Graphics g)
        {
            this.Invoke(new MethodInvoker(
               delegate
               {
                   if (!rightleft)
                   {
                       // With a 1280 px client and an 800 px photo, X = 640 - 400 - i = 240 - i
                       // and the right edge is 1040 - i.
                       rec_Draw = new Rectangle(this.ClientRectangle.Width / 2 - bmp.Width / 2 - i, this.ClientRectangle.Height / 2 - bmp.Height / 2, bmp.Width, bmp.Height);
                       g.DrawImage(bmp, rec_Draw);
                   }
                   else
                   {
                       // Mirror case: in the 1280/800 example X = 240 + i, so the photo clears the
                       // right edge at X = 1280, when i = 1040.
                       rec_Draw = new Rectangle(this.ClientRectangle.Width / 2 - bmp.Width / 2 + i, this.ClientRectangle.Height / 2 - bmp.Height / 2, bmp.Width, bmp.Height);
                       g.DrawImage(bmp, rec_Draw);

                   }
               }));
        }
        private void Form_SlideRightLeft_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Show();
        }
        private void Form_SlideRightLeft_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void Form_SlideRightLeft_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            // Closing the player ends the music together with the slideshow.
            axWindowsMediaPlayer1.close();
        }
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (SlideShowSettings.Default.PlayMusic)
            {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {
                    // Restarts the track when it stops, but only if music and Replay are both on.
                    if (SlideShowSettings.Default.Replay)
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                }
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        // Stops the delay timer so it cannot restart the slide while this one
                        // runs.
                        timer2.Stop();

                        if (hide)
                        {
                            Cursor.Position = new Point(this.ClientRectangle.Right, 0);
                        }
                        i += 60;
                        GC.KeepAlive(bmp);
                        // rec_Draw comes from the previous paint, so detection lags i by one step:
                        // in the 1280/800 example the paint at i = 1080 gives a right edge of -40,
                        // seen on the next tick.
                        if (!(rec_Draw.Right > 0))
                        {
                            timer3.Start();
                            // The next photo will then slide the opposite way.
                            rightleft = true;
                        }
                        else
                        {
                            if (!(rec_Draw.X < this.ClientRectangle.Width))
                            {
                                timer3.Start();
                                rightleft = false;
                            }
                        }
                        this.Invalidate();
                    }));
            }
            catch { Close(); }
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Starts the slide from the centered position, also after a pause left a photo
                // mid-slide.
                i = 0;
                timer1.Start();
                this.Invalidate();
                // Hides the toolbar panel 50 ms after the slide begins.
                timer4.Start();
            }
            catch { Close(); }
        }
        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                timer1.Stop();
                hide = true;
                i = 0;

                // At the last photo, Replay wraps back to the first; otherwise the show closes.
                if (item < frm1.listB.Count - 1)
                {
                    item++;
                }
                else
                {
                    if (SlideShowSettings.Default.Replay)
                    {
                        item = 0;
                    }
                    else
                    {
                        Close();
                        return;
                    }
                }

                // The copy shown so far is disposed; the first photo is the list's own bitmap.
                if (bmp != frm1.listB[0]) bmp.Dispose();
                bmp = new Bitmap(frm1.listB[item]);
                GC.KeepAlive(bmp);
                // Restarting the delay and then stopping itself makes this tick run once per photo
                // change.
                timer2.Start();
                this.Invalidate();
                timer3.Stop();
            }
            catch { Close(); }
        }
        private void Form_SlideRightLeft_MouseMove(object sender, MouseEventArgs e)
        {
            hide = false;
        }
        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }
        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            // Stops all three timers, so a photo caught mid-slide stays where it is until play is
            // pressed.
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            toolBarButton3.Enabled = true;
            toolBarButton2.Enabled = false;
            axWindowsMediaPlayer1.Ctlcontrols.pause();

        }
        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the delay timer restarts; its tick resets i, so a paused photo jumps back to
            // center and slides again after the delay.
            timer2.Start();
            toolBarButton3.Enabled = false;
            toolBarButton2.Enabled = true;
            axWindowsMediaPlayer1.Ctlcontrols.play();

        }
        private void Form_SlideRightLeft_MouseClick(object sender, MouseEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                // Centers the panel horizontally, 70 px above the form's bottom edge.
                pictureBox1.Location = new Point((this.ClientRectangle.Width / 2) - ((pictureBox1.ClientRectangle.Width) / 2), this.ClientRectangle.Bottom - pictureBox1.ClientRectangle.Height - 70);
            }));

            this.Invoke(new MethodInvoker(delegate { pictureBox1.Visible = true; }));

        }
        private void timer4_Tick(object sender, EventArgs e)
        {
            // Stops itself, so each start hides the panel once.
            pictureBox1.Visible = false;
            timer4.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 and timer3 use 1 ms intervals, and the constructor replaces timer2's 5000 ms.
        /// KeyPreview lets Escape reach KeyUp even when a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_SlideRightLeft));
            this.timer1 = new Timer(this.components);
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer2 = new Timer(this.components);
            this.timer3 = new Timer(this.components);
            this.pictureBox1 = new Panel();
            this.toolBarButton3 = new ToolBarButton();
            this.toolBarButton2 = new ToolBarButton();
            this.toolBarButton1 = new ToolBarButton();
            this.timer4 = new Timer(this.components);
            ((ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new Point(31, 25);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new Size(25, 24);
            this.axWindowsMediaPlayer1.TabIndex = 3;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // timer2
            // 
            this.timer2.Interval = 5000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1;
            this.timer3.Tick += new EventHandler(this.timer3_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Controls.Add(this.toolBarButton3);
            this.pictureBox1.Controls.Add(this.toolBarButton2);
            this.pictureBox1.Controls.Add(this.toolBarButton1);
            this.pictureBox1.Location = new Point(269, 478);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(257, 68);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.Visible = false;
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.BackColor = Color.Transparent;
            this.toolBarButton3.Enabled = false;
            this.toolBarButton3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton3.ForeColor = Color.Gray;
            this.toolBarButton3.ImageS = ((Image)(resources.GetObject("toolBarButton3.ImageS")));
            this.toolBarButton3.ImageS1 = ((Image)(resources.GetObject("toolBarButton3.ImageS1")));
            this.toolBarButton3.ImageS2 = ((Image)(resources.GetObject("toolBarButton3.ImageS2")));
            this.toolBarButton3.Location = new Point(181, 6);
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Selecto = false;
            this.toolBarButton3.Size = new Size(61, 58);
            this.toolBarButton3.TabIndex = 2;
            this.toolBarButton3.TextS = "OYNAT";
            this.toolBarButton3.UseCompatibleTextRendering = true;
            this.toolBarButton3.MouseClick += new MouseEventHandler(this.toolBarButton3_MouseClick);
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.BackColor = Color.Transparent;
            this.toolBarButton2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton2.ForeColor = Color.Gray;
            this.toolBarButton2.ImageS = ((Image)(resources.GetObject("toolBarButton2.ImageS")));
            this.toolBarButton2.ImageS1 = ((Image)(resources.GetObject("toolBarButton2.ImageS1")));
            this.toolBarButton2.ImageS2 = ((Image)(resources.GetObject("toolBarButton2.ImageS2")));
            this.toolBarButton2.Location = new Point(98, 6);
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Selecto = false;
            this.toolBarButton2.Size = new Size(61, 58);
            this.toolBarButton2.TabIndex = 1;
            this.toolBarButton2.TextS = "DURDUR";
            this.toolBarButton2.UseCompatibleTextRendering = true;
            this.toolBarButton2.MouseClick += new MouseEventHandler(this.toolBarButton2_MouseClick);
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.BackColor = Color.Transparent;
            this.toolBarButton1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton1.ForeColor = Color.Gray;
            this.toolBarButton1.ImageS = ((Image)(resources.GetObject("toolBarButton1.ImageS")));
            this.toolBarButton1.ImageS1 = ((Image)(resources.GetObject("toolBarButton1.ImageS1")));
            this.toolBarButton1.ImageS2 = ((Image)(resources.GetObject("toolBarButton1.ImageS2")));
            this.toolBarButton1.Location = new Point(12, 6);
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Selecto = false;
            this.toolBarButton1.Size = new Size(61, 58);
            this.toolBarButton1.TabIndex = 0;
            this.toolBarButton1.TextS = "KAPAT";
            this.toolBarButton1.UseCompatibleTextRendering = true;
            this.toolBarButton1.MouseClick += new MouseEventHandler(this.toolBarButton1_MouseClick);
            // 
            // timer4
            // 
            this.timer4.Interval = 50;
            this.timer4.Tick += new EventHandler(this.timer4_Tick);
            // 
            // Form_SlideRightLeft
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(721, 582);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Form_SlideRightLeft";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Slide Left to Right";
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.Form_SlideRightLeft_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Form_SlideRightLeft_FormClosed);
            this.Load += new EventHandler(this.Form_SlideRightLeft_Load);
            this.Paint += new PaintEventHandler(this.Form_SlideRightLeft_Paint);
            this.KeyUp += new KeyEventHandler(this.Form_SlideRightLeft_KeyUp);
            this.MouseClick += new MouseEventHandler(this.Form_SlideRightLeft_MouseClick);
            this.MouseMove += new MouseEventHandler(this.Form_SlideRightLeft_MouseMove);
            ((ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.pictureBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
