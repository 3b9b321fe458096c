using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace PhotoSun_13
{
    /// <summary>
    /// The thumbnails of a ThumbnailFlowLayoutPanel: adding one puts it into the panel, removing
    /// one takes it out.
    /// </summary>
    public class PictureThumbCollection : Collection<PictureBox>
    {
        private ThumbnailFlowLayoutPanel panel;

        public PictureThumbCollection(ThumbnailFlowLayoutPanel panel)
        {
            this.panel = panel;
        }

        protected override void InsertItem(int index, PictureBox item)
        {
            base.InsertItem(index, item);
            panel.Controls.Add(item);
        }

        protected override void RemoveItem(int index)
        {
            panel.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }
    }
}
