// Stand-in for the DSkin skin library: the base of the Dui (DirectUI) elements. Here each element is a
// light Windows Forms control: its Dui children are its child controls, Windows Forms lays them out by
// Location/Size/Dock/Anchor and routes input; mouse events bubble to the parent elements like DSkin's do.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiBaseControl : Control, IDuiContainer, ILayoutElement
    {
        DuiControlCollection controls;
        bool visible = true, loaded, selected, mouseIn, mouseDown, canFocus = true;
        string toolTip;
        static DSkinToolTip duiToolTip;
        internal DuiControlCollection OwnerCollection;

        public DuiBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Borders = new Borders(this);
            BackgroundRender = new DuiBackgroundRender(this);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        /// <summary>Templates call this before InitializeComponent: double-buffered, transparent painting.</summary>
        protected void SetStyleNew()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override Padding DefaultMargin => Padding.Empty;

        /// <summary>The Dui children.</summary>
        public new DuiControlCollection Controls => DuiControls;
        internal virtual DuiControlCollection DuiControls => controls ?? (controls = new DuiControlCollection(this));
        public Borders Borders { get; }
        public DuiBackgroundRender BackgroundRender { get; }
        public bool DesignModeCanResize { get; set; }
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanSelect { get; set; }
        /// <summary>Paint-caching hints of DSkin's compositor; every element paints itself here.</summary>
        public bool Virtualization { get; set; }
        public bool IsMoveParentPaint { get; set; }
        /// <summary>Whether Borders are drawn.</summary>
        public bool ShowBorder { get; set; } = true;
        /// <summary>Whether mouse events also go on to the parent element.</summary>
        public bool MouseEventBubble { get; set; } = true;
        public bool IsMouseEnter => mouseIn;
        /// <summary>True from a mouse press on the element until it is released or ResetMouseStatus.</summary>
        public bool IsMouseDown => mouseDown;
        public void ResetMouseStatus() => mouseDown = false;
        public virtual DuiBaseControl InnerDuiControl => this;
        public DuiBaseControl DuiInnerControl => InnerDuiControl;
        public virtual new bool CanFocus { get => canFocus && Enabled; set => canFocus = value; }

        /// <summary>The element's own visibility (Windows Forms' Visible is false while a parent is hidden).</summary>
        public new bool Visible
        {
            get => visible;
            set => base.Visible = value;
        }

        protected override void SetVisibleCore(bool value)
        {
            visible = value;
            base.SetVisibleCore(value);
        }

        public new IDuiContainer Parent
        {
            get => ParentContainer;
            set
            {
                if (value == null) OwnerCollection?.Remove(this);
                else value.InnerDuiControl.Controls.Add(this);
            }
        }

        internal virtual IDuiContainer ParentContainer => base.Parent as IDuiContainer;
        Control IDuiContainer.Parent => base.Parent;

        /// <summary>False for the DSkin controls built on DuiBaseControl (lists, trees …), which are hosts.</summary>
        internal virtual bool IsElement => true;

        /// <summary>The nearest Windows Forms control (not a Dui element) that holds this element.</summary>
        public Control HostControl
        {
            get
            {
                Control c = base.Parent;
                while (c is DuiBaseControl d && d.IsElement) c = c.Parent;
                return c;
            }
        }

        public Point LocationToControl
        {
            get
            {
                Control host = HostControl;
                return host == null || base.Parent == null ? Location : host.PointToClient(base.Parent.PointToScreen(Location));
            }
        }

        public Point LocationToScreen => base.Parent == null ? Location : base.Parent.PointToScreen(Location);

        public List<DuiBaseControl> VisibleControls => Controls.FindAll(c => c.Visible);

        public bool IsSelected
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                OnIsSelectedChanged(EventArgs.Empty);
            }
        }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; DuiToolTip.SetToolTip(this, value); }
        }

        /// <summary>The tooltip that shows the elements' ToolTip texts.</summary>
        public static DSkinToolTip DuiToolTip => duiToolTip ?? (duiToolTip = new DSkinToolTip { ShowAlways = true });

        public new event EventHandler<MouseEventArgs> MouseEnter;
        public new event EventHandler MouseLeave;
        public new event EventHandler<DuiMouseEventArgs> MouseClick;
        public new event EventHandler<DuiMouseEventArgs> MouseDown;
        public new event EventHandler<DuiMouseEventArgs> MouseUp;
        public new event EventHandler<DuiMouseEventArgs> MouseMove;
        public new event EventHandler<MouseEventArgs> MouseWheel;
        public event EventHandler FocusedChanged;
        public event EventHandler IsSelectedChanged;
        public event EventHandler<AcceptTaskEventArgs> AcceptTask;

        /// <summary>Raises Load: DSkin does it when the element first shows, and the code calls it again to reload an element whose data it changed.</summary>
        public void TriggerLoad()
        {
            loaded = true;
            OnLoad(EventArgs.Empty);
        }

        void FirstLoad()
        {
            if (!loaded) TriggerLoad();
        }

        protected virtual void OnLoad(EventArgs e) { }

        /// <summary>Runs a task on the UI thread: at once when wait is set (or before the element has a window),
        /// else queued after the current work.</summary>
        public void ManagedTask(Action task, bool wait)
        {
            if (wait || !IsHandleCreated) task();
            else BeginInvoke(task);
        }

        /// <summary>DSkin queues an element's work on the UI thread: one whose own window isn't made yet (in a list
        /// not shown, or not yet in a list) queues on the nearest parent that has one, else on an open form.</summary>
        public new IAsyncResult BeginInvoke(Delegate method)
        {
            for (Control c = base.Parent; !IsHandleCreated && c != null; c = c.Parent)
            {
                if (c.IsHandleCreated) return c.BeginInvoke(method);
            }
            Form form = IsHandleCreated ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            return form != null ? form.BeginInvoke(method) : base.BeginInvoke(method);
        }

        /// <summary>Hands a task to the nearest parent element or host list that listens for tasks, and
        /// returns the result that listener set.</summary>
        public TaskResult SendTask(string taskName, object data)
        {
            var e = new AcceptTaskEventArgs(this, taskName, data);
            for (Control c = base.Parent; c != null; c = c.Parent)
                if (c is DuiBaseControl d && d.AcceptTask != null) { d.OnAcceptTask(e); break; }
            return new TaskResult(e.Result);
        }

        protected virtual void OnAcceptTask(AcceptTaskEventArgs e) => AcceptTask?.Invoke(this, e);

        protected virtual void OnIsSelectedChanged(EventArgs e)
        {
            Invalidate();
            IsSelectedChanged?.Invoke(this, e);
        }

        protected virtual void OnFocusedChanged(EventArgs e) => FocusedChanged?.Invoke(this, e);

        /// <summary>Called first when the element paints.</summary>
        protected virtual void OnPrePaint(PaintEventArgs e) { }

        protected virtual void OnMouseEnter(MouseEventArgs e)
        {
            Invalidate();
            MouseEnter?.Invoke(this, e);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Invalidate();
            MouseLeave?.Invoke(this, e);
            base.OnMouseLeave(e);
        }

        // The Dui mouse handlers raise the event and, unless MouseEventBubble is off, pass it on to the parent
        // element: an override that does not call base keeps the event from the parents.
        protected virtual void OnMouseClick(DuiMouseEventArgs e) { MouseClick?.Invoke(this, e); Up(e)?.OnMouseClick(Move(e)); }
        protected virtual void OnMouseDown(DuiMouseEventArgs e) { MouseDown?.Invoke(this, e); Up(e)?.OnMouseDown(Move(e)); }
        protected virtual void OnMouseUp(DuiMouseEventArgs e) { MouseUp?.Invoke(this, e); Up(e)?.OnMouseUp(Move(e)); }
        protected virtual void OnMouseMove(DuiMouseEventArgs e) { MouseMove?.Invoke(this, e); Up(e)?.OnMouseMove(Move(e)); }

        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); OnMouseClick(Args(e)); }
        protected override void OnMouseDown(MouseEventArgs e) { mouseDown = true; base.OnMouseDown(e); OnMouseDown(Args(e)); }
        protected override void OnMouseUp(MouseEventArgs e) { mouseDown = false; base.OnMouseUp(e); OnMouseUp(Args(e)); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); OnMouseMove(Args(e)); }

        DuiMouseEventArgs Args(MouseEventArgs e) => new DuiMouseEventArgs(this, e.Button, e.Clicks, e.X, e.Y, e.Delta);
        DuiBaseControl Up(DuiMouseEventArgs e) => MouseEventBubble ? ParentElement : null;

        /// <summary>The event data moved into the parent element's coordinates.</summary>
        DuiMouseEventArgs Move(DuiMouseEventArgs e)
        {
            DuiBaseControl p = ParentElement;
            Point pt = p is DuiHostElement h ? h.Host.PointToClient(PointToScreen(e.Location)) : new Point(e.X + Left, e.Y + Top);
            return new DuiMouseEventArgs(e.OriginalSource, e.Button, e.Clicks, pt.X, pt.Y, e.Delta);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            for (DuiBaseControl c = this; c != null; c = c.MouseEventBubble ? c.ParentElement : null)
            {
                c.MouseWheel?.Invoke(c, e);
                if (c.OnWheel(e)) break;
            }
        }

        /// <summary>Scrolls for the wheel; true when the element took it.</summary>
        internal virtual bool OnWheel(MouseEventArgs e) => false;

        /// <summary>The parent element, or the inner element of a host control that forwards its events.</summary>
        DuiBaseControl ParentElement => base.Parent is DuiBaseControl d ? d : (base.Parent as IDuiContainer)?.InnerDuiControl as DuiHostElement;


        // Windows Forms' enter/leave fires when the pointer moves onto a child; a Dui element counts as
        // entered while the pointer is anywhere over it, children included.
        const int WM_MOUSEMOVE = 0x0200, WM_MOUSELEAVE = 0x02A3, WM_MOUSE_ENTER = 0x0401;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSE_ENTER || m.Msg == WM_MOUSEMOVE) EnterChain();
            if (m.Msg == WM_MOUSELEAVE) { LeaveChain(); return; }
            if (m.Msg == WM_MOUSE_ENTER) return;
            base.WndProc(ref m);
        }

        internal void EnterChain()
        {
            if (!ContainsCursor()) return;
            var chain = new List<DuiBaseControl>();
            for (Control c = this; c is DuiBaseControl d; c = c.Parent)
                if (!d.mouseIn) chain.Insert(0, d);
            Point screen = MousePosition;
            foreach (DuiBaseControl d in chain)
            {
                d.mouseIn = true;
                Point p = d.PointToClient(screen);
                d.OnMouseEnter(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            }
        }

        internal void LeaveChain()
        {
            for (Control c = this; c is DuiBaseControl d; c = c.Parent)
            {
                if (!d.mouseIn) continue;
                if (d.ContainsCursor()) break;
                d.mouseIn = false;
                d.OnMouseLeave(EventArgs.Empty);
            }
        }

        /// <summary>Whether the pointer is over the element, worked out from the control bounds (which change at
        /// once when content moves, unlike the window positions the server reports).</summary>
        bool ContainsCursor()
        {
            if (!IsHandleCreated || !((Control)this).Visible) return false;
            Control c = this;
            int x = 0, y = 0;
            for (; c.Parent != null; c = c.Parent) { x += c.Left; y += c.Top; }
            Point p = c.PointToClient(MousePosition);
            return ClientRectangle.Contains(p.X - x, p.Y - y);
        }

        /// <summary>Leaves this element and its children where the pointer is no longer over them, as when
        /// content scrolls under a still pointer.</summary>
        internal void RecheckMouse()
        {
            foreach (DuiBaseControl c in Controls.ToArray()) c.RecheckMouse();
            if (mouseIn && !ContainsCursor())
            {
                mouseIn = false;
                OnMouseLeave(EventArgs.Empty);
            }
        }

        /// <summary>Mono measures an anchored child's distances to the edges when it is added, so children added
        /// before the element's first size (templates' InitializeComponent) would stretch by that size: they are
        /// measured again once the element has it.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!Size.IsEmpty || base.Controls.Count == 0)
            {
                base.SetBoundsCore(x, y, width, height, specified);
                return;
            }
            var children = new List<(Control child, Rectangle bounds, AnchorStyles anchor)>();
            foreach (Control c in base.Controls) children.Add((c, c.Bounds, c.Anchor));
            base.SetBoundsCore(x, y, width, height, specified);
            foreach (var c in children)
            {
                if (c.child.Dock != DockStyle.None) continue;
                c.child.Bounds = c.bounds;
                c.child.Anchor = AnchorStyles.None;
                c.child.Anchor = c.anchor;
            }
        }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); OnFocusedChanged(e); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); OnFocusedChanged(e); }

        /// <summary>As a user control's Load on Windows, the element's Load follows its form's Load: Mono makes the children's
        /// windows while the form is shown, before the form's Load, so an element made then waits for it.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (FindForm() is DSkin.Forms.DSkinForm form && !form.Loaded) form.AfterLoad(FirstLoad);
            else FirstLoad();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackgroundRender.Radius == 0 || BackColor.A < 255) base.OnPaintBackground(e);
            BackgroundRender.PaintBackground(e.Graphics, this, BackColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintState(e);
            OnPrePaint(e);
            PaintContent(e);
            BackgroundRender.PaintBorder(e.Graphics, ClientRectangle);
            if (ShowBorder) Borders.Paint(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>Fills the element's state colour or image, under what OnPrePaint and PaintContent draw.</summary>
        internal virtual void PaintState(PaintEventArgs e) { }

        /// <summary>Draws what the element shows (text, image …) over its background.</summary>
        internal virtual void PaintContent(PaintEventArgs e) { }
    }

    /// <summary>The inner element of a host control: it stands for the host in the Dui tree and raises the
    /// host's mouse events, but is not itself shown. It is a DuiButton, as a DSkinButton's handlers take it.</summary>
    class DuiHostElement : DuiButton
    {
        internal DuiHostElement(Control host) { Host = host; }
        internal Control Host { get; }
        internal override IDuiContainer ParentContainer => Host as IDuiContainer;

        /// <summary>The host's back colour.</summary>
        public override Color BackColor
        {
            get => Host?.BackColor ?? Color.Transparent;
            set { if (Host != null) Host.BackColor = value; }
        }
        internal override DuiControlCollection DuiControls => ((IDuiHost)Host).DUIControls;

        // DSkin draws the elements on their host, so a press on one over a text box puts the caret in the box
        // and the click is the box's own (a label's too).
        protected override void OnMouseDown(DuiMouseEventArgs e) { base.OnMouseDown(e); if (Host is DSkinTextBox && e.OriginalSource != this) Host.Focus(); }
        protected override void OnMouseClick(DuiMouseEventArgs e) { base.OnMouseClick(e); if (Host is DSkinTextBox t && e.OriginalSource != this) t.RaiseClick(e); else if (Host is DSkinLabel l && e.OriginalSource != this) l.RaiseClick(e); }

        /// <summary>Raises the host's mouse event as this element's: 0 click, 1 down, 2 up, 3 move.</summary>
        internal void Raise(MouseEventArgs e, int kind)
        {
            var a = new DuiMouseEventArgs(this, e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (kind == 0) OnMouseClick(a); else if (kind == 1) OnMouseDown(a); else if (kind == 2) OnMouseUp(a); else OnMouseMove(a);
        }
    }

    /// <summary>A Windows Forms control that holds Dui elements.</summary>
    interface IDuiHost
    {
        DuiControlCollection DUIControls { get; }
    }
}
