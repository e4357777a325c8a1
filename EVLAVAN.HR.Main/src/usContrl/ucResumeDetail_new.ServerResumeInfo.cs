/*
 * Loads one resume's details from the web API and spreads the JSON result over the comment, tag,
 * operation-log, status, position and file panels of this control. It also builds and manages a
 * bottom notice bar under the local resume browser. GetResumeInfo works on a JToken tree: it
 * checks the permission type, then fills shared fields such as commentList, OptNum, statusResume
 * and listFileUsername. Steps that touch the UI go through Invoke or BeginInvoke, so the method
 * can run on a worker thread. The notice bar comes from CreateSwicthReumce, is found again by its
 * control name in IsShowSwich, and is re-centred by a SizeChanged handler.
 */
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using BelriRio;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;
using System.Windows.Forms;
using HtmlAgilityPack;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        /// <summary>
        /// 候选人状态取得后的回调（参数为状态）
        /// </summary>
        public Action<int> fvc;

        /// <summary>
        /// 从后台获取简历信息。
        /// </summary>
        /// <param name="obj">简历Id、是否已有简历文件</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetResumeInfo(object obj)
        {
            // Any exception in the body is caught below and only logged, so a failure partway
            // leaves the panels filled up to that step.
            try
            {
                // obj must be an object[] whose element 0 is a boxed int and element 1 a boxed
                // bool; any other shape throws an invalid-cast error, which the catch logs.
                var resumeId = (int)((object[])(obj))[0];
                var isResumeCardExists = (bool)((object[])(obj))[1];
                var job = EVLAVAN.HR._2haoZP.Common.WebApi.GetResumeInfo(resumeId);
                // If the call returns nothing or an empty "result", all loading is skipped and
                // only SetSelectTab at the end runs.
                if (job != null && job["result"] != null
                    && job["result"].Count() > 0)
                {
                    // assign_type arrives as text, goes through Convert.ToInt32 and is cast to the
                    // enum; a non-numeric value throws and is logged.
                    var authorityType = (EnumAuthorityType)Convert.ToInt32(job["result"]["assign_type"].ToString());
                    if (authorityType == EnumAuthorityType.Private
                        || authorityType == EnumAuthorityType.NoPermission
                        || authorityType == EnumAuthorityType.Deleted)
                    {
                        // Private, NoPermission and Deleted all stop loading here and leave
                        // isPermission false.
                        isPermission = false;
                        if (authorityType == EnumAuthorityType.Deleted)
                        {
                            // Only a Deleted resume also gets its stored status set to 0 for the
                            // current team.
                            var resumeBll = new ResumeBLL();
                            resumeBll.UpdateStatus(UserToken.TeamId, resumeId.ToString(), 0);
                        }
                        // Invoke waits until ShowNoPermission has run; the return then skips
                        // SetSelectTab as well.
                        this.Invoke(new Action(() => ShowNoPermission(authorityType)));
                        return;
                    }
                    isPermission = true;
                    // SyncTopPermission is run on the UI thread only after isPermission is set to
                    // true, so it sees the new value.
                    this.Invoke(new Action(SyncTopPermission));
                    var _resumeDetail = job["result"];
                    if (isResumeCardExists)
                    {
                        // The existing uploadFileInfoModel is applied only when the caller
                        // reported that a resume file already exists.
                        ThreadSetContrl(uploadFileInfoModel);
                    }
                    var _personInfo = _resumeDetail["creatorInfo"];
                    // When creatorInfo is missing or empty, the creator display keeps whatever it
                    // showed before.
                    if (_personInfo != null && _personInfo.Count() > 0)
                    {
                        var name = _personInfo["nick"].ToString();
                        var creatorGroup = _personInfo["create_group"].ToString();
                        var headImg = _personInfo["head_img"].ToString();
                        // Rid takes the resumeId parameter here; it is set again from the _rid
                        // field before FirstLoadBindData.
                        ucResumeInfo_my.Rid = resumeId;
                        ucResumeInfo_my.SetCreator(name, creatorGroup, headImg);
                    }

                    //消息
                    var message_data = _resumeDetail["message"];
                    // The list is replaced and the empty view shown first, so comments from a
                    // resume shown earlier do not remain.
                    commentList = new List<CommentModel>();
                    this.Invoke(new Action(SetEmptyEvaluationRecords));
                    if (message_data != null && message_data.Count() > 0)
                    {
                        for (var i = 0; i < message_data.Count(); i++)
                        {
                            var comment = new CommentModel();
                            comment.Content = message_data[i]["content"].ToString();
                            comment.Id = Convert.ToInt32(message_data[i]["id"]);
                            // ResumeId is taken from the _rid field, not from the resumeId
                            // parameter.
                            comment.ResumeId = _rid;
                            // Only month and day are kept, so an add_time on the 7th of March
                            // shows as "03-07".
                            comment.UpdateTime = Config.ConvertStringToDateTime(message_data[i]["add_time"].ToString()).ToString("MM-dd");
                            comment.name = message_data[i]["name"].ToString();
                            comment.status_text = message_data[i]["title"].ToString();
                            // An empty login_type counts as 0 and picks the default icon;
                            // non-numeric text makes int.Parse throw.
                            var loginType = (string.IsNullOrEmpty(message_data[i]["login_type"].ToString()) ? 0 : int.Parse(message_data[i]["login_type"].ToString()));
                            comment.icoImg = CommonOpt.GetPic(loginType);
                            comment.tag = message_data[i]["tag"].ToString();
                            commentList.Add(comment);
                        }
                        // GetCommentList replaces the list built above, so the panel shows its
                        // result rather than the raw order.
                        commentList = GetCommentList(commentList);
                        ucResumeInfo_my.commentModel = new CommentModel();
                        // The summary always takes message 0 from the raw JSON, not from the
                        // processed commentList.
                        var objIndex = 0;
                        ucResumeInfo_my.commentModel.Content = message_data[objIndex]["content"].ToString();
                        ucResumeInfo_my.commentModel.name = message_data[objIndex]["name"].ToString();
                        ucResumeInfo_my.commentModel.tag = message_data[objIndex]["tag"].ToString();
                        // The total counts the raw messages, whatever GetCommentList returned.
                        ucResumeInfo_my.commentAllNum = message_data.Count();
                    }
                    else
                    {
                        ucResumeInfo_my.commentAllNum = 0;
                        ucResumeInfo_my.commentModel = null;
                    }
                    this.Invoke(new MethodInvoker(SetEvaluationData));

                    //标签
                    var tag_list = _resumeDetail["tag"];
                    // With no tags, ListTag gets null rather than an empty list, so
                    // FirstLoadBindData has to accept null.
                    List<Tag> tagList = null;
                    if (tag_list != null && tag_list.Count() > 0)
                    {
                        tagList = Config.JSONStringToList<Tag>(tag_list.ToString());
                    }
                    ucResumeInfo_my.Rid = _rid;
                    ucResumeInfo_my.ListTag = tagList;
                    ucResumeInfo_my.FirstLoadBindData();
                    // The count and the record list are reset before the empty log is shown, so an
                    // empty "task" array leaves a blank log.
                    this.OptNum = 0;
                    ucOptRecords_List.dataList = new List<OperationModel>();

                    this.Invoke(new MethodInvoker(SetEmptyOperationLog));
                    var hr_operation = _resumeDetail["task"];
                    if (hr_operation != null && hr_operation.Count() > 0)
                    {
                        // OptNum is the number of task entries; entry 0 becomes the summary card.
                        this.OptNum = hr_operation.Count();
                        var objIndex = hr_operation;
                        ucResumeInfo_my.operationModel = new OperationModel();
                        ucResumeInfo_my.operationModel.Content = objIndex[0]["content"].ToString();
                        // A missing or empty operator becomes "" so the summary never holds null.
                        ucResumeInfo_my.operationModel.Operator = (objIndex[0]["operator"] != null && !string.IsNullOrEmpty(objIndex[0]["operator"].ToString())
                            ? objIndex[0]["operator"].ToString()
                            : "");
                        ucResumeInfo_my.operationModel.AddTime = objIndex[0]["add_time"].ToString();
                        // "More" is offered only with two or more records: 1 entry gives false, 3
                        // entries give true.
                        ucResumeInfo_my.operationModel.IsShowMore = hr_operation.Count() > 1;
                        ucResumeInfo_my.GetOperation();
                        // The list was just created, so this Clear has no effect on the first
                        // load.
                        ucOptRecords_List.dataList.Clear();
                        for (var i = 0; i < objIndex.Count(); i++)
                        {
                            var operationModel = new OperationModel();
                            operationModel.Content = objIndex[i]["content"].ToString();
                            // assign_type is required on every record; a missing key or
                            // non-numeric text throws and ends loading.
                            operationModel.type = int.Parse(objIndex[i]["assign_type"].ToString());
                            // type_id is optional and stays at its default when absent.
                            if (objIndex[i]["type_id"] != null)
                                operationModel.type_id = int.Parse(objIndex[i]["type_id"].ToString());
                            if (objIndex[i]["operator"] != null && !string.IsNullOrEmpty(objIndex[i]["operator"].ToString()))
                            {
                                operationModel.Operator = objIndex[i]["operator"].ToString();
                            }
                            else
                            {
                                operationModel.Operator = "";
                            }

                            // When add_time is missing or empty, AddTime is left unset instead of
                            // being set to "".
                            if (objIndex[i]["add_time"] != null && !string.IsNullOrEmpty(objIndex[i]["add_time"].ToString()))
                            {
                                operationModel.AddTime = objIndex[i]["add_time"].ToString();
                            }
                            // in_group is true only for the exact text "1"; a missing createGroup
                            // key throws.
                            operationModel.in_group = (objIndex[i]["createGroup"].ToString() == "1" ? true : false);
                            ucOptRecords_List.dataList.Add(operationModel);
                        }
                    }

                    this.Invoke(new MethodInvoker(SetOperationData));

                    //简历状态
                    var candidate_status = -1;
                    int jobTitleStatus = 0;
                    var hr_resume = _resumeDetail["resume"];
                    if (hr_resume != null && hr_resume.Count() > 0)
                    {
                        candidate_status = int.Parse(hr_resume["candidate_status"].ToString());
                    }
                    // statusResume is created once and reused, so later loads overwrite the same
                    // object.
                    if (statusResume == null)
                    {
                        statusResume = new StatusResume();
                    }
                    statusResume.status = candidate_status;
                    if (fvc != null)
                    {
                        // fvc is called directly on the thread that runs this method, not through
                        // Invoke.
                        fvc(candidate_status);
                    }
                    var jobTitle = _resumeDetail["position"];
                    if (jobTitle != null && jobTitle.Count() > 0)
                    {
                        // A missing or non-numeric id leaves jobTitleStatus at 0, because TryParse
                        // writes 0 on failure.
                        if (jobTitle["id"] != null)
                            int.TryParse(jobTitle["id"].ToString(), out jobTitleStatus);
                        var jobTitleName = jobTitle["name"].ToString();
                        if (statusResume == null)
                        {
                            statusResume = new StatusResume();
                        }
                        JobTitle jobTitle_m = null;
                        // A position with an empty name gives a null jobTitle, the same as having
                        // no position.
                        if (!string.IsNullOrEmpty(jobTitleName))
                        {
                            jobTitle_m = new JobTitle();
                            jobTitle_m.id = jobTitleStatus;
                            jobTitle_m.name = jobTitleName;
                            jobTitle_m.department = jobTitle["department"].ToString();
                            // The start date is shown in Chinese year-month-day form, for example
                            // 2023年03月07日.
                            jobTitle_m.start_time = Config.ConvertStringToDateTime(jobTitle["add_time"].ToString()).ToString("yyyy年MM月dd日").ToString();
                            jobTitle_m.head_name = jobTitle["creator"].ToString();
                        }
                        statusResume.jobTitle = jobTitle_m;
                    }
                    else
                    {
                        // This clears a position left over from a resume shown earlier.
                        if (statusResume == null)
                        {
                            statusResume = new StatusResume();
                        }
                        statusResume.jobTitle = null;
                    }

                    var list_fileUserName = _resumeDetail["fileUserName"];
                    if (list_fileUserName != null && list_fileUserName.Count() > 0)
                    {
                        listFileUsername = Config.JSONStringToList<FileUserName>(list_fileUserName.ToString());
                        // Search types are rebuilt only when more than one uploaded file is
                        // already known.
                        if (uploadFileList != null && uploadFileList.Count > 1)
                        {
                            GetSearchTypeList(uploadFileList);
                        }
                    }
                    if (statusResume != null)
                    {
                        // The procedure info is drawn before SetStatus applies the candidate
                        // status taken above.
                        ShowProcedureInfo();
                        SetStatus(statusResume.status);
                    }
                    else
                    {
                        statusResume = null;
                        ShowProcedureInfo();
                    }
                    //获取简历的分类标签
                    this.BeginInvoke(new MethodInvoker(() => ActionCategoryTag(resumeId)));
                }

                // Runs after a normal load and after an empty result, but not after the
                // no-permission return.
                SetSelectTab(_tabSelect);
            }
            catch (Exception ex)
            {
                // The full exception text goes to the API log and is not rethrown.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("GetResumeInfo:" + ex.ToString());
            }
        }
        /// <summary>
        /// 点击简历信息 关闭按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dui_btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Only hides the prompt control; nothing is disposed.
            ucBasePromp_my.Visible = false;
        }
        /// <summary>
        /// 复制菜单点击，复制当前html文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void 复制_Click(object sender, EventArgs e)
        {
            // Copies whatever is selected in the local browser's editor.
            brows_Local.EditorCopy();
        }
        /// <summary>
        /// 创建切换html格式查看简历，或者查看pdf的按钮
        /// </summary>
        /// <param name="pnl"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateSwicthReumce(DSkinPanel pnl)
        {
            // The bar is as wide as the browser, 40 pixels high, and sits at the bottom of pnl: a
            // 600-pixel-high pnl puts it at Y 560.
            DSkinPanel pnl_bottom_location = new DSkinPanel();//渲染切换简历按钮
            pnl_bottom_location.BackColor = Color.White;
            pnl_bottom_location.Anchor = AnchorStyles.Bottom;
            pnl_bottom_location.Borders.BottomColor = Color.Transparent;
            pnl_bottom_location.Borders.LeftColor = ColorTranslator.FromHtml("#F1F2F6");
            pnl_bottom_location.Borders.RightColor = ColorTranslator.FromHtml("#F1F2F6");
            pnl_bottom_location.Borders.TopColor = ColorTranslator.FromHtml("#F1F2F6");
            pnl_bottom_location.Size = new Size(brows_Local.Width, 40);
            pnl_bottom_location.Location = new Point(brows_Local.Location.X, pnl.Height - pnl_bottom_location.Height);
            pnl_bottom_location.Name = "pnl_bottom_location";
            pnl_bottom_location.TabIndex = 5;
            pnl_bottom_location.Text = "";
            pnl.Controls.Add(pnl_bottom_location);
            pnl_bottom_location.BringToFront();
            // The handler is attached after the size is first set, so centring happens only on
            // later resizes.
            pnl_bottom_location.SizeChanged += pnl_bottom_location_SizeChanged;

            // The name "lb_prompt" is what pnl_bottom_location_SizeChanged searches for.
            DSkinLabel lb_prompt = new DSkinLabel();
            lb_prompt.AutoSize = false;
            lb_prompt.Location = new Point(196, 12);
            lb_prompt.Name = "lb_prompt";
            lb_prompt.Size = new Size(288, 20);
            lb_prompt.TabIndex = 0;
            pnl_bottom_location.Controls.Add(lb_prompt);

            // The reminder icon sits at the top left of the prompt label, and the text labels
            // start to its right.
            DuiPictureBox pic = new DuiPictureBox();
            pic.AutoSize = false;
            pic.BackgroundImage = Resources.ic_kindly_reminder;
            pic.Font = new Font("微软雅黑", 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pic.Images = null;
            pic.Location = new Point(0, 0);
            pic.Name = "pic_windsow";
            pic.Size = new Size(16, 16);
            pic.SizeMode = PictureBoxSizeMode.Normal;
            lb_prompt.DUIControls.Add(pic);


            DuiLabel lb_text = new DuiLabel();
            lb_text.AutoSize = true;
            lb_text.DesignModeCanResize = false;
            lb_text.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_text.ForeColor = Color.FromArgb(255, 157, 51);
            lb_text.Location = new Point(20, 0);
            lb_text.Name = "dui_btn_text";
            lb_text.Size = new Size(178, 18);
            lb_text.Text = "样式大致相同，若排版有细微差异，请以";
            lb_prompt.DUIControls.Add(lb_text);

            DuiLabel lb_toResume = new DuiLabel();
            lb_toResume.AutoSize = true;
            lb_toResume.Cursor = Cursors.Hand;
            lb_toResume.DesignModeCanResize = false;
            lb_toResume.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_toResume.ForeColor = Color.FromArgb(76, 137, 251);
            lb_toResume.Location = new Point(190, 0);
            // This label has the same control name as lb_text, so a lookup by name cannot tell the
            // two apart.
            lb_toResume.Name = "dui_btn_text";
            lb_toResume.Size = new Size(100, 18);
            lb_toResume.Text = "原文件为准。";
            // Hover changes the underline, and a click switches to the original-file tab.
            lb_toResume.MouseEnter += lb_toResume_MouseEnter;
            lb_toResume.MouseLeave += lb_toResume_MouseLeave;
            lb_toResume.MouseClick += lb_toResume_MouseClick;
            lb_prompt.DUIControls.Add(lb_toResume);
        }
        /// <summary>
        /// 解决渲染简历按钮页面滚动后的显示问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnl_bottom_location_SizeChanged(object sender, EventArgs e)
        {
            DSkinPanel pnl_bottom_location = (DSkinPanel)sender;
            // Only direct children are searched, because the second argument is false.
            Control c = pnl_bottom_location.Controls.Find("lb_prompt", false)[0];
            if (c != null)
            {
                // Centres horizontally: a 700-wide bar and the 288-wide label give X = (700 - 288)
                // / 2 = 206.
                c.Location = new Point((pnl_bottom_location.Width - c.Width) / 2, c.Location.Y);
            }
        }
        /// <summary>
        ///  鼠标进入原文件为准。 鼠标样式变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_toResume_MouseEnter(object sender, MouseEventArgs e)
        {
            // The font is swapped for an underlined copy so the text looks like a link while the
            // mouse is over it.
            DuiLabel label = (DuiLabel)sender;
            if (label != null)
                label.Font = new Font("宋体", 12F, FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 鼠标离开原文件为准 鼠标样式变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_toResume_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the regular font that CreateSwicthReumce first gave the label.
            DuiLabel label = (DuiLabel)sender;
            if (label != null)
                label.Font = new Font("宋体", 12F, FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 点击原文件为准 触发选择文件信息的选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_toResume_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Selecting the original-file tab shows the uploaded file instead of the rendered
            // copy.
            tabBar_resume.SetSelect(tabItem_originalFile);
        }
        /// <summary>
        /// 是否展示
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IsShowSwich(bool isShow)
        {
            // Searches all descendants of pnl_Local, so the bar is found even when nested; if none
            // exists, nothing happens.
            if (pnl_Local.Controls.Find("pnl_bottom_location", true).Length > 0)
            {
                pnl_Local.Controls.Find("pnl_bottom_location", true)[0].Visible = isShow;
            }
        }
    }
}
