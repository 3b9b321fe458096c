/*
 * Runs a full-screen or windowed slide show that shows one picture at a time with a fading mirror
 * copy beneath it. The opening picture is prepared on Load; after that four WinForms timers drive
 * the show. timer2 waits out the slide delay, then starts timer1, which shrinks the picture step
 * by step through Paint and Reflection. When the picture has shrunk far enough, timer1 starts
 * timer3, which moves to the next bitmap in the selecting form's list and rebuilds the reflected
 * image through FlipImage and GradientRectangle. Optional music plays in a hidden media player,
 * and a toolbar panel shown on click pauses, resumes or closes the show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;

namespace PhotoSun_13.Forms
{
    public class Form_SlideReflection : Form
    {
        /// <summary>
        /// Working copy of the current slide; for the first slide it is the list's own bitmap, so
        /// it must not be disposed.
        /// </summary>
        Bitmap bmp;

        Form_SlideSel frm1;
        FileInfo fi;

        CultureInfo Res_Lang;
        System.Resources.ResourceManager Res_manager;

        /// <summary>
        /// Never assigned, so it stays at (0,0).
        /// </summary>
        Point pnt;
        int dw, dh;
        Point UL, UR, BL;
            
        /// <summary>
        /// Set when a slide changes and cleared by any mouse move; while set, timer1 keeps moving
        /// the cursor to the top edge.
        /// </summary>
        bool hide;

        /// <summary>
        /// Picture actually painted: the slide with its reflection appended by FlipImage.
        /// </summary>
        public Image m_image = null;
        private Image m_store = null;
        private int m_height = 0;
        private int m_heightflip = 0;
        private int m_divider = 1;

        /// <summary>
        /// Shrink offset in pixels for the current transition, raised by 50 each timer1 tick and
        /// reset to 0 when a slide starts or changes.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Index of the current slide in frm1.listB.
        /// </summary>
        int item = 0;

        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Panel pictureBox1;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton1;
        private System.Windows.Forms.Timer timer4;
        private System.ComponentModel.IContainer components = null;

        public Form_SlideReflection(Form_SlideSel frm)
        {
            InitializeComponent();

            Res_manager = 
             new System.Resources.ResourceManager("PhotoSun_13.Resource",
             typeof(Form1).Assembly);
            Res_Lang = CultureInfo.CreateSpecificCulture(Preferences.Default.Language);
            toolBarButton1.TextS = Res_manager.GetString("close", Res_Lang);
            toolBarButton2.TextS = Res_manager.GetString("stop", Res_Lang);
            toolBarButton3.TextS = Res_manager.GetString("play", Res_Lang);

            frm1 = frm;

            // The track is the selected list entry plus ".mp3"; if reading the selection throws,
            // the entry named "Reflection" is used instead.
            if (SlideShowSettings.Default.PlayMusic)
            {
                try
                {
                    axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.SelectedItem.ToString() + ".mp3";
                }
                catch
                {
                    axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.Items[frm.listBox1.Items.IndexOf("Reflection")].ToString() + ".mp3";
                }
                fi = new FileInfo(axWindowsMediaPlayer1.URL);
            }

            // With music delay on, the slide interval comes from the file size. For example, a
            // 4,000,000-byte file and 10 slides give 4,000,000 / 160 = 25,000 ms.
            if (!SlideShowSettings.Default.SetMusicDelay || fi == null)
            {
                timer2.Interval = SlideShowSettings.Default.Delay;
            }
            else
            {
                timer2.Interval = ((int)fi.Length / (frm1.listB.Count * 16));
            }

            if (SlideShowSettings.Default.FullScreen)
            {
                FormBorderStyle = FormBorderStyle.None;
                this.MinimizeBox = false;
                this.TopMost = true;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                this.MinimizeBox = false;
                this.TopMost = true;
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Scales the painted image to fit a 1080 by 1080 box. For example, 2000 by 1200 gives
        /// ratios 0.54 and 0.9, so the smaller ratio, 0.54, yields 1080 by 648. The image is then
        /// drawn around the client centre, 50 pixels lower. As i grows, the top edge moves down by
        /// i and the bottom edge up by i, while the left edge moves left by i and the right edge
        /// left by 2i.
        /// </summary>
        private void Reflection(Graphics g)
        {
            g.CompositingQuality = CompositingQuality.HighSpeed;
            g.InterpolationMode = InterpolationMode.Bicubic;

            dw = m_image.Width;
            dh = m_image.Height;
            var ww = 1080;
            var hh = 1080;

            var ddw = (double)ww / dw;
            var ddh = (double)hh / dh;

            // Taking the smaller ratio keeps the aspect ratio and keeps both sides inside the box.
            var destScale = ddw <= ddh ? ddw : ddh;

            dw = (int)(dw * destScale);
            dh = (int)(dh * destScale);

            UL = new Point(pnt.X, pnt.Y);
            UR = new Point(UL.X + dw, pnt.Y);
            BL = new Point(pnt.X, UL.Y + dh - 5);

            Point[] destPara = { UL, UR, BL };

            // The drawn size uses dw and dh, which timer1 also reads to decide when a transition
            // is over.
            lock (m_image)
            g.DrawImage(m_image, ClientRectangle.Width / 2 - dw / 2 - i,
                ClientRectangle.Height / 2 - dh / 2 + 50 + i, dw - i, dh - 2 * i);
        }

        /// <summary>
        /// Builds an alpha mask for a reflection FlipHeight rows tall. Only the top half is filled,
        /// fading from alpha 150 to 0. The lower half keeps the new bitmap's zeroed pixels, so
        /// those rows end with alpha 0.
        /// </summary>
        private byte[] GradientRectangle(int FlipHeight)
        {
            // The bytes of all FlipHeight rows at 4 bytes per pixel. For example, width 800 and
            // FlipHeight 300 give 960,000 bytes.
            int ByteCount = m_store.Width * FlipHeight * 4;  //assuming the poxelFormat to be ARGB
            byte[] GradientPixels = new byte[ByteCount]; ////assuming the PixelFormat to be ARGB
            Rectangle bitmapRect = new Rectangle(0, 0, m_store.Width, FlipHeight / 2);
            // An angle of 90 degrees runs the gradient from top to bottom of bitmapRect.
            LinearGradientBrush BlackWhiteVerticalGredient = new LinearGradientBrush(bitmapRect, Color.FromArgb(150, Color.White), Color.FromArgb(0, Color.White), 90);
            
            Bitmap RectGredient = new Bitmap(m_store.Width, FlipHeight);
            using (Graphics g = Graphics.FromImage(RectGredient))
            {
                g.FillRectangle(BlackWhiteVerticalGredient, bitmapRect);
            }
            // All FlipHeight rows are locked, as many bytes as are copied out.
            BitmapData RectGredientData = RectGredient.LockBits(new Rectangle(0, 0, m_store.Width, FlipHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(RectGredientData.Scan0, GradientPixels, 0, ByteCount);
            RectGredient.UnlockBits(RectGredientData);
            RectGredient.Dispose();
            BlackWhiteVerticalGredient.Dispose();

            return GradientPixels;
        }

        /// <summary>
        /// Appends a mirror copy below m_store, squeezed to Height / m_divider rows. For example, a
        /// 600-row picture with divider 1 gives 600 reflection rows and a 1200-row result. The
        /// alpha of every reflection pixel is then replaced from the mask, so the copy fades out
        /// towards its bottom.
        /// </summary>
        private void FlipImage()
        {
            m_heightflip = m_store.Height / m_divider;
            m_height = m_store.Height + m_heightflip;

            Bitmap ReturnBitmap = new Bitmap(m_store.Width, m_height);

            //creating the Bounds
            Rectangle bitmapRect = new Rectangle(0, m_store.Height, m_store.Width, m_heightflip);

            //performing the flip
            using (Graphics g = Graphics.FromImage(ReturnBitmap))
            {
                //drawing the original
                Image imageFliped = (Image)m_store.Clone();
                g.DrawImage(m_store, 0, 0, m_store.Width, m_store.Height);
                // Rotate180FlipX mirrors top to bottom, so the bottom of the original meets the
                // top of the reflection.
                imageFliped.RotateFlip(RotateFlipType.Rotate180FlipX);

                //drawing the fliped
                g.DrawImage(imageFliped, 0, m_store.Height, m_store.Width, m_heightflip);
                imageFliped.Dispose();

                //creating the flipped gradient
                BitmapData ReturnBitmapData = ReturnBitmap.LockBits(bitmapRect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

                int ByteCount = m_store.Width * m_heightflip * 4;  //assuming the PixelFormat to be ARGB
                byte[] OriginalPixels = new byte[ByteCount]; ////assuming the poxelFormat to be ARGB
                // The mask has the same width and row count as the locked region, so its bytes
                // line up pixel for pixel.
                byte[] FadeMask = GradientRectangle(m_heightflip);

                IntPtr ReturnBitmap0 = ReturnBitmapData.Scan0;
                // Only the reflection rows are locked, so the pixel copy and the alpha pass never
                // touch the original picture above.
                Marshal.Copy(ReturnBitmap0, OriginalPixels, 0, ByteCount);

                //applying the Alpha
                for (int i = 3; i < FadeMask.Length; i += 4)
                   OriginalPixels[i] = FadeMask[i];

                Marshal.Copy(OriginalPixels, 0, ReturnBitmap0, ByteCount);

                ReturnBitmap.UnlockBits(ReturnBitmapData);
            }

            // Nothing here disposes the previous m_image; timer3 disposes it before calling this
            // method.
            m_image = ReturnBitmap;
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable()]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Set the control image")]
        public Image Image
        {
            // Setting the image does not rebuild the reflection; FlipImage does that.
            get { return m_store; }
            set { m_store = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.EditorBrowsable()]
        [System.ComponentModel.Description("Set the height of flipped image, in fraction of original image")]
        [System.ComponentModel.Browsable(true)]
        public int Divider
        {
            get { return m_divider; }
            set 
            {
                // A zero value is ignored and the previous divider stays in place, because
                // FlipImage divides the height by it.
                if (value != 0) //checking against the divide by zero error
                {
                    m_divider = value;
                }
            }
        }
        
        /// <summary>
        /// Fires every 1 ms during a transition and stops the slide-delay timer while it runs.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                timer2.Stop();
                Invoke(new MethodInvoker(() =>
                {
                    if (hide)
                    {
                        Cursor.Position = new Point(ClientRectangle.Right, 0);
                    }
                }));

                Invoke(new MethodInvoker(() =>
                {
                    i += 50;
                    GC.AddMemoryPressure(i);
                    lock (this)
                    {
                        System.Threading.Thread.MemoryBarrier();
                        Invalidate();
                    }
                }));
                
                // The transition ends once i passes dh/2 + 400. For example, dh 648 gives 724,
                // which i passes after 15 ticks at 750.
                if (!(dh / 2 + 400 - i > 0))
                {
                    timer3.Start();
                }
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// Starts a transition after the slide delay; i is reset so the picture begins at full
        /// size.
        /// </summary>
        void timer2_Tick(object sender, EventArgs e)
        {
            i = 0;
            timer1.Start();
            Invalidate();
        }

        /// <summary>
        /// Ends a transition and moves to the next slide. Past the last slide it wraps to 0 if
        /// Replay is on; otherwise it closes the form.
        /// </summary>
        void timer3_Tick(object sender, EventArgs e)
        {
            hide = true;
            timer1.Stop();
            i = 0;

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
      
            // The Bitmap(Image) constructor makes a new bitmap from the list entry rather than
            // drawing on the entry itself. The previous copy and its flipped picture are disposed;
            // the first picture is the list's own bitmap.
            if (bmp != frm1.listB[0]) bmp.Dispose();
            m_image.Dispose();
            bmp = new Bitmap(frm1.listB[item]);

            m_image = bmp;
            m_store = bmp;
            // FlipImage recomputes m_height and m_heightflip from m_store and m_divider.
            m_height = this.Height;
            m_heightflip = m_height / 2;

            if (m_store != null)
            {
                FlipImage();
            }
            GC.KeepAlive(bmp);

            // The restarted delay timer begins the next transition.
            timer2.Start();

            Invalidate();

            timer3.Stop();

            // Hides the toolbar panel about 50 ms later.
            timer4.Start();
        }

        /// <summary>
        /// Shows the first slide with its reflection and starts the delay countdown; timers 1 and 3
        /// run only later.
        /// </summary>
        private void Form_SlideReflection_Load(object sender, EventArgs e)
        {
            bmp = frm1.listB[0];

            m_image = bmp;
            m_store = bmp;
            m_height = this.Height;
            m_heightflip = m_height / 2;

            if (m_store != null)
            {
                FlipImage();
                Invalidate();
            }

            timer2.Start();
        }

        private void Form_SlideReflection_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Form_SlideReflection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All timers stop first, so no tick runs against a closing form.
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            timer4.Stop();

            //Stop playing.
            axWindowsMediaPlayer1.close();
            Cursor.Show();
        }

        private void Form_SlideReflection_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Show();
        }

        /// <summary>
        /// Any exception thrown while drawing is caught, and that paint pass ends without the
        /// picture.
        /// </summary>
        private void Form_SlideReflection_Paint(object sender, PaintEventArgs e)
        {
            this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                try
                {
                    Reflection(e.Graphics);
                }
                catch
                {

                }
            }));
        }

        private void Form_SlideReflection_MouseMove(object sender, MouseEventArgs e)
        {
            hide = false;
        }

        /// <summary>
        /// When music is on and Replay is set, a finished track is started again.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (SlideShowSettings.Default.PlayMusic)
            {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {
                    if (SlideShowSettings.Default.Replay)
                    {
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                }
            }
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Pause stops timers 1 to 3, so a running transition halts where it is, and swaps which
        /// button is enabled.
        /// </summary>
        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e)
        {
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            toolBarButton3.Enabled = true;
            toolBarButton2.Enabled = false;
            axWindowsMediaPlayer1.Ctlcontrols.pause();
        }

        /// <summary>
        /// Resume starts only the delay timer, so the next transition follows a full delay.
        /// </summary>
        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e)
        {
            timer2.Start();
            toolBarButton3.Enabled = false;
            toolBarButton2.Enabled = true;
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;
            timer4.Stop();
        }

        /// <summary>
        /// Centres the toolbar panel horizontally and places it 70 pixels above the bottom of the
        /// client area, then shows it.
        /// </summary>
        private void Form_SlideReflection_MouseClick(object sender, MouseEventArgs e)
        {
            this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                pictureBox1.Location = new Point(ClientRectangle.Width / 2 -
                    pictureBox1.ClientRectangle.Width / 2,
                    ClientRectangle.Bottom - pictureBox1.ClientRectangle.Height - 70);
            }));

            this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                pictureBox1.Visible = true;
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SlideReflection));
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.Panel();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.toolBarButton3 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton2 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton1 = new PhotoSun_13.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 596);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(25, 24);
            this.axWindowsMediaPlayer1.TabIndex = 5;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Controls.Add(this.toolBarButton3);
            this.pictureBox1.Controls.Add(this.toolBarButton2);
            this.pictureBox1.Controls.Add(this.toolBarButton1);
            this.pictureBox1.Location = new System.Drawing.Point(246, 552);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(257, 68);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.Visible = false;
            // 
            // timer4
            // 
            this.timer4.Interval = 50;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // toolBarButton3
            // 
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
            this.toolBarButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton3_MouseClick);
            // 
            // toolBarButton2
            // 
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
            this.toolBarButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseClick);
            // 
            // toolBarButton1
            // 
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
            this.toolBarButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseClick);
            // 
            // Form_SlideReflection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(734, 632);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_SlideReflection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form_SlideReflection";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_SlideReflection_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_SlideReflection_FormClosed);
            this.Load += new System.EventHandler(this.Form_SlideReflection_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_SlideReflection_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_SlideReflection_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form_SlideReflection_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_SlideReflection_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.pictureBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
