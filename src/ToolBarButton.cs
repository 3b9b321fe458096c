/*
 * A Label drawn as a fixed-width toolbar button that paints its own text and up to three images
 * instead of the Label's Text. The mouse and focus handlers only set the enter and down flags and
 * invalidate; OnPaint then reads these flags together with select and selectable. It draws the
 * base look and then each active hover, pressed and selected layer on top in that order, so a
 * later layer covers an earlier one. When Selecto is set, a left-button release flips selectable
 * instead of returning to the hover look.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace PhotoSun_13
{
    public class ToolBarButton : System.Windows.Forms.Label
    {
        /// <summary>
        /// Backs Selecto and switches MouseUp from the normal release behaviour to toggle mode.
        /// </summary>
        private bool select;
        /// <summary>
        /// Hover flag. MouseEnter, MouseDown and a MouseUp outside toggle mode set it, and
        /// MouseLeave and LostFocus clear it.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Pressed flag, set only by a left-button MouseDown. In toggle mode MouseUp leaves it set
        /// until MouseLeave or LostFocus.
        /// </summary>
        private bool down;
        private string stext = "";
        /// <summary>
        /// ImageS is the base image and also decides where the text goes: it sits at the bottom
        /// when this is set and is centred vertically when it is null.
        /// </summary>
        private Image sImage = null;
        private Image sImage1 = null;
        private Image sImage2 = null;
        /// <summary>
        /// Public field flipped by each left-button MouseUp while select is true; the selected
        /// layer is painted only when both are true.
        /// </summary>
        public bool selectable = false;
        private IContainer components = null;

        public ToolBarButton()
            : base()
        {
            InitializeComponent();
            // Clearing Text keeps the base Label paint from drawing text, because all visible text
            // comes from TextS.
            this.Text = "";
            this.LostFocus += new EventHandler(ToolBarButton_LostFocus);

        }

        public string TextS
        {
            get
            {
                return stext;
            }
            set
            {
                stext = value;
                this.Invalidate();
            }
        }

        public Image ImageS
        {
            get
            {
                return sImage;
            }
            set
            {
                sImage = value;
                this.Invalidate();
            }
        }

        public Image ImageS1
        {
            get
            {
                return sImage1;
            }
            set
            {
                sImage1 = value;
                this.Invalidate();
            }
        }

        public Image ImageS2
        {
            get
            {
                return sImage2;
            }
            set
            {
                sImage2 = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The selected look is drawn only while selectable is also true; with Selecto set, each
        /// left-button mouse-up flips selectable.
        /// </summary>
        public bool Selecto
        {
            get
            {
                return select;
            }
            set
            {
                select = value;
                this.Invalidate();
            }
        }



        /// <summary>
        /// Builds a closed rounded-rectangle path with a corner arc box of d = 2 × radius. For
        /// example, (0,0,60,30) with radius 5 gives d = 10: the top-left arc sits in box
        /// (0,0,10,10) and starts at 180° for a 90° sweep, the top edge runs from x=5 to x=55, and
        /// so on clockwise.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            var l = rectangle.Left;
            var t = rectangle.Top;
            var w = rectangle.Width;
            var h = rectangle.Height;

            var d = radius << 1;

            path.AddArc(l, t, d, d, 180, 90);
            path.AddLine(l + radius, t, l + w - radius, t);
            path.AddArc(l + w - d, t, d, d, 270, 90);
            path.AddLine(l + w, t + radius, l + w, t + h - radius);
            path.AddArc(l + w - d, t + h - d, d, d, 0, 90);
            path.AddLine(l + w - radius, t + h, l + radius, t + h);
            path.AddArc(l, t + h - d, d, d, 90, 90);
            path.AddLine(l, t + h - radius, l, t + radius);

            path.CloseFigure();

            return path;
        }

protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
{
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            SolidBrush foreBrush = new SolidBrush(this.ForeColor);
            // Width is reset to 61 on every paint while the height is kept, so any width set from
            // outside is replaced at the next repaint.
            this.Size = new Size(61, this.Size.Height);
            // Text longer than 10 characters becomes its first 7 plus "...", for exactly 10
            // characters. "Slideshow!!" (11) becomes "Slidesh...", and a 10-character text is kept
            // as it is. The field itself is overwritten, so TextS returns the shortened value
            // afterwards.
            if (stext != null && stext.Length > 10)
            {
                stext = stext.Substring(0, 7) + "...";
            }
            
            if (this.Enabled)
            {
                if (sImage != null)
                {
                    // Images are centred with integer division and placed 8 px below the top. A 32
                    // px image on the 61 px width lands at x = 30 − 16 = 14.
                    g.DrawImage(sImage, this.Width / 2 - sImage.Width / 2, this.ClientRectangle.Y + 8, sImage.Width, sImage.Height);
                }
                if (stext!=null)
                {
                    SizeF size = g.MeasureString(stext,this.Font);
                    if(sImage!=null)
                    {
                        // Below an image, the text is centred horizontally and its bottom sits 1
                        // px above the client bottom.
                        g.DrawString(stext, this.Font, foreBrush, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Bottom - size.Height - 1, StringFormat.GenericDefault);
                    }
                    else
                    {
                        g.DrawString(stext, this.Font, foreBrush, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Height / 2 - size.Height / 2, StringFormat.GenericDefault);
                    }
                }
                // The hover layer repaints ImageS1 and the text in WhiteSmoke over the base look.
                // The text position still follows ImageS, not ImageS1.
                if (enter)
                {
                    if (sImage1 != null)
                    {
                        g.DrawImage(sImage1, this.Width / 2 - sImage1.Width / 2, this.ClientRectangle.Y + 8, sImage1.Width, sImage1.Height);
                    }
                    if (stext != null)
                    {
                        SizeF size = g.MeasureString(stext, this.Font);
                        if (sImage != null)
                        {
                            g.DrawString(stext, this.Font, Brushes.WhiteSmoke, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Bottom - size.Height - 1, StringFormat.GenericDefault);
                        }
                        else
                        {
                            g.DrawString(stext, this.Font, Brushes.WhiteSmoke, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Height / 2 - size.Height / 2, StringFormat.GenericDefault);
                        }
                    }
                }
                // The pressed layer draws ImageS2 and the text in ForeColor over any hover
                // drawing.
                if (down)
                {
                    if (sImage2 != null)
                    {
                        
                            g.DrawImage(sImage2, this.Width / 2 - sImage2.Width / 2, this.ClientRectangle.Y + 8, sImage2.Width, sImage2.Height);
                        
                    }
                    if (stext != null)
                    {
                        SizeF size = g.MeasureString(stext, this.Font);
                        if (sImage != null)
                        {
                            g.DrawString(stext, this.Font, foreBrush, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Bottom - size.Height - 1, StringFormat.GenericDefault);
                        }
                        else
                        {
                            g.DrawString(stext, this.Font, foreBrush, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Height / 2 - size.Height / 2, StringFormat.GenericDefault);
                        }
                    }
                }
                // The selected layer draws ImageS2 with white text, and only when Selecto and the
                // toggled selectable are both true.
                if (select)
                {
                    if (selectable)
                    {
                        if (sImage2 != null)
                        {
                                g.DrawImage(sImage2, this.Width / 2 - sImage2.Width / 2, this.ClientRectangle.Y + 8, sImage2.Width, sImage2.Height);
                        }
                        if (stext != null)
                        {
                            SizeF size = g.MeasureString(stext, this.Font);
                            if (sImage != null)
                            {
                                g.DrawString(stext, this.Font, Brushes.White, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Bottom - size.Height - 1, StringFormat.GenericDefault);
                            }
                            else
                            {
                                g.DrawString(stext, this.Font, Brushes.White, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Height / 2 - size.Height / 2, StringFormat.GenericDefault);
                            }
                        }
                    }
                }
            }
            else
            {
                // When disabled, only a greyed base image and DimGray text are drawn. The hover,
                // pressed and selected flags are ignored until the button is enabled again.
                if (sImage != null)
                {
                    ControlPaint.DrawImageDisabled(g, sImage, this.Width / 2 - sImage.Width / 2, this.ClientRectangle.Y + 8, Color.Transparent);
                }
                if (stext != null)
                {
                    SizeF size = g.MeasureString(stext, this.Font);
                    if (sImage != null)
                    {
                        g.DrawString(stext, this.Font, Brushes.DimGray, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Bottom - size.Height - 1, StringFormat.GenericDefault);
                    }
                    else
                    {
                        g.DrawString(stext, this.Font, Brushes.DimGray, this.Width / 2 - (size.Width / 2), this.ClientRectangle.Height / 2 - size.Height / 2, StringFormat.GenericDefault);
                    }
                }
            }
            foreBrush.Dispose();
        }

        /// <summary>
        /// Entering clears any pressed state left from before, and also requests focus.
        /// </summary>
        private void ToolBarButton_MouseEnter(object sender, EventArgs e)
        {
            enter = true;
            down = false;
            this.Focus();
            this.Invalidate();
        }

        private void ToolBarButton_MouseLeave(object sender, EventArgs e)
        {
            enter = false;
            down = false;
            this.Invalidate();
        }

        /// <summary>
        /// Only the left button shows the pressed look; other buttons change nothing here.
        /// </summary>
        private void ToolBarButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                down = true;
                enter = true;
                this.Invalidate();
            }
        }

        private void ToolBarButton_MouseUp(object sender, MouseEventArgs e)
        {
            // As in MouseDown, only the left button switches the selected look.
            if (select && e.Button != MouseButtons.Left)
            {
                return;
            }
            // Toggle mode: each left release flips selectable, so the selected look alternates on,
            // off, on with successive clicks.
            if (select)
            {
                if (selectable)
                {
                    selectable = false;
                }
                else
                {
                    selectable = true;
                }
            }
            else
            {
                enter = true;
                down = false;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Losing focus clears hover and pressed, the same as MouseLeave.
        /// </summary>
        private void ToolBarButton_LostFocus(object sender, EventArgs e)
        {
            enter = false;
            down = false;
            this.Invalidate();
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
        /// Only the mouse handlers are wired here; LostFocus is attached in the constructor after
        /// this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // ToolBarButton
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.UseCompatibleTextRendering = true;
            this.MouseLeave += new System.EventHandler(this.ToolBarButton_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolBarButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ToolBarButton_MouseUp);
            this.MouseEnter += new System.EventHandler(this.ToolBarButton_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
