/*
 * Builds, stores and queues interview notification mails for candidates, collaborators and
 * interviewers, and renders HTML previews of such mails. The EnumZpProcessState setting steers
 * almost everything: which placeholder tags ReplaceTag fills, which table layout the collaborator
 * and preview bodies use, and the state number put into feedback links and codes. It must
 * therefore be set before any send or render call. SendEmail hands its arguments to a background
 * thread, and SendInterviewOutEmail runs on the caller's thread. Both look up the outbox named by
 * the template's outbox_id, build one e_email_data per recipient through GetEmailData, store it
 * with EmailBLL.AddEmailData, bind attachments, then ask EmailManage to send from that outbox. The
 * SMTPClient overload of SendEmail sends synchronously and writes the result code and error text
 * into the record model before logging it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.SMTP;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using System.Web;
using System.Text;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;

using System.ComponentModel;
using EVLAVAN.HR.Main.Common.Email;
using WebApi = EVLAVAN.HR._2haoZP.Common.WebApi;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// The background send reads enumZpProcessState when the thread runs, not when SendEmail is
    /// called, so changing the state right after SendEmail returns can change the mail that thread
    /// builds.
    /// </summary>
    public class ResumeSendEmail
    {
        // 场景流程
        private EnumZpProcessState enumZpProcessState;
        /// <summary>
        /// GetUrl and GetCode cast this value to int into links and codes, and
        /// SendInterviewOutEmail copies that int onto each candidate, so it has to be set before
        /// those calls.
        /// </summary>
        public EnumZpProcessState EnumZpProcessState
        {
            get { return enumZpProcessState; }
            set { enumZpProcessState = value; }
        }

        #region  涉及方法
        // 发送通知邮件
        public void SendEmail(List<TosInterviewModel> tosInterviewList, BindingList<InterviewInfoModel> listSource, EmaiTplModel emailTplModel,
            string url, List<e_email_attch> list_attach, bool isSendMailToCandidate = true)
        {
            // The thread receives all arguments in one object array that SendEmailContent unpacks
            // by index. The packed order (lists, template, url, flag, attachments) differs from
            // the parameter order, so both places must change together.
            System.Threading.Thread thrSendEmail = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendEmailContent));
            // As a background thread it does not keep the process alive; if the application exits
            // first, recipients not yet handled are never stored or sent.
            thrSendEmail.IsBackground = true;
            // SendEmail returns at once and reports nothing; any failure during the send shows up
            // only in the log written by SendEmailContent.
            thrSendEmail.Start(new object[] { tosInterviewList, listSource, emailTplModel, url, isSendMailToCandidate, list_attach });
        }

        //发送通知邮件
        private void SendEmailContent(object obj)
        {
            // Runs on the background thread. Every exception, including a bad cast while unpacking
            // the argument array, ends in the catch at the bottom and is only logged.
            EmailBLL emailBLL = new EmailBLL();
            try
            {
                List<TosInterviewModel> tosInterviewList = (List<TosInterviewModel>)((object[])obj)[0];
                BindingList<InterviewInfoModel> listSource = ((BindingList<InterviewInfoModel>)((object[])obj)[1]);
                EmaiTplModel emailTplModel = (EmaiTplModel)((object[])obj)[2];
                string url = (string)((object[])obj)[3];
                bool isSendMailToCandidate = (bool)((object[])obj)[4];
                // The attachment list may be null; that null is passed on unchanged to
                // ReplaceEmailAttchs for each stored mail.
                List<e_email_attch> list_attach = ((object[])obj)[5] != null ? (List<e_email_attch>)((object[])obj)[5] : null;
                #region
                // Picks the outbox whose id, compared as text, equals the template's outbox_id;
                // with no match user_email is null and GetEmailData leaves the sender fields
                // unset.
                var user_email = BUserEmail.GetInstance().Query().Where(p => p.id.ToString() == emailTplModel.outbox_id).FirstOrDefault();
                // When listSource is null or empty, nothing is sent at all, including the
                // collaborator and interviewer mails further down.
                if (listSource != null && listSource.Count > 0)
                {
                    if (isSendMailToCandidate)
                    {
                        //邮件通知候选人
                        foreach (InterviewInfoModel item in listSource)
                        {
                            // Candidates without an address are skipped silently and get no stored
                            // record.
                            if (string.IsNullOrEmpty(item.email))
                            {
                                continue;
                            }
                            // 发送邮箱地址：发送邮件流程->进行中的流程->发送邮件给候选人地址
                            String content = ReplaceTag(emailTplModel.title,item);
                            // The body is the template content with tags filled; for candidate
                            // state 1 or 2 a reply block with a feedback link is appended.
                            string _content = SendCandidateEmailContent(emailTplModel.content, item);

                            // Candidate mails carry the candidate's id as remark and have empty cc
                            // and bcc, unlike SendInterviewOutEmail, which passes the template's
                            // cc and bcc.
                            e_email_data emailData = GetEmailData(3, emailTplModel.type, user_email, item.email, "", "", content, _content, item.id.ToString());
                            if (list_attach != null && list_attach.Count > 0)
                            {
                                // Each stored mail gets its own new attach_id, 32 hex digits from
                                // the N format, so mails never share an attachment key; without
                                // attachments attach_id keeps its default.
                                emailData.attach_id = Guid.NewGuid().ToString("N");
                            }
                            // Attachments are bound and a send is requested only when AddEmailData
                            // returns a positive result; EmailManage is given the outbox id, not
                            // the mail, once per stored mail.
                            int res = emailBLL.AddEmailData(emailData, user_email.id);
                            if (res > 0)
                            {
                                emailBLL.ReplaceEmailAttchs(list_attach, user_email.id, UserToken.UserId, emailData.attach_id);
                                EmailManage.GetInstance().SendMail(user_email.id);
                            }
                        }
                    }
                    // 抄送给协作人
                    if (emailTplModel.collaboratorSelectItems != null && emailTplModel.collaboratorSelectItems.Count > 0)
                    {
                        List<Mailbox> cclist = new List<Mailbox>();
                        // Each collaborator with an address gets a separate mail that lists every
                        // candidate in listSource, rather than one mail per candidate.
                        foreach (CollaboratorModel CollaboratorModel in emailTplModel.collaboratorSelectItems)
                        {
                            if (string.IsNullOrEmpty(CollaboratorModel.mail))
                            {
                                continue;
                            }
                    
                            string content = "";
                            // The subject is a fixed text for Arrangements or evaluate; in any
                            // other state the subject stays an empty string.
                            switch (enumZpProcessState)
                            {
                                case EnumZpProcessState.Arrangements:
                                    content = "正在进行中";
                                    break;
                                case EnumZpProcessState.evaluate:
                                    content = "待商讨面试评价";
                                    break;
                            }
                            // The body is built from all candidates, the collaborator's name and
                            // the current user's real name, with url as the confirm link.
                            String _content = SendCopyToEmailContent(listSource, CollaboratorModel.name, UserToken.realname, url);
                            // Collaborator mails store "0" as remark because they are not tied to
                            // a single candidate.
                            e_email_data emailData = GetEmailData(3, emailTplModel.type, user_email, CollaboratorModel.mail, "", "", content, _content, "0");
                            if (list_attach != null && list_attach.Count > 0)
                            {
                                emailData.attach_id = Guid.NewGuid().ToString("N");
                            }
                            int res = emailBLL.AddEmailData(emailData, user_email.id);
                            if (res > 0)
                            {
                                emailBLL.ReplaceEmailAttchs(list_attach, user_email.id, UserToken.UserId, emailData.attach_id);
                                EmailManage.GetInstance().SendMail(user_email.id);
                            }
                        }
                    }
                    // Interviewer mails are sent only when candidates exist as well, since this
                    // block sits inside the listSource check.
                    if (tosInterviewList != null && tosInterviewList.Count > 0)
                    {
                        // 通知公司面试官
                        foreach (TosInterviewModel item in tosInterviewList)
                        {
                            if (string.IsNullOrEmpty(item.email))
                            {
                                continue;
                            }
                            // Interviewer mails use the title and content already prepared on each
                            // TosInterviewModel; only #[apply_user] is replaced, with the current
                            // user's real name or an empty string.
                            string content = item.title;
                            String _content = !string.IsNullOrEmpty(UserToken.realname) ? item.content.Replace("#[apply_user]", UserToken.realname) : item.content.Replace("#[apply_user]", "");
                            e_email_data emailData = GetEmailData(3, emailTplModel.type, user_email, item.email, "", "", content, _content, "0");
                            if (list_attach != null && list_attach.Count > 0)
                            {
                                emailData.attach_id = Guid.NewGuid().ToString("N");
                            }
                            int res = emailBLL.AddEmailData(emailData, user_email.id);
                            if (res > 0)
                            {
                                emailBLL.ReplaceEmailAttchs(list_attach, user_email.id, UserToken.UserId, emailData.attach_id);
                                EmailManage.GetInstance().SendMail(user_email.id);
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logged with the full exception text; the caller of SendEmail never sees it.
                WebApi.Log("发送通知邮件Exception：" + ex.ToString());
            }
        }

        // 发送面试取消邮件
        public void SendInterviewOutEmail(List<InterviewInfoModel> list_Source, EmaiTplModel emailTplModel, List<e_email_attch> list_attach)
        {
            // Runs synchronously on the caller's thread with no catch of its own, so exceptions
            // reach the caller; SendMail below wraps it in a catch.
            EmailBLL emailBLL = new EmailBLL();

            #region
            // Same outbox lookup as the background path: the outbox id compared as text with the
            // template's outbox_id.
            var user_email = BUserEmail.GetInstance().Query().Where(p => p.id.ToString() == emailTplModel.outbox_id).FirstOrDefault();
            if (list_Source != null && list_Source.Count > 0)
            {
                foreach (InterviewInfoModel item in list_Source)
                {
                    if (string.IsNullOrEmpty(item.email))
                    {
                        continue;
                    }
                    // Copies this instance's state onto the candidate as an int, because
                    // SendCandidateEmailContent checks the candidate's own value to decide whether
                    // to append the reply block (only for 1 or 2).
                    item.enumZpProcessState = (int)this.EnumZpProcessState;
                    String content = ReplaceTag(emailTplModel.title,item);
                    String _content = SendCandidateEmailContent(emailTplModel.content, item);
                    // Unlike the candidate mails in SendEmailContent, these carry the template's
                    // cc and bcc.
                    e_email_data emailData = GetEmailData(3, emailTplModel.type, user_email, item.email, emailTplModel.cc, emailTplModel.bcc, content, _content, item.id.ToString());
                    if (list_attach != null && list_attach.Count > 0)
                    {
                        emailData.attach_id = Guid.NewGuid().ToString("N");
                    }
                    // With no matching outbox the record is built but neither stored nor sent, so
                    // the loop quietly produces nothing.
                    if (user_email != null)
                    {
                        int res = emailBLL.AddEmailData(emailData, user_email.id);
                        if (res > 0)
                        {
                            emailBLL.ReplaceEmailAttchs(list_attach, user_email.id, UserToken.UserId, emailData.attach_id);
                            EmailManage.GetInstance().SendMail(user_email.id);
                        }
                    }
                }
            }
            #endregion
        }

        //取得邮件data
        private e_email_data GetEmailData(int client_inbox, int type,MUserEmail userEmail,String to_email, String cc,String bcc, String subject, String content, string rid = "0")
        {
            // Builds an unsent record. Sender fields come from the outbox when given, and with a
            // null outbox they stay at their defaults.
            int email_id = 0;
            e_email_data emailData = new e_email_data();
            if (userEmail != null)
            {
                emailData.email_id = userEmail.id;
                email_id = userEmail.id;
                emailData.from_email = userEmail.MailAddress;
                // The outbox's server_type enum is stored as its int value in agreement.
                emailData.agreement = (int)userEmail.server_type;
                emailData.display_name = userEmail.DisplayName;
            }
            // Server and inbox ids are set to empty strings rather than left at their defaults.
            emailData.server_id = "";
            emailData.inbox_id = "";
            emailData.to_email = to_email;
            emailData.cc = cc;
            emailData.bcc = bcc;
            emailData.subject = subject;
            emailData.content = content;
            emailData.client_inbox = client_inbox;
            // The current time is read twice, once for create_time and once for date, and both go
            // through Config.ConvertDateTimeToInt.
            emailData.create_time = Config.ConvertDateTimeToInt(DateTime.Now);
            emailData.date = Config.ConvertDateTimeToInt(DateTime.Now);
            // Every new record starts with is_read 1, send_flag 0 and an empty send_error.
            emailData.is_read = 1;
            emailData.send_flag = 0;

            // type chooses the client label: 1, 2 and 3 have fixed labels, and any other value
            // leaves client_label unset. Callers pass the template's type.
            if (type == 1)
            {
                emailData.client_label = "成功安排面试";
            }
            else if (type == 2)
            {
                emailData.client_label = "面试评价模板";
            }
            else if (type == 3)
            {
                emailData.client_label = "安排面试";
            }
            emailData.send_error = "";
            // The record belongs to the logged-in user; remark defaults to "0" when no candidate
            // id is given.
            emailData.uid = UserToken.UserId;
            emailData.remark = rid;

            return emailData;
        }

        //发送邮件
        public void SendEmail(SMTPClient _smtpClient, EmailRecodeModel model)
        {
            // An empty handler is attached to LogEvent; each call adds another one, so reusing one
            // client across calls piles up handlers.
            _smtpClient.LogEvent += (EVLAVAN.HR.Email.SMTP.SendStep step, String log) => { };
            // SendMail(false) is the synchronous form, as the inline note says. Every branch fills
            // code and issuccess on model before WriteEmailRecode records it.
            if (_smtpClient.SendMail(false))   //修改为同步发送
            {
                // If SendMail succeeds but MailResults is null, model keeps its incoming values
                // and is still recorded below.
                var mailResults = _smtpClient.MailResults;
                if (mailResults != null)
                {
                    // One successful recipient result is enough to mark the whole send as success
                    // with code 0, even if other recipients failed.
                    if (mailResults.Any(p => p.Result))
                    {
                        model.code = 0;
                        model.issuccess = 1;
                    }
                    else
                    {
                        model.code = _smtpClient.errorCode;
                        model.issuccess = 0;
                        var errorMsg = string.Empty;
                        if (!string.IsNullOrEmpty(_smtpClient.ErrMsgRaw))
                            errorMsg = errorMsg + "SMTP Server : " + _smtpClient.ErrMsgRaw + "\r\n";
                        // Per-recipient error messages are joined with CRLF, and "Detail log" is
                        // added only when the joined text is non-empty. For example, two results
                        // with empty messages join to a single CRLF, which is not empty, so the
                        // part is still added.
                        if (!string.IsNullOrEmpty(string.Join("\r\n", mailResults.Select(p => p.ErrMsg))))
                            errorMsg += "Detail log : " + string.Join("\r\n", mailResults.Select(p => p.ErrMsg));
                        model.errorlog = errorMsg;
                        WebApi.Log("发送邮件msg：" + Config.JSONtoString(model));
                    }
                }
            }
            else
            {
                // When SendMail itself fails, the client's error code is used, and the raw server
                // text and ErrMsg are combined into errorlog.
                model.code = _smtpClient.errorCode;
                model.issuccess = 0;
                var errorMsg = string.Empty;
                if (!string.IsNullOrEmpty(_smtpClient.ErrMsgRaw))
                    errorMsg = errorMsg + "SMTP Server : " + _smtpClient.ErrMsgRaw + "\r\n";
                if (!string.IsNullOrEmpty(_smtpClient.ErrMsg))
                    errorMsg = errorMsg + "Message : " + string.Join("\r\n", new string[] { _smtpClient.ErrMsg });
                model.errorlog = errorMsg;
                WebApi.Log("发送邮件msg：" + Config.JSONtoString(model));
            }
            // The record is written in every outcome, success or failure.
            WebApi.WriteEmailRecode(model);
        }

        //预览返回
        public String PreviewEmailContent(String hrRealname, InterviewInfoModel infoModel)
        {
            // Returns an empty string when building throws; the exception is only logged.
            String content = String.Empty;
            try
            {
                StringBuilder text = new StringBuilder();
                string evaluation = string.Empty;
                string urlA = string.Empty;
                // Only Arrangements and evaluate produce a candidate table; in any other state
                // only the footer is built, with an empty evaluation span and an empty link.
                switch (enumZpProcessState)
                {
                    case EnumZpProcessState.Arrangements:

                        text.Append("<tr><td align='left' style='line-height:30px;padding-right:20px;padding-bottom:5px;padding-left:20px;padding-top:20px;text-align:left'>");
                        text.Append("<p class='MsoNormal' style='text-indent:28.35pt'><span style='font-family:微软雅黑; font-size:15px'>&nbsp;");
                        text.Append("您好，如下候选人已经安排面试。候选人信息如下：</span><span lang='EN-US' style='font-family:微软雅黑; font-size:15px'></span></p>");
                        text.Append("<table cellspacing='5'>");
                        text.Append("<tbody>");
                        // A missing dateline is shown as a fixed placeholder time instead of being
                        // left blank.
                        string inter_date = string.IsNullOrEmpty(infoModel.dateline) ? "2014-11-27 09:00" : infoModel.dateline;
                        text.AppendFormat("<tr><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>候选人</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 应聘职位</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 手机号 </th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>邮箱</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试时间</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试轮次</th></tr><tr><td bgcolor='#efefef' style='padding:5px 10px;border-radius: 5px;text-align:center;text-decoration: none;color:#2862b2'>{0}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{1}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{2}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{3}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{4}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{5}</td></tr>", infoModel.name, infoModel.job_name, infoModel.mobile, infoModel.email, inter_date, infoModel.turns);
                        text.Append("</td>");
                        text.Append("</tr> ");
                        text.Append("</tbody> ");
                        text.Append("</table>");

                        // The evaluation link span is included only when the current user has the
                        // interviewEvaluationSalary permission; otherwise evaluation stays empty.
                        evaluation = !AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary) ? string.Empty :
                                "<span style='background-color:#efefef;padding:10px 20px;border-radius: 5px;font-size:14px;margin-right:15px'><a style = 'text-decoration: none;color:#2862b2' href='{1}' target='_blank'>面试评价</a></span>";
                        // In Arrangements the confirm link is the web domain plus a fixed query
                        // fragment; in evaluate it points at InterviewOutsideEvaluation instead.
                        urlA = UrlManage.webDomainName + "outside_mode=3&code='";
                        break;
                    case EnumZpProcessState.evaluate:
                        text.Append("<tr><td align='left' style='line-height:30px;padding-right:20px;padding-bottom:5px;padding-left:20px;padding-top:20px;text-align:left'>");
                        text.Append("<p class='MsoNormal' style='text-indent:28.35pt'><span style='font-family:微软雅黑; font-size:15px'>&nbsp;");
                        text.Append(@"您好，如下候选人的面试评价正在等待您评价。请您尽快对候选人做出评价，候选人信息如下：</span><span lang='EN-US' style='font-family:微软雅黑; font-size:15px'></span></p>");
                        text.Append("<table cellspacing='5'> <tbody>");
                        string inter_date1 = string.IsNullOrEmpty(infoModel.dateline) ? "2014-11-27 09:00" : infoModel.dateline;
                        text.AppendFormat("<tr><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>候选人</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 应聘职位</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 手机号 </th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 邮箱</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试时间 </th></tr><tr><td bgcolor='#efefef' style='padding:5px 10px;border-radius: 5px;text-align:center;text-decoration: none;color:#2862b2'>{0}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{1}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{2}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{3}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{4}</td></tr>", infoModel.name, infoModel.job_name, infoModel.mobile, infoModel.email, inter_date1);
                        text.Append("</td>");
                        text.Append("</tr>");
                        text.Append(" </tbody> </table>");
                        // Unlike Arrangements, the evaluate layout has no rounds column and never
                        // sets an evaluation span.
                        urlA = UrlManage.webDomainName + UrlManage.InterviewOutsideEvaluation+ "?code='";
                        break;
                }

                text.Append("<tr>");
                text.Append("<td bgcolor='#ebeef5' style='height:50px;line-height:50px;color:#6c738a;font-size:14px;padding:0 30px;'>");

                // {0} inserts the evaluation span, which is set only in Arrangements, and {1} the
                // confirm button's link.
                text.AppendFormat(@" <p style='text-indent:28.35pt;border-top:solid #eee 2px;font-size:small;padding-top:10px;margin-bottom:10px'><span style='font-family:微软雅黑;font-size:15px;color:#333'>请您确认以下信息：</span></p>{0}
 <a href='{1}' style='margin-top: 13px;color: #fff;border-radius:60px;text-decoration: none;border-radius: 3px;line-height: 48px;width: 210px;height:48px;text-align: center;display: block;margin-left: auto;margin-right:auto;background-color: rgba(40,98,178,1);box-shadow: 0 0 0 0 #d4d4d4;'>立即确认面试</a>
<p style='margin-top:0'>
", evaluation, urlA);

                text.Append("</p>");
                text.Append("</td>");
                // These closing tags, and the row opened at the start, belong to a table not
                // opened in this builder, so the fragment forms proper HTML only inside a
                // surrounding table.
                text.Append("</tr> </tbody> </table>");

                // Tags are replaced after the whole HTML is built: #[apply_user] with hrRealname
                // or empty, then #[ent_name] with the company and #[user] with the candidate's
                // name.
                content = !string.IsNullOrEmpty(hrRealname) ? text.Replace("#[apply_user]", hrRealname).ToString() : text.Replace("#[apply_user]", "").ToString();
                content = content.Replace("#[ent_name]", infoModel.cname);
                content = content.Replace("#[user]", infoModel.name);
            }
            catch (Exception ex)
            {
                WebApi.Log("发送群体邮件---->获取查看面试评价" + ex.ToString());
            }
            return content;
        }

        //发送给协作人的回复
        private String SendCopyToEmailContent(BindingList<InterviewInfoModel> listSource, String collaboratorName, String realname,String url)
        {
            // Returns an empty string when building throws, after logging.
            String content = String.Empty;
            try
            {
                StringBuilder text = new StringBuilder();
                switch (enumZpProcessState)
                {
                    case EnumZpProcessState.Arrangements:

                        text.Append("<tr><td align='left' style='line-height:30px;padding-right:20px;padding-bottom:5px;padding-left:20px;padding-top:20px;text-align:left'>");
                        text.Append("<p class='MsoNormal' style='text-indent:28.35pt'><span style='font-family:微软雅黑; font-size:15px'>&nbsp;");
                        text.Append("您好，如下候选人以下列邮箱发起了安排面试请求。候选人信息如下：</span><span lang='EN-US' style='font-family:微软雅黑; font-size:15px'></span></p>");
                        text.Append("<table cellspacing='5'>");
                        text.Append("<tbody>");
                        // One header-and-data row pair is written per candidate, so a mail to a
                        // collaborator lists every candidate selected.
                        if (listSource != null && listSource.Count > 0)
                        {
                            foreach (InterviewInfoModel item in listSource)
                            {
                                InterviewInfoModel infoModel = item;
                                string inter_date = string.IsNullOrEmpty(infoModel.dateline) ? "2014-11-27 09:00" : infoModel.dateline;
                                // Arrangements rows include the interview round, and a missing
                                // dateline becomes the same fixed placeholder time used in the
                                // preview.
                                text.AppendFormat("<tr><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>候选人</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 应聘职位</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 手机号 </th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>邮箱</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试时间</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试轮次</th></tr><tr><td bgcolor='#efefef' style='padding:5px 10px;border-radius: 5px;text-align:center;text-decoration: none;color:#2862b2'>{0}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{1}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{2}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{3}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{4}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{5}</td></tr>", infoModel.name, infoModel.job_name, infoModel.mobile, infoModel.email, inter_date, infoModel.turns);
                            }
                        }
                        text.Append("</td>");
                        text.Append("</tr> </tbody>");
                        text.Append("</table>");
                        break;
                    case EnumZpProcessState.evaluate:
                        text.Append("<tr><td align='left' style='line-height:30px;padding-right:20px;padding-bottom:5px;padding-left:20px;padding-top:20px;text-align:left'>");
                        text.Append("<p class='MsoNormal' style='text-indent:28.35pt'><span style='font-family:微软雅黑; font-size:15px'>&nbsp;");
                        text.Append(@"您好，如下候选人以下列邮箱发起了面试评价请求。候选人信息如下：</span><span lang='EN-US' style='font-family:微软雅黑; font-size:15px'></span></p>");
                        text.Append("<table cellspacing='5'> <tbody>");
                        if (listSource != null && listSource.Count > 0)
                        {
                            foreach (InterviewInfoModel item in listSource)
                            {
                                InterviewInfoModel infoModel = item;
                                string inter_date1 = string.IsNullOrEmpty(infoModel.dateline) ? "2014-11-27 09:00" : infoModel.dateline;
                                // Evaluate rows have five columns, without the round.
                                text.AppendFormat("<tr><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'>候选人</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 应聘职位</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 手机号 </th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 邮箱</th><th bgcolor='#ccc' style='padding:5px 10px;border-radius: 5px;'> 面试时间 </th></tr><tr><td bgcolor='#efefef' style='padding:5px 10px;border-radius: 5px;text-align:center;text-decoration: none;color:#2862b2'>{0}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{1}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{2}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{3}</td><td bgcolor='#efefef' style='padding:5px 10px;color:#666666;border-radius: 5px;text-align:center'>{4}</td></tr>", infoModel.name, infoModel.job_name, infoModel.mobile, infoModel.email, inter_date1);
                            }
                        }
                        text.Append("</td>");
                        text.Append("</tr>");
                        text.Append(" </tbody> </table>");
                        break;
                }

                text.Append("<tr>");
                text.Append("<td bgcolor='#ebeef5' style='height:50px;line-height:50px;color:#6c738a;font-size:14px;padding:0 30px;'>");
                text.Append("<p style='text-indent:28.35pt;border-top:solid #eee 2px;font-size:small;padding-top:10px;margin-bottom:10px'>");
                // url fills both the visible link text ({1}) and both hrefs ({0}).
                text.AppendFormat(@"<span style='font-family:微软雅黑;font-size:15px;color:#333'>请访问 <a style='color: #ff9800;' href='{0}' target='_blank'>{1}</a> ，确认以下面试信息，并发送候选人接收面试邀请。</span></p>
 <a href='{0}' style='margin-top: 13px;color: #fff;border-radius: 5px;text-decoration: none;border-radius: 3px;line-height: 48px;width: 210px;height:48px;text-align: center;display: block;margin-left: auto;margin-right:auto;background-color: rgba(40,98,178,1);box-shadow: 0 0 0 0 #d4d4d4;'>立即确认面试</a>
<p style='margin-top:0'>
", url, url);

                text.Append("</p>");
                text.Append("</td>");
                text.Append("</tr> </tbody> </table>");

                // #[first_user] becomes the collaborator's name and #[apply_user] the sender's
                // real name or empty; candidate tags are not replaced in this body.
                content = text.Replace("#[first_user]", collaboratorName).ToString();
                content = !string.IsNullOrEmpty(realname) ? content.Replace("#[apply_user]", realname) : content.Replace("#[apply_user]", "");
            }
            catch (Exception ex)
            {
                WebApi.Log("发送群体邮件---->获取查看面试评价" + ex.ToString());
            }
            return content;
        }

        public string ReplyContent(string url,string company)
        {
            string code1 = string.Empty;

            string action1 = "面试";
            switch (enumZpProcessState)
            {
                case EnumZpProcessState.Arrangements:
                    action1 = "面试";
                    break;
                case EnumZpProcessState.evaluate:
                    action1 = "面试";
                    break;
            }
            // Produces the same feedback block in every state; {0} places url in the visible link
            // text and in both hrefs.
            code1 = string.Format(@"<table cellspacing='5' width='100%'>
    <tbody>
       <tr>
        <td align='left' bgcolor='#ebeef5' style='height:50px;line-height:50px;color:#6c738a;font-size:14px;padding:0 30px;text-align:left'>
        <p style='text-indent:28.35pt;border-top:solid #eee 2px;font-size:small;padding-top:10px;margin-bottom:10px'>
         <span style='font-family:微软雅黑;font-size:15px;color:#333'>请访问 <a style='color: #ff9800;' href='{0}' target='_blank'>{0}</a> ，确认以下面试信息，并发送候选人要求改期的请求。</span></p>
 <a href='{0}' style='margin-top: 13px;color: #fff;border-radius: 5px;text-decoration: none;border-radius: 3px;line-height: 48px;width: 210px;height:48px;text-align: center;display: block;margin-left: auto;margin-right:auto;background-color: rgba(40,98,178,1);box-shadow: 0 0 0 0 #d4d4d4;'>立即确认反馈面试信息</a>
 <span style='font-family:微软雅黑; font-size:15px'> </span></p>
 <p style='text-align:center'>
 <span style='font-family:微软雅黑; font-size:15px'>&nbsp;</span></p>
            </td>
       </tr>
    </tbody>
 </table>", url);
            return code1;
        }

        //发送给候选人的回复
        private String SendCandidateEmailContent(String content, InterviewInfoModel tpl)
        {
            // Tags are filled first, so the appended reply block is never scanned for tags.
            content = ReplaceTag(content,tpl);
            if (tpl.enumZpProcessState == 1 || tpl.enumZpProcessState == 2)
            {
                // The feedback link is built with can_submit 1.
                String url = GetUrl(tpl, 1);
                var code = ReplyContent(url, tpl.commpanyName);
                content += code;
            }

            return content;
        }

        //取得url
        public String GetUrl(InterviewInfoModel tpl, int can_submit = 1)
        {
            String url = String.Empty;
            // A non-empty code already stored on the candidate is reused; otherwise a new
            // encrypted code is built by GetCode.
            String code = (tpl != null && !string.IsNullOrEmpty(tpl.code)) ? tpl.code : GetCode(tpl, can_submit);
            // InterviewFeedBackUrl is used as a format string: {0} receives this instance's state
            // as int and {1} the code.
            url = String.Format(UrlManage.InterviewFeedBackUrl, (int)this.enumZpProcessState, code);

            return url;
        }


        //取得code
        internal String GetCode(InterviewInfoModel tpl, int can_submit = 1)
        {
            // The interview time stays 0 when dateline is empty, and an unparseable dateline falls
            // back to the current time.
            long inter_data = 0;
            if (!string.IsNullOrEmpty(tpl.dateline))
            {
                DateTime interDate;
                if (!DateTime.TryParse(tpl.dateline, out interDate))
                {
                    interDate = DateTime.Now;
                }
                inter_data = Config.ConvertDateTimeToInt(interDate);
            }
            // Eight fields joined with '*' in a fixed order: user id, team id, candidate id,
            // interview time, state, can_submit, candidate name and the current time.
            String code = String.Format("{0}*{1}*{2}*{3}*{4}*{5}*{6}*{7}",
                UserToken.UserId, UserToken.TeamId, tpl.id, inter_data, (int)this.enumZpProcessState, can_submit, tpl.name, Config.ConvertDateTimeToInt(DateTime.Now));
            // Encryption comes first and URL-encoding last, so whatever characters the encrypted
            // text contains are escaped for use in a query string.
            code = UtilityHelper.DESEncrypt(code);
            code = HttpUtility.UrlEncode(code);
            return code;
        }

        //发送给面试官的回复
        private String SendInterviewerEmailContent(String interviewer_tpl,InterviewInfoModel tpl)
        {
            String content = String.Empty;
            // Only the shared tag replacement is applied; no link or reply block is added.
            content = ReplaceTag(interviewer_tpl,tpl);

            return content;
        }

        //替换字符串
        private String ReplaceTag(String content, InterviewInfoModel tpl)
        {
            // The template first passes through EamilDemoManage.ConvertToNoLable, and tags are
            // replaced in its result.
            String _content = EamilDemoManage.ConvertToNoLable(content);
            try
            {
                {
                    // #[user] is always replaced; with a null name, String.Replace removes the
                    // tag.
                    _content = _content.Replace("#[user]", tpl.name);
                    // Which tags are filled depends on this instance's state. A tag whose value is
                    // empty is left in the text, so with no job_name the literal #[job_title]
                    // stays in the mail.
                    if (enumZpProcessState == EnumZpProcessState.Arrangements)
                    {
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[arr_interview_post]", tpl.job_name);
                        }
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[job_title]", tpl.job_name);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[interview_date]", tpl.dateline);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[arr_interview_date]", tpl.dateline);
                        }
                        if (!string.IsNullOrEmpty(tpl.job_desc))
                        {
                            _content = _content.Replace("#[job_desc]", tpl.job_desc);
                        }
                     
                    }
                    else if (enumZpProcessState == EnumZpProcessState.evaluate)
                    {
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[job_name]", tpl.job_name);
                        }
                        // depart_name wins over department_name when both are set.
                        if (!string.IsNullOrEmpty(tpl.department_name) || !string.IsNullOrEmpty(tpl.depart_name))
                        {
                            String s2 = !string.IsNullOrEmpty(tpl.depart_name) ? tpl.depart_name : tpl.department_name;
                            _content = _content.Replace("#[depart_name]", s2);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[position_time]", tpl.dateline);
                        }
                        if (!string.IsNullOrEmpty(tpl.job_desc))
                        {
                            _content = _content.Replace("#[job_desc]", tpl.job_desc);
                        }

                      
                    }
                    else if (enumZpProcessState == EnumZpProcessState.outinterview)
                    {
                        // For cancellations, #[undertake_reason] and #[undertake_remark] are
                        // always replaced; a null reason or remark simply removes the tag.
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[arr_interview_post]", tpl.job_name).Replace("#[job_title]", tpl.job_name);
                        }
                        _content = _content.Replace("#[undertake_reason]", tpl.interviewOutReason);
                        _content = _content.Replace("#[undertake_remark]", tpl.interviewOutRemark);
                    
                    }
                    else
                    {
                        // Any other state fills the union of the Arrangements and evaluate tags,
                        // each guarded by the same emptiness checks.
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[arr_interview_post]", tpl.job_name);
                        }
                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[job_title]", tpl.job_name);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[interview_date]", tpl.dateline);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[arr_interview_date]", tpl.dateline);
                        }
                        if (!string.IsNullOrEmpty(tpl.job_desc))
                        {
                            _content = _content.Replace("#[job_desc]", tpl.job_desc);
                        }

                        if (!string.IsNullOrEmpty(tpl.job_name))
                        {
                            _content = _content.Replace("#[job_name]", tpl.job_name);
                        }
                        if (!string.IsNullOrEmpty(tpl.department_name) || !string.IsNullOrEmpty(tpl.depart_name))
                        {
                            String s2 = !string.IsNullOrEmpty(tpl.depart_name) ? tpl.depart_name : tpl.department_name;
                            _content = _content.Replace("#[depart_name]", s2);
                        }
                        if (!string.IsNullOrEmpty(tpl.dateline))
                        {
                            _content = _content.Replace("#[position_time]", tpl.dateline);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the partly replaced text is returned, not the original template.
                WebApi.Log("发送群体邮件---->内容替换" + ex.ToString());
            }
            return _content;
        }

        //显示到文本框上的邮件内容
        public String GetEmailContent(e_email_data data)
        {
            // Builds a header block with sender, time, recipients and subject, and leaves a
            // [content_placeholder] marker where the body is to go.
            StringBuilder writer = new StringBuilder();

            writer.Append("<div style='font-family:微软雅黑; font-size:15px'align='left' style='width:400px;margin-left:auto;margin-right: auto;'>");
            writer.Append("<div style='height:100px;line-height:100px;text-align:right;padding-right:20px;'>");
            writer.AppendFormat(@"<table cellspacing='0' width='100%'>
 <tbody> 
<tr> 	
<td align='left' style='text-align:left;padding-left:20px;padding-right:20px;padding-top:40px'> 	
<p style='font-family:微软雅黑; font-size:15px'>{0}</p>", String.Format("{0} <{1}>", data.display_name, data.from_email).Replace("<", "&lt").Replace(">", "&gt"));
            // The stored int date is converted back through Config.ConvertStringToDateTime and
            // shown as year-month-day with 24-hour time.
            writer.AppendFormat("<p style='width:95%;font-size:12px; font-family: arial;text-align:right;clear:both;'>时间:{0}</p>", Config.ConvertStringToDateTime(data.date.ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(data.to_email))
            {
                writer.AppendFormat("<p style='width:95%;font-size:12px;font-family: arial;text-align:right;clear:both;'><span>收件人:</span><span>{0}</span></p>", data.to_email.Replace("<", "&lt").Replace(">", "&gt"));
            }
            if (!string.IsNullOrEmpty(data.cc))
            {
                writer.AppendFormat("<p style='width:95%;font-size:12px;font-family: arial;text-align:right;clear:both;'><span>抄送:</span><span>{0}</span></p>", data.cc.Replace("<", "&lt").Replace(">", "&gt"));
            }
            writer.AppendFormat("<p style='width:95%;font-size:12px; font-family: arial;text-align:right;clear:both'>主题:{0}</p>", data.subject);

            writer.Append("</td> 	</tr> 	</tbody> </table>");

            writer.Append("</div><div style='width:500px;margin: auto;font-size:14px;line-height:16px;font-family: arial;margin-top:50px;padding:5px'>&nbsp;	<div class='email_photo' id='email_photo'></div>");
            writer.Append("<div id='email_content' style='margin:0px auto 0px auto; font-size: 14px; padding:10px; color: #000000'>[content_placeholder]</div>");
            writer.Append("</div>");
            writer.Append("</div>");

            String content = writer.ToString().Replace("res:///", "");

            return content;
        }

        //发送面试取消的邮件
        public void SendMail(
            List<int> list_ids,
            List<InterviewInfoModel> list_Source, 
            string remark,
            string reason,
            JobTitle jobTitle,
            EmaiTplModel emaiTplModel, 
            List<e_email_attch> list_attach)
        {
            try
            {
                if (list_Source != null && list_Source.Count > 0)
                {
                    // Candidates whose id is not in list_ids are dropped. The items kept are the
                    // caller's own objects, so the reason, remark and job fields are also changed
                    // on them.
                    list_Source = list_Source.Where(k => list_ids.Contains(k.id)).ToList();
                    list_Source.ForEach(p => {
                        p.interviewOutReason = reason;
                        p.interviewOutRemark = remark;
                        // The job name and id are overwritten only when a job title is given;
                        // otherwise each candidate keeps its own.
                        if (jobTitle!=null)
                        {
                            p.job_name = jobTitle.name;
                            p.job_title = jobTitle.id;
                        }
                    });
                }

                // A fresh instance set to outinterview does the sending, so this instance's state
                // is left unchanged and ReplaceTag fills the cancellation tags.
                ResumeSendEmail sendEmail = new ResumeSendEmail();
                sendEmail.EnumZpProcessState = EnumZpProcessState.outinterview;

                // A null or empty list is passed on as it is, and SendInterviewOutEmail then sends
                // nothing.
                sendEmail.SendInterviewOutEmail(list_Source, emaiTplModel, list_attach);
               
            }
            catch (Exception ex)
            {
                // Exceptions from filtering or sending end here and are only logged.
                WebApi.Log("面试取消发送邮件-》" + ex.ToString());
            }
           
        }

        #endregion
    }
}
