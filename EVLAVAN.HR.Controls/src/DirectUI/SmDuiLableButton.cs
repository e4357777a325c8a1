/*
 * A DirectUI composite control built from three children: a left-docked picture (pic_flag), a
 * fill-docked title label (btn_title) and a right-docked label that serves as an operation button
 * (btn_operation). Most properties forward straight to these children. Text, width and
 * button-visibility setters run SetAutoSize, which measures the children, resizes the control and
 * then calls SetTitle to vertically centre the title text. Mouse enter and leave on the whole
 * control swap the flag image and title colour between normal and hover values, and enter and
 * leave on the button swap its background image and text colour. Clicks on the title and on the
 * button are re-raised as ClickLable and ClickButton.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Controls.DirectUI
{
    /// <summary>
    /// 含有操作按钮的标签
    /// </summary>
    public class SmDuiLableButton : DuiBaseControl
    {
        /// <summary>
        /// When true, SetAutoSize fits the control's width to its content; when false, SetAutoSize
        /// only refreshes the title's vertical padding.
        /// </summary>
        private bool _autoWidth = false;

        /// <summary>
        /// 是否自动宽度
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("自定义"), Description("是否自动宽度")]
        public bool AutoWidith
        {
            get { return _autoWidth; }
            set
            {
                _autoWidth = value;
                // Turning the flag off leaves the control at whatever width it last had, because
                // SetAutoSize skips resizing when _autoWidth is false.
                SetAutoSize();
            }
        }

        /// <summary>
        /// Only a positive value caps the width; SetAutoSize treats 0 or a negative value as no
        /// cap.
        /// </summary>
        private int _maxWidth = 0;

        /// <summary>
        /// 最大宽度，当设置自动宽度时才有效
        /// </summary>
        [Category("自定义"), Description("最大宽度，当设置自动宽度时才有效")]
        [DefaultValue(0)]
        public int MaxWidth
        {
            get { return _maxWidth; }
            set
            {
                _maxWidth = value;
                SetAutoSize();
            }
        }

        /// <summary>
        /// 标签文本
        /// </summary>
        [Description("与控件关联的文本")]
        [DefaultValue("")]
        [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor",typeof(System.Drawing.Design.UITypeEditor))] 
        public override string Text
        {
            // The text is stored only on the title label. The setter copies it to the tooltip and
            // re-measures, so with AutoWidith on a longer text widens the control.
            get { return btn_title.Text; }
            set
            {
                btn_title.Text = value;
                btn_title.ToolTip = value;
                SetAutoSize();
            }
        }

        /// <summary>
        /// Besides visibility, this flag gates the hover image swap in OnMouseEnter and
        /// OnMouseLeave.
        /// </summary>
        private bool _isShowImage = false;

        /// <summary>
        /// 是否显示状态图片，默认false
        /// </summary>
        [Description("是否显示图片")]
        [DefaultValue(false)]
        [Category("自定义-图片")]
        public bool IsShowImage
        {
            get { return _isShowImage; }
            set
            {
                _isShowImage = value;
                pic_flag.Visible = _isShowImage;
            }
        }

        private System.Drawing.Image _imageNor = null;

        /// <summary>
        /// 图片的默认样式
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片的默认样式")]
        public System.Drawing.Image ImageNor
        {
            get { return _imageNor; }
            set
            {
                if (_imageNor != value)
                {
                    _imageNor = value;
                    // The image is pushed to pic_flag whether or not the flag is shown.
                    // OnMouseLeave also restores this image when _isShowImage is true.
                    pic_flag.Image = _imageNor;
                }
            }
        }

        private System.Drawing.Image _imageHov = null;

        /// <summary>
        /// 图片的悬浮样式
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片的悬浮样式")]
        public System.Drawing.Image ImageHov
        {
            get { return _imageHov; }
            set
            {
                if (_imageHov != value)
                {
                    // Only stored here; OnMouseEnter applies it to pic_flag when _isShowImage is
                    // true.
                    _imageHov = value;

                }
            }
        }

        /// <summary>
        /// 图片的位置
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片的位置")]
        public PictureBoxSizeMode ImageSizeMode
        {
            get { return pic_flag.SizeMode; }
            set { pic_flag.SizeMode = value; }
        }

        /// <summary>
        /// 图片大小
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片大小")]
        public Size ImageSize
        {
            get { return pic_flag.Size; }
            // Changing the picture size does not re-run SetAutoSize, so an auto width is
            // recalculated only on the next Text, AutoWidith, MaxWidth or IsShowButton assignment.
            set { pic_flag.Size = value; }
        }

        /// <summary>
        /// 图片的外边距
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片的外边距")]
        public Padding ImageMargin
        {
            get { return pic_flag.Margin; }
            set { pic_flag.Margin = value; }
        }

        /// <summary>
        /// 标签省略号样式
        /// </summary>
        [DefaultValue(false)]
        [Description("获取或设置一个值，指示是否要在控件的右边缘显示省略号 (...)")]
        [Category("自定义-Lable")]
        public bool AutoEllipsis
        {
            get { return btn_title.AutoEllipsis; }
            set { btn_title.AutoEllipsis = value; }
        }

        /// <summary>
        /// Applied to the title only in OnMouseEnter; the setter does not repaint.
        /// </summary>
        Color _hoverColor = Color.FromArgb(76, 137, 251);
        /// <summary>
        /// 鼠标移入时的颜色
        /// </summary>
        [Category("自定义-Lable")]
        [Description("鼠标移入时的标签颜色")]
        public Color HoverColor
        {
            get { return _hoverColor; }
            set
            {
                _hoverColor = value;
            }
        }

        /// <summary>
        /// Kept apart from btn_title.ForeColor because OnMouseEnter overwrites the label's colour
        /// with _hoverColor, and OnMouseLeave restores it from this field.
        /// </summary>
        private Color _foreColor = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// 标签的前景颜色
        /// </summary>
        [Category("自定义-Lable")]
        [Description("标签的前景颜色")]
        public override Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                btn_title.ForeColor = _foreColor;
            }
        }

        /// <summary>
        /// 标签字体
        /// </summary>
        [Category("自定义-Lable")]
        [Description("标签的字体")]
        public override Font Font
        {
            get { return btn_title.Font; }
            set
            {
                btn_title.Font = value;
                // A new font changes the font height that SetTitle uses for padding. The width is
                // not re-measured here.
                SetTitle();
            }
        }

        /// <summary>
        /// 鼠标样式
        /// </summary>
        [Category("自定义-Lable")]
        [Description("获取或设置鼠标位于控件上的鼠标样式")]
        [DefaultValue(typeof(Cursor), "Default")]
        public override Cursor Cursor
        {
            get { return btn_title.Cursor; }
            set
            {
                // Only the title label's cursor changes; the button keeps the hand cursor set in
                // InitializeComponent.
                btn_title.Cursor = value;
            }
        }

        private bool _isShowButton = false;

        /// <summary>
        /// 是否显示按钮，默认false
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示按钮")]
        [Category("自定义-Button")]
        public bool IsShowButton
        {
            get { return _isShowButton; }
            set
            {
                _isShowButton = value;
                btn_operation.Visible = _isShowButton;
                if (_isShowButton)
                {
                    // The Exists check stops btn_operation from being added twice.
                    // InitializeComponent has already added it, so the first true assignment
                    // changes only visibility.
                    if (!this.Controls.Exists(k => k == btn_operation))
                    {
                        this.Controls.Add(btn_operation);
                    }
                }
                else
                {
                    // Hiding also takes the button out of the child collection. A later true
                    // assignment adds it back through the branch above.
                    this.Controls.Remove(btn_operation);
                }
                // Runs after the Visible change so that SetAutoSize, which counts the button width
                // only when it is visible, sees the new state.
                SetAutoSize();
            }
        }

        private System.Drawing.Image _buttonNor = null;

        /// <summary>
        /// 操作按钮的默认样式
        /// </summary>
        [Category("自定义-Button")]
        [Description("按钮的默认样式")]
        public System.Drawing.Image ButtonNor
        {
            get { return _buttonNor; }
            set
            {
                if (_buttonNor != value)
                {
                    _buttonNor = value;
                    // Shown immediately; btn_operation_MouseLeave restores this image after a
                    // hover.
                    btn_operation.BackgroundImage = value;
                }
            }
        }

        private System.Drawing.Image _buttonHov = null;

        /// <summary>
        /// 操作按钮的悬浮样式
        /// </summary>
        [Category("自定义-Button")]
        [Description("按钮的悬浮样式")]
        public System.Drawing.Image ButtonHov
        {
            get { return _buttonHov; }
            set
            {
                if (_buttonHov != value)
                {
                    // Only stored; btn_operation_MouseEnter applies it.
                    _buttonHov = value;
                }
            }
        }

        /// <summary>
        /// 操作按钮的外边距
        /// </summary>
        [Category("自定义-Button")]
        [Description("按钮的外边距")]
        public Padding ButtonMargin
        {
            get { return btn_operation.Margin; }
            set { btn_operation.Margin = value; }
        }

        /// <summary>
        /// 操作按钮大小
        /// </summary>
        [Category("自定义-Button")]
        [Description("按钮的大小")]
        public Size ButtonSize
        {
            get { return btn_operation.Size; }
            set { btn_operation.Size = value; }
        }

        /// <summary>
        /// 按钮文本 
        /// </summary>
        [Description("按钮的文本")]
        [Category("自定义-Button")]
        public string ButtonText
        {
            get { return btn_operation.Text; }
            set { btn_operation.Text = value; }
        }

        Color _buttonNorColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// 按钮的文本默认颜色
        /// </summary>
        [DefaultValue(typeof(Color), "51, 51, 51")]
        [Category("自定义-Button")]
        [Description("按钮文本默认颜色")]
        public Color ButtonNorColor
        {
            get { return _buttonNorColor; }
            set
            {
                _buttonNorColor = value;
                // btn_operation_MouseLeave also restores this colour after a hover.
                btn_operation.ForeColor = _buttonNorColor;
            }
        }

        Color _buttonHovColor = Color.FromArgb(76, 137, 251);
        /// <summary>
        /// 操作按钮文字的悬浮颜色
        /// </summary>
        [Category("自定义-Button")]
        [DefaultValue(typeof(Color), "76, 137, 251")]
        [Description("按钮文本的悬浮颜色")]
        public Color ButtonHovColor
        {
            get { return _buttonHovColor; }
            set
            {
                // Applied only in btn_operation_MouseEnter; the setter does not repaint.
                _buttonHovColor = value;
            }
        }

        /// <summary>
        /// 按钮的文本字体
        /// </summary>
        [Description("按钮文本的字体")]
        [DefaultValue(typeof(Font), "微软雅黑,12px")]
        [Category("自定义-Button")]
        public Font ButtonFont
        {
            get { return btn_operation.Font; }
            set { btn_operation.Font = value; }
        }

        /// <summary>
        /// 点击按钮时
        /// </summary>
        [Browsable(true)]
        [Category("自定义")]
        [Description("点击按钮时")]
        public virtual event EventHandler<DuiMouseEventArgs> ClickButton;

        /// <summary>
        /// 引发ClickButton事件。
        /// </summary>
        protected virtual void OnClickButton(DuiMouseEventArgs e)
        {
            // With no subscribers, raising the event does nothing.
            if (ClickButton != null)
            {
                ClickButton(this, e);
            }
        }

        /// <summary>
        /// 点击标签时
        /// </summary>
        [Browsable(true)]
        [Category("自定义")]
        [Description("点击标签时")]
        public virtual event EventHandler<DuiMouseEventArgs> ClickLable;

        /// <summary>
        /// 引发ClickLable事件。
        /// </summary>
        protected virtual void OnClickLable(DuiMouseEventArgs e)
        {
            if (ClickLable != null)
            {
                ClickLable(this, e);
            }
        }

        /// <summary>
        /// 包含操作按钮的标签
        /// </summary>
        public SmDuiLableButton()
        {
            InitializeComponent();
            // Applies the default _isShowImage (false) to the picture, so the flag starts hidden
            // until IsShowImage is set.
            pic_flag.Visible = _isShowImage;
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // The hover image is applied only while the flag is shown, but the title colour
            // changes in every case.
            if (_isShowImage)
            {
                this.pic_flag.Image = _imageHov;
            }
            btn_title.ForeColor = _hoverColor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_isShowImage)
            {
                this.pic_flag.Image = _imageNor;
            }
            btn_title.ForeColor = _foreColor;
        }

        /// <summary>
        /// The title fills the control, so a height change alters the padding SetTitle needs to
        /// keep the text centred.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetTitle();
        }

        /// <summary>
        /// 设置自动宽度
        /// </summary>
        private void SetAutoSize()
        {
            // Example: picture width 20, natural title width 50, visible button width 14 gives a
            // total of 84. With MaxWidth 60 the control becomes 60 wide and the title 60 - 20 - 14
            // = 26. With MaxWidth 0 the control becomes 84 wide.
            if (_autoWidth)
            {
                // Switching AutoSize on lets the label take its natural text width for the
                // measurement. Switching it straight off again stops the label from resizing
                // itself on later changes.
                btn_title.AutoSize = true;
                int widht = pic_flag.Width + btn_title.Width + (btn_operation.Visible ? btn_operation.Width : 0);
                btn_title.AutoSize = false;

                if (_maxWidth > 0)
                {
                    this.Width = widht > _maxWidth ? _maxWidth : widht;
                    // When the cap applies, the title is narrowed to the space left between the
                    // picture and the button, where AutoEllipsis can truncate it.
                    btn_title.Width = this.Width - pic_flag.Width - (btn_operation.Visible ? btn_operation.Width : 0);
                }
                else
                {
                    this.Width = widht;
                }
                // The title height is matched to the control so that SetTitle centres the text
                // within the full height.
                btn_title.Height = this.Height;
            }
            // Runs even when auto width is off, so Text and button changes always refresh the
            // vertical padding.
            SetTitle();
        }

        /// <summary>
        /// 设置标签文本的上下内边距，使文本垂直居中
        /// </summary>
        private void SetTitle()
        {
            // Example: a label height of 26 and a font height of 17 give (26 - 17) / 2 = 4 after
            // integer division, so the padding is 4 at top and bottom. A font as tall as or taller
            // than the label gives p ≤ 0, and the padding falls back to zero instead of going
            // negative.
            int p = (btn_title.Height - btn_title.Font.Height) / 2;
            if (p > 0)
            {
                btn_title.TextInnerPadding = new Padding(0, p, 0, p);
            }
            else
            {
                btn_title.TextInnerPadding = new Padding(0, 0, 0, 0);
            }
        }

        #region 按钮

        private void btn_operation_MouseClick(object sender, DuiMouseEventArgs e)
        {
            OnClickButton(e);
        }

        private void btn_operation_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps in the stored hover image and colour. Either value may still be null or
            // the default if its property was never set.
            btn_operation.BackgroundImage = _buttonHov;
            btn_operation.ForeColor = _buttonHovColor;
        }

        private void btn_operation_MouseLeave(object sender, EventArgs e)
        {
            btn_operation.BackgroundImage = _buttonNor;
            btn_operation.ForeColor = _buttonNorColor;
        }

        #endregion

        #region 标签

        private void btn_title_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Clicks on the title label surface as ClickLable; clicks on the picture or the button
            // do not raise it.
            OnClickLable(e);
        }

        #endregion

        #region 自动生成

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the three children are released
            // through base.Dispose along with the other child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_operation = new DSkin.DirectUI.DuiLabel();
            this.pic_flag = new DSkin.DirectUI.DuiPictureBox();
            this.btn_title = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // btn_operation
            // 
            this.btn_operation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_operation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_operation.DesignModeCanMove = false;
            this.btn_operation.DesignModeCanResize = false;
            this.btn_operation.DesignModeCanSelect = false;
            this.btn_operation.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_operation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_operation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btn_operation.Location = new System.Drawing.Point(86, 0);
            this.btn_operation.Name = "btn_operation";
            this.btn_operation.ShowBorder = false;
            this.btn_operation.Size = new System.Drawing.Size(14, 26);
            this.btn_operation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_operation.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.btn_operation_MouseEnter);
            this.btn_operation.MouseLeave += new System.EventHandler(this.btn_operation_MouseLeave);
            this.btn_operation.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_operation_MouseClick);
            // 
            // pic_flag
            // 
            this.pic_flag.AutoSize = false;
            this.pic_flag.DesignModeCanMove = false;
            this.pic_flag.DesignModeCanResize = false;
            this.pic_flag.DesignModeCanSelect = false;
            this.pic_flag.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_flag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_flag.Images = null;
            this.pic_flag.Location = new System.Drawing.Point(0, 0);
            this.pic_flag.MouseEventBubble = false;
            this.pic_flag.Name = "pic_flag";
            this.pic_flag.Size = new System.Drawing.Size(20, 26);
            this.pic_flag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_flag.Virtualization = true;
            // 
            // btn_title
            // 
            this.btn_title.AutoEllipsis = true;
            this.btn_title.DesignModeCanMove = false;
            this.btn_title.DesignModeCanResize = false;
            this.btn_title.DesignModeCanSelect = false;
            this.btn_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_title.Location = new System.Drawing.Point(20, 0);
            this.btn_title.Name = "btn_title";
            this.btn_title.ShowBorder = false;
            this.btn_title.Size = new System.Drawing.Size(66, 26);
            this.btn_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_title.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_title_MouseClick);
            this.Controls.Add(this.btn_operation);
            this.Controls.Add(this.pic_flag);
            this.Controls.Add(this.btn_title);
            this.Size = new System.Drawing.Size(100, 26);
            this.ResumeLayout();

        }
        /// <summary>
        /// 按钮的文字
        /// </summary>
        private DuiLabel btn_operation;
        /// <summary>
        /// 标记图片
        /// </summary>
        private DuiPictureBox pic_flag;
        /// <summary>
        /// 标题
        /// </summary>
        private DSkin.DirectUI.DuiLabel btn_title;

        #endregion
    }
}
