// Stand-in for the DSkin skin library: a button drawn the DSkin way (state colours or images, rounded border,
// icon and text) that also hosts Dui elements.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinButton : Button, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;
        readonly DuiButton look = new DuiButton();
        bool over, pressed;

        public DSkinButton()
        {
            host = new DuiHost(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
            // DSkin draws the elements on the button, so a click on one (its icon, its label) is the button's click.
            host.Element.MouseClick += (s, e) => { if (e.OriginalSource != host.Element && e.Button == MouseButtons.Left) PerformClick(); };
        }

        public DuiControlCollection DUIControls => host.Controls;
        /// <summary>Stands for the button in the Dui tree and raises the button's mouse events.</summary>
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;

        public Color BaseColor { get => look.BaseColor; set { look.BaseColor = value; Invalidate(); } }
        public Color HoverColor { get => look.HoverColor; set => look.HoverColor = value; }
        public Color PressColor { get => look.PressColor; set => look.PressColor = value; }
        public bool IsPureColor { get => look.IsPureColor; set { look.IsPureColor = value; Invalidate(); } }
        public Color ButtonBorderColor { get => look.ButtonBorderColor; set { look.ButtonBorderColor = value; Invalidate(); } }
        public int ButtonBorderWidth { get => look.ButtonBorderWidth; set { look.ButtonBorderWidth = value; Invalidate(); } }
        public DSkinPen ButtonBorderPen { get => look.ButtonBorderPen; set { look.ButtonBorderPen = value; Invalidate(); } }
        public bool ShowButtonBorder { get => look.ShowButtonBorder; set { look.ShowButtonBorder = value; Invalidate(); } }
        public int Radius { get => look.Radius; set { look.Radius = value; Invalidate(); } }
        public RoundStyle RoundStyle { get => look.RoundStyle; set { look.RoundStyle = value; Invalidate(); } }
        public Image NormalImage { get => look.NormalImage; set { look.NormalImage = value; Invalidate(); } }
        public Image HoverImage { get => look.HoverImage; set => look.HoverImage = value; }
        public Image PressedImage { get => look.PressedImage; set => look.PressedImage = value; }
        public bool AdaptImage { get => look.AdaptImage; set { look.AdaptImage = value; Invalidate(); } }
        public Size ImageSize { get => look.ImageSize; set { look.ImageSize = value; Invalidate(); } }
        public Point ImageOffset { get => look.ImageOffset; set { look.ImageOffset = value; Invalidate(); } }
        public bool IsDrawText { get => look.IsDrawText; set { look.IsDrawText = value; Invalidate(); } }
        public Padding TextInnerPadding { get => look.TextInnerPadding; set { look.TextInnerPadding = value; Invalidate(); } }
        public int TextPadding { get => look.TextPadding; set => look.TextPadding = value; }
        public ButtonStyles ButtonStyle { get => look.ButtonStyle; set => look.ButtonStyle = value; }
        public bool DrawDisabled { get => look.DrawDisabled; set => look.DrawDisabled = value; }
        public Color EffectColor { get => look.EffectColor; set => look.EffectColor = value; }
        public TextEffects TextEffect { get => look.TextEffect; set => look.TextEffect = value; }
        public TextRenderingHint TextRenderingHint { get => look.TextRenderingHint; set => look.TextRenderingHint = value; }

        /// <summary>Icon placements, as the numbers the buttons' IconLocationType takes (0 top centre, 1 left).</summary>
        public static class IconStyle { public const int IconOnText_AND_TextCentred = 0; }

        public static class EnumIconLocationType { public const int IconAndText = 1; }

        /// <summary>Paints over the button face; DSkin calls it while drawing its layered bitmap.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            look.PaintButton(e.Graphics, this, ClientRectangle, !Enabled ? 0 : pressed ? 2 : over ? 1 : 0, Text, Font, ForeColor, Enabled, Image, ImageAlign, TextAlign, AutoEllipsis);
            OnLayeredPaint(e);
            host.PaintBorders(e);
        }

        protected override void OnMouseEnter(System.EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { over = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
            ((DuiHostElement)host.Element).Raise(e, 1);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
            ((DuiHostElement)host.Element).Raise(e, 2);
        }

        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); ((DuiHostElement)host.Element).Raise(e, 3); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); ((DuiHostElement)host.Element).Raise(e, 0); }
    }
}
