/*
 * Drives the sharing side of the resume-forwarding form: a permission dialog, a WeChat share loop,
 * copy-link sharing and the email sender and CC controls. The shared request object frpost is
 * refilled by PostParameter from the current form state before each server call, so callers must
 * run PostParameter before serialising it. The WeChat loop runs on a non-UI thread and the
 * copy-link request on a Task, so both write to controls only through Invoke. Each new share id
 * from the server is added to StaticData.list_ShareResume, and closing the form sets _isStop to
 * end the polling loop.
 */
using DSkin;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {
        #region 缓存类
        /// <summary>
        /// Sets the same text on the WeChat, email and link description labels from two flags:
        /// whether frpost.password is non-empty and whether frpost.expired is "0". For example,
        /// password "abc" with expired "0" gives tip 9, while an empty password with any other
        /// expired value gives tip 12 filled with frpost.month and frpost.day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateDes() {
            if (!string.IsNullOrEmpty(frpost.password))
            {
                // An expired value of "0" selects the tip without a date; any other value,
                // including null, passes month and day to the tip.
                if (frpost.expired == "0")
                {
                    dSk_lblVXEncryDes.Text = CommonFun.showTips(9);
                    dSk_lblEmailEncryDes.Text = CommonFun.showTips(9);
                    dSk_lblLinkEncryDes.Text = CommonFun.showTips(9);
                }
                else
                {
                    dSk_lblVXEncryDes.Text = CommonFun.showTips(10, frpost.month, frpost.day);
                    dSk_lblEmailEncryDes.Text = CommonFun.showTips(10, frpost.month, frpost.day);
                    dSk_lblLinkEncryDes.Text = CommonFun.showTips(10, frpost.month, frpost.day);
                }
            }
            else
            {
                if (frpost.expired == "0")
                {
                    dSk_lblVXEncryDes.Text = CommonFun.showTips(11);
                    dSk_lblEmailEncryDes.Text = CommonFun.showTips(11);
                    dSk_lblLinkEncryDes.Text = CommonFun.showTips(11);
                }
                else
                {
                    dSk_lblVXEncryDes.Text = CommonFun.showTips(12, frpost.month, frpost.day);
                    dSk_lblEmailEncryDes.Text = CommonFun.showTips(12, frpost.month, frpost.day);
                    dSk_lblLinkEncryDes.Text = CommonFun.showTips(12, frpost.month, frpost.day);
                }
            }
        }

        /// <summary>
        /// Opens the permission dialog over the shared frpost, frsData and frcache, then rebuilds
        /// the share option list from the permissions chosen there and refreshes the description
        /// labels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSK_lblSetUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Without loaded share data or a privilege list there is nothing to edit, so the
                // dialog is not shown.
                if (frsData == null || frsData.pri == null) return;
                // The privilege list is fetched again before every opening, so the dialog always
                // starts from the server's current data.
                frsData.pri = Config.JSONStringToT<List<Model.Pri>>(WebApi.GetPrivilege()["data"].ToString());
                FrmForwardJurisdiction frm = new FrmForwardJurisdiction();
                frm.frpost = frpost; frm.frsData = frsData; frm.frcache = frcache;
                frm.ShowDialog(this);
                // The permission string is only read back when the dialog returns OK; Cancel
                // leaves bindCBModel and the labels as they were.
                if (DialogResult.OK == frm.DialogResult && frpost != null)
                {
                    var str = frpost.permission.Split(',');
                    string joins = string.Join("|", bindCBModel.Select(x => x.Name).ToArray()).Replace("\n", "");

                    var LS = str.ToList<string>();
                    // Without the YaoQingZhuCe permission, the list is cut to the single default
                    // attachment-download entry.
                    if (!LS.Any(x => x == PermissionOpType.YaoQingZhuCe))
                    {
                        bindCBModel.Clear();
                        bindCBModel.Add(new BindCBModel { Id = PermissionOpType.WeiTiJiaoJianLi, Name = "下载附件简历" });
                        Invoke(new Action(() => { PermissionShareBind(bindCBModel); }));
                    }
                    else
                    {
                        // Only the first of the four listed permissions found triggers the
                        // rebuild, and the loop then breaks. If none of them is present,
                        // bindCBModel is left unchanged.
                        for (int i = 0; i < str.Length; i++)
                        {
                            if (str[i] == "PermSendEmail" || str[i] == "PermSaveWeb" || str[i] == "PermUploadLocal" || str[i] == "PermDown")
                            {
                                bindCBModel.Clear();
                                bindCBModel.Add(new BindCBModel { Id = PermissionOpType.WeiTiJiaoJianLi, Name = "下载附件简历" });
                                Msg mm = null; BindCBModel bl = null;
                                // Every permission in the string that matches a frsData.msg entry
                                // by cate is added after the default entry, using that entry's
                                // name and message. For "PermDown,PermSendEmail", one entry is
                                // added for each of the two that exist in msg.
                                for (int j = 0; j < str.Length; j++)
                                {
                                    mm = frsData.msg.Find(x => x.cate == str[j]);
                                    if (mm != null)
                                    {
                                        bl = new BindCBModel(); 
                                        bl.Id = mm.cate; bl.Name = mm.name; bl.Remarks = mm.msg;
                                        bindCBModel.Add(bl);
                                    }
                                }
                                Invoke(new Action(() => { PermissionShareBind(bindCBModel); }));
                                break;
                            }
                        }
                    }
                    // Runs for both branches, so the labels reflect any password or expiry change
                    // made in the dialog.
                    UpdateDes();
                }
                // The dialog is disposed only when no exception was thrown above.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("dSk_lblSetUp_Click" + ex.ToString());
            }
        }
        #endregion

        #region 请求微信二维码
        /// <summary>
        /// Polling loop run off the UI thread. While isWxForward is set, each pass registers a
        /// WeChat share from the current form state, then waits about two seconds before the next
        /// pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WxForwardRequest()
        {
            int count;
            try
            {
                while (!_isStop)
                {
                    // Stops the loop once the window handle is gone, because the Invoke calls
                    // below need a live handle.
                    if (!IsHandleCreated)
                        return;
                    if (isWxForward)
                    {
                        PostParameter(@"微信");
                        
                        var fr = Config.JSONStringToT<ForwardResult>
                            (WebApi.ForwardResumeWXqrCode(Config.JSONTToString(frpost)));
                  
                        // Checked again after the blocking web call, since the form may have been
                        // closed while it ran.
                        if (!IsHandleCreated) return;
                        if (fr.resultcode != 0 || !fr.result)
                        {
                            // A failed reply re-enables the copy button, which
                            // dSk_btnCopyUrl_Click disables.
                            Invoke(new Action(() => { dSk_btnCopyUrl.Enabled = true; }));
                            ShowWarn("操作失败", false);
                        }
                        else
                        {
                            // An empty id or one already in the global list means this share is
                            // already recorded, so nothing is cached again. Each id is therefore
                            // only cached once per list.
                            if (string.IsNullOrEmpty(fr.data) || StaticData.list_ShareResume.Any(x => x.id.ToString() == fr.data))
                            {

                            }
                            else
                            {
                                // fr.data must hold an integer here; any other text throws and
                                // ends the loop through the catch.
                                _share.id = int.Parse(fr.data);
                                // Only share types 1 and 2 are added to the global list, so for
                                // other types the same id will not be found on later passes and is
                                // cached again each time.
                                if (_share.type == 1 || _share.type == 2)
                                {
                                    Zp_share_resume zp = new Zp_share_resume();
                                    zp.id = _share.id;
                                    zp.obj_id = _share.obj_id;
                                    zp.type = _share.type;
                                    zp.uid = UserToken.UserId;
                                    zp.code = dSk_lblLinkResumeUrl.Text;
                                    StaticData.list_ShareResume.Add(zp);
                                }

                                #region 缓存
                                // A fresh cache object holds the settings of this share. It is
                                // stored per user under the key "bindpermission".
                                frcache = new ForwardResumeCache();
                                frcache.CacheType = "1";
                                // When the message box has no Tag, the value comes from the new
                                // object's own default.
                                frcache.msgWXId = dSk_txtWxMsg.Tag == null ? frcache.msgWXId : dSk_txtWxMsg.Tag.ToString();
                                frcache.msgWX = dSk_txtWxMsg.Text;
                                frcache.permission = frpost.permission;
                                frcache.expired = frpost.expired;
                                frcache.password = frpost.password;
                                frcache.reminder = frpost.reminder;
                                frcache.use_logo_coname = frpost.use_logo_coname;
                                frcache.company_name = frpost.company_name;
                                frcache.op_type = frpost.op_type;
                                frcache.download_resume = frpost.download_resume;
                                frcache.hide_salary = frpost.hide_salary;
                                frcache.report_json = frpost.report_json;
                               
                                string jsonstr = Config.JSONTToString(frcache);
                                cacheBLL.AddUserTempData(UserToken.UserId, "bindpermission", jsonstr);
                                // The link display is refreshed on the UI thread only after the
                                // settings were cached.
                                Invoke(new Action(() => { SetResumeLinkUrl(); }));
                                #endregion

                            }
                        }
                    }
                    // The two-second pause is 20 sleeps of 100 ms with a stop check before each,
                    // so closing the form ends the loop within about 100 ms.
                    count = 0;
                    while (count < 20)
                    {
                        if (_isStop) return;
                        Thread.Sleep(100);
                        count++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the catch is outside the while loop, any exception stops the polling for
                // good.
                ShowWarn("操作失败", false);
                WebApi.Log("WxForwardRequest" + ex.ToString());
            }
        }
        /// <summary>
        /// Copies the current form state into frpost for the request kind given by type ("微信",
        /// "邮箱", "内部" or "复制链接"). Any other value sets only the common fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PostParameter(string type)
        {
            try
            {
                // These common fields are overwritten on every call. share_name is reset from
                // frsData here even if a caller cleared it before the call.
                frpost.type = _share.type.ToString();
                frpost.code = qrCode;
                frpost.share_name = frsData.share_name;
               
                // The report map is built only for op_type 3 and only while it is still null, so
                // after the first call the earlier choices are kept.
                if (frsData.report != null && frsData.report.data != null && frpost.op_type == 3 && frpost.report_json == null)
                {
                    frpost.report_json = new Dictionary<string, int>();
                    for (int i = 0; i < frsData.report.data.Count; i++)
                    {
                        if (frsData.report.data[i].report != null && frsData.report.data[i].report.Count > 0)
                        {
                            // For each report group with entries, the map links the group's rid to
                            // the id of the entry whose used flag is "1".
                            var model = frsData.report.data[i].report.Find(m => m.used == "1");
                            frpost.report_json.Add(frsData.report.data[i].rid.ToString(), model.id);
                        }
                    }
                }

                if (type == "微信")
                {
                    frpost.msg = dSk_txtWxMsg.Text;
                    frpost.obj_id = _share.obj_id;
                }
                else if (type == "邮箱")
                {
                    // cate is "3" when the link panel is shown, "1" when the email panel is shown
                    // and "0" otherwise. The link panel wins if both are visible.
                    frpost.cate = dSk_LinkPanel.Visible ? "3" : (dSk_PanelEmail.Visible ? "1" : "0");
                    if (dSk_LinkPanel.Visible)
                    {
                        frpost.msg = dSk_txtLink.Text;
                    }
                    else
                    {
                        // The email body is taken as HTML from the editor unless the link panel is
                        // showing.
                        frpost.msg = Custom_Editor.GetHtmlContent();
                    }
                    frpost.obj_id = _share.obj_id;
                } //内部
                else if (type == "内部")
                {
                    frpost.cate = dSk_LinkPanel.Visible ? "3" : (dSk_PanelEmail.Visible ? "1" : "0");
                    frpost.obj_id = _share.obj_id;
                    frpost.msg = Custom_Editor.GetHtmlContent();
                    // Reads the id of the sender chosen in the dropdown, so a sender must be
                    // selected before this branch runs.
                    frpost.outbox_id = ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserOutbox>().id;
                    // For internal mail, the subject typed in the form replaces the share_name set
                    // from frsData above.
                    frpost.share_name = dSk_txtInsideEmailTitle.Text;
                }//复制链接
                else if (type == "复制链接")
                {
                    frpost.cate = dSk_LinkPanel.Visible ? "3" : (dSk_PanelEmail.Visible ? "1" : "0");
                    frpost.obj_id = _share.obj_id;
                    frpost.msg = dSk_txtLink.Text;
                }
            }
            catch (Exception ex)
            {
                // An exception leaves frpost partly filled, and the caller still sends it.
                WebApi.Log("PostParameter" + ex.ToString());
            }
        }
        #endregion

        #region 邮件相关
        /// <summary>
        /// After a new mailbox is bound in the dialog, reloads the sender list from the message
        /// template service and adds the new address to the email tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucSendEmailDropDown_InterviewerClick(object sender, EventArgs e)
        {
            try
            {
                FrmBindEmail_new efrm = new FrmBindEmail_new();
                if (efrm.ShowDialog(this) == DialogResult.OK)
                {
                        List<MUserOutbox> ls = new List<MUserOutbox>();
                        JObject json = WebApi.ForwardResumeMsgTemplate(_share);
                        // Reads the sender list from data.email in the template reply. An empty
                        // list leaves frsData.outbox and the dropdown unchanged.
                        var mlist = json["data"]["email"].ToObject<List<MUserOutbox>>();
                        if (mlist != null && mlist.Count > 0)
                        {
                            MUserOutbox u;
                            foreach (var m in mlist)
                            {
                                // Each entry is copied into a new object, with id converted to a
                                // string.
                                u = new MUserOutbox
                                {
                                    id = m.id.ToString(),
                                    name = m.name,
                                    is_default = m.is_default,
                                    email = m.email,
                                    is_active = m.is_active,
                                    is_auto = m.is_auto
                                };
                                ls.Add(u);
                            }
                            frsData.outbox = ls;                           
                            BindEmail();
                        }
                        #region 刷新收件人
                        // Runs after any OK result, even when no sender list came back.
                        Common.Email.EmailManage.GetInstance().AddEmailTreeNode(efrm.UserEmail);
                        #endregion
                    }
                efrm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucSendEmailDropDown_InterviewerClick" + ex.ToString());
            }
        }

        /// <summary>
        /// Fills the sender dropdown from frsData.outbox on the UI thread, always adding a last
        /// item with id "0" for a new mailbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindEmail()
        {
            try
            {
                email = frsData.outbox;
                // A null outbox yields a dropdown that holds only that new-mailbox item.
                Invoke(new MethodInvoker(delegate { ddl_SendEmail.DataMember = "name"; ddl_SendEmail.DataBind((email ?? new List<MUserOutbox>()).Concat(new[] { new MUserOutbox() { id = "0", name = "新邮箱" } }).ToList()); }));
            }
            catch (Exception ex)
            {
                WebApi.Log("BindEmail" + ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the CC dropdown from frsData.collaborator and marks the collaborators already
        /// typed in txt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindColl(DSkin.Controls.DSkinTextBox txt)
        {
            try
            {
                // The list is cleared first, so with no collaborators the dropdown is bound empty.
                userList.Clear();
                List<CollaboratorModel> clsls = frsData.collaborator;
                if (clsls != null && clsls.Count > 0)
                {
                    for (int i = 0; i < clsls.Count(); ++i)
                    {
                        CollaboratorModel c = new CollaboratorModel();
                        c.id = Convert.ToInt32(clsls[i].id);
                        c.name = clsls[i].name;
                        c.mail = clsls[i].mail;
                        c.mobile = clsls[i].mobile;
                        c.IsCheck = false;
                        string mail = txt.Text.Trim();
                        if (mail != "")
                        {
                            bool blcheck = mail.Split(';').Any(x => x.Trim().Equals(c.mail, StringComparison.OrdinalIgnoreCase)
                    || x.Trim().Equals(c.mobile)
                    || x.Trim().Equals(c.name, StringComparison.OrdinalIgnoreCase));
                            if (blcheck)
                            {
                                c.IsCheck = true;
                            }
                        }

                        userList.Add(c);
                    }

                }
                _ucMailCCDropDownList.BindData(userList);
            }
            catch (Exception ex)
            {
                WebApi.Log("BindColl" + ex.ToString());
            }

        }

        /// <summary>
        /// Checks the sender, recipients and subject in that order and shows only the first problem
        /// in the prompt label. A sender marked auto but not yet active is sent to activation
        /// first; all others go straight to sending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_EamilOK_Click(object sender, EventArgs e)
        {
            try
            {
                dSk_lblPrompt.Text = string.Empty;
                // The prompt is cleared above, so an earlier message disappears once the input is
                // valid.
                if (ddl_SendEmail.SelectObj == null)
                {
                    dSk_lblPrompt.Text = "请新建发信箱";
                    return;
                }
                if (string.IsNullOrEmpty(txt_EmailAddress.GetEmailString()))
                {
                    dSk_lblPrompt.Text = "收件人不能为空";
                    return;
                }
                if (string.IsNullOrEmpty(dSk_txtInsideEmailTitle.Text.Trim()))
                {
                    dSk_lblPrompt.Text = "邮件主题不能为空";
                    return;
                }
                var remodel = ddl_SendEmail.SelectObj as EVLAVAN.HR.Model.MUserOutbox;
                // Both flags are compared as strings, so only "1" and "0" lead to activation.
                if (remodel.is_auto == "1" && remodel.is_active == "0")
                {
                    ActivationEmail(remodel);
                }
                else
                    SendEmailForClient();
            }
            catch (Exception ex)
            {
                ShowWarn("操作失败", false);
                WebApi.Log("btn_EamilOK_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown with ShowDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_EmailCanel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 解决第一次进来出现alert弹窗,第一次进来也出现select事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dSk_ComboBoxSender_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only records the new index. The early return drops events that report the index
            // already stored.
            try
            {
                DSkin.Controls.DSkinComboBox combox = (DSkin.Controls.DSkinComboBox)sender;
                if (combox.SelectedIndex == prov_selectIndex) return;
                prov_selectIndex = combox.SelectedIndex;
            }
            catch (Exception ex)
            {
                WebApi.Log("dSk_ComboBoxSender_SelectedIndexChanged" + ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Requests a share link on a background task, then copies either the suggested article
        /// text or the bare url to the clipboard, and finally registers the share as a WeChat
        /// share.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_btnCopyUrl_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until the task has finished on every path, including
                // failure.
                dSk_btnCopyUrl.Enabled = false;
                PostParameter(@"复制链接");
                // This outer try only covers starting the task; errors inside it go to the inner
                // catch.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                    var link = Config.JSONStringToT<JObject>(WebApi.ForwardResumeVX_LINKEmailqrCode(Config.JSONTToString(frpost)));
                    if (!IsHandleCreated) return;
                    // On failure the server's own message is shown instead of the generic warning.
                    if (link["resultcode"].Value<int>() != 0 || !link["result"].Value<bool>())
                    {
                        ShowWarn(link["msg"].Value<string>(), false);
                        Invoke(new Action(() => { dSk_btnCopyUrl.Enabled = true; }));
                        return;
                    }
                    string article = link["data"]["article"].Value<string>();
                    string url = link["data"]["url"].Value<string>();

                    // Invoke waits for the UI work to finish, so the clipboard text is set before
                    // the second request starts.
                    Invoke(new Action(() =>
                    {
                        // A non-empty article asks for confirmation first. The link box text then
                        // has each "<br>" replaced by CRLF before it is copied; Cancel copies
                        // nothing.
                        if (article.Length > 0)
                        {
                            if (MessageBoxEx.Show(CommonFun.showTips(16), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                dSk_txtLink.Text = article.Replace("<br>", "\r\n");
                                ClipboardHelper.ClearAndSetText(dSk_txtLink.Text);
                                SetResumeLinkUrl1(url, false);
                            }
                        }
                        else
                        {
                            ClipboardHelper.ClearAndSetText(url);
                            DSkinMessageBox.Show("复制成功，请使用快捷键Ctrl+V进行粘贴。");
                        }
                    }));
                    // The WeChat request is built from the same frpost, with the url from the
                    // first reply added.
                    frpost.share_name = "";
                    PostParameter(@"微信");
                    frpost.url = url;
                    // code is cleared after PostParameter, so this request is sent without the QR
                    // code PostParameter set.
                    frpost.code = null;
                    var fr = Config.JSONStringToT<ForwardResult>(WebApi.ForwardResumeWXqrCode(Config.JSONTToString(frpost)));
                    // On failure the button is enabled again and the method returns.
                    if (fr.resultcode != 0 || !fr.result)
                    {
                        Invoke(new Action(() => { dSk_btnCopyUrl.Enabled = true; }));
                        return;
                    }
                    // Unlike the polling loop, the id is not checked against the list first, and
                    // the record's code is the returned id itself.
                    _share.id = int.Parse(fr.data);
                    if (_share.type == 1 || _share.type == 2)
                    {
                        Zp_share_resume zp = new Zp_share_resume();
                        zp.id = _share.id;
                        zp.obj_id = _share.obj_id;
                        zp.type = _share.type;
                        zp.uid = UserToken.UserId;
                        zp.code = fr.data;
                        StaticData.list_ShareResume.Add(zp);
                    }
                    Invoke(new Action(() => { dSk_btnCopyUrl.Enabled = true; }));
                    }
                    catch (Exception ex)
                    {
                        // The handle check keeps the Invoke below from running after the form was
                        // closed.
                        WebApi.Log("dSk_lblCopyClipboard_Click" + ex.ToString());
                        if (!IsHandleCreated) return;
                        ShowWarn("操作失败", false);
                        Invoke(new Action(() => { dSk_btnCopyUrl.Enabled = true; }));
                    }
                });
            }
            catch (Exception ex)
            {
                ShowWarn("操作失败", false);
                WebApi.Log("dSk_lblCopyClipboard_Click" + ex.ToString());
            }

        }

        /// <summary>
        /// Stops the WeChat polling loop and frees the HTML editor when the form closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForwardResumeForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The loop checks this flag every 100 ms, so it ends without one more server call.
            _isStop = true;
            isWxForward = false;
            Custom_Editor.Dispose();
        }

    }
}
