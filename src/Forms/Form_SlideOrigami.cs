/*
 * Runs a slide show of the pictures in frm1.listB, with optional background music from a hidden
 * media player control. timer2 holds each picture centred for the slide delay. timer1 then folds
 * and darkens it by moving the three corner points given to DrawImage, and timer3 loads the next
 * picture and picks a random fold shape. The timers share the state fields i, fade, origami, say,
 * item and bmp, and each handler resets the ones the next stage reads. Clicking the form shows a
 * panel whose buttons close, pause or resume the show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PhotoSun_13.Forms
{
    public class Form_SlideOrigami : Form
    {
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        /// <summary>
        /// Picture being drawn; the first slide uses the list's own bitmap, and later slides use a
        /// new copy made in timer3_Tick.
        /// </summary>
        private Bitmap bmp;
        private IContainer components = null;
        /// <summary>
        /// Set at each slide start and cleared by mouse movement; if it is still set at the next
        /// start, nobody moved the mouse and the cursor is pushed aside.
        /// </summary>
        private bool hide;
        /// <summary>
        /// Fold offset in pixels, grown by foldStep on each timer1 tick and reset to 0 for every
        /// slide.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Index in frm1.listB of the picture now shown.
        /// </summary>
        private int item = 0;
        private FileInfo fi;
        private System.Globalization.CultureInfo Res_Lang;
        private ResourceManager Res_manager;
        /// <summary>
        /// True while the fold runs; it decides whether Paint draws the mapped or the centred
        /// picture, and which timer the play button restarts.
        /// </summary>
        private bool origami;
        private Panel pictureBox1;
        private int foldStep;
        /// <summary>
        /// Fold shape from 1 to 9 read by Origami; it starts at 1, so the first slide always folds
        /// with O1.
        /// </summary>
        private int say = 1;
        private Form_SlideSel frm1;
        private Random rnd;
        /// <summary>
        /// Alpha of the black layer over the folding picture, from 0 to 255.
        /// </summary>
        private int fade = 0;
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        private Timer timer4;
        private ToolBarButton toolBarButton1;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton3;
        private int fadeStep;

        public Form_SlideOrigami(Form_SlideSel frm)
        {
            this.InitializeComponent();
            this.Res_manager = new ResourceManager("PhotoSun_13.Resource", typeof(Form1).Assembly);
            this.Res_Lang = System.Globalization.CultureInfo.CreateSpecificCulture(Preferences.Default.Language);
            this.toolBarButton1.TextS = this.Res_manager.GetString("close", this.Res_Lang);
            this.toolBarButton2.TextS = this.Res_manager.GetString("stop", this.Res_Lang);
            this.toolBarButton3.TextS = this.Res_manager.GetString("play", this.Res_Lang);
            this.frm1 = frm;
            if (SlideShowSettings.Default.PlayMusic)
            {
                try
                {
                    // The track is musicD plus the selected list name plus .mp3; if that throws,
                    // as when nothing is selected, the list entry named Origami is used instead.
                    this.axWindowsMediaPlayer1.URL = frm.musicD + @"\" + frm.listBox1.SelectedItem.ToString() + ".mp3";
                }
                catch
                {
                    this.axWindowsMediaPlayer1.URL = frm.musicD + @"\" + frm.listBox1.Items[frm.listBox1.Items.IndexOf("Origami")].ToString() + ".mp3";
                }
                // fi is set only here, so it being non-null means music is in use.
                this.fi = new FileInfo(this.axWindowsMediaPlayer1.URL);
            }
            // Fixed timing uses the settings' Delay per slide, a 40-pixel fold step and a fade
            // step of 5 per tick.
            if (!SlideShowSettings.Default.SetMusicDelay || this.fi == null)
            {
                this.timer2.Interval = SlideShowSettings.Default.Delay;
                this.foldStep = 40;
                this.fadeStep = 5;
            }
            else
            {
                // Slide timing comes from the music file's size in bytes at 16 bytes per ms,
                // shared among the pictures. Example: a 4,800,000-byte file with 10 pictures
                // gives an interval of 4,800,000 / 160 = 30,000 ms, a foldStep of 48,000 and a
                // fadeStep of 240. fi is only set when PlayMusic is on; without it the fixed
                // Delay applies. Timer.Interval rejects a quotient of 0.
                this.timer2.Interval = ((int)this.fi.Length) / (this.frm1.listB.Count * 16);
                this.foldStep = ((int)this.fi.Length) / (this.frm1.listB.Count * 10);
                this.fadeStep = this.foldStep / 200;
            }
            // Both modes keep the window on top with no minimize box; only the border and the
            // window state differ.
            if (SlideShowSettings.Default.FullScreen)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MinimizeBox = false;
                this.TopMost = true;
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.MinimizeBox = false;
                this.TopMost = true;
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Each O method fills the three points that DrawImage(Image, PointF[]) maps the picture's
        /// upper-left, upper-right and lower-left corners to, with the fourth corner completing a
        /// parallelogram. Here with an 800x600 picture and i = 100, the points are (100,0), (800,0)
        /// and (0,500), which shear the picture as i grows.
        /// </summary>
        private void O1(PointF[] points)
        {
            points[0] = new Point(this.i, 0);
            points[1] = new Point(this.bmp.Width, 0);
            points[2] = new Point(0, this.bmp.Height - this.i);
        }

        /// <summary>
        /// The upper-left corner slides down and the width shrinks by i, while the lower edge drops
        /// by i.
        /// </summary>
        private void O2(PointF[] points)
        {
            points[0] = new Point(0, this.i);
            points[1] = new Point(this.bmp.Width - this.i, 0);
            points[2] = new Point(0, this.bmp.Height + this.i);
        }

        /// <summary>
        /// With i = 50 the corners go to (50,50), (w-50,-50) and (0,h+50), so the top edge tilts up
        /// to the right.
        /// </summary>
        private void O3(PointF[] points)
        {
            points[0] = new Point(this.i, this.i);
            points[1] = new Point(this.bmp.Width - this.i, -this.i);
            points[2] = new Point(0, this.bmp.Height + this.i);
        }

        /// <summary>
        /// The top edge tilts down from (i,-i) to (w+i,i), and the left edge shortens to run from
        /// -i to h-i.
        /// </summary>
        private void O4(PointF[] points)
        {
            points[0] = new Point(this.i, -this.i);
            points[1] = new Point(this.bmp.Width + this.i, this.i);
            points[2] = new Point(this.i, this.bmp.Height - this.i);
        }

        /// <summary>
        /// The upper-left and lower-left corners use the centred position. Example: a 1000x800
        /// client with an 800x600 picture and i = 0 gives (100,100), (800,100) and (100,600).
        /// </summary>
        private void O5(PointF[] points)
        {
            points[0] = new Point((this.ClientRectangle.Width / 2) - (this.bmp.Width / 2), (this.ClientRectangle.Height / 2) - (this.bmp.Height / 2));
            points[1] = new Point(this.bmp.Width - this.i, ((this.ClientRectangle.Height / 2) - (this.bmp.Height / 2)) - this.i);
            points[2] = new Point((this.ClientRectangle.Width / 2) - (this.bmp.Width / 2), this.bmp.Height + this.i);
        }

        /// <summary>
        /// The upper-left corner stays fixed while the right side rises and widens and the bottom
        /// drops, both by i.
        /// </summary>
        private void O6(PointF[] points)
        {
            points[0] = new Point(0, 0);
            points[1] = new Point(this.bmp.Width + this.i, -this.i);
            points[2] = new Point(0, this.bmp.Height + this.i);
        }

        /// <summary>
        /// The picture moves up by i and narrows by i from the right.
        /// </summary>
        private void O7(PointF[] points)
        {
            points[0] = new Point(0, -this.i);
            points[1] = new Point(this.bmp.Width - this.i, -this.i);
            points[2] = new Point(0, this.bmp.Height - this.i);
        }

        /// <summary>
        /// Plain translation down and right by i at natural size.
        /// </summary>
        private void O8(PointF[] points)
        {
            points[0] = new Point(this.i, this.i);
            points[1] = new Point(this.bmp.Width + this.i, this.i);
            points[2] = new Point(this.i, this.bmp.Height + this.i);
        }

        /// <summary>
        /// Plain translation up and left by i at natural size.
        /// </summary>
        private void O9(PointF[] points)
        {
            points[0] = new Point(-this.i, -this.i);
            points[1] = new Point(this.bmp.Width - this.i, -this.i);
            points[2] = new Point(-this.i, this.bmp.Height - this.i);
        }

        /// <summary>
        /// timer3_Tick draws say with rnd.Next(1, 10), which gives 1 to 9, so one of the branches
        /// below always fills points.
        /// </summary>
        private void Origami(Graphics g)
        {
            PointF[] points = new PointF[3];
            if (this.say == 1)
            {
                this.O1(points);
            }
            else if (this.say == 2)
            {
                this.O2(points);
            }
            else if (this.say == 3)
            {
                this.O3(points);
            }
            else if (this.say == 4)
            {
                this.O4(points);
            }
            else if (this.say == 5)
            {
                this.O5(points);
            }
            else if (this.say == 6)
            {
                this.O6(points);
            }
            else if (this.say == 7)
            {
                this.O7(points);
            }
            else if (this.say == 8)
            {
                this.O8(points);
            }
            else if (this.say == 9)
            {
                this.O9(points);
            }
            try
            {
                // Before the fold the picture is drawn centred at natural size. During it, the
                // mapped picture is covered with black at alpha fade, so it darkens as it folds.
                if (this.origami)
                {
                    g.DrawImage(this.bmp, points);
                    using (SolidBrush dark = new SolidBrush(Color.FromArgb(this.fade, Color.Black)))
                        g.FillRectangle(dark, this.ClientRectangle);
                }
                else
                {
                    g.DrawImage(this.bmp, new Rectangle((this.ClientRectangle.Width / 2) - (this.bmp.Width / 2), (this.ClientRectangle.Height / 2) - (this.bmp.Height / 2), this.bmp.Width, this.bmp.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When music is on and the track reaches the stopped state, Replay starts it playing
        /// again.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (SlideShowSettings.Default.PlayMusic)
            {
                if (this.axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {
                    if (SlideShowSettings.Default.Replay)
                    {
                        this.axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the show at any point.
        /// </summary>
        private void Form_SlideOrigami_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Form_SlideOrigami_Load(object sender, EventArgs e)
        {
            // The show needs at least one picture in listB. Starting timer2 here shows the first
            // picture centred for one delay before its fold.
            this.bmp = this.frm1.listB[0];
            this.timer2.Start();
        }

        private void Form_SlideOrigami_MouseClick(object sender, MouseEventArgs e)
        {
            // Places the button panel centred across the client area, with its bottom 70 pixels
            // above the client bottom, and then shows it; timer4 hides it again at the next slide
            // start.
            this.Invoke(new MethodInvoker(() => this.pictureBox1.Location = new Point((this.ClientRectangle.Width) / 2 - (this.pictureBox1.ClientRectangle.Width / 2), this.ClientRectangle.Bottom - this.pictureBox1.ClientRectangle.Height - 70)));
            this.Invoke(new MethodInvoker(() => this.pictureBox1.Visible = true));
        }

        private void Form_SlideOrigami_MouseMove(object sender, MouseEventArgs e)
        {
            // Clearing hide keeps the cursor in place at the next slide start.
            this.hide = false;
        }

        /// <summary>
        /// Every Invalidate from the timers and the button handlers ends here, and any drawing
        /// exception is dropped.
        /// </summary>
        private void Form_SlideOrigami_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            try
            {
                this.Origami(g);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ticks at a 1 ms interval during the fold. Stopping timer2 keeps a new slide start from
        /// resetting the fold part way through.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.timer2.Stop();
                this.origami = true;
                // fade climbs by fadeStep, capped at 255; once there, timer3 is started to change
                // the picture. With the defaults (fadeStep 5, foldStep 40) that takes about 52
                // ticks, by which point the fold offset i is about 2,080 pixels.
                this.Invoke(new MethodInvoker(delegate() { if (this.fade < 0xff) this.fade = Math.Min(this.fade + this.fadeStep, 0xff); else { this.fade = 0xff; this.timer3.Start(); } }));
                // Grows the fold offset and repaints, so the picture moves further each tick. This
                // goes on even after fade reaches 255, until timer3_Tick stops timer1.
                this.Invoke(new MethodInvoker(delegate() { this.i += this.foldStep; this.Invalidate(); }));
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// Fires once the slide delay has passed. It resets the fold state, starts timer1 to begin
        /// folding and starts timer4 to hide the button panel.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.hide)
                {
                    // Moves the cursor to the point (client width, 0), taken in screen
                    // coordinates.
                    Cursor.Position = new Point(this.ClientRectangle.Right, 0);
                }
                this.hide = true;
                this.i = 0;
                this.fade = 0;
                this.origami = false;
                this.timer1.Start();
                this.timer4.Start();
                this.Invalidate();
            }
            catch
            {
                this.Close();
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            this.i = 0;
            this.fade = 0;
            this.origami = false;
            // A new Random is made on each slide change to pick the next shape from 1 to 9.
            this.rnd = new Random();
            
            this.say = this.rnd.Next(1, 10);
            this.timer1.Stop();
            this.hide = true;
            // Moves to the next picture. After the last one, Replay wraps to index 0; otherwise
            // the form closes without loading anything.
            if (this.item < (this.frm1.listB.Count - 1))
            {
                this.item++;
            }
            else
            {
                if (SlideShowSettings.Default.Replay)
                {
                    this.item = 0;
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            // The copy shown so far is disposed; the first picture is the list's own bitmap.
            if (this.bmp != this.frm1.listB[0]) this.bmp.Dispose();
            // With origami false, the repaint below shows this copy centred while timer2 counts
            // the new delay.
            this.bmp = new Bitmap(this.frm1.listB[this.item]);
            this.timer2.Start();
            this.Invalidate();
            GC.KeepAlive(this.bmp);
            // timer3 stops itself so that it runs only once for each fold, even though timer1 may
            // have started it on several ticks.
            this.timer3.Stop();
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pause stops the slide timers and the music; timer4 is left alone, so the panel still
        /// hides at its own tick.
        /// </summary>
        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            this.timer1.Stop();
            this.timer2.Stop();
            this.timer3.Stop();
            this.toolBarButton3.Enabled = true;
            this.toolBarButton2.Enabled = false;
            this.axWindowsMediaPlayer1.Ctlcontrols.pause();
        }

        /// <summary>
        /// The play button is enabled only by pause, and it disables itself again here.
        /// </summary>
        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e)
        {
            // Resumes what the pause stopped: a fold that had begun goes on (and timer1 starts
            // timer3 at its end), else the display delay starts again.
            if (this.origami)
            {
                this.timer1.Start();
            }
            else
            {
                this.timer2.Start();
            }
            this.toolBarButton3.Enabled = false;
            this.toolBarButton2.Enabled = true;
            this.axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        /// <summary>
        /// Runs 50 ms after a slide starts and hides the button panel until the next click.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            this.pictureBox1.Visible = false;
            this.timer4.Stop();
        }

        /// <summary>
        /// components owns the four timers, so disposing it also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 and timer3 get 1 ms intervals, timer4 gets 50 ms, and timer2's 5000 ms is
        /// overwritten in the constructor. The button texts set here are replaced by resource
        /// strings in the constructor, and the play button starts disabled until a pause.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SlideOrigami));
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.timer3 = new Timer(this.components);
            this.pictureBox1 = new Panel();
            this.toolBarButton3 = new ToolBarButton();
            this.toolBarButton2 = new ToolBarButton();
            this.toolBarButton1 = new ToolBarButton();
            this.timer4 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(26, 545);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(25, 24);
            this.axWindowsMediaPlayer1.TabIndex = 2;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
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
            this.pictureBox1.BackgroundImage = resources.GetObject("pictureBox1.BackgroundImage") as Image;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Controls.Add(this.toolBarButton3);
            this.pictureBox1.Controls.Add(this.toolBarButton2);
            this.pictureBox1.Controls.Add(this.toolBarButton1);
            this.pictureBox1.Location = new System.Drawing.Point(238, 481);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(257, 68);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.Visible = false;
            this.toolBarButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton3.Enabled = false;
            this.toolBarButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton3.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton3.ImageS = ((System.Drawing.Image)(resources.GetObject("toolBarButton3.ImageS")));
            this.toolBarButton3.ImageS1 = ((System.Drawing.Image)(resources.GetObject("toolBarButton3.ImageS1")));
            this.toolBarButton3.ImageS2 = ((System.Drawing.Image)(resources.GetObject("toolBarButton3.ImageS2")));
            this.toolBarButton3.Location = new System.Drawing.Point(181, 6);
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Selecto = false;
            this.toolBarButton3.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton3.TabIndex = 2;
            this.toolBarButton3.TextS = "OYNAT";
            this.toolBarButton3.UseCompatibleTextRendering = true;
            this.toolBarButton3.MouseClick += new MouseEventHandler(this.toolBarButton3_MouseClick);
            this.toolBarButton2.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton2.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton2.ImageS = ((System.Drawing.Image)(resources.GetObject("toolBarButton2.ImageS")));
            this.toolBarButton2.ImageS1 = ((System.Drawing.Image)(resources.GetObject("toolBarButton2.ImageS1")));
            this.toolBarButton2.ImageS2 = ((System.Drawing.Image)(resources.GetObject("toolBarButton2.ImageS2")));
            this.toolBarButton2.Location = new System.Drawing.Point(98, 6);
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Selecto = false;
            this.toolBarButton2.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton2.TabIndex = 1;
            this.toolBarButton2.TextS = "DURDUR";
            this.toolBarButton2.UseCompatibleTextRendering = true;
            this.toolBarButton2.MouseClick += new MouseEventHandler(this.toolBarButton2_MouseClick);
            this.toolBarButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBarButton1.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton1.ImageS = ((System.Drawing.Image)(resources.GetObject("toolBarButton1.ImageS")));
            this.toolBarButton1.ImageS1 = ((System.Drawing.Image)(resources.GetObject("toolBarButton1.ImageS1")));
            this.toolBarButton1.ImageS2 = ((System.Drawing.Image)(resources.GetObject("toolBarButton1.ImageS2")));
            this.toolBarButton1.Location = new System.Drawing.Point(12, 6);
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Selecto = false;
            this.toolBarButton1.Size = new System.Drawing.Size(61, 58);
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
            // Form_SlideOrigami
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new System.Drawing.Size(687, 594);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_SlideOrigami";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form_SlideOrigami";
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form_SlideOrigami_Load);
            this.Paint += new PaintEventHandler(this.Form_SlideOrigami_Paint);
            this.KeyUp += new KeyEventHandler(this.Form_SlideOrigami_KeyUp);
            this.MouseClick += new MouseEventHandler(this.Form_SlideOrigami_MouseClick);
            this.MouseMove += new MouseEventHandler(this.Form_SlideOrigami_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.pictureBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
