// Stand-in for the DSkin skin library: a Dui button (state colours or images, border, icon and text).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiButton : DuiBaseControl
    {
        bool pressed, showButtonBorder = true;

        public DuiButton() { Size = new Size(75, 23); }

        public Color BaseColor { get; set; } = Color.FromArgb(51, 161, 224);
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        /// <summary>False draws BaseColor as a light-to-full gradient, true as one flat colour.</summary>
        public bool IsPureColor { get; set; }
        public Color ButtonBorderColor { get; set; } = Color.FromArgb(51, 161, 224);
        public int ButtonBorderWidth { get; set; } = 1;
        public DSkinPen ButtonBorderPen { get; set; }
        public virtual bool ShowButtonBorder { get => showButtonBorder; set { showButtonBorder = value; Invalidate(); } }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; } = RoundStyle.All;
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        /// <summary>Stretch the state images over the whole button.</summary>
        public bool AdaptImage { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        public Size ImageSize { get; set; }
        public Point ImageOffset { get; set; }
        public bool IsDrawText { get; set; } = true;
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public Padding TextInnerPadding { get; set; }
        public int TextPadding { get; set; }
        public bool AutoEllipsis { get; set; }
        public ButtonStyles ButtonStyle { get; set; }
        public bool DrawDisabled { get; set; }
        public Color EffectColor { get; set; }
        public TextEffects TextEffect { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        /// <summary>0 normal, 1 hover, 2 pressed.</summary>
        internal int State => !Enabled ? 0 : pressed ? 2 : IsMouseEnter ? 1 : 0;

        /// <summary>The state whose colour or image is filled.</summary>
        internal virtual int PaintedState => State;

        internal override void PaintState(PaintEventArgs e) => PaintFill(e.Graphics, this, ClientRectangle, PaintedState);

        internal override void PaintContent(PaintEventArgs e) =>
            PaintFace(e.Graphics, ClientRectangle, Text, Font, ForeColor, Enabled, Image, ImageAlign, TextAlign, AutoEllipsis);

        /// <summary>Draws the button in the given state; DSkinButton draws itself with this too.</summary>
        internal void PaintButton(Graphics g, Control c, Rectangle r, int state, string text, Font font, Color fore, bool enabled,
            Image image, ContentAlignment imageAlign, ContentAlignment textAlign, bool ellipsis)
        {
            PaintFill(g, c, r, state);
            PaintFace(g, r, text, font, fore, enabled, image, imageAlign, textAlign, ellipsis);
        }

        /// <summary>Fills the state's image, or else its colour.</summary>
        void PaintFill(Graphics g, Control c, Rectangle r, int state)
        {
            Image back = state == 2 && PressedImage != null ? PressedImage : state >= 1 && HoverImage != null ? HoverImage : NormalImage;
            if (back != null)
                g.DrawImage(back, AdaptImage ? r : Painter.Align(back.Size, r, ContentAlignment.MiddleCenter));
            else
            {
                Color color = state == 2 && PressColor.A > 0 ? PressColor : state >= 1 && HoverColor.A > 0 ? HoverColor : BaseColor;
                if (IsPureColor || color.A == 0) Painter.FillRound(g, c, r, color, Radius, RoundStyle);
                else
                {
                    Painter.FillRound(g, c, r, color, Radius, RoundStyle);
                    using (var path = Painter.RoundRect(new Rectangle(r.X, r.Y, r.Width, r.Height / 2), Radius, RoundStyle))
                    using (var b = new SolidBrush(Color.FromArgb(40, Color.White))) g.FillPath(b, path);
                }
            }
        }

        /// <summary>Draws the border, the icon and the text over the fill.</summary>
        void PaintFace(Graphics g, Rectangle r, string text, Font font, Color fore, bool enabled,
            Image image, ContentAlignment imageAlign, ContentAlignment textAlign, bool ellipsis)
        {
            if (ShowButtonBorder)
            {
                if (ButtonBorderPen == null) Painter.DrawRound(g, r, ButtonBorderColor, ButtonBorderWidth, Radius, RoundStyle);
                else using (Pen p = ButtonBorderPen.CreatePen(ButtonBorderWidth, r))
                    using (var path = Painter.RoundRect(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), Radius, RoundStyle))
                        g.DrawPath(p, path);
            }
            Rectangle inner = Rectangle.FromLTRB(r.Left + TextInnerPadding.Left, r.Top + TextInnerPadding.Top, r.Right - TextInnerPadding.Right, r.Bottom - TextInnerPadding.Bottom);
            if (image != null)
            {
                Size size = ImageSize.IsEmpty ? image.Size : ImageSize;
                Rectangle ir = Painter.Align(size, inner, imageAlign);
                ir.Offset(ImageOffset);
                g.DrawImage(image, ir);
            }
            if (IsDrawText)
                Painter.DrawText(g, text, font, enabled || !DrawDisabled ? fore : SystemColors.GrayText, inner, textAlign, ellipsis);
        }
    }
}
