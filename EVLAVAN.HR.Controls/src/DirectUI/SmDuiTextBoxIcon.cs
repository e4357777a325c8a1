/*
 * Wraps a DSkin text box in a bordered composite control that adds an optional icon, a splitter
 * line beside it, a clear button, a watermark label and an optional auto-complete popup list. Most
 * properties store a value in a backing field and push it to one child control, while IconWidth,
 * IconDock and TextPadding rerun the icon layout in SetContrl. The child controls are nested, and
 * the popup is built, only on the first non-design-mode OnLoad, so IsShowAutoComplete must already
 * be true then for a popup to exist. The inner text box's events update the watermark, the clear
 * button, the popup search and the border highlight, then are re-raised through this control's own
 * events. The border color is shared state: hover and focus handlers change it only while the last
 * SetCheck passed and the control is not read-only.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Forms;
using EVLAVAN.HR.Controls.DropDownList;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls.DirectUI
{
    /// <summary>
    /// 可配置的下拉文本框
    /// </summary>
    public class SmDuiTextBoxIcon : DuiBaseControl
    {
        /// <summary>
        /// Message checked in the popup's WndProcSended callback set up in OnLoad; when the popup
        /// window reports that its position changed, AutoClose is tried.
        /// </summary>
        private const int WM_WINDOWPOSCHANGED = 0x47;

        /// <summary>
        /// The getter reports true whatever was stored, so this control can always be a focus
        /// target; the setter still passes the value through to the base.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool CanFocus
        {
            get { return true; } 
            set { base.CanFocus = value; }
        }

        /// <summary>
        /// 背景条
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DuiBackgroundRender BackgroundRender
        {
            get
            {
                return base.BackgroundRender;
            }
        }

        /// <summary>
        /// 圆角宽度
        /// </summary>
        [Description("边框圆角宽度")]
        [Category("自定义-背景渲染")]
        [DefaultValue(0)]
        public int Radius
        {
            // There is no backing field; the value lives only in the background renderer, so the
            // getter reads back whatever the renderer holds.
            get { return BackgroundRender.Radius; }
            set { BackgroundRender.Radius = value; }
        }

        /// <summary>
        /// Field initializers bypass the setters, so the constructor pushes this value and
        /// _borderColor into BackgroundRender.
        /// </summary>
        private bool _renderBorders = true;
        /// <summary>
        /// 是否渲染边框
        /// </summary>
        [Category("自定义-背景渲染")]
        [Description("是否渲染边框")]
        [DefaultValue(true)]
        public bool RenderBorders
        {
            get { return _renderBorders; }
            set
            {
                _renderBorders = value;
                BackgroundRender.RenderBorders = value;
            }
        }

        /// <summary>
        /// The resting border color: focus loss, mouse leave and SetCheck(true) return the border
        /// to it, while the hover/focus highlight and the SetCheck(false) color replace it only for
        /// a time.
        /// </summary>
        private Color _borderColor = Color.FromArgb(217, 217, 217);
        [DefaultValue(typeof(Color), "217,217,217")]
        [Category("自定义-背景渲染")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                BackgroundRender.BorderColor = value;
            }
        }

        private Image _icon;
        /// <summary>
        /// 图标
        /// </summary>
        [DefaultValue("")]
        [Description("图标")]
        [Category("自定义-图标")]
        public Image Icon
        {
            get { return _icon; }
            set
            {
                // Only the picture is swapped; SetContrl is not rerun, so the icon box's
                // visibility and width change only when IconWidth, IconDock or TextPadding is next
                // assigned.
                if (_icon != value)
                {
                    _icon = value;
                    pic_Icon.Image = _icon;
                }
            }
        }

        /// <summary>
        /// Read only by pic_Icon_MouseEnter and pic_Icon_MouseLeave; setting it does not change the
        /// picture currently shown.
        /// </summary>
        private Image _iconHover;
        /// <summary>
        /// 图标悬浮时显示的图标，若不设置，则原图标不改变
        /// </summary>
        [DefaultValue("")]
        [Category("自定义-图标")]
        [Description("鼠标移到按钮时显示的图标，不设置则不改变")]
        public Image IconHover
        {
            get { return _iconHover; }
            set
            {
                if (_iconHover != value)
                {
                    _iconHover = value;
                }
            }
        }

        /// <summary>
        /// 图标的鼠标样式
        /// </summary>
        [Category("自定义-图标")]
        [Description("图标的鼠标样式")]
        public new Cursor Cursor
        {
            // Hides the base Cursor and applies to the icon box alone; the text box keeps the
            // IBeam cursor set in InitializeComponent.
            get { return pic_Icon.Cursor; }
            set { pic_Icon.Cursor = value; }
        }

        private bool _isShowSplitters;
        /// <summary>
        /// 是否显示图标分割线
        /// </summary>
        [Description("是否显示图标的分割线")]
        [DefaultValue(false)]
        [Category("自定义-分割线")]
        public bool IsShowSplitters
        {
            get { return _isShowSplitters; }
            set
            {
                if (_isShowSplitters != value)
                {
                    _isShowSplitters = value;
                    // The splitter starts hidden in InitializeComponent, so it appears only after
                    // this is set true.
                    pic_Icon_splitters.Visible = _isShowSplitters;
                }
            }
        }

        private int _splittersHeight = 12;
        [Category("自定义-分割线")]
        [DefaultValue(12)]
        [Description("分割线高度")]
        public int SplittersHeight
        {
            get { return _splittersHeight; }
            set
            {
                if (_splittersHeight != value)
                {
                    _splittersHeight = value;
                    // Centers the splitter vertically with equal top and bottom margins: with the
                    // designer icon height 32 and the default 12, t = (32 - 12) / 2 = 10, leaving
                    // 12 pixels between the margins. Integer division drops an odd remainder, so a
                    // splitter of 11 also gives t = 10.
                    var t = (pic_Icon.Height - _splittersHeight) / 2;
                    pic_Icon_splitters.Margin = new Padding(0, t, 0, t);
                }
            }
        }

        /// <summary>
        /// Without an assignment this is Color.Empty, and since the setter skips equal values, the
        /// splitter keeps its own back color until a different color is set.
        /// </summary>
        private Color _splittersColor;
        /// <summary>
        /// 分隔线颜色
        /// </summary>
        [Description("分割线颜色")]
        [Category("自定义-分割线")]
        [DefaultValue("")]
        public Color SplittersColor
        {
            get { return _splittersColor; }
            set
            {
                if (_splittersColor != value)
                {
                    _splittersColor = value;
                    pic_Icon_splitters.BackColor = _splittersColor;
                }
            }
        }


        private bool _isReadOnly;
        /// <summary>
        /// 是否只读
        /// </summary>
        [DefaultValue(false)]
        [Description("是否设置只读")]
        [Category("自定义-是否设置只读")]
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Also read by SetCheck and by the focus and hover handlers; while read-only they
                // leave the border and the icon image unchanged.
                _isReadOnly = value;
                txt.ReadOnly = _isReadOnly;
            }
        }

        /// <summary>
        /// Applied to the icon box only inside SetContrl; until IconWidth, IconDock or TextPadding
        /// is assigned, the box keeps the 16-pixel width from InitializeComponent. Assigning the
        /// initial 0 does nothing, because equal values are skipped.
        /// </summary>
        private int _iconWidth;
        [DefaultValue(0)]
        [Category("自定义")]
        [Description("图标宽度")]
        public int IconWidth
        {
            get { return _iconWidth; }
            set
            {
                if (_iconWidth != value)
                {
                    _iconWidth = value;
                    SetContrl();
                }
            }
        }

        private DockStyle _iconDock;
        /// <summary>
        /// 图标停靠方式
        /// </summary>
        [Category("自定义")]
        [DefaultValue(typeof(DockStyle), "None")]
        [Description("图标填充位置")]
        public DockStyle IconDock
        {
            get { return _iconDock; }
            set
            {
                // No equality check here, so every assignment reruns SetContrl, even with an
                // unchanged value.
                _iconDock = value;
                SetContrl();
            }
        }

        /// <summary>
        /// 设置布局
        /// </summary>
        private void SetContrl()
        {
            // Without an icon the box is hidden, given zero width and docked Fill; with one it
            // takes IconWidth and IconDock, and the splitter is re-centered with the same
            // arithmetic as the SplittersHeight setter.
            if (_icon == null)
            {
                pic_Icon.Visible = false;
                pic_Icon.Width = 0;
                pic_Icon.Dock = DockStyle.Fill;
            }
            else
            {
                pic_Icon.Visible = true;
                pic_Icon.Width = _iconWidth;
                pic_Icon.Dock = _iconDock;
                var t = (pic_Icon.Height - _splittersHeight) / 2;
                pic_Icon_splitters.Margin = new Padding(0, t, 0, t);
                // An icon docked Left puts the splitter on the icon box's right side; every other
                // IconDock value, None included, puts it on the left side.
                pic_Icon_splitters.Dock = _iconDock == DockStyle.Left ? DockStyle.Right : DockStyle.Left;
            }
            pnl_Text.BringToFront();
        }

        private Padding _textPadding;
        [DefaultValue(typeof(Padding), "0,0,0,0")]
        [Category("自定义")]
        [Description("文本框内的间距")]
        public Padding TextPadding
        {
            get { return _textPadding; }
            set
            {
                _textPadding = value;
                // The text area is inset by TextPadding plus one extra pixel at the top and
                // bottom, e.g. TextPadding (4,2,4,2) gives base_Text_Inner a margin of (4,3,4,3).
                base_Text_Inner.Margin = new Padding(_textPadding.Left, _textPadding.Top + 1, _textPadding.Right, _textPadding.Bottom + 1);
                base_Text_Inner.Dock = DockStyle.Fill;
                SetContrl();
            }
        }

        private HorizontalAlignment _textAlign;
        /// <summary>
        /// 文本对齐
        /// </summary>
        [Description("文本对齐")]
        [Category("自定义")]
        public HorizontalAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                // The watermark alignment is derived from both this and Multiline, so both setters
                // call SetWaterTextAlign.
                txt.TextAlign = _textAlign;
                SetWaterTextAlign();
            }
        }

        private Color _backColor = Color.Transparent;
        /// <summary>
        /// 获取或设置控件的背景色。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "Transparent")]
        [Category("自定义")]
        [Description("背景颜色")]
        public override Color BackColor
        {
            // _backColor is kept apart from the base value so that OnEnabledChanged can restore it
            // after showing the disabled background.
            get { return _backColor; }
            set
            {
                if (_backColor != value)
                {
                    _backColor = value;
                    base.BackColor = _backColor;
                }
            }
        }

        private string _text;
        /// <summary>
        /// 文本（可获取或设置，默认采用空字符串，请勿设置为null）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(string), "")]
        [Category("自定义")]
        [Description("文本")]
        [Browsable(true)]
        public string Text
        {
            get
            {
                // The getter always re-reads txt.Text, so it reflects what the user typed; the
                // setter writes to txt only when the value differs from its current text.
                _text = txt.Text;
                return _text;
            }
            set
            {
                // The comparison is with the live txt.Text, not _text, so assigning what the user
                // has already typed changes nothing.
                if (txt.Text != value)
                {
                    _text = value;
                    txt.Text = _text;
                }
            }
        }

        private Font _font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
        /// <summary>
        /// 字体
        /// </summary>
        [Category("自定义")]
        [Description("字体")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Font), "微软雅黑,12px")]
        public Font Font
        {
            get { return _font; }
            set
            {
                // Applies only to the text box; the watermark label uses WaterFont.
                if (_font != value)
                {
                    _font = value;
                    txt.Font = _font;
                }
            }
        }

        private Color _foreColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// 文字颜色
        /// </summary>
        [Category("自定义")]
        [Description("字体")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "51, 51, 51")]
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                // Stored as well as applied, so that OnEnabledChanged can bring it back after the
                // disabled grey.
                _foreColor = value;
                txt.ForeColor = _foreColor;
            }
        }

        /// <summary>
        /// 指示为单行文本编辑控件的密码输入显示的字符
        /// </summary>
        [Category("自定义")]
        [Description("指示为单行文本编辑控件的密码输入显示的字符")]
        [DefaultValue(typeof(Char), "")]
        public Char PasswordChar
        {
            get { return txt.PasswordChar; }
            set { txt.PasswordChar = value; }
        }

        #region 水印

        /// <summary>
        /// Read only by SetWater; changing it does not refresh the watermark until the next text
        /// change, focus change or WaterText assignment.
        /// </summary>
        private bool _focusHideWaterText;
        [Description("获取焦点隐藏水印")]
        [Category("自定义-水印")]
        [DefaultValue(false)]
        public bool FocusHideWaterText
        {
            get { return _focusHideWaterText; }
            set { _focusHideWaterText = value; }
        }

        private string _waterText;
        /// <summary>
        /// 水印文字
        /// </summary>
        [Description("水印文字")]
        [DefaultValue("")]
        [Category("自定义-水印")]
        public string WaterText
        {
            get { return _waterText; }
            set
            {
                // Also reapplies WaterColor and WaterFont, so the label gives up its 9-point
                // designer font even if those two were never set. Assigning the same text again
                // does nothing.
                if (_waterText != value)
                {
                    _waterText = value;
                    lb_water.Text = _waterText;

                    //设置水印和字体颜色
                    lb_water.ForeColor = _waterColor;
                    lb_water.Font = _waterFont;

                    SetWaterTextAlign();

                    SetWater();
                }
            }
        }

        private Color _waterColor = Color.FromArgb(187, 187, 187);
        /// <summary>
        /// 水印文字颜色
        /// </summary>
        [Description("水印文字颜色")]
        [DefaultValue(typeof(Color), "187, 187, 187")]
        [Category("自定义-水印")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set
            {
                _waterColor = value;
                lb_water.ForeColor = _waterColor;
            }
        }

        private Font _waterFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
        /// <summary>
        /// 水印文字字体
        /// </summary>
        [DefaultValue(typeof(Font), "微软雅黑,12px")]
        [Category("自定义-水印")]
        [Description("水印文字字体")]
        public Font WaterFont
        {
            get { return _waterFont; }
            set
            {
                if (_waterFont != value)
                {
                    _waterFont = value;
                    lb_water.Font = _waterFont;
                }
            }
        }
        
        #endregion 水印

        #region 清空按钮

        private bool _isShowClear;
        /// <summary>
        /// 获取或设置 是否显示清空按钮
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示清除按钮")]
        [Category("自定义-清除按钮")]
        public bool IsShowClear
        {
            get { return _isShowClear; }
            set
            {
                // Even when this is true, SetPicClearVisible shows the button only while the text
                // is non-empty.
                if (_isShowClear != value)
                {
                    _isShowClear = value;
                    SetPicClearVisible();
                }
            }
        }

        private int _clearButtonWith = 30;
        /// <summary>
        /// 获取或设置 清空按钮的宽度
        /// </summary>
        [DefaultValue(30)]
        [Category("自定义-清除按钮")]
        [Description("清除按钮的宽度")]
        public int ClearButtonWith
        {
            get { return _clearButtonWith; }
            set
            {
                if (_clearButtonWith != value)
                {
                    _clearButtonWith = value;
                    // Applied directly to pic_clear; SetPicClearVisible later restores this width
                    // when it shows the button and forces 0 when it hides it.
                    pic_clear.Width = _clearButtonWith;
                }
            }
        }

        private Image _clearButtonNor;
        /// <summary>
        /// 获取或设置 清空按钮的默认图片
        /// </summary>
        [Description("清除按钮的默认图片")]
        [DefaultValue("")]
        [Category("自定义-清除按钮")]
        public Image ClearButtonNor
        {
            get { return _clearButtonNor; }
            set
            {
                if (_clearButtonNor != value)
                {
                    _clearButtonNor = value;
                    pic_clear.Image = _clearButtonNor;
                }
            }
        }

        private Image _clearButtonHover;
        /// <summary>
        /// 获取或设置 清空按钮的悬浮图片
        /// </summary>
        [DefaultValue("")]
        [Description("清除按钮的悬浮图片")]
        [Category("自定义-清除按钮")]
        public Image ClearButtonHover
        {
            get { return _clearButtonHover; }
            set
            {
                // Swapped in only by pic_clear_MouseEnter; pic_clear_MouseLeave puts
                // ClearButtonNor back.
                if (_clearButtonHover != value)
                {
                    _clearButtonHover = value;
                }
            }
        }

        #endregion 清空按钮

        #region 文本框基础
        /// <summary>
        /// 获取文本框是否具有焦点
        /// </summary>
        [Browsable(false)]
        public bool Focused
        {
            // Reports the inner text box's focus, which can differ from base.Focused as used in
            // OnFocusedChanged.
            get { return txt.Focused; }
        }

        /// <summary>
        /// 获取或设置文本框中最大字符数（为0则无限制）
        /// </summary>
        [Description("最大长度(中文算2个)")]
        [DefaultValue(0)]
        [Category("自定义")]
        public int MaxLength
        {
            get { return txt.MaxLength; }
            set { txt.MaxLength = value; }
        }

        /// <summary>
        /// 是否显示字数统计栏，总字数、剩余字数（Multiline为true时有效）
        /// </summary>
        [Category("自定义")]
        [Description("是否显示文字数量（只有多行模式时才生效）")]
        [DefaultValue(false)]
        public bool IsShowWordsCount
        {
            get { return txt.IsShowWordsCount; }
            set { txt.IsShowWordsCount = value; }
        }

        /// <summary>
        /// 获取或设置 是否支持多行文本编辑
        /// </summary>
        [Category("自定义")]
        [Description("是否多行")]
        [DefaultValue(false)]
        public bool Multiline
        {
            get { return txt.Multiline; }
            set
            {
                txt.Multiline = value;
                SetWaterTextAlign();
            }
        }

        #endregion 文本框基础


        #region 自动完成

        private bool _isShowAutoComplete;
        /// <summary>
        /// 是否显示自动完成
        /// </summary>
        [Category("自定义-内容联想")]
        [DefaultValue(false)]
        [Description("是否显示自动完成")]
        public bool IsShowAutoComplete
        {
            get { return _isShowAutoComplete; }
            set
            {
                // Read on the first non-design OnLoad to decide whether the list and popup are
                // built, so turning it on after that load creates no popup; after that it still
                // gates the search, the Esc/Enter close and AutoClose.
                _isShowAutoComplete = value;
            }
        }

        private object _dataSource;
        /// <summary>
        /// 自动完成数据源
        /// </summary>
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("自定义-内容联想")]
        [Category("自定义-内容联想")]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                // Accepts null or any IList/IListSource and throws ArgumentException for anything
                // else. An array passes, since arrays implement IList, but an object that is only
                // IEnumerable does not. Before the list exists the value is only stored, and
                // InitControl binds it later.
                if (value != null && !(value is IList) && !(value is IListSource))
                {
                    throw new ArgumentException("数据源必须实现 IList 或 IListSource");
                }
                _dataSource = value;
                if (_control != null)
                {
                    _control.DataBind(_dataSource);
                }
            }
        }

        private string _dataMember = string.Empty;
        /// <summary>
        /// 自动完成的字段
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("自定义-内容联想")]
        [Description("绑定显示的字段")]
        [DefaultValue("")]
        [Browsable(true)]
        public virtual String DataMember
        {
            get { return _dataMember; }
            set
            {
                // Besides naming the displayed field, an empty value turns off the search in
                // txt_TextChanged, though txt_MouseUp still searches.
                if (_dataMember != value)
                {
                    _dataMember = value;
                    if (_control != null)
                    {
                        _control.DataMember = _dataMember;
                    }
                }
            }
        }

        private bool _isAutoWidth = true;//设置弹层的宽度是否与控件的宽度一致
        /// <summary>
        /// 设置弹层的宽度是否与控件的宽度一致
        /// </summary>
        [Category("自定义-内部弹出窗设置")]
        [DefaultValue(true)]
        [Description("设置弹层的宽度是否与控件的宽度一致")]
        [Browsable(true)]
        public bool IsAutoWidth
        {
            get { return _isAutoWidth; }
            set
            {
                if (_isAutoWidth != value)
                {
                    // True ties the list's width and maximum width to this control's Width at the
                    // moment of assignment; false caps the width at the list's present width.
                    // MaxHeight bounds the height in both cases.
                    _isAutoWidth = value;
                    if (_control != null)
                    {
                        if (_isAutoWidth)
                        {
                            _control.MaximumSize = new Size(Width, _maxHeight);
                            _control.Width = Width;
                        }
                        else
                        {
                            _control.MaximumSize = new Size(_control.Width, _maxHeight);
                        }
                    }
                }
            }
        }

        private bool _isAutoHeight = true;
        /// <summary>
        /// 获取或设置 是否根据列表框中项的内容改变而自动改变列表框的高度，仅对模块自动生成的控件进行作用
        /// </summary>
        [Browsable(true)]
        [Description("是否根据列表框自动设置高度（只对自动生成的控件有效）")]
        [Category("自定义-内部弹出窗设置")]
        [DefaultValue(true)]
        public bool IsAutoHeight
        {
            get { return _isAutoHeight; }
            set
            {
                if (_isAutoHeight != value)
                {
                    _isAutoHeight = value;
                    if (_control != null)
                    {
                        // The flag is passed on to the list. The width rule from IsAutoWidth is
                        // then applied keyed on this flag, so with IsAutoHeight true the list
                        // takes this control's Width whatever IsAutoWidth says.
                        _control.IsAutoHeight = _isAutoHeight;
                        if (_isAutoHeight)
                        {
                            _control.MaximumSize = new Size(Width, _maxHeight);
                            _control.Width = Width;
                        }
                        else
                        {
                            _control.MaximumSize = new Size(_control.Width, _maxHeight);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Upper bound on the list height, used in every MaximumSize set by these properties and by
        /// InitControl; for the default 200-wide control that is MaximumSize (200, 400).
        /// </summary>
        private int _maxHeight = 400;

        /// <summary>
        ///获取或设置控件的最大高度
        /// </summary>
        [Browsable(true)]
        [DefaultValue(400)]
        [Category("自定义-内部弹出窗设置")]
        [Description("下拉框控件的最大高度")]
        public int MaxHeight
        {
            get { return _maxHeight; }
            set
            {
                if (_maxHeight != value)
                {
                    _maxHeight = value;
                    if (_control != null)
                    {
                        // The width branch keys on _isAutoHeight, as in the IsAutoHeight setter.
                        if (_isAutoHeight)
                        {
                            _control.MaximumSize = new Size(Width, _maxHeight);
                            _control.Width = Width;
                        }
                        else
                        {
                            _control.MaximumSize = new Size(_control.Width, _maxHeight);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Item template type handed to the list as Template in InitControl.
        /// </summary>
        private Type _template = typeof(tempInnerList);

        /// <summary>
        /// The popup list; it stays null until InitControl runs on the first load, which is why the
        /// setters above check it first.
        /// </summary>
        private SmDuiDropDownListInnerBase _control;

        #endregion 自动完成

        #region 事件
        /// <summary>
        /// Raised from txt_TextChanged with the inner text box as sender, after the watermark, the
        /// clear button and the popup have been updated.
        /// </summary>
        [Browsable(true)]
        [Description("文本框内容改变事件")]
        [Category("自定义")]
        public event EventHandler TextChanged;

        /// <summary>
        /// Raised with this control as sender when the icon box is clicked, even while read-only.
        /// </summary>
        [Description("点击图标按钮时")]
        [Category("自定义")]
        public event EventHandler<DuiMouseEventArgs> ButtonClick;

        /// <summary>
        /// The three key events hide the base events and are re-raised from the inner text box's
        /// handlers, so their sender is the text box.
        /// </summary>
        [Description("文本框KeyPress")]
        [Browsable(true)]
        [Category("自定义")]
        public new event EventHandler<KeyPressEventArgs> KeyPress;

        [Category("自定义")]
        [Browsable(true)]
        [Description("文本框KeyUp")]
        public new event EventHandler<KeyEventArgs> KeyUp;

        [Category("自定义")]
        [Browsable(true)]
        [Description("文本框KeyDown")]
        public new event EventHandler<KeyEventArgs> KeyDown;

        /// <summary>
        /// Raised from txt_FocusedChanged, that is when the inner text box's focus changes, not
        /// from OnFocusedChanged.
        /// </summary>
        [Category("自定义")]
        [Description("焦点改变时")]
        public new event EventHandler<EventArgs> FocusedChanged;
        #endregion 事件

        /// <summary>
        /// _isPass holds the last SetCheck result; while it is false the hover and focus handlers
        /// leave the border alone, so the error color stays. isFirstLoad lets OnLoad's setup run
        /// once.
        /// </summary>
        bool _isPass = true;
        bool isFirstLoad = true;
        #region 构造/初始化相关

        /// <summary>
        /// 构造函数
        /// </summary>
        public SmDuiTextBoxIcon()
        {
            this.InitializeComponent();
            // Makes the outer control, the text panel and the padding wrapper focusable before the
            // initial border settings are applied.
            this.CanFocus = true;
            this.pnl_Text.CanFocus = true;
            this.base_Text_Inner.CanFocus = true;
            BackgroundRender.RenderBorders = _renderBorders;
            BackgroundRender.BorderColor = _borderColor;
        }

        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Outside the designer the children are nested only now: pic_clear and base_Text_Inner
            // under pnl_Text, txt under base_Text_Inner, lb_water inside txt so the watermark
            // overlays it, and the splitter inside pic_Icon. Each Exists check keeps a child from
            // being added twice.
            if (!DesignMode && isFirstLoad)
            {
                if (!pnl_Text.Controls.Exists(k => k == pic_clear))
                {
                    pnl_Text.Controls.Add(pic_clear);
                }
                if (!pnl_Text.Controls.Exists(k => k == base_Text_Inner))
                {
                    pnl_Text.Controls.Add(base_Text_Inner);
                }

                if (!base_Text_Inner.Controls.Exists(k => k == txt))
                {
                    base_Text_Inner.Controls.Add(txt);
                }

                if (!txt.Controls.Exists(k => k == lb_water))
                {
                    txt.Controls.Add(lb_water);
                }


                if (!pic_Icon.Controls.Exists(k => k == pic_Icon_splitters))
                {
                    pic_Icon.Controls.Add(pic_Icon_splitters);
                }


                // Focus() sets this flag; acting on it here gives the text box focus when Focus()
                // was called before the inner controls were attached.
                if (_isBeforeLoadFocus)
                {
                    txt.Focus();
                }

                // InitControl runs first because the host UserControl copies the list's size. The
                // list is then wrapped in that UserControl and shown through a Popup.
                if (_isShowAutoComplete)
                {
                    //显示弹出窗
                    InitControl();

                    this.uc = new UserControl();
                    uc.Size = _control.Size;
                    uc.Controls.Add(_control);
                    popup = new Popup(this.uc);
                    // The popup neither takes focus when opened nor closes itself, so typing stays
                    // in txt and closing is left to Close, AutoClose and the handlers below.
                    popup.FocusOnOpen = false;
                    popup.AutoClose = false;
                    popup.WndProcSended += (obj, ee) =>
                    {
                        if (ee.Msg.Msg == WM_WINDOWPOSCHANGED)
                        {
                            //父控件位置变化时关闭窗口
                            AutoClose();
                        }
                    };
                }
            }
            // Cleared after the first call whether or not the setup ran.
            isFirstLoad = false;
        }
        /// <summary>
        /// Set by Focus() and never cleared; it is read only during the first load.
        /// </summary>
        private bool _isBeforeLoadFocus;
        #endregion 构造/初始化相关

        /// <summary>
        /// popup and uc exist only when IsShowAutoComplete was true at the first load, and each use
        /// of popup checks it for null.
        /// </summary>
        Popup popup;
        UserControl uc;

        /// <summary>
        /// 按键按下后发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null)
            {
                KeyPress(sender, e);
            }
        }

        /// <summary>
        /// 释放键时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(Object sender, KeyEventArgs e)
        {
            if (KeyUp != null)
            {
                KeyUp(sender, e);
            }
        }

        /// <summary>
        /// 按下键时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyDown(Object sender, KeyEventArgs e)
        {
            // Esc or Enter closes the popup before KeyDown is raised, so subscribers see it
            // already closed.
            if (_isShowAutoComplete && (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return))
            {
                Close();
            }
            if (KeyDown != null)
            {
                KeyDown(sender, e);
            }

        }

        /// <summary>
        /// 文本改变时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(Object sender, EventArgs e)
        {
            // Order: the watermark and the clear button come first, then the popup search on the
            // trimmed text (e.g. "  ab " searches "ab"). The popup is shown when the list does not
            // report IsShowEmptyData and closed when it does, and TextChanged is raised last.
            SetWater();
            SetPicClearVisible();
            if (_isShowAutoComplete)
            {
                // No search happens unless a list, a DataMember and a popup all exist.
                if (_control != null && !string.IsNullOrEmpty(_dataMember) && popup != null)
                {
                    _control.Search(Text.Trim());
                    if (!_control.IsShowEmptyData)
                    {
                        popup.Show(this, false);
                    }
                    else
                    {
                        popup.Close();
                    }
                }
            }

            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }
        }

        /// <summary>
        /// 设置清空按钮什么时候显示
        /// </summary>
        private void SetPicClearVisible()
        {
            // Text re-reads txt.Text, so this follows the current content; hiding the button also
            // sets its width to 0.
            if (_isShowClear && Text != string.Empty)
            {
                pic_clear.Visible = true;
                pic_clear.Width = _clearButtonWith;
            }
            else
            {
                pic_clear.Visible = false;
                pic_clear.Width = 0;
            }
        }

        /// <summary>
        /// 输入框焦点改变时
        /// </summary>
        private void txt_FocusedChanged(Object sender, EventArgs e)
        {
            SetWater();
            // On losing focus the border returns to BorderColor, unless an error or read-only
            // state holds it. The selection is then cleared, the content is laid out again, and
            // the popup closes if the mouse is over neither the box nor the popup.
            if (!txt.Focused)//处理获取焦点时的问题
            {
                if (_isPass && !_isReadOnly)
                {
                    BackgroundRender.BorderColor = _borderColor;
                }
                txt.SelectionLength = 0;
                txt.LayoutContent();

                AutoClose();
            }

            if (FocusedChanged != null)
            {
                FocusedChanged(sender, e);
            }
        }

        /// <summary>
        /// 焦点改变时
        /// </summary>
        protected override void OnFocusedChanged(EventArgs e)
        {
            base.OnFocusedChanged(e);
            // Focus on the outer control is forwarded to txt and shown with the highlight border;
            // losing it restores BorderColor and tries AutoClose.
            if (base.Focused)
            {
                txt.Focus();
                if (_isPass && !_isReadOnly)
                {
                    BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                }
            }
            else
            {
                if (_isPass && !_isReadOnly)
                {
                    BackgroundRender.BorderColor = _borderColor;
                }

                AutoClose();
            }
        }

        /// <summary>
        /// 重写控件的Focus()方法
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public new bool Focus()
        {
            // Records the request for OnLoad, then focuses the outer control and the text box; the
            // return value is the text box's result.
            _isBeforeLoadFocus = true;
            base.Focus();
            return txt.Focus();
        }

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_MouseUp(Object sender, DuiMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_isShowAutoComplete)
                {
                    // A left click reopens a closed popup using the same search as typing.
                    // _control is non-null here because the popup is built only after InitControl.
                    // Unlike txt_TextChanged, this path does not check DataMember.
                    if (popup != null && !popup.IsOpen)
                    {
                        _control.Search(Text.Trim());
                        if (!_control.IsShowEmptyData)
                        {
                            popup.Show(this, false);
                        }
                    }

                }
            }
        }

        #region 水印相关

        /// <summary>
        /// 设置水印隐藏的时间点
        /// </summary>
        private void SetWater()
        {
            // The watermark is hidden when there is text or no WaterText; otherwise it is shown,
            // except that with FocusHideWaterText it is hidden while txt has focus. E.g. empty
            // text, WaterText set, FocusHideWaterText true and txt focused gives hidden.
            if (txt.Text != string.Empty || string.IsNullOrEmpty(_waterText))
            {
                lb_water.Visible = false;
            }
            else
            {
                if (_focusHideWaterText)
                {
                    if (txt.Focused == false)
                    {
                        lb_water.Visible = true;
                    }
                    else
                    {
                        lb_water.Visible = false;
                    }
                }
                else
                {
                    lb_water.Visible = true;
                }
            }
        }

        /// <summary>
        /// 设置水印字体的对齐方式
        /// </summary>
        private void SetWaterTextAlign()
        {
            // A multiline watermark sits top-left whatever TextAlign is; a single-line one uses
            // the middle row on TextAlign's side.
            if (Multiline == true)
            {
                lb_water.TextAlign = ContentAlignment.TopLeft;
            }
            else
            {
                switch (TextAlign)
                {
                    case HorizontalAlignment.Center:
                        lb_water.TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case HorizontalAlignment.Left:
                        lb_water.TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case HorizontalAlignment.Right:
                        lb_water.TextAlign = ContentAlignment.MiddleRight;
                        break;
                }
            }

        }


        #endregion

        /// <summary>
        /// 设置成信息错误的颜色，或没有错误时的颜色处理
        /// </summary>
        public void SetCheck(bool isPass)
        {
            // The result is stored even while read-only, so it governs the hover and focus
            // handling once editing is enabled again; only the border repaint is skipped while
            // read-only.
            _isPass = isPass;
            if (!_isReadOnly)
            {
                if (!isPass)
                {
                    BackgroundRender.BorderColor = Color.FromArgb(248, 75, 52);
                }
                else
                {

                    BackgroundRender.BorderColor = _borderColor;
                }
            }
        }

        #region 清空按钮相关

        /// <summary>
        /// 清空按钮图片被移入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_clear_MouseEnter(object sender, MouseEventArgs e)
        {
            pic_clear.Image = _clearButtonHover;
        }

        /// <summary>
        /// 清空按钮图片被移出时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_clear_MouseLeave(object sender, EventArgs e)
        {
            pic_clear.Image = _clearButtonNor;
        }


        /// <summary>
        /// 当点击清空按钮时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_clear_MouseClick(object sender, DuiMouseEventArgs e)
        {
            txt.Text = string.Empty;
        } 
        #endregion

        #region 改变边框颜色的鼠标的处理
        private void txt_MouseEnter(object sender, MouseEventArgs e)
        {
            if (_isPass && !_isReadOnly)
            {
                BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }
        }

        private void txt_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the text box keeps the highlight while it still has focus;
            // txt_FocusedChanged restores the border when focus goes.
            if (txt.Focused == false)//处理获取焦点时的问题
            {
                if (_isPass && !_isReadOnly)
                {
                    BackgroundRender.BorderColor = _borderColor;
                }
            }
        }

        private void pnl_Text_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same highlight rule as txt_MouseEnter, for the panel around the text box.
            if (_isPass && !_isReadOnly)
            {
                BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }
        }

        private void pnl_Text_MouseLeave(object sender, EventArgs e)
        {
            if (txt.Focused == false)//处理获取焦点时的问题
            {
                if (_isPass && !_isReadOnly)
                {
                    BackgroundRender.BorderColor = _borderColor;
                }
            }
        }

        private void pic_Icon_MouseEnter(object sender, MouseEventArgs e)
        {
            // Read-only turns off both the hover icon and the border highlight. The icon is
            // swapped only when IconHover is set, and MouseLeave restores Icon under the same
            // condition.
            if (!_isReadOnly)
            {
                if (_iconHover != null)
                {
                    pic_Icon.Image = _iconHover;
                }
                if (_isPass)
                {
                    BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
                }
            }
        }

        private void pic_Icon_MouseLeave(object sender, EventArgs e)
        {
            if (!_isReadOnly)
            {
                if (_iconHover != null)
                {
                    pic_Icon.Image = _icon;
                }
                // Unlike the text-box leave handler, this restores BorderColor even when txt has
                // focus.
                if (_isPass)
                {
                    BackgroundRender.BorderColor = _borderColor;
                }
            }
        }
        private void pic_Icon_Click(object sender, DuiMouseEventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
            }
        }
        #endregion

        #region 禁用问题
        protected override void OnEnabledChanged(EventArgs e)
        {
            // The disabled state greys the text and the background without touching _foreColor or
            // _backColor, so enabling again restores the assigned colors. Both branches set the
            // same fixed border value rather than BorderColor.
            if (Enabled)
            {
                txt.ForeColor = _foreColor;
                base.BackColor = _backColor;
                BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
            else
            {
                txt.ForeColor = Color.FromArgb(187, 187, 187);
                base.BackColor = Color.FromArgb(244, 244, 244);
                BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);

            }

            base.OnEnabledChanged(e);
        }
        #endregion

        private void InitControl()
        {
            // Creates the list only if none exists, subscribes its events, copies DataMember,
            // sizes it and sets Template before DataBind, so the bind sees every setting. Called
            // once, from the first OnLoad.
            if (_control == null)
            {
                _control = new SmDuiDropDownListInner();
            }

            _control.DropDownListSelectChange += ContrlDropDownListSelectChange;
            _control.SizeChanged += ContrlSizeChanged;

            _control.DataMember = _dataMember;
            if (_isAutoWidth)
            {
                _control.MaximumSize = new Size(Width, _maxHeight);
                _control.Width = Width;
            }
            else
            {
                _control.MaximumSize = new Size(_control.Width, _maxHeight);
            }
            _control.IsAutoHeight = _isAutoHeight;
            // This second sizing pass comes after the IsAutoWidth one and replaces it: with
            // IsAutoWidth false and IsAutoHeight true, a 200-wide control ends with a list of
            // MaximumSize (200, 400) and Width 200.
            if (_isAutoHeight)
            {
                _control.MaximumSize = new Size(Width, _maxHeight);
                _control.Width = Width;//高度根据绑定后自动调整
            }
            else
            {
                _control.MaximumSize = new Size(_control.Width, _maxHeight);
            }
            _control.Template = _template;
            _control.DataBind(_dataSource);
        }

        /// <summary>
        /// 选择的项发生改变时将其值赋给文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContrlDropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Only a real selection copies SelectText into Text; the popup closes either way.
            if (e.IsSelect == true)
            {
                Text = e.SelectText;
            }
            Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            // Closes without conditions and is used for Esc/Enter and for a selection; AutoClose
            // below checks the mouse first.
            if (popup != null)
            {
                popup.Close();
            }
        }

        /// <summary>
        /// Called on focus loss and when the popup's window position changes.
        /// </summary>
        public void AutoClose()
        {
            //鼠标不在窗口里才关闭。控件有时会得不到焦点
            if (_isShowAutoComplete && popup != null && popup.IsOpen && !txt.IsMouseEnter && !popup.IsMouseEnter)
            {
                popup.Close();
            }
        }
         /// <summary>
        /// 自动完成项大小变化时响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContrlSizeChanged(object sender, EventArgs e)
        {
            // Keeps the popup the same size as the list whenever the list resizes itself, and
            // re-anchors it to this control.
            if (popup != null)
            {
                popup.Size = _control.Size;
                popup.ReSetLocation(this, false);
            }
        }
        #region 自动释放资源

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The popup, its host UserControl and the list are not in components, so they are
            // released here when disposing (not from the finalizer, as they may be finalized already) and the fields cleared so a repeat call does
            // nothing.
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
            if (disposing && _control != null)
            {
                _control.Dispose();
                _control = null;
            }
            // Base disposal runs last, after the popup objects this control owns are released.
            base.Dispose(disposing);
        }

       
        #endregion

        #region 组件设计器生成的代码

        private IContainer components;
        /// <summary>
        /// txt is the inner editor whose events drive this control, and lb_water overlays it.
        /// pic_Icon and pic_clear are the icon and clear boxes. pnl_Text and base_Text_Inner wrap
        /// the text area, the latter carrying the TextPadding margin, and pic_Icon_splitters is the
        /// line beside the icon.
        /// </summary>
        private SmDuiTextBox txt;
        private DuiLabel lb_water;
        private DuiPictureBox pic_Icon;
        private DuiBaseControl pnl_Text;
        private DuiBaseControl base_Text_Inner;
        private DuiPictureBox pic_clear;
        private DuiBaseControl pic_Icon_splitters;

        /// <summary>
        /// Creates the children in a 200×32 layout with a 16-wide icon docked left, and wires every
        /// child event handler used above. Only pic_Icon and pnl_Text are added to this control
        /// here; the deeper nesting is done in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_water = new DuiLabel();
            this.pic_Icon = new DuiPictureBox();
            this.pic_Icon_splitters = new DuiBaseControl();
            this.pnl_Text = new DuiBaseControl();
            this.pic_clear = new DuiPictureBox();
            this.base_Text_Inner = new DuiBaseControl();
            this.txt = new SmDuiTextBox();
            this.SuspendLayout();
            // 
            // lb_water
            // 
            this.lb_water.AutoEllipsis = true;
            this.lb_water.DesignModeCanMove = false;
            this.lb_water.DesignModeCanResize = false;
            this.lb_water.DesignModeCanSelect = false;
            this.lb_water.Dock = DockStyle.Fill;
            this.lb_water.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_water.Location = new Point(0, 0);
            this.lb_water.Name = "lb_water";
            this.lb_water.Size = new Size(151, 32);
            this.lb_water.Text = "Watermark";
            this.lb_water.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_water.Virtualization = true;
            // 
            // pic_Icon
            // 
            this.pic_Icon.AutoSize = false;
            this.pic_Icon.DesignModeCanMove = false;
            this.pic_Icon.DesignModeCanResize = false;
            this.pic_Icon.DesignModeCanSelect = false;
            this.pic_Icon.Dock = DockStyle.Left;
            this.pic_Icon.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_Icon.Images = null;
            this.pic_Icon.Location = new Point(0, 0);
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.Size = new Size(16, 32);
            this.pic_Icon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pic_Icon.MouseEnter += new EventHandler<MouseEventArgs>(this.pic_Icon_MouseEnter);
            this.pic_Icon.MouseLeave += new EventHandler(this.pic_Icon_MouseLeave);
            this.pic_Icon.MouseClick += new EventHandler<DuiMouseEventArgs>(this.pic_Icon_Click);
            // 
            // pic_Icon_splitters
            // 
            this.pic_Icon_splitters.AutoSize = false;
            this.pic_Icon_splitters.DesignModeCanMove = false;
            this.pic_Icon_splitters.DesignModeCanResize = false;
            this.pic_Icon_splitters.Dock = DockStyle.Right;
            this.pic_Icon_splitters.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_Icon_splitters.Location = new Point(15, 0);
            this.pic_Icon_splitters.Name = "pic_Icon_splitters";
            this.pic_Icon_splitters.ShowBorder = false;
            this.pic_Icon_splitters.Size = new Size(1, 32);
            this.pic_Icon_splitters.Virtualization = true;
            this.pic_Icon_splitters.Visible = false;
            // 
            // pnl_Text
            // 
            this.pnl_Text.AutoSize = false;
            this.pnl_Text.DesignModeCanMove = false;
            this.pnl_Text.DesignModeCanResize = false;
            this.pnl_Text.DesignModeCanSelect = false;
            this.pnl_Text.Dock = DockStyle.Fill;
            this.pnl_Text.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pnl_Text.Location = new Point(16, 0);
            this.pnl_Text.Name = "pnl_Text";
            this.pnl_Text.Size = new Size(184, 32);
            this.pnl_Text.MouseEnter += new EventHandler<MouseEventArgs>(this.pnl_Text_MouseEnter);
            this.pnl_Text.MouseLeave += new EventHandler(this.pnl_Text_MouseLeave);
            // 
            // pic_clear
            // 
            this.pic_clear.AutoSize = false;
            this.pic_clear.DesignModeCanMove = false;
            this.pic_clear.DesignModeCanResize = false;
            this.pic_clear.Dock = DockStyle.Right;
            this.pic_clear.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_clear.Images = null;
            this.pic_clear.Location = new Point(152, 0);
            this.pic_clear.Name = "pic_clear";
            this.pic_clear.Size = new Size(32, 32);
            this.pic_clear.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pic_clear.Visible = false;
            this.pic_clear.MouseEnter += new EventHandler<MouseEventArgs>(this.pic_clear_MouseEnter);
            this.pic_clear.MouseLeave += new EventHandler(this.pic_clear_MouseLeave);
            this.pic_clear.MouseClick += new EventHandler<DuiMouseEventArgs>(this.pic_clear_MouseClick);
            // 
            // base_Text_Inner
            // 
            this.base_Text_Inner.AutoSize = false;
            this.base_Text_Inner.DesignModeCanMove = false;
            this.base_Text_Inner.DesignModeCanResize = false;
            this.base_Text_Inner.Dock = DockStyle.Fill;
            this.base_Text_Inner.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.base_Text_Inner.Location = new Point(0, 0);
            this.base_Text_Inner.Name = "base_Text_Inner";
            this.base_Text_Inner.Size = new Size(152, 32);
            // 
            // txt
            // 
            this.txt.AllowPasteImage = false;
            this.txt.AutoSize = false;
            this.txt.BackColor = Color.Transparent;
            this.txt.Controls.Add(this.txt.InnerScrollBar);
            this.txt.Cursor = Cursors.IBeam;
            this.txt.DesignModeCanMove = false;
            this.txt.DesignModeCanResize = false;
            this.txt.DesignModeCanSelect = false;
            this.txt.Dock = DockStyle.Fill;
            this.txt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.txt.IsShowWordsCount = false;
            this.txt.Location = new Point(0, 0);
            this.txt.Margin = new Padding(0, 0, 1, 0);
            this.txt.Name = "txt";
            this.txt.Size = new Size(151, 32);
            this.txt.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txt.MouseEnter += new EventHandler<MouseEventArgs>(this.txt_MouseEnter);
            this.txt.MouseLeave += new EventHandler(this.txt_MouseLeave);
            this.txt.MouseUp += new EventHandler<DuiMouseEventArgs>(this.txt_MouseUp);
            this.txt.FocusedChanged += new EventHandler(this.txt_FocusedChanged);
            this.txt.KeyDown += new EventHandler<KeyEventArgs>(this.txt_KeyDown);
            this.txt.KeyPress += new EventHandler<KeyPressEventArgs>(this.txt_KeyPress);
            this.txt.KeyUp += new EventHandler<KeyEventArgs>(this.txt_KeyUp);
            // 
            // SmDuiTextBoxIcon
            // 
            this.Controls.Add(this.pic_Icon);
            this.Controls.Add(this.pnl_Text);
            this.Size = new Size(200, 32);
            this.ResumeLayout();
        }

        #endregion
    }
}
