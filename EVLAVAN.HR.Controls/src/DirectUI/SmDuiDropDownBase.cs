/*
 * Provides a drop-down selector drawn with DSkin DirectUI. It shows a caption label, an optional
 * icon on the left and an arrow picture docked on the right, and it opens a popup that hosts a
 * caller-supplied DSkinUserControl. Enabled, disabled, hover and pressed states are tracked in
 * MAction and shown through border, background, text colour and icon swaps. The popup and its
 * wrapper are built once in OnLoad at run time, so Control must be assigned before then. From then
 * on the inner control's width follows this control's width and its SizeChanged event resizes and
 * repositions the popup. The popup's Closed and Closing events are re-raised from this control.
 */
using DSkin;
using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using DSkin.Controls;
using EVLAVAN.HR.Controls.Properties;

namespace EVLAVAN.HR.Controls.DirectUI
{
    /// <summary>
    /// Only the label is positioned by code: pic_img and pic_close are docked, and SetTitle fits
    /// lb_txt into the space left between them.
    /// </summary>
    public class SmDuiDropDownBase : DuiBaseControl
    {
        /// <summary>
        /// Backing delegates for the Closed and Closing events. They are filled by the custom
        /// accessors below and invoked by OnClosed and OnClosing.
        /// </summary>
        private ToolStripDropDownClosedEventHandler _closed;
        private ToolStripDropDownClosingEventHandler _closing;
        /// <summary>
        /// Colours come in normal/disabled pairs. The setters push a value to the base control only
        /// while it is in the matching Enabled state; otherwise OnEnabledChanged applies the stored
        /// value when the state flips.
        /// </summary>
        private Color _norBorderColor;
        private Color _hovBorderColor;
        private Color _disBorderColor;
        private Color _defaultFontColor;
        private Color _backColor;
        private Color _disBackColor;
        private string _textFormat;
        private Padding _textInnerPadding;
        private string _defaultText;
        /// <summary>
        /// The caller-supplied content of the popup. At the first run-time load it is placed inside
        /// the uc wrapper, and that wrapper becomes the popup content.
        /// </summary>
        private DSkinUserControl _control;
        private bool _autoClose;
        /// <summary>
        /// A non-null value means an item is selected. This switches Text to use TextFormat and
        /// stops DefaultText from overwriting the label.
        /// </summary>
        private object _selectObj;
        private bool _isShowIcon;
        private Image _iconNor;
        private Image _iconHov;
        private Padding _iconMargin;
        private bool _isButton;
        private bool _isAutoWidth;
        private bool _isAutoHeight;
        private int _maxHeight;

        /// <summary>
        /// 关闭下拉框时发生
        /// </summary>
        [Browsable(true)]
        [Description("关闭下拉框时发生")]
        [Category("自定义")]
        public virtual event ToolStripDropDownClosedEventHandler Closed
        {
            // Adds a handler without a lock. The loop reads the current delegate, builds the
            // combined one, and swaps it in only if the field still holds what was read. If
            // another thread changed the field in between, the loop retries with the newer value,
            // so no subscription is lost.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                ToolStripDropDownClosedEventHandler closed;
                ToolStripDropDownClosedEventHandler _closed2 = _closed;
                do
                {
                    closed = _closed2;
                    ToolStripDropDownClosedEventHandler value2 = (ToolStripDropDownClosedEventHandler) Delegate.Combine(closed, value);
                    _closed2 = Interlocked.CompareExchange<ToolStripDropDownClosedEventHandler>(ref _closed, value2, closed);
                }
                while (_closed2 != closed);
            }
            // Mirrors the add accessor with Delegate.Remove. Removing a handler that was never
            // added leaves the list unchanged, and the loop exits on the first successful swap.
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                ToolStripDropDownClosedEventHandler closed;
                ToolStripDropDownClosedEventHandler _closed2 = _closed;
                do
                {
                    closed = _closed2;
                    ToolStripDropDownClosedEventHandler value2 = (ToolStripDropDownClosedEventHandler) Delegate.Remove(closed, value);
                    _closed2 = Interlocked.CompareExchange<ToolStripDropDownClosedEventHandler>(ref _closed, value2, closed);
                }
                while (_closed2 != closed);
            }
        }

        /// <summary>
        /// Called from the popup's Closed handler set up in OnLoad. Subscribers receive this
        /// control as sender, not the popup, together with the popup's own event args.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            if (_closed != null)
            {
                _closed(this, e);
            }
        }

        /// <summary>
        /// 控件即将关闭时发生
        /// </summary>
        [Description("控件即将关闭时发生")]
        [Browsable(true)]
        [Category("自定义")]
        public virtual event ToolStripDropDownClosingEventHandler Closing
        {
            // Uses the same compare-and-swap retry loop as the Closed event, here applied to the
            // _closing delegate.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                ToolStripDropDownClosingEventHandler closing;
                ToolStripDropDownClosingEventHandler _closing2 = this._closing;
                do
                {
                    closing = _closing2;
                    ToolStripDropDownClosingEventHandler value2 = (ToolStripDropDownClosingEventHandler) Delegate.Combine(closing, value);
                    _closing2 = Interlocked.CompareExchange<ToolStripDropDownClosingEventHandler>(ref this._closing, value2, closing);
                }
                while (_closing2 != closing);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                ToolStripDropDownClosingEventHandler closing;
                ToolStripDropDownClosingEventHandler _closing2 = this._closing;
                do
                {
                    closing = _closing2;
                    ToolStripDropDownClosingEventHandler value2 = (ToolStripDropDownClosingEventHandler) Delegate.Remove(closing, value);
                    _closing2 = Interlocked.CompareExchange<ToolStripDropDownClosingEventHandler>(ref this._closing, value2, closing);
                }
                while (_closing2 != closing);
            }
        }

        /// <summary>
        /// Called from the popup's Closing handler. The popup's args object is handed to
        /// subscribers as received, with this control as sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (_closing != null)
            {
                _closing(this, e);
            }
        }

        /// <summary>
        /// 边框色
        /// </summary>
        [Browsable(true)]
        [Category("自定义-边框")]
        [Description("边框颜色")]
        public virtual Color NorBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _norBorderColor;
            }

            // The value is always stored, but the render border changes only while enabled. While
            // disabled the disabled border stays visible until OnEnabledChanged restores this
            // colour.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _norBorderColor = value;
                if (base.Enabled)
                {
                    base.BackgroundRender.BorderColor = _norBorderColor;
                }
            }
        }

        /// <summary>
        /// 鼠标移上时的边框颜色
        /// </summary>
        [Category("自定义-边框")]
        [Description("鼠标移上时的边框颜色")]
        [Browsable(true)]
        public Color HovBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _hovBorderColor;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _hovBorderColor = value;
            }
        }

        /// <summary>
        /// 禁用时的边框颜色
        /// </summary>
        [Description("禁用时的边框颜色")]
        [Browsable(true)]
        [Category("自定义-边框")]
        public Color DisBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _disBorderColor;
            }

            // Only takes visible effect while the control is disabled; otherwise it waits for
            // OnEnabledChanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _disBorderColor = value;
                if (!base.Enabled)
                {
                    base.BackgroundRender.BorderColor = _disBorderColor;
                }
            }
        }

        /// <summary>
        /// 边框圆角大小
        /// </summary>
        [Browsable(true)]
        [Category("自定义-边框")]
        [DefaultValue(4)]
        [Description("边框圆角宽度")]
        public int Radius
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.BackgroundRender.Radius;
            }
            set
            {
                this.BackgroundRender.Radius = value;
            }
        }

        /// <summary>
        /// 是否渲染边框
        /// </summary>
        [DefaultValue(true)]
        [Category("自定义-边框")]
        [Browsable(true)]
        [Description("是否渲染边框")]
        public bool RenderBorders
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.BackgroundRender.RenderBorders;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.BackgroundRender.RenderBorders = value;
            }
        }

        /// <summary>
        /// 边框绘制
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DuiBackgroundRender BackgroundRender
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.BackgroundRender;
            }
        }

        /// <summary>
        /// 默认文字颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义-默认文字")]
        [Description("默认文字颜色")]
        public Color DefaultFontColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _defaultFontColor;
            }

            // The label is recoloured only when it currently shows the default text. For a
            // selected caption the new colour is used later, in OnMouseLeave and OnLoad.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _defaultFontColor = value;
                if (lb_txt.Text == _defaultText)
                {
                    lb_txt.ForeColor = _defaultFontColor;
                }
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [DefaultValue(typeof(Color), "255, 255, 255")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("自定义-背景")]
        [Description("背景颜色")]
        public Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _backColor;
            }

            // This property hides the base BackColor. It keeps the enabled colour in _backColor
            // and writes through to the base only while enabled. InitializeComponent's BackColor =
            // White also goes through here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _backColor = value;
                if (base.Enabled)
                {
                    base.BackColor = _backColor;
                }
            }
        }

        /// <summary>
        /// 禁用时的背景色
        /// </summary>
        [Browsable(true)]
        [Category("自定义-背景")]
        [Description("禁用时的背景颜色")]
        public Color DisBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _disBackColor;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _disBackColor = value;
                if (!base.Enabled)
                {
                    base.BackColor = _disBackColor;
                }
            }
        }

        public override Font Font
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return lb_txt.Font;
            }

            // The font lives on the label, not on the base control. The label's height is matched
            // to the font, and SetTitle then re-centres it vertically, so a larger font leaves
            // less margin above and below.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                lb_txt.Font = value;
                lb_txt.Height = lb_txt.Font.Height;
                SetTitle();
            }
        }

        public override string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base.Text;
            }

            // Formatting applies only when an item is selected and TextFormat is non-empty. For
            // example, TextFormat "Source: {0}" with Text "Web" shows "Source: Web". SelectObj
            // therefore has to be set before Text for the format to apply. Otherwise the raw value
            // is shown.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base.Text = value;
                if ((_selectObj != null) && !string.IsNullOrEmpty(_textFormat))
                {
                    lb_txt.Text = string.Format(_textFormat, value);
                }
                else
                {
                    lb_txt.Text = value;
                }
            }
        }

        /// <summary>
        /// 文本格式
        /// </summary>
        [DefaultValue("")]
        [Category("自定义-属性")]
        [Browsable(true)]
        [Description("文本的显示格式（例如设置：  简历来源：{0} ，则显示“简历来源：拉勾网”，{0}为选中标题的占位符，TextFormat为空时则直接显示标题）")]
        public string TextFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _textFormat;
            }

            // Only stored here. The format takes effect on the next Text assignment, so changing
            // it does not refresh a caption already shown.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _textFormat = value;
            }
        }

        [Browsable(true)]
        [Category("自定义-属性")]
        [DefaultValue(typeof(Padding), "10,0,0,0")]
        [Description("文字到各个边框的距离")]
        public Padding TextInnerPadding
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _textInnerPadding;
            }
            // Forwarded straight to the label, which pads its text inside its own bounds. The
            // label's location is still set by SetTitle.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _textInnerPadding = value;
                lb_txt.TextInnerPadding = _textInnerPadding;
            }
        }

        /// <summary>
        /// 默认文本
        /// </summary>
        [Browsable(true)]
        [Category("自定义-属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _defaultText;
            }

            // The label is replaced, and the tooltip cleared, only while nothing is selected. With
            // a selection in place, the new default shows only after SelectObj is cleared and the
            // text is reset.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _defaultText = value;
                if (_selectObj == null)
                {
                    lb_txt.Text = _defaultText;
                    base.ToolTip = string.Empty;
                }
            }
        }

        /// <summary>
        /// 自定义的内部控件
        /// </summary>
        [Description("自定义内部控件")]
        [Category("自定义-属性")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DSkinUserControl Control
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _control;
            }
            // Assigning the same instance again does nothing. A new instance is subscribed and
            // sized through InitControl. The popup wraps whichever control was assigned at the
            // first run-time load.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_control != value)
                {
                    _control = value;
                    InitControl();
                }
            }
        }

        /// <summary>
        /// 选中项目之后自动关闭下拉框
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(bool), "true")]
        [Category("自定义-属性")]
        [Description("选中项目之后自动关闭下拉框")]
        public bool AutoClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _autoClose;
            }

            // Before OnLoad creates the popup the value is only stored; OnLoad then copies it onto
            // the new popup.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _autoClose = value;
                if (popup != null)
                {
                    popup.AutoClose = _autoClose;
                }
            }
        }

        /// <summary>
        /// 选中的对象
        /// </summary>
        [Browsable(false)]
        public object SelectObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _selectObj;
            }

            // Plain storage with no repaint. Callers update Text or DefaultText themselves after
            // changing the selection.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _selectObj = value;
            }
        }

        /// <summary>
        /// 是否显示图标
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("自定义-属性")]
        [Description("是否显示图标")]
        public bool IsShowIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isShowIcon;
            }

            // Showing or hiding the icon changes where the label starts, so the label is laid out
            // again.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isShowIcon = value;
                pic_img.Visible = _isShowIcon;
                SetTitle();
            }
        }

        /// <summary>
        /// 图标_默认图片
        /// </summary>
        [Browsable(true)]
        [Category("自定义-属性")]
        [Description("图标的默认图片")]
        public Image IconNor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _iconNor;
            }

            // The icon box is made as wide as the image so that SetTitle places the label right
            // after it. A null image clears the picture and keeps the previous width.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_iconNor != value)
                {
                    _iconNor = value;
                    this.pic_img.Image = this._iconNor;
                    if (_iconNor != null)
                    {
                        this.pic_img.Width = this._iconNor.Width;
                    }
                }
            }
        }

        /// <summary>
        /// 图标_悬浮图片
        /// </summary>
        [Browsable(true)]
        [Category("自定义-属性")]
        [Description("图标的悬浮时的图片")]
        public Image IconHov
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _iconHov;
            }

            // Only stored. It is shown by OnMouseEnter and OnMouseDown, and OnMouseLeave swaps
            // back to IconNor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_iconHov != value)
                {
                    _iconHov = value;
                }
            }
        }

        /// <summary>
        /// 图标到各个边缘的间距
        /// </summary>
        [Browsable(true)]
        [Category("自定义-属性")]
        [DefaultValue(typeof(Padding), "10,0,0,0")]
        [Description("图标的外边距")]
        public Padding IconMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _iconMargin;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _iconMargin = value;
                pic_img.Margin = value;
                SetTitle();
            }
        }

        /// <summary>
        /// 是否是按钮形式的自定义下拉：当设置为true时，不会自动改变标题
        /// </summary>
        [Description("是否是按钮样式（为true时，选择后不会改变标题）")]
        [Category("自定义-属性")]
        [Browsable(true)]
        public bool IsButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isButton;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isButton = value;
            }
        }

        /// <summary>
        /// 设置弹层的宽度是否与控件的宽度一致（true时设置；false时默认控件的宽度）
        /// </summary>
        [Category("自定义-内部弹出窗设置")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("设置弹层的宽度是否与控件的宽度一致")]
        public bool IsAutoWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isAutoWidth;
            }

            // When auto width is on, the inner control is pinned to this control's width. For
            // example, Width 100 and MaxHeight 400 give MaximumSize (100, 400) and Width 100. When
            // it is off, the inner control's current width becomes its width cap. Either way the
            // height is capped at MaxHeight.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_isAutoWidth != value)
                {
                    _isAutoWidth = value;
                    if (_control == null)
                    {
                        return;
                    }
                    if (_isAutoWidth)
                    {
                        _control.MaximumSize = new Size(base.Width, _maxHeight);
                        _control.Width = base.Width;
                    }
                    else
                    {
                        _control.MaximumSize = new Size(_control.Width, _maxHeight);
                    }
                }
            }
        }

        /// <summary>
        /// 是否根据列表框设置弹层的高度（控件的SizeChanged会重置弹层（Control）的高度，请在自定义到内部Control的SizeChange中做相应处理）
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("自定义-内部弹出窗设置")]
        [Description("是否根据列表框自动设置高度（只对自动生成的控件有效）")]
        public bool IsAutoHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isAutoHeight;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_isAutoHeight != value)
                {
                    _isAutoHeight = value;
                }
            }
        }

        /// <summary>
        /// 下拉框控件的最大高度（只对自动生成的控件生效，手动设置的效果都可以）
        /// </summary>
        [Browsable(true)]
        [Category("自定义-内部弹出窗设置")]
        [Description("下拉框控件的最大高度")]
        [DefaultValue(400)]
        public int MaxHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _maxHeight;
            }

            // Reapplies the same size limits as IsAutoWidth, so a new height cap takes effect at
            // once on an already assigned inner control.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_maxHeight != value)
                {
                    _maxHeight = value;
                    if (_control == null)
                    {
                        return;
                    }
                    if (_isAutoWidth)
                    {
                        _control.MaximumSize = new Size(base.Width, _maxHeight);
                        _control.Width = base.Width;
                    }
                    else
                    {
                        _control.MaximumSize = new Size(_control.Width, _maxHeight);
                    }
                }
            }
        }
        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SmDuiDropDownBase()
        {
            // Defaults are set before InitializeComponent because that method assigns BackColor
            // and Font through this class's own setters, which read these fields.
            _norBorderColor = Color.FromArgb(0xd9, 0xd9, 0xd9);
            _hovBorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            _disBorderColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            _defaultFontColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
            _backColor = Color.FromArgb(0xff, 0xff, 0xff);
            _disBackColor = Color.FromArgb(0xf4, 0xf4, 0xf4);
            _textFormat = string.Empty;
            _textInnerPadding = new Padding(10, 0, 0, 0);
            _defaultText = "请选择";
            _autoClose = true;
            _iconMargin = new Padding(10, 0, 0, 0);
            _isAutoWidth = true;
            _isAutoHeight = true;
            _maxHeight = 400;
            // Lets OnLoad create the popup only the first time it runs outside design mode.
            isFirstLoad = true;
            InitializeComponent();
            // Reapplies the padding field to the label after the designer code has configured it.
            this.lb_txt.TextInnerPadding = _textInnerPadding;
            InitControl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControl()
        {
            // Nothing to size until an inner control is assigned.
            if (_control == null) return;

            // Lets popup size and position follow any later change in the inner control's size;
            // see ContrlSizeChanged.
            _control.SizeChanged += ContrlSizeChanged;

            // Applies the same width and height rules as IsAutoWidth and MaxHeight.
            if (_isAutoWidth)
            {
                _control.MaximumSize = new Size(base.Width, _maxHeight);
                _control.Width = base.Width;
            }
            else
            {
                _control.MaximumSize = new Size(_control.Width, _maxHeight);
            }
        }

        /// <summary>
        /// 控件状态变化
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Re-enabling puts the state back to Leave so that hover handling works again, and
            // restores the normal colours stored in the fields. The text is set to dark grey (51,
            // 51, 51) even when the default text is showing.
            if (base.Enabled)
            {
                MAction = MouseAction.Leave;
                base.BackgroundRender.BorderColor = _norBorderColor;
                base.BackColor = _backColor;
                lb_txt.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            }
            else
            {
                // The Disable state makes OnMouseLeave skip its restyling, so leaving the control
                // cannot undo the disabled look.
                MAction = MouseAction.Disable;
                base.BackgroundRender.BorderColor = _disBorderColor;
                base.BackColor = _disBackColor;
                lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
                base.Invalidate();
            }
            // The base handler runs after the restyling, so subscribers to the base EnabledChanged
            // event already see the new colours.
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// 离开控件
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            // The control is restyled only from an active mouse state: None and the Disable state
            // set while disabled are skipped.
            if ((MAction != MouseAction.None) && (MAction != MouseAction.Disable))
            {
                // While the popup is open the hover look is kept even after the mouse leaves. The
                // popup's Closed handler calls this method again so the look is reset once it
                // closes.
                if ((popup == null) || !popup.IsOpen)
                {
                    MAction = MouseAction.Leave;
                    base.BackgroundRender.BorderColor = _norBorderColor;
                    // The default caption goes back to its faded colour; a real selection goes
                    // back to dark grey (51, 51, 51).
                    if (lb_txt.Text == _defaultText)
                    {
                        lb_txt.ForeColor = _defaultFontColor;
                    }
                    else
                    {
                        lb_txt.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                    }
                    // The icon is restored only when it is shown, matching the swap done in
                    // OnMouseEnter and OnMouseDown.
                    if (_isShowIcon)
                    {
                        this.pic_img.Image = this._iconNor;
                    }
                    base.Invalidate();
                }
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 进入控件
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            // The guard keeps repeated enter events from restyling and invalidating again. The
            // text takes the same blue as the default hover border.
            if (MAction != MouseAction.Over)
            {
                MAction = MouseAction.Over;
                base.BackgroundRender.BorderColor = _hovBorderColor;
                lb_txt.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
                if (_isShowIcon)
                {
                    this.pic_img.Image = this._iconHov;
                }
                base.Invalidate();
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// 按下控件
        /// </summary>
        /// <param name="mevent"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(DuiMouseEventArgs mevent)
        {
            // Pressing uses the same visuals as hovering, under its own Click state, so a
            // following OnMouseEnter restyles once more.
            if (MAction != MouseAction.Click)
            {
                MAction = MouseAction.Click;
                base.BackgroundRender.BorderColor = _hovBorderColor;
                lb_txt.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
                if (_isShowIcon)
                {
                    this.pic_img.Image = this._iconHov;
                }
                base.Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// 控件大小变化
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSizeChanged(EventArgs e)
        {
            // The base runs first so Width and Height are already updated when the inner control
            // and label are resized below.
            base.OnSizeChanged(e);
            // Keeps the popup content in line with the new width whenever IsAutoWidth is on.
            if (_control != null)
            {
                if (_isAutoWidth)
                {
                    _control.MaximumSize = new Size(base.Width, _maxHeight);
                    _control.Width = base.Width;
                }
                else
                {
                    _control.MaximumSize = new Size(_control.Width, _maxHeight);
                }
            }
            // The label's vertical centre and its width up to the arrow depend on the new size.
            SetTitle();
        }

        /// <summary>
        /// 单击控件
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only the left button opens the popup. The popup exists only after OnLoad has run
            // outside design mode.
            if (e.Button == MouseButtons.Left)
            {
                // The popup is shown anchored to this control, so the inner control appears below
                // it.
                popup.Show(this, false);
            }
        }

        /// <summary>
        /// 加载之后
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetTitle();

            // In the designer the label layout is still computed, but no popup is built.
            if (base.DesignMode)
            {
                return;
            }
            if (this.lb_txt.Text == this._defaultText)
            {
                this.lb_txt.ForeColor = this._defaultFontColor;
            }
            // The popup and its event wiring are created only once, so repeated load calls do not
            // add duplicate handlers. _control is read here without a null check, so Control must
            // already be assigned.
            if (isFirstLoad)
            {
                // The inner control is hosted in a plain UserControl of the same size, and that
                // wrapper becomes the popup's content.
                uc = new UserControl();
                uc.Size = _control.Size;
                uc.Controls.Add(_control);
                // The popup copies AutoClose now because the AutoClose setter could not forward it
                // before the popup existed.
                popup = new Popup(uc);
                popup.AutoClose = _autoClose;
                // After closing, Closed is raised to subscribers first, then OnMouseLeave resets
                // the hover look that was kept while the popup was open.
                popup.Closed += (obj, ee) =>
                {
                    OnClosed(ee);
                    OnMouseLeave(EventArgs.Empty);
                };
                popup.Closing += (obj, ee) =>
                {
                    OnClosing(ee);
                };
            }
            // Cleared only after a run-time load. A design-mode load returns earlier and leaves
            // the flag set.
            isFirstLoad = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            // Does nothing before the popup has been created in OnLoad.
            if (popup != null)
            {
                popup.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ContrlSizeChanged(object sender, EventArgs e)
        {
            if (popup != null)
            {
                // The popup is resized to the inner control and then repositioned against this
                // control, so it stays attached after growing or shrinking.
                popup.Size = _control.Size;
                popup.ReSetLocation(this, false);
            }
        }

        /// <summary>
        /// The current visual state (Leave, Over, Click, Disable or None) that the mouse and
        /// enabled handlers check and update.
        /// </summary>
        private MouseAction MAction;
        /// <summary>
        /// Created in OnLoad; stays null in design mode and before the first run-time load.
        /// </summary>
        private Popup popup;
        /// <summary>
        /// Set true in the constructor and cleared by the first run-time OnLoad.
        /// </summary>
        private bool isFirstLoad;
        /// <summary>
        /// Host container for _control inside the popup, sized to the inner control at creation.
        /// </summary>
        private UserControl uc;

        #region 设计器方法
        private System.ComponentModel.IContainer components = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Owned objects are released when disposing (from the finalizer they are not touched, as they
            // may be finalized already): the inner control first, then the popup, then its host container.
            _selectObj = null;

            // The disposing flag guards every owned object; when called from a finalizer, only the
            // selection reference is dropped.
            if (disposing && _control != null)
            {
                _control.Dispose();
                _control = null;
            }

            if (disposing && popup != null)
            {
                popup.Dispose();
                popup = null;
            }

            if (disposing && uc != null)
            {
                uc.Dispose();
                uc = null;
            }

            // The base class is disposed last, after the inner control, popup and wrapper it does
            // not own.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Child elements built by InitializeComponent: pic_close is the right-docked arrow
        /// picture, lb_txt is the caption, and pic_img is the optional left-docked icon.
        /// </summary>
        private DSkin.DirectUI.DuiPictureBox pic_close;
        private DSkin.DirectUI.DuiLabel lb_txt;
        private DSkin.DirectUI.DuiPictureBox pic_img;
        /// <summary>
        /// Designer-built layout: the icon starts hidden, and the arrow sits at X 82 in the 100×26
        /// control (100 minus its width 16 and right margin 2). The caption's position and size
        /// here are later replaced by SetTitle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            this.pic_img = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // pic_close
            // 
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Image = ((System.Drawing.Image)(EVLAVAN.HR.Controls.Properties.Resources.pic_putong_xiala));
            this.pic_close.Images = new System.Drawing.Image[]
    {
        ((System.Drawing.Image)(EVLAVAN.HR.Controls.Properties.Resources.pic_putong_xiala))
    };
            this.pic_close.Location = new System.Drawing.Point(82, 0);
            this.pic_close.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(16, 26);
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_close.Virtualization = true;
            // 
            // lb_txt
            // 
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.DesignModeCanSelect = false;
            this.lb_txt.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187))))); ;
            this.lb_txt.Location = new System.Drawing.Point(30, 0);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(20, 16);
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lb_txt.Virtualization = true;
            // 
            // pic_img
            // 
            this.pic_img.AutoSize = false;
            this.pic_img.DesignModeCanMove = false;
            this.pic_img.DesignModeCanResize = false;
            this.pic_img.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_img.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Images = null;
            this.pic_img.Location = new System.Drawing.Point(10, 0);
            this.pic_img.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(20, 26);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_img.Virtualization = true;
            this.pic_img.Visible = false;
            // 
            // SmDuiDropDownBase
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217))))); ;
            this.BackgroundRender.Radius = 4;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Size = new System.Drawing.Size(100, 26);
            this.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// 设置标题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTitle()
        {
            // Uses the font's line height, so the label is exactly one line tall.
            lb_txt.Height = Font.Height;
            if (_isShowIcon)
            {
                // With the icon shown, the label starts at the icon's right edge; with the
                // designer values (icon at X 10, width 20) that is X 30. The Y value centres the
                // label: a control 26 high and a 16-pixel font give (26 − 16) / 2 = 5.
                lb_txt.Location = new Point(pic_img.Location.X + pic_img.Width, (base.Height - lb_txt.Height) / 2);
            }
            else
            {
                lb_txt.Location = new Point(0, (base.Height - lb_txt.Height) / 2);
            }

            // The label stretches from its left edge to the arrow picture. With the arrow at X 82,
            // that is 82 wide without the icon and 52 wide with the icon at X 30.
            lb_txt.Width = pic_close.Location.X - lb_txt.Location.X;
        }

        private bool IsOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // False before the popup exists, so callers need no separate null check.
                return (popup != null) && popup.IsOpen;
            }
        }
    }
}
