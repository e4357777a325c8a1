// Stand-in for the DSkin skin library: a text box with a water text (a hint shown while it is empty) and
// DSkin borders; it also hosts Dui elements.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinTextBox : TextBox, IDuiContainer, IDuiHost
    {
        readonly DuiHost host;
        readonly Label water = new Label { AutoSize = false, BackColor = Color.Transparent, ForeColor = Color.DarkGray, Visible = false };

        public DSkinTextBox()
        {
            host = new DuiHost(this);
            water.MouseClick += (s, e) => { Focus(); RaiseClick(e); };
            Controls.Add(water);
        }

        public DuiControlCollection DUIControls => host.Controls;
        public DuiBaseControl InnerDuiControl => host.Element;
        public Borders Borders => host.Borders;
        public DuiBackgroundRender DuiBackgroundRender => host.Render;
        public string WaterText { get => water.Text; set { water.Text = value; ShowWater(); } }
        public Font WaterFont { get => water.Font; set => water.Font = value; }
        public Color WaterColor { get => water.ForeColor; set => water.ForeColor = value; }
        public Point WaterTextOffset { get; set; }
        /// <summary>Border colours of DSkin's own text box frame; the box keeps its native border here.</summary>
        public Color BorderColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public bool BitmapCache { get; set; }

        /// <summary>A text box paints itself natively (no OnPaint), so its DSkin borders are thin child strips
        /// along its edges, updated whenever the borders change.</summary>
        protected override void OnInvalidated(InvalidateEventArgs e) { base.OnInvalidated(e); UpdateEdges(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateEdges(); }

        void UpdateEdges()
        {
            Borders b = host.Borders;
            var sides = new[] { (b.TopColor, b.TopWidth, DockStyle.Top), (b.BottomColor, b.BottomWidth, DockStyle.Bottom),
                (b.LeftColor, b.LeftWidth, DockStyle.Left), (b.RightColor, b.RightWidth, DockStyle.Right) };
            for (int i = 0; i < 4; i++)
            {
                var (color, width, dock) = sides[i];
                if (edges[i] == null)
                {
                    if (color.A == 0 || width <= 0) continue;
                    edges[i] = new Control { Dock = dock };
                    Controls.Add(edges[i]);
                    edges[i].BringToFront();
                }
                edges[i].Visible = color.A > 0 && width > 0;
                edges[i].BackColor = Color.FromArgb(255, color);
                if (dock == DockStyle.Top || dock == DockStyle.Bottom) edges[i].Height = width; else edges[i].Width = width;
            }
        }

        readonly Control[] edges = new Control[4];

        /// <summary>A click on a Dui element drawn on the box.</summary>
        internal void RaiseClick(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }

        /// <summary>Allows or stops editing the text.</summary>
        public void BeginEdit(bool editable) => ReadOnly = !editable;

        /// <summary>Shows the water text while the box is empty.</summary>
        void ShowWater()
        {
            // At least a line high: a label clips away text that does not fit whole.
            water.Bounds = new Rectangle(WaterTextOffset.X, WaterTextOffset.Y, ClientSize.Width - WaterTextOffset.X,
                Math.Max(ClientSize.Height - WaterTextOffset.Y, water.PreferredHeight));
            water.BackColor = BackColor;
            water.Visible = TextLength == 0 && !string.IsNullOrEmpty(water.Text);
        }

        protected override void OnTextChanged(EventArgs e) { ShowWater(); base.OnTextChanged(e); }
        protected override void OnSizeChanged(EventArgs e) { ShowWater(); base.OnSizeChanged(e); }
    }
}
