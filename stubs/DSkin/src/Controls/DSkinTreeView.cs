// Stand-in for the DSkin skin library: a tree view whose nodes show as Dui items (node templates), listed in
// tree order with the children of open nodes, indented by level.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Draw;

namespace DSkin.Controls
{
    /// <summary>What holds tree nodes: a node, or the tree for its top-level nodes.</summary>
    public interface IDSkinTreeViewNodeParent
    {
        DSkin.Common.Collection<DSkinTreeViewNode> Nodes { get; }
    }

    public class DSkinTreeView : DuiListBox, IDSkinTreeViewNodeParent
    {
        /// <summary>The control's own MouseEnter (the list is a control, so its handlers take EventArgs).</summary>
        public new event EventHandler MouseEnter
        {
            add => ((System.Windows.Forms.Control)this).MouseEnter += value;
            remove => ((System.Windows.Forms.Control)this).MouseEnter -= value;
        }
        public DSkinTreeView()
        {
            Nodes = new DSkin.Common.Collection<DSkinTreeViewNode>();
            Nodes.ItemAdded += (s, e) => { e.Item.Tree = this; Rebuild(); };
            Nodes.ItemRemoved += (s, e) => { e.Item.Tree = null; Rebuild(); };
            ItemClick += (s, e) =>
            {
                if (NodeOf(e.Control) is DSkinTreeViewNode n)
                    NodeClick?.Invoke(this, new DSkinTreeViewNodeClickEventArgs(n, new MouseEventArgs(e.Button, 1, 0, 0, 0)));
            };
            ItemSelectedChanged += (s, e) =>
            {
                Paint(e.Control);
                var node = NodeOf(e.Control);
                node?.OnSelectedChanged();
                if (e.Control.IsSelected) SelectedNodeChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        internal override bool IsElement => false;

        public DSkin.Common.Collection<DSkinTreeViewNode> Nodes { get; }
        public IEnumerable<DSkinTreeViewNode> AllNodes => Nodes.SelectMany(n => n.Self());
        public DuiScrollBar HorizontalScrollBar { get; } = new DuiScrollBar { Orientation = Orientation.Horizontal, Visible = false };
        public int NodeOffset { get; set; } = 20;
        public int OpenCloseButtonWidth { get; set; } = 16;
        public bool ShowCheckBox { get; set; }
        public bool ShowIcon { get; set; }
        public Color ItemBackColorHover { get; set; }
        public Color ItemBorderColorHover { get; set; }
        public Color ItemSelectedBackColor { get; set; }
        public Color ItemSelectedBorderColor { get; set; }
        public Color DragEnterItemBackColor { get; set; }

        public DSkinTreeViewNode SelectedNode
        {
            get => NodeOf(SelectedItem);
            set => SelectedItem = value?.Item;
        }

        public event EventHandler<DSkinTreeViewNodeClickEventArgs> NodeClick;
        public event EventHandler SelectedNodeChanged;

        int updating;

        public void ExpandAll() => SetOpened(AllNodes, true);
        public void CollapseAll() => SetOpened(AllNodes, false);

        /// <summary>Opens the node's parents so that it shows.</summary>
        public void ExpandNode(DSkinTreeViewNode node)
        {
            var parents = new List<DSkinTreeViewNode>();
            for (DSkinTreeViewNode p = node.Parent; p != null; p = p.Parent) parents.Add(p);
            SetOpened(parents, true);
        }

        void SetOpened(IEnumerable<DSkinTreeViewNode> nodes, bool open)
        {
            foreach (DSkinTreeViewNode n in nodes.ToList()) n.opened = open;
            Rebuild();
        }

        /// <summary>The list that shows the node items (the tree itself).</summary>
        public DuiListBox InnerListBox => this;

        /// <summary>Orders the nodes of every level when they are comparable; others keep the order the program gave them.</summary>
        public void Sort()
        {
            void SortLevel(DSkin.Common.Collection<DSkinTreeViewNode> nodes)
            {
                var sorted = nodes.All(n => n is IComparable) ? nodes.OrderBy(n => n).ToList() : nodes.ToList();
                for (int i = 0; i < sorted.Count; i++) nodes.InnerList[i] = sorted[i];
                foreach (DSkinTreeViewNode n in sorted) SortLevel(n.Nodes);
            }
            SortLevel(Nodes);
            Rebuild();
        }

        /// <summary>Holds back re-listing the nodes until EndUpdate.</summary>
        public void BeginUpdate() => updating++;

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0) Rebuild();
        }

        /// <summary>Colours a node's item for its state with the selected or hover colours set on the tree or
        /// node; an item whose state has no colour set keeps its own.</summary>
        internal void Paint(DuiBaseControl item)
        {
            DSkinTreeViewNode node = NodeOf(item);
            Color hover = node != null && node.ItemBackColorHover.A > 0 ? node.ItemBackColorHover : ItemBackColorHover;
            Color border = node != null && node.ItemBorderColorHover.A > 0 ? node.ItemBorderColorHover : ItemBorderColorHover;
            if (item.IsSelected && ItemSelectedBackColor.A > 0) item.BackColor = ItemSelectedBackColor;
            else if (item.IsMouseEnter && hover.A > 0) item.BackColor = hover;
            else if (ItemSelectedBackColor.A > 0 || hover.A > 0) item.BackColor = Color.Transparent;
            Color line = item.IsSelected ? ItemSelectedBorderColor : item.IsMouseEnter ? border : Color.Empty;
            if (ItemSelectedBorderColor.A > 0 || border.A > 0) { item.BackgroundRender.RenderBorders = line.A > 0; item.BackgroundRender.BorderColor = line; }
        }

        internal override bool CanPick(DuiBaseControl item) => NodeOf(item)?.CanSelect ?? true;

        /// <summary>The node a list item shows (the item holds the node's template).</summary>
        static DSkinTreeViewNode NodeOf(DuiBaseControl item) => (item as DSkinTreeViewNode.NodeItem)?.Template.Node;

        /// <summary>Lists the items of the shown nodes: the roots, and the children of open nodes.</summary>
        internal void Rebuild()
        {
            if (updating > 0) return;
            var shown = new List<DSkinTreeViewNode>();
            void Walk(IEnumerable<DSkinTreeViewNode> nodes)
            {
                foreach (DSkinTreeViewNode n in nodes) { shown.Add(n); if (n.NodesOpened) Walk(n.Nodes); }
            }
            Walk(Nodes);
            SuspendLayout();
            DuiBaseControl[] items = shown.Select(n => n.Item).ToArray();
            foreach (DuiBaseControl old in Items.ToArray()) if (!items.Contains(old)) Items.Remove(old);
            for (int i = 0; i < shown.Count; i++)
            {
                DuiBaseControl item = items[i];
                int indent = ((DSkinTreeViewNode.NodeItem)item).Template.AutoOffset ? shown[i].Level * NodeOffset : 0;
                item.Margin = new Padding(indent, 0, 0, 0);
                item.Width = Math.Max(0, Width - indent);
                int at = Items.IndexOf(item);
                if (at != i) { if (at >= 0) Items.Remove(item); Items.Insert(i, item); }
            }
            ResumeLayout();
            LayoutContent();
        }

        /// <summary>The tree is its own inner list here: a width given to the inner list (narrower than the tree by its
        /// scroll bar) while the tree is docked leaves the size the dock gives.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Dock != DockStyle.None && specified == BoundsSpecified.Width) return;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            foreach (DuiBaseControl item in Items) item.Width = Math.Max(0, Width - item.Margin.Left);
        }
    }

    public class DSkinTreeViewNode : IDSkinTreeViewNodeParent
    {
        internal bool opened;
        NodeItem item;
        internal DSkinTreeView Tree;

        public DSkinTreeViewNode()
        {
            Nodes = new DSkin.Common.Collection<DSkinTreeViewNode>();
            Nodes.ItemAdded += (s, e) => { e.Item.Parent = this; TreeView?.Rebuild(); };
            Nodes.ItemRemoved += (s, e) => { e.Item.Parent = null; TreeView?.Rebuild(); };
        }

        public DSkin.Common.Collection<DSkinTreeViewNode> Nodes { get; }
        internal DSkinTreeViewNode Parent { get; private set; }
        /// <summary>The node that holds this one or, for a top-level node, its tree (the callers cast it to a node where they need one).</summary>
        public IDSkinTreeViewNodeParent ParentNode => (IDSkinTreeViewNodeParent)Parent ?? Tree;
        public DSkinTreeView TreeView => Parent != null ? Parent.TreeView : Tree;
        public int Level => Parent == null ? 0 : Parent.Level + 1;
        DSkin.Common.Collection<DSkinTreeViewNode> Siblings => ParentNode?.Nodes;
        /// <summary>The sibling before this node, or null.</summary>
        public DSkinTreeViewNode PrevNode { get { var s = Siblings; int i = s == null ? -1 : s.IndexOf(this); return i > 0 ? s[i - 1] : null; } }
        /// <summary>The sibling after this node, or null.</summary>
        public DSkinTreeViewNode NextNode { get { var s = Siblings; int i = s == null ? -1 : s.IndexOf(this); return i >= 0 && i < s.Count - 1 ? s[i + 1] : null; } }
        /// <summary>The node template type (a DSkinTreeViewNodeTemplate) that shows the node.</summary>
        public Type Template { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Icon { get; set; }
        public bool ShowIcon { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool CanSelect { get; set; } = true;
        public bool IsCustom { get; set; }
        public bool IsLoadNodes { get; set; }
        public bool IsFirstLoad { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color ItemBackColorHover { get; set; }
        public Color ItemBorderColorHover { get; set; }
        public bool Selected => item != null && item.IsSelected;

        /// <summary>The element that shows the node: it holds the template made from Template as Controls[0].</summary>
        public DuiBaseControl Item
        {
            get
            {
                if (item != null) return item;
                var template = Template != null ? (DSkinTreeViewNodeTemplate)Activator.CreateInstance(Template) : new DefaultNodeTemplate();
                template.Node = this;
                item = new NodeItem(template);
                template.MouseEnter += (s, e) => TreeView?.Paint(item);
                template.MouseLeave += (s, e) => TreeView?.Paint(item);
                return item;
            }
        }

        /// <summary>A node's list item: as high as its template, which spans the item's width.</summary>
        internal class NodeItem : DuiBaseControl
        {
            internal readonly DSkinTreeViewNodeTemplate Template;

            internal NodeItem(DSkinTreeViewNodeTemplate template)
            {
                Template = template;
                template.Dock = DockStyle.None;
                template.Location = Point.Empty;
                Size = template.Size;
                Controls.Add(template);
                template.SizeChanged += (s, e) => Height = template.Height;
            }

            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                Template.Width = Width;
            }
        }

        public bool NodesOpened
        {
            get => opened;
            set
            {
                if (opened == value) return;
                opened = value;
                TreeView?.Rebuild();
                NodesOpenOrClose?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedChanged;
        public event EventHandler NodesOpenOrClose;

        public void Open() => NodesOpened = true;
        public void Close() => NodesOpened = false;
        public void Dispose() => item?.Dispose();

        internal void OnSelectedChanged() => SelectedChanged?.Invoke(this, EventArgs.Empty);

        internal IEnumerable<DSkinTreeViewNode> Self() => new[] { this }.Concat(Nodes.SelectMany(n => n.Self()));

        /// <summary>Shows a node without a template: its open mark, icon and text.</summary>
        class DefaultNodeTemplate : DSkinTreeViewNodeTemplate
        {
            internal DefaultNodeTemplate() { Height = 28; }

            internal override void PaintContent(PaintEventArgs e)
            {
                int x = 4, h = Height;
                if (Node.Nodes.Count > 0)
                    using (var b = new SolidBrush(Color.Gray))
                        e.Graphics.FillPolygon(b, Node.NodesOpened
                            ? new[] { new Point(x, h / 2 - 2), new Point(x + 8, h / 2 - 2), new Point(x + 4, h / 2 + 3) }
                            : new[] { new Point(x + 2, h / 2 - 4), new Point(x + 7, h / 2), new Point(x + 2, h / 2 + 4) });
                x += 14;
                if (Node.Icon != null && Node.ShowIcon) { e.Graphics.DrawImage(Node.Icon, x, (h - Node.Icon.Height) / 2); x += Node.Icon.Width + 4; }
                Painter.DrawText(e.Graphics, Node.Text, Node.Font ?? Font, Node.ForeColor.A > 0 ? Node.ForeColor : ForeColor, new Rectangle(x, 0, Width - x, h), ContentAlignment.MiddleLeft, true);
            }

            protected override void OnMouseClick(DuiMouseEventArgs e)
            {
                if (e.X < 18) Node.NodesOpened = !Node.NodesOpened;
                base.OnMouseClick(e);
            }
        }
    }

    /// <summary>The base of node templates; Node is the node shown.</summary>
    public class DSkinTreeViewNodeTemplate : DuiBaseControl
    {
        public DSkinTreeViewNode Node { get; internal set; }
        /// <summary>Indent the item by its level.</summary>
        public bool AutoOffset { get; set; } = true;
    }

    public class DSkinTreeViewNodeClickEventArgs : EventArgs
    {
        public DSkinTreeViewNodeClickEventArgs(DSkinTreeViewNode item, MouseEventArgs mouseEventArgs)
        {
            Item = item; MouseEventArgs = mouseEventArgs;
        }

        public DSkinTreeViewNode Item { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class DSkinTreeViewEventArgs : EventArgs { }

    public class DSkinTreeViewDragEndedEventArgs : EventArgs { }

    public class DSkinTreeViewNodeMouseHitTestInformation { }

    public class DSkinTreeViewNodeMouseClickEventArgs : EventArgs
    {
        public DSkinTreeViewNodeMouseClickEventArgs(DSkinTreeViewNodeMouseHitTestInformation hitTest) { }
    }
}
