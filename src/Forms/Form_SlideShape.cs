/*
 * Runs a slide show of the pictures held by the selecting form and draws a black transition
 * pattern over each new picture. timer2 moves to the next picture and picks one of five patterns
 * at random. timer1 grows the counter i and repaints, and the Paint handler hands the Graphics to
 * Shape, which draws the picture centred and then the pattern chosen by say. Music can play from
 * the selecting form's music folder, and its file size can set the slide delay. A click shows a
 * toolbar with close, pause and play buttons, and Escape also closes.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

namespace PhotoSun_13.Forms
{
    public class Form_SlideShape : Form
        // Class form that contain all function for Shape Slide Show
    {
        /// <summary>
        /// Selecting form that supplies the picture list listB, the music folder musicD and the
        /// track list listBox1.
        /// </summary>
        private readonly Form_SlideSel frm1;
        /// <summary>
        /// Picture on screen. At load it is listB[0] itself; after that it is a copy made by
        /// timer2_Tick.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Set at every slide change and cleared by mouse movement. While set, timer1 moves the
        /// cursor to the top right.
        /// </summary>
        private bool hide;
        private SolidBrush brs;
        /// <summary>
        /// Animation progress, used as pixels or degrees depending on say. It goes up by 20 on each
        /// timer1 tick and is reset to 0 for each new slide.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Index into listB of the picture on screen.
        /// </summary>
        private int item;
        private System.IO.FileInfo fi;

        private System.Globalization.CultureInfo Res_Lang; // Culture Info
        private System.Resources.ResourceManager Res_manager; // Manager of Resources

        /// <summary>
        /// Width of each of the five strips in patterns 0 and 1, taken from the primary screen's
        /// working area. For example, a width of 1920 gives 384.
        /// </summary>
        private int screenDevide;

        /// <summary>
        /// Pattern number from 0 to 4, chosen at random for each slide.
        /// </summary>
        private int say;

        private Timer timer1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Timer timer2;
        private Panel pictureBox1;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton1;
        private Timer timer3;
        private System.ComponentModel.IContainer components = null;

		public Form_SlideShape(Form_SlideSel frm)
        {
            InitializeComponent();

            // Initialize resource manager
            Res_manager = new System.Resources.ResourceManager("PhotoSun_13.Resource", typeof(Form1).Assembly);
            Res_Lang = System.Globalization.CultureInfo.CreateSpecificCulture(Preferences.Default.Language);

            // Initialize tooltips controls
            toolBarButton1.TextS = Res_manager.GetString("close", Res_Lang);
            toolBarButton2.TextS = Res_manager.GetString("stop", Res_Lang);
            toolBarButton3.TextS = Res_manager.GetString("play", Res_Lang);


            // frm1 is needed later by timer2_Tick and the load handler for the picture list.
            frm1 = frm;

            screenDevide = Screen.PrimaryScreen.WorkingArea.Width/5;

            // If Play music is selected
            if (SlideShowSettings.Default.PlayMusic)
            {
                // Start play
                try
                {
                    // The selected track name plus ".mp3" is tried first. If there is no
                    // selection, the catch falls back to the list entry named "Shapes".
                    axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.SelectedItem.ToString() + ".mp3";
                }
                catch
                {
					axWindowsMediaPlayer1.URL = frm.musicD + "\\" + frm.listBox1.Items[frm.listBox1.Items.IndexOf("Shapes")].ToString() + ".mp3";
                }
                fi = new System.IO.FileInfo(axWindowsMediaPlayer1.URL);
            }
            // If delay is not synced with music
            if (SlideShowSettings.Default.SetMusicDelay == false || fi == null)
            {
                timer2.Interval = SlideShowSettings.Default.Delay;
            }
            else
            {
                // Spreads the music over the slides using the file size: 4,800,000 bytes with 10
                // pictures gives 4,800,000 / 160 = 30,000 ms per slide.
                timer2.Interval = ((int) fi.Length/(frm1.listB.Count*16));
            }

            // If Open Full Screen
            if (SlideShowSettings.Default.FullScreen)
            {
                FormBorderStyle = FormBorderStyle.None;
                MinimizeBox = false;
                TopMost = true;
                WindowState = FormWindowState.Maximized;
            }
                // Not Open Full Screen
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                MinimizeBox = false;
                TopMost = true;
                WindowState = FormWindowState.Normal;
            }
        }

        private void Shape(Graphics g)
        {
            // Draws the picture centred, then covers it with the pattern for say. Because i grows
            // between repaints, each paint shows the black area at a later stage.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The brush of the previous paint is disposed before a new one is made.
            brs?.Dispose();
            try
            {
                brs = new SolidBrush(Color.FromArgb(255, Color.Black));
            }
            catch
            {
                brs = new SolidBrush(Color.FromArgb(0, Color.Black));
            }

            Invoke(new MethodInvoker(() =>
                // Show image with inside Panel
                g.DrawImage(bmp, ClientRectangle.Width/2 - bmp.Width/2, ClientRectangle.Height/2 - bmp.Height/2)));
            
			if (say == 0)
			{
				Invoke(new MethodInvoker(() =>
					// Show Patterns 1
					{
						// Pattern 0 draws five black strips, each starting on a screenDevide
						// boundary, that narrow as i grows. With screenDevide 384 and i = 200,
						// each strip is 184 pixels wide.
						g.FillRectangle(brs, new Rectangle(0, ClientRectangle.Y, screenDevide - i, ClientRectangle.Height));
						g.FillRectangle(brs,
						                new Rectangle(screenDevide, ClientRectangle.Y, screenDevide - i, ClientRectangle.Height));
						g.FillRectangle(brs,
						                new Rectangle(screenDevide*2, ClientRectangle.Y, screenDevide - i, ClientRectangle.Height));
						g.FillRectangle(brs,
						                new Rectangle(screenDevide*3, ClientRectangle.Y, screenDevide - i, ClientRectangle.Height));
						g.FillRectangle(brs,
						                new Rectangle(screenDevide*4, ClientRectangle.Y, screenDevide - i, ClientRectangle.Height));
					} ));
			}
			else if(say == 1)
			{
				Invoke(new MethodInvoker(() =>
				// Show Patterns 2
				{

					// Pattern 1 draws full-width strips that slide apart: strips 0, 2 and 4 move
					// up by i and strips 1 and 3 move down by i.
					g.FillRectangle(brs, new Rectangle(0, ClientRectangle.Y - i, screenDevide, ClientRectangle.Height));
					g.FillRectangle(brs,
					                new Rectangle(screenDevide, ClientRectangle.Y + i, screenDevide, ClientRectangle.Height));
					g.FillRectangle(brs,
					                new Rectangle(screenDevide*2, ClientRectangle.Y - i, screenDevide, ClientRectangle.Height));
					g.FillRectangle(brs,
					                new Rectangle(screenDevide*3, ClientRectangle.Y + i, screenDevide, ClientRectangle.Height));
					g.FillRectangle(brs,
					                new Rectangle(screenDevide*4, ClientRectangle.Y - i, screenDevide, ClientRectangle.Height));
				} ));
			}
			else if (say == 2)
			{
				// Pattern 2 draws a pie with a sweep of 360 - i degrees. It is drawn only while i
				// ≤ 360, which is 18 ticks. The bounds extend 400 pixels past each edge so the pie
				// also covers the corners.
				Invoke(new MethodInvoker(() =>
				// Show Pie Foramt
				{
					// pie type shape
					if (i <= 360)
						g.FillPie(brs, new Rectangle(-400, ClientRectangle.Y - 400, ClientRectangle.Width + 800, ClientRectangle.Height + 800),
					              0, 360 - i);
				} ));
			} else if ( say == 3)
			{
				// Pattern 3 opens a centred square hole of side i in the black cover, so the hole
				// grows by 20 pixels per tick.
				Invoke(new MethodInvoker(() =>
				// Show Square Foramt
				// Rectangle type shape
				DrawOutRectangle(
					new Rectangle(ClientRectangle.Width/2 - i/2, ClientRectangle.Height/2 - i/2, i, i),
					g)))
;
			} else if (say == 4)
			{
				// Pattern 4 does the same as pattern 3, but with a rounded-rectangle hole.
				Invoke(new MethodInvoker(() =>
				// Show multi Format
				// Multi type shape
				DrawOutMulti(
					new Rectangle(ClientRectangle.Width/2 - i/2, ClientRectangle.Height/2 - i/2, i, i),
					g)));
			}
        }

        // Create Round Rectangle for Multi Shape
        private static GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            // Builds a closed path clockwise from the top-left corner, adding a 90° arc at each
            // corner and a straight edge between them. For a 0,0,1000,800 rectangle with radius
            // 100, the first arc lies in 0,0,200,200 and the top edge runs from x 100 to x 900.
            var path = new GraphicsPath();
            int left = rectangle.Left;
            int top = rectangle.Top;
            int width = rectangle.Width;
            int height = rectangle.Height;
            int diameter = radius << 1;

            path.AddArc(left, top, diameter, diameter, 180, 90);
            path.AddLine(left + radius, top, (left + width) - radius, top);

            path.AddArc((left + width) - diameter, top, diameter, diameter, 270, 90);
            path.AddLine(left + width, top + radius, left + width, (top + height) - radius);

            path.AddArc((left + width) - diameter, (top + height) - diameter, diameter, diameter, 0, 90);
            path.AddLine((left + width) - radius, top + height, left + radius, top + height);

            path.AddArc(left, (top + height) - diameter, diameter, diameter, 90, 90);
            path.AddLine(left, (top + height) - radius, left, top + radius);

            path.CloseFigure();
            return path;
        }

        // Draw Rectangle
        public void DrawOutRectangle(Rectangle recm, Graphics gr)
        {
            Pen myPen = new Pen(Color.FromArgb(255, Color.Black));
            Brush myBrush = myPen.Brush;
            // The hole is 3 pixels larger on every side than recm. Because the clip exclusion
            // stays on the Graphics, the black fill of the whole client area leaves the picture
            // visible inside the hole.
            gr.ExcludeClip(new Rectangle(recm.X - 3, recm.Y - 3, recm.Width + 6, recm.Height + 6));
            gr.FillRectangle(myBrush, ClientRectangle);
            myBrush.Dispose();
            myPen.Dispose();
        }

        // Draw Round Rectangle
        public void DrawOutMulti(Rectangle recm, Graphics gr)
        {
            Pen myPen = new Pen(Color.FromArgb(255, Color.Black));
            Brush myBrush = myPen.Brush;
            // Same clip-and-fill approach as DrawOutRectangle, but the hole is the rounded path
            // with radius 360, so the corners are 720-pixel arcs.
            var path = CreateRoundRectangle(recm, 360);
            var rt = new Region(path);
            gr.ExcludeClip(rt);
            gr.FillRectangle(myBrush, ClientRectangle);
            myBrush.Dispose();
            myPen.Dispose();
            rt.Dispose();
            path.Dispose();
        }

        // Timer 1 for Create Animation Effect
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
				// Each tick advances the animation and asks for a repaint. If the form can no
				// longer be invoked, the catch closes it.
				Invoke(new MethodInvoker(() =>
                {
                    i += 20;
                    if (hide)
                    {
                        // Move Mouse Cursor aside
                        Cursor.Position = new Point(ClientRectangle.Right, 0);
                    }
                    GC.AddMemoryPressure(i);
                    GC.KeepAlive(bmp);
                    Invalidate();
                }));
            }
            catch
            {
                Close();
            }
        }

        // On form paint
        private void Form_SlideShape_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            try
            {
                // Exceptions from drawing are swallowed, so a failed frame just leaves that paint
                // incomplete.
                Shape(g);
            }
            catch
            {
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            hide = true;
            var rand = new Random();
            // Random.Next(5) gives 0 to 4, matching the five branches in Shape.
            say = rand.Next(5);
            i = 0;
            // Moves to the next index. At the last picture it either wraps to 0 when Replay is
            // set, or closes the form after a single pass.
            if (item < frm1.listB.Count - 1)
            {
                item++;
            }
            else
            {
                if (SlideShowSettings.Default.Replay)
                    // Infinity lane video play
                {
                    item = 0;
                }
                else
                {
                    // play just 1 time.
                    Close();
                    return;
                }
            }
            // The copy shown so far is disposed; the first picture is the list's own bitmap.
            if (bmp != frm1.listB[0]) bmp.Dispose();
            bmp = new Bitmap(frm1.listB[item]);
            GC.KeepAlive(bmp);
            Invalidate();
            // Restarts the transition animation, and starts timer3 so that a visible toolbar is
            // hidden 50 ms later.
            timer1.Start();
            timer3.Start();
        }

        private void Form_SlideShape_Load(object sender, EventArgs e)
        {
            // The first picture is shown straight away. The first timer2 tick then moves to index
            // 1.
            bmp = frm1.listB[0];
            timer2.Start();
            timer1.Start();
        }

        private void Form_SlideShape_MouseMove(object sender, MouseEventArgs e)
        {
            // Stops the cursor being moved aside until the next slide change sets hide again.
            hide = false;
        }

        private void Form_SlideShape_KeyUp(object sender, KeyEventArgs e)
            // on key up
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e) // Close On Button Click
        {
            Close();
        }

        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e) // Pause On Button Click
        {
            // Pausing only stops the slide changes. timer1 keeps animating the current slide. The
            // two buttons swap their enabled states so that only one of pause and play can be used
            // at a time.
            timer2.Stop();
            toolBarButton3.Enabled = true;
            toolBarButton2.Enabled = false;
            axWindowsMediaPlayer1.Ctlcontrols.pause(); // Pause run sound
        }

        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e) // Play On Button Click
        {
            // Resumes slide changes and music, and re-enables pause. Play starts out disabled in
            // the designer settings.
            timer2.Start();
            toolBarButton3.Enabled = false;
            toolBarButton2.Enabled = true;
            axWindowsMediaPlayer1.Ctlcontrols.play(); // Continue play
        }

        private void Form_SlideShape_MouseClick(object sender, MouseEventArgs e)
            // on mouse click - show ToolBars
        {
			Invoke(new MethodInvoker(() =>
                {
                    // Centres the toolbar horizontally and places it 70 pixels above the bottom of
                    // the client area.
                    pictureBox1.Location = new Point(ClientRectangle.Width/2 - pictureBox1.ClientRectangle.Width/2,
                                                     ClientRectangle.Bottom - pictureBox1.ClientRectangle.Height - 70);
                }));
			Invoke(new MethodInvoker(() =>
                {
                    pictureBox1.Visible = true;
                }));
        }

        private void timer3_Tick(object sender, EventArgs e)
            // Hide toolbar
        {
            // One-shot timer: it hides the toolbar and then stops itself until timer2 starts it
            // again.
            pictureBox1.Visible = false;
            timer3.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // The three timers were created with components, so they are disposed here. Child
            // controls are disposed by the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The design-time button captions are replaced by resource strings in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SlideShape));
            timer1 = new Timer(components);
            axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            timer2 = new Timer(components);
            pictureBox1 = new Panel();
            toolBarButton3 = new ToolBarButton();
            toolBarButton2 = new ToolBarButton();
            toolBarButton1 = new ToolBarButton();
            timer3 = new Timer(components);
            ((System.ComponentModel.ISupportInitialize) axWindowsMediaPlayer1).BeginInit();
            pictureBox1.SuspendLayout();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 1;
            timer1.Tick += timer1_Tick;
            // 
            // axWindowsMediaPlayer1
            // 
            axWindowsMediaPlayer1.Enabled = true;
            axWindowsMediaPlayer1.Location = new Point(3, 575);
            axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            axWindowsMediaPlayer1.OcxState = (AxHost.State) resources.GetObject("axWindowsMediaPlayer1.OcxState");
            axWindowsMediaPlayer1.Size = new Size(25, 24);
            axWindowsMediaPlayer1.TabIndex = 4;
            axWindowsMediaPlayer1.Visible = false;
            // 
            // timer2
            // 
            timer2.Interval = 5000;
            timer2.Tick += timer2_Tick;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = (Image) resources.GetObject("pictureBox1.BackgroundImage");
            pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            pictureBox1.Controls.Add(toolBarButton3);
            pictureBox1.Controls.Add(toolBarButton2);
            pictureBox1.Controls.Add(toolBarButton1);
            pictureBox1.Location = new Point(224, 495);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(257, 68);
            pictureBox1.TabIndex = 5;
            pictureBox1.Visible = false;
            // 
            // toolBarButton3
            // 
            toolBarButton3.BackColor = Color.Transparent;
            toolBarButton3.Enabled = false;
            toolBarButton3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            toolBarButton3.ForeColor = Color.Gray;
            toolBarButton3.ImageS = (Image) resources.GetObject("toolBarButton3.ImageS");
            toolBarButton3.ImageS1 = (Image) resources.GetObject("toolBarButton3.ImageS1");
            toolBarButton3.ImageS2 = (Image) resources.GetObject("toolBarButton3.ImageS2");
            toolBarButton3.Location = new Point(181, 6);
            toolBarButton3.Name = "toolBarButton3";
            toolBarButton3.Selecto = false;
            toolBarButton3.Size = new Size(61, 58);
            toolBarButton3.TabIndex = 2;
            toolBarButton3.TextS = "OYNAT";
            toolBarButton3.UseCompatibleTextRendering = true;
            toolBarButton3.MouseClick += toolBarButton3_MouseClick;
            // 
            // toolBarButton2
            // 
            toolBarButton2.BackColor = Color.Transparent;
            toolBarButton2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            toolBarButton2.ForeColor = Color.Gray;
            toolBarButton2.ImageS = (Image) resources.GetObject("toolBarButton2.ImageS");
            toolBarButton2.ImageS1 = (Image) resources.GetObject("toolBarButton2.ImageS1");
            toolBarButton2.ImageS2 = (Image) resources.GetObject("toolBarButton2.ImageS2");
            toolBarButton2.Location = new Point(98, 6);
            toolBarButton2.Name = "toolBarButton2";
            toolBarButton2.Selecto = false;
            toolBarButton2.Size = new Size(61, 58);
            toolBarButton2.TabIndex = 1;
            toolBarButton2.TextS = "DURDUR";
            toolBarButton2.UseCompatibleTextRendering = true;
            toolBarButton2.MouseClick += toolBarButton2_MouseClick;
            // 
            // toolBarButton1
            // 
            toolBarButton1.BackColor = Color.Transparent;
            toolBarButton1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            toolBarButton1.ForeColor = Color.Gray;
            toolBarButton1.ImageS = (Image) resources.GetObject("toolBarButton1.ImageS");
            toolBarButton1.ImageS1 = (Image) resources.GetObject("toolBarButton1.ImageS1");
            toolBarButton1.ImageS2 = (Image) resources.GetObject("toolBarButton1.ImageS2");
            toolBarButton1.Location = new Point(12, 6);
            toolBarButton1.Name = "toolBarButton1";
            toolBarButton1.Selecto = false;
            toolBarButton1.Size = new Size(61, 58);
            toolBarButton1.TabIndex = 0;
            toolBarButton1.TextS = "KAPAT";
            toolBarButton1.UseCompatibleTextRendering = true;
            toolBarButton1.MouseClick += toolBarButton1_MouseClick;
            // 
            // timer3
            // 
            timer3.Interval = 50;
            timer3.Tick += timer3_Tick;
            // 
            // Form_SlideShape
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(676, 611);
            Controls.Add(pictureBox1);
            Controls.Add(axWindowsMediaPlayer1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form_SlideShape";
            ShowInTaskbar = false;
            Text = "Form_SlideShape";
            TopMost = true;
            WindowState = FormWindowState.Maximized;
            Load += Form_SlideShape_Load;
            Paint += Form_SlideShape_Paint;
            KeyUp += Form_SlideShape_KeyUp;
            MouseClick += Form_SlideShape_MouseClick;
            MouseMove += Form_SlideShape_MouseMove;
            ((System.ComponentModel.ISupportInitialize) axWindowsMediaPlayer1).EndInit();
            pictureBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
