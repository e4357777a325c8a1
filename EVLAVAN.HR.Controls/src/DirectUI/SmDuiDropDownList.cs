/*
 * Draws a bordered box with a text label, an optional icon on the left and an arrow image on the
 * right, and shows a list in a Popup when the box is clicked. That list is an
 * SmDuiDropDownListInnerBase control. InitControl and the property setters push settings such as
 * data member, template, search, button and sizing down to it. Its selection, click, size and
 * search events come back through the Contrl* handlers, which update the label text and colors and
 * then raise this control's public events. The popup and its UserControl host are built once, in
 * the first OnLoad outside design mode; until then the null-guarded Close and ShowDropDownList do
 * nothing. MAction holds the mouse state, so hover, press, leave and disabled colors are applied
 * only when that state changes.
 */
using DSkin.DirectUI;
using DSkin.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.DropDownList;

namespace  EVLAVAN.HR.Controls.DirectUI
{
    /// <summary>
    /// BackgroundRender, inherited from DuiBaseControl, draws the border. base.BackColor holds
    /// whichever background is shown, while this class keeps the normal and disabled colors in its
    /// own fields.
    /// </summary>
    public class SmDuiDropDownList : DuiBaseControl
    {
        /// <summary>
        /// Backing delegate for ClickButton. Like the other custom events here, except Closed and
        /// Closing, it is changed through the EventDelegate helpers.
        /// </summary>
        private EventHandler _clickButton;
        /// <summary>
        /// 点击按钮时
        /// </summary>
        [Category("自定义"), Browsable(true), Description("点击按钮时")]
        public virtual event EventHandler ClickButton
        {
            add { EventDelegate.EventAdd(ref _clickButton, value); }
            remove { EventDelegate.EventRemove(ref _clickButton, value); }
        }
        /// <summary>
        /// 激发 ClickButton 事件
        /// </summary>
        protected virtual void OnClickButton(EventArgs e)
        {
            if (_clickButton != null)
            {
                _clickButton(this, e);
            }
            // Close runs after the handlers whether or not any are attached, so the inner
            // control's button closes the popup even when AutoClose is false.
            Close();
        }
        /// <summary>
        /// Raised by ContrlDropDownListSelectChange only after SelectObj, the label and the tooltip
        /// are updated and the popup is possibly closed, so handlers already see the new state.
        /// </summary>
        private EventHandler<DropDownListSelectChangeEventArgs> _SelectChange;
        /// <summary>
        /// 下拉列表框选择项发生改变时
        /// </summary>
        [Category("自定义"), Browsable(true), Description("下拉列表选择项发生改变时")]
        public virtual event EventHandler<DropDownListSelectChangeEventArgs> SelectChange
        {
            add { EventDelegate.EventAdd(ref _SelectChange, value); }
            remove { EventDelegate.EventRemove(ref _SelectChange, value); }
        }
        /// <summary>
        /// 激发 SelectChange 事件
        /// </summary>
        protected virtual void OnSelectChange(DropDownListSelectChangeEventArgs e)
        {
            if (_SelectChange != null)
            {
                _SelectChange(this, e);
            }
        }
        /// <summary>
        /// SelectBefore and SelectAfter are passed straight through from the inner control; this
        /// class neither reads nor changes their arguments.
        /// </summary>
        private EventHandler<DropDownListSelectBeforeEventArgs> _selectBefore;
        /// <summary>
        /// 下拉框选择项发生改变之前
        /// </summary>
        [Category("自定义"), Browsable(true), Description("下拉框选择项发生改变之前")]
        public virtual event EventHandler<DropDownListSelectBeforeEventArgs> SelectBefore
        {
            add { EventDelegate.EventAdd(ref _selectBefore, value); }
            remove { EventDelegate.EventRemove(ref _selectBefore, value); }
        }
        /// <summary>
        /// 激发 SelectBefore 事件
        /// </summary>
        protected virtual void OnSelectBefore(DropDownListSelectBeforeEventArgs e)
        {
            if (_selectBefore != null)
            {
                _selectBefore(this, e);
            }
        }
        private EventHandler<DropDownListSelectAfterEventArgs> _selectAfter;
        /// <summary>
        /// 下拉框选择项发生改变之后
        /// </summary>
        [Category("自定义"), Browsable(true), Description("下拉框选择项发生改变之后")]
        public virtual event EventHandler<DropDownListSelectAfterEventArgs> SelectAfter
        {
            add { EventDelegate.EventAdd(ref _selectAfter, value); }
            remove { EventDelegate.EventRemove(ref _selectAfter, value); }
        }
        /// <summary>
        /// 激发 SelectAfter 事件
        /// </summary>
        protected virtual void OnSelectAfter(DropDownListSelectAfterEventArgs e)
        {
            if (_selectAfter != null)
            {
                _selectAfter(this, e);
            }
        }
        /// <summary>
        /// Raised after the popup has been closed when AutoClose is true.
        /// </summary>
        private EventHandler<DSkin.Controls.ItemClickEventArgs> _itemClick;
        /// <summary>
        /// 下拉框点击某项时
        /// </summary>
        [Category("自定义"), Browsable(true), Description("下拉框点击某项时")]
        public virtual event EventHandler<DSkin.Controls.ItemClickEventArgs> ItemClick
        {
            add { EventDelegate.EventAdd(ref _itemClick, value); }
            remove { EventDelegate.EventRemove(ref _itemClick, value); }
        }
        /// <summary>
        /// 激发 ItemClick 事件
        /// </summary>
        protected virtual void OnItemClick(DSkin.Controls.ItemClickEventArgs e)
        {
            if (_itemClick != null)
            {
                _itemClick(this, e);
            }
        }
        /// <summary>
        /// Raised before ContrlSearchTextChanged asks the inner control to filter, so handlers run
        /// even when no search follows.
        /// </summary>
        private EventHandler<SearchTextChangedEventArgs> _searchTextChanged;
        /// <summary>
        /// 下拉框的搜索文本发生改变时
        /// </summary>
        [Category("自定义"), Browsable(true), Description("下拉框的搜索文本发生改变时")]
        public virtual event EventHandler<SearchTextChangedEventArgs> SearchTextChanged
        {
            add { EventDelegate.EventAdd(ref _searchTextChanged, value); }
            remove { EventDelegate.EventRemove(ref _searchTextChanged, value); }
        }
        /// <summary>
        /// 激发 SearchTextChanged 事件
        /// </summary>
        protected virtual void OnSearchTextChanged(SearchTextChangedEventArgs e)
        {
            if (_searchTextChanged != null)
            {
                _searchTextChanged(this, e);
            }
        }
        /// <summary>
        /// Closed is raised from the popup's Closed event. Its accessors use a lock-free
        /// compare-exchange loop instead of EventDelegate.
        /// </summary>
        private ToolStripDropDownClosedEventHandler _closed;
        /// <summary>
        /// 关闭下拉框
        /// </summary>
        [Category("自定义"), Browsable(true), Description("关闭下拉框时发生")]
        public virtual event ToolStripDropDownClosedEventHandler Closed
        {
            add
            {
                ToolStripDropDownClosedEventHandler handler = this._closed;
                ToolStripDropDownClosedEventHandler handler2;
                // Delegates are immutable, so Combine builds a new list each pass. CompareExchange
                // stores it only if _closed still holds the value read. If another thread changed
                // _closed in between, the newer value is returned and the loop tries again with
                // it.
                do
                {
                    handler2 = handler;
                    ToolStripDropDownClosedEventHandler handler3 = (ToolStripDropDownClosedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ToolStripDropDownClosedEventHandler>(ref this._closed, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                ToolStripDropDownClosedEventHandler handler = this._closed;
                ToolStripDropDownClosedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // The same retry loop for removal. Delegate.Remove yields null when the last
                    // handler goes, so _closed becomes null and OnClosed skips the call.
                    ToolStripDropDownClosedEventHandler handler3 = (ToolStripDropDownClosedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ToolStripDropDownClosedEventHandler>(ref this._closed, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// 激发 Closed 事件
        /// </summary>
        protected virtual void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            // The sender passed to handlers is this control, not the popup, while the args object
            // is the one the popup raised.
            if (_closed != null)
            {
                _closed(this, e);
            }
        }

        /// <summary>
        /// Raised from the popup's Closing event through OnClosing, using the same retry-loop
        /// accessors as Closed.
        /// </summary>
        private ToolStripDropDownClosingEventHandler _closing;
        /// <summary>
        /// 控件即将关闭时发生
        /// </summary>
        [Category("自定义"), Browsable(true), Description("控件即将关闭时发生")]
        public virtual event ToolStripDropDownClosingEventHandler Closing
        {
            add
            {
                ToolStripDropDownClosingEventHandler handler = this._closing;
                ToolStripDropDownClosingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ToolStripDropDownClosingEventHandler handler3 = (ToolStripDropDownClosingEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ToolStripDropDownClosingEventHandler>(ref this._closing, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                ToolStripDropDownClosingEventHandler handler = this._closing;
                ToolStripDropDownClosingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ToolStripDropDownClosingEventHandler handler3 = (ToolStripDropDownClosingEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ToolStripDropDownClosingEventHandler>(ref this._closing, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// 激发 Closing 事件
        /// </summary>
        protected virtual void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (_closing != null)
            {
                // The popup's ToolStripDropDownClosingEventArgs instance is handed to handlers as
                // is, not copied.
                _closing(this, e);
            }
        }

        /// <summary>
        /// Border color while enabled and not hovered. The setter repaints the border only when
        /// enabled; otherwise OnEnabledChanged or OnMouseLeave applies it later.
        /// </summary>
        private Color _norBorderColor = Color.FromArgb(217, 217, 217);
        /// <summary>
        /// 边框颜色
        /// </summary>
        [Description("边框颜色"), Browsable(true), Category("自定义-边框")]
        public virtual Color NorBorderColor
        {
            get { return _norBorderColor; }
            set
            {
                _norBorderColor = value;
                if (Enabled) { 
                    this.BackgroundRender.BorderColor = this._norBorderColor;
                }
            }
        }
        /// <summary>
        /// Only stored. OnMouseEnter and OnMouseDown read it, so a new value shows on the next
        /// hover or press.
        /// </summary>
        private Color _hovBorderColor = Color.FromArgb(0X4C,0X89,0XFB);
        /// <summary>
        /// 鼠标移上时的边框颜色
        /// </summary>
        [Description("鼠标移上时的边框颜色"), Browsable(true), Category("自定义-边框")]
        public Color HovBorderColor
        {
            get { return _hovBorderColor; }
            set
            {
                _hovBorderColor = value;
            }
        }
        /// <summary>
        /// Border color while disabled. It is applied at once only if the control is disabled now,
        /// and otherwise by OnEnabledChanged.
        /// </summary>
        private Color _disBorderColor = Color.FromArgb(232, 232, 232);
        /// <summary>
        /// 禁用时的边框颜色
        /// </summary>
        [Description("禁用时的边框颜色"), Browsable(true), Category("自定义-边框")]
        public Color DisBorderColor
        {
            get { return _disBorderColor; }
            set
            {
                _disBorderColor = value;
                if (!Enabled)
                {
                    this.BackgroundRender.BorderColor = this._disBorderColor;
                }
            }
        }

        /// <summary>
        /// 边框圆角宽度
        /// </summary>
        [DefaultValue(4), Browsable(true), Category("自定义-边框")]
        [Description("边框圆角宽度")]
        public int Radius
        {
            // No backing field: the value lives in BackgroundRender, and InitializeComponent sets
            // it to 4, matching DefaultValue.
            get { return this.BackgroundRender.Radius; }
            set { this.BackgroundRender.Radius = value; }
        }
        /// <summary>
        /// 是否渲染边框
        /// </summary>
        [Description("是否渲染边框"), DefaultValue(true), Browsable(true), Category("自定义-边框")]
        public bool RenderBorders
        {
            get
            {
                return this.BackgroundRender.RenderBorders;
            }
            set
            {
                this.BackgroundRender.RenderBorders = value;
            }
        }
        /// <summary>
        /// 边框渲染者
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DuiBackgroundRender BackgroundRender
        {
            get
            {
                // Re-exposes the base renderer so the designer does not serialize it, while the
                // border properties above still reach it.
                return base.BackgroundRender;
            }
        }
        /// <summary>
        /// Light gray used for the label while it shows DefaultText.
        /// </summary>
        private Color _defaultFontColor = Color.FromArgb(187, 187, 187);
        /// <summary>
        /// 默认文字颜色
        /// </summary>
        [Category("自定义-默认文字"), Browsable(true), Description("默认文字颜色")]
        public Color DefaultFontColor
        {
            get { return _defaultFontColor; }
            set
            {
                _defaultFontColor = value;
                // The check is by text, so a selected item whose title equals DefaultText also
                // gets this color.
                if (this.lb_txt.Text == _defaultText)
                {
                    this.lb_txt.ForeColor = this._defaultFontColor;
                }
            }
        }

        /// <summary>
        /// Normal background. base.BackColor gets it only while enabled; OnEnabledChanged switches
        /// between this and DisBackColor.
        /// </summary>
        private Color _backColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// 背景颜色
        /// </summary>
        [DefaultValue(typeof(Color), "255, 255, 255"), Category("自定义-背景"),
DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("背景颜色")]
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                if (Enabled)
                {
                    base.BackColor = this._backColor;
                }
            }
        }
        /// <summary>
        /// Background while disabled. It is applied at once only when the control is disabled now.
        /// </summary>
        private Color _disBackColor = Color.FromArgb(244, 244, 244);
        /// <summary>
        /// 禁用时的背景颜色
        /// </summary>
        [Description("禁用时的背景颜色"), Browsable(true), Category("自定义-背景")]
        public Color DisBackColor
        {
            get { return _disBackColor; }
            set
            {
                _disBackColor = value;
                if (!Enabled)
                {
                    base.BackColor = this._disBackColor;
                }
            }
        }
        /// <summary>
        /// 字体
        /// </summary>
        public override Font Font
        {
            get
            {
                // Font lives on the label, so both Font.Height in SetTitle and the designer's Font
                // assignment go to lb_txt.
                return this.lb_txt.Font;
            }
            set
            {
                // The label's height follows the new font, and SetTitle centers it again
                // vertically and fits its width.
                this.lb_txt.Font = value;
                this.lb_txt.Height = this.lb_txt.Font.Height;
                SetTitle();
            }
        }
        /// <summary>
        /// 文本
        /// </summary>
        public override string Text
        {
            get
            {
                // base.Text keeps the raw title, while the label may show a formatted version.
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The format is used only while something is selected. For example, with
                // TextFormat "Source: {0}", selecting "Web" shows "Source: Web". After a deselect,
                // SelectObj is already null, so DefaultText appears unformatted.
                if (this._selectObj != null && !string.IsNullOrEmpty(this._textFormat))
                {
                    this.lb_txt.Text = string.Format(_textFormat, value);
                }
                else
                {
                    this.lb_txt.Text = value;
                }
            }
        }
        /// <summary>
        /// The setter only stores the format; the label changes on the next Text assignment.
        /// </summary>
        private string _textFormat = string.Empty;
        /// <summary>
        /// 设置文本的显示格式
        /// </summary>
        [DefaultValue(""), Browsable(true), Category("自定义-属性")]
        [Description("文本的显示格式（例如设置：  简历来源：{0} ，则显示“简历来源：拉勾网”，{0}为选中标题的占位符，TextFormat为空时则直接显示标题）")]
        public string TextFormat
        {
            get { return _textFormat; }
            set
            {
                _textFormat = value;
            }
        }
        private Padding _textInnerPadding = new Padding(10, 0, 0, 0);
        /// <summary>
        /// 文字到各个边框的距离
        /// </summary>
        [Browsable(true), DefaultValue(typeof(Padding), "10,0,0,0"), Category("自定义-属性"), Description("文字到各个边框的距离")]
        public Padding TextInnerPadding
        {
            get { return _textInnerPadding; }
            set
            {
                // Kept in a field and also pushed to the label, since the label draws the padding.
                this._textInnerPadding = value;
                this.lb_txt.TextInnerPadding = this._textInnerPadding;
            }
        }
        /// <summary>
        /// Placeholder text shown while nothing is selected. It is also passed to the inner
        /// control.
        /// </summary>
        private string _defaultText = "请选择";
        /// <summary>
        /// 默认文本
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = value;
                // When an item is selected, the label keeps showing it; only the stored text and
                // the inner control change.
                if (_selectObj == null)
                {
                    this.lb_txt.Text = _defaultText;
                    this.ToolTip = string.Empty;
                }
                if (_control != null)
                {
                    _control.DefaultText = this._defaultText;
                }
            }
        }
        /// <summary>
        /// Forwarded to the inner control, which decides how the default entry is listed.
        /// </summary>
        private bool _isInsertDefaultItem = false;
        /// <summary>
        /// 是否将默认文本插入到选择项中
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("是否将默认文本插入到选择项中")]
        public bool IsInsertDefaultItem
        {
            get { return _isInsertDefaultItem; }
            set
            {
                _isInsertDefaultItem = value;
                if (_control != null)
                {
                    _control.IsInsertDefaultItem = this._isInsertDefaultItem;
                }
            }
        }
        /// <summary>
        /// The list hosted in the popup. It is created by InitControl when unset and replaced
        /// through the Control property.
        /// </summary>
        private SmDuiDropDownListInnerBase _control;
        /// <summary>
        /// 自定义内部控件
        /// </summary>
        [Browsable(false), Category("自定义-属性"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
        Description("自定义内部控件")]
        public SmDuiDropDownListInnerBase Control
        {
            get { return _control; }
            set
            {
                // Assigning the same instance does nothing. This matters because InitControl adds
                // handlers without first removing any, so a repeat call would double them.
                if (_control != value)
                {
                    if (_control != null)
                    {
                        // The old control is unhooked so its events no longer update this control.
                        // It is only detached here, not disposed.
                        this._control.DropDownListSelectChange -= ContrlDropDownListSelectChange;
                        this._control.DropDownListSelectBefore -= ContrlDropDownListSelectBefore;
                        this._control.DropDownListSelectAfter -= ContrlDropDownListSelectAfter;
                        this._control.DropDownListItemClick -= ContrlDropDownListItemClick;
                        this._control.ClickButton -= ContrlClickButton;
                        this._control.SizeChanged -= ContrlSizeChanged;
                        this._control.SearchTextChanged -= ContrlSearchTextChanged;
                        if (uc != null)
                        {
                            // uc exists only after the first OnLoad, so before that there is no
                            // host to remove the control from.
                            uc.Controls.Remove(_control);
                        }
                    }
                    _control = value;
                    // The new control is wired up and configured from the current property values.
                    // Its popup host is built in the first OnLoad; after that it is moved into the host.
                    InitControl();
                    // After the first load the host takes the new control's size, and
                    // ContrlSizeChanged resizes and repositions the popup to match.
                    if (uc != null)
                    {
                        uc.Size = this._control.Size;
                        uc.Controls.Add(this._control);
                        ContrlSizeChanged(this._control, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// Passed to the popup's AutoClose. The selection and item-click handlers also check it
        /// before calling Close.
        /// </summary>
        private bool _autoClose = true;
        /// <summary>
        /// 选中项目之后自动关闭窗口，默认值：true
        /// </summary>
        [Browsable(true), DefaultValue(typeof(bool), "true"), Category("自定义-属性"), Description("选中项目之后自动关闭下拉框")]
        public bool AutoClose
        {
            get { return _autoClose; }
            set
            {
                _autoClose = value;
                if (this.popup != null)
                {
                    this.popup.AutoClose = _autoClose;
                }
            }
        }

        /// <summary>
        /// Set only by ContrlDropDownListSelectChange. It is cleared on a deselect and in Dispose,
        /// and read by the Text setter to decide on formatting.
        /// </summary>
        private object _selectObj = null;
        /// <summary>
        /// 获取选定的元素对象
        /// </summary>
        [Browsable(false)]
        public object SelectObj
        {
            get { return _selectObj; }
        }
        /// <summary>
        /// Shows or hides pic_img. SetTitle then puts the label either after the icon or at the
        /// left edge.
        /// </summary>
        private bool _isShowIcon = false;
        /// <summary>
        /// 是否显示图标
        /// </summary>
        [Browsable(true), DefaultValue(false), Category("自定义-属性"), Description("是否显示图标")]
        public bool IsShowIcon
        {
            get
            {
                return _isShowIcon;
            }
            set
            {
                this._isShowIcon = value;
                this.pic_img.Visible = this._isShowIcon;
                SetTitle();
            }
        }
        /// <summary>
        /// Normal icon, restored by OnMouseLeave when IsShowIcon is true.
        /// </summary>
        private Image _iconNor;
        /// <summary>
        /// 图标
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("图标的默认图片")]
        public Image IconNor
        {
            get { return _iconNor; }
            set
            {
                if (_iconNor != value)
                {
                    _iconNor = value;
                    this.pic_img.Image = this._iconNor;
                    // pic_img takes the image's width, and SetTitle uses that width to place the
                    // label after it.
                    if (_iconNor != null)
                    {
                        this.pic_img.Width = this._iconNor.Width;
                    }
                }
            }
        }
        /// <summary>
        /// Only stored. OnMouseEnter and OnMouseDown swap it in when IsShowIcon is true.
        /// </summary>
        private Image _iconHov;
        /// <summary>
        /// 图标
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("图标的悬浮时的图片")]
        public Image IconHov
        {
            get { return _iconHov; }
            set
            {
                if (_iconHov != value)
                {
                    _iconHov = value;
                }
            }
        }
        private Padding _iconMargin = new Padding(10, 0, 0, 0);
        /// <summary>
        /// 图标的外边距
        /// </summary>
        [Browsable(true), DefaultValue(typeof(Padding), "10,0,0,0"), Category("自定义-属性"), Description("图标的外边距")]
        public Padding IconMargin
        {
            get { return _iconMargin; }
            set
            {
                _iconMargin = value;
                // The margin goes to pic_img, and SetTitle runs again because the icon's position
                // may move.
                this.pic_img.Margin = value;
                SetTitle();
            }
        }
        /// <summary>
        /// When true, a selection still sets SelectObj and raises SelectChange, but the label,
        /// tooltip and text color stay as they are.
        /// </summary>
        private bool _isButton = false;
        /// <summary>
        /// 是否是按钮样式（为true时，选择后不会改变标题）
        /// </summary>
        [Browsable(true), Category("自定义-属性"), Description("是否是按钮样式（为true时，选择后不会改变标题）")]
        public bool IsButton
        {
            get
            {
                return _isButton;
            }
            set
            {
                _isButton = value;
            }
        }
        /// <summary>
        /// Forwarded to the inner control, which shows or hides its button.
        /// </summary>
        private bool _showButton = false;
        /// <summary>
        /// 是否显示按钮（只对自动生成的控件有效）
        /// </summary>
        [Browsable(true), Category("自定义-内部弹出窗设置"), Description("是否显示添加按钮（只对自动生成的控件有效）")]
        public bool ShowButton
        {
            get { return _showButton; }
            set
            {
                _showButton = value;
                this._control.ShowButton = this._showButton;
            }
        }
        private string _buttonText = string.Empty;
        /// <summary>
        /// 按钮的文本（只对自动生成的控件有效）
        /// </summary>
        [Browsable(true), DefaultValue(""), Category("自定义-内部弹出窗设置"), Description("按钮的文本（只对自动生成的控件有效）")]
        public virtual string ButtonText
        {
            get { return _buttonText; }
            set
            {
                _buttonText = value;
                this._control.ButtonText = this._buttonText;
            }
        }
        private bool _showSearch = false;
        /// <summary>
        /// 是否显示搜索框
        /// </summary>
        [Browsable(true), Category("自定义-内部弹出窗设置"), Description("是否显示搜索（只对自动生成的控件有效）")]
        public bool ShowSearch
        {
            get { return _showSearch; }
            set
            {
                _showSearch = value;
                this._control.ShowSearch = this._showSearch;
            }
        }
        /// <summary>
        /// 获取搜索框中文本
        /// </summary>
        [Browsable(false)]
        public string SearchText
        {
            // No backing field: the text is read from and written to the inner control.
            // ClearSelect and the popup's Closed handler set it to empty.
            get
            {
                return this._control.SearchText;
            }
            set
            {
                this._control.SearchText = value;
            }
        }
        /// <summary>
        /// When true, the inner control's width and maximum width follow this control's width. For
        /// example, width 100 and MaxHeight 400 give MaximumSize 100x400 and Width 100. When false,
        /// the maximum width stays at the inner control's current width.
        /// </summary>
        private bool _isAutoWidth = true;
        /// <summary>
        /// 是否自动设置宽度
        /// </summary>
        [Browsable(true), DefaultValue(true), Category("自定义-内部弹出窗设置"), Description("设置弹层的宽度是否与控件的宽度一致")]
        public bool IsAutoWidth
        {
            get
            {
                return _isAutoWidth;
            }
            set
            {
                // An unchanged value is skipped, so the inner control is not resized for nothing.
                if (_isAutoWidth != value)
                {
                    _isAutoWidth = value;
                    if (_isAutoWidth)
                    {
                        this._control.MaximumSize = new Size(Width, _maxHeight);
                        this._control.Width = Width;
                    }
                    else
                    {
                        this._control.MaximumSize = new Size(this._control.Width, _maxHeight);
                    }
                }
            }
        }
        private bool _isAutoHeight = true;
        /// <summary>
        /// 是否自动设置高度
        /// </summary>
        [Browsable(true), DefaultValue(true), Category("自定义-内部弹出窗设置"), Description("是否根据列表框自动设置高度（只对自动生成的控件有效）")]
        public bool IsAutoHeight
        {
            get
            {
                return _isAutoHeight;
            }
            set
            {
                if (_isAutoHeight != value)
                {
                    _isAutoHeight = value;
                    this._control.IsAutoHeight = this._isAutoHeight;
                }
            }
        }
        /// <summary>
        /// Caps the list's height through the inner control's MaximumSize. The width part of that
        /// size follows the IsAutoWidth rule.
        /// </summary>
        private int _maxHeight = 400;
        /// <summary>
        /// 最大高度
        /// </summary>
        [Browsable(true), DefaultValue(400), Category("自定义-内部弹出窗设置"), Description("下拉框控件的最大高度")]
        public int MaxHeight
        {
            get { return _maxHeight; }
            set
            {
                if (_maxHeight != value)
                {
                    _maxHeight = value;
                    if (_isAutoWidth)
                    {
                        this._control.MaximumSize = new Size(Width, _maxHeight);
                        this._control.Width = Width;
                    }
                    else
                    {
                        this._control.MaximumSize = new Size(this._control.Width, _maxHeight);
                    }
                }
            }
        }

        /// <summary>
        /// Item template type, tempInnerList by default. It is forwarded to the inner control,
        /// which builds its items from it.
        /// </summary>
        private Type _template = typeof(tempInnerList);
        /// <summary>
        /// 模板类型
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Type Template
        {
            get { return _template; }
            set
            {
                if (_template != value)
                {
                    _template = value;
                    if (_control != null)
                    {
                        _control.Template = _template;
                    }
                }
            }
        }

        /// <summary>
        /// Field shown for each item. It also gates searching: with an empty DataMember,
        /// ContrlSearchTextChanged asks for no filtering.
        /// </summary>
        private string _dataMember = string.Empty;
        /// <summary>
        /// 绑定显示的字段
        /// </summary>
        [Category("数据"), Browsable(true), Description("绑定显示的字段"), DefaultValue(""), EditorBrowsable(EditorBrowsableState.Always)]
        public virtual string DataMember
        {
            get
            {
                return _dataMember;
            }
            set
            {
                if (_dataMember != value)
                {
                    _dataMember = value;
                    _control.DataMember = this._dataMember;
                }
            }
        }

        private object _dataSource;
        /// <summary>
        /// 数据源
        /// </summary>
        [Category("数据"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DefaultValue(""), Description("数据源")]
        public Object DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                // Only null, an IList such as List<T>, or an IListSource such as a DataTable is
                // accepted. A sequence that is only IEnumerable throws ArgumentException before
                // anything is stored.
                if (value != null && !(value is IList) && !(value is IListSource))
                {
                    throw new ArgumentException("datasource is not list");
                }
                // Both branches rebind. Assigning the same reference again re-runs DataBind, which
                // refreshes the list after its contents change in place.
                if (_dataSource != value)
                {                   
                    this._dataSource = value;
                    this.DataBind(this._dataSource);
                }
                else
                {
                    this.DataBind(this._dataSource);
                }
            }
        }

        /// <summary>
        /// Last visual state (Leave, Over, Click or Disable). The mouse overrides compare against
        /// it so colors are set once per change.
        /// </summary>
        private MouseAction MAction;
        private Popup popup;
        /// <summary>
        /// Makes OnLoad build the popup and host only once, even if OnLoad runs again.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Wraps the inner control so it can be passed to Popup. It is sized to the inner control.
        /// </summary>
        private UserControl uc = null;

        /// <summary>
        /// InitializeComponent runs first so the label and images exist. InitControl then creates
        /// the default inner list and pushes the field defaults; with the designer width of 100 it
        /// gets MaximumSize 100x400.
        /// </summary>
        public SmDuiDropDownList()
        {
            InitializeComponent();
            this.lb_txt.TextInnerPadding = this._textInnerPadding;
            InitControl();
        }
        #region 重绘处理
        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // SetTitle runs before the design-mode return, so the label is laid out in the
            // designer too.
            SetTitle();
            if (DesignMode)
            {
                return;
            }
            if (this.lb_txt.Text == _defaultText)
            {
                this.lb_txt.ForeColor = this._defaultFontColor;
            }
            // The popup is built only at runtime, on the first load; in design mode no popup
            // exists.
            if (isFirstLoad)
            {
                uc = new UserControl();
                uc.Size = this._control.Size;
                uc.Controls.Add(this._control);
                this.popup = new Popup(uc);
                this.popup.AutoClose = this._autoClose;
                this.popup.Closed += delegate(object obj, ToolStripDropDownClosedEventArgs ee)
                {
                    // After raising Closed, OnMouseLeave gets a chance to reset the hover colors
                    // that were kept while the list was open. It resets them only if it finds the
                    // popup not open.
                    this.OnClosed(ee);
                    this.OnMouseLeave(new EventArgs());

                    // The search box is emptied so the next opening starts with no search text.
                    if (this._showSearch)
                    {
                        this._control.SearchText = string.Empty;
                    }
                };
                this.popup.Closing += delegate(object obj, ToolStripDropDownClosingEventArgs ee)
                {                   
                    this.OnClosing(ee);
                };
            }
            isFirstLoad = false;
        }

        /// <summary>
        /// Creates the default inner list when none is set, subscribes to its events and copies
        /// every stored setting into it. The Control setter calls it only for a changed instance,
        /// since handlers are added without removal.
        /// </summary>
        private void InitControl()
        {
            if (_control == null)
            {
                SmDuiDropDownListInner control = new SmDuiDropDownListInner();
                this._control = control;
            }
            this._control.DropDownListSelectChange += new EventHandler<DropDownListSelectChangeEventArgs>(ContrlDropDownListSelectChange);
            this._control.DropDownListSelectBefore += new EventHandler<DropDownListSelectBeforeEventArgs>(ContrlDropDownListSelectBefore);
            this._control.DropDownListSelectAfter += new EventHandler<DropDownListSelectAfterEventArgs>(ContrlDropDownListSelectAfter);
            this._control.DropDownListItemClick += new EventHandler<DSkin.Controls.ItemClickEventArgs>(ContrlDropDownListItemClick);
            this._control.ClickButton += new EventHandler(ContrlClickButton);
            this._control.SizeChanged += new EventHandler(ContrlSizeChanged);
            this._control.SearchTextChanged += new EventHandler<SearchTextChangedEventArgs>(ContrlSearchTextChanged);
            this._control.ShowButton = this._showButton;
            this._control.ButtonText = this._buttonText;
            this._control.ShowSearch = this._showSearch;
            this._control.DataMember = this._dataMember;
            // The same sizing rule as IsAutoWidth, MaxHeight and OnSizeChanged, applied to a fresh
            // control.
            if (_isAutoWidth)
            {
                this._control.MaximumSize = new Size(this.Width, _maxHeight);
                this._control.Width = this.Width;
            }
            else
            {
                this._control.MaximumSize = new Size(this._control.Width, _maxHeight);
            }
            this._control.IsAutoHeight = this._isAutoHeight;
            this._control.Template = this._template;
            this._control.DefaultText = this._defaultText;
            this._control.IsInsertDefaultItem = this._isInsertDefaultItem;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="dataSource"></param>
        public void DataBind(object dataSource)
        {
            // Binds the given source without storing it in DataSource, so ReDataBind and
            // SetSelectItemByField still use the last value assigned to DataSource.
            if (this._control != null)
            {
                this._control.DataBind(dataSource);
            }
        }

        /// <summary>
        /// 重新绑定数据
        /// </summary>
        public void ReDataBind()
        {
            // Rebinds whatever DataSource last stored, including null.
            if (this._control != null)
            {
                this._control.DataBind(this._dataSource);
            }
        }

        /// <summary>
        /// Forwards to the inner control's ReloadItem.
        /// </summary>
        public void ReloadItem()
        {
            if (this._control != null)
            {
                this._control.ReloadItem();
            }
        }

        /// <summary>
        /// 禁用时的鼠标状态
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Enabling sets the label to dark gray and disabling sets it to light gray, whether or
            // not DefaultText is shown. MAction is moved to Leave or Disable, so the mouse
            // overrides below skip their work while disabled.
            if (this.Enabled)
            {
                this.MAction = MouseAction.Leave;
                base.BackgroundRender.BorderColor = _norBorderColor;                
                base.BackColor = _backColor;
                this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else
            {
                this.MAction = MouseAction.Disable;
                base.BackgroundRender.BorderColor = _disBorderColor;
                base.BackColor = _disBackColor;
                this.lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
                Invalidate();
            }
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// 鼠标移出时
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Nothing happens if the state is already Leave or Disable. While the popup is open
            // the highlight stays, and the Closed handler calls this method again later.
            if (this.MAction != MouseAction.Leave && this.MAction != MouseAction.Disable)
            {
                if (this.popup == null || !this.popup.IsOpen)
                {
                    this.MAction = MouseAction.Leave;
                    base.BackgroundRender.BorderColor = this._norBorderColor;                    
                    // Text equal to DefaultText gets the placeholder color; anything else gets
                    // dark gray.
                    if (this.lb_txt.Text == this._defaultText)
                    {
                        this.lb_txt.ForeColor = this._defaultFontColor;
                    }
                    else
                    {
                        this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
                    }
                    if (_isShowIcon)
                    {
                        this.pic_img.Image = this._iconNor;
                    }
                    Invalidate();
                }
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 鼠标移上时
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            // Hover colors the border and text blue and shows the hover icon. The check against
            // Over keeps repeated enter events from repainting.
            if (this.MAction != MouseAction.Over)
            {
                this.MAction = MouseAction.Over;
                base.BackgroundRender.BorderColor = this._hovBorderColor;                
                this.lb_txt.ForeColor = Color.FromArgb(76, 137, 251);
                if (_isShowIcon)
                {
                    this.pic_img.Image = this._iconHov;
                }
                Invalidate();
            }
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// 鼠标按下时
        /// </summary>
        protected override void OnMouseDown(DuiMouseEventArgs mevent)
        {
            // A press uses the hover colors but records Click, so a later enter or leave is seen
            // as a change of state.
            if (this.MAction != MouseAction.Click)
            {
                this.MAction = MouseAction.Click;
                base.BackgroundRender.BorderColor = this._hovBorderColor;                
                this.lb_txt.ForeColor = Color.FromArgb(76, 137, 251);
                if (_isShowIcon)
                {
                    this.pic_img.Image = this._iconHov;
                }
                Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// 控件大小改变时
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Keeps the inner list's width in step with this control under IsAutoWidth, then lays
            // out the label again.
            base.OnSizeChanged(e);
            if (this._control != null)
            {
                if (_isAutoWidth)
                {
                    this._control.MaximumSize = new Size(this.Width, _maxHeight);
                    this._control.Width = this.Width;
                }
                else
                {
                    this._control.MaximumSize = new Size(this._control.Width, _maxHeight);
                }
            }
            SetTitle();
        }
        #endregion
        #region 控件行为
        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        protected override void OnMouseClick(DuiMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only the left button opens the list. center is false, so the popup opens relative to
            // this control.
            if (e.Button == MouseButtons.Left)
            {
                this.popup.Show(this, false);
            }
        }
        private void ContrlDropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // IsSelect true means an item was chosen. Its object becomes SelectObj and, unless in
            // button mode, its text goes to the label and tooltip.
            if (e.IsSelect)
            {
                this._selectObj = e.SelectObj;
                if (!_isButton)
                {
                    base.ToolTip = e.SelectText;
                    // Assigning through the Text override lets TextFormat apply, since SelectObj
                    // is already set.
                    this.Text = e.SelectText;
                    if (e.SelectText == this._defaultText)
                    {
                        this.lb_txt.ForeColor = this._defaultFontColor;
                    }
                    else
                    {
                        this.lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
                    }
                }
            }
            else
            {
                // A deselect clears SelectObj first, so the following Text assignment shows
                // DefaultText without formatting.
                _selectObj = null;
                if (!_isButton)
                {
                    this.ToolTip = string.Empty;
                    this.Text = this._defaultText;
                    this.lb_txt.ForeColor = this._defaultFontColor;
                }
            }
            // The popup closes before SelectChange is raised, so handlers see it already closing.
            if (_autoClose)
            {
                Close();
            }
            OnSelectChange(e);
        }
        private void ContrlDropDownListSelectBefore(object sender, DropDownListSelectBeforeEventArgs e)
        {
            OnSelectBefore(e);
        }
        private void ContrlDropDownListSelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            OnSelectAfter(e);
        }
        private void ContrlDropDownListItemClick(object sender, DSkin.Controls.ItemClickEventArgs e)
        {
            // A click closes the popup before handlers run, as with a selection.
            if (_autoClose)
            {
                Close();
            }
            OnItemClick(e);
        }
        private void ContrlClickButton(object sender, EventArgs e)
        {
            OnClickButton(e);
        }
        private void ContrlSizeChanged(object sender, System.EventArgs e)
        {
            // Before the first OnLoad there is no popup, so size changes in the inner control are
            // ignored until the host exists.
            if (popup != null)
            {
                popup.Size = this._control.Size;
                popup.ReSetLocation(this, false);
            }
        }
        private void ContrlSearchTextChanged(object sender, SearchTextChangedEventArgs e)
        {
            // Subscribers hear every change, including those where IsSearch is false or no
            // filtering follows.
            OnSearchTextChanged(e);
            if (e.IsSearch)
            {
                if (string.IsNullOrEmpty(_dataMember))
                {
                    return;
                }
                // The text is trimmed before filtering, so "  ab " searches for "ab".
                this._control.Search(e.Text.Trim());
            }
        }

        #endregion
        /// <summary>
        /// 设置选择项（在内部控件) 
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="isTriggerEvent">是否触发事件</param>
        public void SetSelectItem(int index, bool isTriggerEvent = true)
        {
            // Forwards to the inner control. With isTriggerEvent true, the selection returns
            // through ContrlDropDownListSelectChange and updates the label.
            if (this._control != null)
            {
                this._control.SetSelectItem(index, isTriggerEvent);
            }
        }
        /// <summary>
        /// 设置选择项（在内部控件) 
        /// </summary>
        /// <param name="obj">元素对象</param>
        /// <param name="isTriggerEvent">是否报告下拉列表选择项发生改变时</param>
        public void SetSelectItem(object obj, bool isTriggerEvent = true)
        {
            // Looks the item up by object, and null means deselect, as ClearSelect relies on.
            if (this._control != null)
            {
                this._control.SetSelectItem(obj, isTriggerEvent);
            }
        }
        /// <summary>
        /// 设置选择项（在数据源中按字段值查找对象后选中）
        /// </summary>
        /// <param name="field">字段名称</param>
        /// <param name="value">值</param>
        /// <param name="isTriggerEvent">是否触发事件</param>
        public void SetSelectItemByField<T>(string field, object value, bool isTriggerEvent = true)
        {
            if (this._control != null)
            {
                // Works only when DataSource is exactly a List<T> for the given T. A List<Derived>
                // queried with T as a base type fails this cast and the method returns without
                // change.
                var list = this._dataSource as List<T>;
                if (list == null)
                {
                    return;
                }
                // Reads a public property named field from each element's runtime type and
                // compares it with dynamic ==. For example, field "Id" and value 3 match an
                // element whose int Id is 3. Strings compare by content, and List.Find returns the
                // first match.
                T t = list.Find(k => { var p = k.GetType().GetProperty(field); return p != null && (dynamic)p.GetValue(k, null) == (dynamic)value; });
                // If nothing matches, the current selection is left as it is.
                if (t != null)
                {
                    this._control.SetSelectItem(t, isTriggerEvent);
                }
            }
        }
        /// <summary>
        /// 清空选择状态
        /// </summary>
        /// <param name="isTriggerEvent">是否触发事件</param>
        public void ClearSelect(bool isTriggerEvent = true)
        {
            // The search text is cleared first, so the search box is empty when the deselect is
            // applied.
            this.SearchText = string.Empty;
            // null can only bind to the object overload, not the int-index one. Passing null means
            // deselect, which raises SelectChange with IsSelect false when isTriggerEvent is true.
            this.SetSelectItem(null, isTriggerEvent);
        }
        /// <summary>
        /// 设置显示某些分类元素
        /// </summary>
        /// <typeparam name="T">元素类型</typeparam>
        /// <param name="list">显示列表</param>
        public void SetItemShow<T>(List<T> list)
        {
            // Forwards the list of items to show to the inner control.
            if (this._control != null)
            {
                this._control.SetItemShow<T>(list);
            }
        }
        /// <summary>
        /// 设置全部显示
        /// </summary>
        public void SetAllShow()
        {
            // Forwards to the inner control.
            if (this._control != null)
            {
                this._control.SetAllShow();
            }
        }
        /// <summary>
        /// 关闭弹出框
        /// </summary>
        public void Close()
        {
            // Before the first OnLoad there is no popup, so this does nothing.
            if (this.popup != null)
            {
                this.popup.Close();
            }
        }
        /// <summary>
        /// 显示下拉框
        /// </summary>
        public void ShowDropDownList()
        {
            if (this.popup != null)
            {
                // Opens under this control, the same call the left-click handler makes.
                this.popup.Show(this, false);
            }
        }
        /// <summary>
        /// 示下拉框（使之在某个元素上弹出来）
        /// </summary>
        /// <param name="control">相对于这个控件弹出来</param>
        /// <param name="center">是否居中显示</param>
        public void ShowDropDownList(DuiBaseControl control, bool center)
        {
            if (this.popup != null)
            {
                // Opens the popup relative to another control, centered on it when center is true.
                this.popup.Show(control, center);
            }
        }
        /// <summary>
        /// 下拉框是否已打开
        /// </summary>
        private bool IsOpen
        {
            get
            {
                // False before the popup exists, so IsClicked reads false until the first OnLoad.
                return this.popup != null && this.popup.IsOpen;
            }
        }
        /// <summary>
        /// 下拉框当前是否已弹出（点开）
        /// </summary>
        public bool IsClicked
        {
            // Public read-only view of the private IsOpen check.
            get { return IsOpen; }
        }
        /// <summary>
        /// 以列表为数据源绑定
        /// </summary>
        /// <param name="list">数据</param>
        /// <param name="isSelectFirst">绑定后是否选中第一项</param>
        public void SetDataForBindingSource<T>(List<T> list, bool isSelectFirst)
        {
            // The DataSource setter checks the type and binds. Selecting index 0 with the default
            // isTriggerEvent raises SelectChange and puts the first item's text in the label; an
            // empty or null list selects nothing.
            this.DataSource = list;
            if (isSelectFirst && list != null && list.Count > 0)
            {
                this.SetSelectItem(0);
            }
        }
        /// <summary>
        /// 获选择的元素
        /// </summary>
        /// <typeparam name="T">元素类</typeparam>
        public T GetSelectObj<T>()
        {
            T t = default(T);
            // The runtime type must equal T exactly. A selected Employee returns default for
            // GetSelectObj<object>() or for an interface it implements.
            if (_selectObj != null && _selectObj.GetType() == typeof(T))
            {
                t = (T)_selectObj;
            }
            return t;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The selection is dropped; the inner control, popup and host are released when disposing
            // (from the finalizer they are not touched, as they may be finalized already).
            _selectObj = null;
            // The inner control, popup and host are disposed in that order, and each field is
            // nulled so later null-guarded calls do nothing.
            if (disposing && this._control != null)
            {
                this._control.Dispose();
                this._control = null;
            }
            if (disposing && this.popup != null)
            {
                this.popup.Dispose();
                this.popup = null;
            }
            if (disposing && this.uc != null)
            {
                this.uc.Dispose();
                this.uc = null;
            }
            // The base class releases its own resources last, after this control's parts are gone.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.pic_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Image = global::EVLAVAN.HR.Controls.Properties.Resources.pic_putong_xiala;
            this.pic_close.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Controls.Properties.Resources.pic_putong_xiala};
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
            this.lb_txt.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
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
            this.pic_img.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Images = null;
            this.pic_img.Location = new System.Drawing.Point(10, 0);
            this.pic_img.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(20, 26);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_img.Virtualization = true;
            this.pic_img.Visible = false;
            // 
            // SmDuiDropDownList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.BackgroundRender.Radius = 4;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Size = new System.Drawing.Size(100, 26);
            this.ResumeLayout();

        }

        #endregion
        /// <summary>
        /// Holds components for the designer pattern. Dispose releases it when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Right-docked arrow image. Its X position marks where the label must end.
        /// </summary>
        private DSkin.DirectUI.DuiPictureBox pic_close;
        private DSkin.DirectUI.DuiLabel lb_txt;
        private DSkin.DirectUI.DuiPictureBox pic_img;
        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetTitle()
        {
            // The label is centered vertically and stretched to the arrow. For example, with
            // height 26 and font height 16, y is 5. Without an icon, the label starts at x 0; with
            // the arrow at x 82 its width is 82. With a 20-wide icon at x 10, the label starts at
            // 30 and its width is 52.
            this.lb_txt.Height = Font.Height;
            if (this._isShowIcon)
            {
                this.lb_txt.Location = new Point(pic_img.Location.X + pic_img.Width, (Height - lb_txt.Height) / 2);
            }
            else
            {
                this.lb_txt.Location = new Point(0, (Height - lb_txt.Height) / 2);
            }
            this.lb_txt.Width = pic_close.Location.X - lb_txt.Location.X;
        }
    }
}
