/*
 * Lets the user share a resume by WeChat QR code, email or copied link, and remembers the last
 * share settings per user. On load, LoadLastTaskData starts without being awaited: it reads the
 * "lastTaskData" cache entry in the background and then restores messages, templates and the share
 * type onto the controls. Without an existing _share, Load builds frpost.report_json and runs a
 * ThreadTask that shows the panel and then calls InitData. Each channel posts the serialized
 * frpost, and after a successful send it writes a new ForwardResumeCache snapshot back to that
 * same entry. frpost, frcache, frsData and qrCode are shared form state, and background code
 * reaches the controls through Invoke.
 */
using DSkin.Controls;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 转发简历窗口
    /// </summary>
    public partial class ForwardResumeForm1 : FrmBaseForm
    {
        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitForm()
        {
            // The guide control is given the auto-forward task type here, because Load later sets
            // pnl_guide's visibility from ucGuideTask_my.SetIsShow().
            ucGuideTask_my.TaskType = EVLAVAN.HR.Common.Enums.EnumTaskType.智能自动转发任务;
            // These are the cache and email data objects that the send paths use to store the last
            // task snapshot and to queue mail records.
            cacheBLL = new CacheBLL();
            emailBll = new EmailBLL();


            // Dropdown 2 holds the WeChat message templates and dropdown 4 the link templates, as
            // LoadLastTaskData shows. InitData_Share binds all three dropdowns to bindCBModel.
            ucIndustryDropDown2.isManaulSelect = false;


            ucIndustryDropDown3.isManaulSelect = false;

            ucIndustryDropDown4.isManaulSelect = false;
        }

        /// <summary>
        /// 窗口关闭后要做的事情
        /// </summary>
        private void DealPostAfterFormClose()
        {
            // The refresh only happens when the owner is a ResumeDetailForm. It turns on
            // showRecommend and feeds DealWithDataNeeds a hand-built result (result true,
            // totalcount 1) with null as the second argument.
            if (this.Owner != null)
            {
                if (this.Owner is EVLAVAN.HR.Main.Forms.Resume.ResumeDetailForm)
                {
                    (this.Owner as EVLAVAN.HR.Main.Forms.Resume.ResumeDetailForm).pageDataLoadNeeds.showRecommend = true;
                    (this.Owner as EVLAVAN.HR.Main.Forms.Resume.ResumeDetailForm).pageDataLoadNeeds.DealWithDataNeeds(new WebApiResult { result = true, totalcount = 1 }, null);
                }
            }
        }

        private void dSk_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bindCBModel_CommonForm_Close(object sender, FormClosingEventArgs e)
        {
            this.Close();
        }

        private void ForwardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner is used without a null check, so this handler expects the form to have been
            // opened with an owner.
            Owner.Show();
        }

        /// <summary>
        /// 加载缓存
        /// </summary>
        private async void LoadLastTaskData()
        {
            try
            {
                // The cache is read off the UI thread. The task returns null when nothing is
                // stored for the user under "lastTaskData"; otherwise it deserializes the JSON
                // into a ForwardResumeCache.
                frcache = await Task<ForwardResumeCache>.Run(() =>
                {
                    //最近的
                    string tData = cacheBLL.GetUserTempData(EVLAVAN.HR.Common.Modl.UserToken.UserId, "lastTaskData");
                    if (!string.IsNullOrEmpty(tData))
                    {
                        return EVLAVAN.HR.Common.Config.JSONStringToT<ForwardResumeCache>(tData);
                    }
                    return null;
                });

                // The control updates run through Invoke, and every field read below comes from
                // the frcache instance just loaded.
                this.Invoke(new MethodInvoker(delegate
                {
                    UpdateDes();
                    //邮箱
                    if (!string.IsNullOrEmpty(frcache.msgEmail))
                    {
                        // The stored email text is wrapped in a single paragraph before it goes to
                        // the HTML editor.
                        Custom_Editor.Html = "<p>" + frcache.msgEmail + "</p>";
                    }
                    //微信
                    BindCBModel wx = bindCBModel.Find(s => s.Id == frcache.msgWXId);
                    dSk_txtWxMsg.Text = frcache.msgWX;
                    if (wx != null)
                    {
                        ucIndustryDropDown2.dSk_lbltxt.Text = wx.Name;
                    }
                    //链接
                    BindCBModel link = bindCBModel.Find(s => s.Id == frcache.msgLinkId);
                    dSk_txtLink.Text = frcache.msgLink;
                    if (link != null)
                    {
                        ucIndustryDropDown4.dSk_lbltxt.Text = link.Name;
                    }
                    //类型
                    frpost.op_type = frcache.op_type;
                    // op_type 1 restores the recommend option and 2 restores the standard resume with
                    // its hide-salary boxes. Any other value falls back to the report option, but
                    // only if the user has the Resumereport permission.
                    if (frcache.op_type == 1)
                    {
                        dSk_RadioResume.Checked = true;
                    }
                    else if (frcache.op_type == 2)
                    {
                        dSk_RadioStandardResume.Checked = true;
                        // One cached hide_salary value sets all three channel checkboxes.
                        // IsHideSalary is set to true whenever op_type is 2, whatever that value
                        // is.
                        dSk_CheckVXHideSalary.Checked = Convert.ToBoolean(frcache.hide_salary);
                        dSk_CheckEmailHideSalary.Checked = Convert.ToBoolean(frcache.hide_salary);
                        dSk_CheckLinkHideSalary.Checked = Convert.ToBoolean(frcache.hide_salary);
                        IsHideSalary = true;
                    }
                    else
                    {
                        // Without the Resumereport permission, no radio handler runs here and the
                        // report option is not selected.
                        if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                        {
                            dSk_RadioReportResume_Click(dSk_RadioReportResume, null);
                        }
                    }

                    // The report option is shown first and hidden again when the data list is
                    // non-null and every entry has an empty report list. All returns true for an
                    // empty list, so a non-null empty list also hides it.
                    dSk_RadioReportResume.Visible = true;
                    dSk_lblReportDetail.Visible = true;

                    if (frsData.report.data != null && frsData.report.data.All(s => s.report.Count == 0))
                    {
                        dSk_RadioReportResume.Visible = false;
                        dSk_lblReportDetail.Visible = false;
                        if (frcache != null && frcache.op_type == 3)
                        {
                            dSk_RadioReportResume_Click(dSk_RadioResume, null);
                        }
                    }
                }));
            }
            catch (Exception e)
            {
                // A failed restore is only logged, and the form keeps whatever defaults the other
                // init methods set.
                WebApi.Log(e.ToString());
            }
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        private void AddEvent()
        {
        }

        /// <summary>
        /// 先加载控件，设置默认值
        /// </summary>
        private void InitData()
        {
            // The window title carries frpost.name inside full-width parentheses.
            this.Text = "分享简历（" + frpost.name + "）";
            //拿到保存的时间
            int days = DataValidation.RequestIntNum(frpost.day, 1, 60, 3);
            // The expiry date is today plus the clamped day count; month and day are read from it.
            frpost.dtimeDes = DateTime.Now.AddDays(days);
            // Only the year is taken from the computed date. The labels below are built from
            // frpost.month and frpost.day as they already are.
            frpost.year = frpost.dtimeDes.Year.ToString();

            // When expired is "-1", only the WeChat and email labels say the share is permanent.
            // The link label still shows a month/day expiry.
            if (frpost.expired == "-1")
            {
                this.dSk_lblVXEncryDes.Text = "永久有效";
                this.dSk_lblEmailEncryDes.Text = "永久有效";
                this.dSk_lblLinkEncryDes.Text = "过期时间" + frpost.month + "月" + frpost.day + "日";
            }
            else
            {
                this.dSk_lblVXEncryDes.Text = "过期时间" + frpost.month + "月" + frpost.day + "日";
                this.dSk_lblEmailEncryDes.Text = "过期时间" + frpost.month + "月" + frpost.day + "日";
                this.dSk_lblLinkEncryDes.Text = "过期时间" + frpost.month + "月" + frpost.day + "日";
            }

            dSk_RadioReportResume.Visible = true;
            dSk_lblReportDetail.Visible = true;

            // The report option is hidden by the same test as in LoadLastTaskData. Here the
            // fallback handler always runs, with no check of the cached op_type.
            if (frsData.report.data != null && frsData.report.data.All(s => s.report.Count == 0))
            {
                dSk_RadioReportResume.Visible = false;
                dSk_lblReportDetail.Visible = false;
                dSk_RadioReportResume_Click(dSk_RadioResume, null);
            }

            // All three channels start with the process checkbox ticked.
            dSk_CheckVXProcess.Checked = true;
            dSk_CheckLinkProcess.Checked = true;
            dSk_CheckEmailProcess.Checked = true;
        }

        /// <summary>
        /// 先加载控件，设置默认值
        /// </summary>
        private void InitData_Share()
        {
            //只能转发默认报告
            if (_share.type == 1)
            {
                // Share type 1 allows only the default report. The fallback handler runs, and the
                // report option and its error icon and message are all hidden.
                dSk_RadioReportResume_Click(dSk_RadioResume, null);
                dSk_RadioReportResume.Visible = false;
                dSk_lblReportDetail.Visible = false;
                dSk_PicReportError.Visible = false;
                dSk_lblReportMsg.Visible = false;
            }

            // Missing permission also hides the report option. The fallback handler runs only if
            // frpost already asks for op_type 3.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                dSk_RadioReportResume.Visible = false;
                dSk_lblReportDetail.Visible = false;
                if (frpost.op_type == 3)
                {
                    dSk_RadioReportResume_Click(dSk_RadioResume, null);
                }
            }
            // All three dropdowns are bound to the same bindCBModel list, so all of them offer the
            // same templates.
            ucIndustryDropDown2.List_DataSource = bindCBModel;
            ucIndustryDropDown2.DataBind();
            ucIndustryDropDown3.List_DataSource = bindCBModel;
            ucIndustryDropDown3.DataBind();
            ucIndustryDropDown4.List_DataSource = bindCBModel;
            ucIndustryDropDown4.DataBind();
        }

        /// <summary>
        /// 初始化主要按钮的禁用
        /// </summary>
        private void InitMainBtn()
        {
            dSk_btnWxForward.Enabled = false;
            dSk_btnEmailForward.Enabled = false;
            dSk_btnLinkForward.Enabled = false;
        }

        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForwardResumeForm_Load(object sender, EventArgs e)
        {
            // Because LoadLastTaskData is async void and is not awaited, Load goes on while the
            // cache is being read. Its control updates can therefore land before or after the code
            // below.
            LoadLastTaskData();
            // An existing _share only needs the share-specific setup and the visible panel. No
            // background share-creation task is started on this path.
            if (_share != null)
            {
                InitData_Share();
                dSk_panelForward.Visible = true;
            }
            else
            {
                uc_Loading.LoadingText = "请等待分享简历数据…";
                // report_json (resume id -> selected report id) is built before InitForm and the
                // background task start, so every share path sends the reports chosen when the form loaded.
                frpost.report_json = frsData.report.data?.ToDictionary(s => s.rid.ToString(), s => (s.report ?? new List<RecommReport>()).Where(r => r.is_selected).Select(r => r.id).FirstOrDefault());
                InitForm();
                // Both UI steps inside this delegate go through Invoke. The panel is revealed
                // before InitData fills the expiry labels and report visibility.
                new ThreadTask(this, "匹配简历简历报告&创建简历分享", delegate
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // The loading overlay is hidden, and the guide panel is shown only if the
                        // guide control reports it should be. The WeChat forward handler then runs
                        // with a null event argument.
                        uc_Loading.Visible = false;
                        dSk_panelForward.Visible = true;
                        pnl_guide.Visible = ucGuideTask_my.SetIsShow();
                        dSk_btnWxForward_Click(dSk_btnWxForward, null);

                    }));
                    //先加载控件，设置默认值
                    this.Invoke(new MethodInvoker(InitData));
                }).Start();
            }
            download_report = false;
            // CheckForIllegalCrossThreadCalls is a static Control setting, so it applies to every
            // form in the process. With it on, touching a control from another thread throws
            // InvalidOperationException.
            CheckForIllegalCrossThreadCalls = true;
        }

        /// <summary>
        /// 更新预览
        /// </summary>
        private void dSk_btnDone_Click()
        {
            //重新加载分享内容
            frpost.use_logo_coname = frcache.use_logo_coname;
            frpost.company_name = frcache.company_name;
            frpost.permission = frcache.permission;
            frpost.reminder = frcache.reminder;
            frpost.expired = frcache.expired;
            frpost.download_resume = frcache.download_resume;
            frpost.hide_salary = frcache.hide_salary;
            new ThreadTask(this, "生成分享链接&保存简历报告", delegate
            {
                // The QR request runs inside a ThreadTask. GetQrCodePic marshals its own
                // picture-box updates and error messages back through Invoke.
                GetQrCodePic();
            }).Start();
        }

        /// <summary>
        /// 选择一条数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ee"></param>
        private void ddl_SendEmail_DropDownListSelectBefore(object obj, DropDownListSelectBeforeEventArgs ee)
        {
            if (ee.SelectObj != null)
            {
                EVLAVAN.HR.Model.MUserOutbox selectEmail = ee.SelectObj as EVLAVAN.HR.Model.MUserOutbox;
                // Only a manual outbox ("0") that is inactive ("-1") triggers activation. If
                // ActivationEmail leaves is_active at "-1" on the same object, the selection is
                // cancelled through IsContinue.
                if (selectEmail.is_auto == "0" && selectEmail.is_active == "-1")
                {
                    ActivationEmail(selectEmail);
                    if (selectEmail.is_active == "-1")
                    {
                        ee.IsContinue = false;
                    }
                }
            }
        }

        /// <summary>
        /// 获取接受人
        /// </summary>
        /// <param name="list"></param>
        private void CCBox_UserSelectEvent_To(List<EVLAVAN.HR.Main.Model.CollaboratorModel> list)
        {
            // Recipients are appended, never cleared or de-duplicated, so picking the same person
            // twice adds two entries.
            list.ForEach(s => { toEmail.Add(new Mailbox { MailAddress = s.mail, DisplayName = s.name }); });
        }

        /// <summary>
        /// 获取抄送人
        /// </summary>
        /// <param name="list"></param>
        private void CCBox_UserSelectEvent_CC(List<EVLAVAN.HR.Main.Model.CollaboratorModel> list)
        {
            // Same as the recipient handler: CC entries pile up across selections.
            list.ForEach(s => { ccEmail.Add(new Mailbox { MailAddress = s.mail, DisplayName = s.name }); });
        }

        /// <summary>
        /// 开始发送
        /// </summary>
        private void dSk_btnSend_Click()
        {
            try
            {
                // No selection gives 0, which triggers the "choose an outbox" error. A non-numeric
                // id makes int.Parse throw, and the catch below reports a send failure.
                int selectId = ddl_SendEmail.SelectObj != null ? int.Parse(ddl_SendEmail.GetSelectObj<EVLAVAN.HR.Model.MUserOutbox>().id) : 0;
                if (selectId == 0)
                {
                    this.Invoke(new Action(delegate
                    {
                        ShowError("请选择发件箱");
                    }));
                    return;
                }
                else
                {
                    //链接发送邮件
                    var userOutbox = BUserEmail.GetInstance().Query(selectId);
                    // The outbox is checked with AuthTestMail (second argument false) before any
                    // mail record is created. A failure shows an error and stops here.
                    if(!EmailManage.GetInstance().AuthTestMail(userOutbox,false)){
                       this.Invoke(new MethodInvoker(delegate
                        {
                            ShowError("当前发件箱已失效");
                        }));
                        return;
                    }
                    //校验结束
                    var data = GetEmailData(3);
                    //添加一条EmailData
                    int emailSendId = emailBll.AddEmailData(data, selectId);
                    if (emailSendId > 0)
                    {
                        //发送邮箱不在验证
                        EmailManage.GetInstance().SendMail(selectId);
                        PostParameter("简历——共享模块——邮件转发");
                        //转发简历到人才-post请求
                        ForwardResult fr = EVLAVAN.HR.Common.Config.JSONStringToT<ForwardResult>(EVLAVAN.HR._2haoZP.Common.WebApi.ForwardResumePostEmail(EVLAVAN.HR.Common.Config.JSONTToString<ForwardResumePost>(frpost)));

                        this.Invoke(new MethodInvoker(delegate
                        {
                        }));
                        // A fresh snapshot replaces frcache. The email fields come from the queued
                        // mail data, and the share options come from frpost.
                        frcache = new ForwardResumeCache();
                        frcache.formEmail = data.from_email;
                        frcache.toEmail = data.to_email;
                        frcache.msgEmail = this.Custom_Editor.Html;
                        frcache.ccEmail = data.cc;
                        frcache.CacheType = "email";
                        // When the editor has no Tag, the field keeps the default value of the
                        // newly created cache object.
                        frcache.msgEmailId = this.Custom_Editor.Tag == null ? frcache.msgEmailId : this.Custom_Editor.Tag.ToString();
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
                        string datastr = EVLAVAN.HR.Common.Config.JSONTToString(frcache);

                        // Email, link and WeChat all write the same "lastTaskData" key, so
                        // whichever channel sent last is what the next opening restores.
                        cacheBLL.AddUserTempData(EVLAVAN.HR.Common.Modl.UserToken.UserId, "lastTaskData", datastr);

                        //增加联系人
                        AddRecentContacts();
                    }
                    else
                    {
                        // Invoke needs a window handle, so error messages are marshalled only when
                        // the handle exists.
                        if (this.IsHandleCreated == true)
                        {
                            this.Invoke(new Action(delegate
                            {
                                ShowError("邮件发送失败");
                            }));
                        }
                    }
                    // DialogResult becomes OK whether or not AddEmailData succeeded. The early
                    // returns and the catch skip this line.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                if (this.IsHandleCreated == true)
                {
                    this.Invoke(new Action(delegate
                    {
                        ShowError("邮件发送失败");
                    }));
                }
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("转发简历--邮箱转发异常：" + e.ToString());
            }
            finally
            {
                if (this.IsHandleCreated == true)
                {
                    this.Invoke(new Action(delegate
                    {
                    }));
                }
            }
        }

        /// <summary>
        /// 创建发送的链接
        /// </summary>
        private void CreateSelectLink()
        {
            // PostParameter is called on the calling thread before the background task starts.
            PostParameter("简历_简历转发_链接转发");
            new ThreadTask(this, "创建简历分享&创建链接", delegate
             {
                 try
                 {
                     //转发简历到人才-post请求
                     ForwardResult fr = EVLAVAN.HR.Common.Config.JSONStringToT<ForwardResult>(EVLAVAN.HR._2haoZP.Common.WebApi.ForwardResumePostUrl(EVLAVAN.HR.Common.Config.JSONTToString<ForwardResumePost>(frpost)));
                     // Success requires result true and resultcode 0. fr.data is parsed as the new
                     // share id and stored on _share, which must therefore be set.
                     if (fr.result && fr.resultcode == 0)
                     {
                         _share.id = int.Parse(fr.data);
                         // Only share types 1 and 2 are recorded in StaticData.list_ShareResume.
                         // The code field takes the link shown in dSk_lblLinkResumeUrl.
                         if (_share.type == 1 || _share.type == 2)
                         {
                             EVLAVAN.HR.Model.Zp_share_resume model = new EVLAVAN.HR.Model.Zp_share_resume();
                             model.id = Convert.ToInt32(fr.data);
                             model.obj_id = _share.obj_id;
                             model.type = _share.type;
                             model.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                             model.code = dSk_lblLinkResumeUrl.Text;
                             StaticData.list_ShareResume.Add(model);
                         }
                         frcache = new ForwardResumeCache();
                         frcache.msgLink = this.dSk_txtLink.Text;
                         frcache.CacheType = "link";
                         frcache.msgLinkId = this.dSk_txtLink.Tag == null ? frcache.msgLinkId : this.dSk_txtLink.Tag.ToString();
                         frcache.permission = frpost.permission;
                         frcache.password = frpost.password;
                         frcache.reminder = frpost.reminder;
                         frcache.expired = frpost.expired;
                         frcache.use_logo_coname = frpost.use_logo_coname;
                         frcache.company_name = frpost.company_name;
                         frcache.op_type = frpost.op_type;
                         frcache.download_resume = frpost.download_resume;
                         frcache.hide_salary = frpost.hide_salary;
                         frcache.report_json = frpost.report_json;
                         string datastr = EVLAVAN.HR.Common.Config.JSONTToString(frcache);
                         cacheBLL.AddUserTempData(EVLAVAN.HR.Common.Modl.UserToken.UserId, "lastTaskData", datastr);

                         // The clipboard is set inside Invoke on the UI thread. The copied link is
                         // frsData.url followed by qrCode, which GetQrCodePic fills through its
                         // out parameter.
                         this.Invoke(new MethodInvoker(delegate
                         {
                             System.Windows.Forms.Clipboard.SetDataObject((frsData.url + qrCode));
                             ShowSuccess("链接已复制到剪切板", true);
                             this.Close();
                         }));
                     }
                     else
                     {
                         this.Invoke(new MethodInvoker(delegate
                         {
                             // A failed result code shows the add-failure tip from TipMessage
                             // instead of closing the form.
                             EVLAVAN.HR5.WPF.UCMessage.MPMessage.Outer.OutputMessage(TipMessage.GetMessage_Form_Resume(TipMessage.TipTextMessageIndex.FormResume_Add_Fail));
                         }));
                     }
                 }
                 catch (Exception e)
                 {
                     ShowWarn("创建分享失败！", false);
                     EVLAVAN.HR._2haoZP.Common.WebApi.Log("转发简历--链接转发失败：" + e.ToString());
                 }
                 finally
                 {
                     this.Invoke(new MethodInvoker(delegate
                     {
                         // The copy button is enabled again whatever the outcome.
                         dSk_btnCopyUrl.Enabled = true;
                     }));
                 }
             }).Start();
        }

        /// <summary>
        /// 去掉简历转发微信消息：会出现奇怪字符
        /// </summary>
        private void dSk_btnClearMsg_Click()
        {
            this.dSk_txtWxMsg.Text = "";
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        private void GetQrCodePic()
        {
            try
            {
                //生成 条码转换成对应的数据流
                string forwardData = EVLAVAN.HR.Common.Config.JSONTToString<ForwardResumePost>(frpost);
                int width = this.dSk_PicBox.Width;
                int height = this.dSk_PicBox.Height;

                this.Invoke(new MethodInvoker(delegate
                {
                    dSk_PicBox.Image = null;
                }));

                // The request returns the image bytes and sets the qrCode field through the out
                // parameter. That field is later appended to frsData.url when the link is copied.
                byte[] barcodeData = EVLAVAN.HR._2haoZP.Common.WebApi.GetForwardResumeQrCode(forwardData, width, height, out qrCode) as byte[];

                // A usable QR code needs non-empty bytes and a non-empty code. Otherwise an error
                // is shown, and the WeChat post below is still attempted.
                if (barcodeData != null && barcodeData.Length > 0 && (!string.IsNullOrEmpty(qrCode)))
                {
                    Image img = barcodeData.ToImage();

                    this.Invoke(new MethodInvoker(delegate
                    {
                        if (img != null)
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.dSk_PicBox.Image = img;
                            }));
                        }
                        else
                        {
                            ShowError("生成二维码失败");
                        }
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        ShowError("生成二维码失败");
                    }));
                }

                // The WeChat share is posted only when frrdata exists and btnWx_enable is true,
                // with rdomain passed along.
                if (frrdata != null && btnWx_enable)
                {
                    //转发简历到人才-post请求
                    ForwardResult fr = EVLAVAN.HR.Common.Config.JSONStringToT<ForwardResult>(EVLAVAN.HR._2haoZP.Common.WebApi.ForwardResumePostWeixin(EVLAVAN.HR.Common.Config.JSONTToString<ForwardResumePost>(frpost), rdomain));
                    if (fr.result && fr.resultcode == 0)
                    {
                        frcache = new ForwardResumeCache();

                        // The WeChat template id comes from the text box Tag when it is set;
                        // otherwise a fixed id string is stored.
                        frcache.msgWXId = this.dSk_txtWxMsg.Tag == null ? "00000000-0000-0000-0000-000000000000" : this.dSk_txtWxMsg.Tag.ToString();

                        frcache.wx_new_Qrcodeurl = frcache.wx_new_Qrcodeurl;
                        frcache.msgWX = this.dSk_txtWxMsg.Text;
                        frcache.CacheType = "weixin";
                        frcache.permission = frpost.permission;
                        frcache.password = frpost.password;
                        frcache.reminder = frpost.reminder;
                        frcache.expired = frpost.expired;
                        frcache.use_logo_coname = frpost.use_logo_coname;
                        frcache.company_name = frpost.company_name;
                        frcache.op_type = frpost.op_type;
                        frcache.download_resume = frpost.download_resume;
                        frcache.hide_salary = frpost.hide_salary;
                        frcache.report_json = frpost.report_json;

                        string datastr = EVLAVAN.HR.Common.Config.JSONTToString(frcache);

                        // After a successful WeChat share, this snapshot overwrites the user's
                        // single "lastTaskData" entry.
                        cacheBLL.AddUserTempData(EVLAVAN.HR.Common.Modl.UserToken.UserId, "lastTaskData", datastr);
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            EVLAVAN.HR5.WPF.UCMessage.MPMessage.Outer.OutputMessage(TipMessage.GetMessage_Form_Resume(TipMessage.TipTextMessageIndex.FormResume_Forward_Fail));
                        }));
                    }

                }
            }
            catch (Exception e)
            {
                // Every failure in this method, whether in the QR step or the WeChat step, is
                // logged under the WeChat failure message.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("转发简历:微信转发失败:" + e.ToString());
            }
            finally
            {
                this.Invoke(new MethodInvoker(delegate
                {
                }));
            }
        }

        /// <summary>
        /// 转发简历方式：推荐简历
        /// </summary>
        private void dSk_RadioResume_Click(object sender, EventArgs e)
        {
            // Selecting this option unchecks the other two, hides the report error, and sets
            // op_type to 3.
            dSk_RadioStandardResume.Checked = false;
            dSk_RadioReportResume.Checked = false;
            dSk_PicReportError.Visible = false;
            dSk_lblReportMsg.Visible = false;
            //false：不显示生成报告失败的提示信息
            frpost.op_type = 3;
        }

        /// <summary>
        /// 转发简历方式：标准简历
        /// </summary>
        private void dSk_RadioStandardResume_Click(object sender, EventArgs e)
        {
            // Selecting the standard resume unchecks the other two options and sets op_type to 2.
            dSk_RadioResume.Checked = false;
            dSk_RadioReportResume.Checked = false;
            dSk_PicReportError.Visible = false;
            dSk_lblReportMsg.Visible = false;
            //false：不显示生成报告失败的提示信息
            frpost.op_type = 2;
        }

        /// <summary>
        /// 点击关闭提示报告错误提示信息
        /// </summary>
        private void dSk_PicReportError_Click(object sender, EventArgs e)
        {
            dSk_PicReportError.Visible = false;
            dSk_lblReportMsg.Visible = false;
        }

        /// <summary>
        /// 获取邮箱转发记录
        /// </summary>
        private void GetEmailSendRecord()
        {
            // The cached email text is applied, then possibly replaced by the system message whose
            // cate equals msgEmailId, then applied again. So a non-empty cached text always wins,
            // and the system message remains only when msgEmail is empty.
            if (!string.IsNullOrEmpty(frcache.msgEmail))
            {
                this.Custom_Editor.Html = "<p>" + frcache.msgEmail + "</p>";
            }
            if (frcache.msgEmailId != "00000000-0000-0000-0000-000000000000")
            {
                var msg = StaticData.sysMsg.Find(s => s.cate == frcache.msgEmailId);
                if (msg != null)
                {
                    this.Custom_Editor.Html = msg.msg;
                }
            }

            if (!string.IsNullOrEmpty(frcache.msgEmail))
            {
                this.Custom_Editor.Html = "<p>" + frcache.msgEmail + "</p>";
            }

            // The outbox list comes from StaticData.email, and the dropdown displays each item's
            // show_data field.
            email = StaticData.email;
            ddl_SendEmail.DataMember = "show_data";
            ddl_SendEmail.DataSource = email;

            if (email != null && email.Count > 0)
            {
                // A positive default outbox id selects that outbox. Otherwise the item whose
                // show_data is "-1" is selected.
                int eid = EmailManage.GetInstance().GetDefaultEmailId();
                if (eid > 0)
                {
                    ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserOutbox>("id", eid.ToString(), true);
                }
                else
                {
                    ddl_SendEmail.SetSelectItemByField<EVLAVAN.HR.Model.MUserOutbox>("show_data", "-1", true);
                }
            }
        }
    }
}
