/*
 * A modal preview of recruitment mails that shows one candidate at a time, with an optional second
 * pane for the matching interviewer mail. The caller sets the process state, the title and body
 * templates, the candidate list, the company, the refusal reason and remark, and the attachments
 * before the form is shown. On load, LoadData fills the labels and two embedded browser panes by
 * passing the templates through ReplaceTag with the current candidate's fields. The next and
 * previous buttons move currentIndex and call LoadData again, keeping the arrows in step with the
 * position. A tab bar switches between the two panes, recolouring its items through SetTabItem,
 * and one Navigating handler keeps links from opening inside either pane.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 邮件预览
    /// </summary>
    public class FrmEmailView : FrmBaseForm
    {
        /// <summary>
        /// Chooses both the switch branch in LoadData and the placeholder set that ReplaceTag
        /// fills, and it is copied into resumeSendEmail before templates and links are built. It
        /// must be set before the form loads.
        /// </summary>
        public EnumZpProcessState EnumZpProcessState { get; set; }

        /// <summary>
        /// Holds the raw subject template, which ReplaceTag fills again for each candidate, so one
        /// title gives a different subject line per candidate.
        /// </summary>
        public string EmailTitle
        {
            set { _emailTitle = value; }
            get { return _emailTitle; }
        }

        public string EmailContent
        {
            set
            {
                // The setter strips a fixed set of paragraph attributes before storing the body,
                // so content must come in through this property and not straight into the field.
                // Set it before the form loads, because LoadData reads the stored value.
                value = ReplaceContent(value);
                _emailContent = value;
            }
            get { return _emailContent; }
        }

        /// <summary>
        /// Each listed opening tag is swapped for a bare &lt;p&gt;, matching the exact literal
        /// only. Any other attribute order or id is left untouched, and a null content throws here.
        /// </summary>
        private string ReplaceContent(string content)
        {
            // The replacements run one after another on each previous result. Each produced tag is
            // a bare <p>, which cannot start another listed target, so the order of the calls does
            // not matter.
            content = content.Replace("<p data-lake-id=\"745e4c921527212b1fc567251213d6ac\" id=\"u6bd15f31\">", "<p>")
                .Replace("<p data-lake-id=\"2ff32cdd31afca07be097fea9ae4b5cb\" id=\"ub62d992e\">", "<p>").Replace("<p data-lake-id=\"567e3fdc43b7bb6e345638ccffa31ed0\" id=\"uc1cd7f4e\">", "<p>")
                .Replace("<p data-lake-id=\"a4d7f771f183dfd9a4c3884349dfffe1\" id=\"u9c0ea09f\">", "<p>").Replace("<p data-lake-id=\"53ad0bb98126e5683cf4dafdaae5d1fd\" id=\"u26697a04\">", "<p>");
            return content;
        }


        /// <summary>
        /// 是否预览面试官邮件内容
        /// </summary>
        public bool IsCheckInterviewer
        {
            // Read in LoadData, where it takes effect only together with a non-empty cname on the
            // current candidate.
            set { isCheckInterviewer = value; }
            get { return isCheckInterviewer; }
        }

        /// <summary>
        /// 是否不邀约候选人
        /// </summary>
        public bool IsNotInviteCandidate
        {
            // Has no effect unless IsCheckInterviewer is also true and the candidate has a cname.
            set { isNotInviteCandidate = value; }
            get { return isNotInviteCandidate; }
        }

        /// <summary>
        /// 面试官模板最终html
        /// </summary>
        public string Interviewer_tpl
        {
            // After a candidate has loaded, this returns the template built for that candidate
            // with its placeholders still unfilled. The filled copy is kept in interviewerHtml.
            set { interviewer_tpl = value; }
            get { return interviewer_tpl; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string Company
        {
            // Assigned to each candidate's commpanyName and passed to ReplyContent in LoadData,
            // before the booking link is built.
            set { company = value; }
            get { return company; }
        }

        /// <summary>
        /// 拒绝原因
        /// </summary>
        public string Reason
        {
            // Read only in the 入职 branch of ReplaceTag.
            set { reason = value; }
            get { return reason; }
        }

        /// <summary>
        /// 拒绝备注
        /// </summary>
        public string Remark
        {
            // Read only in the 入职 branch of ReplaceTag, next to Reason.
            set { remark = value; }
            get { return remark; }
        }

        /// <summary>
        /// The load handler reads Count on this list right after the first LoadData, so a list must
        /// be assigned before the form is shown.
        /// </summary>
        public List<InterviewInfoModel> ListInterviewInfoModel
        {
            set { _listInterviewInfoModel = value; }
            get { return _listInterviewInfoModel; }
        }

        /// <summary>
        /// Handed to the attachment control once in the load handler, so a later assignment does
        /// not change what is shown.
        /// </summary>
        public List<e_email_attch> List_attach
        {
            set { _list_attach = value; }
            get { return _list_attach; }
        }

        public FrmEmailView()
        {
            // The designer code leaves the previous arrow hidden, because index 0 has no earlier
            // candidate.
            InitializeComponent();
        }

        private void EmailView_Load(object sender, EventArgs e)
        {
            // currentIndex is still 0 here, so the first candidate is shown first.
            LoadData(currentIndex);

            // With zero or one candidate there is nothing to step through, so both arrows are
            // hidden. An empty or null list still reaches LoadData, which ignores it.
            if (_listInterviewInfoModel.Count <= 1)
            {
                btn_next.Visible = false;
                btn_prev.Visible = false;
            }
            EmailView_SizeChanged(null, null);

            // The handlers are attached after the first LoadData. Both panes share the same link
            // policy.
            blink_html.Navigating += miniBlink_Navigating;
            blink_html_interviewer.Navigating += miniBlink_Navigating;
            // Attachments are bound once at load and do not change when stepping between
            // candidates.
            ucEmailAttachAdd_my.List_attach = _list_attach;
            // BindAttachList reads the list assigned on the line above, so the assignment has to
            // come first.
            ucEmailAttachAdd_my.BindAttachList();
        }

        /// <summary>
        /// Every navigation inside either preview pane is cancelled, so the rendered mail never
        /// leaves the preview. Absolute http/https links open in the default browser through the
        /// shell. Links to the app's own Recruit pages are only suppressed, and any other scheme or
        /// a relative URL is dropped without a word.
        /// </summary>
        private void miniBlink_Navigating(object sender, BelriRio.NavigationEventArgs e)
        {
            // Any URL that contains the domain followed by /Recruit matches, and that also covers
            // /Recruit/Home. This test runs before the http test, so these links never reach the
            // shell.
            if (e.Url.Contains(UrlManage.webDomainName + "/Recruit/Home") || e.Url.Contains(UrlManage.webDomainName + "/Recruit"))
            {
                e.Continue = false;
                return;
            }

            Uri uri;
            // Uri lower-cases the scheme, so a link written as HTTP or HTTPS still matches the
            // framework constants. A relative URL fails TryCreate with UriKind.Absolute.
            if (Uri.TryCreate(e.Url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // The parsed and escaped AbsoluteUri is passed to the shell, not the raw string
                // from the page.
                WindowsAPI.ShellExecute(IntPtr.Zero, "open", uri.AbsoluteUri, null, null, WindowsAPI.SW_SHOWNORMAL);
            }
            e.Continue = false;
        }

        string _emailTitle, _emailContent;
        /// <summary>
        /// Both flags start false. Unless the caller sets them, LoadData takes the branch that
        /// shows only the candidate view.
        /// </summary>
        bool isCheckInterviewer = false, isNotInviteCandidate = false;
        string interviewer_tpl = string.Empty;
        string company;
        string reason;
        string remark;
        /// <summary>
        /// 面试安排信息集合
        /// </summary>
        List<InterviewInfoModel> _listInterviewInfoModel;
        /// <summary>
        /// 邮件附件集合
        /// </summary>
        List<e_email_attch> _list_attach;
        /// <summary>
        /// 当前查看候选人索引
        /// </summary>
        int currentIndex = 0;

        /// <summary>
        /// Holds the filled interviewer HTML for the candidate loaded last, and stays empty until
        /// the first successful LoadData.
        /// </summary>
        string interviewerHtml = string.Empty;
        CommonOpt commonOpt = new CommonOpt();
        /// <summary>
        /// One instance serves every candidate. LoadData sets its state again before each build.
        /// </summary>
        ResumeSendEmail resumeSendEmail = new ResumeSendEmail();

        /// <summary>
        /// Builds the interviewer template, the booking link and the candidate body for one index,
        /// then sets labels, panes, tab visibility and the window title. The catch means a failure
        /// part-way through leaves a mix of the old and new candidate's values on screen.
        /// </summary>
        private void LoadData(int index)
        {
            try
            {
                // An index at or past the end, or a null list, leaves the previous candidate's
                // display in place with no error.
                if (_listInterviewInfoModel != null && _listInterviewInfoModel.Count > index)
                {
                    resumeSendEmail.EnumZpProcessState = EnumZpProcessState;
                    // The interviewer template is rebuilt for every candidate from the current
                    // state and the logged-in user's name. This overwrites any value given through
                    // Interviewer_tpl once LoadData runs.
                    interviewer_tpl = resumeSendEmail.PreviewEmailContent(UserToken.realname, _listInterviewInfoModel[index]);

                    InterviewInfoModel infoModel = _listInterviewInfoModel[index];

                    string yaoqingLinkHtml = "";
                    // The company is set on the model before GetUrl and ReplyContent run for this
                    // candidate.
                    infoModel.commpanyName = Company;
                    resumeSendEmail.EnumZpProcessState=EnumZpProcessState;
                    string url = resumeSendEmail.GetUrl(infoModel, 0);
                    // The booking link HTML is built for every state, but only the 面试 and 约面
                    // branches append it to the candidate body. One fixed explanatory sentence is
                    // removed from it first.
                    yaoqingLinkHtml = resumeSendEmail.ReplyContent(url, Company)
                        .Replace("（有特殊情况或无法在线预约的候选人，系统会自动关闭面试预约链接，您可以邀约后单独联系候选人协商面试时间；）", "");

                    // The 入职 and default branches do not touch the interviewer title or pane, so
                    // those keep whatever the last 面试 or 约面 candidate left. interviewerHtml is
                    // still refreshed below, and the tab handler loads it from there.
                    switch (EnumZpProcessState)
                    {
                        case EnumZpProcessState.面试:
                            // A null name throws here. The catch below logs it, and the labels set
                            // so far keep their mix of old and new values.
                            lb_shoujianren.Text = string.Format("{0} <{1}>", infoModel.name.Trim(), infoModel.email);
                            lb_Title_Houxuanren.Text = ReplaceTag(_emailTitle, infoModel);
                            // The fixed sentence is removed after the placeholders are filled, and
                            // only then is the link appended. The link HTML is therefore neither
                            // stripped nor passed through ReplaceTag.
                            blink_html.HTML = ReplaceTag(_emailContent, infoModel).Replace("有变更请邮件立即通知我们。", "") + yaoqingLinkHtml;

                            // The interviewer title is a fixed prefix followed by the job name,
                            // and the job name is not trimmed.
                            lb_Title_interviewer.Text = "达成面试 候选人" + infoModel.job_name;
                            blink_html_interviewer.HTML = ReplaceTag(interviewer_tpl, infoModel);
                            break;
                        case EnumZpProcessState.约面:
                            lb_shoujianren.Text = string.Format("{0} <{1}>", infoModel.name.Trim(), infoModel.email);
                            lb_Title_Houxuanren.Text = ReplaceTag(_emailTitle, infoModel);
                            blink_html.HTML = ReplaceTag(_emailContent, infoModel).Replace("有变更请邮件立即通知我们。", "") + yaoqingLinkHtml;

                            lb_Title_interviewer.Text = "约面信息 候选人" + infoModel.job_name;
                            blink_html_interviewer.HTML = ReplaceTag(interviewer_tpl, infoModel);
                            break;
                        case EnumZpProcessState.入职:
                            lb_shoujianren.Text = string.Format("{0} <{1}>", infoModel.name.Trim(), infoModel.email);
                            lb_Title_Houxuanren.Text = ReplaceTag(_emailTitle, infoModel);
                            blink_html.HTML = ReplaceTag(_emailContent, infoModel).Replace("有变更请邮件立即通知我们。", "");
                            break;
                        default:
                            lb_shoujianren.Text = string.Format("{0} <{1}>", infoModel.name.Trim(), infoModel.email);
                            lb_Title_Houxuanren.Text = ReplaceTag(_emailTitle, infoModel);
                            blink_html.HTML = ReplaceTag(_emailContent, infoModel).Replace("有变更请邮件立即通知我们。", "");
                            break;
                    }
                    
                    // Cached so that switching to the interviewer tab can reload the filled
                    // template without rebuilding it.
                    interviewerHtml = ReplaceTag(interviewer_tpl, infoModel);

                    // The interviewer tab is offered only when that preview was asked for and the
                    // candidate has a cname. If the candidate is not being invited, the
                    // interviewer mail is the only view, so the tab bar is hidden with that tab
                    // selected.
                    if (isCheckInterviewer && !string.IsNullOrEmpty(infoModel.cname))
                    {
                        if (isNotInviteCandidate)
                        {
                            tabBar_interview.SetSelect(tabItem_interviewer);
                            pnl_top.Visible = false;
                        }
                        else
                        {
                            pnl_top.Visible = true;
                        }
                    }
                    else
                    {
                        tabBar_interview.SetSelect(tabItem_candidate);
                        pnl_top.Visible = false;
                    }

                    // The title counter is 1-based. With index 0 of 3 candidates it shows "(1 of
                    // 3)".
                    this.Text = string.Format("邮件预览（{0} of {1}）", (index + 1).ToString(), _listInterviewInfoModel.Count.ToString());

                    SetScrbarSource();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not shown, so the form stays open on whatever part of the
                // display was updated.
                WebApi.Log("异常：" + ex.ToString());
            }
        }

        private void lb_Content_LoadComplete(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the placeholders for the current process state. A placeholder is replaced only
        /// when its value is non-empty, so a missing job or date leaves the literal {job} or {date}
        /// in the preview. If a replacement throws, for example on a null name, the error is logged
        /// and the text replaced up to that point is returned.
        /// </summary>
        private string ReplaceTag(string content, InterviewInfoModel tpl)
        {
            // ConvertToNoLable runs on the template before any field is inserted, so the candidate
            // values added afterwards are not passed through it.
            string mailHtml = EamilDemoManage.ConvertToNoLable(content, null);
            try
            {
                // {name} is filled in every state and is not guarded by an emptiness check, so a
                // null name throws here and the converted text is returned with no placeholders
                // filled.
                mailHtml = mailHtml.Replace("{name}", tpl.name.Trim());

                // Only one state branch runs, so each state fills only its own keys, and keys
                // belonging to other states stay literal.
                if (EnumZpProcessState == EnumZpProcessState.面试)
                {
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        // In this state only {job_title} is filled. For example,
                        // "{job_title}/{job}" with job_name "Tester" becomes "Tester/{job}".
                        mailHtml = mailHtml.Replace("{job_title}", tpl.job_name);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_desc))
                    {
                        mailHtml = mailHtml.Replace("{jd}", tpl.job_desc);
                    }
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        mailHtml = mailHtml.Replace("{date}", tpl.dateline);
                    }
                }
                else if (EnumZpProcessState == EnumZpProcessState.约面)
                {
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        mailHtml = mailHtml.Replace("{job}", tpl.job_name);
                    }
                    // For example, depart_name "" and department_name "Sales" give "Sales", while
                    // depart_name "R&D" wins over any department_name.
                    if (!string.IsNullOrEmpty(tpl.department_name) || !string.IsNullOrEmpty(tpl.depart_name))
                    {
                        // depart_name takes precedence, and department_name is used only when
                        // depart_name is empty.
                        string department = !string.IsNullOrEmpty(tpl.depart_name) ? tpl.depart_name : tpl.department_name;
                        mailHtml = mailHtml.Replace("{department}", department);
                    }
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        mailHtml = mailHtml.Replace("{date}", tpl.dateline);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_desc))
                    {
                        mailHtml = mailHtml.Replace("{jd}", tpl.job_desc);
                    }
                }
                else if (EnumZpProcessState == EnumZpProcessState.入职)
                {
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        // Both {job_title} and {job} are filled here, since templates for this
                        // state may use either key.
                        mailHtml = mailHtml.Replace("{job_title}", tpl.job_name).Replace("{job}", tpl.job_name);
                    }
                    // Reason and remark are replaced even when empty, and string.Replace with a
                    // null new value removes the placeholder. A refusal template therefore never
                    // shows a raw {reason} or {remark}.
                    mailHtml = mailHtml.Replace("{reason}", reason);
                    mailHtml = mailHtml.Replace("{remark}", remark);
                }
                else
                {
                    // The fallback state fills the union of the other states' keys. {date} is
                    // replaced twice, and the second pass finds nothing left.
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        // This branch fills both {job} and {job_title}, so templates written for
                        // either the 面试 or the 约面 state render here.
                        mailHtml = mailHtml.Replace("{job}", tpl.job_name);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_desc))
                    {
                        mailHtml = mailHtml.Replace("{jd}", tpl.job_desc);
                    }
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        mailHtml = mailHtml.Replace("{date}", tpl.dateline);
                    }
                    if (!string.IsNullOrEmpty(tpl.job_name))
                    {
                        mailHtml = mailHtml.Replace("{job_title}", tpl.job_name);
                    }
                    if (!string.IsNullOrEmpty(tpl.department_name) || !string.IsNullOrEmpty(tpl.depart_name))
                    {
                        string department = !string.IsNullOrEmpty(tpl.depart_name) ? tpl.depart_name : tpl.department_name;
                        mailHtml = mailHtml.Replace("{department}", department);
                    }
                    if (!string.IsNullOrEmpty(tpl.dateline))
                    {
                        mailHtml = mailHtml.Replace("{date}", tpl.dateline);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("异常：" + ex.ToString());
            }

            // Even when no placeholder matched, the result has already been through
            // ConvertToNoLable, so it can differ from the input.
            return mailHtml;
        }

        /// <summary>
        /// Builds a plain-text note from the candidate model with the arguments cname, name,
        /// dateline, job_title and name. Index {1} appears twice in the text, and the same name
        /// also fills {4}.
        /// </summary>
        private string GetInterviewerContent(InterviewInfoModel tpl)
        {
            string content = string.Format(@"您好，{0}，我是三茅人力资源部{1}。很高兴的通知您，{2}同学已经与我们达成初步口头面试意向。由于您是{3}岗位的专业面试负责人，我想请您帮忙约个面试时间给{4}。

如有问题，请联系：{1}，感谢您的帮助与支持。", tpl.cname, tpl.name, tpl.dateline, tpl.job_title, tpl.name);

            return content;
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            // Any forward step leaves at least one earlier candidate, so previous is shown again.
            btn_prev.Visible = true;

            // The index moves before loading, and the arrow is hidden once the new index is the
            // last one. With 3 candidates, stepping to index 2 gives 3 <= 3, so next is hidden.
            currentIndex++;
            // No bound check is made here. The index stays in range only because the arrow is
            // hidden at the last candidate.
            LoadData(currentIndex);

            if (_listInterviewInfoModel.Count <= (currentIndex + 1))
            {
                btn_next.Visible = false;
            }
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            // Stepping back always leaves a later candidate, and previous is hidden again on
            // reaching index 0.
            btn_next.Visible = true;
            // Stepping from index 1 to 0 loads the first candidate, and the check below then hides
            // this arrow.
            currentIndex--;
            LoadData(currentIndex);

            if (currentIndex <= 0)
            {
                btn_prev.Visible = false;
            }
        }

        private void scrbar_Source_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("异常：" + ex.ToString());
            }
        }

        private void brows_Source_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置滚动条
        /// </summary>
        private void SetScrbarSource()
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("异常：" + ex.ToString());
            }
        }

        private void pnl_Content_SizeChanged(object sender, EventArgs e)
        {
            SetScrbarSource();
        }

        private void pnl_browser_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("异常：" + ex.ToString());
            }
        }

        private void pnl_browser_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btn_next_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip text follows visibility at hover time.
            string text = btn_next.Visible ? "下一位候选人" : "已隐藏";
            commonOpt.ShowToolTip(btn_next, text);
        }

        /// <summary>
        /// The tooltip text follows visibility in the same way as the next arrow.
        /// </summary>
        private void btn_prev_MouseEnter(object sender, EventArgs e)
        {
            string text = btn_prev.Visible ? "上一位候选人" : "已隐藏";
            commonOpt.ShowToolTip(btn_prev, text);
        }

        /// <summary>
        /// Mirrors the tab bar's selection for the hover handler. It starts at 0, which matches the
        /// candidate tab's Tag "0".
        /// </summary>
        int SelectedIndex = 0;
        private void EmailView_SizeChanged(object sender, EventArgs e)
        {
        }

        private void tabItem_candidate_MouseEnter(object sender, MouseEventArgs e)
        {
            // A null sender casts to null and is skipped by the check below.
            var tabItem = (DSkin.Controls.DSkinTabItem)sender;
            if (tabItem != null)
            {
                // Tab items are matched by their Tag text "0" or "1" against the selected index,
                // so each Tag must equal the item's position in the bar.
                if (tabItem.Tag.ToString() == SelectedIndex.ToString())
                {
                    // With SelectedIndex 1, hovering the interviewer tab (Tag "1") gives white
                    // text, and hovering the candidate tab gives blue text.
                    tabItem.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                }
                else
                {
                    tabItem.ForeColor = ColorTranslator.FromHtml("#4C89FB");
                }
            }
        }

        private void tabItem_candidate_MouseLeave(object sender, EventArgs e)
        {
            var tabItem = (DSkin.Controls.DSkinTabItem)sender;
            if (tabItem != null)
            {
            }
        }

        /// <summary>
        /// Repaints every tab, with the selected one filled blue with white text and the rest white
        /// with blue text. The `as` cast is dereferenced without a check, so the bar must hold only
        /// DSkinTabItem entries whose Tag is set.
        /// </summary>
        private void SetTabItem(int selectedIndex)
        {
            // When the bar is missing or empty, nothing is repainted.
            if (tabBar_interview != null && tabBar_interview.Items.InnerList.Count > 0)
            {
                for (int i = 0; i < tabBar_interview.Items.InnerList.Count; i++)
                {
                    DSkin.Controls.DSkinTabItem tabItem = tabBar_interview.Items.InnerList[i] as DSkin.Controls.DSkinTabItem;
                    if (tabItem.Tag.ToString() == selectedIndex.ToString())
                    {
                        tabItem.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
                        tabItem.BaseColor = ColorTranslator.FromHtml("#4C89FB");
                        tabItem.PressColor = ColorTranslator.FromHtml("#4C89FB");
                        tabItem.HoverColor = ColorTranslator.FromHtml("#4C89FB");
                        tabItem.ButtonBorderColor = ColorTranslator.FromHtml("#4C89FB");
                    }
                    else
                    {
                        tabItem.ForeColor = ColorTranslator.FromHtml("#4C89FB");
                        tabItem.BaseColor = Color.White;
                        tabItem.PressColor = ColorTranslator.FromHtml("#FFFFFF");
                        tabItem.HoverColor = ColorTranslator.FromHtml("#FFFFFF");
                        tabItem.ButtonBorderColor = ColorTranslator.FromHtml("#4C89FB");
                    }
                }
            }
        }

        private void tabBar_interview_TabControlSelectedIndexChanged(object sender, DSkin.Controls.DSkinTabBarEventArgs e)
        {
            // The selected index is stored before repainting so that the hover handler compares
            // against the current tab.
            SelectedIndex = tabBar_interview.SelectedIndex;
            // Both items are repainted, so only one item ever shows the filled blue style.
            SetTabItem(SelectedIndex);

            // The tab item is compared by reference to the designer field, not by Tag.
            if (e.DSkinTabItem == tabItem_interviewer)
            {
                // The interviewer pane is reloaded from the cached HTML each time its tab is
                // chosen.
                blink_html_interviewer.HTML = interviewerHtml;
            }
        }

        private void FrmEmailView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the candidate preview browser when the form closes.
            blink_html.Dispose();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only when one exists, and the base form is disposed in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the form. tabBar_interview is bound to tbCtrl_Main through its
        /// TabControl property, so picking a bar item switches pages. The control's own headers are
        /// kept one pixel tall, which leaves the bar as the only switcher. The Tags "0" and "1" set
        /// here are what the hover and repaint logic compare against.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmailView));
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.ucEmailAttachAdd_my = new EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd();
            this.btn_next = new DSkin.Controls.DSkinButton();
            this.btn_prev = new DSkin.Controls.DSkinButton();
            this.tbCtrl_Main = new DSkin.Controls.DSkinTabControl();
            this.tabPage_houxuanren = new DSkin.Controls.DSkinTabPage();
            this.lb_shoujianren = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.blink_html = new BelriRio.DSkinBlinkBrowserClient();
            this.lb_Title_Houxuanren = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_recipient = new DSkin.Controls.DSkinLabel();
            this.tabPage_interviewer = new DSkin.Controls.DSkinTabPage();
            this.lb_Title_interviewer = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.blink_html_interviewer = new BelriRio.DSkinBlinkBrowserClient();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.tabBar_interview = new DSkin.Controls.DSkinTabBar();
            this.tabItem_candidate = new DSkin.Controls.DSkinTabItem();
            this.tabItem_interviewer = new DSkin.Controls.DSkinTabItem();
            this.dSkinPanel2.SuspendLayout();
            this.tbCtrl_Main.SuspendLayout();
            this.tabPage_houxuanren.SuspendLayout();
            this.tabPage_interviewer.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.SuspendLayout();
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.btn_next);
            this.dSkinPanel2.Controls.Add(this.btn_prev);
            this.dSkinPanel2.Controls.Add(this.tbCtrl_Main);
            this.dSkinPanel2.Controls.Add(this.ucEmailAttachAdd_my);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 88);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(752, 588);
            this.dSkinPanel2.TabIndex = 153;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.ucEmailAttachAdd_my.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEmailAttachAdd_my.BackColor = System.Drawing.Color.Transparent;
            this.ucEmailAttachAdd_my.BitmapCache = false;
            this.ucEmailAttachAdd_my.IsPreview = true;
            this.ucEmailAttachAdd_my.List_attach = null;
            this.ucEmailAttachAdd_my.Location = new System.Drawing.Point(88, 546);
            this.ucEmailAttachAdd_my.Name = "ucEmailAttachAdd_my";
            this.ucEmailAttachAdd_my.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucEmailAttachAdd_my.RightBottom")));
            this.ucEmailAttachAdd_my.Size = new System.Drawing.Size(660, 36);
            this.ucEmailAttachAdd_my.TabIndex = 152;
            this.btn_next.AdaptImage = true;
            this.btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_next.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_next.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_next.ButtonBorderWidth = 1;
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_next.HoverColor = System.Drawing.Color.Empty;
            this.btn_next.HoverImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_hov;
            this.btn_next.IsPureColor = false;
            this.btn_next.Location = new System.Drawing.Point(713, 231);
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_next_page_nor;
            this.btn_next.PressColor = System.Drawing.Color.Empty;
            this.btn_next.PressedImage = null;
            this.btn_next.Radius = 10;
            this.btn_next.ShowButtonBorder = true;
            this.btn_next.Size = new System.Drawing.Size(36, 60);
            this.btn_next.TabIndex = 137;
            this.btn_next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.TextPadding = 0;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            this.btn_next.MouseEnter += new System.EventHandler(this.btn_next_MouseEnter);
            this.btn_prev.AdaptImage = true;
            this.btn_prev.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_prev.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_prev.ButtonBorderWidth = 1;
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_prev.HoverColor = System.Drawing.Color.Empty;
            this.btn_prev.HoverImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_hov;
            this.btn_prev.IsPureColor = false;
            this.btn_prev.Location = new System.Drawing.Point(3, 231);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.NormalImage = EVLAVAN.HR.Main.Properties.Resources.btn_flip_previous_page_nor;
            this.btn_prev.PressColor = System.Drawing.Color.Empty;
            this.btn_prev.PressedImage = null;
            this.btn_prev.Radius = 10;
            this.btn_prev.ShowButtonBorder = true;
            this.btn_prev.Size = new System.Drawing.Size(36, 60);
            this.btn_prev.TabIndex = 138;
            this.btn_prev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_prev.TextPadding = 0;
            this.btn_prev.Visible = false;
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            this.btn_prev.MouseEnter += new System.EventHandler(this.btn_prev_MouseEnter);
            this.tbCtrl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCtrl_Main.BitmapCache = false;
            this.tbCtrl_Main.Controls.Add(this.tabPage_houxuanren);
            this.tbCtrl_Main.Controls.Add(this.tabPage_interviewer);
            this.tbCtrl_Main.HoverBackColors = new System.Drawing.Color[] {
                System.Drawing.Color.Transparent,
                System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.tbCtrl_Main.ItemBackgroundImage = null;
            this.tbCtrl_Main.ItemBackgroundImageHover = null;
            this.tbCtrl_Main.ItemBackgroundImageSelected = null;
            this.tbCtrl_Main.ItemSize = new System.Drawing.Size(100, 1);
            this.tbCtrl_Main.Location = new System.Drawing.Point(10, 6);
            this.tbCtrl_Main.Multiline = true;
            this.tbCtrl_Main.Name = "tbCtrl_Main";
            this.tbCtrl_Main.NormalBackColors = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(100, 128, 128, 128),
                System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.tbCtrl_Main.Padding = new System.Drawing.Point(0, 0);
            this.tbCtrl_Main.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tbCtrl_Main.SelectedBackColors = new System.Drawing.Color[] {
                System.Drawing.Color.FromArgb(100, 255, 255, 255),
                System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.tbCtrl_Main.Size = new System.Drawing.Size(729, 540);
            this.tbCtrl_Main.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbCtrl_Main.TabIndex = 151;
            this.tbCtrl_Main.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tbCtrl_Main.UpdownBtnArrowPressColor = System.Drawing.Color.Transparent;
            this.tbCtrl_Main.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tbCtrl_Main.UpdownBtnBorderColor = System.Drawing.Color.Black;
            this.tabPage_houxuanren.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_houxuanren.Controls.Add(this.lb_shoujianren);
            this.tabPage_houxuanren.Controls.Add(this.dSkinLabel5);
            this.tabPage_houxuanren.Controls.Add(this.blink_html);
            this.tabPage_houxuanren.Controls.Add(this.lb_Title_Houxuanren);
            this.tabPage_houxuanren.Controls.Add(this.dSkinLabel1);
            this.tabPage_houxuanren.Controls.Add(this.lb_recipient);
            this.tabPage_houxuanren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_houxuanren.Location = new System.Drawing.Point(0, 1);
            this.tabPage_houxuanren.Name = "tabPage_houxuanren";
            this.tabPage_houxuanren.Size = new System.Drawing.Size(729, 539);
            this.tabPage_houxuanren.TabIndex = 0;
            this.tabPage_houxuanren.TabItemImage = null;
            this.tabPage_houxuanren.Visible = false;
            this.lb_shoujianren.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_shoujianren.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_shoujianren.Location = new System.Drawing.Point(83, 3);
            this.lb_shoujianren.Name = "lb_shoujianren";
            this.lb_shoujianren.Size = new System.Drawing.Size(2, 19);
            this.lb_shoujianren.TabIndex = 145;
            this.dSkinLabel5.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel5.Location = new System.Drawing.Point(7, 3);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel5.TabIndex = 144;
            this.dSkinLabel5.Text = "";
            this.blink_html.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.blink_html.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html.DuiBackgroundRender.Radius = 2;
            this.blink_html.DuiBackgroundRender.RenderBorders = true;
            this.blink_html.IsAutoFocus = true;
            this.blink_html.IsCanZoom = false;
            this.blink_html.Location = new System.Drawing.Point(87, 60);
            this.blink_html.Name = "blink_html";
            this.blink_html.Size = new System.Drawing.Size(640, 478);
            this.blink_html.TabIndex = 143;
            this.blink_html.Text = "";
            this.blink_html.UserAgent = "";
            this.blink_html.ZoomFactor = 1F;
            this.lb_Title_Houxuanren.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title_Houxuanren.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_Title_Houxuanren.Location = new System.Drawing.Point(83, 30);
            this.lb_Title_Houxuanren.Name = "lb_Title_Houxuanren";
            this.lb_Title_Houxuanren.Size = new System.Drawing.Size(2, 19);
            this.lb_Title_Houxuanren.TabIndex = 141;
            this.dSkinLabel1.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel1.Location = new System.Drawing.Point(7, 58);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(48, 21);
            this.dSkinLabel1.TabIndex = 142;
            this.dSkinLabel1.Text = "";
            this.lb_recipient.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_recipient.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lb_recipient.Location = new System.Drawing.Point(7, 30);
            this.lb_recipient.Name = "lb_recipient";
            this.lb_recipient.Size = new System.Drawing.Size(77, 21);
            this.lb_recipient.TabIndex = 140;
            this.lb_recipient.Text = "";
            this.tabPage_interviewer.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_interviewer.Controls.Add(this.lb_Title_interviewer);
            this.tabPage_interviewer.Controls.Add(this.dSkinLabel2);
            this.tabPage_interviewer.Controls.Add(this.dSkinLabel3);
            this.tabPage_interviewer.Controls.Add(this.blink_html_interviewer);
            this.tabPage_interviewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage_interviewer.Location = new System.Drawing.Point(0, 1);
            this.tabPage_interviewer.Name = "tabPage_interviewer";
            this.tabPage_interviewer.Size = new System.Drawing.Size(729, 539);
            this.tabPage_interviewer.TabIndex = 1;
            this.tabPage_interviewer.TabItemImage = null;
            this.tabPage_interviewer.Visible = false;
            this.lb_Title_interviewer.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Title_interviewer.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_Title_interviewer.Location = new System.Drawing.Point(86, 6);
            this.lb_Title_interviewer.Name = "lb_Title_interviewer";
            this.lb_Title_interviewer.Size = new System.Drawing.Size(2, 19);
            this.lb_Title_interviewer.TabIndex = 141;
            this.dSkinLabel2.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel2.Location = new System.Drawing.Point(7, 42);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(48, 21);
            this.dSkinLabel2.TabIndex = 142;
            this.dSkinLabel2.Text = "";
            this.dSkinLabel3.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dSkinLabel3.Location = new System.Drawing.Point(7, 6);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel3.TabIndex = 140;
            this.dSkinLabel3.Text = "";
            this.blink_html_interviewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.blink_html_interviewer.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.blink_html_interviewer.DuiBackgroundRender.Radius = 2;
            this.blink_html_interviewer.DuiBackgroundRender.RenderBorders = true;
            this.blink_html_interviewer.IsAutoFocus = true;
            this.blink_html_interviewer.IsCanZoom = false;
            this.blink_html_interviewer.Location = new System.Drawing.Point(87, 43);
            this.blink_html_interviewer.Name = "blink_html_interviewer";
            this.blink_html_interviewer.Size = new System.Drawing.Size(640, 495);
            this.blink_html_interviewer.TabIndex = 143;
            this.blink_html_interviewer.Text = "";
            this.blink_html_interviewer.UserAgent = "";
            this.blink_html_interviewer.ZoomFactor = 1F;
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.tabBar_interview);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(4, 40);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(752, 48);
            this.pnl_top.TabIndex = 152;
            this.pnl_top.Text = "";
            this.tabBar_interview.BackColor = System.Drawing.Color.White;
            this.tabBar_interview.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabBar_interview.EnabledLayoutContent = true;
            this.tabBar_interview.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabBar_interview.ForeColor = System.Drawing.Color.White;
            this.tabBar_interview.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
                this.tabItem_candidate,
                this.tabItem_interviewer});
            this.tabBar_interview.Location = new System.Drawing.Point(295, 18);
            this.tabBar_interview.Name = "tabBar_interview";
            this.tabBar_interview.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tabBar_interview.Size = new System.Drawing.Size(173, 26);
            this.tabBar_interview.TabControl = this.tbCtrl_Main;
            this.tabBar_interview.TabIndex = 150;
            this.tabBar_interview.Text = "";
            this.tabBar_interview.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.tabBar_interview_TabControlSelectedIndexChanged);
            this.tabItem_candidate.BaseColor = System.Drawing.Color.White;
            this.tabItem_candidate.Borders.AllWidth = 0;
            this.tabItem_candidate.Borders.BottomWidth = 0;
            this.tabItem_candidate.Borders.LeftWidth = 0;
            this.tabItem_candidate.Borders.RightWidth = 0;
            this.tabItem_candidate.Borders.TopWidth = 0;
            this.tabItem_candidate.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_candidate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabItem_candidate.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_candidate.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_candidate.HoverColor = System.Drawing.Color.White;
            this.tabItem_candidate.Location = new System.Drawing.Point(0, 0);
            this.tabItem_candidate.Name = "tabItem_candidate";
            this.tabItem_candidate.PressColor = System.Drawing.Color.White;
            this.tabItem_candidate.Radius = 4;
            this.tabItem_candidate.RoundStyle = DSkin.Common.RoundStyle.Left;
            this.tabItem_candidate.ShowBorder = false;
            this.tabItem_candidate.ShowButtonBorder = true;
            this.tabItem_candidate.Size = new System.Drawing.Size(82, 26);
            this.tabItem_candidate.TabPage = null;
            this.tabItem_candidate.Tag = "0";
            this.tabItem_candidate.Text = "";
            this.tabItem_candidate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_candidate.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_candidate_MouseEnter);
            this.tabItem_candidate.MouseLeave += new System.EventHandler(this.tabItem_candidate_MouseLeave);
            this.tabItem_interviewer.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_interviewer.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.tabItem_interviewer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabItem_interviewer.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_interviewer.ForeColor = System.Drawing.Color.White;
            this.tabItem_interviewer.HoverColor = System.Drawing.Color.Empty;
            this.tabItem_interviewer.Location = new System.Drawing.Point(82, 0);
            this.tabItem_interviewer.Name = "tabItem_interviewer";
            this.tabItem_interviewer.PressColor = System.Drawing.Color.Empty;
            this.tabItem_interviewer.Radius = 4;
            this.tabItem_interviewer.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.tabItem_interviewer.ShowButtonBorder = true;
            this.tabItem_interviewer.Size = new System.Drawing.Size(82, 26);
            this.tabItem_interviewer.TabPage = null;
            this.tabItem_interviewer.TabStop = false;
            this.tabItem_interviewer.Tag = "1";
            this.tabItem_interviewer.Text = "";
            this.tabItem_interviewer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.pnl_top);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmEmailView";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Radius = 4;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEmailView_FormClosed);
            this.Load += new System.EventHandler(this.EmailView_Load);
            this.SizeChanged += new System.EventHandler(this.EmailView_SizeChanged);
            this.dSkinPanel2.ResumeLayout(false);
            this.tbCtrl_Main.ResumeLayout(false);
            this.tabPage_houxuanren.ResumeLayout(false);
            this.tabPage_houxuanren.PerformLayout();
            this.tabPage_interviewer.ResumeLayout(false);
            this.tabPage_interviewer.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinButton btn_next;
        private DSkin.Controls.DSkinButton btn_prev;
        /// <summary>
        /// Drives tbCtrl_Main. Its selection event updates SelectedIndex and reloads the
        /// interviewer pane.
        /// </summary>
        private DSkin.Controls.DSkinTabBar tabBar_interview;
        private DSkin.Controls.DSkinTabItem tabItem_candidate;
        private DSkin.Controls.DSkinTabItem tabItem_interviewer;
        private DSkin.Controls.DSkinTabControl tbCtrl_Main;
        private DSkin.Controls.DSkinTabPage tabPage_houxuanren;
        private DSkin.Controls.DSkinTabPage tabPage_interviewer;
        private DSkin.Controls.DSkinLabel lb_Title_Houxuanren;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_recipient;
        private DSkin.Controls.DSkinLabel lb_Title_interviewer;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private BelriRio.DSkinBlinkBrowserClient blink_html;
        private BelriRio.DSkinBlinkBrowserClient blink_html_interviewer;
        private DSkin.Controls.DSkinLabel lb_shoujianren;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private EVLAVAN.HR.Main.usContrl.Email.ucEmailAttachAdd ucEmailAttachAdd_my;
    }
}
