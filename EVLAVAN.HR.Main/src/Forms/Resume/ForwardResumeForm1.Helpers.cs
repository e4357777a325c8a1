using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 转发简历窗口：微信转发与人才库查询状态的字段，分享链接、消息模板与邮件的辅助方法
    /// </summary>
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        /// <summary>
        /// 微信转发结果（为空时生成二维码后不再转发到微信）
        /// </summary>
        private ForwardResult frrdata;

        /// <summary>
        /// 微信转发按钮是否可用
        /// </summary>
        private bool btnWx_enable;

        /// <summary>
        /// 微信转发的域名
        /// </summary>
        private string rdomain;

        /// <summary>
        /// 是否下载报告
        /// </summary>
        private bool download_report;

        /// <summary>
        /// 人才库查询状态（图标、结果）
        /// </summary>
        private DSkinPictureBox YICInquiryState = new DSkinPictureBox();
        private DSkinLabel YICInquiryStateResults = new DSkinLabel();

        /// <summary>
        /// 预览窗口的文档由本窗口线程写入
        /// </summary>
        private Control _formHost
        {
            get { return this; }
        }

        /// <summary>
        /// 邮箱与分享信息加载完成后显示转发面板
        /// </summary>
        private void BindMailboxAndShareInfo()
        {
            UpdateDes();
            uc_Loading.Visible = false;
            dSk_panelForward.Visible = true;
            pnl_guide.Visible = ucGuideTask_my.SetIsShow();
            dSk_btnWxForward_Click(dSk_btnWxForward, null);
        }

        /// <summary>
        /// 按权限重新绑定三个渠道的消息模板
        /// </summary>
        private void PermissionShareBind(List<BindCBModel> list)
        {
            ucIndustryDropDown2.List_DataSource = list;
            ucIndustryDropDown2.DataBind();
            ucIndustryDropDown3.List_DataSource = list;
            ucIndustryDropDown3.DataBind();
            ucIndustryDropDown4.List_DataSource = list;
            ucIndustryDropDown4.DataBind();
        }

        /// <summary>
        /// 显示简历分享链接
        /// </summary>
        private void SetResumeLinkUrl()
        {
            SetResumeLinkUrl1(frsData.url + qrCode, false);
        }

        /// <summary>
        /// 显示简历分享链接，isCopy 时同时复制到剪贴板
        /// </summary>
        private void SetResumeLinkUrl1(string url, bool isCopy)
        {
            dSk_lblLinkResumeUrl.Text = url;
            if (isCopy)
            {
                ClipboardHelper.ClearAndSetText(url);
            }
        }

        /// <summary>
        /// 还原 HTML 转义字符；title 不为空时作为文档标题
        /// </summary>
        private string decodeHtml(string html, string title)
        {
            string body = HttpUtility.HtmlDecode(html ?? string.Empty);
            if (string.IsNullOrEmpty(title))
            {
                return body;
            }
            return "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/><title>" + HttpUtility.HtmlEncode(title) + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>
        /// 发信服务器地址为空时按邮箱域名补全
        /// </summary>
        private void checkUrl(MUserEmail m_u)
        {
            if (string.IsNullOrEmpty(m_u.SmtpUrl) && !string.IsNullOrEmpty(m_u.MailAddress) && m_u.MailAddress.Contains("@"))
            {
                m_u.SmtpUrl = "smtp." + m_u.MailAddress.Substring(m_u.MailAddress.IndexOf('@') + 1);
            }
        }
    }
}
