// Stand-in for the DSkin skin library: a Dui combo box, a button that opens a drop-down holding a list of
// Dui items (or whatever the code puts into the drop-down).
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Draw;

namespace DSkin.DirectUI
{
    public class DuiComboBox : DuiButton
    {
        readonly ComboCore core;

        public DuiComboBox()
        {
            core = new ComboCore(this, () => { if (AutoDrawSelecedItem) Text = core.List.SelectedItem?.Text; });
            BaseColor = Color.White;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public DSkinToolStripDropDown ToolStripDropDown => core.DropDown;
        public DSkinListBox InnerListBox => core.List;
        public DuiControlCollection Items => core.List.Items;
        /// <summary>Show the selected item's text as the box's text.</summary>
        public bool AutoDrawSelecedItem { get; set; } = true;
        public bool ShowArrow { get; set; } = true;
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public Color ItemHoverBackColor { get; set; }

        public void ShowDropDown() => core.Show();
        public void CloseDropDown() => core.DropDown.Close();

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && Enabled) ShowDropDown();
        }

        internal override void PaintContent(PaintEventArgs e)
        {
            base.PaintContent(e);
            if (ShowArrow) ComboCore.PaintArrow(e.Graphics, ClientRectangle, ForeColor);
        }
    }

    /// <summary>The drop-down of the combo boxes: a list box in a tool strip drop-down.</summary>
    class ComboCore
    {
        readonly Control owner;

        internal ComboCore(Control owner, Action selected)
        {
            this.owner = owner;
            List = new DSkinListBox { SelectionMode = SelectionModes.One, BackColor = Color.White };
            DropDown = new DSkinToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
            DropDown.Items.Add(new ToolStripControlHost(List) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
            List.ItemClick += (s, e) => { DropDown.Close(); selected(); };
            List.ItemSelectedChanged += (s, e) => { if (e.Control.IsSelected) selected(); };
        }

        internal DSkinListBox List { get; }
        internal DSkinToolStripDropDown DropDown { get; }

        /// <summary>Opens the drop-down under the owner; the list is sized to its items, at most 200 high.</summary>
        internal void Show()
        {
            if (DropDown.Items.Count == 1 && DropDown.Items[0] is ToolStripControlHost h && h.Control == List)
            {
                List.LayoutContent();
                var size = new Size(owner.Width, Math.Max(20, Math.Min(200, List.ContentSize.Height + 2)));
                List.Font = owner.Font;
                List.Size = size;
                h.Size = DropDown.Size = size;
                List.Location = Point.Empty;
            }
            DropDown.Show(owner, new Point(0, owner.Height));
        }

        internal static void PaintArrow(Graphics g, Rectangle r, Color color)
        {
            int x = r.Right - 14, y = r.Top + r.Height / 2 - 2;
            using (var b = new SolidBrush(color)) g.FillPolygon(b, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
        }
    }
}
