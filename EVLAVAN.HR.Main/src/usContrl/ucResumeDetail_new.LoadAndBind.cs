/*
 * Loads and binds a résumé detail view. On load it styles two scrollbars and wires events from the
 * top bar and the info control, then shows a default tab. BindData applies the record id and mode,
 * refreshes the top bar and the original-file source prompt, and switches read-only state on three
 * controls. It then loads the interview-assessment page and points the local browser at an
 * encrypted résumé-template URL built from the record id, team id and keyword. Operation records
 * and résumé info are fetched on background threads, and the operation records fill both the info
 * control's summary and the records list.
 */
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using BelriRio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common.Enums;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common.Modl;
using System.Threading;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Controls.DirectUI;
using System.Web;
using DSkin.DirectUI;
using System.Drawing.Drawing2D;
using EVLAVAN.HR.Main.WebUI.Resume;
using WebApi = EVLAVAN.HR._2haoZP.Common.WebApi;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        private void ucResumeDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer, nothing below runs, so no handlers are attached and the
                // scrollbars keep their designer settings.
                if (DesignMode == true)
                {
                    return;
                }
                // After an evaluation comment is deleted, the original file is reloaded and the
                // info control re-reads its evaluation summary so the count and list stay current.
                this.ucEvaluationRecords1.DeleteClick += (commentId) =>
                {
                    LoadOrilFile();
                    ucResumeInfo_my.GetPinjiaInfo();
                };
                // Arrows are hidden, padding is removed and every state colour is transparent;
                // scrbar_Source below gets the same settings.
                scrbar_Local.ShowArrow = false;
                scrbar_Local.BackColor = Color.Transparent;
                scrbar_Local.Fillet = true;
                scrbar_Local.ScrollBarPadding = 0;
                scrbar_Local.ScrollBarNormalColor = Color.Transparent;
                scrbar_Local.ScrollBarHoverColor = Color.Transparent;
                scrbar_Local.ScrollBarPressColor = Color.Transparent;

                scrbar_Source.ShowArrow = false;
                scrbar_Source.BackColor = Color.Transparent;
                scrbar_Source.Fillet = true;
                scrbar_Source.ScrollBarPadding = 0;
                scrbar_Source.ScrollBarNormalColor = Color.Transparent;
                scrbar_Source.ScrollBarHoverColor = Color.Transparent;
                scrbar_Source.ScrollBarPressColor = Color.Transparent;
               
               
                pnl_browser.MouseWheel += pnl_browser_MouseWheel;
                if (this.DesignMode == false)
                {
                    // The top bar and the info control both route status and job-name clicks to
                    // the same two handlers, so either control triggers the same update.
                    ucResumeDetailTop_my.LableClick += new ucResumeDetailTop_new.LableClickHandler(ucResumeDetailTop_LableClick);
                    ucResumeDetailTop_my.SetStatusClick += new ucResumeDetailTop_new.SetStatusClickHandler(ucResumeDetailTop_SetStatusClick);
                    ucResumeDetailTop_my.SetJobNameStatusClick += new ucResumeDetailTop_new.SetJobNameStatusClickHandler(ucResumeDetail_SetJobNameStatusClick);
                    ucResumeDetailTop_my.SendEmailClick += ucResumeDetailTop_my_SendEmailClick;
                    // The info control gets a reference to the top bar instance it sits beside.
                    ucResumeInfo_my._ucResumeDetailTop = ucResumeDetailTop_my;
                    ucResumeInfo_my.MoreOptClick += new ucResumeInfo_new.MoreOptClickEventHandler(ucResumeInfo_MoreOpt);
                    ucResumeInfo_my.MorePinjiaClick += new ucResumeInfo_new.MorePinjiaClickEventHandler(ucResumeInfo_MorePinjia);
                    ucResumeInfo_my.SetStatusClick += new ucResumeInfo_new.SetStatusClickHandler(ucResumeDetailTop_SetStatusClick);
                    ucResumeInfo_my.SetJobNameStatusClick += new ucResumeInfo_new.SetJobNameStatusClickHandler(ucResumeDetail_SetJobNameStatusClick);
                }
                // The no-résumé prompt is set before any record is bound, and the tab held in
                // _tabSelect is shown.
                ucBasePromp_my.ReDataBind(ConstTool.PromptMessage.NothingResume);
                SetSelectTab(_tabSelect);//设置默认的标签 
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a fault part-way through leaves the
                // control only partly wired.
                WebApi.Log("简历详情:" + ex.ToString());
            }
        }
         /// <summary>
         /// Returns the count in brackets, e.g. three comments give "(3)"; a null or empty list
         /// gives four spaces rather than an empty string.
         /// </summary>
         string GetNoteRecordInfo(List<CommentModel> list)
        {
            var str = list != null && list.Count > 0 ? $"({list.Count})" : "    ";
            return str;
        }
        List<CommentModel> GetCommentList(List<CommentModel> list)
        {
            // Each comment's add time is formatted in place against the info control's _minTime
            // shifted by WebApi.interval hours; the same list is returned, and null passes through
            // as null.
            list?.ForEach(r => r.FormateAddTime(ucResumeInfo_my._minTime.AddHours(WebApi.interval), ucResumeInfo_my._defaultFitTimeStr));
            return list;
        }
        #region 侧栏操作
        /// <summary>
        /// Copies the file's source URL, add time and source type into the source prompt, hides the
        /// source panel, then hands the model to SetContrl on a worker thread; a null source makes
        /// .Value throw, which is logged.
        /// </summary>
        private void DropdownOriglResume(UploadFileInfo model)
        {
            try
            {
                ucResumeInfo_my.resumeSourcePrompt.SourceUrl = model.source_url;
                ucResumeInfo_my.resumeSourcePrompt.AddTime = Config.ConvertStringToDateTime(model.file_add_time.ToString());
                ucResumeInfo_my.resumeSourcePrompt.IsShowLink((EnumSource)model.source.Value);
                pnl_source.Visible = false;
                ThreadSetContrl(model);
            }
            catch (Exception ex)
            {
                WebApi.Log("简历详情-设置文件菜单失败:" + ex.ToString());
            }
        }
        void ThreadSetContrl(UploadFileInfo model)
        {
            // SetApartmentState must be called before Start, because the apartment cannot be
            // changed once the thread runs; IsBackground keeps the thread from holding the process
            // open on exit.
            Thread t = new Thread(SetContrl);
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start(model);
        }       
        /// <summary>
        /// 简历发邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucResumeDetailTop_my_SendEmailClick(object sender, EventArgs e)
        {
            try {
                // Without permission, a warning is shown and the email dialog never opens.
                if (IsPermission == false)
                {
                    ShowWarn("无查看权限");
                    return;
                }
                // The dialog is modal and receives the record id as a string; it is disposed
                // explicitly because forms shown with ShowDialog are not disposed on close.
                FrmWriteEmailByTpl frm = new FrmWriteEmailByTpl();
                frm.EmailType = EnumEmail.EnumSendType.Resume;
                frm.Rid = Rid.ToString();
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumeDetail发送邮箱错误" + ex.ToString());
            }
        }

        #endregion

        #region 内部方法
        public void SetPanlInfoHeight()
        {
            // Both info panels take the info control's height, and each scrollbar is recalculated
            // after its panel is resized.
            this.pnl_info_source.Height = this.ucResumeInfo_my.Height;
            SetScrbarSource();

            this.pnl_info_Local.Height = this.ucResumeInfo_my.Height;
            SetScrbarLocal();
        }
        #endregion

        private void ucResumeInfo_my_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the panels and scrollbars in step whenever the info control grows or shrinks.
            SetPanlInfoHeight();
        }

        void SetReadOnly(bool isReadOnly)
        {
            // Each button's Enabled flag and its normal or greyed icon switch together, so the
            // icon always matches whether the button is usable.
            this.btn_delete.Enabled = !isReadOnly;
            this.btn_delete.Icon = !isReadOnly
           ? EVLAVAN.HR.Main.Properties.Resources.ic_delete_1
           : EVLAVAN.HR.Main.Properties.Resources.ic_delete_1_dis;
            this.btn_print.Enabled = !isReadOnly;
            this.btn_print.Icon = !isReadOnly
            ? EVLAVAN.HR.Main.Properties.Resources.ic_print
            : EVLAVAN.HR.Main.Properties.Resources.ic_print_dis2;
            this.btn_download.Enabled = !isReadOnly;
            this.btn_download.Icon = !isReadOnly
            ? EVLAVAN.HR.Main.Properties.Resources.ic_download2_nor
            : EVLAVAN.HR.Main.Properties.Resources.ic_download2_dis;
            this.btn_fullscreen.Enabled = !isReadOnly;
            this.btn_fullscreen.Icon = !isReadOnly
            ? EVLAVAN.HR.Main.Properties.Resources.ic_fullscreen_nor
            : EVLAVAN.HR.Main.Properties.Resources.ic_fullscreen_dis;

            this.btn_edit_resume_report.Enabled = !isReadOnly;
            this.btn_edit_resume_report.ImageNor = !isReadOnly
             ? EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_nor
             : EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_dis;
            // The report edit button also switches its text between a blue-grey and a light grey.
            btn_edit_resume_report.ForeColor = !isReadOnly
                ? Color.FromArgb(139, 153, 170)
                : Color.FromArgb(187, 187, 187);
            this.ddl_RecommReport.ShowButton = !isReadOnly;
        }
        public void ClosePopupCtrl()
        {
            // The two dropdowns may never have been created, so each is closed only when present.
            if (ucResumeInfo_my.tStripDropDown != null)
            {
                ucResumeInfo_my.tStripDropDown.Close();
            }
            if (ucResumeInfo_my.tPositionDropDown != null)
            {
                ucResumeInfo_my.tPositionDropDown.Close();
            }
        }
        /// <summary>
        /// 绑定指定模式下的简历
        /// </summary>
        public void BindData(int rid, EVLAVAN.HR.Common.Enums.EnumMode mode)
        {
            // Mode and Rid are assigned before the parameterless BindData, which reads the current
            // record and mode.
            this.Mode = mode;
            this.Rid = rid;
            BindData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            try
            {
                this.ucResumeDetailTop_my.Rid = _rid;
                this.ucResumeDetailTop_my.BindData();
                // uploadFileInfoModel is read right after LoadOrilFile; when it is null, the
                // source URL is cleared so a previous résumé's link is not left showing.
                this.LoadOrilFile();
                if (uploadFileInfoModel != null)
                {
                    this.ucResumeInfo_my.resumeSourcePrompt.SourceUrl = uploadFileInfoModel.source_url;
                    ucResumeInfo_my.resumeSourcePrompt.AddTime = Config.ConvertStringToDateTime(uploadFileInfoModel.file_add_time.ToString());
                    ucResumeInfo_my.resumeSourcePrompt.IsShowLink((EnumSource)uploadFileInfoModel.source);
                }
                else
                {
                    this.ucResumeInfo_my.resumeSourcePrompt.SourceUrl = string.Empty;
                }
              
                // A mode other than Read or Write leaves the read-only state as it was.
                if (this._mode == EnumMode.Read)
                {
                    this.ucResumeDetailTop_my.SetReadOnly(true);
                    this.ucResumeInfo_my.SetReadOnly(true);
                    this.SetReadOnly(true);
                }
                else if (this._mode == EnumMode.Write)
                {
                    ucResumeDetailTop_my.SetReadOnly(false);
                    this.ucResumeInfo_my.SetReadOnly(false);
                    this.SetReadOnly(false);
                }
                // The interview-assessment page for this record, with both other arguments zero,
                // is wrapped in a login redirect URL.
                var url = UrlManage.LoginGotoUrl(UrlManage.InterviewAssessment(_rid, 0, 0));
                _ucHtmlInterview.LoadUrl(url);
                ClosePopupCtrl();
                // brows_Local is searched for by name through nested controls and added only once,
                // at the top with a height 40 pixels less than the panel's.
                if (this.pnl_Local.Controls.Find("brows_Local", true).Length == 0)
                {
                    brows_Local.Location = new Point(0, 0);
                    brows_Local.Height = pnl_Local.Height - 40;
                    this.pnl_Local.Controls.Add(brows_Local);
                }
                string sbase64 = string.Empty;
                // A keyword containing { or [ is treated as JSON search conditions; any of the
                // four checks comes down to one of those two characters.
                if (_keyWord != null && (_keyWord.Contains("{") || _keyWord.Contains("{}") || _keyWord.Contains("[]") || _keyWord.Contains("[")))
                {
                    // Example: {"name":"Li","school":"Univ"} becomes "Li Univ". _keyWord itself is
                    // overwritten, so a later BindData sees plain text. If parsing gives null, the
                    // raw JSON text is encoded as it is.
                    var search = Config.JSONStringToT<SearchConditionModel>(_keyWord);
                    if (search != null)
                    {
                        var lstKeyWord = new List<string>();
                        if (!string.IsNullOrEmpty(search.name))
                        {
                            lstKeyWord.Add(search.name);
                        }
                        if (!string.IsNullOrEmpty(search.job_title))
                        {
                            lstKeyWord.Add(search.job_title);
                        }
                        if (!string.IsNullOrEmpty(search.company))
                        {
                            lstKeyWord.Add(search.company);
                        }
                        if (!string.IsNullOrEmpty(search.school))
                        {
                            lstKeyWord.Add(search.school);
                        }
                        _keyWord = string.Join(" ", lstKeyWord);
                    }                   
                    // The Base64 text is URL-encoded because Base64 may contain +, / and =.
                    sbase64 = HttpUtility.UrlEncode(Base64.EncodeBase64(_keyWord));
                }
                else
                {
                    if (!string.IsNullOrEmpty(_keyWord))
                    {
                        sbase64 = HttpUtility.UrlEncode(Base64.EncodeBase64(_keyWord));
                    }
                }
                // The URL parameters (record id, hide flag 1, team id and encoded keyword) are
                // serialized to JSON, DES-encrypted, URL-encoded and sent as the single info query
                // value.
                WebUrlModel model = new WebUrlModel() { id = _rid, hide = 1, gid = UserToken.TeamId, kw = sbase64 };
                var urlInfo = Config.JSONtoString(model);
                urlInfo = UtilityHelper.DESEncrypt(urlInfo, "");
                urlInfo = HttpUtility.UrlEncode(urlInfo);
                var urlCurrent = UrlManage.webDomainName + "/resumetemplate" + "?info=" + urlInfo;
                // When the target URL is unchanged, the page is reloaded; assigning the same URL
                // is not relied on to refresh it.
                if (urlCurrent.Trim() == brows_Local.Url.Trim())
                {
                    brows_Local.Reload();
                }
                else
                {
                    brows_Local.Url = UrlManage.webDomainName + "/resumetemplate" + "?info=" + urlInfo;
                }               
                // The size handler is called directly with null arguments to lay out the panels
                // for the newly bound record.
                ucResumeDetail_SizeChanged(null, null);

                // Résumé info is fetched on a background thread, with true passed to the fetch.
                ThreadGetResumeInfo(true);
            }
            catch (Exception ex)
            {
                WebApi.Log("简历详情绑定数据:" + ex.ToString());
            }
        }

        #region 获取简历信息(增加面试评估)

        /// <summary>
        /// 启动线程获取操作记录
        /// </summary>
        public void ThreadGetOperationNum()
        {
            // The thread is background and named so it stays identifiable and does not block
            // shutdown.
            Thread th = new Thread(new ThreadStart(GetOperationNum));
            th.IsBackground = true;
            th.Name = "获取简历操作记录停止线程";
            th.Start();
        }
        /// <summary>
        /// 获取操作记录
        /// </summary>
        void GetOperationNum()
        {
            try
            {
                // Fetches the operation records for the current record, with 0 as the second
                // argument; the block below is skipped when there is no data or the data is empty.
                var frmRecords = WebApi.GetOperationRecords(_rid, 0);
                if (frmRecords != null && frmRecords["data"] != null && frmRecords["data"].Count() > 0)
                {
                    // The total number of records is stored in OptNum before SetOperationNum
                    // displays it.
                    OptNum = frmRecords["data"].Count();
                    SetOperationNum();
                    var jToken = frmRecords["data"];
                    // Only the first record becomes the summary: a blank operator shows as "系统",
                    // and IsShowMore is true when there are two or more records.
                    var index = 0;
                    this.ucResumeInfo_my.operationModel = new OperationModel();
                    ucResumeInfo_my.operationModel.Content = jToken[index]["content"].ToString();
                    ucResumeInfo_my.operationModel.Operator = (jToken[index]["operator"] != null && !string.IsNullOrEmpty(jToken[index]["operator"].ToString())) ? jToken[index]["operator"].ToString() : "系统";
                    DateTime time = DateTime.Now;
                    // On a failed parse, TryParse sets time to DateTime.MinValue, so the
                    // DateTime.Now default is overwritten; a valid time is shown as "yyyy-MM-dd
                    // HH:mm".
                    DateTime.TryParse(jToken[index]["create_time"].ToString(), out time);
                    ucResumeInfo_my.operationModel.AddTime = time.ToString("yyyy-MM-dd HH:mm");
                    ucResumeInfo_my.operationModel.IsShowMore = frmRecords["data"].Count() > 1 ? true : false;
                    ucResumeInfo_my.GetOperation();
                    // The list is cleared and rebuilt from every record. A non-numeric type makes
                    // int.Parse throw, which leaves the list partly filled and only logs the
                    // error.
                    ucOptRecords_List.dataList.Clear();
                    for (int i = 0; i < jToken.Count(); i++)
                    {

                        OperationModel item = new OperationModel();
                        item.Content = jToken[i]["content"].ToString();
                        item.type = int.Parse(jToken[i]["type"].ToString());
                        if (jToken[i]["operator"] != null && !string.IsNullOrEmpty(jToken[i]["operator"].ToString()))
                        {
                            item.Operator = jToken[i]["operator"].ToString();
                        }
                        else
                        {
                            item.Operator = "系统";
                        }
                        if (jToken[i]["create_time"] != null && !string.IsNullOrEmpty(jToken[i]["create_time"].ToString()))
                        {
                            // Unlike the summary, each list item keeps the raw create_time string,
                            // and a missing time leaves AddTime unset.
                            item.AddTime = jToken[i]["create_time"].ToString();
                        }
                        // in_group is true only when the field's text is exactly "1".
                        item.in_group = jToken[i]["in_group"].ToString() == "1";
                        ucOptRecords_List.dataList.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // API and parsing failures are logged and not shown to the user.
                WebApi.Log("API获取系统记录失败：" + ex.ToString());
            }
        }

        #endregion
    }
}
