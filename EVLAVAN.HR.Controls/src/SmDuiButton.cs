/*
 * A button on top of DuiButton that draws its own icon and text for four mouse states (leave,
 * hover, pressed and disabled). It keeps its own copies of the border, base color, pen and image
 * settings. The mouse and enable handlers set the private state field MAction and push the
 * matching border, pen, base color and image into the base class. OnPrePaint then reads MAction to
 * choose the text color and icon and lays them out. Setting ButtonStyle runs SetStyle, which
 * applies a preset through the public setters so the fields and the base class stay in step.
 * IsDisable is a second disable flag that blocks mouse state changes without touching Enabled.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.Common;

namespace EVLAVAN.HR.Controls
{
	/// <summary>
	/// Several properties below share a name with base members. Their setters store the
	/// normal-state value here and forward it to base, so the field still holds that value while
	/// the base copy is swapped for hover or disabled values.
	/// </summary>
	public class SmDuiButton : DuiButton
	{
		/// <summary>
		/// Normal-state border color; OnMouseLeave and OnEnabledChanged copy it back to
		/// base.ButtonBorderColor after a hover or disabled color was shown.
		/// </summary>
		private Color _buttonBorderColor;

		/// <summary>
		/// Empty means a disabled button keeps the normal border color, as OnEnabledChanged falls
		/// back to _buttonBorderColor.
		/// </summary>
		private Color _buttonBorderColorDis;

		/// <summary>
		/// Empty means disabled text is drawn in ForeColor.
		/// </summary>
		private Color _foreColorDis;

		private Color _baseColor;

		/// <summary>
		/// Empty means a disabled button keeps _baseColor.
		/// </summary>
		private Color _baseColorDis;

		private Image _icon;

		/// <summary>
		/// Null means the disabled state shows _icon.
		/// </summary>
		private Image _disIcon;

		private Image _hoverIcon;

		private Image _pressedIcon;

		private int _iconToTextPadding;

		private int _iconPadding;

		private bool _isShowText = true;

		private Color _hoverTextColor;

		private Color _pressedTextColor;

		private bool _hoverIsShowButtonBorder;

		private bool _showButtonBorder = true;

		private bool _isIconLeftToRight = true;

		/// <summary>
		/// 0 centers the icon at the top, 2 centers it at the bottom, and 1 or any other value
		/// centers it vertically at the left or right edge.
		/// </summary>
		private int _iconLocationType = 1;

		/// <summary>
		/// Used only when _iconLocationType is 0: the icon sits this far from the top, and the text
		/// box starts at twice this value.
		/// </summary>
		private int _iconTopPadding = 5;

		private Color _hoverShowButtonBorderColor;

		private ButtonStyle _buttonStyle;

		private DSkinPen _buttonBorderPen;

		private DSkinPen _buttonBorderPenHov;

		/// <summary>
		/// Only the change from false to true does anything; see the setter.
		/// </summary>
		private bool _isAutoCreatButtonBorderPenNor;

		private Image _disImage;

		private Image _normalImage;

		/// <summary>
		/// Soft disable flag, separate from Control.Enabled; it changes only the painted text and
		/// icon, and freezes the hover and press handling.
		/// </summary>
		private bool _isDisable;

		/// <summary>
		/// Mouse state that OnPrePaint reads. It is private, so only the handlers and IsDisable in
		/// this class change it.
		/// </summary>
		private MouseAction MAction;
        /// <summary>
        /// 按钮边框颜色
        /// </summary>
		[Category("按钮图标")]
		[Description("按钮边框颜色")]
		public Color ButtonBorderColor
		{
			get
			{
				return this._buttonBorderColor;
			}
			set
			{
				this._buttonBorderColor = value;
				// The value is forwarded so it shows at once; the field keeps it for restoring
				// after hover or disable.
				base.ButtonBorderColor = this._buttonBorderColor;
			}
		}
        /// <summary>
        /// 按钮禁用时的边框色
        /// </summary>
		[Category("按钮图标")]
		[Description("按钮禁用时的边框颜色")]
		public Color ButtonBorderColorDis
		{
			get
			{
				return this._buttonBorderColorDis;
			}
			set
			{
				// The value is only stored and is read at the next OnEnabledChanged, so changing
				// it on an already disabled button has no visible effect until Enabled changes
				// again.
				if (this._buttonBorderColorDis != value)
				{
					this._buttonBorderColorDis = value;
				}
			}
		}
        /// <summary>
        /// 按钮禁用时的字体颜色
        /// </summary>
		[Category("按钮图标")]
		[Description("禁用时的字体颜色")]
		public Color ForeColorDis
		{
			get
			{
				return this._foreColorDis;
			}
			set
			{
				this._foreColorDis = value;
			}
		}
        /// <summary>
        /// 底色
        /// </summary>
		[Category("按钮图标")]
		[Description("底色")]
		public Color BaseColor
		{
			get
			{
				return this._baseColor;
			}
			set
			{
				if (this._baseColor != value)
				{
					this._baseColor = value;
					// Base is updated only when the value really changes.
					base.BaseColor = this._baseColor;
				}
			}
		}
        /// <summary>
        /// 按钮禁用时的底色
        /// </summary>
		[Category("按钮图标")]
		[Description("控件禁用时的底色")]
		public Color BaseColorDis
		{
			get
			{
				return this._baseColorDis;
			}
			set
			{
				if (this._baseColorDis != value)
				{
					this._baseColorDis = value;
				}
			}
		}
        /// <summary>
        /// 按钮上面的图标
        /// </summary>
		[Category("按钮图标")]
		[Description("按钮图标")]
		public Image Icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				// No Invalidate here, so a new icon appears on the next repaint. The same holds
				// for the other icon setters.
				if (this._icon != value)
				{
					this._icon = value;
				}
			}
		}
        /// <summary>
        /// 按钮上面禁用时的图标
        /// </summary>
		[Category("按钮图标")]
		[Description("禁用按钮时的图标")]
		public Image DisIcon
		{
			get
			{
				return this._disIcon;
			}
			set
			{
				if (this._disIcon != value)
				{
					this._disIcon = value;
				}
			}
		}
        /// <summary>
        /// 按钮上面鼠标移入时的图标
        /// </summary>
		[Category("按钮图标")]
		[Description("鼠标移入按钮时的图标")]
		public Image HoverIcon
		{
			get
			{
				return this._hoverIcon;
			}
			set
			{
				if (this._hoverIcon != value)
				{
					this._hoverIcon = value;
				}
			}
		}
        /// <summary>
        /// 按钮点击时的图标
        /// </summary>
		[Category("按钮图标")]
		[Description("鼠标点击按钮时的图标")]
		public Image PressedIcon
		{
			get
			{
				return this._pressedIcon;
			}
			set
			{
				if (this._pressedIcon != value)
				{
					this._pressedIcon = value;
				}
			}
		}
        /// <summary>
        /// 图标到文字的距离
        /// </summary>
		[Category("按钮图标")]
		[Description("图标到文字的距离")]
		public int IconToTextPadding
		{
			get
			{
				return this._iconToTextPadding;
			}
			set
			{
				this._iconToTextPadding = value;
				// Layout values feed the x arithmetic in OnPrePaint, so a repaint is requested at
				// once.
				base.Invalidate();
			}
		}
        /// <summary>
        /// 图标到控件边上的距离
        /// </summary>
		[Category("按钮图标")]
		[Description("图标到控件边上的距离")]
		public int IconPadding
		{
			get
			{
				return this._iconPadding;
			}
			set
			{
				this._iconPadding = value;
				base.Invalidate();
			}
		}
        /// <summary>
        /// 是否显示文本
        /// </summary>
		[Category("按钮图标")]
		[Description("是否显示文本")]
		public bool IsShowText
		{
			get
			{
				return this._isShowText;
			}
			set
			{
				this._isShowText = value;
				base.Invalidate();
			}
		}
        /// <summary>
        /// 鼠标移入时文本的颜色
        /// </summary>
		[Category("按钮图标")]
		[Description("鼠标移入时文本的颜色")]
		public Color HoverTextColor
		{
			get
			{
				return this._hoverTextColor;
			}
			set
			{
				this._hoverTextColor = value;
			}
		}
        /// <summary>
        /// 鼠标点击时文本的颜色
        /// </summary>
		[Category("按钮图标")]
		[Description("鼠标点击时文本的颜色")]
		public Color PressedTextColor
		{
			get
			{
				return this._pressedTextColor;
			}
			set
			{
				this._pressedTextColor = value;
			}
		}
        /// <summary>
        /// 鼠标移入时是否显示边框
        /// </summary>
		[Category("按钮图标")]
		[Description("鼠标移入时是否显示边框")]
		public bool HoverIsShowButtonBorder
		{
			get
			{
				return this._hoverIsShowButtonBorder;
			}
			set
			{
				this._hoverIsShowButtonBorder = value;
			}
		}
        /// <summary>
        /// 是否显示边框
        /// </summary>
		[DefaultValue(true)]
		[Category("按钮图标")]
		[Description("是否显示边框")]
		public override bool ShowButtonBorder
		{
			get
			{
				return this._showButtonBorder;
			}
			set
			{
				this._showButtonBorder = value;
				base.ShowButtonBorder = this._showButtonBorder;
			}
		}
        /// <summary>
        /// 图标是否靠左边
        /// </summary>
		[Category("按钮图标")]
		[Description("图标是否从左到右排列")]
		public bool IsIconLeftToRight
		{
			get
			{
				return this._isIconLeftToRight;
			}
			set
			{
				this._isIconLeftToRight = value;
			}
		}
        /// <summary>
        /// 图标位置类型：0顶部居中;1垂直居中;2底部
        /// </summary>
		[Category("按钮图标")]
		[Description("图标显示的位置的类型:0顶部居中;1垂直居中;2底部")]
		public int IconLocationType
		{
			get
			{
				return this._iconLocationType;
			}
			set
			{
				this._iconLocationType = value;
			}
		}
        /// <summary>
        /// 图标离顶部控件的距离
        /// </summary>
		[Category("按钮图标")]
		[Description("图标离顶部控件的距离")]
		public int IconTopPadding
		{
			get
			{
				return this._iconTopPadding;
			}
			set
			{
				this._iconTopPadding = value;
			}
		}
        /// <summary>
        /// 按钮悬浮边框的颜色
        /// </summary>
		[Category("按钮图标")]
		[Description("按钮悬浮边框的颜色")]
		public Color HoverShowButtonBorderColor
		{
			get
			{
				return this._hoverShowButtonBorderColor;
			}
			set
			{
				this._hoverShowButtonBorderColor = value;
			}
		}
        /// <summary>
        /// 快捷样式
        /// </summary>
		[Category("按钮图标")]
		[Description("快捷样式")]
		public ButtonStyle ButtonStyle
		{
			get
			{
				return this._buttonStyle;
			}
			set
			{
				if (this._buttonStyle != value)
				{
					this._buttonStyle = value;
					// A preset is applied only when the style changes; setting the current style
					// again does not reset properties edited since.
					this.SetStyle(this._buttonStyle);
				}
			}
		}
		[Description("按钮边框笔刷nor")]
		[Category("自定义笔刷")]
		public DSkinPen ButtonBorderPen
		{
			get
			{
				return this._buttonBorderPen;
			}
			set
			{
				if (this._buttonBorderPen != value)
				{
					this._buttonBorderPen = value;
					base.ButtonBorderPen = this._buttonBorderPen;
				}
			}
		}
		[Description("按钮边框笔刷hov")]
		[Category("自定义笔刷")]
		public DSkinPen ButtonBorderPenHov
		{
			get
			{
				return this._buttonBorderPenHov;
			}
			set
			{
				if (this._buttonBorderPenHov != value)
				{
					this._buttonBorderPenHov = value;
				}
			}
		}
		[Description("是否自动创建按钮边框笔刷nor")]
		[Category("自定义笔刷")]
		public bool IsAutoCreatButtonBorderPenNor
		{
			get
			{
				return this._isAutoCreatButtonBorderPenNor;
			}
			set
			{
				// Turning the flag off leaves the pen already assigned in place.
				if (this._isAutoCreatButtonBorderPenNor != value)
				{
					this._isAutoCreatButtonBorderPenNor = value;
					if (this._isAutoCreatButtonBorderPenNor)
					{
						// Assigned through the ButtonBorderPen setter, so base.ButtonBorderPen
						// also gets the dashed pen from CreatePen.
						this.ButtonBorderPen = this.CreatePen(Color.FromArgb(76, 137, 251));
					}
				}
			}
		}
		[Category("DSkin")]
		[Description("禁用时的图片")]
		public Image DisImage
		{
			get
			{
				return this._disImage;
			}
			set
			{
				// Only stored; OnEnabledChanged hands it to base.NormalImage when the button
				// becomes disabled.
				if (this._disImage != value)
				{
					this._disImage = value;
				}
			}
		}
		[Category("DSkin")]
		[Description("正常状态下的按钮图像")]
		public Image NormalImage
		{
			get
			{
				return this._normalImage;
			}
			set
			{
				if (this._normalImage != value)
				{
					this._normalImage = value;
					// Also restored to base by OnEnabledChanged when the button is enabled again.
					base.NormalImage = this._normalImage;
				}
			}
		}

		public bool IsDisable
		{
			get
			{
				return this._isDisable;
			}
			set
			{
				// MAction becomes Disable or Leave and the button repaints. Border, base color and
				// image are not changed here, unlike when Enabled changes.
				if (this._isDisable != value)
				{
					this._isDisable = value;
					if (this._isDisable)
					{
						this.MAction = MouseAction.Disable;
					}
					else
					{
						this.MAction = MouseAction.Leave;
					}
					base.Invalidate();
				}
			}
		}

		public SmDuiButton()
		{
			
		}

		/// <summary>
		/// Chooses a text color and icon from MAction, places the icon, then draws the text beside
		/// or below it. With no icon, the text is centered in the area inside TextInnerPadding.
		/// </summary>
		protected override void OnPrePaint(PaintEventArgs e)
		{
			base.OnPrePaint(e);
			StringFormat stringFormat = new StringFormat();
			// A fully opaque ForeColor is written back to base with alpha 254, so after the first
			// paint ForeColor reads one step below opaque. Hover and pressed text colors get the
			// same alpha below.
			if (base.ForeColor.A == 255)
			{
				base.ForeColor = Color.FromArgb(254, base.ForeColor);
			}
			Color color = base.ForeColor;
			Image image = this._icon;
			if (base.AutoEllipsis)
			{
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
			}
			else
			{
				stringFormat.Trimming = StringTrimming.None;
			}
			// Example: on hover with HoverTextColor empty and HoverIcon null, the text uses
			// ForeColor and the icon stays _icon, its starting value.
			switch (this.MAction)
			{
			case MouseAction.Leave:
				color = base.ForeColor;
				image = this._icon;
				break;
			case MouseAction.Disable:
				color = (this._foreColorDis.IsEmpty ? base.ForeColor : this._foreColorDis);
				image = ((this._disIcon == null) ? this._icon : this._disIcon);
				break;
			case MouseAction.Over:
				if (!this._hoverTextColor.IsEmpty)
				{
					color = Color.FromArgb(254, this._hoverTextColor);
					// Both branches pick the icon the same way; the icon choice does not depend on
					// whether a hover text color is set.
					image = ((this._hoverIcon == null) ? image : this._hoverIcon);
				}
				else
				{
					color = base.ForeColor;
					image = ((this._hoverIcon == null) ? image : this._hoverIcon);
				}
				break;
			case MouseAction.Click:
				if (!this._pressedTextColor.IsEmpty)
				{
					color = Color.FromArgb(254, this._pressedTextColor);
					image = ((this._pressedIcon == null) ? image : this._pressedIcon);
				}
				else
				{
					color = base.ForeColor;
					image = ((this._pressedIcon == null) ? image : this._pressedIcon);
				}
				break;
			default:
				color = base.ForeColor;
				image = this._icon;
				break;
			}
			// x stays 0 for types 1 and default; only types 0 and 2 center the icon horizontally.
			int x = 0;
			if (image != null)
			{
				int y = 0;
				try
				{
					// Example: Width 100, Height 30 and a 16×16 icon give x=42, y=IconTopPadding
					// for type 0; x=0, y=7 for type 1; and x=42, y=14 for type 2.
					switch (this._iconLocationType)
					{
					case 0:
						x = (base.Width - image.Width) / 2;
						y = this.IconTopPadding;
						break;
					case 1:
						y = (base.Height - image.Height) / 2;
						break;
					case 2:
						x = (base.Width - image.Width) / 2;
						y = base.Height - image.Height;
						break;
					default:
						y = (base.Height - image.Height) / 2;
						break;
					}
				}
				catch
				{
				}
				// Example: type 1, IconPadding 5, IconToTextPadding 5 and a 16-wide icon put the
				// icon at x=5. The text box then starts at 5+5+16=26 and is Width-26 wide,
				// left-aligned.
				if (this._isIconLeftToRight)
				{
					x += this._iconPadding;
					e.Graphics.DrawImage(image, x, y);
					// For the top-centered layout the text box spans the full width from
					// y=IconTopPadding*2 and centers the text. The box keeps the full control
					// height, so it reaches past the bottom edge.
					if (this._iconLocationType == 0)
					{
						x = 0;
						y = this.IconTopPadding * 2;
					}
					else
					{
						x = x + this._iconToTextPadding + image.Width;
						y = 0;
					}
					if (this._isShowText)
					{
						StringAlignment alignment;
						if (this._iconLocationType != 0)
						{
							alignment = StringAlignment.Near;
						}
						else
						{
							alignment = StringAlignment.Center;
						}
						stringFormat.Alignment = alignment;
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.FormatFlags = StringFormatFlags.NoWrap;
						using (SolidBrush solidBrush = new SolidBrush(ControlRender.ToColor(color)))
						{
							e.Graphics.DrawString(base.Text, base.Font, solidBrush, new Rectangle(x, y, base.Width - x, base.Height), stringFormat);
						}
					}
				}
				else
				{
					// The centered x computed for types 0 and 2 is replaced here; the icon always
					// sits at the right edge. Example: 100 - 5 - 16 puts it at x=79.
					x = base.Width;
					x = x - this._iconPadding - image.Width;
					e.Graphics.DrawImage(image, x, y);
					if (this._isShowText)
					{
						StringAlignment alignment2;
						if (this._iconLocationType != 0)
						{
							alignment2 = StringAlignment.Near;
						}
						else
						{
							alignment2 = StringAlignment.Center;
						}
						stringFormat.Alignment = alignment2;
						stringFormat.LineAlignment = StringAlignment.Center;
						stringFormat.FormatFlags = StringFormatFlags.NoWrap;
						using (SolidBrush solidBrush2 = new SolidBrush(ControlRender.ToColor(color)))
						{
							// The text box starts at IconToTextPadding and is x wide. Example:
							// with x=79 and padding 5 it covers 5 to 84, which overlaps the icon
							// starting at 79.
							e.Graphics.DrawString(base.Text, base.Font, solidBrush2, new Rectangle(this._iconToTextPadding, 0, x, base.Height), stringFormat);
						}
					}
				}
			}
			else if (this._isShowText)
			{
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;
				stringFormat.FormatFlags = StringFormatFlags.NoWrap;
				using (SolidBrush solidBrush3 = new SolidBrush(ControlRender.ToColor(color)))
				{
					// With no icon, TextInnerPadding is applied on all four sides.
					e.Graphics.DrawString(base.Text, base.Font, solidBrush3, new Rectangle(base.TextInnerPadding.Left, base.TextInnerPadding.Top, base.Width - base.TextInnerPadding.Horizontal, base.Height - base.TextInnerPadding.Vertical), stringFormat);
				}
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// No change happens while soft-disabled or when MAction is Disable. It also skips
			// MouseAction.Default.
			if (!this._isDisable && this.MAction != MouseAction.Default && this.MAction != MouseAction.Disable)
			{
				this.MAction = MouseAction.Leave;
				base.ShowButtonBorder = this._showButtonBorder;
				// The border color is restored only when a hover color is set, because
				// OnMouseEnter changed it only in that case.
				if (!this._hoverShowButtonBorderColor.IsEmpty)
				{
					base.ButtonBorderColor = this._buttonBorderColor;
				}
				base.ButtonBorderPen = this._buttonBorderPen;
				base.Invalidate();
			}
			base.OnMouseLeave(e);
		}

		protected override void OnMouseEnter(MouseEventArgs e)
		{
			// The guard skips repeat enters while already hovering. An enter while MAction is
			// Click switches the state to Over.
			if (!this._isDisable && this.MAction != MouseAction.Over)
			{
				this.MAction = MouseAction.Over;
				base.ShowButtonBorder = this._hoverIsShowButtonBorder;
				if (!this._hoverShowButtonBorderColor.IsEmpty)
				{
					base.ButtonBorderColor = this._hoverShowButtonBorderColor;
				}
				base.ButtonBorderPen = this._buttonBorderPenHov;
				base.Invalidate();
			}
			base.OnMouseEnter(e);
		}

		protected override void OnMouseDown(DuiMouseEventArgs mevent)
		{
			// Uses the same border, color and pen as hover. No Invalidate is called here, and
			// MAction stays Click until OnMouseLeave, OnMouseEnter, IsDisable or OnEnabledChanged
			// changes it.
			if (!this._isDisable && this.MAction != MouseAction.Click)
			{
				this.MAction = MouseAction.Click;
				base.ShowButtonBorder = this._hoverIsShowButtonBorder;
				if (!this._hoverShowButtonBorderColor.IsEmpty)
				{
					base.ButtonBorderColor = this._hoverShowButtonBorderColor;
				}
				base.ButtonBorderPen = this._buttonBorderPenHov;
			}
			base.OnMouseDown(mevent);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// This is the base leave handler, not this class's override, so MAction and the colors
			// are set only by the branches below.
			base.OnMouseLeave(e);
			if (base.Enabled)
			{
				// A button that is still soft-disabled keeps its current state when it becomes
				// enabled again.
				if (!this._isDisable)
				{
					this.MAction = MouseAction.Leave;
					base.ButtonBorderColor = this._buttonBorderColor;
					base.BaseColor = this._baseColor;
					base.NormalImage = this._normalImage;
				}
			}
			else
			{
				this.MAction = MouseAction.Disable;
				// Each disabled value falls back to its normal value when empty or null.
				base.ButtonBorderColor = (this._buttonBorderColorDis.IsEmpty ? this._buttonBorderColor : this._buttonBorderColorDis);
				base.BaseColor = (this._baseColorDis.IsEmpty ? this._baseColor : this._baseColorDis);
				base.NormalImage = ((this._disImage == null) ? this._normalImage : this._disImage);
				base.Invalidate();
			}
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// Each preset sets fonts, colors, border and rounding, mostly through this class's setters
		/// so the fields and base stay in step. Each one turns base.IsDrawText off, and OnPrePaint
		/// draws the text.
		/// </summary>
		private void SetStyle(ButtonStyle style)
		{
			switch (style)
			{
			case ButtonStyle.Style1:
				// The size is 12 pixels, independent of screen DPI.
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.White;
				BaseColor = Color.FromArgb(76, 137, 251);
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = 8;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.FromArgb(48, 116, 242);
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.Empty;
				HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
				base.PressColor = Color.FromArgb(48, 116, 242);
				PressedTextColor = Color.Empty;
				ButtonBorderPen = null;
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				ForeColorDis = Color.Empty;
				// Disabled base and border colors are the normal blue at alpha 125, so they show
				// as partly see-through.
				BaseColorDis = Color.FromArgb(125, 76, 137, 251);
				ButtonBorderColorDis = Color.FromArgb(125, 76, 137, 251);
				break;
			case ButtonStyle.Style2:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.White;
				BaseColor = Color.FromArgb(76, 137, 251);
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				// The radius is taken from the height at the moment the style is applied; a later
				// resize does not change it.
				base.Radius = base.Height;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.FromArgb(48, 116, 242);
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.Empty;
				HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
				base.PressColor = Color.FromArgb(48, 116, 242);
				PressedTextColor = Color.Empty;
				ButtonBorderPen = null;
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				ForeColorDis = Color.Empty;
				BaseColorDis = Color.Empty;
				ButtonBorderColorDis = Color.Empty;
				break;
			case ButtonStyle.Style3:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.FromArgb(102, 102, 102);
				BaseColor = Color.White;
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.FromArgb(217, 217, 217);
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = base.Height;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.White;
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.FromArgb(76, 137, 251);
				HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.PressColor = Color.White;
				PressedTextColor = Color.FromArgb(76, 137, 251);
				ButtonBorderPen = null;
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				ForeColorDis = Color.Empty;
				BaseColorDis = Color.Empty;
				ButtonBorderColorDis = Color.Empty;
				break;
			case ButtonStyle.Style4:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.FromArgb(76, 137, 251);
				BaseColor = Color.White;
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = 8;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.FromArgb(76, 137, 251);
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.White;
				HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.PressColor = Color.FromArgb(76, 137, 251);
				PressedTextColor = Color.White;
				ButtonBorderPen = null;
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				ForeColorDis = Color.FromArgb(187, 187, 187);
				BaseColorDis = Color.FromArgb(248, 249, 251);
				ButtonBorderColorDis = Color.FromArgb(217, 217, 217);
				break;
			case ButtonStyle.Style5:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.FromArgb(102, 102, 102);
				BaseColor = Color.White;
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.FromArgb(217, 217, 217);
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = 8;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.White;
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.FromArgb(76, 137, 251);
				HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.PressColor = Color.White;
				PressedTextColor = Color.FromArgb(76, 137, 251);
				ButtonBorderPen = null;
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				ForeColorDis = Color.Empty;
				BaseColorDis = Color.Empty;
				ButtonBorderColorDis = Color.Empty;
				break;
			case ButtonStyle.Style6:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.FromArgb(76, 137, 251);
				BaseColor = Color.White;
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.Empty;
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = true;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = 8;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.FromArgb(76, 137, 251);
				HoverIsShowButtonBorder = true;
				HoverTextColor = Color.White;
				HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
				base.PressColor = Color.FromArgb(76, 137, 251);
				PressedTextColor = Color.White;
				ButtonBorderPenHov = null;
				// This creates the dashed pen only if the flag was false before, because the
				// setter acts on a change only. ButtonBorderPen is not cleared in this preset.
				IsAutoCreatButtonBorderPenNor = true;
				ForeColorDis = Color.Empty;
				BaseColorDis = Color.Empty;
				ButtonBorderColorDis = Color.Empty;
				break;
			case ButtonStyle.Style7:
				base.Font = new Font(DSkinContext.DefaultFont, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				base.ForeColor = Color.FromArgb(153, 153, 153);
				BaseColor = Color.Transparent;
				base.BackColor = Color.Transparent;
				ButtonBorderColor = Color.Empty;
				base.ButtonBorderWidth = 1;
				ShowButtonBorder = false;
				base.IsDrawText = false;
				this.IsPureColor = true;
				base.Radius = 0;
				base.TextAlign = ContentAlignment.MiddleCenter;
				base.RoundStyle = (RoundStyle.All);
				base.HoverColor = Color.Transparent;
				HoverIsShowButtonBorder = false;
				HoverTextColor = Color.FromArgb(76, 137, 251);
				HoverShowButtonBorderColor = Color.Empty;
				base.PressColor = Color.Transparent;
				PressedTextColor = Color.FromArgb(76, 137, 251);
				// ButtonBorderPen is not reset in this preset, so a pen set earlier stays in
				// place.
				ButtonBorderPenHov = null;
				IsAutoCreatButtonBorderPenNor = false;
				// Only this preset resets the icon layout values.
				IconLocationType = 1;
				IconPadding = 5;
				IconToTextPadding = 5;
				IsShowText = true;
				IsIconLeftToRight = true;
				ForeColorDis = Color.Empty;
				BaseColorDis = Color.Empty;
				ButtonBorderColorDis = Color.Empty;
				break;
			}
		}

		/// <summary>
		/// Builds a dashed pen: 5 units drawn, 5 units skipped, flat end caps and no compound
		/// lines.
		/// </summary>
		private DSkinPen CreatePen(Color color)
		{
			return new DSkinPen
			{
				Color = color,
				CompoundArray = new float[0],
				DashPattern = new float[]
				{
					5f,
					5f
				},
				DashStyle = DashStyle.Custom,
				EndCap = LineCap.Flat
			};
		}
	}
}
