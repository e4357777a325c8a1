/*
 * Shows loading and success prompts in a status label and forwards a resume by email, then
 * previews the result. ForwardByEmail fills frpost via PostParameter, sends it as JSON through
 * WebApi and reads back a ForwardResult. On success it opens a preview dialog built from frpost,
 * Share, the editor's HTML and frsData. OnTemplatesLoaded selects the first sending account and
 * shows a modal notice.
 */
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        private void ShowTemplateLoadingPrompt()
        {
            this.dSk_lblPrompt.Text = "正在消息模板";
        }

        private void ShowTemplateLoadingPromptAgain()
        {
            this.dSk_lblPrompt.Text = "正在消息模板";
        }

        private void OnTemplatesLoaded()
        {
            this.dSk_lblPrompt.Text = "消息模板加载成功";
            // Selects index 0 so a sending account is chosen as soon as the templates arrive.
            this.ddl_SendEmail.SetSelectItem(0, true);
            FrmMessageBox f = new FrmMessageBox("系统账户发送转发简历时系统会自动屏蔽联系方式等敏感信息，请谨慎选择发送账户。建议您选择自己的企业邮箱进行发送。", MessageBoxButtons.OK, "", "", "确定", MessageBoxIcon.Asterisk);
            // ShowDialog blocks until the notice closes; Dispose then frees it, because a form
            // shown modally is not disposed when it closes.
            f.ShowDialog(this);
            f.Dispose();
        }

        private void ShowLinkLoadingPrompt()
        {
            this.dSk_lblPrompt.Text = "正在消息模板";
        }

        private void ShowLinkLoadingPromptAgain()
        {
            this.dSk_lblPrompt.Text = "正在消息模板";
        }

        private void RestoreEmailButton()
        {
            this.btn_EamilOK.Enabled = true;
            this.btn_EamilOK.Text = "正在转发中...";
        }

        private void ForwardByEmail()
        {
            // This must run first so frpost holds the email fields before it is serialized.
            PostParameter("Email");
            var fResult = EVLAVAN.HR.Common.Config.JSONStringToT<ForwardResult>(WebApi.ForwardResumeJumpUrl(EVLAVAN.HR.Common.Config.JSONTToString<ForwardResumePost>(frpost)));
            // A failed forward (no reply, or a failed result) is reported and no preview is shown.
            if (fResult == null || fResult.resultcode != 0 || !fResult.result)
            {
                ShowWarn("操作失败", false);
                return;
            }
            // Invoke creates and shows the preview on the thread that owns this form.
            this.Invoke((MethodInvoker)delegate
            {
                ForwardResumePreview FrRrive = new ForwardResumePreview();
                // count is 1 when Share.type is 1, otherwise Share.count; type 2 with count 5
                // gives 5. url appends qrCode to frsData.url.
                FrRrive.frep = new ForwardResumeEmailPreview
                {
                    day = frpost.day,
                    month = frpost.month,
                    count = Share.type == 1 ? 1 : Share.count,
                    rid = Share.obj_id,
                    msg = this.Custom_Editor.GetHtmlContent(),
                    title = this.dSk_txtInsideEmailTitle.Text,
                    url = frsData.url + qrCode,
                    expired = frpost.expired
                };
                FrRrive.ShowDialog(this);
                FrRrive.Dispose();
            });
        }

        private static bool IsDefaultReport(RecommReport s)
        {
            // Only the value 1 marks the default report; 0 or any other value gives false.
            return s.is_default == 1;
        }
    }
}
