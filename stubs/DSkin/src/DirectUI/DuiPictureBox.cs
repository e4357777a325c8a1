// Stand-in for the DSkin skin library: a Dui image.
using System.Drawing;
using System.Windows.Forms;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiPictureBox : DuiBaseControl
    {
        Image image;
        Image[] images;
        PictureBoxSizeMode sizeMode;

        public Image Image
        {
            get => image;
            set { image = value; FitSize(); Invalidate(); }
        }

        /// <summary>The frames shown; the first one is the image.</summary>
        public Image[] Images
        {
            get => images;
            set { images = value; Image = value != null && value.Length > 0 ? value[0] : null; }
        }

        public PictureBoxSizeMode SizeMode { get => sizeMode; set { sizeMode = value; FitSize(); Invalidate(); } }
        public bool AutoPlay { get; set; }
        public Color ControlBorderColor { get; set; }
        public Color ControlBorderHoverColor { get; set; }

        public override Size GetPreferredSize(Size proposedSize) => image?.Size ?? Size;

        void FitSize()
        {
            if ((AutoSize || sizeMode == PictureBoxSizeMode.AutoSize) && image != null && Dock == DockStyle.None) Size = image.Size;
        }

        protected override void OnAutoSizeChanged(System.EventArgs e) { FitSize(); base.OnAutoSizeChanged(e); }

        internal override void PaintContent(PaintEventArgs e)
        {
            Painter.DrawImage(e.Graphics, image, ClientRectangle, sizeMode);
            Color border = IsMouseEnter && ControlBorderHoverColor.A > 0 ? ControlBorderHoverColor : ControlBorderColor;
            Painter.DrawRound(e.Graphics, ClientRectangle, border, 1, 0);
        }
    }
}
