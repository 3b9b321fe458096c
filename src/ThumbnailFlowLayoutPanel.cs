/*
 * A flow layout panel that keeps its current scroll position when focus moves between its child
 * controls, and that exposes a PictureThumbCollection built with a reference to the panel itself.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PhotoSun_13
{
    public class ThumbnailFlowLayoutPanel : FlowLayoutPanel
    {
        private PictureThumbCollection _pictures;
        private IContainer components = null;

        public ThumbnailFlowLayoutPanel()
        {
            InitializeComponent();
            // The collection is created after InitializeComponent and receives this panel, so it
            // exists for the panel's whole lifetime and is the same instance that PictureThumbs
            // returns each time.
            _pictures = new PictureThumbCollection(this);
        }

        public PictureThumbCollection PictureThumbs
        {
            get { return _pictures; }
        }

        protected override Point ScrollToControl(Control activeControl)
        {

            // Returning the current location prevents the panel from
            // scrolling to the active control when the panel loses and regains focus
            return this.AutoScrollPosition;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container here; the base class then disposes the child
            // controls as usual.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
