namespace PhotoSun_13
{
    partial class Form1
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolBarButton1 = new PhotoSun_13.ToolBarButton();
            this.toolBarButton2 = new PhotoSun_13.ToolBarButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.histogramBitmap1 = new PhotoSun_13.HistogramBitmap();
            this.thumbnailFlowLayoutPanel1 = new PhotoSun_13.ThumbnailFlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel1.Controls.Add(this.toolBarButton2);
            this.panel1.Controls.Add(this.toolBarButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 64);
            this.panel1.TabIndex = 0;
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton1.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton1.Location = new System.Drawing.Point(12, 3);
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Selecto = false;
            this.toolBarButton1.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton1.TabIndex = 0;
            this.toolBarButton1.TextS = "Slide show";
            this.toolBarButton1.UseCompatibleTextRendering = true;
            this.toolBarButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton1_MouseClick);
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.BackColor = System.Drawing.Color.Transparent;
            this.toolBarButton2.Enabled = false;
            this.toolBarButton2.ForeColor = System.Drawing.Color.Gray;
            this.toolBarButton2.Location = new System.Drawing.Point(79, 3);
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Selecto = false;
            this.toolBarButton2.Size = new System.Drawing.Size(61, 58);
            this.toolBarButton2.TabIndex = 1;
            this.toolBarButton2.TextS = "E-mail";
            this.toolBarButton2.UseCompatibleTextRendering = true;
            this.toolBarButton2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.toolBarButton2_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.histogramBitmap1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(622, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 497);
            this.panel2.TabIndex = 2;
            // 
            // histogramBitmap1
            // 
            this.histogramBitmap1.BackColor = System.Drawing.Color.White;
            this.histogramBitmap1.Dock = System.Windows.Forms.DockStyle.Top;
            this.histogramBitmap1.Location = new System.Drawing.Point(0, 0);
            this.histogramBitmap1.Name = "histogramBitmap1";
            this.histogramBitmap1.Size = new System.Drawing.Size(262, 160);
            this.histogramBitmap1.TabIndex = 0;
            // 
            // thumbnailFlowLayoutPanel1
            // 
            this.thumbnailFlowLayoutPanel1.AutoScroll = true;
            this.thumbnailFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thumbnailFlowLayoutPanel1.Location = new System.Drawing.Point(0, 64);
            this.thumbnailFlowLayoutPanel1.Name = "thumbnailFlowLayoutPanel1";
            this.thumbnailFlowLayoutPanel1.Size = new System.Drawing.Size(622, 497);
            this.thumbnailFlowLayoutPanel1.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.thumbnailFlowLayoutPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Text = "PhotoSun";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private PhotoSun_13.ToolBarButton toolBarButton1;
        private PhotoSun_13.ToolBarButton toolBarButton2;
        private System.Windows.Forms.Panel panel2;
        private PhotoSun_13.HistogramBitmap histogramBitmap1;
        private PhotoSun_13.ThumbnailFlowLayoutPanel thumbnailFlowLayoutPanel1;
    }
}
