// Stand-in for the host console's SDK controls (Microsoft.HomeServer.Controls), which can't be
// had here: plain Windows Forms controls with the members the add-in uses.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Controls
{
    public class ConsoleToolBar : ToolStrip
    {
    }

    /// <summary>
    /// A thin line filled with its colour.
    /// </summary>
    public class Line : Control
    {
        public Color Color { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }

    public static class ShareManager
    {
        public const string PublicShareName = "Public";
    }

    /// <summary>
    /// An owner-drawn list view: the header as usual, text cells as text, and an ImageSubItem as
    /// its image from SmallImageList.
    /// </summary>
    public class FancyListView : ListView
    {
        public class ImageSubItem : ListViewItem.ListViewSubItem
        {
            public int ImageIndex { get; set; }
        }

        public ImageList BitmapList { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selected = e.Item.Selected;
            if (selected)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
            }
            else
            {
                e.DrawBackground();
            }

            ImageSubItem image = e.SubItem as ImageSubItem;
            if (image != null)
            {
                if (SmallImageList != null && image.ImageIndex >= 0 && image.ImageIndex < SmallImageList.Images.Count)
                {
                    e.Graphics.DrawImage(SmallImageList.Images[image.ImageIndex], e.Bounds.Location);
                }
            }
            else
            {
                TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace Microsoft.HomeServer.Controls.QSM
{
    public enum QsmInterest
    {
        QsmInterest_Disk = 0,
        QsmInterest_Share = 1,
    }
}

namespace Microsoft.HomeServer.Common.Client
{
    /// <summary>
    /// The console's status icons; blank 32x32 placeholders here.
    /// </summary>
    public static class CommonImages
    {
        public static readonly Bitmap GreenIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap YellowIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap RedIcon32 = new Bitmap(32, 32);
        public static readonly Bitmap DupEnabledIcon = new Bitmap(32, 32);
    }
}
