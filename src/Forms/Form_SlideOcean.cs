/*
 * Shows a slideshow of the pictures held by the owning selection form, each scaled to 800×600 and
 * drawn with a moving water-ripple distortion, optional music and a pop-up control panel. A
 * low-resolution height grid with two buffers models the water. The frame timer invalidates the
 * form, and the Paint handler advances the grid with ProcessWaves, shifts pixels by the grid's
 * slopes, draws the result with overlays and then drops a new ripple with PutDrop. A slower timer
 * steps to the next picture through ImageBitmap, which rebuilds the grid and the cached source
 * bytes, so the grid, its size and _activeBuffer are shared by all of these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Resources;

namespace PhotoSun_13.Forms {
    public class Form_SlideOcean : Form {
        /// <summary>
        /// Owning form; its listB supplies the pictures, and its musicD and listBox1 pick the music
        /// file.
        /// </summary>
        Form_SlideSel frm1;

        private Random rnd=new Random();
        Bitmap _bmp;

        /// <summary>
        /// Two height grids indexed [x, y, buffer]; one holds the current heights and the other the
        /// previous frame's, swapped by ProcessWaves through _activeBuffer.
        /// </summary>
        Int16[, ,] _waves;
        int _waveWidth;
        int _waveHeight;

        bool _weHaveWaves;

        int _activeBuffer=0;

        int _bmpHeight;
        int _bmpWidth;
        /// <summary>
        /// Pixel bytes of the undistorted current picture, four per pixel, read as the source when
        /// distorting each frame.
        /// </summary>
        byte[] _bmpBytes;
        BitmapData _bmpBitmapData;

        /// <summary>
        /// Right shift from pixel to grid cell; with 5, an 800×600 picture gives a 25×18 grid
        /// (800&gt;&gt;5, 600&gt;&gt;5).
        /// </summary>
        int _scale;
        /// <summary>
        /// Index into frm1.listB of the picture on screen.
        /// </summary>
        int item=0;
        FileInfo fi;

        CultureInfo Res_Lang;
        ResourceManager Res_manager;
        /// <summary>
        /// Set on each frame tick and cleared by mouse movement; the slide timer parks the cursor
        /// at the top-right edge while it is set.
        /// </summary>
        bool hide;

        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Timer timer1;
        private Timer timer2;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Panel panel1;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton1;
        private Timer timer3;
        private IContainer components=null;

        public Form_SlideOcean(Form_SlideSel frm) {
            InitializeComponent();

            Res_manager=new System.Resources.ResourceManager("PhotoSun_13.Resource", typeof(Form1).Assembly);
            Res_Lang=CultureInfo.CreateSpecificCulture(Preferences.Default.Language);

            // Localised captions replace the designer's default button texts.
            toolBarButton1.TextS=Res_manager.GetString("close", Res_Lang);
            toolBarButton2.TextS=Res_manager.GetString("stop", Res_Lang);
            toolBarButton3.TextS=Res_manager.GetString("play", Res_Lang);

            frm1=frm;

            // The setter sizes the wave grid from _scale as it stands when the picture is
            // assigned, so the grid made here follows the value in place before the next line sets
            // it.
            ImageBitmap=new Bitmap(frm.listB[0], 800, 600);

            _weHaveWaves=false;

            _scale=5;

            // Seeds 1000 ripples at random grid cells; a random pixel position is scaled to the
            // grid, so a pixel at 400 of 800 lands in the middle column.
            for(int c=0; c<1000; c++) {
                int x=(int) ((double) rnd.Next(0, _bmpWidth)/(double) _bmpWidth*_waveWidth);
                int y=(int) ((double) rnd.Next(0, _bmpHeight)/(double) _bmpHeight*_waveHeight);

                PutDrop(x, y, 200);
            }
            timer1.Start();

            timer2.Start();

            if(SlideShowSettings.Default.PlayMusic==true) {
                // If no track is selected or the selection cannot form a path, the catch falls
                // back to the entry named "Ocean".
                try {
                    axWindowsMediaPlayer1.URL=frm.musicD+"\\"+frm.listBox1.SelectedItem.ToString()+".mp3";
                } catch {
                    axWindowsMediaPlayer1.URL=frm.musicD+"\\"+frm.listBox1.Items[frm.listBox1.Items.IndexOf("Ocean")].ToString()+".mp3";
                }
                fi=new FileInfo(axWindowsMediaPlayer1.URL);
            }
            // fi is only set when music plays, so without music the fixed delay from the settings
            // is used.
            if(SlideShowSettings.Default.SetMusicDelay==false || fi==null) {
                timer2.Interval=SlideShowSettings.Default.Delay;
            } else {
                // The delay is derived from the file size: a 4,800,000-byte file and 10 pictures
                // give 4800000/(10*16) = 30000 ms per picture.
                timer2.Interval=(int) fi.Length/(frm1.listB.Count*16);
            }
            // Both modes keep the window on top without a minimize box; only full screen drops the
            // border and maximizes.
            if(SlideShowSettings.Default.FullScreen==true) {
                this.FormBorderStyle=FormBorderStyle.None;
                this.MinimizeBox=false;
                this.TopMost=true;
                this.WindowState=FormWindowState.Maximized;
            } else {
                this.FormBorderStyle=FormBorderStyle.Sizable;
                this.MinimizeBox=false;
                this.TopMost=true;
                this.WindowState=FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Assigning a picture resets the grid to zeros sized from _scale and copies the picture's
        /// pixels as 32bpp ARGB into _bmpBytes; the setter does not dispose the previous bitmap,
        /// which is why the slide timer disposes it first.
        /// </summary>
        public Bitmap ImageBitmap {
            get {
                return _bmp;
            }
            set {
                _bmp=value;
                _bmpHeight=_bmp.Height;
                _bmpWidth=_bmp.Width;
                _waveWidth=_bmpWidth>>_scale;
                _waveHeight=_bmpHeight>>_scale;
                _waves=new Int16[_waveWidth, _waveHeight, 2];
                _bmpBytes=new byte[_bmpWidth*_bmpHeight*4];
                // The lock is released right after copying, so _bmpBitmapData is only valid inside
                // this setter.
                _bmpBitmapData=_bmp.LockBits(new Rectangle(0, 0, _bmpWidth, _bmpHeight),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                Marshal.Copy(_bmpBitmapData.Scan0, _bmpBytes, 0, _bmpWidth*_bmpHeight*4);
                _bmp.UnlockBits(_bmpBitmapData);
            }
        }
        /// <summary>
        /// Hides the inherited Scale member; a new value changes the grid size only at the next
        /// ImageBitmap assignment, though Paint uses it at once for pixel-to-cell mapping.
        /// </summary>
        public new int Scale {
            get {
                return _scale;
            }
            set {
                _scale=value;
            }
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // Runs on the UI thread; invalidating makes the form repaint, and each repaint is one
            // animation frame.
            this.Invoke((MethodInvoker) delegate {
                        hide=true;
                        System.Threading.Thread.Yield();
                        GC.KeepAlive(this);
                        System.Threading.Thread.MemoryBarrier();
                        Invalidate(); // try to call OnPaint
                        System.Threading.Thread.AllocateDataSlot();
                        System.Threading.Thread.Yield();
                    });
        }
        private void Form_SlideOcean_FormClosed(object sender, FormClosedEventArgs e) {
            Cursor.Show();
        }
        private void Form_SlideOcean_FormClosing(object sender, FormClosingEventArgs e) {
            timer1.Stop();
            timer2.Stop();
            // Closes the music control so playback does not outlive the form.
            axWindowsMediaPlayer1.close();
            Cursor.Show();
        }
        private void Form_SlideOcean_MouseMove(object sender, MouseEventArgs e) {
            hide=false;
        }
        private void Form_SlideOcean_Paint(object sender, PaintEventArgs e) {
            // Draws into a clone so _bmp stays the undistorted source for later frames.
            using (Bitmap bmp1=(Bitmap) _bmp.Clone()) {

                ProcessWaves();

                // When no cell is nonzero the clone is drawn unchanged.
                if(_weHaveWaves) {
                    BitmapData bitmapData=bmp1.LockBits(new Rectangle(0, 0, _bmpWidth, _bmpHeight),
                                                                              ImageLockMode.ReadWrite, _bmp.PixelFormat);

                    byte[] destBits=new byte[_bmpWidth*_bmpHeight*4];
                    Marshal.Copy(bitmapData.Scan0, destBits, 0, _bmpWidth*_bmpHeight*4);

                    // Edge pixels are skipped, and the wave cell is clamped to 1..size-2 so its
                    // four neighbours fall inside the grid.
                    for(int i=1; i<_bmpWidth-1; i++) {
                        for(int j=1; j<_bmpHeight-1; j++) {
                            int waveX=i>>_scale;
                            int waveY=j>>_scale;

                            if(waveX<=0)
                                waveX=1;
                            if(waveY<=0)
                                waveY=1;
                            if(waveX>=_waveWidth-1)
                                waveX=_waveWidth-2;
                            if(waveY>=_waveHeight-1)
                                waveY=_waveHeight-2;

                            // Subtraction binds tighter than the shift, so the offset is the
                            // neighbour difference divided by 8: left 80 and right 16 give
                            // (80-16)>>3 = 8, and the pixel takes its colour from 8 pixels to the
                            // right.
                            int xOffs=(_waves[waveX-1, waveY, _activeBuffer])-(_waves[waveX+1, waveY, _activeBuffer])>>3;
                            int yOffs=(_waves[waveX, waveY-1, _activeBuffer])-(_waves[waveX, waveY+1, _activeBuffer])>>3;
                            if(xOffs!=0 || yOffs!=0) {
                                // Clamping keeps the source inside the picture: an offset past the
                                // right edge is cut so i+xOffs is the last column, and one below
                                // zero is cut to column 0.
                                if(i+xOffs>=_bmpWidth-1)
                                    xOffs=_bmpWidth-i-1;
                                if(j+yOffs>=_bmpHeight-1)
                                    yOffs=_bmpHeight-j-1;
                                if(i+xOffs<0)
                                    xOffs=-i;
                                if(j+yOffs<0)
                                    yOffs=-j;

                                // Only the blue, green and red bytes are moved; the alpha byte
                                // stays as copied from the clone.
                                destBits[(i+j*_bmpWidth)*4+0]=_bmpBytes[((i+xOffs)+(j+yOffs)*_bmpWidth)*4+0];
                                destBits[(i+j*_bmpWidth)*4+1]=_bmpBytes[((i+xOffs)+(j+yOffs)*_bmpWidth)*4+1];
                                destBits[(i+j*_bmpWidth)*4+2]=_bmpBytes[((i+xOffs)+(j+yOffs)*_bmpWidth)*4+2];
                            }
                        }
                    }

                    Marshal.Copy(destBits, 0, bitmapData.Scan0, _bmpWidth*_bmpHeight*4);

                    bmp1.UnlockBits(bitmapData);
                }
                // The picture is centred with a horizontal jitter of 0–9 pixels, the two
                // decorations are drawn twice each, and a SeaGreen wash with alpha 10–39 is laid
                // over the whole client area as a flickering tint.
                e.Graphics.DrawImage(bmp1, this.ClientRectangle.Width/2-_bmpWidth/2-rnd.Next(10), this.ClientRectangle.Height/2-_bmpHeight/2, _bmpWidth, _bmpHeight);
                e.Graphics.DrawImage(pictureBox1.Image, this.ClientRectangle.Width/2-_bmpWidth/2+30-rnd.Next(10), this.ClientRectangle.Y);
                e.Graphics.DrawImage(pictureBox1.Image, this.ClientRectangle.Width/2+_bmpWidth/2-60-rnd.Next(10), this.ClientRectangle.Y);
                e.Graphics.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(pictureBox2.Image, this.ClientRectangle.Width/2-_bmpWidth/2+10-rnd.Next(10), this.ClientRectangle.Height/2);
                e.Graphics.DrawImage(pictureBox2.Image, this.ClientRectangle.Width/2+_bmpWidth/2-80-rnd.Next(10), this.ClientRectangle.Height/2);
                SolidBrush fir=new SolidBrush(Color.FromArgb(rnd.Next(10, 40), Color.SeaGreen));
                e.Graphics.FillRectangle(fir, ClientRectangle);
                fir.Dispose();
            }

            // A fresh ripple is dropped after every frame so the water keeps moving for as long as
            // frames are painted.
            int xx=(int) ((double) rnd.Next(0, _bmpWidth)/(double) _bmpWidth*_waveWidth);
            int yy=(int) ((double) rnd.Next(0, _bmpHeight)/(double) _bmpHeight*_waveHeight);
            PutDrop(xx, yy, 200);
        }
        /// <summary>
        /// Damped ripple step: each inner cell of the inactive buffer becomes the sum of its eight
        /// neighbours shifted right by 2, minus its own older value, then loses 1/16 of itself. For
        /// example, neighbours summing 800 give 200; with an older value of 50 that is 150, less
        /// 150&gt;&gt;4 = 9, leaving 141. The buffers are then swapped, and _weHaveWaves records
        /// whether any cell is nonzero. Border cells are never written.
        /// </summary>
        private void ProcessWaves() {
            int activeBuffer1=(_activeBuffer==0 ? 1 : 0);
            bool weHaveWaves=false;

            for(int i=1; i<_waveWidth-1; i++) {
                for(int j=1; j<_waveHeight-1; j++) {
                    _waves[i, j, activeBuffer1]=(short) (((_waves[i-1, j-1, _activeBuffer]+_waves[i, j-1, _activeBuffer]
                                                                 +_waves[i+1, j-1, _activeBuffer]+_waves[i-1, j, _activeBuffer]
                                                                 +_waves[i+1, j, _activeBuffer]+_waves[i-1, j+1, _activeBuffer]
                                                                 +_waves[i, j+1, _activeBuffer]+_waves[i+1, j+1, _activeBuffer])>>2)-_waves[i, j, activeBuffer1]);
                    if(_waves[i, j, activeBuffer1]!=0) {
                        _waves[i, j, activeBuffer1]-=(short) (_waves[i, j, activeBuffer1]>>4);
                        weHaveWaves=true;
                    }
                }
            }

            _weHaveWaves=weHaveWaves;
            _activeBuffer=activeBuffer1;
        }
        /// <summary>
        /// Writes a cosine bump of radius 20 cells into the active buffer: the full height at the
        /// centre, zero at distance 10 and near minus the height at the rim, so with 200 a cell at
        /// distance 5 gets about 141. Cells outside x 0..width-2 and y 0..height-2 are skipped.
        /// </summary>
        private void PutDrop(int x, int y, Int16 height) {
            _weHaveWaves=true;
            int radius=20;
            double dist;

            for(int i=-radius; i<=radius; i++) {
                for(int j=-radius; j<=radius; j++) {
                    if(x+i>=0 && x+i<_waveWidth-1 && y+j>=0 && y+j<_waveHeight-1) {
                        dist=Math.Sqrt(i*i+j*j);
                        if(dist<radius)
                            _waves[x+i, y+j, _activeBuffer]=(Int16) (Math.Cos(dist*Math.PI/radius)*height);
                    }
                }
            }
        }

        /// <summary>
        /// Steps to the next picture; at the end it restarts when Replay is on and otherwise
        /// closes, and any failure while loading also closes the form.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e) {
            try {
                if(hide==true) {
                    Cursor.Position=new Point(this.ClientRectangle.Right, 0);
                }
                if(item<frm1.listB.Count-1) {
                    item+=1;
                } else {
                    if(SlideShowSettings.Default.Replay==true) {
                        item=0;
                    } else {
                        this.Close();
                        return;
                    }
                }

                // The previous picture is a copy too, so it is disposed first.
                _bmp.Dispose();
                ImageBitmap=new Bitmap(frm1.listB[item], 800, 600);

                // Hides the control panel 50 ms after each slide change.
                timer3.Start();
            } catch {
                this.Close();
            }
        }
        /// <summary>
        /// With music and Replay on, a track that has stopped is played again.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e) {
            if(SlideShowSettings.Default.PlayMusic==true) {
                if(axWindowsMediaPlayer1.playState==WMPLib.WMPPlayState.wmppsStopped) {
                    if(SlideShowSettings.Default.Replay==true) {
                        axWindowsMediaPlayer1.Ctlcontrols.play();
                    }
                }
            }
        }
        private void Form_SlideOcean_KeyUp(object sender, KeyEventArgs e) {
            if(e.KeyCode==Keys.Escape) {
                this.Close();
            }
        }
        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Pausing stops both the frame and slide timers, freezing the ripple, and swaps which
        /// button is enabled.
        /// </summary>
        private void toolBarButton2_MouseClick(object sender, MouseEventArgs e) {
            timer2.Stop();
            timer1.Stop();

            toolBarButton3.Enabled=true;
            toolBarButton2.Enabled=false;

            axWindowsMediaPlayer1.Ctlcontrols.pause();
        }
        private void toolBarButton3_MouseClick(object sender, MouseEventArgs e) {
            timer1.Start();
            timer2.Start();

            toolBarButton3.Enabled=false;
            toolBarButton2.Enabled=true;

            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// Centres the control panel horizontally 70 pixels above the bottom edge and shows it; it
        /// stays until the next slide change starts timer3.
        /// </summary>
        private void Form_SlideOcean_MouseClick(object sender, MouseEventArgs e) {
            this.Invoke((MethodInvoker) delegate {
                        panel1.Location=new Point(this.ClientRectangle.Width/2-panel1.ClientRectangle.Width/2, this.ClientRectangle.Bottom-panel1.ClientRectangle.Height-70);
                    });
            this.Invoke((MethodInvoker) delegate {
                        panel1.Visible=true;
                    });
        }
        private void timer3_Tick(object sender, EventArgs e) {
            panel1.Visible=false;
            timer3.Stop();
        }

        /// <summary>
        /// Disposing the designer container also disposes the three timers created with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: timer1 ticks every millisecond to drive frames, timer2 defaults to 5000
        /// ms until the constructor sets its delay, and DoubleBuffered avoids flicker from the full
        /// repaint on each frame.
        /// </summary>
        private void InitializeComponent() {
            this.components=new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(Form_SlideOcean));
            this.pictureBox2=new System.Windows.Forms.PictureBox();
            this.pictureBox1=new System.Windows.Forms.PictureBox();
            this.timer1=new System.Windows.Forms.Timer(this.components);
            this.timer2=new System.Windows.Forms.Timer(this.components);
            this.axWindowsMediaPlayer1=new AxWMPLib.AxWindowsMediaPlayer();
            this.panel1=new System.Windows.Forms.Panel();
            this.toolBarButton3=new ToolBarButton();
            this.toolBarButton2=new ToolBarButton();
            this.toolBarButton1=new ToolBarButton();
            this.timer3=new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.axWindowsMediaPlayer1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image=((System.Drawing.Image) (resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location=new System.Drawing.Point(12, 92);
            this.pictureBox2.Name="pictureBox2";
            this.pictureBox2.Size=new System.Drawing.Size(23, 22);
            this.pictureBox2.TabIndex=3;
            this.pictureBox2.TabStop=false;
            this.pictureBox2.Visible=false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image=((System.Drawing.Image) (resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location=new System.Drawing.Point(12, 64);
            this.pictureBox1.Name="pictureBox1";
            this.pictureBox1.Size=new System.Drawing.Size(23, 22);
            this.pictureBox1.TabIndex=2;
            this.pictureBox1.TabStop=false;
            this.pictureBox1.Visible=false;
            // 
            // timer1
            // 
            this.timer1.Interval=1;
            this.timer1.Tick+=new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval=5000;
            this.timer2.Tick+=new System.EventHandler(this.timer2_Tick);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled=true;
            this.axWindowsMediaPlayer1.Location=new System.Drawing.Point(22, 535);
            this.axWindowsMediaPlayer1.Name="axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState=((System.Windows.Forms.AxHost.State) (resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size=new System.Drawing.Size(25, 24);
            this.axWindowsMediaPlayer1.TabIndex=14;
            this.axWindowsMediaPlayer1.Visible=false;
            this.axWindowsMediaPlayer1.PlayStateChange+=new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // panel1
            // 
            this.panel1.BackColor=System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage=((System.Drawing.Image) (resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.toolBarButton3);
            this.panel1.Controls.Add(this.toolBarButton2);
            this.panel1.Controls.Add(this.toolBarButton1);
            this.panel1.Location=new System.Drawing.Point(251, 491);
            this.panel1.Name="panel1";
            this.panel1.Size=new System.Drawing.Size(257, 68);
            this.panel1.TabIndex=15;
            this.panel1.Visible=false;
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.BackColor=System.Drawing.Color.Transparent;
            this.toolBarButton3.Enabled=false;
            this.toolBarButton3.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.toolBarButton3.ForeColor=System.Drawing.Color.Gray;
            this.toolBarButton3.ImageS=((System.Drawing.Image) (resources.GetObject("toolBarButton3.ImageS")));
            this.toolBarButton3.ImageS1=((System.Drawing.Image) (resources.GetObject("toolBarButton3.ImageS1")));
            this.toolBarButton3.ImageS2=((System.Drawing.Image) (resources.GetObject("toolBarButton3.ImageS2")));
            this.toolBarButton3.Location=new System.Drawing.Point(181, 6);
            this.toolBarButton3.Name="toolBarButton3";
            this.toolBarButton3.Selecto=false;
            this.toolBarButton3.Size=new System.Drawing.Size(61, 58);
            this.toolBarButton3.TabIndex=2;
            this.toolBarButton3.TextS="OYNAT";
            this.toolBarButton3.UseCompatibleTextRendering=true;
            this.toolBarButton3.MouseClick+=new System.Windows.Forms.MouseEventHandler(this.toolBarButton3_MouseClick);
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.BackColor=System.Drawing.Color.Transparent;
            this.toolBarButton2.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.toolBarButton2.ForeColor=System.Drawing.Color.Gray;
            this.toolBarButton2.ImageS=((System.Drawing.Image) (resources.GetObject("toolBarButton2.ImageS")));
            this.toolBarButton2.ImageS1=((System.Drawing.Image) (resources.GetObject("toolBarButton2.ImageS1")));
            this.toolBarButton2.ImageS2=((System.Drawing.Image) (resources.GetObject("toolBarButton2.ImageS2")));
            this.toolBarButton2.Location=new System.Drawing.Point(98, 6);
            this.toolBarButton2.Name="toolBarButton2";
            this.toolBarButton2.Selecto=false;
            this.toolBarButton2.Size=new System.Drawing.Size(61, 58);
            this.toolBarButton2.TabIndex=1;
            this.toolBarButton2.TextS="DURDUR";
            this.toolBarButton2.UseCompatibleTextRendering=true;
            this.toolBarButton2.MouseClick+=new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseClick);
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.BackColor=System.Drawing.Color.Transparent;
            this.toolBarButton1.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (162)));
            this.toolBarButton1.ForeColor=System.Drawing.Color.Gray;
            this.toolBarButton1.ImageS=((System.Drawing.Image) (resources.GetObject("toolBarButton1.ImageS")));
            this.toolBarButton1.ImageS1=((System.Drawing.Image) (resources.GetObject("toolBarButton1.ImageS1")));
            this.toolBarButton1.ImageS2=((System.Drawing.Image) (resources.GetObject("toolBarButton1.ImageS2")));
            this.toolBarButton1.Location=new System.Drawing.Point(12, 6);
            this.toolBarButton1.Name="toolBarButton1";
            this.toolBarButton1.Selecto=false;
            this.toolBarButton1.Size=new System.Drawing.Size(61, 58);
            this.toolBarButton1.TabIndex=0;
            this.toolBarButton1.TextS="KAPAT";
            this.toolBarButton1.UseCompatibleTextRendering=true;
            this.toolBarButton1.MouseClick+=new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseClick);
            // 
            // timer3
            // 
            this.timer3.Interval=50;
            this.timer3.Tick+=new System.EventHandler(this.timer3_Tick);
            // 
            // Form_SlideOcean
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor=System.Drawing.Color.Black;
            this.BackgroundImage=((System.Drawing.Image) (resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize=new System.Drawing.Size(741, 580);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered=true;
            this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
            this.Name="Form_SlideOcean";
            this.ShowIcon=false;
            this.ShowInTaskbar=false;
            this.Text="Form_SlideOcean";
            this.TopMost=true;
            this.WindowState=System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.Form_SlideOcean_FormClosing);
            this.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(this.Form_SlideOcean_FormClosed);
            this.Paint+=new System.Windows.Forms.PaintEventHandler(this.Form_SlideOcean_Paint);
            this.KeyUp+=new System.Windows.Forms.KeyEventHandler(this.Form_SlideOcean_KeyUp);
            this.MouseClick+=new System.Windows.Forms.MouseEventHandler(this.Form_SlideOcean_MouseClick);
            this.MouseMove+=new System.Windows.Forms.MouseEventHandler(this.Form_SlideOcean_MouseMove);
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.axWindowsMediaPlayer1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
