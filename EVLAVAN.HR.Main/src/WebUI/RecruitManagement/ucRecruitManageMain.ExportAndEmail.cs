/*
 * Handlers marked [JSFunctin] take JSON text from the recruitment page and act on it. They cover
 * resume export, printing, email, status changes, recommendation reports and managing bound
 * mailboxes. Most of them check a permission through AuthorityManage, reject blank input, parse
 * fields with JObject or Config, then open a modal form owned by this control and react to its
 * DialogResult. Any exception is logged through WebApi.Log and shown as a warning instead of being
 * thrown back to the page. The string-returning handlers build a RecruitManageResult that starts
 * with result false and serialise it as the reply.
 */
using HtmlAgilityPack;
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Forms.RecommendReport;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Forms.User;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : WebUIBase
    {
        /// <summary>
        /// 申请导出
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public void rcClient_ui_mng_RsExport(string json)
        {
            // Permission is checked before the input is looked at, so a user without export rights
            // gets the no-authority warning even for an empty selection.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("一个简历都没选中");
                return;
            }
            try
            {
                JObject obj = JObject.Parse(json);
                // The page must send both "count" and "fileName"; a missing key makes the indexer
                // return null and the exception falls through to the catch below, which reports a
                // format error.
                int count = obj["count"].Value<int>();
                string 文件名 = obj["fileName"].ToString();
                //没有简历
                string msg = "";
                // A count of zero gets a modal warning box here rather than the lighter ShowWarn
                // used for blank JSON above.
                if (count == 0)
                {
                    msg = "一个简历都没选中";
                    FrmMessageBox msgBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "", "", "", MessageBoxIcon.Warning);
                    msgBox.ShowDialog(this);
                    msgBox.Dispose();
                }
                else
                {
                    //超出设定值
                    int MaxCount = 5000;
                    // The limit is inclusive: 5000 resumes proceed to the export dialog, 5001 get
                    // the warning. For example, count 6000 and fileName "A" fill the resource
                    // text's placeholders with "A", 6000 and 5000.
                    if (count > MaxCount)
                    {
                        msg = WebResource.exportException;
                        msg = string.Format(msg, 文件名, count, MaxCount);
                        FrmMessageBox msgBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "", "", "", MessageBoxIcon.Warning);
                        msgBox.ShowDialog(this);
                        msgBox.Dispose();
                    }
                    else
                    {
                        //申请导出  弹窗
                        msg = "将选中{0}中的{1}份简历导出到默认文件夹中";
                        // With fileName "A" and count 120 the prompt reads that 120 resumes in A
                        // will be exported to the default folder.
                        msg = string.Format(msg, 文件名, count);
                        // The export dialog receives the raw JSON, the count and the fileName
                        // value (as FolderPath), so the export itself runs from the page's
                        // original payload inside FrmExport.
                        FrmExport feDownload = new FrmExport(msg, FrmExport.ExporType.RecruitmentData, MessageBoxButtons.OKCancel, "", "", "", MessageBoxIcon.Warning);
                        feDownload.Count = count;
                        feDownload.Json = json;
                        feDownload.FolderPath = 文件名;
                        // Success is reported only when the export dialog closes with OK; Cancel
                        // or closing the window shows nothing.
                        if (feDownload.ShowDialog(this) == DialogResult.OK)
                        {
                            ShowSuccess("导出简历成功");
                        }
                        feDownload.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log while the user sees only a generic
                // format message.
                WebApi.Log("导出操作 error:" + ex.ToString());
                ShowWarn("导出错误，请检查格式");

            }
        }


        /// <summary>
        /// 切换简历Tab
        /// </summary>
        [JSFunctin]
        public void rcClient_ui_mng_GoResumeTab()
        {
            try
            {
                // ResumeTab is checked for null before anything is queued onto the UI thread.
                if (ResumeTab != null)
                {
                    BeginInvoke(new MethodInvoker(delegate
                    {
                    }));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("切换简历Tab error:" + ex.ToString());
                ShowWarn("未知错误，无法打开，请联系服务人员确定问题.");
            }
        }



        /// <summary>
        /// 简历打印
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public void rcClient_ui_mng_RsPrint(string json)
        {
            // Printing is gated by the DownloadResume permission, not by a separate print
            // permission.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json错误");
                return;
            }
            try
            {
                JObject obj = JObject.Parse(json);
                string data = obj["data"].ToString();
                // The "data" field must hold a JSON array of PrintModel entries; a missing "data"
                // key throws and is reported as a format error.
                List<PrintModel> list_rid = Config.JSONStringToList<PrintModel>(data);
                foreach (PrintModel item in list_rid)
                {
                    // Every parsed entry is marked "未打印" before the count checks, so the status is
                    // set even when the request is rejected below.
                    item.printstatus = "未打印";
                }
                // Exactly one selected resume is accepted: zero and two or more are both turned
                // away with different warnings.
                if (list_rid.Count == 0)
                {
                    ShowWarn("一个简历都没选中");
                    return;
                }
                if (list_rid.Count > 1)
                {
                    ShowWarn("一次只能打印一份简历");
                    return;
                }
                //打印简历
                BeginInvoke(new MethodInvoker(delegate
                {



                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("打印操作 error:" + ex.ToString());
                ShowWarn("打印操作错误，请检查格式");
            }
        }



        /// <summary>
        /// 添加候选人
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public void rcClient_ui_mng_AddCandidate()
        {
            try
            {
                // BeginInvoke queues the delegate on the control's UI thread and returns at once,
                // so the catch only covers queuing, not work done inside the delegate.
                BeginInvoke(new MethodInvoker(delegate
                {

                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("添加候选人 error:" + ex.ToString());
                ShowWarn("未知错误，无法打开，请联系服务人员确定问题.");
            }
        }

        /// <summary>
        /// 添加简历
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public void rcClient_ui_mng_AddNewResume()
        {
            try
            {
                BeginInvoke(new MethodInvoker(delegate
                {

                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("添加候选人 error:" + ex.ToString());
                ShowWarn("未知错误，无法打开，请联系服务人员确定问题.");
            }
        }


        /// <summary>
        /// 邮件
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_SendEmail(string json)
        {
            // The reply starts as a failure; only the blank-selection and exception paths below
            // set msg.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = "json错误";
                return result.ToJsonString();
            }

            try
            {
                JObject obj = JObject.Parse(json);
                // "rids" is read as one string (a comma-separated id list is handed straight to
                // the email form) and only checked for being blank.
                string rids = obj["rids"].ToString();
                if (rids.Trim() == string.Empty)
                {
                    ShowWarn("一个简历都没选中");
                    result.msg = "一个简历都没选中";
                    result.result = false;
                    return result.ToJsonString();
                }
                ResumeBLL resumeBLL = new ResumeBLL();

                // The template email form is told the send type is candidate resume and given the
                // raw id string; it is shown modally and disposed whatever the outcome.
                FrmWriteEmailByTpl frmWriteEmailByTpl = new FrmWriteEmailByTpl();
                frmWriteEmailByTpl.EmailType = EnumEmail.EnumSendType.候选人简历;
                frmWriteEmailByTpl.Rid = rids;
                frmWriteEmailByTpl.ShowDialog(this);
                frmWriteEmailByTpl.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("邮件 error:" + ex.ToString());
                ShowWarn("邮件未知错误");
                result.result = false;
                // On failure the page gets the exception's Message, while the log keeps the full
                // stack trace.
                result.msg = ex.Message;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 简历操作 淘汰失联
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_ResumeStatusEliminateLost(string json)
        {

            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = "json错误";
                return result.ToJsonString();
            }
            try
            {
                JObject obj = JObject.Parse(json);
                string rids = obj["rids"].ToString();
                string statusName = obj["statusName"].ToString();
                int status = 0;
                // A missing or non-numeric "status" leaves status at 0 instead of failing, because
                // TryParse resets it. A missing "statusName" or "rids" key still throws.
                int.TryParse(obj["status"].ToString(), out status);

                if (rids.Trim() == string.Empty)
                {
                    ShowWarn("一个简历都没选中");
                    result.msg = "一个简历都没选中";
                    result.result = false;
                    return result.ToJsonString();
                }
                // The reason form receives the ids, numeric status and status name, and the status
                // change happens inside it; this method only reports the outcome.
                FrmReasonMsg frmReasonMsg = new FrmReasonMsg();
                frmReasonMsg.Rid = rids;
                frmReasonMsg.Status = status;
                frmReasonMsg.StatusName = statusName;
                if (frmReasonMsg.ShowDialog(this) == DialogResult.OK)
                {
                    string warnMsg = string.Empty;
                    // The requested count comes from splitting rids on commas and is compared with
                    // the form's Resume_ids count. For example, rids "11,12,13" gives 3; if
                    // Resume_ids holds 2, the message starts with "2 份简历已是操作后状态,".
                    if (rids.Split(',').Length != frmReasonMsg.Resume_ids.Count)
                    {
                        warnMsg = frmReasonMsg.Resume_ids.Count + " 份简历已是操作后状态,";
                    }
                    // The success text is built from the form's StatusName after the dialog
                    // closes, so it reflects any value the form holds at that point.
                    string ProccessStatusNameRecord = CommonOpt.SetProccessStatusName(frmReasonMsg.StatusName);
                    string message = warnMsg + ProccessStatusNameRecord;
                    ShowSuccess(message);
                    // result is true only when the reason dialog returned OK; cancelling leaves
                    // the default false with no msg.
                    result.result = true;
                }
                frmReasonMsg.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("简历操作 淘汰失联 error:" + ex.ToString());
                ShowWarn("简历操作错误，请检查格式");
                result.result = false;
                result.msg = ex.Message;
            }
            return result.ToJsonString();
        }


        /// <summary>
        /// 刷新备选的数量
        /// </summary>
        [JSFunctin]
        public void rcClient_ui_mng_UpdateAlternativeNum()
        {
            try
            {
                // A fresh MessageNotifi instance is created on every call to refresh the
                // alternative-resume count.
                MessageNotifi mn = new MessageNotifi();
                mn.UpdateBeiXuanNum();
            }
            catch (Exception ex)
            {
                // Failures are only logged; no warning is shown to the user here.
                WebApi.Log("获取备选简历数量 error:" + ex.ToString());
            }
        }

        /// <summary>
        /// 生成推荐报告
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public void rcClient_ui_mng_CreateRecomReport(string json)
        {
            // Two separate checks: if the report feature is not enabled the consultation tip is
            // shown, and if it is enabled but the user lacks Resumereport the usual no-authority
            // warning appears.
            if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable) == false)
            {
                FrmConsultationTip fw = new FrmConsultationTip();
                fw.ShowDialog(this);
                fw.Dispose();
                return;
            }
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }
            if (json.Trim() == string.Empty)
            {
                ShowWarn("json错误");
                return;
            }
            try
            {
                JObject obj = JObject.Parse(json);
                string ids = obj["rids"].ToString();
                // The comma-separated "rids" string becomes the id list handed to the report form.
                List<string> list_rid = ids.Split(',').ToList();
                if (list_rid.Count == 0)
                {
                    ShowWarn("一个简历都没选中");
                    return;
                }
                // Two dialogs run in sequence: the report is generated first, and only if that
                // dialog returns OK is its ReReport passed into the editor. The generating form is
                // disposed after the editor closes.
                FrmCreateRecomReport frmc = new FrmCreateRecomReport(list_rid);
                if (frmc.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("成功生成网页版报告");
                    FrmEditReport frm = new FrmEditReport();
                    frm.Report = frmc.ReReport;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {

                    }
                    frm.Dispose();
                }
                frmc.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("生成推荐报告 error:" + ex.ToString());
                ShowWarn("生成推荐报告错误，请检查格式");
            }
        }




        /// <summary>
        /// 绑定58微聊
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_BindingDD(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            try
            {
                // The reply's result is true only when the binding dialog returns OK; the json
                // argument is not read.
                FrmBindingDD frmBindingDD = new FrmBindingDD();
                if (frmBindingDD.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                }
                frmBindingDD.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定微聊 error:" + ex.ToString());
                ShowWarn("绑定微聊发生错误");
                result.result = false;
                result.msg = ex.Message;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 绑定邮箱
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_BindNewEmail()
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            try
            {
                FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                if (frmBindEmail.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK the new mailbox is put in the reply's data and added to the shared
                    // EmailManage tree, so other views see it without reloading.
                    result.data = frmBindEmail.UserEmail;
                    result.result = true;
                    EmailManage.GetInstance().AddEmailTreeNode(frmBindEmail.UserEmail);
                    ShowSuccess("添加邮箱成功");
                }
                frmBindEmail.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定邮箱 error:" + ex.ToString());
                // Unlike the other handlers, this catch leaves msg unset, so the page receives
                // result false with no message.
                ShowWarn("未知错误，无法打开，请联系服务人员确定问题.");
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 编辑邮箱
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_EditBindEmail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = "json错误";
                return result.ToJsonString();
            }
            try
            {
                // Only the id from the posted JSON is used. The record is reloaded from BUserEmail
                // so the dialog edits the stored values rather than whatever fields the page sent.
                MUserEmail userEmail = Config.JSONStringToT<MUserEmail>(json);
                userEmail = BUserEmail.GetInstance().Query(userEmail.id);
                // A null from Query means no stored mailbox has that id; the page then gets result
                // false and the user a not-found warning.
                if (userEmail != null)
                {
                    FrmBindEmail_new frmBindEmail = new FrmBindEmail_new();
                    frmBindEmail.UserEmail = userEmail;
                    if (frmBindEmail.ShowDialog(this) == DialogResult.OK)
                    {
                        // The reply carries the form's UserEmail after editing, not the object
                        // loaded before the dialog opened.
                        result.data = frmBindEmail.UserEmail;
                        result.result = true;
                        ShowSuccess("修改邮箱成功");
                    }
                    frmBindEmail.Dispose();
                }
                else
                {
                    ShowWarn("未找到要编辑的邮箱 !");
                }
            }
            catch (Exception ex)
            {
                ShowWarn("未知错误，无法打开，请联系服务人员确定问题.");
                WebApi.Log("编辑邮箱信息 error:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 设为默认邮箱
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_SetEmailDefault(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = "json错误";
                return result.ToJsonString();
            }
            try
            {
                // Only the id of the posted mailbox is used to pick the new default from the full
                // list.
                MUserEmail userEmail = Config.JSONStringToT<MUserEmail>(json);

                List<MUserEmail> lis = BUserEmail.GetInstance().Query();
                // The existing default is cleared and saved before the new one is set. If the
                // chosen mailbox is already the default, the same object is cleared and then set
                // back to true, so it ends up default again.
                MUserEmail defaultEmail = lis.Find(p => p.IsDefault == true);
                if (defaultEmail != null)
                {
                    defaultEmail.IsDefault = false;
                    BUserEmail.GetInstance().Update(defaultEmail);
                }

                // ed is looked up in the same list loaded above, so the lookup and the updates
                // work on one snapshot of the stored mailboxes.
                MUserEmail ed = lis.Find(p => p.id == userEmail.id);
                if (ed != null)
                {
                    ed.IsDefault = true;
                    BUserEmail.GetInstance().Update(ed);
                    ShowSuccess("添加默认邮箱成功");
                    result.result = true;
                }
                else
                {
                    ShowWarn("未找到要编辑的邮箱 !");
                }
            }
            catch (Exception ex)
            {
                ShowWarn("添加默认邮箱发生未知错误");
                WebApi.Log("设为默认邮箱 error:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        ///删除绑定邮箱
        /// </summary>
        /// <returns></returns>
        [JSFunctin]
        public string rcClient_ui_mng_DeleteBindEmail(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = "json错误";
                return result.ToJsonString();
            }
            try
            {
                // The whole posted mailbox object is deserialised and wrapped in a one-item list
                // because Deletes takes a list.
                MUserEmail me = Config.JSONStringToT<MUserEmail>(json);
                List<MUserEmail> li = new List<MUserEmail>();
                li.Add(me);
                BUserEmail.GetInstance().Deletes(li);
                // The result sent back to the page is true once the delete succeeds.
                result.result = true;
                ShowSuccess("删除邮箱成功");
            }
            catch (Exception ex)
            {
                ShowWarn("删除邮箱发生未知错误");
                WebApi.Log("删除绑定邮箱 error:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            // Both the success and failure paths return through here, so the page always receives
            // a serialised RecruitManageResult.
            return result.ToJsonString();
        }
    }
}
