/*
 * A one-field editing box that takes a single text value, checks it as a phone number or email
 * depending on EnumTextType, and reports the result to its owner through the SureClick or
 * CancelClick events. The caller sets EnumTextType and Rid, then calls InitData, which clears the
 * box. Checking runs on every text change and again on confirm. Pressing Enter in the text box
 * takes the same path as the confirm button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucEditInfo : DSkin.Controls.DSkinUserControl
    {
        public ucEditInfo()
        {
            InitializeComponent();
        }
        string content;
        public string Content
        {
            get { return content; }
            set
            {
               
                // The tip is reset to the hint before the text is assigned, because assigning
                // txt_name.Text raises txt_name_TextChanged, which may re-run the check and show
                // an error instead.
                content = value;
                SetTipInfo(false);
                txt_name.Text = content;
                txt_name.Focus();
            }
        }
        /// <summary>
        /// Picks the check used by txt_name_TextChanged and btn_sure_Click; values other than 手机
        /// and 邮箱 get no check at all.
        /// </summary>
        EVLAVAN.HR.Common.Enums.EnumTextType _EnumTextType;
        public EVLAVAN.HR.Common.Enums.EnumTextType EnumTextType
        {
            get
            {
                return _EnumTextType;
            }
            set { _EnumTextType = value; }
        }

        /// <summary>
        /// 招聘流程状态
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumZpProcessState EnumZpProcessState { get; set; }

        EVLAVAN.HR.Common.Enums.EnumResumeType _resumeType;
        /// <summary>
        /// 初始化：记下新增或追加方式，清空输入
        /// </summary>
        public void InitData(EVLAVAN.HR.Common.Enums.EnumResumeType resumeType)
        {
            _resumeType = resumeType;
            // Clearing through the Content property rather than the field also resets the tip and
            // gives the text box focus.
            Content = string.Empty;
        }

        int _rid;
        /// <summary>
        /// Only read by lb_selectResume_Click, which hands it to SingleResume.Bind.
        /// </summary>
        public int Rid
        {
            get
            {
                return _rid;
            }
            set
            {
                _rid = value;
            }
        }
        /// <summary>
        /// 确定事件
        /// </summary>
        [DescriptionAttribute("确定事件")]
        public event SureClickEventHandler SureClick;
        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="content"></param>
        /// <param name="_EnumTextType"></param>
        public delegate void SureClickEventHandler(object sender, string content, EVLAVAN.HR.Common.Enums.EnumTextType _EnumTextType);
        /// <summary>
        /// 取消事件
        /// </summary>
        [DescriptionAttribute("取消事件")]
        public event CancelClickEventHandler CancelClick;
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="_EnumTextType"></param>
        public delegate void CancelClickEventHandler(object sender, EVLAVAN.HR.Common.Enums.EnumTextType _EnumTextType);
        
        /// <summary>
        /// 鼠标移入文字加下划线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_selectResume_MouseEnter(object sender, EventArgs e)
        {
            // A new Font is assigned on each hover; MouseLeave sets the Regular style back.
            lb_selectResume.Font = new Font("微软雅黑", 12, FontStyle.Underline, GraphicsUnit.Pixel, 134);
        }
        /// <summary>
        /// 鼠标移到文字除去下划线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_selectResume_MouseLeave(object sender, EventArgs e)
        {
            lb_selectResume.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        }
        /// <summary>
        /// 控制文本提示的显示
        /// </summary>
        /// <param name="isShow"></param>
        void SetTipInfo(bool isShow)
        {
            // lbMsg and lb_info sit at the same spot (22,54), so after any call exactly one of the
            // red error and the grey hint is visible.
            lbMsg.Visible = isShow;
            lb_info.Visible = !isShow;
        }
        /// <summary>
        /// 确认事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // Going through the setter rewrites the text box with the trimmed value, so the
                // text-change check runs once more before the checks below.
                Content = txt_name.Text.Trim();
                if (_EnumTextType == EVLAVAN.HR.Common.Enums.EnumTextType.手机)
                {
                    if (!EVLAVAN.HR.Common.Config.IsHandset(content))
                    {
                        // On bad input the method returns before SureClick, so subscribers only
                        // ever receive phone or email values that passed their check.
                        SetTipInfo(true);
                        lbMsg.Text = "手机号格式错误";
                        return;
                    }
                }
                else if (_EnumTextType == EVLAVAN.HR.Common.Enums.EnumTextType.邮箱)
                {
                    if (!EVLAVAN.HR.Common.Config.IsEmail(Content))
                    {
                        SetTipInfo(true);
                        lbMsg.Text = "邮箱格式错误";
                        return;
                    }
                }
                // Other text types reach this point with no check.
                SetTipInfo(false);
                if (SureClick != null)
                {
                    // sender is the confirm button, or null when called from the Enter key.
                    SureClick(sender, Content, _EnumTextType);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a SureClick subscriber, is logged and
                // swallowed, so the box stays as it is and the caller sees no error.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucEditInfo>>btn_sure_Click：" + ex.ToString());
            }
        }
        /// <summary>
        /// 查看简历事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_selectResume_Click(object sender, EventArgs e)
        {
            EVLAVAN.HR.Main.Common.SingleResume resumeSingle = EVLAVAN.HR.Main.Common.SingleResume.GetInstance();
            // The resume is opened on the inbox tab (收件箱简历) for the current Rid.
            resumeSingle.Bind(Rid, null, null, EVLAVAN.HR.Common.Enums.EnumResumeSelectTab.收件箱简历);


        }
        /// <summary>
        /// 绑定键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Null arguments are enough here because btn_sure_Click never reads e; the only
                // effect is that SureClick receives a null sender.
                btn_sure_Click(null, null);
            }
        }
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            if (CancelClick != null)
            {
                // Cancel runs no check and leaves the text as it is; the handler gets only the
                // current text type.
                CancelClick(sender, _EnumTextType);
            }
        }

        private void txt_name_MouseEnter(object sender, EventArgs e)
        {
            // On hover the frame around the text box turns to #4c89fb, the same color as
            // (76,137,251) in the designer.
            base_Email.Borders.AllColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
        }

        private void txt_name_MouseLeave(object sender, EventArgs e)
        {
            // #e8e8e8 equals (232,232,232), the frame's normal border color set in the designer.
            base_Email.Borders.AllColor = System.Drawing.ColorTranslator.FromHtml("#e8e8e8");
        }
        /// <summary>
        /// 文本框输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // The check runs on each keystroke and switches between error and hint as the text
            // becomes valid or invalid. Unlike confirm, it never updates Content or raises events.
            if (_EnumTextType == EVLAVAN.HR.Common.Enums.EnumTextType.手机)
            {
                if (!EVLAVAN.HR.Common.Config.IsHandset(txt_name.Text.Trim()))
                {
                    SetTipInfo(true);
                    lbMsg.Text = "手机号格式错误";
                }
                else
                    SetTipInfo(false);
            }
            else if (_EnumTextType == EVLAVAN.HR.Common.Enums.EnumTextType.邮箱)
            {
                if (!EVLAVAN.HR.Common.Config.IsEmail(txt_name.Text.Trim()))
                {
                    SetTipInfo(true);
                    lbMsg.Text = "邮箱格式错误";
                }
                else
                    SetTipInfo(false);
            }
        }
       
    }
}
