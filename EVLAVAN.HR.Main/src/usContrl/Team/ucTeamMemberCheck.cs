/*
 * A composite row that lays out a checkbox, a picture and an HTML label from left to right, each
 * centred vertically inside the padding. SetSize fits the control around the children, and
 * SetContrlLocation positions them. Both run whenever the picture or label changes size, and when
 * CheckRectWidth is set, whatever the AutoSize setting. AutoSize only decides the constructor's
 * SetSize call, the refit when AutoSize is switched on, and whether the public Size setter is
 * ignored. The checkbox's own state change is raised again as this control's CheckStateChanged
 * event.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Team
{
    /// <summary>
    /// Check控件
    /// </summary>
    public partial class ucTeamMemberCheck : BaseUserContrl
    {
        #region 自定义Check控件
        /// <summary>
        /// Horizontal gap in pixels between checkbox and picture, and between picture and label.
        /// The setter only stores the value; layout uses it the next time SetSize or
        /// SetContrlLocation runs.
        /// </summary>
        private int _innerRange = 5;
        [Category("自定义"), Description("内部控件的距离")]
        public int InnerRange
        {
            get { return _innerRange; }
            set { _innerRange = value; }
        }
        [Category("自定义"), Description("获取或设置Check标记的外部方块的宽度，宽度与高度是相等的")]
        public int CheckRectWidth
        {
            get { return cb_check.CheckRectWidth; }
            set
            {
                // Resize and relayout happen here because no SizeChanged handler is attached to
                // the checkbox, unlike the picture and label.
                cb_check.CheckRectWidth = value;
                SetSize();
                SetContrlLocation();
            }
        }

        [Browsable(true), Category("自定义"), DefaultValue(""), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), Description("HTML内容")]
        public override string Text
        {
            get { return lb_title.Text; }
            set
            { lb_title.Text = value; }
        }

        [Browsable(true), Category("自定义"), DefaultValue(""), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), Description("提示文本")]
        public string ToolTip
        {
            get { return lb_title.ToolTip; }
            set
            { lb_title.ToolTip = value; }
        }

        private bool _autoSize = false;
        public override bool AutoSize
        {
            get { return _autoSize; }
            set 
            {
                // Switching AutoSize off keeps the current size; only switching it on fits the
                // control to its children.
                if (_autoSize != value)
                {
                    _autoSize = value;
                    if (value)
                    {
                        SetSize();
                        SetContrlLocation();
                    }
                }
            }
        }

        /// <summary>
        /// Hides the base Size, so assignments through this property are dropped while AutoSize is
        /// on, and an unchanged size skips relayout. Assignments made through a base-class
        /// reference bypass this check.
        /// </summary>
        public new Size Size
        {
            get { return base.Size; }
            set 
            {
                if (!_autoSize)
                {
                    if (base.Size != value)
                    {
                        base.Size = value;
                        SetContrlLocation();
                    }
                }
            }
        }

        [Category("自定义"), Description("头像")]
        public Image Image
        {
            get { return pic_head.Image; }
            set
            {
                pic_head.Image = value;
            }
        }
        public Size ImageSize
        {
            get { return this._imageSize; }
            set
            {
                this._imageSize = value;
                // Resizing pic_head raises pic_head_SizeChanged, which refits the control and
                // relays out the row.
                pic_head.Size = this._imageSize;
                pic_head.BackgroundRender.Radius = this._imageSize.Width;
            }
        }
        private Size _imageSize = new Size(20, 20);



        [Category("自定义"), Description("是否选中")]
        public bool Check
        {
            get { return cb_check.Checked; }
            set { cb_check.Checked = value; }
        }
        [Category("自定义"), Description("checked改变时")]
        public new event EventHandler CheckStateChanged;
        #endregion

        public ucTeamMemberCheck()
        {
            InitializeComponent();
            if (_autoSize)
            {
                SetSize();
            }
            SetContrlLocation();
        }

        /// <summary>
        /// 设置控件大小
        /// </summary>
        private void SetSize()
        {
            int innerMaxHeight = GetInnerMaxHeight();
            int innerMaxWidth = GetInnerMaxWidth();
            // Example with the designer sizes: checkbox 19, picture 20, label 1 and gap 5 give a
            // width of 19+5+20+5+1 = 50 plus left and right padding. The height is the tallest
            // child, 20, plus top and bottom padding.
            base.Size = new Size(innerMaxWidth + this.Padding.Left + this.Padding.Right,
                innerMaxHeight + this.Padding.Top + this.Padding.Bottom);
        }

        /// <summary>
        /// 设置内部控件的位置
        /// </summary>
        private void SetContrlLocation()
        {
            int innerMaxHeight = GetInnerMaxHeight();
            // With a row 20 tall, the 16-pixel checkbox gets y = (20-16)/2 + Padding.Top = 2 +
            // Padding.Top. Integer division rounds odd gaps down.
            cb_check.Location = new Point(this.Padding.Left,
                (innerMaxHeight - cb_check.Height) / 2 + Padding.Top);

            // Each child starts at the previous child's right edge plus the gap, so this chain
            // must stay in step with GetInnerMaxWidth.
            pic_head.Location = new Point(cb_check.Location.X + cb_check.Width + _innerRange,
                 (innerMaxHeight - pic_head.Height) / 2 + Padding.Top);

            lb_title.Location = new Point(pic_head.Location.X + pic_head.Width + _innerRange,
                (innerMaxHeight - lb_title.Height) / 2 + Padding.Top);
        }

        /// <summary>
        /// 获取内部控件的最大高度
        /// </summary>
        private int GetInnerMaxHeight()
        {
            int maxHeight = cb_check.Height;
            if (pic_head.Height > maxHeight)
            {
                maxHeight = pic_head.Height;
            }
            if (lb_title.Height > maxHeight)
            {
                maxHeight = lb_title.Height;
            }
            return maxHeight;
        }

        /// <summary>
        /// 获取内部控件的最大宽度
        /// </summary>
        /// <returns></returns>
        private int GetInnerMaxWidth()
        {
            // Sums the three widths and two gaps, matching the position chain in
            // SetContrlLocation; SetSize adds the padding.
            int maxWidth = cb_check.Width + _innerRange + pic_head.Width
                + _innerRange + lb_title.Width;
            return maxWidth;

        }

        private void pic_head_SizeChanged(object sender, EventArgs e)
        {
            // SetSize writes base.Size directly, so the control is refitted here even when
            // AutoSize is off.
            SetSize();
            SetContrlLocation();
        }

        private void lb_title_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
            SetContrlLocation();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Only the checked images switch to the disabled image; the unchecked images are the
            // same in both states.
            if (Enabled)
            {
                cb_check.CheckedHover = Resources.pic_checkBox_sel;
                cb_check.CheckedNormal = Resources.pic_checkBox_sel;
                cb_check.CheckedPressed = Resources.pic_checkBox_sel;
            }
            else
            {
                cb_check.CheckedHover =Resources.pic_checkBox_dis1;
                cb_check.CheckedNormal = Resources.pic_checkBox_dis1;
                cb_check.CheckedPressed = Resources.pic_checkBox_dis1;
            }
            base.OnEnabledChanged(e);
        }

        private void cb_check_CheckStateChanged(object sender, EventArgs e)
        {
            // Subscribers receive the inner checkbox as sender, not this control.
            if (CheckStateChanged != null)
                CheckStateChanged(sender, e);
        }

    }
}
