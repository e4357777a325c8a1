// Stand-in for the DSkin skin library: a picture box with DSkin borders and Dui elements.
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinPictureBox : PictureBox, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;

        public DSkinPictureBox() { host = new DuiHost(this); }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        /// <summary>The frames shown; the first one is the image.</summary>
        public Image[] Images
        {
            get => images;
            set { images = value; Image = value != null && value.Length > 0 ? value[0] : null; }
        }
        Image[] images;
        public bool BitmapCache { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (host.PlainBackground) base.OnPaintBackground(e);
            host.PaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            host.PaintBorders(e);
        }
    }
}
