using System;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmOffer_new
    {
        /// <summary>
        /// 企业的邀约短信签名记录（文本），没有时为空串
        /// </summary>
        private string SMS = string.Empty;
        /// <summary>
        /// 短信签名认证状态（3 表示企业没有短信签名记录）
        /// </summary>
        private int SMS_Status;
        /// <summary>
        /// 企业短信签名
        /// </summary>
        private string SMS_autograph;

        /// <summary>
        /// 选中了候选人：隐藏无数据提示
        /// </summary>
        private void InitRow()
        {
            noData.Visible = false;
        }

        /// <summary>
        /// 按新选中的候选人重新执行邮件、短信勾选的检查
        /// </summary>
        private void RunCheckedChanged()
        {
            cb_email_CheckStateChanged(cb_email, EventArgs.Empty);
            cb_SMS_CheckStateChanged(cb_SMS, EventArgs.Empty);
        }
    }
}
