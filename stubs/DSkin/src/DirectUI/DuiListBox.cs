// Stand-in for the DSkin skin library: a Dui list of elements (often item templates), stacked top to bottom
// (or in rows when Ulmul), scrolled by its inner scroll bar or the wheel, with single or multiple selection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiListBox : DuiBaseControl, ISupportInitialize
    {
        readonly ListContent content;
        readonly DuiScrollBar bar;
        bool layingOut, showScrollBar = true;
        int scrollBarWidth = 8, offset, shownOffset;
        Size raisedContent, raisedSize;
        Size contentSize;

        public DuiListBox()
        {
            content = new ListContent(this);
            bar = new DuiScrollBar { ShowArrow = false, Fillet = true, Visible = false, Width = scrollBarWidth };
            bar.ValueChanged += (s, e) => { if (!layingOut) { offset = (int)bar.Value; LayoutContent(); ValueChanged?.Invoke(this, e); } };
            Controls.Add(bar);
            Controls.Add(content);
            Items.ItemAdded += (s, e) => OnItemAdded(e.Item);
            Items.ItemRemoved += (s, e) => OnItemRemoved(e.Item);
        }

        /// <summary>The element that holds the items: items' Parent, whose Parent is this list.</summary>
        public override DuiBaseControl InnerDuiControl => content;
        public DuiControlCollection Items => content.Controls;
        public DuiScrollBar InnerScrollBar => bar;
        public SelectionModes SelectionMode { get; set; } = SelectionModes.One;
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        /// <summary>Lays the items out in rows, wrapping at the list's width.</summary>
        public bool Ulmul { get; set; }
        public Size ItemSize { get; set; }
        /// <summary>Pixels scrolled by one wheel notch.</summary>
        public int RollSize { get; set; } = 40;
        public bool SmoothScroll { get; set; }
        public bool EnabledFloat { get; set; }
        public bool AutoFocus { get; set; }
        /// <summary>Select on mouse up instead of mouse down.</summary>
        public bool MouseUpSelect { get; set; }
        public bool ShowScrollBar { get => showScrollBar; set { showScrollBar = value; LayoutContent(); } }
        public int ScrollBarWidth { get => scrollBarWidth; set { scrollBarWidth = value; bar.Width = value; LayoutContent(); } }
        public Size ContentSize => contentSize;
        public int ContentLength => Orientation == Orientation.Vertical ? contentSize.Height : contentSize.Width;

        /// <summary>Scroll position from 0 (top) to 1 (bottom).</summary>
        public double Value
        {
            get { int max = MaxOffset; return max <= 0 ? 0 : (double)offset / max; }
            set { offset = (int)(Math.Max(0, Math.Min(1, value)) * MaxOffset); LayoutContent(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        int MaxOffset => Math.Max(0, ContentLength - (Orientation == Orientation.Vertical ? Height : Width));

        public DuiBaseControl SelectedItem
        {
            get => Items.Find(i => i.IsSelected);
            set
            {
                foreach (DuiBaseControl i in Items.ToArray()) if (i != value && i.IsSelected) i.IsSelected = false;
                if (value != null) value.IsSelected = true;
            }
        }

        public DuiBaseControl[] SelectedItems => Items.FindAll(i => i.IsSelected).ToArray();

        public event EventHandler<DuiControlEventArgs> ItemSelectedChanged;
        public event EventHandler<DuiControlEventArgs> ItemAdded;
        public event EventHandler<DuiControlEventArgs> ItemRemoved;
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler LayoutContented;
        public event EventHandler ValueChanged;

        public void BeginInit() { }
        public void EndInit() { LayoutContent(); }

        void OnItemAdded(DuiBaseControl item)
        {
            item.IsSelectedChanged += ItemIsSelectedChanged;
            ItemAdded?.Invoke(this, new DuiControlEventArgs(item));
        }

        void OnItemRemoved(DuiBaseControl item)
        {
            item.IsSelectedChanged -= ItemIsSelectedChanged;
            ItemRemoved?.Invoke(this, new DuiControlEventArgs(item));
        }

        void ItemIsSelectedChanged(object sender, EventArgs e)
        {
            var item = (DuiBaseControl)sender;
            if (item.IsSelected && !Multi)
                foreach (DuiBaseControl i in Items.ToArray()) if (i != item && i.IsSelected) i.IsSelected = false;
            ItemSelectedChanged?.Invoke(this, new DuiControlEventArgs(item));
        }

        bool Multi => SelectionMode == SelectionModes.MultiSimple || SelectionMode == SelectionModes.MultiExtended || SelectionMode == SelectionModes.MultipleSelect;

        /// <summary>Selects the clicked item as the selection mode says.</summary>
        internal void Pick(DuiBaseControl item)
        {
            if (item == null || SelectionMode == SelectionModes.None || !CanPick(item)) return;
            if (AutoFocus) Focus();
            bool toggle = SelectionMode == SelectionModes.MultiSimple || SelectionMode == SelectionModes.MultipleSelect
                || (SelectionMode == SelectionModes.MultiExtended && (ModifierKeys & Keys.Control) != 0);
            if (toggle) item.IsSelected = !item.IsSelected;
            else SelectedItem = item;
        }

        internal virtual bool CanPick(DuiBaseControl item) => true;

        internal void Clicked(DuiBaseControl item, MouseButtons button) =>
            ItemClick?.Invoke(this, new ItemClickEventArgs(item, Items.IndexOf(item), button));

        /// <summary>Places the visible items, sizes the content and the scroll bar, then raises LayoutContented.</summary>
        public void LayoutContent()
        {
            if (layingOut) return;
            layingOut = true;
            content.SuspendLayout();
            bool vertical = Orientation == Orientation.Vertical;
            int view = vertical ? Height : Width, across = vertical ? Width : Height;
            int pos = 0, line = 0, lineSize = 0, width = 0;
            foreach (DuiBaseControl item in Items.ToArray())
            {
                if (!item.Visible) continue;
                Size s = ItemSize.IsEmpty || !Ulmul ? item.Size : ItemSize;
                if (Ulmul && !ItemSize.IsEmpty) item.Size = s;
                Padding m = item.Margin;
                int along = vertical ? s.Height + m.Vertical : s.Width + m.Horizontal, side = vertical ? s.Width + m.Horizontal : s.Height + m.Vertical;
                if (Ulmul && line > 0 && line + side > across) { pos += lineSize; line = 0; lineSize = 0; }
                int a = pos - offset, b = Ulmul ? line : 0;
                Point p = vertical ? new Point(b + m.Left, a + m.Top) : new Point(a + m.Left, b + m.Top);
                // Windows keep to 16-bit positions, so items far outside the view are parked just outside it.
                int at = vertical ? p.Y : p.X;
                if (at > view) at = view; else if (at + along < 0) at = -along;
                item.Location = vertical ? new Point(p.X, at) : new Point(at, p.Y);
                if (Ulmul) { line += side; lineSize = Math.Max(lineSize, along); width = Math.Max(width, line); }
                else { pos += along; width = Math.Max(width, side); }
            }
            pos += lineSize;
            contentSize = vertical ? new Size(width, pos) : new Size(pos, width);
            int max = Math.Max(0, pos - view);
            if (offset > max) { offset = max; layingOut = false; content.ResumeLayout(false); LayoutContent(); return; }
            bar.Visible = showScrollBar && max > 0;
            bar.Orientation = Orientation;
            bar.Maximum = max;
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = RollSize;
            bar.Value = offset;
            bar.Bounds = vertical ? new Rectangle(Width - scrollBarWidth, 0, scrollBarWidth, Height) : new Rectangle(0, Height - scrollBarWidth, Width, scrollBarWidth);
            bar.BringToFront();
            content.Bounds = ClientRectangle;
            content.ResumeLayout(false);
            if (shownOffset != offset) { shownOffset = offset; content.RecheckMouse(); }
            // A size set by a LayoutContented handler does not lay the content out again (no size ping-pong), and
            // the event is raised only when content or size differ from its last raise: Mono's X11 driver delivers
            // such size changes again later, which would otherwise start the handlers over without end.
            if (contentSize == raisedContent && Size == raisedSize) { layingOut = false; return; }
            raisedContent = contentSize;
            raisedSize = Size;
            try { OnLayoutContented(EventArgs.Empty); } finally { layingOut = false; }
        }

        protected virtual void OnLayoutContented(EventArgs e) => LayoutContented?.Invoke(this, e);

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutContent();
        }

        internal override bool OnWheel(MouseEventArgs e)
        {
            if (MaxOffset <= 0) return false;
            offset = Math.Max(0, Math.Min(MaxOffset, offset - Math.Sign(e.Delta) * RollSize));
            LayoutContent();
            ValueChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Holds a list's items; lays them out again when they change and turns clicks into selection.</summary>
        class ListContent : DuiBaseControl
        {
            readonly DuiListBox list;

            internal ListContent(DuiListBox list) { this.list = list; }

            DuiBaseControl ItemOf(DuiBaseControl source)
            {
                Control c = source;
                while (c != null && c.Parent != this) c = c.Parent;
                return c as DuiBaseControl;
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                list.LayoutContent();
            }

            protected override void OnMouseDown(DuiMouseEventArgs e)
            {
                if (!list.MouseUpSelect) list.Pick(ItemOf(e.OriginalSource));
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(DuiMouseEventArgs e)
            {
                if (list.MouseUpSelect) list.Pick(ItemOf(e.OriginalSource));
                base.OnMouseUp(e);
            }

            protected override void OnMouseClick(DuiMouseEventArgs e)
            {
                DuiBaseControl item = ItemOf(e.OriginalSource);
                if (item != null) list.Clicked(item, e.Button);
                base.OnMouseClick(e);
            }
        }
    }
}
