/*
 * Loads and drives the resume-forwarding form: it switches the view to link forwarding, prepares
 * the share data, and keeps message character counters up to date. Initialization first checks
 * which shared resumes still exist on the server, or expands a shared folder into its resume ids.
 * Resumes that are missing a job are routed through SetJobTitle, and the form closes if that is
 * refused. It then fills frsData from the forward template and builds frpost and bindCBModel from
 * the user's cached settings or from defaults. The qrCode it creates is reused when the link is
 * opened. Work that touches controls goes through Invoke or BeginInvoke.
 */
using DSkin.Comm;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class ForwardResumeForm1 : FrmBaseForm
    {

        #region 渠道转发

        /// <summary>
        /// Switches the form to link forwarding. It hides the WeChat and email panels and
        /// underlines, highlights the link button, resizes the form and shows the copy-URL
        /// controls.
        /// </summary>
        private void dSk_btnLinkForward_Click(object sender, EventArgs e)
        {
            isWxForward = false;
            dSk_LinkLine.Image = Resources.xhx;
            dSk_LinkLine.Visible = true;
            dSk_WxLine.Visible = false;
            dSk_EmailLine.Visible = false;

            dSk_btnWxForward.ForeColor = fontblack;
            dSk_btnEmailForward.ForeColor = fontblack;
            dSk_btnLinkForward.ForeColor = fontborderbule;
            dSk_WXPanel.Visible = false;
            dSk_LinkPanel.Visible = true;
            dSk_PanelEmail.Visible = false;
            // The form is 50 pixels taller while the guide panel is visible, so the bottom area
            // keeps the same offset in both layouts.
            if (pnl_guide.Visible)
            {
                this.Height = 545;
            }
            else
            {
                this.Height = 495;
            }
            dSkin_PanlForward.Visible = true;
            dSk_lblVXEncryDes.Visible = true;
            dSk_btnCopyUrl.Visible = true;
            // The 760x1 separator is created only on the first click and reused after that. Its
            // position comes from the height in effect at that moment: 545 - 80 = 465 with the
            // guide visible, or 495 - 80 = 415 without it.
            if (dSk_lblLinkLine == null)
            {
                dSk_lblLinkLine = new global::DSkin.Controls.DSkinLabel();
                dSk_lblLinkLine.BackColor = Color.FromArgb(248, 249, 251);
                dSk_lblLinkLine.Font = new Font("微软雅黑", 12F, ((FontStyle)(FontStyle.Regular)), GraphicsUnit.Pixel, ((byte)(134)));
                dSk_lblLinkLine.ForeColor = Color.FromArgb(51, 51, 51);
                dSk_lblLinkLine.Location = new Point(0, this.Height - 80);
                dSk_lblLinkLine.Name = "dSk_lblLinkLine";
                dSk_lblLinkLine.Size = new Size(760, 1);
                dSk_lblLinkLine.TabIndex = 132;
                dSk_lblLinkLine.TextAlign =((ContentAlignment)(ContentAlignment.MiddleLeft));
                this.Controls.Add(dSk_lblLinkLine);
            }
        }

        #endregion


        #region 加载


        /// <summary>
        /// Sets up the form in a fixed order. It validates the shared resumes or folder, then
        /// fetches the forward template into frsData, then starts QR generation, then applies
        /// cached or default settings, and finally binds the mailbox, share and WeChat views. Any
        /// exception, including a template reply that is not a success, ends in one generic error,
        /// closes the form and logs the details.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Types 2 and 3 treat obj_id as a comma-separated list of resume ids. Type 1,
                // handled below, treats it as a single folder id. Other types skip validation and
                // go straight to loading the template.
                if (_share != null && (_share.type == 2 || _share.type == 3) && _share.count > 0 && _share.obj_id != "")
                {
                    // The server replies with the subset of the given ids that can still be
                    // forwarded, as a list under Data.
                    JObject m = WebApi.FilterResumeIds(_share.obj_id);
                    if (m["Result"].Value<bool>())
                    {
                        List<int> ids = m["Data"].ToObject(typeof(List<int>)) as List<int>;
                        // When none of the resumes remain, the user is warned and the form is
                        // closed. Nothing further is loaded.
                        if (ids.Count == 0)
                        {
                            ShowWarn(FrontlEnglish.GetMsg("EMMSG_Lab_001"), true);
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.Close();
                            }));
                            return;
                        }
                        // A length mismatch means some ids were dropped. Example: obj_id "5,7,9"
                        // with count 3 and a reply of [5,9] gives unExistCt = 1, then obj_id
                        // "5,9", count 2 and type 3. If only one id survived, type would become 2.
                        if (ids.Count != _share.obj_id.Split(',').Length)
                        {
                            int unExistCt = _share.count - ids.Count;
                            ResumeBLL bll = new ResumeBLL();
                            var rmList = bll.GetNameByIds(string.Join(",", ids), EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                            if (rmList != null && rmList.Count > 0)
                            {
                                // The share name is taken from the first name the local lookup
                                // returns for the remaining ids.
                                _share.share_name = rmList[0].name;
                            }
                            _share.obj_id = string.Join(",", ids);
                            _share.count = ids.Count;
                            _share.type = ids.Count == 1 ? 2 : 3;
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                // The tip is queued with BeginInvoke and shows the new count
                                // alongside the number of resumes that were removed.
                                ShowTips(JobOpEmailResult.GetValue("FORGADD_SUCCESSPART", new string[2] { (_share.count).ToString(), unExistCt.ToString() }), true);
                            }));
                        }

                        // The ids returned here need a job assigned before they can be forwarded.
                        // If the user cancels SetJobTitle or it fails, the form closes.
                        List<int> listUnSet = CheckJobOrProcessByRid(ids);
                        if (listUnSet.Count > 0)
                        {
                            if (!SetJobTitle(listUnSet))
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    this.Close();
                                }));
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A failed filter reply shows the server's Msg text and closes the form.
                        this.ShowError(m["Msg"].Value<string>(), true);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.Close();
                        }));
                        return;
                    }
                }
                else if (_share != null && _share.type == 1)
                {
                    int folder_id = 0;
                    // A non-numeric folder id skips the job check without any message and
                    // continues loading.
                    if (int.TryParse(_share.obj_id, out folder_id))
                    {
                        // The folder id is expanded into an id string through the local folder
                        // helper, and that string is then checked for resumes without a job.
                        string folderIds = EVLAVAN.HR.BLL.BLocalFolder.GetInstance().GetFolderIds(folder_id);
                        List<int> listUnSet = CheckJobOrProcessByFolderId(folderIds);
                        if (listUnSet.Count > 0)
                        {
                            if (!SetJobTitle(listUnSet))
                            {
                                this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    this.Close();
                                }));
                                return;
                            }
                        }
                    }
                }
                ucIndustryDropDown2.height = 99;
                ucIndustryDropDown3.height = 99;
                ucIndustryDropDown4.height = 99;
                // The code combines the server time with a 15-character random string. It is
                // stored in frpost.code and later appended to frsData.url when the link is opened.
                qrCode = EVLAVAN.HR.Common.Modl.UserToken.ServerTimeNowLong.ToString() + SysHelper.RandomCode(15);
                frpost.code = qrCode;
                JObject jO = WebApi.ForwardResumeMsgTemplate(_share);
                // Both Result true and Msg "SUCCESS" are required. Otherwise the "-7003" exception
                // below sends control to the generic error handler, which closes the form.
                if (jO["Result"].ToBool() && jO["Msg"].ToString() == "SUCCESS")
                {
                    #region 参数赋值
                    List<Model.Msg> lstMsg = jO["Data"]["Msg"].ToObject<List<Model.Msg>>();
                    List<CollaboratorModel> lstColl = jO["Data"]["Collaborator"].ToObject<List<CollaboratorModel>>();
                    Gidinfo gidinfo = jO["Data"]["Gidinfo"].ToObject<Gidinfo>();
                    List<EVLAVAN.HR.Model.MUserOutbox> lstUserOut = jO["Data"]["Outbox"].ToObject<List<EVLAVAN.HR.Model.MUserOutbox>>();
                    List<Model.Pri> lstPri = jO["Data"]["Pri"].ToObject<List<Model.Pri>>();
                    Report rt = new Report();
                    // Report is deserialized only when its token has child tokens. Otherwise an
                    // empty Report object is kept.
                    if (jO["Data"]["Report"].ToArray().Count() > 0)
                    {
                        rt = jO["Data"]["Report"].ToObject<Report>();
                    }
                    frsData.msg = lstMsg;
                    frsData.collaborator = lstColl;
                    frsData.gid_info = gidinfo;
                    frsData.outbox = lstUserOut;
                    frsData.pri = lstPri;
                    frsData.report = rt;
                    frsData.share_count = jO["Data"]["share_count"].ToString();
                    frsData.share_name = jO["Data"]["share_name"].ToString();
                    frsData.url = jO["Data"]["url"].ToString();
                    frsData.empty_procedure_count = Convert.ToInt32(jO["Data"]["empty_procedure_count"]);
                    // The logo is downloaded once per form. A failed download is ignored and
                    // leaves imageLogo null, so the next call tries again.
                    if (!string.IsNullOrEmpty(frsData.gid_info.logo_url) && imageLogo == null)
                    {
                        try
                        {
                            using (HPHttpClient hPHttp = new HPHttpClient(frsData.gid_info.logo_url))
                            {
                                imageLogo = hPHttp.GetImage();
                            }
                        }
                        catch { }
                    }

                    #endregion

                    this.Invoke(new Action(() =>
                    {
                        GetEmailSendRecord();
                    }));
                    if (frsData != null)
                    {
                        #region 先生成二维码，不然图片引用错误
                        // QR generation runs on its own task and is started before the settings
                        // are applied. A failure is only logged and does not stop loading.
                        Task task = new Task(() =>
                        {
                            try
                            {
                                GetQrCodePic();
                            }
                            catch (Exception ex)
                            {
                                WebApi.Log("Initialization生成二维码失败" + ex.ToString());
                            }
                        });
                        task.Start();
                        #endregion

                        #region 缓存转发跳转设置
                        // The user's saved forwarding settings are read from temporary data under
                        // the "FORWARD_SET" key. An empty value selects the defaults branch.
                        string data = cacheBLL.GetUserTempData(EVLAVAN.HR.Common.Modl.UserToken.UserId, "FORWARD_SET");
                        if (!string.IsNullOrEmpty(data))//取缓存的自定义设置
                        {
                            frcache = new ForwardResumeCache();
                            try
                            {
                                frcache = Config.JSONStringToT<ForwardResumeCache>(data);
                                frpost.password = frcache.password;
                                frpost.reminder = frcache.reminder;
                                frpost.permission = "";
                                // Only permission ids that the server still offers are kept, each
                                // followed by a comma. Example: server ids "11","22","44" and a
                                // cached "11,44" give "11,44,". The test is a substring match on
                                // the cached string.
                                string[] arrpri = frsData.pri.Select(x => x.id).ToArray();
                                for (int i = 0; i < arrpri.Length; i++)
                                {
                                    if (frcache.permission.Contains(arrpri[i]))
                                        frpost.permission += arrpri[i] + ",";
                                }
                                // An empty cached expiry falls back to "7".
                                frpost.expired = string.IsNullOrEmpty(frcache.expired) ? "7" : frcache.expired;
                                frpost.use_logo_coname = frcache.use_logo_coname;
                                // When use_logo_coname is "1", the company name comes from the
                                // server's enterprise field. Otherwise the cached name is used.
                                if (frpost.use_logo_coname == "1")
                                {
                                    frpost.company_name = frsData.gid_info.enterprise;
                                }
                                else
                                {
                                    frpost.company_name = frcache.company_name;
                                }
                                frpost.logo_url = frsData.gid_info.logo_url;
                                frpost.download_resume = frcache.download_resume;
                                // The list is rebuilt from scratch. The fixed entry with Id "2"
                                // comes first, then one entry for each cached permission that
                                // matches a message cate, in cached order.
                                bindCBModel.Clear();
                                bindCBModel.Add(new BindCBModel()
                                {
                                    Id = "2",
                                    Name = "发送的消息"
                                });
                                var str = frcache.permission.Split(',');
                                for (int i = 0; i < str.Length; i++)
                                {
                                    Model.Msg msg = frsData.msg.Find(x => x.cate == str[i]);
                                    if (msg != null)
                                    {
                                        BindCBModel bm = new BindCBModel();
                                        bm.Id = msg.cate;
                                        bm.Name = msg.name;
                                        bm.Remarks = msg.msg;
                                        bindCBModel.Add(bm);
                                    }
                                }
                                // The cached flags are applied to the controls on the UI thread.
                                // The paired radio buttons are set as complements of the same
                                // cached value.
                                this.Invoke(new Action(() =>
                                {
                                    this.chkAutoJob.Checked = frcache.isAutoJob;
                                    this.chkEmptyProcess.Checked = frcache.newJobProcedure;
                                    this.chkContainResumeBasisInfo.Checked = frcache.isContainRsBasis;
                                    this.chkHidingMyPhone.Checked = frcache.isHideUserPhone;
                                    this.rdoUser.Checked = frcache.IsMailUseMyself;
                                    this.rdoSysUse.Checked = !frcache.IsMailUseMyself;
                                    this.rdoMailMyself.Checked = frcache.isMailboxRemind;
                                    this.rdoMailCompanyId.Checked = !frcache.isMailboxRemind;
                                    this.rdoEducationInfo.Checked = frcache.learnedIn == "0" ? true : false;
                                    this.rdo211EducationInfo.Checked = frcache.learnedIn == "1" ? true : false;
                                    this.rdo985EducationInfo.Checked = frcache.learnedIn == "2" ? true : false;
                                    this.rdoReceiveUser.Checked = frcache.notice_rule == "0" ? true : false;
                                    this.rdoReceiveShare.Checked = frcache.notice_rule == "1" ? true : false;
                                    this.chkShareSysEmail.Checked = frcache.isSendEmailToUserSystem;
                                    this.chkShareMail.Checked = frcache.isSendEmailToUseMyMailbox;
                                }));
                            }
                            catch (Exception ex)
                            {
                                frpost.permission = string.Join(",", frsData.pri.Select(x => x.id).ToArray());
                                frpost.expired = "7";
                            }
                        }
                        else
                        {
                            // Without a cache, only messages with cate "11" or "22" are added to
                            // bindCBModel.
                            for (int i = 0; i < frsData.msg.Count; i++)
                            {
                                if (frsData.msg[i].cate == "11" || frsData.msg[i].cate == "22")
                                {
                                    BindCBModel BM = new BindCBModel();
                                    BM.Id = frsData.msg[i].cate;
                                    BM.Name = frsData.msg[i].name;
                                    BM.Remarks = frsData.msg[i].msg;
                                    bindCBModel.Add(BM);
                                }
                            }
                            // The ids are joined and then "11", "22" and "33" are removed as text.
                            // Example: "11,22,33,44" becomes ",,,44". A non-null permission keeps
                            // every id instead.
                            if (frpost.permission == null)
                            {
                                frpost.permission = string.Join(",", frsData.pri.Select(x => x.id).ToArray()).Replace("11", "").Replace("22", "").Replace("33", "");
                            }
                            else
                            {
                                frpost.permission = string.Join(",", frsData.pri.Select(x => x.id).ToArray());
                            }
                            frpost.expired = "7";
                            frpost.logo_url = frsData.gid_info.logo_url;
                            frpost.company_name = frsData.gid_info.enterprise;
                            // Defaults for a user with no saved settings: every option shown here
                            // is checked.
                            this.Invoke(new Action(() =>
                            {
                                this.chkAutoJob.Checked = true;
                                this.chkEmptyProcess.Checked = true;
                                this.chkContainResumeBasisInfo.Checked = true;
                                this.chkHidingMyPhone.Checked = true;
                                this.rdoUser.Checked = true;
                                this.rdoRevTalentPool.Checked = true;
                                this.rdoEducationInfo.Checked = true;
                                this.rdoReceiveUser.Checked = true;
                                this.chkShareSysEmail.Checked = true;
                                this.chkShareMail.Checked = true;
                            }));
                        }
                        #endregion

                        // These bindings run on the UI thread. BindEmail and WxForwardRequest
                        // below run on the calling thread after them.
                        this.Invoke(new Action(() =>
                        {
                            InitData_Share();
                            BindMailboxAndShareInfo();
                        }));
                        BindEmail();

                        WxForwardRequest();
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            // This branch shows an error icon and a no-data message in the inquiry
                            // status labels instead of binding the views.
                            YICInquiryState.Image = Resources.错误;
                            YICInquiryStateResults.Text = "人才库集合点无数据！";
                        }));
                    }
                }
                else
                {
                    throw new Exception("-7003");
                }

            }
            catch (Exception ex)
            {
                this.ShowError(FrontlEnglish.GetMsg("EMMSG_Lab_002"), true);
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Close();
                }));
                WebApi.Log("加载失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// Asks the user to choose a job for resumes that have none, then applies it on the server
        /// and locally. It returns false only when the dialog is not confirmed or an exception is
        /// thrown.
        /// </summary>
        private bool SetJobTitle(List<int> list_UnSet)
        {
            try
            {
                bool isOK = false;
                int job_id = 0;
                // The position dialog is shown modally on the UI thread. Invoke blocks until it
                // closes, so isOK and job_id are already set when the check below runs.
                this.Invoke(new MethodInvoker(() =>
                {
                    EVLAVAN.HR.Main.Forms.RecruitManagement.PositionForm arj_f = new EVLAVAN.HR.Main.Forms.RecruitManagement.PositionForm(new JobTitle());
                    if (arj_f.ShowDialog() == DialogResult.OK)
                    {
                        isOK = true;
                        // A job without an id yields 0.
                        job_id = arj_f.Job.id.GetValueOrDefault();
                    }
                }));
                if (!isOK)
                {
                    return false;
                }
                // The server receives the ids as a comma-separated list. On success, its returned
                // list replaces list_UnSet, so only those resumes are updated locally and counted
                // in the log.
                JObject jd = WebApi.SetJobTitle(string.Join(",", list_UnSet), job_id);
                if (jd["Result"].Value<bool>())
                {
                    list_UnSet = jd["Data"]["list"].ToObject(typeof(List<int>)) as List<int>;
                    ResumeBLL bll = new ResumeBLL();
                    bll.SetJobTitle(EVLAVAN.HR.Common.Modl.UserToken.TeamId, list_UnSet, job_id);
                    EVLAVAN.HR.Common.Config.Log(string.Format("转发挂载职位执行成功，共修改{0}份简历", list_UnSet.Count));
                    ShowSuccess(JobOpEmailResult.GetValue("REGJMANA_HANDLESUCCESS"), false);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("转发修改职位及流程失败，后台返回false：" + ex.ToString());
                return false;
            }
            return true;
        }

        #endregion


        #region 事件



        /// <summary>
        /// 获取文本字数
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="msgId"></param>
        /// <param name="duiLabel"></param>
        private void TxtMsgBind(string msg, string msgId, DuiLabel duiLabel)
        {
            try
            {
                // Updates the 500-character counter label and right-aligns it so that its right
                // edge sits at x = 280 and y = 146.
                this.Invoke(new MethodInvoker(() =>
                {
                    // Over 500 characters, only a tip is shown and the label is left unchanged.
                    if (msg.Length > 500)
                    {
                        ShowTips(ModuleLab.GetValue("ResumeRFSetMSGERR", ModuleLab.CommonInfo), true);
                        return;
                    }
                    if (msg.Length == 0)
                    {
                        // An empty message shows "500/500". Example: a text width of 40 gives x =
                        // 300 - 40 - 20 = 240.
                        duiLabel.Text = (500 - msg.Length).ToString() + "/500";
                        using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                        {
                            duiLabel.Location = new Point(Convert.ToInt32(300f - graphics.MeasureString(duiLabel.Text, duiLabel.Font).Width - 20f), Convert.ToInt32(146));
                        }
                    }
                    else
                    {
                        // Any non-empty message also checks chkAutoJob and chkEmptyProcess, and
                        // the label shows the length used out of 500.
                        this.chkAutoJob.Checked = true;
                        this.chkEmptyProcess.Checked = true;
                        duiLabel.Text = msg.Length + "/500";
                        using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                        {
                            // Here the measured width is rounded to an int before it is
                            // subtracted, unlike the empty-message branch.
                            duiLabel.Location = new Point(Convert.ToInt32(300f - Convert.ToInt32(graphics.MeasureString(duiLabel.Text, duiLabel.Font).Width) - 20), Convert.ToInt32(146));
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("输入文本消息数异常失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// 微信转发内容字数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSk_txtWxMsg_TextChanged(object sender, EventArgs e)
        {
            // Shows the WeChat message length out of 200. No limit is enforced here.
            dui_lblWater.Text = dSk_txtWxMsg.Text.Length + "/200";
        }

        /// <summary>
        /// 任意请求调转
        /// </summary>
        private void dSk_lblResumeUrl_Click(object sender, EventArgs e)
        {
            try
            {
                // The current parameters are posted with a label string before the jump request is
                // made.
                PostParameter("ResumeMainV8. Resume_SjMakeQr.Show...请求前参数");
                // The current settings are posted before the browser opens. A failed post is
                // reported and the URL is not opened.
                ForwardResult formatJson = Config.JSONStringToT<ForwardResult>(WebApi.ForwardResumeJumpUrl(Config.JSONTToString(frpost)));
                // A null reply, a non-zero resultcode or a false result each count as failure.
                if (formatJson == null || formatJson.resultcode != 0 || !formatJson.result)
                {
                    ShowWarn("操作失败", false);
                    return;
                }
                // The forward URL plus the qrCode generated in Initialization is opened through
                // the shell. Exceptions from the request or the launch are only logged.
                System.Diagnostics.Process.Start(frsData.url + qrCode);
            }
            catch (Exception ex)
            {
                WebApi.Log("任意请求调转失败：" + ex.ToString());
            }
        }



        #endregion
    }
}
