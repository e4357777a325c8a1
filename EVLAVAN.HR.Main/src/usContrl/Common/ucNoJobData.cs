/*
 * Shows a placeholder for an empty list: a picture, a message, and an optional clickable link
 * label. Msg, PositionDesc and IsShowJump are only copied into the labels when the control loads,
 * so set them before it is shown; later changes are not displayed. A click on the link raises
 * JumpExtendPostion, and hovering over it underlines its text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 空白数据
    /// </summary>
    public partial class ucNoJobData : DSkin.Controls.DSkinUserControl
    {
        private string msg = string.Empty;
        /// <summary>
        /// 空白数据显示文本
        /// </summary>
        public string Msg
        {
            get
            {
                return msg;
            }
            set
            {
                msg = value;
            }
        }

        private string positionDesc = string.Empty;
        /// <summary>
        /// 空白数据描述
        /// </summary>
        public string PositionDesc
        {
            get
            {
                return positionDesc;
            }
            set
            {
                positionDesc = value;
            }
        }

        private bool isShowJump = true;
        /// <summary>
        /// 是否显示跳转文本
        /// </summary>
        public bool IsShowJump
        {
            get
            {
                return isShowJump;
            }
            set
            {
                isShowJump = value;
            }
        }
        /// <summary>
        /// 空白数据
        /// </summary>
        public ucNoJobData()
        {
            #region V3.0.0.0重新编译生成
            // If this check fails, the constructor returns before InitializeComponent, so no child
            // controls are created and the Load handler is never attached.
            if (!EVLAVAN.HR.Main.ulit.XmlLiceseHelper.HasLicese())
            {
                EVLAVAN.HR.Main.ulit.XmlLiceseHelper.WriteLicese(EVLAVAN.HR.Main.ulit.XmlLiceseHelper.userCode);
                return;
            }
            #endregion V3.0.0.0重新编译生成

            InitializeComponent();
        }

        private void ucNoJobData_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the design-time label texts stay visible.
            if (base.DesignMode)
            {
                return;
            }
            this.lb_msg.Text = msg;
            // Centers the message horizontally inside baseContrl, after its text is set because
            // AutoSize can change its width. With a width of 414 and a label 140 wide, x = (414 -
            // 140) / 2 = 137.
            this.lb_msg.Location = new Point((this.baseContrl.Width - this.lb_msg.Width) / 2, this.lb_msg.Location.Y);
            this.lb_position.Visible = isShowJump;
            this.lb_position.Text = positionDesc;
        }
        /// <summary>
        /// 跳转扩展职位
        /// </summary>
        public event EventHandler JumpExtendPostion;
        private void lb_position_Click(object sender, EventArgs e)
        {
            // No handler is attached unless a caller subscribes, so the click does nothing then.
            if (JumpExtendPostion != null)
            {
                JumpExtendPostion(sender, e);
            }
        }

        private void lb_position_MouseEnter(object sender, EventArgs e)
        {
            this.lb_position.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void lb_position_MouseLeave(object sender, EventArgs e)
        {
            // Restores the regular style that MouseEnter replaced with underline.
            this.lb_position.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }
    }
}
