/*
 * Draws a color histogram of a bitmap inside a double-buffered control. Setting HistogramImage
 * stores the bitmap and invalidates the control. Each OnPaint then recounts every pixel through
 * RGBHistogram, scales the luminance, red, green and blue counts against one shared maximum, and
 * paints the layers picked by the public flags before drawing the divider lines. The bitmap is
 * only referenced, never copied or disposed, so the caller keeps ownership and must keep it valid
 * while the control can paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace PhotoSun_13
{
    public class HistogramBitmap : UserControl
    {
        public HistogramBitmap()
        {
            // Sets DoubleBuffered, which keeps the many per-column lines from flickering during a
            // repaint.
            InitializeComponent();
        }
        /// <summary>
        /// Stays null until HistogramImage is set; while null, OnPaint draws only the divider
        /// lines.
        /// </summary>
        Bitmap btm;//整張圖片

        /// <summary>
        /// Layer switches. All turns on every layer whatever the other four say, and Black selects
        /// the luminance layer. They are plain fields, so changing one repaints nothing until the
        /// control is invalidated.
        /// </summary>
        public bool All = true;
        public bool Red = false;
        public bool Green = false;
        public bool Blue = false;
        public bool Black = false;
        /// <summary>
        /// Counts pixels per 0–255 value for each channel and for luminance in one pass. It then
        /// draws each selected layer as translucent vertical bars topped by an outline, one pixel
        /// column per value, so the graph is 256 pixels wide whatever the control's width.
        /// </summary>
        public void RGBHistogram(Bitmap bmp, Graphics g)
        {
            int i, j;
            int width = bmp.Width;
            int height = bmp.Height;
            int[] grayCounts = new int[256];
            int[] redCounts = new int[256];
            int[] greenCounts = new int[256];
            int[] blueCounts = new int[256];
            BmpProc24 worker = new BmpProc24(bmp);
            for (i = 0; i < height; i++)
                for (j = 0; j < width; j++)
                {
                    // IndexR gives the red byte's position. Green is read one byte before it and
                    // blue two bytes before, so the pixel bytes run blue, green, red.
                    int rid = worker.IndexR(j, i);
                    redCounts[worker[rid]]++;
                    greenCounts[worker[rid - 1]]++;
                    blueCounts[worker[rid - 2]]++;
                    // The weights sum to 1, so the result stays in the arrays' 0–255 range. For
                    // example, (200,100,50) gives 59.8+58.7+5.7=124.2, which is counted in bin
                    // 124.
                    int gray = (int)((worker[rid] * 0.299) + (worker[rid - 1] * 0.587) + (worker[rid - 2] * 0.114));//RGB转灰度图
                    grayCounts[gray]++;
                }
            // One maximum across all four arrays, so the layers share a scale and only the tallest
            // bin of any layer reaches the top. With at least one pixel it ends at 1 or more.
            int max = -1;//当前最多像素数量;
            for (j = 0; j < 256; j++)
            {
                if (redCounts[j] > max)
                    max = redCounts[j];
                if (greenCounts[j] > max)
                    max = greenCounts[j];
                if (blueCounts[j] > max)
                    max = blueCounts[j];
                if (grayCounts[j] > max)
                    max = grayCounts[j];
            }
            worker.Dispose();//数据源清理掉
            PointF[] points = new PointF[256];//往上插点数组
            // Alpha 150 lets earlier layers show through later bars. This one pen is recolored for
            // each layer and disposed at the end.
            Pen BackgroundPen = new Pen(Color.FromArgb(150, Color.DimGray), 1.5f);//前景色画笔
            Point HisGramPointD = new Point();
            Point HisGramPointU = new Point();
            #region 绘图-总体
            // Layers are painted luminance, red, green, then blue, so where they overlap the later
            // ones lie over the earlier.
            if (All || Black)
            {
                for (j = 0; j < 256; j++)
                {
                    points[j].X = j;
                    // Scales the count to the client height. With Height 100, Bottom 100 and max
                    // 400, a count of 200 gives 100-(20000-1)/400 ≈ 50.0, which is mid-height.
                    points[j].Y = this.ClientRectangle.Bottom - (((float)grayCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max);
                    HisGramPointD.X = j;
                    HisGramPointD.Y = this.ClientRectangle.Bottom;
                    HisGramPointU.X = j;
                    // Same height as the outline point but truncated to an int, because Point
                    // holds integers, so a bar top can sit up to one pixel below the outline.
                    HisGramPointU.Y = ((this.ClientRectangle.Bottom - (int)((((float)grayCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max))));
                    g.DrawLine(BackgroundPen, HisGramPointD, HisGramPointU);
                }
                // Drawn after the bars so the outline lies on top of them.
                g.DrawLines(Pens.DimGray, points);
            }
            #endregion
            #region 绘图-红色
            if (All || Red)
            {
                BackgroundPen.Color = Color.FromArgb(150, Color.Red);
                for (j = 0; j < 256; j++)
                {
                    points[j].X = j;
                    points[j].Y = this.ClientRectangle.Bottom - (((float)redCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max);
                    HisGramPointD.X = j;
                    HisGramPointD.Y = this.ClientRectangle.Bottom;
                    HisGramPointU.X = j;
                    HisGramPointU.Y = ((this.ClientRectangle.Bottom - (int)((((float)redCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max))));
                    g.DrawLine(BackgroundPen, HisGramPointD, HisGramPointU);
                }
                g.DrawLines(Pens.Red, points);
            }
            #endregion
            #region 绘图-绿色
            if (All || Green)
            {
                BackgroundPen.Color = Color.FromArgb(150, Color.Green);
                for (j = 0; j < 256; j++)
                {
                    points[j].X = j;
                    points[j].Y = this.ClientRectangle.Bottom - (((float)greenCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max);
                    HisGramPointD.X = j;
                    HisGramPointD.Y = this.ClientRectangle.Bottom;
                    HisGramPointU.X = j;
                    HisGramPointU.Y = ((this.ClientRectangle.Bottom - (int)((((float)greenCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max))));
                    g.DrawLine(BackgroundPen, HisGramPointD, HisGramPointU);
                }
                g.DrawLines(Pens.Green, points);
            }
            #endregion
            #region 绘图-蓝色
            if (All || Blue)
            {
                BackgroundPen.Color = Color.FromArgb(150, Color.DodgerBlue);
                for (j = 0; j < 256; j++)
                {
                    points[j].X = j;
                    points[j].Y = this.ClientRectangle.Bottom - (((float)blueCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max);
                    HisGramPointD.X = j;
                    HisGramPointD.Y = this.ClientRectangle.Bottom;
                    HisGramPointU.X = j;
                    HisGramPointU.Y = ((this.ClientRectangle.Bottom - (int)((((float)blueCounts[j]) * this.ClientRectangle.Height - 1) / ((float)max))));
                    g.DrawLine(BackgroundPen, HisGramPointD, HisGramPointU);
                }
                g.DrawLines(Pens.DodgerBlue, points);
            }
            #endregion
            BackgroundPen.Dispose();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics Graph = e.Graphics;
            // Antialiasing smooths the outline polylines. Every paint recomputes the whole
            // histogram, so each repaint costs a full pass over the bitmap.
            Graph.SmoothingMode = SmoothingMode.AntiAlias;
            if (btm != null)//发现是空的没有分配空间 
            {
                RGBHistogram(btm, Graph);
            }

            // Each divider is a gray line beside a black one, drawn after the histogram so it
            // stays on top. The pairs sit at the centre (Width 300 gives x 150 and 151), at the
            // left edge X and X+1, and at the right edge Right-1 and Right-2.
            Graph.DrawLine(Pens.Gray, (this.ClientRectangle.Width / 2), this.ClientRectangle.Y, (this.ClientRectangle.Width / 2), this.ClientRectangle.Bottom);
            Graph.DrawLine(Pens.Black, (this.ClientRectangle.Width / 2) + 1, this.ClientRectangle.Y, (this.ClientRectangle.Width / 2) + 1, this.ClientRectangle.Bottom);

            Graph.DrawLine(Pens.Gray, this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.X, this.ClientRectangle.Bottom);
            Graph.DrawLine(Pens.Black, this.ClientRectangle.X+1, this.ClientRectangle.Y, this.ClientRectangle.X+1, this.ClientRectangle.Bottom);

            Graph.DrawLine(Pens.Gray, this.ClientRectangle.Right-1, this.ClientRectangle.Y, this.ClientRectangle.Right-1, this.ClientRectangle.Bottom);
            Graph.DrawLine(Pens.Black, this.ClientRectangle.Right-2, this.ClientRectangle.Y, this.ClientRectangle.Right-2, this.ClientRectangle.Bottom);

        }
        #region 属性·图像====================================================
        public Bitmap HistogramImage
        {
            get { return this.btm; }
            set
            {
                this.btm = value;
                // Invalidate schedules the repaint that recomputes the histogram. Assigning null
                // clears the graph on the next paint.
                this.Invalidate();
            }
        }
        #endregion
        /// <summary>
        /// Stays null unless components are added, in which case Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // HistogramBitmap
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "HistogramBitmap";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
