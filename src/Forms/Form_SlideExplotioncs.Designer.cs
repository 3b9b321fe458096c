namespace PhotoSun_13.Forms
{
    partial class Form_SlideExplotioncs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SlideExplotioncs));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.Panel();
            this.toolBarButton3 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton2 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton1 = new PhotoSun_13.ToolBarButton();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 567);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(25, 24);
            this.axWindowsMediaPlayer1.TabIndex = 6;
            this.axWindowsMediaPlayer1.Visible = false;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // 
            // timer3
            // 
            this.timer3.Interval = 50;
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
            this.pictureBox1.Location = new System.Drawing.Point(239, 473);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(257, 68);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.Visible = false;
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
            // timer4
            // 
            this.timer4.Interval = 50;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // Form_SlideExplotioncs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(716, 603);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_SlideExplotioncs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form_SlideExplotioncs";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_SlideExplotioncs_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_SlideExplotioncs_FormClosed);
            this.Load += new System.EventHandler(this.Form_SlideExplotioncs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_SlideExplotioncs_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_SlideExplotioncs_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form_SlideExplotioncs_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_SlideExplotioncs_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.pictureBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Panel pictureBox1;
        private PhotoSun_13.ToolBarButton toolBarButton3;
        private PhotoSun_13.ToolBarButton toolBarButton2;
        private PhotoSun_13.ToolBarButton toolBarButton1;
        private System.Windows.Forms.Timer timer4;
    }
}
