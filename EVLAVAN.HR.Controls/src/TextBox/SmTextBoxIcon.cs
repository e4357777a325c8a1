/*
 * A composite WinForms input box: an optional icon with a thin splitter line, a DirectUI text box
 * with a watermark label and a clear button, and an optional suggestion list shown in a popup.
 * Most properties store a value and pass it on to a child control; SetContrl lays out the icon and
 * splitter, and SetWater shows the watermark only when the box is empty. Events from the inner
 * text box are re-raised as this control's own events, and text changes or a left click search the
 * list and show or close the popup. The popup is built in OnCreateControl only if
 * IsShowAutoComplete is already true at that point. The border colour reacts to hover, focus,
 * SetCheck and Enabled, and it restores to the colour captured at creation.
 */
using DSkin.Controls.Win32;
using DSkin.DirectUI;
using DSkin.Win32;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Controls.DirectUI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Enums;

namespace EVLAVAN.HR.Controls.TextBox
{
	/// <summary>
	/// 继承派生文本框加图标控件
	/// </summary>
	public class SmTextBoxIcon : DSkin.Controls.DSkinUserControl
	{
		#region 【图标】

		/// <summary>
		/// 图标
		/// </summary>
		private Image _icon = null;

		/// <summary>
		/// 图标
		/// </summary>
		[Description("图标")]
		[Category("自定义-图标")]
		public Image Icon
		{
			get
			{
				return _icon;
			}

			set
			{
				if (_icon != value)
				{
					_icon = value;
					// Only the image is replaced here; whether the icon is shown, and how wide it
					// is, is decided in SetContrl, which the IconWidth, IconDock and TextPadding
					// setters call.
					pic_Icon.Image = _icon;
				}
			}
		}

		/// <summary>
		/// 鼠标经过时的图标
		/// </summary>
		private Image _iconHover = null;

		/// <summary>
		/// 鼠标经过时的图标
		/// </summary>
		[Description("鼠标移到按钮时显示的图标，不设置则不改变")]
		[Category("自定义-图标")]
		public Image IconHover
		{
			get
			{
				return _iconHover;
			}

			set
			{
				if (_iconHover != value)
				{
					// Stored only; pic_Icon_MouseEnter swaps it in and pic_Icon_MouseLeave puts
					// Icon back, and nothing changes on hover while this is null.
					_iconHover = value;
				}
			}
		}

		/// <summary>
		/// 图标鼠标样式
		/// </summary>
		private Cursor iconCursor = Cursors.Default;

		/// <summary>
		/// 图标鼠标样式
		/// </summary>
		[Category("自定义-图标")]
		[Description("图标的鼠标样式")]
		public Cursor IconCursor
		{
			get
			{
				return iconCursor;
			}

			set
			{
				iconCursor = value;
				pic_Icon.Cursor = iconCursor;
			}
		}

		/// <summary>
		/// 是否显示图标的分割线
		/// </summary>
		private bool _isShowSplitters = false;
		/// <summary>
		/// 是否显示图标的分割线
		/// </summary>
		[Description("是否显示图标的分割线")]
		[Category("自定义-分割线")]
		public bool IsShowSplitters
		{
			get
			{
				return _isShowSplitters;
			}

			set
			{
				if (_isShowSplitters != value)
				{
					_isShowSplitters = value;
					pic_Icon_splitters.Visible = _isShowSplitters;
				}
			}
		}

		/// <summary>
		/// 分割线高度
		/// </summary>
		private int _splittersHeight = 12;
		/// <summary>
		/// 分割线高度
		/// </summary>
		[Description("分割线高度")]
		[Category("自定义-分割线")]
		public int SplittersHeight
		{
			get
			{
				return _splittersHeight;
			}

			set
			{
				if (_splittersHeight != value)
				{
					_splittersHeight = value;
					// Centres the splitter vertically inside the icon box: with the 32 px default
					// height and 12, (32 - 12) / 2 = 10 px margin top and bottom leaves a 12 px
					// line.
					int i = (pic_Icon.Height - _splittersHeight) / 2;
					pic_Icon_splitters.Margin = new Padding(0, i, 0, i);
				}
			}
		}

		/// <summary>
		/// 获取或设置分割线颜色
		/// </summary>
		private Color _splittersColor;

		/// <summary>
		/// 获取或设置分割线颜色
		/// </summary>
		[Description("分割线颜色")]
		[Category("自定义-分割线")]
		public Color SplittersColor
		{
			get
			{
				return _splittersColor;
			}

			set
			{
				if (_splittersColor != value)
				{
					_splittersColor = value;
					pic_Icon_splitters.BackColor = _splittersColor;
				}
			}
		}
		#endregion


		#region 【是否设置只读】
		/// <summary>
		/// 是否设置只读
		/// </summary>
		private bool _isReadOnly = false;

		/// <summary>
		/// 获取或设置是否设置只读
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[Category("自定义-是否设置只读")]
		[Description("是否设置只读")]
		public bool IsReadOnly
		{
			get
			{
				return _isReadOnly;
			}

			set
			{
				_isReadOnly = value;
				txt.ReadOnly = _isReadOnly;
			}
		}
		#endregion

		/// <summary>
		/// 图标宽度
		/// </summary>
		private int _iconWidth;

		/// <summary>
		/// 图标宽度
		/// </summary>
		[Description("图标宽度")]
		[Category("自定义")]
		public int IconWidth
		{
			get
			{
				return _iconWidth;
			}

			set
			{
				if (_iconWidth != value)
				{
					_iconWidth = value;
					// A change re-runs the whole icon layout, so the new width applies only while
					// an Icon is set.
					SetContrl();
				}
			}
		}


		/// <summary>
		/// 图标填充位置
		/// </summary>
		private DockStyle _iconDock = DockStyle.Left;

		/// <summary>
		/// 图标填充位置
		/// </summary>
		[Category("自定义")]
		[Description("图标填充位置")]
		public DockStyle IconDock
		{
			get
			{
				return _iconDock;
			}

			set
			{
				_iconDock = value;
				SetContrl();
			}
		}

		/// <summary>
		/// With no icon, the picture box is hidden and collapsed to zero width. With an icon, it
		/// takes IconWidth and IconDock, and the splitter docks on the opposite edge so it sits
		/// between the icon and the text: icon Left gives splitter Right, any other dock gives
		/// splitter Left. The text panel is brought to the front last because WinForms docks
		/// controls from the back of the z-order forward, so the Fill panel takes whatever space
		/// the icon leaves.
		/// </summary>
		private void SetContrl()
		{
			if (null == _icon)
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
				int i = (pic_Icon.Height - _splittersHeight) / 2;
				pic_Icon_splitters.Margin = new Padding(0, i, 0, i);
				pic_Icon_splitters.Dock = (_iconDock == DockStyle.Left) ? DockStyle.Right : DockStyle.Left;
			}
			pnl_Text.BringToFront();
		}


		#region 【文本框】
		/// <summary>
		/// 存储内边距
		/// </summary>
		private Padding _textPadding = new Padding();

		/// <summary>
		/// 获取或设置内边距
		/// </summary>
		[Category("自定义")]
		[Description("文本框内的间距")]
		public Padding TextPadding
		{
			get
			{
				return _textPadding;
			}
			set
			{
				_textPadding = value;
				// One extra pixel is added top and bottom; for example, Padding(4, 2, 4, 2)
				// becomes panel padding (4, 3, 4, 3).
				pnl_Text.Padding = new Padding(_textPadding.Left, _textPadding.Top + 1, _textPadding.Right, _textPadding.Bottom + 1);
				base_Text_Inner.Dock = DockStyle.Fill;
				SetContrl();
			}
		}

		/// <summary>
		/// 文本框对齐样式
		/// </summary>
		private HorizontalAlignment _textAlign = HorizontalAlignment.Left;

		/// <summary>
		/// 文本框对齐样式
		/// </summary>
		[Description("文本对齐")]
		[Category("自定义")]
		public HorizontalAlignment TextAlign
		{
			get
			{
				return _textAlign;
			}
			set
			{
				_textAlign = value;
				txt.TextAlign = _textAlign;
				// The watermark label follows the text alignment so the hint appears where typed
				// text would start.
				SetWaterTextAlign();
			}
		}


		/// <summary>
		/// 背景色
		/// </summary>
		private Color _backColor = Color.Transparent;

		/// <summary>
		/// 背景色
		/// </summary>
		[Description("背景颜色")]
		[Category("自定义")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Color BackColor
		{
			get
			{
				return _backColor;
			}

			set
			{
				if (_backColor != value)
				{
					_backColor = value;
					// The value is kept in _backColor so that OnEnabledChanged can restore it
					// after the disabled grey background.
					base.BackColor = _backColor;
				}
			}
		}

		/// <summary>
		/// 存储文本字符串。
		/// </summary>
		private string _text = null;
		/// <summary>
		/// 文本内容
		/// </summary>
		[Category("自定义")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(string), "")]
		[Browsable(true)]
		[Description("文本")]
		public string Text
		{
			get
			{
				// The getter always reads txt.Text, so _text follows edits made by the user. The
				// setter's equality check compares against txt.Text directly.
				_text = txt.Text;
				return _text;
			}
			set
			{
				// An equal value is not written again, and the comparison is against the live
				// txt.Text, not the cached _text.
				if (txt.Text != value)
				{
					_text = value;
					txt.Text = _text;
				}
			}
		}


		/// <summary>
		/// 存储字体
		/// </summary>
		private Font _font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

		/// <summary>
		/// 获取或设置字体
		/// </summary>
		[Description("字体")]
		[Category("自定义")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Font), "微软雅黑,12px")]
		public Font Font
		{
			get
			{
				return _font;
			}

			set
			{
				if (_font != value)
				{
					_font = value;
					// InitializeComponent copies this.Font into txt; field initializers run before
					// the constructor body, so txt starts with this 12 px default.
					txt.Font = _font;
				}
			}
		}


		/// <summary>
		/// 存储文本字体颜色。
		/// </summary>
		private Color _foreColor = Color.FromArgb(0x33, 0x33, 0x33);
		/// <summary>
		/// 字体
		/// </summary>
		[Description("字体")]
		[Category("自定义")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(typeof(Color), "51, 51, 51")]
		public Color ForeColor
		{
			get
			{
				return _foreColor;
			}
			set
			{
				_foreColor = value;
				// OnEnabledChanged reads this field back when the control is re-enabled, after the
				// grey text used while disabled.
				txt.ForeColor = _foreColor;
			}
		}


		/// <summary>
		/// 密码字符
		/// </summary>
		[Description("指示为单行文本编辑控件的密码输入显示的字符")]
		[Category("自定义")]
		[DefaultValue(typeof(char), "")]
		public char PasswordChar
		{
			get
			{
				return txt.PasswordChar;
			}
			set
			{
				// There is no backing field; the character lives only in the inner text box.
				txt.PasswordChar = value;
			}
		}
		#endregion


		#region 【水印】
		/// <summary>
		/// 获取焦点是否隐藏水印
		/// </summary>
		private bool _focusHideWaterText = false;

		[DefaultValue(false)]
		[Category("自定义-水印")]
		[Description("获取焦点隐藏水印")]
		public bool FocusHideWaterText
		{
			get
			{
				return _focusHideWaterText;
			}

			set
			{
				// Read by SetWater: when true, the watermark is hidden while txt has focus even if
				// the box is empty.
				_focusHideWaterText = value;
			}
		}

		/// <summary>
		/// 水印文字
		/// </summary>
		private string _waterText;

		/// <summary>
		/// 水印文字
		/// </summary>
		[Category("自定义-水印")]
		[Description("水印文字")]
		public string WaterText
		{
			get
			{
				return _waterText;
			}

			set
			{
				if (_waterText != value)
				{
					_waterText = value;
					// Colour, font and alignment are reapplied together with the text, and
					// SetWater then decides visibility at once, so a watermark set on an empty box
					// shows immediately.
					lb_water.Text = _waterText;
					lb_water.ForeColor = _waterColor;
					lb_water.Font = _waterFont;
					SetWaterTextAlign();
					SetWater();
				}
			}
		}

		/// <summary>
		/// 水印文字颜色
		/// </summary>
		private Color _waterColor = Color.FromArgb(187, 187, 187);
		/// <summary>
		/// 水印文字颜色
		/// </summary>
		[Category("自定义-水印")]
		[Description("水印文字颜色")]
		public Color WaterColor
		{
			get
			{
				return _waterColor;
			}

			set
			{
				_waterColor = value;
				lb_water.ForeColor = _waterColor;
			}
		}

		/// <summary>
		/// 水印文字字体
		/// </summary>
		private Font _waterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

		/// <summary>
		/// 水印文字字体
		/// </summary>
		[Description("水印文字字体")]
		[Category("自定义-水印")]
		public Font WaterFont
		{
			get
			{
				return _waterFont;
			}

			set
			{
				if (_waterFont != value)
				{
					_waterFont = value;
					lb_water.Font = _waterFont;
				}
			}
		}
		#endregion


		#region 【是否清除】
		/// <summary>
		/// 是否显示清除按钮
		/// </summary>
		private bool _isShowClear = false;

		/// <summary>
		/// 是否显示清除按钮
		/// </summary>
		[Description("是否显示清除按钮")]
		[Category("自定义-清除按钮")]
		public bool IsShowClear
		{
			get
			{
				return _isShowClear;
			}

			set
			{
				if (_isShowClear != value)
				{
					// Only the flag changes here; pic_clear's visibility is recomputed in
					// txt_TextChanged, so the button reflects this on the next text change.
					_isShowClear = value;
				}
			}
		}

		/// <summary>
		/// 存储清除按钮宽度
		/// </summary>
		private int _clearButtonWith = 30;

		/// <summary>
		/// 获取或设置清除按钮宽度
		/// </summary>
		[Description("清除按钮的宽度")]
		[Category("自定义-清除按钮")]
		public int ClearButtonWith
		{
			get
			{
				return _clearButtonWith;
			}

			set
			{
				if (_clearButtonWith != value)
				{
					_clearButtonWith = value;
					// The clear button is docked Right inside the text panel, so its width is
					// taken from the text area.
					pic_clear.Width = _clearButtonWith;
				}
			}
		}


		/// <summary>
		/// 清除按钮
		/// </summary>
		private Image _clearButtonNor = null;

		/// <summary>
		/// 清除按钮
		/// </summary>
		[Description("清除按钮的默认图片")]
		[Category("自定义-清除按钮")]
		public Image ClearButtonNor
		{
			get
			{
				return _clearButtonNor;
			}

			set
			{
				if (_clearButtonNor != value)
				{
					_clearButtonNor = value;
					// The image to use at rest; pic_clear_MouseLeave restores it after the hover
					// image.
					pic_clear.Image = _clearButtonNor;
				}
			}
		}

		/// <summary>
		/// 鼠标经过时的图标
		/// </summary>
		private Image _clearButtonHover = null;

		/// <summary>
		/// 鼠标经过时的图标
		/// </summary>
		[Description("清除按钮的悬浮图片")]
		[Category("自定义-清除按钮")]
		public Image ClearButtonHover
		{
			get
			{
				return _clearButtonHover;
			}

			set
			{
				if (_clearButtonHover != value)
				{
					// Stored only; pic_clear_MouseEnter shows it and pic_clear_MouseLeave returns
					// to ClearButtonNor.
					_clearButtonHover = value;
				}
			}
		}

		#endregion


		#region 【文本框属性】
		/// <summary>
		/// 焦点属性
		/// </summary>
		[Browsable(false)]
		public bool Focused
		{
			get
			{
				// Focus is reported for the inner text box, which is the part that actually takes
				// keyboard input.
				return txt.Focused;
			}
		}

		/// <summary>
		/// 文本框最大长度
		/// </summary>
		[Description("最大长度(中文算2个)")]
		[Category("自定义")]
		[DefaultValue(0)]
		public int MaxLength
		{
			get
			{
				return txt.MaxLength;
			}
			set
			{
				txt.MaxLength = value;
			}
		}

		/// <summary>
		/// 是否显示文字数量
		/// </summary>
		[Category("自定义")]
		[DefaultValue(false)]
		[Description("是否显示文字数量（只有多行模式时才生效）")]
		public bool IsShowWordsCount
		{
			get
			{
				return txt.IsShowWordsCount;
			}

			set
			{
				// Passed straight to the inner text box; this control holds no copy.
				txt.IsShowWordsCount = value;
			}
		}

		/// <summary>
		/// 存储是否多行
		/// </summary>
		[Category("自定义")]
		[Description("是否多行")]
		[DefaultValue(false)]
		public bool Multiline
		{
			get
			{
				return txt.Multiline;
			}
			set
			{
				txt.Multiline = value;
				// Multiline changes where the watermark sits, so its alignment is recomputed.
				SetWaterTextAlign();
			}
		}
		#endregion

		#region 【自动补全】

		/// <summary>
		/// 是否显示自动完成功能
		/// </summary>
		private bool _isShowAutoComplete = false;


		/// <summary>
		/// 获取或设置 是否显示自动完成功能
		/// </summary>
		[DefaultValue(false)]
		[Category("自定义-内容联想")]
		[Description("是否显示自动完成")]
		public bool IsShowAutoComplete
		{
			get
			{
				return _isShowAutoComplete;
			}

			set
			{
				// Read in OnCreateControl, so it must be true before the control is created for
				// the popup and list to be built; it also gates the key, text, mouse and AutoClose
				// handling.
				_isShowAutoComplete = value;
			}
		}

		/// <summary>
		/// 数据源
		/// </summary>
		private object _dataSource;

		/// <summary>
		/// 数据源
		/// </summary>
		/// <returns>
		/// 一个对象，该对象表示数据源。默认为 null。
		/// </returns>
		/// <exception cref="T:System.ArgumentException">试图将一个未实现 <see cref="T:System.Collections.IList"/> 或 <see cref="T:System.ComponentModel.IListSource"/> 接口的对象用作数据源。</exception>
		[Category("自定义-内容联想")]
		[Browsable(false)]
		[Description("自定义-内容联想")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue("")]
		public object DataSource
		{
			get
			{
				return _dataSource;
			}

			set
			{
				// Null is accepted as well as any IList or IListSource; anything else throws
				// before the field changes.
				if (value != null && !(value is IList) && !(value is IListSource))
				{
					throw new ArgumentException("CurrerntBindingContext");
				}
				_dataSource = value;
				// If the list already exists it rebinds now; otherwise InitControl binds the
				// stored value when the control is created.
				if (_control != null)
				{
					_control.DataBind(_dataSource);
				}
			}
		}

		/// <summary>
		/// 显示列
		/// </summary>
		private string _dataMember = string.Empty;

		/// <summary>
		/// 显示列
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		[Description("绑定显示的字段")]
		[DefaultValue("")]
		[Category("自定义-内容联想")]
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
					if (_control != null)
					{
						// txt_TextChanged searches only while this is non-empty, so typing does
						// nothing to the popup until a display member is set.
						_control.DataMember = _dataMember;
					}
				}
			}
		}


		/// <summary>
		/// 是否设置自宽度与当前列表一样宽否则使用弹出的列表本身的宽度
		/// </summary>
		private bool _isAutoWidth = true;

		/// <summary>
		/// 是否设置自宽度与当前列表一样宽否则使用弹出的列表本身的宽度
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("设置弹层的宽度是否与控件的宽度一致")]
		[Category("自定义-内部弹出窗设置")]
		public bool IsAutoWidth
		{
			get
			{
				return _isAutoWidth;
			}

			set
			{
				if (_isAutoWidth != value)
				{
					_isAutoWidth = value;
					if (_control != null)
					{
						// True caps the list at this control's width and stretches it to match;
						// false keeps the list's own width as the cap. Height is always capped at
						// MaxHeight, for example 200 x 400 with the defaults and a 200 px wide
						// box.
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

		/// <summary>
		/// 是否根据列表框自动设置高(isAutoHeight=true),否则使用当前设置的高度
		/// </summary>
		private bool _isAutoHeight = true;

		/// <summary>
		/// 是否根据列表框自动设置高(isAutoHeight=true),否则使用当前设置的高度
		/// </summary>
		[Category("自定义-内部弹出窗设置")]
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("是否根据列表框自动设置高度（只对自动生成的控件有效）")]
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
					if (_control != null)
					{
						_control.IsAutoHeight = _isAutoHeight;
						// This branch sets the width limits the same way as IsAutoWidth, but keyed
						// on IsAutoHeight.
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

		private int _maxHeight = 400;


		/// <summary>
		/// 下拉框最大高度
		/// </summary>
		[Category("自定义-内部弹出窗设置")]
		[Browsable(true)]
		[Description("下拉框控件的最大高度")]
		[DefaultValue(400)]
		public int MaxHeight
		{
			get
			{
				return _maxHeight;
			}

			set
			{
				if (_maxHeight != value)
				{
					_maxHeight = value;
					if (_control != null)
					{
						// The width part of the new maximum size is chosen by IsAutoHeight, the
						// same rule InitControl applies last.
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
		/// 控件模板
		/// </summary>
		private Type _template = typeof(tempInnerList);

		#endregion


		#region 【事件】

		/// <summary>
		/// 文本框内容改变
		/// </summary>
		[Category("自定义")]
		[Browsable(true)]
		[Description("文本框内容改变事件")]
		public new event EventHandler TextChanged;


		/// <summary>
		/// 点击按钮
		/// </summary>		
		[Description("点击图标按钮时")]
		[Category("自定义")]
		public new event EventHandler ButtonClick;


		/// <summary>
		/// 文本框键盘按下
		/// </summary>
		[Description("文本框KeyPress")]
		[Browsable(true)]
		[Category("自定义")]
		public new event EventHandler<KeyPressEventArgs> KeyPress;

		/// <summary>
		/// 文本框键盘放开
		/// </summary>
		[Category("自定义")]
		[Browsable(true)]
		[Description("文本框KeyUp")]
		public new event EventHandler<KeyEventArgs> KeyUp;


		/// <summary>
		/// 文本框键盘按下
		/// </summary>
		[Category("自定义")]
		[Browsable(true)]
		[Description("文本框KeyDown")]
		public new event EventHandler<KeyEventArgs> KeyDown;

		/// <summary>
		/// 焦点状态改变
		/// </summary>
		[Category("自定义")]
		[Description("焦点改变时")]
		public new event EventHandler<EventArgs> FocusedChanged;
		#endregion


		#region 【垃圾回收】
		/// <summary>
		/// 清理
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The popup, its host and the list are disposed when disposing (not from the finalizer,
			// as they may be finalized already). Null checks and resetting the fields make a repeat call do
			// nothing.
			if (disposing && popup != null)
			{
				// The popup is released before its host user control and the list it contains.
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

			base.Dispose(disposing);
		}
		#endregion


		#region 【自定义构造方法】

		/// <summary>
		/// 自定义构造方法
		/// </summary>
		public SmTextBoxIcon()
		{
			// Every child control used by the property setters is created here.
			InitializeComponent();
		}
		#endregion


		#region 【组件初始化】

		/// <summary>
		/// Hosts the splitter as a DirectUI child, so the splitter moves with the icon.
		/// </summary>
		private DSkin.Controls.DSkinPictureBox pic_Icon;

		private DSkin.DirectUI.DuiBaseControl pic_Icon_splitters;

		/// <summary>
		/// Docked Fill; holds the text host and the clear button, and SetContrl keeps it at the
		/// front of the z-order.
		/// </summary>
		private DSkin.Controls.DSkinPanel pnl_Text;

		/// <summary>
		/// Hosts the DirectUI text box txt, which in turn hosts the watermark label.
		/// </summary>
		private DSkin.Controls.DSkinBaseControl base_Text_Inner;

		private SmDuiTextBox txt;


		/// <summary>
		/// Watermark label docked over the text area; SetWater switches it on and off.
		/// </summary>
		private DSkin.DirectUI.DuiLabel lb_water;

		/// <summary>
		/// Starts hidden; txt_TextChanged shows it only when IsShowClear is on and there is text.
		/// </summary>
		private DSkin.Controls.DSkinPictureBox pic_clear;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  初始化组件
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmTextBoxIcon));
			this.pic_Icon = new DSkin.Controls.DSkinPictureBox();
			this.pic_Icon_splitters = new DSkin.DirectUI.DuiBaseControl();
			this.txt = new SmDuiTextBox();
			this.lb_water = new DSkin.DirectUI.DuiLabel();
			this.pic_clear = new DSkin.Controls.DSkinPictureBox();
			this.pnl_Text = new DSkin.Controls.DSkinPanel();
			this.base_Text_Inner = new DSkin.Controls.DSkinBaseControl();
			this.txt.SuspendLayout();
			this.pnl_Text.SuspendLayout();
			this.SuspendLayout();
			// 
			// pic_Icon
			// 
			this.pic_Icon.Dock = System.Windows.Forms.DockStyle.Left;
			this.pic_Icon.DUIControls.Add(this.pic_Icon_splitters);
			this.pic_Icon.Image = null;
			this.pic_Icon.Images = null;
			this.pic_Icon.Location = new System.Drawing.Point(0, 0);
			this.pic_Icon.Name = "pic_Icon";
			this.pic_Icon.Size = new System.Drawing.Size(16, 32);
			this.pic_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pic_Icon.TabIndex = 0;
			this.pic_Icon.Click += new System.EventHandler(this.pic_Icon_Click);
			this.pic_Icon.MouseEnter += new System.EventHandler(this.pic_Icon_MouseEnter);
			this.pic_Icon.MouseLeave += new System.EventHandler(this.pic_Icon_MouseLeave);
			// 
			// pic_Icon_splitters
			// 
			this.pic_Icon_splitters.AutoSize = false;
			this.pic_Icon_splitters.DesignModeCanMove = false;
			this.pic_Icon_splitters.DesignModeCanResize = false;
			this.pic_Icon_splitters.Dock = System.Windows.Forms.DockStyle.Right;
			this.pic_Icon_splitters.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pic_Icon_splitters.Location = new System.Drawing.Point(15, 0);
			this.pic_Icon_splitters.Name = "pic_Icon_splitters";
			this.pic_Icon_splitters.ShowBorder = false;
			this.pic_Icon_splitters.Size = new System.Drawing.Size(1, 32);
			this.pic_Icon_splitters.Virtualization = true;
			this.pic_Icon_splitters.Visible = false;
			// 
			// txt
			// 
			this.txt.AllowPasteImage = false;
			this.txt.AutoSize = false;
			this.txt.BackColor = System.Drawing.Color.Transparent;
			this.txt.Controls.Add(this.txt.InnerScrollBar);
			this.txt.Controls.Add(this.lb_water);
			this.txt.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt.DesignModeCanMove = false;
			this.txt.DesignModeCanResize = false;
			this.txt.DesignModeCanSelect = false;
			this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt.Font = this.Font;
			this.txt.ForeColor = this.ForeColor;
			this.txt.IsShowWordsCount = false;
			this.txt.Location = new System.Drawing.Point(0, 0);
			this.txt.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.txt.Name = "txt";
			this.txt.Size = new System.Drawing.Size(151, 32);
			this.txt.TextChanged += new System.EventHandler(this.txt_TextChanged);
			this.txt.MouseEnter += new EventHandler<System.Windows.Forms.MouseEventArgs>(this.txt_MouseEnter);
			this.txt.MouseLeave += new System.EventHandler(this.txt_MouseLeave);
			this.txt.MouseUp += new EventHandler<DuiMouseEventArgs>(this.txt_MouseUp);
			this.txt.FocusedChanged += new System.EventHandler(this.txt_FocusedChanged);
			this.txt.KeyDown += new EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_KeyDown);
			this.txt.KeyPress += new EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.txt_KeyPress);
			this.txt.KeyUp += new EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_KeyUp);
			// 
			// lb_water
			// 
			this.lb_water.AutoEllipsis = true;
			this.lb_water.DesignModeCanMove = false;
			this.lb_water.DesignModeCanResize = false;
			this.lb_water.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lb_water.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lb_water.Location = new System.Drawing.Point(0, 0);
			this.lb_water.Name = "lb_water";
			this.lb_water.Size = new System.Drawing.Size(151, 32);
			this.lb_water.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_water.Virtualization = true;
			// 
			// pic_clear
			// 
			this.pic_clear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic_clear.Dock = System.Windows.Forms.DockStyle.Right;
			this.pic_clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.pic_clear.Image = null;
			this.pic_clear.Images = null;
			this.pic_clear.Location = new System.Drawing.Point(152, 0);
			this.pic_clear.Name = "pic_clear";
			this.pic_clear.Size = new System.Drawing.Size(32, 32);
			this.pic_clear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pic_clear.TabIndex = 1;
			this.pic_clear.Visible = false;
			this.pic_clear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_clear_MouseClick);
			this.pic_clear.MouseEnter += new System.EventHandler(this.pic_clear_MouseEnter);
			this.pic_clear.MouseLeave += new System.EventHandler(this.pic_clear_MouseLeave);
			// 
			// pnl_Text
			// 
			this.pnl_Text.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Text.Controls.Add(this.base_Text_Inner);
			this.pnl_Text.Controls.Add(this.pic_clear);
			this.pnl_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Text.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnl_Text.Location = new System.Drawing.Point(16, 0);
			this.pnl_Text.Margin = new System.Windows.Forms.Padding(0);
			this.pnl_Text.Name = "pnl_Text";
			this.pnl_Text.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Text.RightBottom")));
			this.pnl_Text.Size = new System.Drawing.Size(184, 32);
			this.pnl_Text.TabIndex = 1;
			this.pnl_Text.MouseEnter += new System.EventHandler(this.pnl_Text_MouseEnter);
			this.pnl_Text.MouseLeave += new System.EventHandler(this.pnl_Text_MouseLeave);
			// 
			// base_Text_Inner
			// 
			this.base_Text_Inner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.base_Text_Inner.DUIControls.Add(this.txt);
			this.base_Text_Inner.Location = new System.Drawing.Point(0, 0);
			this.base_Text_Inner.Name = "base_Text_Inner";
			this.base_Text_Inner.Size = new System.Drawing.Size(152, 32);
			this.base_Text_Inner.TabIndex = 0;
			// 
			// SmTextBoxIcon
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pnl_Text);
			this.Controls.Add(this.pic_Icon);
			this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.DuiBackgroundRender.RenderBorders = true;
			this.Name = "SmTextBoxIcon";
			this.Size = new System.Drawing.Size(200, 32);
			this.txt.ResumeLayout();
			this.pnl_Text.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region 【文本框事件】

		/// <summary>
		/// 文本框键盘按下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (null != KeyPress)
			{
				// The sender received from the inner text box is passed on unchanged.
				KeyPress(sender, e);
			}
		}

		/// <summary>
		/// 文本框键盘弹起
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_KeyUp(object sender, KeyEventArgs e)
		{
			if (null != KeyUp)
			{
				KeyUp(sender, e);
			}
		}


		/// <summary>
		/// 文本框键盘按下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			// With suggestions on, Escape or Enter closes the popup before subscribers see the
			// key.
			if (_isShowAutoComplete)
			{
				if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
				{
					Close();
				}
			}

			if (null != KeyDown)
			{
				KeyDown(sender, e);
			}
		}

		/// <summary>
		/// 文本框文本改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_TextChanged(object sender, EventArgs e)
		{
			// The watermark is updated first so it disappears as soon as text exists.
			SetWater();
			// this.Text reads txt.Text, so the button follows the actual content.
			if (_isShowClear && this.Text != string.Empty)
			{
				pic_clear.Visible = true;
			}
			else
			{
				pic_clear.Visible = false;
			}

			//自动完成处理
			if (_isShowAutoComplete && !string.IsNullOrEmpty(_dataMember) && _control != null && popup != null)
			{
				// Leading and trailing spaces are dropped, so "  ab " searches for "ab"; the
				// list's IsShowEmptyData then decides between showing and closing the popup.
				_control.Search(this.Text.Trim());
				if (!_control.IsShowEmptyData)
				{
					popup.Show(this, false);
				}
				else
				{
					popup.Close();
				}
			}

			if (null != TextChanged)
			{
				// The outer TextChanged fires after the watermark, clear button and popup are
				// updated, so subscribers see them in their new state.
				TextChanged(sender, e);
			}
		}

		/// <summary>
		/// 设置注视文本对齐方式
		/// </summary>
		private void SetWaterTextAlign()
		{
			// Multiline boxes always put the hint at top left, whatever TextAlign says.
			if (txt.Multiline)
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

		/// <summary>
		/// 焦点改变时重绘
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_FocusedChanged(object sender, EventArgs e)
		{
			// Focus affects the watermark when FocusHideWaterText is on, so SetWater runs on every
			// focus change.
			SetWater();
			if (!txt.Focused)
			{
				// On focus loss the hover highlight is dropped, unless SetCheck has marked the box
				// invalid (keeping the red border) or it is read-only.
				if (_isPass && !_isReadOnly)
				{
					this.DuiBackgroundRender.BorderColor = _tempBorderColor;
				}
				// The selection is cleared and the content laid out again when focus leaves.
				txt.SelectionLength = 0;
				txt.LayoutContent();
				// The popup closes on focus loss only if the mouse is over neither the text box
				// nor the popup, so clicking a suggestion is not cut off.
				AutoClose();
			}

			if (null != FocusedChanged)
			{
				FocusedChanged(sender, e);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			// Focus given to the outer control is passed to the inner text box, where typing
			// happens.
			txt.Focus();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public new bool Focus()
		{
			base.Focus();
			// The result reports whether the inner text box took focus, not the outer control.
			return txt.Focus();
		}


		/// <summary>
		/// 鼠标弹起
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_MouseUp(object sender, DuiMouseEventArgs e)
		{
			//自动完成处理
			if (e.Button == MouseButtons.Left && _isShowAutoComplete && popup != null && !popup.IsOpen)
			{
				// Reopens suggestions on a left click while the popup is closed; popup is only
				// assigned in OnCreateControl after InitControl has set _control.
				_control.Search(this.Text.Trim());
				if (!_control.IsShowEmptyData)
				{
					popup.Show(this, false);
				}
			}
		}

		/// <summary>
		/// 设置水印控件是否隐藏
		/// </summary>
		private void SetWater()
		{
			// The watermark shows only when the box is empty and a watermark text exists; with
			// FocusHideWaterText it is also hidden while txt has focus.
			if (txt.Text != string.Empty || string.IsNullOrEmpty(_waterText))
			{
				lb_water.Visible = false;
			}
			else
			{
				if (_focusHideWaterText)
				{
					if (!txt.Focused)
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
		#endregion

		#region 【控件加载时】

		/// <summary>
		/// 窗口位置改变消息
		/// </summary>
		private const int WM_WINDOWPOSCHANGED = 0x0047;

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Nothing below runs in the designer, so no popup is built at design time.
			if (!DesignMode)
			{
				// The border colour at creation time becomes the colour that hover, focus and
				// SetCheck restore.
				this._tempBorderColor = this.DuiBackgroundRender.BorderColor;
				if (_isShowAutoComplete)
				{
					InitControl();
					// The list is wrapped in a plain UserControl of the same size, and that host
					// is given to the popup.
					uc = new UserControl();
					uc.Size = _control.Size;
					uc.Controls.Add(_control);
					popup = new Popup(uc);
					// Opening does not take focus, and the popup does not close itself; closing
					// goes through Close and AutoClose.
					popup.FocusOnOpen = false;
					popup.AutoClose = false;
					popup.WndProcSended += delegate (object obj, WndProcEventArgs ee)
					{
						// Whenever the popup window's position changes, AutoClose checks whether
						// it should close.
						if (ee.Msg.Msg == WM_WINDOWPOSCHANGED)
						{
							AutoClose();
						}
					};
				}
			}
		}


		/// <summary>
		/// 存储临时的默认画刷颜色
		/// </summary>
		private Color _tempBorderColor;

		/// <summary>
		/// 存储是否通过验证
		/// </summary>
		private bool _isPass = true;

		/// <summary>
		/// 设置边框是否通过验证。
		/// </summary>
		/// <param name="isPass"></param>
		public void SetCheck(bool isPass)
		{
			_isPass = isPass;
			// Read-only boxes keep their border, but _isPass is still recorded, so the hover and
			// focus handlers skip highlighting while it is false.
			if (!_isReadOnly)
			{
				if (isPass)
				{
					this.DuiBackgroundRender.BorderColor = _tempBorderColor;
				}
				else
				{
					// Invalid input gets a fixed red border; it stays because the hover handlers
					// do not recolour while _isPass is false.
					this.DuiBackgroundRender.BorderColor = Color.FromArgb(248, 75, 52);
				}
			}
		}

		#endregion


		#region 【清除按钮事件重绘】

		/// <summary>
		/// 鼠标进入清除按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_clear_MouseEnter(object sender, EventArgs e)
		{
			pic_clear.Image = _clearButtonHover;
		}
		/// <summary>
		/// 鼠标离开清除按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_clear_MouseLeave(object sender, EventArgs e)
		{
			pic_clear.Image = _clearButtonNor;
		}
		/// <summary>
		/// 清除按钮的点击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_clear_MouseClick(object sender, MouseEventArgs e)
		{
			// Only the inner text is cleared; the button's visibility and the watermark follow
			// through the text-changed handling.
			txt.Text = string.Empty;
		}
		#endregion


		#region 【文本框鼠标事件】

		/// <summary>
		/// 文本框鼠标进入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (_isPass && !_isReadOnly)
			{
				// Hover highlight, skipped while invalid (keeping the red border) or read-only.
				this.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
			}
		}

		/// <summary>
		/// 文本框鼠标离开
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_MouseLeave(object sender, EventArgs e)
		{
			// A focused box keeps its highlight after the mouse leaves; txt_FocusedChanged
			// restores it on focus loss.
			if (!txt.Focused && _isPass && !_isReadOnly)
			{
				this.DuiBackgroundRender.BorderColor = _tempBorderColor;
			}
		}

		/// <summary>
		/// 文本面板鼠标进入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pnl_Text_MouseEnter(object sender, EventArgs e)
		{
			if (_isPass && !_isReadOnly)
			{
				this.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
			}
		}

		/// <summary>
		/// 文本面板鼠标离开
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pnl_Text_MouseLeave(object sender, EventArgs e)
		{
			if (!txt.Focused && _isPass && !_isReadOnly)
			{
				this.DuiBackgroundRender.BorderColor = _tempBorderColor;
			}
		}


		/// <summary>
		/// 图标鼠标进入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_Icon_MouseEnter(object sender, EventArgs e)
		{
			if (!_isReadOnly)
			{
				if (_iconHover != null)
				{
					// The hover image is used only if one was set; read-only boxes show no hover
					// change.
					pic_Icon.Image = _iconHover;
				}
				if (_isPass)
				{
					this.DuiBackgroundRender.BorderColor = Color.FromArgb(0x4C, 0x89, 0xFB);
				}
			}
		}

		/// <summary>
		/// 图标鼠标离开
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_Icon_MouseLeave(object sender, EventArgs e)
		{
			if (!_isReadOnly)
			{
				if (_iconHover != null)
				{
					// Unlike the text area, leaving the icon restores the border even while txt
					// has focus.
					pic_Icon.Image = _icon;
				}
				if (_isPass)
				{
					this.DuiBackgroundRender.BorderColor = _tempBorderColor;
				}
			}
		}

		/// <summary>
		/// 点击按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pic_Icon_Click(object sender, EventArgs e)
		{
			if (null != ButtonClick)
			{
				// Raised with this control as sender, not the picture box.
				ButtonClick(this, e);
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (this.Enabled)
			{
				txt.ForeColor = _foreColor;
				base.BackColor = _backColor;
				// Both branches set the same grey border, so re-enabling does not bring back the
				// colour captured at creation or a SetCheck red.
				this.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
			}
			else
			{
				// Disabled state uses grey text and background; the stored ForeColor and BackColor
				// are untouched and come back when re-enabled.
				txt.ForeColor = Color.FromArgb(187, 187, 187);
				base.BackColor = Color.FromArgb(244, 244, 244);
				this.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
			}
			base.OnEnabledChanged(e);
		}
		#endregion


		#region 【内容列表相关】

		/// <summary>
		/// 控件
		/// </summary>
		private SmDuiDropDownListInnerBase _control = null;

		/// <summary>
		/// 宿主 的一个扩展。
		/// </summary>
		private Popup popup = null;

		/// <summary>
		/// 弹出窗的承载控件
		/// </summary>
		private UserControl uc = null;

		/// <summary>
		/// 控件初始化
		/// </summary>
		private void InitControl()
		{
			// An existing list is kept; otherwise the default list type is created.
			if (_control == null)
			{
				SmDuiDropDownListInner _control1 = new SmDuiDropDownListInner();
				_control = _control1;
			}
			_control.DropDownListSelectChange += ContrlDropDownListSelectChange;//选中改变
			_control.SizeChanged += this.ContrlSizeChanged;
			_control.DataMember = _dataMember;
			// The width block runs first and the height block second, so the second decides
			// MaximumSize: with IsAutoWidth false and IsAutoHeight true, the list still ends at
			// this control's width.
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
			if (_isAutoHeight)
			{
				_control.MaximumSize = new Size(Width, _maxHeight);
				_control.Width = Width;
			}
			else
			{
				_control.MaximumSize = new Size(_control.Width, _maxHeight);
			}
			_control.Template = _template;
			// Binds whatever DataSource holds at this point, including null.
			_control.DataBind(_dataSource);
		}


		private void ContrlDropDownListSelectChange(object sender, DropDownListSelectChangeEventArgs e)
		{
			if (e.IsSelect)
			{
				// A selected entry is written through the Text setter into the inner text box; the
				// popup closes whether or not anything was selected.
				this.Text = e.SelectText;
			}
			Close();
		}

		/// <summary>
		/// 关闭弹出窗
		/// </summary>
		public void Close()
		{
			if (popup != null)
			{
				popup.Close();
			}
		}

		public void AutoClose()
		{
			// Closes only with suggestions on, the popup open, and the mouse over neither the text
			// box nor the popup.
			if (_isShowAutoComplete && popup != null && popup.IsOpen && !txt.IsMouseEnter && !popup.IsMouseEnter)
			{
				popup.Close();
			}
		}

		private void ContrlSizeChanged(object sender, EventArgs e)
		{
			if (popup != null)
			{
				// The popup follows the list's size and is positioned again relative to this
				// control.
				popup.Size = _control.Size;
				popup.ReSetLocation(this, false);
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			// Leaving the control uses the same mouse-aware check as focus loss.
			AutoClose();
		}

		#endregion
	}
}
