using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Email.IMAP;
using EVLAVAN.HR.Email.IPC;
using EVLAVAN.HR.Email.SMTP;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.EmailTreeNode;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenEmail.Net.IMAP;

namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    /// 邮箱管理：邮箱目录树与未读数、收信、发信、邮件存为简历
    /// </summary>
    public class EmailManage
    {
        private static EmailManage instance;

        private static readonly object locker = new object();

        /// <summary>
        /// “全部邮件”节点Id
        /// </summary>
        private const string AllEmailId = "vId_10";

        private readonly EmailBLL emailBLL = new EmailBLL();

        private BindingList<EmailTreeNode> list_EmailTree;

        /// <summary>
        /// 待存为简历的邮件
        /// </summary>
        private readonly BlockingCollection<EmailSaveAsResume> queue_SaveAsResume = new BlockingCollection<EmailSaveAsResume>();

        private Thread thread_SaveAsResume;

        private readonly object sendLocker = new object();

        private bool isStop;

        /// <summary>
        /// 主窗体
        /// </summary>
        public MainForm mainForm;

        /// <summary>
        /// 正在解析的邮件简历
        /// </summary>
        public List<email_parsing> List_email_parsing = new List<email_parsing>();

        /// <summary>
        /// 收到新邮件
        /// </summary>
        public event EventHandler<EmailReceiveRemidEventArgs> EmailReceiveRemid;

        /// <summary>
        /// 邮箱收信完成，需要重新绑定列表
        /// </summary>
        public event EventHandler<SyncReceiveEmailEventArgs> ReBind;

        /// <summary>
        /// 邮件存为简历完成
        /// </summary>
        public event EventHandler<EmailSaveCompleteEventArgs> EmailSaveComplete;

        /// <summary>
        /// 收信完成
        /// </summary>
        public event EventHandler ReceiveMailFinished;

        private EmailManage()
        {
            RemoteEmailClient.EmailReceiveRemid += (sender, e) =>
            {
                // The helper reports the end of each receive pass, with or without new mail.
                ReceiveMailFinished?.Invoke(this, EventArgs.Empty);
                // Only a pass that brought new mail names its mailbox (a pass without new mail reports mailbox 0).
                if (e.last_email != null && e.last_email.email_id > 0)
                {
                    EmailReceiveRemid?.Invoke(this, e);
                }
            };
            RemoteEmailClient.SyncReceiveEmail += RemoteEmailClient_SyncReceiveEmail;
            RemoteEmailClient.AddEmailId += (sender, e) => AddEmailTreeNode(BUserEmail.GetInstance().Query(e.email_id));
            RemoteEmailClient.GetUserEmail += (sender, e) => new EmailServerAPI().InitDataBase(BUserEmail.GetInstance().Query());
            // The helper asks for the mailboxes once, when it starts (at the login form, before this
            // manager exists): they are handed to it now, so that its receive loop starts.
            Task.Factory.StartNew(() => new EmailServerAPI().InitDataBase(BUserEmail.GetInstance().Query()));
        }

        public static EmailManage GetInstance()
        {
            if (instance == null)
            {
                lock (locker)
                {
                    if (instance == null)
                    {
                        instance = new EmailManage();
                    }
                }
            }
            return instance;
        }

        private void RemoteEmailClient_SyncReceiveEmail(object sender, SyncReceiveEmailEventArgs e)
        {
            ReSetUnReadCount();
            ReBind?.Invoke(this, e);
            ReceiveMailFinished?.Invoke(this, EventArgs.Empty);
        }

        #region 邮箱目录树
        /// <summary>
        /// 邮箱目录树：全部邮件、各邮箱及其收件箱等位置、添加邮箱
        /// </summary>
        public BindingList<EmailTreeNode> GetEmailTree()
        {
            if (list_EmailTree == null)
            {
                list_EmailTree = new BindingList<EmailTreeNode>();
                list_EmailTree.Add(new EmailTreeNode { id = AllEmailId, pid = EnumEmail.RootId, name = "全部邮件", type = EnumEmail.EnumEmailTreeNodeType.概览按钮, mailLocation = EnumEmail.MailLocation.ALL });
                foreach (MUserEmail email in BUserEmail.GetInstance().Query().OrderBy(k => k.sort))
                {
                    foreach (EmailTreeNode node in CreateEmailNodes(email))
                    {
                        list_EmailTree.Add(node);
                    }
                }
                list_EmailTree.Add(new EmailTreeNode { id = EnumEmail.AddAccountId, pid = EnumEmail.RootId, name = "添加邮箱", type = EnumEmail.EnumEmailTreeNodeType.操作按钮 });
            }
            return list_EmailTree;
        }

        /// <summary>
        /// 一个邮箱的节点：邮箱本身，以及收件箱（Id 为邮箱Id）、未读、已发送、草稿箱、已删除
        /// </summary>
        private static List<EmailTreeNode> CreateEmailNodes(MUserEmail email)
        {
            string accountId = "email_" + email.id;
            List<EmailTreeNode> nodes = new List<EmailTreeNode>();
            nodes.Add(new EmailTreeNode { id = accountId, pid = EnumEmail.RootId, name = email.MailAddress, email = email.MailAddress, type = EnumEmail.EnumEmailTreeNodeType.邮箱, data = email, sort = email.sort });
            nodes.Add(CreateLocationNode(email, accountId, email.id.ToString(), "收件箱", EnumEmail.MailLocation.InboxEmail));
            nodes.Add(CreateLocationNode(email, accountId, email.id + "_unread", "未读邮件", EnumEmail.MailLocation.UnreadEmail));
            nodes.Add(CreateLocationNode(email, accountId, email.id + "_sent", "已发送", EnumEmail.MailLocation.SendEmail));
            nodes.Add(CreateLocationNode(email, accountId, email.id + "_draft", "草稿箱", EnumEmail.MailLocation.DraftEmail));
            nodes.Add(CreateLocationNode(email, accountId, email.id + "_trash", "已删除", EnumEmail.MailLocation.GarbageEmail));
            return nodes;
        }

        private static EmailTreeNode CreateLocationNode(MUserEmail email, string pid, string id, string name, EnumEmail.MailLocation location)
        {
            return new EmailTreeNode { id = id, pid = pid, name = name, email = email.MailAddress, type = EnumEmail.EnumEmailTreeNodeType.邮箱类型, data = email, mailLocation = location };
        }

        /// <summary>
        /// 新绑定的邮箱加入目录树（已在树中时不重复加入）
        /// </summary>
        public void AddEmailTreeNode(MUserEmail email)
        {
            if (email == null || list_EmailTree == null || list_EmailTree.Any(k => k.data != null && k.data.id == email.id))
            {
                return;
            }
            foreach (EmailTreeNode node in CreateEmailNodes(email))
            {
                list_EmailTree.Add(node);
            }
            ReSetUnReadCount();
        }

        /// <summary>
        /// 按节点Id查找目录树中的节点
        /// </summary>
        public DSkinTreeViewNode GetNodeById(DSkinTreeView tv, string id)
        {
            return tv.AllNodes.FirstOrDefault(k => k.Name == "tv_node_" + id);
        }

        /// <summary>
        /// 重新统计各邮箱收件箱的未读数（全部邮件节点为合计）
        /// </summary>
        public void ReSetUnReadCount()
        {
            if (list_EmailTree == null)
            {
                return;
            }
            try
            {
                List<EmailTreeNode> inboxes = list_EmailTree.Where(k => k.data != null && (k.mailLocation == EnumEmail.MailLocation.InboxEmail || k.mailLocation == EnumEmail.MailLocation.UnreadEmail)).ToList();
                List<int> ids = inboxes.Select(k => k.data.id).Distinct().ToList();
                if (ids.Count == 0)
                {
                    return;
                }
                List<email_unread> counts = emailBLL.QueryEmailDataAllUnRead(UserToken.UserId, ids, (int)EnumEmail.MailLocation.InboxEmail);
                long total = 0;
                for (int i = 0; i < ids.Count && counts != null && i < counts.Count; i++)
                {
                    total += counts[i].total_unread;
                    foreach (EmailTreeNode node in inboxes.Where(k => k.data.id == ids[i]))
                    {
                        node.count = counts[i].total_unread;
                    }
                }
                EmailTreeNode all = list_EmailTree.FirstOrDefault(k => k.id == AllEmailId);
                if (all != null)
                {
                    all.count = total;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("EmailManage.ReSetUnReadCount()->" + ex.ToString());
            }
        }

        /// <summary>
        /// 页面传来的位置代码对应的邮件位置，未知代码为 NONE
        /// </summary>
        public EnumEmail.MailLocation GetMailLocation(int mailLocation)
        {
            // The mail tree's list pages carry the codes ucEailMain writes in their address: 10 all mail,
            // 11 inbox, 12 unread, 13 sent, 14 drafts, 15 deleted.
            EnumEmail.MailLocation[] codes = { EnumEmail.MailLocation.ALL, EnumEmail.MailLocation.InboxEmail, EnumEmail.MailLocation.UnreadEmail,
                EnumEmail.MailLocation.SendEmail, EnumEmail.MailLocation.DraftEmail, EnumEmail.MailLocation.GarbageEmail };
            if (mailLocation >= 10 && mailLocation <= 15)
            {
                return codes[mailLocation - 10];
            }
            return Enum.IsDefined(typeof(EnumEmail.MailLocation), mailLocation) ? (EnumEmail.MailLocation)mailLocation : EnumEmail.MailLocation.NONE;
        }
        #endregion

        #region 收信、发信
        /// <summary>
        /// 收取邮件，0 为收取全部邮箱
        /// </summary>
        public void ReceiveMail(int email_id)
        {
            Task.Factory.StartNew(() => new EmailServerAPI().ReceiveMail(email_id));
        }

        /// <summary>
        /// 默认发件邮箱的Id，没有设默认时取第一个，没有邮箱时为 0
        /// </summary>
        public int GetDefaultEmailId()
        {
            List<MUserEmail> list = BUserEmail.GetInstance().Query();
            MUserEmail email = list.FirstOrDefault(k => k.IsDefault) ?? list.FirstOrDefault();
            return email == null ? 0 : email.id;
        }

        /// <summary>
        /// 检验邮箱能否登录发信服务器
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <param name="isShowMsg">失败时是否提示原因</param>
        public bool AuthTestMail(MUserEmail email, bool isShowMsg = true)
        {
            if (email == null)
            {
                return false;
            }
            using (SMTPClient client = new SMTPClient(GetMailAccount(email)))
            {
                bool result = client.AuthTestMail();
                if (!result && isShowMsg && mainForm != null)
                {
                    mainForm.BeginInvoke(new MethodInvoker(() => mainForm.ShowWarn(string.Format("{0}：{1}", email.MailAddress, client.ErrMsg))));
                }
                return result;
            }
        }

        /// <summary>
        /// 发送该邮箱待发送的邮件（send_flag 0），成功后为 1，失败为 2
        /// </summary>
        public void SendMail(int email_id)
        {
            Task.Factory.StartNew(() =>
            {
                lock (sendLocker)
                {
                    MUserEmail email = BUserEmail.GetInstance().Query(email_id);
                    if (email == null)
                    {
                        return;
                    }
                    long lastId = -1;
                    e_email_data data;
                    while (!isStop && (data = emailBLL.GetEmailDataBySendFlag(UserToken.UserId, email_id, 0)) != null && data.id != lastId)
                    {
                        lastId = data.id;
                        SendOne(email, data);
                    }
                }
                ReSetUnReadCount();
            });
        }

        /// <summary>
        /// 用该邮箱直接发送一封邮件
        /// </summary>
        public bool SendMessage(MUserEmail email, SendMailMessage message)
        {
            using (SMTPClient client = new SMTPClient(GetMailAccount(email), message))
            {
                return client.SendMail();
            }
        }

        private void SendOne(MUserEmail email, e_email_data data)
        {
            try
            {
                SendMailMessage message = new SendMailMessage();
                message.Subject = data.subject;
                message.Content = data.content;
                message.Sender = new Mailbox(email.DisplayName, email.MailAddress);
                message.Tos = ToMailboxes(data.to_email);
                message.Ccs = ToMailboxes(data.cc);
                message.Bccs = ToMailboxes(data.bcc);
                message.AttachPaths = string.IsNullOrEmpty(data.attach_id)
                    ? new List<AttachFile>()
                    : emailBLL.QueryEmailAttchs(UserToken.UserId, data.email_id, data.attach_id).Select(k => new AttachFile(k.file_name, k.file_path)).ToList();
                using (SMTPClient client = new SMTPClient(GetMailAccount(email), message))
                {
                    bool result = client.SendMail();
                    data.send_flag = result ? 1 : 2;
                    data.send_error = result ? string.Empty : client.ErrMsg;
                }
            }
            catch (Exception ex)
            {
                data.send_flag = 2;
                data.send_error = ex.Message;
                WebApi.Log("EmailManage.SendMail()->" + ex.ToString());
            }
            emailBLL.UpdateEmailDataSendFlag(data, data.email_id);
        }

        /// <summary>
        /// 以逗号或分号分隔的地址，可带显示名（名称&lt;地址&gt;）
        /// </summary>
        private static IList<Mailbox> ToMailboxes(string addresses)
        {
            List<Mailbox> list = new List<Mailbox>();
            if (string.IsNullOrEmpty(addresses))
            {
                return list;
            }
            foreach (string item in addresses.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string address = item.Trim();
                int start = address.IndexOf('<');
                if (start >= 0 && address.EndsWith(">"))
                {
                    list.Add(new Mailbox(address.Substring(0, start).Trim().Trim('"'), address.Substring(start + 1, address.Length - start - 2).Trim()));
                }
                else if (address.Length > 0)
                {
                    list.Add(new Mailbox(address, address));
                }
            }
            return list;
        }

        private static MailAccount GetMailAccount(MUserEmail email)
        {
            MailAccount account = new MailAccount();
            account.MailAddress = email.MailAddress;
            account.DisplayName = email.DisplayName;
            account.Password = UtilityHelper.DESDecrypst(email.Password, "");
            account.MailUserName = email.MailUserName;
            account.SmtpUrl = email.SmtpUrl;
            account.SmtpPort = email.SmtpPort;
            account.SmtpSSL = email.SmtpSSL;
            account.SmtpTLS = email.SmtpTLS;
            account.SmtpAuth = email.SmtpAuth;
            account.PopUrl = email.PopUrl;
            account.PopUrlPrefixEx = email.PopUrlPrefixEx;
            account.PopPort = email.PopPort;
            account.PopSSL = email.PopSSL;
            account.AutoSetting = email.AutoSetting;
            account.ReceiveType = (int)email.server_type;
            return account;
        }
        #endregion

        #region IMAP 同步
        /// <summary>
        /// 在邮件服务器上设置邮件标记（只处理 IMAP 收信的邮件）
        /// </summary>
        public void SetIMAPMessageFlag(IMAP_Flags_SetType setType, IMAP_MessageFlags flag, int email_id, List<email_imap_server> list)
        {
            List<email_imap_server> items = ImapItems(email_id, list);
            if (items.Count == 0)
            {
                return;
            }
            try
            {
                using (IMAPClient client = new IMAPClient(GetMailAccount(BUserEmail.GetInstance().Query(email_id))))
                {
                    foreach (email_imap_server item in items)
                    {
                        client.StoreMessageFlags(flag, setType, item.server_id, item.inbox_id);
                    }
                    if (flag == IMAP_MessageFlags.Deleted)
                    {
                        client.Expunge();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("EmailManage.SetIMAPMessageFlag()->" + ex.ToString());
            }
        }

        /// <summary>
        /// 在邮件服务器上把邮件移到收件箱或已删除（只处理 IMAP 收信的邮件）
        /// </summary>
        public void SetIMAPMoveMessages(EnumEmail.MailLocation targetLocation, int email_id, List<email_imap_server> list)
        {
            List<email_imap_server> items = ImapItems(email_id, list);
            if (items.Count == 0)
            {
                return;
            }
            string targetFolder = targetLocation == EnumEmail.MailLocation.GarbageEmail ? "Trash" : "INBOX";
            try
            {
                using (IMAPClient client = new IMAPClient(GetMailAccount(BUserEmail.GetInstance().Query(email_id))))
                {
                    foreach (email_imap_server item in items)
                    {
                        client.MoveMessages(item.server_id, item.inbox_id, targetFolder);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("EmailManage.SetIMAPMoveMessages()->" + ex.ToString());
            }
        }

        private static List<email_imap_server> ImapItems(int email_id, List<email_imap_server> list)
        {
            if (list == null || BUserEmail.GetInstance().Query(email_id) == null)
            {
                return new List<email_imap_server>();
            }
            return list.Where(k => k.email_id == email_id && k.agreement == (int)EnumEmail.ServerType.IMAP && !string.IsNullOrEmpty(k.server_id)).ToList();
        }
        #endregion

        #region 邮件存为简历
        /// <summary>
        /// 邮件加入存为简历的队列（记录已在邮件简历表中）
        /// </summary>
        public void AddEmailSaveAsResume(EmailSaveAsResume item)
        {
            if (thread_SaveAsResume == null)
            {
                lock (locker)
                {
                    if (thread_SaveAsResume == null)
                    {
                        thread_SaveAsResume = new Thread(SaveAsResumeWork) { IsBackground = true };
                        thread_SaveAsResume.Start();
                    }
                }
            }
            queue_SaveAsResume.Add(item);
        }

        private void SaveAsResumeWork()
        {
            foreach (EmailSaveAsResume item in queue_SaveAsResume.GetConsumingEnumerable())
            {
                if (isStop)
                {
                    break;
                }
                string guid = null;
                try
                {
                    e_email_resume resume = emailBLL.QueryEmailResume(item.email_id, item.id);
                    if (resume == null)
                    {
                        continue;
                    }
                    guid = resume.guid;
                    lock (List_email_parsing)
                    {
                        List_email_parsing.Add(new email_parsing { guid = resume.guid, email_id = resume.email_id, email_data_id = resume.email_data_id, robot_task_id = resume.robot_task_id, process_time_stamp = UserToken.ServerTimeNowLong });
                    }
                    if (string.IsNullOrEmpty(resume.keyfile) && string.IsNullOrEmpty(resume.content))
                    {
                        AttachMailResume(resume);
                    }
                    JObject parse = WebApi.GrabParse(resume.keyfile ?? string.Empty, resume.content ?? string.Empty);
                    if (parse != null && parse["status"] != null && parse["status"].Value<bool>() && parse["data"] != null)
                    {
                        resume.submitData = parse["data"].ToString();
                        emailBLL.UpdateEmailResumeSubmit(resume.email_id, resume.id, resume.submitData);
                        GraspingParsingData data = JsonConvert.DeserializeObject<GraspingParsingData>(resume.submitData);
                        // As the page capture queue does: a resume without name or mobile waits for FrmEmailSaveAsNoPhone (flag 3).
                        if (data != null && (string.IsNullOrEmpty(data.name) || string.IsNullOrEmpty(data.mobile)))
                        {
                            emailBLL.UpdateEmailResumeFlag(resume.email_id, resume.id, 3, "简历缺少姓名或手机号");
                            RaiseSaveComplete(resume.email_id, resume.id);
                        }
                        else
                        {
                            SaveResume(data, resume, 0, 0);
                        }
                    }
                    else
                    {
                        string msg = parse != null && parse["msg"] != null ? parse["msg"].ToString() : "邮件解析失败";
                        emailBLL.UpdateEmailResumeFlag(resume.email_id, resume.id, 0, msg);
                        RaiseSaveComplete(resume.email_id, resume.id);
                    }
                }
                catch (Exception ex)
                {
                    WebApi.Log("EmailManage.SaveAsResume()->" + ex.ToString());
                }
                lock (List_email_parsing)
                {
                    List_email_parsing.RemoveAll(k => k.guid == guid);
                }
            }
        }

        /// <summary>
        /// 邮件的第一个附件上传为简历文件（keyfile/filePath）；没有附件时解析邮件正文
        /// </summary>
        private void AttachMailResume(e_email_resume resume)
        {
            e_email_data mail = emailBLL.QueryEmailData(UserToken.UserId, resume.email_id, resume.email_data_id);
            if (mail == null)
            {
                return;
            }
            // Attachment paths are relative to the parent of the program folder, as the mail page's download takes them.
            string root = System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
            e_email_attch attch = string.IsNullOrEmpty(mail.attach_id) ? null : emailBLL.QueryEmailAttchs(UserToken.UserId, resume.email_id, mail.attach_id)
                .FirstOrDefault(k => System.IO.File.Exists(System.IO.Path.Combine(root, k.file_path ?? string.Empty)));
            string path = attch == null ? null : System.IO.Path.Combine(root, attch.file_path);
            if (path == null)
            {
                resume.content = mail.content;
                return;
            }
            WebApi.GetSTS(1);
            string keyfile = string.Empty, resultMsg = string.Empty;
            if (EVLAVAN.HR.Upload.FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, path, attch.file_name, UserToken.UserId, UserToken.TeamId,
                EVLAVAN.HR.Upload.EnumUploadType.简历上传通用路径, ref keyfile, ref resultMsg, UserToken.time_diff) == null)
            {
                WebApi.Log("EmailManage.AttachMailResume() 上传失败:" + resultMsg);
                return;
            }
            resume.keyfile = keyfile;
            emailBLL.UpdateEmailResumeFileData(resume.email_id, resume.id, path, keyfile);
        }

        /// <summary>
        /// 把解析好的邮件简历保存到简历库
        /// </summary>
        /// <param name="data">解析数据</param>
        /// <param name="rowData">邮件简历记录</param>
        /// <param name="rid">覆盖的简历Id，新建为 0</param>
        /// <param name="is_save">1:已确认重复仍保存</param>
        /// <param name="repeat_id">与之合并的重复简历Id，逗号分隔</param>
        public void SaveResume(GraspingParsingData data, e_email_resume rowData, int rid, int is_save, string repeat_id = "")
        {
            try
            {
                string submitData = string.IsNullOrEmpty(rowData.submitData) ? JsonConvert.SerializeObject(data) : rowData.submitData;
                JObject result = WebApi.EditResume(rid, 0, submitData, rowData.channel, rowData.keyfile ?? string.Empty, rowData.source, rowData.cate, rowData.folder_id.ToString(),
                    string.Empty, rowData.procedure_title, rowData.procedure_status, string.Empty, UserToken.ServerTimeNow.ToString("yyyy-MM-dd HH:mm:ss"), is_save,
                    rowData.out_reason, rowData.remark, 0, repeat_id ?? string.Empty);
                string name = data == null ? string.Empty : data.name;
                if (result != null && result["status"] != null && result["status"].Value<bool>() && result["flag"] != null && result["flag"].Value<int>() == 0)
                {
                    int newRid;
                    int.TryParse(result["data"].ToString(), out newRid);
                    rowData.flag = 1;
                    rowData.rid = newRid.ToString();
                    emailBLL.UpdateEmailResumeRid(rowData.email_id, rowData.id, 1, newRid, name, submitData);
                }
                else if (result != null && result["status"] != null && result["status"].Value<bool>() && result["flag"] != null && result["flag"].Value<int>() == 1)
                {
                    rowData.flag = 4;
                    rowData.todoData = result["data"].ToString();
                    emailBLL.UpdateEmailResumeTodoData(rowData.email_id, rowData.id, 4, rowData.todoData, submitData);
                }
                else
                {
                    rowData.flag = 0;
                    rowData.msg = result != null && result["msg"] != null ? result["msg"].ToString() : "简历保存失败";
                    emailBLL.UpdateEmailResumeFlag(rowData.email_id, rowData.id, 0, rowData.msg, submitData);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("EmailManage.SaveResume()->" + ex.ToString());
            }
            RaiseSaveComplete(rowData.email_id, rowData.id);
        }

        /// <summary>
        /// 服务器推送的邮件简历解析结果
        /// </summary>
        public void ParseResumeCallBack(email_parse_callback callback)
        {
            email_parsing parsing;
            lock (List_email_parsing)
            {
                parsing = List_email_parsing.Find(k => k.guid == callback.client_task_no);
                List_email_parsing.RemoveAll(k => k.guid == callback.client_task_no);
            }
            e_email_resume resume = parsing == null ? null : emailBLL.QueryEmailResume(UserToken.UserId, UserToken.TeamId, parsing.email_id, parsing.email_data_id);
            if (resume == null)
            {
                return;
            }
            if (callback.rid > 0)
            {
                emailBLL.UpdateEmailResumeRid(resume.email_id, resume.id, 1, callback.rid, resume.name);
            }
            else if (callback.repeat_resume != null)
            {
                emailBLL.UpdateEmailResumeTodoData(resume.email_id, resume.id, 4, callback.repeat_resume.ToString());
            }
            else
            {
                emailBLL.UpdateEmailResumeFlag(resume.email_id, resume.id, 0, "简历解析失败");
            }
            RaiseSaveComplete(resume.email_id, resume.id);
        }

        private void RaiseSaveComplete(int email_id, long id)
        {
            e_email_resume resume = emailBLL.QueryEmailResume(email_id, id);
            if (resume != null)
            {
                EmailSaveComplete?.Invoke(this, new EmailSaveCompleteEventArgs(new List<e_email_resume> { resume }));
            }
        }
        #endregion

        /// <summary>
        /// 退出时停止发信与存简历
        /// </summary>
        public void Stop()
        {
            isStop = true;
            queue_SaveAsResume.CompleteAdding();
        }
    }
}
