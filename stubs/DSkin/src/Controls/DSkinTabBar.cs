// Stand-in for the DSkin skin library: a bar of tab items (Dui buttons) in a row or column; clicking one
// selects it and shows its page in the linked tab control.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinTabBar : DuiBaseControl
    {
        int selectedIndex = -1;

        public DSkinTabBar()
        {
            Items.ItemAdded += (s, e) =>
            {
                if (e.Item is DSkinTabItem t) t.Bar = this;
                // As its tab control, a bar with tabs has its first tab selected until another is chosen.
                if (selectedIndex < 0 && e.Item is DSkinTabItem) { selectedIndex = Items.IndexOf(e.Item); e.Item.IsSelected = true; }
                LayoutContent();
            };
            Items.ItemRemoved += (s, e) => LayoutContent();
        }

        internal override bool IsElement => false;

        public DuiControlCollection Items => Controls;
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        /// <summary>Whether the bar places its items (else they keep their own locations).</summary>
        public bool EnabledLayoutContent { get; set; } = true;
        public DSkinTabControl TabControl { get; set; }
        public DuiBaseControl SelectItem => selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null;

        public int SelectedIndex
        {
            get => selectedIndex;
            set => SetSelect(value >= 0 && value < Items.Count ? Items[value] as DSkinTabItem : null);
        }

        public event EventHandler<DSkinTabBarEventArgs> TabControlSelectedIndexChanged;

        /// <summary>Selects the item, shows its page and raises TabControlSelectedIndexChanged.</summary>
        public void SetSelect(DSkinTabItem item)
        {
            selectedIndex = item == null ? -1 : Items.IndexOf(item);
            foreach (DuiBaseControl c in Items) c.IsSelected = c == item;
            // An item without its own page shows the tab control's page at the item's index.
            DSkinTabPage page = item?.TabPage ?? (TabControl != null && selectedIndex >= 0 && selectedIndex < TabControl.TabPages.Count ? TabControl.TabPages[selectedIndex] as DSkinTabPage : null);
            if (page != null && TabControl != null && TabControl.TabPages.Contains(page)) TabControl.SelectedTab = page;
            if (item != null) TabControlSelectedIndexChanged?.Invoke(this, new DSkinTabBarEventArgs(item));
        }

        /// <summary>Places the visible items one after another, each after its margin.</summary>
        public void LayoutContent()
        {
            if (!EnabledLayoutContent) return;
            int pos = 0;
            foreach (DuiBaseControl c in Items)
            {
                if (!c.Visible) continue;
                Padding m = c.Margin;
                if (Orientation == Orientation.Horizontal) { c.Location = new Point(pos + m.Left, m.Top); pos += c.Width + m.Horizontal; }
                else { c.Location = new Point(m.Left, pos + m.Top); pos += c.Height + m.Vertical; }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutContent();
        }
    }

    /// <summary>One tab of a DSkinTabBar: a button whose selected state is drawn pressed.</summary>
    public class DSkinTabItem : DuiButton
    {
        internal DSkinTabBar Bar;

        public DSkinTabPage TabPage { get; set; }
        public SizeF ScaleSize { get; set; }
        public bool Selected => IsSelected;
        public bool Loaded => IsHandleCreated;

        /// <summary>Selects this item in its bar.</summary>
        public void SetSelect() => Bar?.SetSelect(this);

        protected virtual void OnControlStateChanged(EventArgs e) => Invalidate();

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            OnControlStateChanged(e);
        }

        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) SetSelect();
        }

        internal override int PaintedState => IsSelected ? 2 : State;
    }

    public class DSkinTabBarEventArgs : EventArgs
    {
        internal DSkinTabBarEventArgs(DuiBaseControl item) { DSkinTabItem = item; }
        public DuiBaseControl DSkinTabItem { get; }
    }
}
