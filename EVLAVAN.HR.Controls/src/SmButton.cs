/*
 * Implements a skinned button on top of DSkinButton that draws its own icon and text and changes
 * colors, icons and border for each mouse state. Public properties shadow several base properties
 * with new. Each keeps the caller's normal value in a private field and forwards it to the base
 * class, so hover, pressed or disabled values can later be swapped into the base and the normal
 * ones restored. The mouse, focus and enabled handlers update the shared MAction state and the
 * base border settings, then invalidate. OnLayeredPaint reads MAction to pick the text color and
 * icon and lays them out. SetStyle applies one of seven preset looks by assigning the same public
 * properties.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.Common;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls
{
    public partial class SmButton : DSkinButton
    {
        /// <summary>
        /// Normal-state border color as last set by the caller. Hover and disabled handling
        /// overwrite base.ButtonBorderColor, and this copy is what they restore from.
        /// </summary>
        private Color _buttonBorderColor = Color.Empty; //按钮的描边颜色
        /// <summary>
        /// Empty means no disabled override, so OnEnabledChanged keeps _buttonBorderColor.
        /// </summary>
        private Color _buttonBorderColorDis = Color.Empty; //按钮禁用时的描边颜色
        /// <summary>
        /// Empty means disabled text falls back to ForeColor in OnLayeredPaint.
        /// </summary>
        private Color _foreColorDis = Color.Empty;           //禁用时的字体颜色
        private Color _baseColor = Color.Empty;            //底色 
        /// <summary>
        /// Empty falls back to _baseColor when the control is disabled.
        /// </summary>
        private Color _baseColorDis = Color.Empty;         //控件禁用时的底色
        private Image _icon;                          //icon按钮的图标
        /// <summary>
        /// Null falls back to _icon when disabled. A null hover or pressed icon likewise keeps
        /// _icon.
        /// </summary>
        private Image _disIcon = null;                //禁用按钮时的图标
        private Image _hoverIcon = null;              //鼠标移入控件的图标
        private Image _pressedIcon = null;            //鼠标点击控件的图标
        private int _iconToTextPadding = 0;           //图标到文字的距离
        private int _iconPadding = 0;                 //图标到控件边上的距离
        private bool _isShowText = true;              //是否显示文本
        /// <summary>
        /// Empty keeps ForeColor on hover. A set color is drawn with its alpha forced to 254, and
        /// the pressed color below is handled the same way.
        /// </summary>
        private Color _hoverTextColor = Color.Empty;         //鼠标移入时文本的颜色
        private Color _pressedTextColor = Color.Empty;       //鼠标点击时文本的颜色
        private bool _hoverIsShowButtonBorder = false;          //鼠标移入时是否显示边框
        private bool _showButtonBorder = false;          //是否显示边框

        /// <summary>
        /// False places the icon at the right edge and the text to its left.
        /// </summary>
        private bool _isIconLeftToRight = true;            //图标是否从左到右排列
        /// <summary>
        /// Values other than 0, 1 and 2 are laid out like 1.
        /// </summary>
        private int _iconLocationType = 1;                //图标显示的位置的类型:0顶部居中;1垂直居中;2底部
        /// <summary>
        /// Used only by layout type 0, where twice this value also becomes the top edge of the text
        /// rectangle.
        /// </summary>
        private int _iconTopPadding = 5;                   //图标离顶部控件的距离
        /// <summary>
        /// Empty leaves the base border color untouched on hover and press, and the leave handlers
        /// then don't restore it either.
        /// </summary>
        private Color _hoverShowButtonBorderColor = Color.Empty;    //鼠标悬浮时边框的颜色
        /// <summary>
        /// Starts at Style1, so assigning Style1 to a fresh control is no change and no preset is
        /// applied.
        /// </summary>
        private ButtonStyle _buttonStyle = ButtonStyle.Style1;                   //快捷样式

        /// <summary>
        /// Normal-state pen, restored to the base on leave. Hover and press put _buttonBorderPenHov
        /// in its place.
        /// </summary>
        private DSkinPen _buttonBorderPen;               //边框笔刷
        private DSkinPen _buttonBorderPenHov;
        /// <summary>
        /// Only a change to true builds a pen; see IsAutoCreatButtonBorderPenNor.
        /// </summary>
        private bool _isAutoCreatButtonBorderPenNor;
        /// <summary>
        /// Null falls back to _normalImage when disabled.
        /// </summary>
        private Image _disImage = null;               //禁用时的图片
        private Image _normalImage = null;               //正常状态下的图片

        /// <summary>
        /// Current visual state read by OnLayeredPaint: Leave, Over, Click or Disable. Only the
        /// mouse, focus and enabled handlers write it.
        /// </summary>
        private MouseAction MAction = MouseAction.Leave;           //当前鼠标状态
        /// <summary>
        /// Border visibility for the normal state, copied from ShowButtonBorder. Hover and press
        /// overwrite base.ShowButtonBorder with the hover setting, and leaving must put this value
        /// back.
        /// </summary>
        private bool IsShowButtonBorderTemp = false;            //当前是否显示边框
        #region 属性

        /// <summary>
        /// The getter returns the normal color even while hover has put a different color into the
        /// base. The setter forwards only on a real change and doesn't request a repaint.
        /// </summary>
        [Category("按钮图标")]
        [Description("按钮边框颜色")]
        public new Color ButtonBorderColor
        {
            get { return _buttonBorderColor; }
            set
            {
                if (_buttonBorderColor != value)
                {
                    _buttonBorderColor = value;
                    base.ButtonBorderColor = _buttonBorderColor;
                }
               
            }
        }

        /// <summary>
        /// Stored only. It reaches the base the next time the control becomes disabled, so setting
        /// it while already disabled shows nothing until Enabled changes again.
        /// </summary>
        [Category("按钮图标")]
        [Description("按钮禁用时的边框颜色")]
        public Color ButtonBorderColorDis
        {
            get { return _buttonBorderColorDis; }
            set
            {
                if (_buttonBorderColorDis != value)
                {
                    _buttonBorderColorDis = value;
                }

            }
        }



        /// <summary>
        /// Read on each paint in the Disable state; no repaint is requested here.
        /// </summary>
        [Category("按钮图标")]
        [Description("禁用时的字体颜色")]
        public Color ForeColorDis
        {
            get { return _foreColorDis; }
            set { _foreColorDis = value; }
        }

        /// <summary>
        /// Same pattern as ButtonBorderColor: keeps the normal color so OnEnabledChanged can
        /// restore it after a disabled color was shown.
        /// </summary>
        [Category("按钮图标")]
        [Description("底色")]
        public new Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                if (_baseColor != value)
                {
                    _baseColor = value;
                    base.BaseColor = _baseColor;
                }
            }
        }

        /// <summary>
        /// Applied only in OnEnabledChanged when the control turns disabled; Empty keeps BaseColor.
        /// </summary>
        [Category("按钮图标")]
        [Description("控件禁用时的底色")]
        public Color BaseColorDis
        {
            get { return _baseColorDis; }
            set
            {
                if (_baseColorDis != value)
                {
                    _baseColorDis = value;
                }

            }
        }

        /// <summary>
        /// Default icon, and the fallback for each state icon left null. Setting it doesn't
        /// invalidate, so the change shows on the next repaint.
        /// </summary>
        [Category("按钮图标")]
        [Description("按钮图标")]
        public Image Icon
        {
            get { return _icon; }
            set
            {
                if (_icon != value)
                {
                    _icon = value;

                }
            }
        }

        /// <summary>
        /// Chosen in OnLayeredPaint only while MAction is Disable.
        /// </summary>
        [Category("按钮图标")]
        [Description("禁用按钮时的图标")]
        public Image DisIcon
        {
            get { return _disIcon; }
            set
            {
                if (_disIcon != value)
                {
                    _disIcon = value;
                }
            }
        }

        /// <summary>
        /// Chosen in OnLayeredPaint only while MAction is Over.
        /// </summary>
        [Category("按钮图标")]
        [Description("鼠标移入按钮时的图标")]
        public Image HoverIcon
        {
            get { return _hoverIcon; }
            set
            {
                if (_hoverIcon != value)
                {
                    _hoverIcon = value;
                }
            }
        }

        /// <summary>
        /// Chosen in OnLayeredPaint only while MAction is Click.
        /// </summary>
        [Category("按钮图标")]
        [Description("鼠标点击按钮时的图标")]
        public Image PressedIcon
        {
            get { return _pressedIcon; }
            set
            {
                if (_pressedIcon != value)
                {
                    _pressedIcon = value;
                }
            }
        }


        /// <summary>
        /// Gap between icon and text in left-to-right layout. In right-to-left layout it becomes
        /// the left edge of the text rectangle instead.
        /// </summary>
        [Category("按钮图标")]
        [Description("图标到文字的距离")]
        public int IconToTextPadding
        {
            get { return _iconToTextPadding; }
            set
            {
                this._iconToTextPadding = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Distance from the left edge in left-to-right layout, or from the right edge otherwise.
        /// It is added after the horizontal centering of layout types 0 and 2.
        /// </summary>
        [Category("按钮图标")]
        [Description("图标到控件边上的距离")]
        public int IconPadding
        {
            get { return _iconPadding; }
            set
            {
                this._iconPadding = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// When false only the icon is drawn; with no icon as well, OnLayeredPaint draws nothing.
        /// </summary>
        [Category("按钮图标")]
        [Description("是否显示文本")]
        public bool IsShowText
        {
            get { return _isShowText; }
            set
            {
                this._isShowText = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Used only in the Over state and takes effect on the next paint.
        /// </summary>
        [Category("按钮图标")]
        [Description("鼠标移入时文本的颜色")]
        public Color HoverTextColor
        {
            get { return _hoverTextColor; }
            set { _hoverTextColor = value; }
        }

        [Category("按钮图标")]
        [Description("鼠标点击时文本的颜色")]
        public Color PressedTextColor
        {
            get { return _pressedTextColor; }
            set { _pressedTextColor = value; }
        }

        /// <summary>
        /// Copied into base.ShowButtonBorder on mouse enter and mouse down, independent of
        /// ShowButtonBorder.
        /// </summary>
        [Category("按钮图标")]
        [Description("鼠标移入时是否显示边框")]
        public bool HoverIsShowButtonBorder
        {
            get { return _hoverIsShowButtonBorder; }
            set { _hoverIsShowButtonBorder = value; }
        }

        /// <summary>
        /// Sets the normal border visibility in three places: the field, the copy the leave
        /// handlers restore, and the base. It then repaints.
        /// </summary>
        [Category("按钮图标")]
        [Description("是否显示边框")]
        public new bool ShowButtonBorder
        {
            get { return _showButtonBorder; }
            set
            {
                _showButtonBorder = value;
                IsShowButtonBorderTemp = _showButtonBorder;
                base.ShowButtonBorder = _showButtonBorder;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Read on each paint; no repaint is requested here.
        /// </summary>
        [Category("按钮图标")]
        [Description("图标是否从左到右排列")]
        public bool IsIconLeftToRight
        {
            get { return _isIconLeftToRight; }
            set { _isIconLeftToRight = value; }
        }

        /// <summary>
        /// See _iconLocationType; no repaint is requested here.
        /// </summary>
        [Category("按钮图标")]
        [Description("图标显示的位置的类型:0顶部居中;1垂直居中;2底部")]
        public int IconLocationType
        {
            get { return _iconLocationType; }
            set
            {
                _iconLocationType = value;
            }
        }
        [Category("按钮图标")]
        [Description("图标离顶部控件的距离")]
        public int IconTopPadding
        {
            get { return _iconTopPadding; }
            set
            {
                _iconTopPadding = value;
            }
        }

        /// <summary>
        /// Empty means hover and press keep whatever border color the base already has.
        /// </summary>
        [Category("按钮图标")]
        [Description("按钮悬浮边框的颜色")]
        public Color HoverShowButtonBorderColor
        {
            get { return _hoverShowButtonBorderColor; }
            set { _hoverShowButtonBorderColor = value; }
        }

        /// <summary>
        /// Applies a preset only when the value changes, and the preset overwrites many appearance
        /// properties at once, including ones set earlier by hand.
        /// </summary>
        [Category("按钮图标")]
        [Description("快捷样式")]
        public ButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                if (_buttonStyle != value)
                {
                    _buttonStyle = value;
                    SetStyle(_buttonStyle);
                }
            }
        }

        /// <summary>
        /// Normal-state pen, forwarded to the base and restored from this field on leave.
        /// </summary>
        [Category("自定义笔刷")]
        [Description("按钮边框笔刷nor")]
        public new DSkinPen ButtonBorderPen
        {
            get { return _buttonBorderPen; }
            set
            {
                if (_buttonBorderPen != value)
                {
                    _buttonBorderPen = value;
                    base.ButtonBorderPen = _buttonBorderPen;
                }
            }
        }

        /// <summary>
        /// Put into the base on mouse enter and mouse down. A null here puts null into the base for
        /// the duration of hover or press.
        /// </summary>
        [Category("自定义笔刷")]
        [Description("按钮边框笔刷hov")]
        public DSkinPen ButtonBorderPenHov
        {
            get { return _buttonBorderPenHov; }
            set
            {
                if (_buttonBorderPenHov != value)
                {
                    _buttonBorderPenHov = value;
                }
            }
        }

        /// <summary>
        /// Switching to true creates a dashed pen and assigns it through ButtonBorderPen, so it
        /// also reaches the base. Switching to false keeps whatever pen is set.
        /// </summary>
        [Category("自定义笔刷")]
        [Description("是否自动创建按钮边框笔刷nor")]
        public bool IsAutoCreatButtonBorderPenNor
        {
            get { return _isAutoCreatButtonBorderPenNor; }
            set
            {
                if (_isAutoCreatButtonBorderPenNor != value)
                {
                    _isAutoCreatButtonBorderPenNor = value;
                    if (_isAutoCreatButtonBorderPenNor)
                    {
                        // Same blue, 76, 137, 251, as the base color of Style1 and Style2.
                        ButtonBorderPen = CreatePen(Color.FromArgb(76, 137, 251));
                    }
                }
            }
        }

        /// <summary>
        /// Shadows the base DisImage and never forwards it. OnEnabledChanged puts it into
        /// base.NormalImage while disabled, falling back to _normalImage when it is null.
        /// </summary>
        [Category("DSkin")]
        [Description("禁用时的图片")]
        public new Image DisImage
        {
            get { return _disImage; }
            set
            {
                if (_disImage != value)
                {
                    _disImage = value;
                }
            }
        }

        /// <summary>
        /// Kept here so OnEnabledChanged can restore it to the base after a disabled image was
        /// shown.
        /// </summary>
        [Category("DSkin")]
        [Description("正常状态下的按钮图像")]
        public new Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                if (_normalImage != value)
                {
                    _normalImage = value;
                    base.NormalImage = _normalImage;
                }
            }
        }

        #endregion

        /// <summary>
        /// Repeats the field initializers. No preset is applied, so the base class's own appearance
        /// stays until ButtonStyle is changed.
        /// </summary>
        public SmButton()
        {
            _isShowText = true;
            _isIconLeftToRight = true;
            _iconLocationType = 1;
            _iconTopPadding = 5;
        }


        #region 绘制文字和图标

        /// <summary>
        /// Adds nothing to the base behavior.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// Draws the icon and text for the current MAction state. Example with type 1, left to
        /// right, a 100x30 control, a 16x16 icon, IconPadding 5 and IconToTextPadding 5: the icon
        /// goes at (5, 7) and the text in the rectangle x 26, y 0, width 74, height 30, left
        /// aligned and vertically centered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            StringFormat stringFormat = new StringFormat();
            // A fully opaque ForeColor is rewritten to alpha 254. This changes the ForeColor
            // property itself, so it persists after this paint; the hover and pressed colors get
            // the same alpha below.
            if (this.ForeColor.A == 255)
            {
                this.ForeColor = Color.FromArgb(254, this.ForeColor);
            }
            // Defaults before the state switch, which reassigns both in every case.
            Color textColor = this.ForeColor;
            Image image = _icon;
            
            // AutoEllipsis selects ellipsis trimming for all three DrawString calls below.
            if (this.AutoEllipsis)
            {
                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
            }
            else
            {
                stringFormat.Trimming = StringTrimming.None;
            }

            switch (MAction)
            {
                case MouseAction.Leave:
                    textColor = this.ForeColor;
                    image = _icon;
                    break;
                case MouseAction.Disable:
                    // Disabled state falls back to ForeColor and _icon when no disabled overrides
                    // are set.
                    textColor = _foreColorDis.IsEmpty ? this.ForeColor : _foreColorDis;
                    image = _disIcon == null ? _icon : _disIcon;
                    break;
                case MouseAction.Over:
                    // Both branches pick the same icon. image still holds _icon at this point, so
                    // a null _hoverIcon shows the default icon.
                    if (!_hoverTextColor.IsEmpty)
                    {
                        textColor = Color.FromArgb(254, _hoverTextColor);
                        image = _hoverIcon == null ? image : _hoverIcon;
                    }
                    else
                    {
                        textColor = this.ForeColor;
                        image = _hoverIcon == null ? image : _hoverIcon;
                    }
                    break;
                case MouseAction.Click:
                    // Same scheme as Over, using the pressed color and icon.
                    if (!_pressedTextColor.IsEmpty)
                    {
                        textColor = Color.FromArgb(254, _pressedTextColor);
                        image = _pressedIcon == null ? image : _pressedIcon;
                    }
                    else
                    {
                        textColor = this.ForeColor;
                        image = _pressedIcon == null ? image : _pressedIcon;
                    }
                    break;
                default:
                    textColor = this.ForeColor;
                    image = _icon;
                    break;
            }

            // Horizontal icon offset. It stays 0 for type 1 and unknown types, so only IconPadding
            // moves the icon.
            int imgX = 0;

            if (image != null)
            {
                int imgY = 0;
                try
                {
                    // Type 0 centers the icon horizontally at IconTopPadding, type 1 centers it
                    // vertically, and type 2 centers it horizontally flush with the bottom edge.
                    // For a 100x30 control and a 16x16 icon, before IconPadding: type 0 gives (42,
                    // 5), type 1 gives (0, 7), type 2 gives (42, 14).
                    switch (_iconLocationType)
                    {
                        case 0:
                            imgX = ((Width - image.Width) / 2);
                            imgY = IconTopPadding;
                            break;
                        case 1:
                            imgY = ((Height - image.Height) / 2);
                            break;
                        case 2:
                            imgX = (Width - image.Width) / 2;
                            imgY = Height - image.Height;
                            break;
                        // Unknown types fall back to vertical centering.
                        default:
                            imgY = ((Height - image.Height) / 2);
                            break;
                    }
                }
                catch { }
                // Left to right: the icon comes first, and the text goes to its right, or below it
                // for type 0.
                if (_isIconLeftToRight)
                {
                    imgX += _iconPadding;
                    e.Graphics.DrawImage(image, imgX, imgY);

                    // Type 0 gives the text the full width starting at y = 2 × IconTopPadding,
                    // with centered alignment. The rectangle keeps the full control height, so
                    // with IconTopPadding 5 it spans y 10 to Height + 10.
                    if (_iconLocationType == 0)
                    {
                        imgX = 0;
                        imgY = IconTopPadding * 2;
                    }
                    else
                    {
                        // Other types start the text after the icon: 5 + 5 + 16 = 26 in the method
                        // example. It keeps the full height, so vertical centering matches the
                        // control.
                        imgX += (_iconToTextPadding + image.Width);
                        imgY = 0;
                    }

                    if (_isShowText)
                    {
                        // Near alignment keeps the text next to the icon; centered alignment is
                        // used only for type 0.
                        stringFormat.Alignment = _iconLocationType == 0 ? StringAlignment.Center : StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.FormatFlags = StringFormatFlags.NoWrap;

                        using (SolidBrush b = new SolidBrush(textColor.ToColor()))
                        {
                            // The width Width - imgX ends the rectangle at the control's right
                            // edge. NoWrap keeps the text on one line, and the trimming chosen
                            // above decides how overflow ends.
                            e.Graphics.DrawString(this.Text, this.Font, b, (RectangleF)new Rectangle(imgX, imgY, Width - imgX, Height), stringFormat);
                        }
                    }
                }
                else
                {
                    // Right to left: the horizontal value from the layout switch is replaced and
                    // only imgY is kept, so types 0 and 2 are not centered here. With width 100,
                    // padding 5 and a 16-pixel icon, x = 79.
                    imgX = this.Width;
                    imgX = imgX - _iconPadding - image.Width;
                    e.Graphics.DrawImage(image, imgX, imgY);
                    if (_isShowText)
                    {
                        stringFormat.Alignment = _iconLocationType == 0 ? StringAlignment.Center : StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.FormatFlags = StringFormatFlags.NoWrap;

                        using (SolidBrush b = new SolidBrush(textColor.ToColor()))
                        {
                            // The text rectangle starts at IconToTextPadding with width imgX. With
                            // the numbers above it runs from x 5 to x 84 at full height.
                            e.Graphics.DrawString(this.Text, this.Font, b, (RectangleF)new Rectangle(_iconToTextPadding, 0, imgX, Height), stringFormat);
                        }
                    }
                }
            }//显示文字
            else if (_isShowText)
            {
                // No icon: the text is centered inside the control's Padding, which with Padding 0
                // is the whole client area.
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.FormatFlags = StringFormatFlags.NoWrap;

                using (SolidBrush b = new SolidBrush(textColor.ToColor()))
                {
                    e.Graphics.DrawString(this.Text, this.Font, b, (RectangleF)new Rectangle(this.Padding.Left, this.Padding.Top, Width - this.Padding.Horizontal, Height - this.Padding.Vertical), stringFormat);
                }
            }
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        /// Returns to the normal look: state Leave, the saved border visibility, the normal pen,
        /// and the normal border color. Nothing changes while disabled, so the disabled colors stay
        /// in place.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (MAction != MouseAction.Leave && MAction != MouseAction.Disable)
            {
                MAction = MouseAction.Leave;
                base.ShowButtonBorder = IsShowButtonBorderTemp;
                // The base color was overwritten on enter only when a hover color was set, so it
                // is restored only under the same condition.
                if (!_hoverShowButtonBorderColor.IsEmpty)
                {
                    base.ButtonBorderColor = _buttonBorderColor;
                }
                base.ButtonBorderPen = _buttonBorderPen;
                this.Invalidate(false);
            }
            // Base handling runs in every case, including when the state was already Leave.
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Switches to the hover look. It checks only for Over, so entering after Click also resets
        /// the state to Over.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (MAction != MouseAction.Over)
            {
                MAction = MouseAction.Over;
                // Hover visibility comes from HoverIsShowButtonBorder whatever ShowButtonBorder
                // says; IsShowButtonBorderTemp keeps the normal value for the way back.
                base.ShowButtonBorder = _hoverIsShowButtonBorder;
                if (!_hoverShowButtonBorderColor.IsEmpty)
                {
                    base.ButtonBorderColor = _hoverShowButtonBorderColor;
                }
                base.ButtonBorderPen = _buttonBorderPenHov;
                this.Invalidate(false);
            }
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// Press uses the same border settings as hover; only MAction differs, which changes the
        /// text color and icon in OnLayeredPaint. Nothing here moves Click back to Over on release,
        /// so the pressed look lasts until mouse leave or focus loss.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (MAction != MouseAction.Click)
            {
                MAction = MouseAction.Click;
                base.ShowButtonBorder = _hoverIsShowButtonBorder;
                if (!_hoverShowButtonBorderColor.IsEmpty)
                {
                    base.ButtonBorderColor = _hoverShowButtonBorderColor;
                }
                base.ButtonBorderPen = _buttonBorderPenHov;
                this.Invalidate(false);
            }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Focus leaving the control resets the look the same way OnMouseLeave does, even while the
        /// pointer is still over it.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (MAction != MouseAction.Leave && MAction != MouseAction.Disable)
            {
                MAction = MouseAction.Leave;
                base.ShowButtonBorder = IsShowButtonBorderTemp;
                if (!_hoverShowButtonBorderColor.IsEmpty)
                {
                    base.ButtonBorderColor = _buttonBorderColor;
                }
                base.ButtonBorderPen  =_buttonBorderPen;
                this.Invalidate(false);
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Runs OnMouseLeave first so a hover or pressed look is undone before the enabled or
        /// disabled values are applied; that call also runs the base mouse-leave handling. When
        /// MAction is already Disable it changes nothing.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            OnMouseLeave(e);
            // Enabled: restore the normal border color, base color and image from the fields kept
            // by the shadowing setters.
            if (this.Enabled)
            {
                MAction = MouseAction.Leave;
                base.ButtonBorderColor = _buttonBorderColor;
                base.BaseColor = _baseColor;
                base.NormalImage = _normalImage;
            }
            else
            {
                // Disabled: each disabled value falls back to its normal value when Empty or null.
                // For example, Style2 leaves BaseColorDis Empty, so the disabled base color stays
                // 76, 137, 251.
                MAction = MouseAction.Disable;
                base.ButtonBorderColor = _buttonBorderColorDis.IsEmpty ? _buttonBorderColor : _buttonBorderColorDis;
                base.BaseColor = _baseColorDis.IsEmpty ? _baseColor : _baseColorDis;
                base.NormalImage = _disImage==null ? _normalImage : _disImage;
                this.Invalidate(false);
            }
            base.OnEnabledChanged(e);
        }
        #endregion

        /// <summary>
        /// 设置快捷样式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetStyle(ButtonStyle style)
        {
            // Every preset assigns through the public properties, so the shadowing setters forward
            // to the base and ShowButtonBorder also updates the saved normal visibility.
            // IsDrawText is turned off in each preset; Text is drawn by OnLayeredPaint instead.
            switch (style)
            {
                case ButtonStyle.Style1: //css_btn_class
                    {
                        // A new Font is created each time a preset is applied, sized at 12 pixels
                        // because of GraphicsUnit.Pixel.
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.White;                                                           //文字颜色
                        this.BaseColor = Color.FromArgb(76, 137, 251);                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.FromArgb(76, 137, 251);                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        this.Radius = 8;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.FromArgb(48, 116, 242);                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.Empty;                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.FromArgb(48, 116, 242);                                        //动态变色颜色 clcik
                        this.PressedTextColor = Color.Empty;                                                      //鼠标点击时文本的颜色
                        // Both pens are cleared and the auto flag set to false; turning the flag
                        // off never builds a pen.
                        this.ButtonBorderPen = null;                                                             //边框笔刷nor
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        // Disabled base and border use the normal blue at alpha 125.
                        this.BaseColorDis = Color.FromArgb(125, 76, 137, 251);                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.FromArgb(125,76, 137, 251);                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style2: //css_btn_ele
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.White;                                                           //文字颜色
                        this.BaseColor = Color.FromArgb(76, 137, 251);                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.FromArgb(76, 137, 251);                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        // Radius takes the height at the moment the preset runs; a later resize
                        // doesn't change it.
                        this.Radius = this.Height;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.FromArgb(48, 116, 242);                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.Empty;                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.FromArgb(48, 116, 242);                                        //动态变色颜色 clcik
                        this.PressedTextColor = Color.Empty;                                                      //鼠标点击时文本的颜色
                        this.ButtonBorderPen = null;                                                             //边框笔刷nor
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        this.BaseColorDis = Color.Empty;                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.Empty;                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style3: //css_btn_saas
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.FromArgb(102, 102, 102);                                                           //文字颜色
                        this.BaseColor = Color.White;                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.FromArgb(217, 217, 217);                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        // Same height-based radius as Style2.
                        this.Radius = this.Height;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.White;                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.FromArgb(76,137,251);                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.White;                                        //动态变色颜色 clcik
                        this.PressedTextColor = Color.FromArgb(76, 137, 251);                                                      //鼠标点击时文本的颜色
                        this.ButtonBorderPen = null;                                                             //边框笔刷nor
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        this.BaseColorDis = Color.Empty;                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.Empty;                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style4: //css_btn_openauth
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.FromArgb(76, 137, 251);                                                           //文字颜色
                        this.BaseColor = Color.White;                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.FromArgb(76, 137, 251);                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        this.Radius = 8;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.FromArgb(76, 137, 251);                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.White;                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.FromArgb(76, 137, 251);                                        //动态变色颜色 clcik
                        this.PressedTextColor = Color.White;                                                      //鼠标点击时文本的颜色
                        this.ButtonBorderPen = null;                                                             //边框笔刷nor
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor

                        // Style4 is the only preset that sets all three disabled colors to
                        // non-Empty values, including the only non-Empty ForeColorDis.
                        this.ForeColorDis = Color.FromArgb(187, 187, 187);                                      //禁用时的字体颜色
                        this.BaseColorDis = Color.FromArgb(248, 249, 251);                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.FromArgb(217, 217, 217);                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style5: //css_btn_outline
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.FromArgb(102, 102, 102);                                                           //文字颜色
                        this.BaseColor = Color.White;                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.FromArgb(217, 217, 217);                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        this.Radius = 8;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.White;                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.FromArgb(76, 137, 251);                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.White;                                     //动态变色颜色 clcik
                        this.PressedTextColor = Color.FromArgb(76, 137, 251);                                                      //鼠标点击时文本的颜色
                        this.ButtonBorderPen = null;                                                             //边框笔刷nor
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        this.BaseColorDis = Color.Empty;                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.Empty;                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style6: //css_btn_text
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.FromArgb(76, 137, 251);                                                           //文字颜色
                        this.BaseColor = Color.White;                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        // The border color is Empty; the dashed pen is created by the auto flag
                        // below.
                        this.ButtonBorderColor = Color.Empty;                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = true;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        this.Radius = 8;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.FromArgb(76, 137, 251);                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = true;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.White;                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.FromArgb(76, 137, 251);                                     //动态变色颜色 clcik
                        this.PressedTextColor = Color.White;                                                      //鼠标点击时文本的颜色
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        // ButtonBorderPen isn't cleared in this preset. Setting the flag builds a
                        // new dashed pen only when the flag was false before.
                        this.IsAutoCreatButtonBorderPenNor = true;                                             //自动创建边框笔刷nor

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        this.BaseColorDis = Color.Empty;                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.Empty;                             //按钮禁用时的边框颜色
                    }
                    break;
                case ButtonStyle.Style7://css_btn_link
                    {
                        this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);            //文字
                        this.ForeColor = Color.FromArgb(153, 153, 153);                                                           //文字颜色
                        // Base, hover and press colors are all transparent and the border stays
                        // hidden on hover, so HoverTextColor and PressedTextColor are the values
                        // that differ from the normal look.
                        this.BaseColor = Color.Transparent;                                          //盒子底色
                        this.BackColor = Color.Transparent;                                                     //背景色
                        this.ButtonBorderColor = Color.Empty;                                  //按钮的描边颜色
                        this.ButtonBorderWidth = 1;                                                             //按钮的描边宽度
                        this.ShowButtonBorder = false;                                                           //是否显示边框
                        this.IsDrawText = false;                                                                //是否显示文本
                        this.IsPureColor = true;                                                                //是否显示为纯色
                        this.Radius =0;                                                                        //半径
                        this.TextAlign = ContentAlignment.MiddleCenter;                                         //文字对其方式
                        this.RoundStyle = DSkin.Common.RoundStyle.All;                                          //是否圆角
                        this.HoverColor = Color.Transparent;                                          //动态变色颜色 mouseover
                        this.HoverIsShowButtonBorder = false;                                                   //鼠标移入时是否显示边框
                        this.HoverTextColor = Color.FromArgb(76, 137, 251);                                                        //鼠标进入或移开时 文本颜色
                        this.HoverShowButtonBorderColor = Color.Empty;                           //鼠标悬浮时边框的颜色
                        this.PressColor = Color.Transparent;                                     //动态变色颜色 clcik
                        this.PressedTextColor = Color.FromArgb(76, 137, 251);                                                      //鼠标点击时文本的颜色
                        // As in Style6, ButtonBorderPen isn't reset here, so a pen set earlier
                        // stays in place.
                        this.ButtonBorderPenHov = null;                                                          //边框笔刷hov
                        this.IsAutoCreatButtonBorderPenNor = false;                                             //自动创建边框笔刷nor
                        #region 控件的自定义属性
                        // Only this preset also sets the icon layout: icon on the left, vertically
                        // centered, 5 from the edge and 5 from the text.
                        this.IconLocationType = 1;           //图标显示的位置的类型:0顶部居中;1垂直居中;2底部
                        this.IconPadding = 5;                //图标到控件边上的距离
                        this.IconToTextPadding = 5;          //图标到文字的距离
                        this.IsShowText = true;              //是否显示文本
                        this.IsIconLeftToRight = true;            //图标是否从左到右排列

                        this.ForeColorDis = Color.Empty;                                                           //禁用时的字体颜色
                        this.BaseColorDis = Color.Empty;                                    //控件禁用时的底色
                        this.ButtonBorderColorDis = Color.Empty;                             //按钮禁用时的边框颜色
                        #endregion
                    }
                    break;
                // Default and unknown values leave every property as it is.
                case ButtonStyle.Default:
                default:
                    break;
            }
        }

        #region 创建笔刷
        /// <summary>
        /// 创建笔刷
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DSkinPen CreatePen(Color color)
        {
            // Builds a new pen on each call; the IsAutoCreatButtonBorderPenNor setter is the only
            // caller.
            DSkinPen result = new DSkinPen();
            result.Color = color;
            result.CompoundArray = new float[] { };
            // A custom pattern of 5 drawn and 5 skipped, with DashStyle set to Custom alongside
            // it.
            result.DashPattern = new float[] { 5f, 5f };
            result.DashStyle = DashStyle.Custom;
            result.EndCap = LineCap.Flat;
            return result;
        }
        #endregion
    }
}
