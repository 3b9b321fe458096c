/*
 * Owner-draws a list in which every item is 25 pixels high and painted in one of three looks:
 * selected, unselected, or with the whole control disabled. InitializeComponent sets
 * OwnerDrawVariable and wires up MeasureItem and DrawItem, which is what makes the list call these
 * handlers for each item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace PhotoSun_13
{
    public class HistoryListBox : ListBox
    {
        public HistoryListBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds nothing to the base painting; items are drawn by the DrawItem handler.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void HistoryListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Every item gets the same value, so the variable mode here behaves like fixed
            // 25-pixel rows.
            e.ItemHeight = 25;
        }

        private void HistoryListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Nothing is painted for an empty list. Any exception while drawing an item, such as
            // one from Items[e.Index], is swallowed by the empty catch, and that item stays
            // unpainted.
            if (this.Items.Count > 0)
            {
                if (this.Enabled)
                {
                    #region 有效状态的环境 -开始
                    // Selected items get a dark fill with white text and no separator line.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        try
                        {
                            SolidBrush sb = new SolidBrush(Color.DimGray);
                            e.Graphics.FillRectangle(sb, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
                            // In all three looks the text is offset 10 pixels right and 4 down
                            // from the item's corner.
                            e.Graphics.DrawString(this.Items[e.Index].ToString(), this.Font, Brushes.White, e.Bounds.X + 10, e.Bounds.Y + 4);
                            sb.Dispose();
                        }
                        catch { }
                    }
                    else if (!((e.State & DrawItemState.Selected) == DrawItemState.Selected))
                    {
                        try
                        {
                            SolidBrush sb = new SolidBrush(Color.Gray);
                            Pen lp = new Pen(Color.DimGray);
                            // The fill covers Y+1 to Y+Height-3, leaving one pixel above and two
                            // below. With 25-pixel rows that is rows 1–22, and the separator at
                            // Bottom-1 lands on row 24 inside the gap.
                            e.Graphics.FillRectangle(sb, e.Bounds.X, e.Bounds.Y + 1, e.Bounds.Width, e.Bounds.Height - 3);
                            e.Graphics.DrawString(this.Items[e.Index].ToString(), this.Font, Brushes.Black, e.Bounds.X + 10, e.Bounds.Y + 4);
                            e.Graphics.DrawLine(lp, e.Bounds.X , e.Bounds.Bottom -1 , e.Bounds.Right , e.Bounds.Bottom -1); 
                            sb.Dispose();
                            lp.Dispose();
                        }
                        catch { }
                    }
                    #endregion
                }
                else
                {

                    #region 绘制无效状态的子项
                    try
                    {
                        // Disabled items use a pale fill, gray text and a shorter separator, inset
                        // 10 pixels on the left and 5 on the right.
                        SolidBrush sb = new SolidBrush(Color.FromArgb(231, 243, 248));
                        Pen lp = new Pen(Color.LightGray);
                        e.Graphics.FillRectangle(sb, e.Bounds.X, e.Bounds.Y +1, e.Bounds.Width, e.Bounds.Height - 3);
                        e.Graphics.DrawString(this.Items[e.Index].ToString(), this.Font, Brushes.Gray, e.Bounds.X + 10, e.Bounds.Y + 4);
                        e.Graphics.DrawLine(lp, e.Bounds.X + 10, e.Bounds.Bottom -1 , e.Bounds.Right -5, e.Bounds.Bottom -1);
                        sb.Dispose();
                        lp.Dispose();
                    }
                    catch { }
                    #endregion
                }
            }
        }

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
            // HistoryListBox
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Size = new System.Drawing.Size(120, 91);
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.HistoryListBox_DrawItem);
            this.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.HistoryListBox_MeasureItem);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
