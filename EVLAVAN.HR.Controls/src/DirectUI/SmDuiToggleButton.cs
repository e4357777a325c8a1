/*
 * A two-state image toggle built on the DSkin DuiButton. It keeps a checked flag and four images,
 * a normal and a hover image for each state, and copies the pair for the current state onto the
 * base button's NormalImage, HoverImage and PressedImage. Every change to the flag or to an image
 * goes through SetStyle, as does OnLoad, and SetStyle also resizes the control to the normal
 * image. A left click first raises CheckedBefore with a cancellable argument, and only if no
 * handler cancels does it flip the state and raise CheckedChanged. The Checked setter raises
 * CheckedChanged but not CheckedBefore, and SetCheckedButNoChange raises neither.
 */
namespace EVLAVAN.HR.Controls.DirectUI {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    using DSkin.DirectUI;
    using System.ComponentModel;
    using EVLAVAN.HR.Controls.Properties;
    
    public class SmDuiToggleButton : DuiButton {
        
        /// <summary>
        /// Backing delegate for CheckedBefore, null while no handler is subscribed; OnCheckedBefore
        /// reads it.
        /// </summary>
        private EventHandler<CheckedBeforeEventArgs> _checkedBefore;
        
        private EventHandler _checkedChanged;
        
        /// <summary>
        /// The four image fields get the ic_open or ic_close resource in the constructor. Any of
        /// them may later be set to null, and SetStyle then simply assigns null to the matching
        /// base image.
        /// </summary>
        private Image _checkedHover;
        
        private Image _checkedNormal;
        
        private Image _uncheckedHover;
        
        private Image _uncheckedNormal;
        
        /// <summary>
        /// Current toggle state, read by SetStyle to pick the open or close image pair.
        /// </summary>
        private bool _checked;
        
        private System.ComponentModel.IContainer components;
        
        [Description("选定状态改变之前")]
        [Browsable(true)]
        [Category("自定义")]
        public event EventHandler<CheckedBeforeEventArgs> CheckedBefore {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                System.EventHandler<CheckedBeforeEventArgs> handler2;
                System.EventHandler<CheckedBeforeEventArgs> handler = this._checkedBefore;
                // Compare-and-swap loop: it combines the new handler with a snapshot of the field
                // and stores the result only if the field still holds that snapshot. If another
                // thread changed the field meanwhile, CompareExchange returns the newer list and
                // the loop retries with it, so no concurrent subscription is lost.
                do {
                    handler2 = handler;
                    System.EventHandler<CheckedBeforeEventArgs> handler3 = ((System.EventHandler<CheckedBeforeEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler<CheckedBeforeEventArgs>>(ref this._checkedBefore, handler3, handler2);
                }
                while ((handler != handler2));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler<CheckedBeforeEventArgs> handler2;
                System.EventHandler<CheckedBeforeEventArgs> handler = this._checkedBefore;
                // Same retry loop as add, using Delegate.Remove; removing a handler that was never
                // added leaves the list as it was.
                do {
                    handler2 = handler;
                    System.EventHandler<CheckedBeforeEventArgs> handler3 = ((System.EventHandler<CheckedBeforeEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler<CheckedBeforeEventArgs>>(ref this._checkedBefore, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnCheckedBefore(CheckedBeforeEventArgs e) {
            // Copying the field to a local keeps a handler removed on another thread between the
            // null check and the call from causing a null dereference.
            EventHandler<CheckedBeforeEventArgs> handler = this._checkedBefore;
            if ((handler != null)) {
                // All handlers receive the same args object, so whatever IsCancel holds after the
                // last handler returns decides whether the click toggles.
                handler(this, e);
            }
        }
        
        [Category("自定义")]
        [Browsable(true)]
        [Description("选定状态改变时")]
        public event EventHandler CheckedChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                System.EventHandler handler2;
                System.EventHandler handler = this._checkedChanged;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this._checkedChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                System.EventHandler handler2;
                System.EventHandler handler = this._checkedChanged;
                do {
                    handler2 = handler;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this._checkedChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void OnCheckedChanged(EventArgs e) {
            // Same local-copy pattern as OnCheckedBefore; CheckedChanged always carries
            // EventArgs.Empty.
            EventHandler handler = this._checkedChanged;
            if ((handler != null)) {
                handler(this, e);
            }
        }
        
        [Category("自定义")]
        [Description("选定时鼠标移入的图像")]
        public Image CheckedHover {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._checkedHover;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Reference comparison: assigning the same Image instance does nothing. A
                // different instance always re-runs SetStyle, even when it belongs to the state
                // that is not currently shown.
                if ((this._checkedHover != value)) {
                    this._checkedHover = value;
                    this.SetStyle();
                }
            }
        }
        
        [Description("选定时的图像")]
        [Category("自定义")]
        public Image CheckedNormal {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._checkedNormal;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this._checkedNormal != value)) {
                    this._checkedNormal = value;
                    this.SetStyle();
                }
            }
        }
        
        [Category("自定义")]
        [Description("未选定时鼠标移入的图像")]
        public Image UncheckedHover {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._uncheckedHover;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this._uncheckedHover != value)) {
                    this._uncheckedHover = value;
                    this.SetStyle();
                }
            }
        }
        
        [Description("未选定时的图像")]
        [Category("自定义")]
        public Image UncheckedNormal {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._uncheckedNormal;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this._uncheckedNormal != value)) {
                    this._uncheckedNormal = value;
                    this.SetStyle();
                }
            }
        }
        
        [Category("自定义")]
        [Description("获取或设置是否选定")]
        [DefaultValue(false)]
        public bool Checked {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this._checked;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // Only a real change updates the images and raises CheckedChanged. Unlike a click,
                // this path never raises CheckedBefore, so handlers cannot cancel a programmatic
                // change.
                if ((this._checked != value)) {
                    this._checked = value;
                    this.SetStyle();
                    this.OnCheckedChanged(EventArgs.Empty);
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmDuiToggleButton() {
            // The images are written to the fields directly, not through the properties, so
            // SetStyle does not run during construction.
            this._checkedHover = global::EVLAVAN.HR.Controls.Properties.Resources.ic_open;
            this._checkedNormal = global::EVLAVAN.HR.Controls.Properties.Resources.ic_open;
            this._uncheckedHover = global::EVLAVAN.HR.Controls.Properties.Resources.ic_close;
            this._uncheckedNormal = global::EVLAVAN.HR.Controls.Properties.Resources.ic_close;
            // InitializeComponent sets a 32x16 default size. Once SetStyle runs with a non-null
            // normal image, that size is replaced by the image's own dimensions.
            this.InitializeComponent();
            // These base-button settings turn off the solid background colour, both borders and
            // corner rounding for the toggle.
            this.IsPureColor = true;
            this.BaseColor = System.Drawing.Color.Transparent;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ShowBorder = false;
            this.ShowButtonBorder = false;
            this.Radius = 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // SetStyle runs after the base load so the state images and size are applied once the
            // control is loaded, even if nothing changed the state before.
            this.SetStyle();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseClick(DuiMouseEventArgs e) {
            base.OnMouseClick(e);
            // Only left clicks toggle. Other buttons still pass through the base click handling
            // above but leave the state unchanged.
            if ((e.Button == System.Windows.Forms.MouseButtons.Left)) {
                // A new args object for each click, so a cancel from an earlier click never
                // carries over.
                CheckedBeforeEventArgs args = new CheckedBeforeEventArgs();
                this.OnCheckedBefore(args);
                if ((args.IsCancel == false)) {
                    // The field is written directly rather than through Checked. Going through the
                    // setter would raise CheckedChanged a second time after the call below.
                    this._checked = (this._checked ? false : true);
                    this.SetStyle();
                    this.OnCheckedChanged(EventArgs.Empty);
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetStyle() {
            // The pressed image reuses the hover image of the same state; there is no separate
            // pressed-image property.
            if (this._checked) {
                this.HoverImage = this._checkedHover;
                this.NormalImage = this._checkedNormal;
                this.PressedImage = this._checkedHover;
            }
            else {
                this.HoverImage = this._uncheckedHover;
                this.NormalImage = this._uncheckedNormal;
                this.PressedImage = this._uncheckedHover;
            }
            // The control is resized to match the normal image: a 40x20 image makes it 40x20 in
            // place of the 32x16 default. With a null normal image the previous size is kept.
            if ((this.NormalImage != null)) {
                this.Width = this.NormalImage.Width;
                this.Height = this.NormalImage.Height;
            }
        }
        
        /// <summary>
        /// 设置选定状态，但不触发事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCheckedButNoChange(bool ischecked) {
            // The value is applied without comparing it to the current state and without raising
            // either event, so callers can update the display from data without triggering
            // handlers.
            this._checked = ischecked;
            this.SetStyle();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit Dispose call; the state images are not
            // disposed here.
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.Size = new System.Drawing.Size(32, 16);
        }
    }
}
