/*
 * Runs a background thread that repeatedly polls each configured POP3 mailbox and downloads
 * messages whose UIDL is not yet stored locally. It parses each message, writes its attachment
 * parts to disk, stores the mail through the business layer and tells the client through
 * EmailClientAPI. The first GetInstance call builds the singleton, and the constructor starts the
 * thread. ReceiveEmail loops until Stop sets IsStop, calling EmailPop3 for each due account, and
 * EmailPop3 calls ReceiveSingleEmail for each unseen UIDL entry. ReceiveMail forces a receive by
 * rewinding ReceiveTime values and raising IsReReceive. The loop and the per-message code check
 * that flag and drop the current pass to start over.
 */
using OpenEmail.Net.POP3.Client;
using OpenEmail.Net.Mail;
using OpenEmail.Net.MIME;
using OpenEmail.Net.Mime;
using OpenEmail.Net.Log;
using OpenEmail.Net;
using OpenEmail.POP3;

using System;
using System.IO;
using System.Text;
using EVLAVAN.HR.Model;
using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using Newtonsoft.Json;
using System.Linq;
using EVLAVAN.HR.Email.IPC;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// Only one instance is made, through GetInstance. Building it starts the receive thread, so
    /// polling begins on the first GetInstance call and runs until Stop is called.
    /// </summary>
    public class EmailReceive
    {
        #region 单例
        /// <summary>
        /// Holds the single instance once GetInstance has built it. It stays null until the first
        /// call.
        /// </summary>
        private static EmailReceive uniqueInstance;
        private static readonly object locker = new object(); //加锁辅助对象

        /// <summary>
        /// Guesses the character set of each raw downloaded message before parsing. Only the
        /// receive thread uses it, through ReceiveSingleEmail.
        /// </summary>
        private OpenEmail.Net.IdentifyEncoding identifyEncoding;

        /// <summary>
        /// The fields are set up before the thread starts, because ReceiveEmail begins reading
        /// lastReceivedNewEmail, emailBLL and the flags at once on the new thread.
        /// </summary>
        private EmailReceive()
        {
            this.identifyEncoding = new OpenEmail.Net.IdentifyEncoding();
            this.lastReceivedNewEmail = new email_last_received();
            this.emailBLL = new EmailReceiveBLL();
            IsStop = false;
            IsSleeping = false;

            // The thread is a background thread, so it does not keep the process alive on exit.
            // Stop only sets a flag and does not join the thread.
            Thread readEmail = new Thread(new ThreadStart(ReceiveEmail));
            readEmail.IsBackground = true;
            readEmail.Name = "ReceiveEmail";
            readEmail.Start();
        }

        /// <summary>
        /// 单例模式入口
        /// </summary>
        /// <returns></returns>
        public static EmailReceive GetInstance()
        {
            // The outer null check skips the lock once the instance exists. The inner check inside
            // the lock stops two threads that both passed the outer check from each starting a
            // receive thread.
            if (null == uniqueInstance)//双重锁定，提升性能
            {
                lock (locker)//加锁处理，保证线程安全
                {
                    if (null == uniqueInstance)
                    {
                        uniqueInstance = new EmailReceive();
                    }
                }
            }
            return uniqueInstance;
        }

        #endregion
        int nFailCount = 0;
        /// <summary>
        /// 接收邮件
        /// </summary>
        private void ReceiveEmail()
        {
            // The outer try only catches failures outside the loop body, and such a failure ends
            // the thread for good. Failures inside a pass are caught by the inner try, logged, and
            // the loop goes on.
            try
            {
                BUserEmail bUserEmail = BUserEmail.GetInstance();
                if (!IsGetedUserEmail)
                {
                    // Asks the client for the account list once. The loop below then waits in
                    // 1-second steps until IsGetedUserEmail becomes true.
                    EmailClientAPI.GetUserEmail();
                }
                while (!IsStop)
                {
                    try
                    {
                        if (!IsGetedUserEmail)
                        {
                            Sleep(1000);
                            continue;
                        }
                        // Reset at the start of each pass, so the final notification reports only
                        // mail stored during this pass.
                        lastReceivedNewEmail = new email_last_received();
                        // Waits up to 3 seconds between passes. ReceiveMail clearing IsSleeping,
                        // or Stop, ends the wait early.
                        Sleep(3000);
                        // Cleared before the pass. A forced receive or a dropped connection sets
                        // it again during the pass to make the pass give up.
                        IsReReceive = false;
                        ClearMemory();
                        List<MUserEmail> lUserEmail = bUserEmail.Query();

                        // Ascending ReceiveTime puts the account that has waited longest first.
                        // ReceiveMail relies on this: it sets the chosen account 99 years back and
                        // the others 88 years back, so the chosen one sorts ahead.
                        List<MUserEmail> lUserEmailForSort = lUserEmail.OrderBy(t => t.ReceiveTime).ToList();
                        foreach (MUserEmail rEmail1 in lUserEmailForSort)
                        {
                            // Reloads the account by id to get its current state. The account may
                            // have been changed or removed since the list was read, and a null
                            // result is skipped.
                            var rEmail = bUserEmail.Query(rEmail1.id);
                            if (rEmail == null)
                                continue;

                            // An automatic account that is not active gets the error text saved
                            // and pushed to the client, and no mail is fetched for it.
                            if (rEmail.is_auto && rEmail.is_active == false)
                            {
                                rEmail.ErrorMessage = "客户端账号已经欠费，已暂停自动接收邮件，请到系统设置集中服务续费";
                                bUserEmail.Update(rEmail);
                                EmailClientAPI.UpdateUserEmail(rEmail);
                                continue;
                            }

                            // Without a known server type, user name, password, host and port, no
                            // connection is tried. The account only gets the error text.
                            if (rEmail.server_type == EnumEmail.ServerType.unknown || string.IsNullOrEmpty(rEmail.MailUserName) || string.IsNullOrEmpty(rEmail.Password) || string.IsNullOrEmpty(rEmail.PopUrl) || rEmail.PopPort == 0)
                            {
                                rEmail.ErrorMessage = "服务器信息残缺，请删除重新添加邮箱";
                                bUserEmail.Update(rEmail);
                                EmailClientAPI.UpdateUserEmail(rEmail);
                                continue;
                            }

                            // An account flagged IsBadPsw, which EmailPop3 sets on the error
                            // replies it recognizes, is only saved and pushed again. Nothing in
                            // this loop clears the flag, so such an account is skipped on each
                            // pass until the flag is reset.
                            if (rEmail.IsBadPsw)
                            {
                                bUserEmail.Update(rEmail);
                                EmailClientAPI.UpdateUserEmail(rEmail);
                                continue;
                            }

                            if (rEmail.is_Timeing_Receive)
                            {
                                // Skips the account until Interval_Time minutes have passed since
                                // ReceiveTime. For example, with an interval of 10 and a
                                // ReceiveTime 4 minutes ago, 4 < 10 and the account waits. The
                                // absolute value also treats a ReceiveTime in the future as close
                                // by.
                                if (Math.Abs((rEmail.ReceiveTime - DateTime.Now).TotalMinutes) < rEmail.Interval_Time)
                                    continue;
                                // The account may have been deleted while earlier accounts were
                                // being received.
                                if (!bUserEmail.Exists(rEmail1.id))
                                    continue;

                                String strReceiveResult = string.Empty;
                                // Only the OtherPop3 type is downloaded. Other types keep an empty
                                // result and have their ReceiveTime advanced as if they had
                                // succeeded.
                                if (rEmail.server_type == EnumEmail.ServerType.OtherPop3)
                                {
                                    strReceiveResult = EmailPop3(rEmail);
                                }
                                if (bUserEmail.Exists(rEmail1.id))
                                {
                                    // A forced receive or a dropped connection leaves the rest of
                                    // the list and this account's ReceiveTime untouched. The check
                                    // after the loop then starts a new pass.
                                    if (IsReReceive)
                                        break;
                                    if (strReceiveResult == String.Empty)
                                    {
                                        rEmail.ReceiveTime = DateTime.Now;
                                    }
                                    else
                                    {
                                        // On failure, the next try comes about 5 minutes later
                                        // instead of a full interval. For example, with an
                                        // interval of 30, ReceiveTime becomes now minus 25
                                        // minutes, so the 30-minute check passes in 5 minutes.
                                        rEmail.ReceiveTime = DateTime.Now.AddMinutes(5 - rEmail.Interval_Time);
                                    }
                                    bUserEmail.Update(rEmail);

                                    EmailClientAPI.UpdateUserEmail(rEmail);
                                }
                            }
                        }
                        // No notification is sent for a pass that was dropped. The loop goes
                        // straight to a new pass.
                        if (IsReReceive)
                            continue;

                        /* 接收完毕提示主客户端 UI变化 */
                        EmailClientAPI.EmailReceiveRemid(lastReceivedNewEmail);
                        lastReceivedNewEmail = new email_last_received();
                    }
                    catch (Exception exp)
                    {
                        // Logging here instead of rethrowing keeps the thread alive after a failed
                        // pass.
                        Config.LogEmail("主循环发生异常" + exp.ToString());
                    }
                }
            }
            catch (Exception exp)
            {
                Config.LogEmail("接收异常，请检测网络连接是否正常" + exp.ToString());
            }
        }


        /// <summary>
        /// POP3接收邮件
        /// </summary>
        /// <param name="rEmail"></param>
        /// <returns></returns>
        private string EmailPop3(MUserEmail rEmail)
        {
            // Stays empty when the session ends normally or there is nothing to fetch. The caller
            // treats any non-empty text as a failure and sets up the shorter retry.
            string returnResult = string.Empty;
            try
            {
                #region 初始化邮件数据
                string email = rEmail.MailUserName;
                // The stored password is encrypted and is decrypted here just before login.
                string psw = UtilityHelper.DESDecrypst(rEmail.Password, "");
                string popServer = rEmail.PopUrl;
                int port = rEmail.PopPort;
                bool isSSL = rEmail.PopSSL;
                EnumEmail.BackupType server_Backup = rEmail.server_Backup;
                int id = rEmail.id;
                int uid = rEmail.uid;
                string mailAddress = rEmail.MailAddress;
                int server_Type = (int)rEmail.server_type;
                #endregion

                #region 数据验证
                // The account may have been removed after the caller's last check.
                if (BUserEmail.GetInstance().Exists(id) == false)
                {
                    return string.Empty;
                }
                #endregion

                // The finally below disposes the client on each return path inside the session.
                POP3_Client popClient = new POP3_Client();
                try
                {
                    #region 链接SSL服务器
                    // The log handler below captures this variable and sets it while Connect runs,
                    // so it can be read right after Connect returns.
                    bool isTimeOut = false;
                    popClient.Logger = new Logger();
                    // The handler sorts library exceptions by fragments of their text. An "unined"
                    // server reply marks the account IsBadPsw, so later passes skip it. A TCP
                    // connect timeout sets isTimeOut. Every exception is logged with the mailbox
                    // address.
                    popClient.Logger.WriteLog += delegate(object sender, WriteLogEventArgs e)
                    {
                        if (e.LogEntry.Exception != null)
                        {
                            if (e.LogEntry.Exception.ToString().Contains("P3 server is unined"))// -ERR POP3 server is unined
                            {
                                rEmail.IsBadPsw = true;
                                rEmail.ErrorMessage = "应答非POP3服务器或其他错误";
                            }
                            else if (e.LogEntry.Exception.ToString().Contains("stablishing TCP connection"))// Timed out while establishing TCP connection
                            {
                                isTimeOut = true;
                                rEmail.ErrorMessage = "尝试通过TCP建立连接超时";
                            }

                            Config.LogEmail(String.Format("{0}, {1}", mailAddress, e.LogEntry.Exception.ToString()));
                        }
                    };
                    popClient.Logger.AddRead("UIDL 是对邮件的唯一编号，通过它可以确定 POP 服务器邮箱是否有此邮件记录，即可以判断以前收取过该邮件".Length, "UIDL 是对邮件的唯一编号，通过它可以确定 POP 服务器邮箱是否有此邮件记录，即可以判断以前收取过该邮件");

                    // A failed connection or a logged timeout returns non-empty text, so the
                    // caller's shorter retry delay applies.
                    popClient.Connect(popServer, port, isSSL);
                    if (popClient.IsConnected == false || isTimeOut)
                    {
                        return "非常忙碌，没有邮件记录时的回应：-ERR POP3 server is unined";
                    }
                    #endregion

                    #region 身份验证
                    // A failed login returns text that ends the session. IsBadPsw is not set on
                    // this path.
                    popClient.LoginOnly(email, psw);
                    if (popClient.IsAuthenticated == false)
                    {
                        return "身份未验证";
                    }
                    #endregion

                    // Checked before any mailbox command so a forced receive can start over at
                    // once.
                    if (IsReReceive)
                        return string.Empty;

                    int nTotalCount = 0, nTotalSize = 0;


                    // The STAT reply is read from the first ExtendedCapabilities entry: the first
                    // token is the message count and the second is the total size. For example,
                    // "12 34567" gives 12 messages and 34567 octets. A reply with only one token
                    // makes the index throw, and the outer catch returns that as a failure.
                    popClient.Stat();
                    string[] backStringArray = popClient.ExtendedCapabilities;
                    if (backStringArray.Length > 0)
                    {
                        int.TryParse(backStringArray[0].Trim().Split(' ')[0], out nTotalCount);
                        int.TryParse(backStringArray[0].Trim().Split(' ')[1], out nTotalSize);
                    }
                    else
                    {
                        return string.Empty;
                    }

                    if (nTotalCount == 0)
                        return string.Empty;

                    // The UID of the highest-numbered message is part of the fingerprint that
                    // decides whether the mailbox changed.
                    string lastUid = popClient.GetUid(nTotalCount);
                    if (lastUid == string.Empty)
                        return string.Empty;
                    // The stored count, size and last UID from the previous full pass. When all
                    // three match the current values, the mailbox is treated as unchanged and no
                    // listing is fetched.
                    EmailRecord oldEmailRecord = emailBLL.GetEmailReceiveRecord(id);

                    ///邮箱未更新
                    if (oldEmailRecord.TotalCount == nTotalCount && oldEmailRecord.TotalSize == nTotalSize && lastUid == oldEmailRecord.LastUID)
                    {
                        return string.Empty;
                    }
                    if (nTotalCount > 0)
                    {
                        // Probes message 1. Error text in its UID reply marks the account
                        // IsBadPsw, and the account is skipped from then on.
                        if (popClient.GetUid(1).Contains("POP3 server is unined"))
                        {
                            rEmail.IsBadPsw = true;
                            rEmail.ErrorMessage = "非常忙碌，没有邮件记录时的回应：-ERR POP3 server is unined";
                            return "非常忙碌，没有邮件记录时的回应：-ERR POP3 server is unined";
                        }
                    }
                    // UIDL with 0 lists all messages as "sequence uid" lines. The list is then
                    // reversed, so the last-listed entries are fetched first.
                    popClient.Uidl(0);
                    ///比较索引 查询真正的差异
                    List<string> uidlList = popClient.ExtendedCapabilities.ToList();
                    /// 获取差异索引   
                    uidlList.Reverse();
                    ///邮件UID集合
                    List<string> emailServerIDs = emailBLL.GetAllServerId(id);

                    string lasteServerId = string.Empty;
                    int nSyncCount = 0;
                    ///比较 获取新增邮件索引集合
                    bool isThreadend = false;
                    // Measures the time since the last download or keep-alive. While the loop only
                    // skips known entries, a UIDL for the current entry is sent once more than 3
                    // seconds have passed, so the server gets a command at least that often.
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    foreach (string item in uidlList)
                    {
                        // An entry is new when its second token is not among the stored UIDs.
                        // Entries without a second token also pass this test but are filtered out
                        // by the length check below.
                        if (emailServerIDs.Exists(k => item.Trim().Split(' ').Length > 1 && item.Trim().Split(' ')[1].Trim() == k) == false)
                        {
                            string[] strArray = item.Trim().Split(' ');
                            if (strArray.Length > 1)
                            {
                                stopWatch.Restart();

                                int sequn = 0;
                                if (int.TryParse(strArray[0].Trim(), out sequn))
                                {
                                    EmailRecordUIDL emailRecordUidl = new EmailRecordUIDL();
                                    emailRecordUidl.Sequence = sequn;
                                    emailRecordUidl.UID = strArray[1].Trim();
                                    try
                                    {
                                        // Stops at once on a forced receive or a dropped
                                        // connection. isThreadend keeps the stored fingerprint
                                        // from being updated, so the next pass lists the mailbox
                                        // again.
                                        if (IsReReceive)
                                        {
                                            isThreadend = true;
                                            break;
                                        }
                                        // A true result records the UID, so the message is never
                                        // fetched again. ReceiveSingleEmail also returns true for
                                        // some messages it could not store, so those are not
                                        // retried.
                                        if (this.ReceiveSingleEmail(rEmail, popClient, emailRecordUidl.Sequence, emailRecordUidl.UID))//已经成功接收的邮件 写入邮件接收记录文本
                                        {
                                            emailBLL.AddEmailReceive(id, emailRecordUidl.UID);
                                            lasteServerId = emailRecordUidl.UID;
                                        }
                                        // Counts every entry tried, whether it was stored or not.
                                        // The client is asked to refresh when the count reaches
                                        // 11, so once per 11 messages.
                                        ++nSyncCount;
                                        if (nSyncCount > 10)
                                        {
                                            EmailClientAPI.SyncReceiveEmail(id);///10封刷新一下窗口
                                            nSyncCount = 0;
                                        }
                                    }
                                    catch (OpenEmail.POP3.EmailMsgException)
                                    {
                                        System.Threading.Thread.Sleep(1000);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (stopWatch.ElapsedMilliseconds > 3000)
                            {
                                string[] strArray = item.Trim().Split(' ');
                                if (strArray.Length > 1)
                                {

                                    int sequn = 0;
                                    if (int.TryParse(strArray[0], out sequn))
                                    {
                                        popClient.Uidl(sequn);
                                        stopWatch.Restart();
                                    }
                                }
                            }
                        }
                    }
                    stopWatch.Stop();
                    // The fingerprint is written only after a full pass, even if some messages
                    // failed. Because of this, a failed message is looked at again only when the
                    // count, size or last UID changes.
                    if (isThreadend == false)
                    {
                        oldEmailRecord.TotalCount = nTotalCount;
                        oldEmailRecord.TotalSize = nTotalSize;
                        oldEmailRecord.LastUID = lastUid;
                        // The fingerprint is stored as JSON. The next call compares against it to
                        // decide whether to skip listing.
                        emailBLL.AddEmailReceiveRecord(id, ReturnData.ToJson<EmailRecord>(oldEmailRecord));
                        EmailClientAPI.SyncReceiveEmail(id);///刷新
                        // lasteServerId holds the UID of the last message stored in this pass, in
                        // reversed listing order. ReceiveEmail later sends it to the client as the
                        // newest received mail.
                        if (lasteServerId != string.Empty)
                        {
                            this.lastReceivedNewEmail.server_id = lasteServerId;
                            this.lastReceivedNewEmail.email_id = id;
                            EmailClientAPI.AddEmailId(id);
                        }
                    }
                }
                finally
                { popClient.Dispose(); }
            }
            catch (Exception exp)
            {
                // Returning the exception message makes the caller treat the account as failed and
                // retry sooner.
                returnResult = exp.Message;
                Config.LogEmail("接收程序致命错误 可能无法收到新邮件 马上修复" + exp.ToString());
            }
            return returnResult;

        }

        /// <summary>
        /// 接收单封邮件
        /// </summary>
        /// <param name="rEmail"></param>
        /// <param name="popClient"></param>
        /// <param name="sequence"></param>
        /// <returns></returns>
        private bool ReceiveSingleEmail(MUserEmail rEmail, POP3_Client popClient, int sequence, string cm_UID)
        {
            #region 初始化邮件数据
            string email = rEmail.MailUserName;
            string psw = UtilityHelper.DESDecrypst(rEmail.Password, "");
            string popServer = rEmail.PopUrl;
            int port = rEmail.PopPort;
            bool isSSL = rEmail.PopSSL;
            EnumEmail.BackupType server_Backup = rEmail.server_Backup;
            int id = rEmail.id;
            int uid = rEmail.uid;
            string mailAddress = rEmail.MailAddress;
            int server_Type = (int)rEmail.server_type;
            // Starts as true. A true result makes EmailPop3 record the UID, so some paths return
            // true even when nothing was stored, to stop the same message being fetched forever.
            bool isSuccess = true;
            #endregion

            try
            {
                // If the message is already stored, returning true lets the caller record its UID
                // without downloading it.
                if (emailBLL.IsExistReceive(id, cm_UID))
                {
                    return true;///邮件已经接收
                }

                POP3_ClientMessage cmpMessage = new POP3_ClientMessage(popClient, sequence, 8000);
                try
                {
                    // Checked before the download so a forced receive does not wait for a large
                    // message.
                    if (IsReReceive)
                        return false;

                    DateTime receiveTime = DateTime.Now;
                    // The whole raw message is held in memory. Both parsers and the failure backup
                    // below use this array.
                    byte[] byteData = cmpMessage.MessageToByte();
                    try
                    {
                        #region 数据初始化
                        ///编码
                        sbyte[] data = new sbyte[byteData.Length];
                        // The encoding detector takes signed bytes, so the raw bytes are copied
                        // bit for bit. The lower-cased name goes to Encoding.GetEncoding, and an
                        // unknown name throws into the catch that saves the raw source.
                        Buffer.BlockCopy(byteData, 0, data, 0, byteData.Length);
                        string charSetName = this.identifyEncoding.GetEncodingName(data).ToLower();
                        data = null;
                        ///解析邮件数据
                        Mail_Message message = Mail_Message.ParseOtherFromByte(byteData, Encoding.GetEncoding(charSetName));

                        DateTime mailDataTime = message.Date;
                        ///邮件附件
                        List<e_email_attch> attachList = new List<e_email_attch>();
                        // One id shared by all listed attachments of this mail. It is written to
                        // the mail row only when at least one attachment was listed.
                        string attach_id = Guid.NewGuid().ToString();
                        string curPath = AppDomain.CurrentDomain.BaseDirectory;
                        // Goes one level up from the application base directory. For example,
                        // "C:\app\bin\" gives "C:\app\bin" from GetParent, because of the trailing
                        // separator, then "C:\app", so files go under "C:\app\attach\email\{uid}".
                        string projectPath = Directory.GetParent(curPath).Parent.FullName;
                        string savePath = System.IO.Path.Combine(projectPath, "attach", "email", uid.ToString());

                        ///创建保存附件的文件夹
                        if (!Directory.Exists(savePath))
                        {
                            Directory.CreateDirectory(savePath);
                        }

                        ///邮件内容
                        string bodyHtml = !String.IsNullOrEmpty(message.BodyHtmlText) ? message.BodyHtmlText : ToHtml(message.BodyText);
                        #endregion

                        // Parsed a second time with the Mime parser, because its Attachments list
                        // drives the file saving below.
                        Mime m = Mime.Parse(byteData);

                        #region 邮件附件处理
                        foreach (MimeEntity ma in m.Attachments)
                        {
                            // Uses the disposition file name first, then the name on the content
                            // type.
                            string fileName = !String.IsNullOrEmpty(ma.ContentDisposition_FileName) ? ma.ContentDisposition_FileName : ma.ContentContentType_FileName;
                            string fileId = Guid.NewGuid().ToString();
                            string fileSavePath = System.IO.Path.Combine(savePath, fileId);
                            // Parts without a disposition file name count as inline. They are
                            // saved but not listed as attachments, and cid references to them in
                            // the HTML body point to the saved file.
                            if (String.IsNullOrEmpty(ma.ContentDisposition_FileName))
                            {
                                // A name without "/" is replaced by a generated GUID name, with a
                                // suffix picked by the image subtype.
                                if (fileName.Contains("/") == false)
                                {
                                    if (ma.ContentType == MediaType_enum.Image)
                                    {
                                        fileName = String.Format("{0}.gif", Guid.NewGuid().ToString());
                                    }
                                    else if (ma.ContentType == MediaType_enum.Image_gif)
                                    {
                                        fileName = String.Format("{0}.jpg", Guid.NewGuid().ToString());
                                    }
                                    else if (ma.ContentType == MediaType_enum.Image_jpeg)
                                    {
                                        fileName = String.Format("{0}.png", Guid.NewGuid().ToString());
                                    }
                                    else if (ma.ContentType == MediaType_enum.Image_tiff)
                                    {
                                        fileName = String.Format("{0}.bmp", Guid.NewGuid().ToString());
                                    }
                                    else
                                    {
                                        fileName = Guid.NewGuid().ToString();
                                    }
                                }
                                fileSavePath = System.IO.Path.Combine(savePath, fileName);
                                // If the name would resolve outside savePath, for example
                                // "../../x" from "C:\app\attach\email\7", a GUID name is used in
                                // its place.
                                if (!IsPathInsideFolder(savePath, fileSavePath))
                                {
                                    fileName = Guid.NewGuid().ToString();
                                    fileSavePath = System.IO.Path.Combine(savePath, fileName);
                                }
                                if (ma.ContentID != null)
                                {
                                    bodyHtml = bodyHtml.Replace("cid:" + ma.ContentID.Replace("<", "").Replace(">", ""), @"file://" + fileSavePath);
                                }
                            }
                            else
                            {
                                // Listed attachments are saved under fileId, not their own name.
                                // The stored path is relative to the project folder, and the
                                // original name is kept only in file_name.
                                attachList.Add(new e_email_attch
                                {
                                    id = fileId,
                                    attach_id = attach_id,
                                    uid = uid,
                                    file_name = fileName,
                                    file_path = System.IO.Path.Combine("attach", "email", uid.ToString(), fileId)
                                });
                            }
                            ///保存附件到磁盘
                            byte[] attachmentContent = ma.Data;
                            // FileMode.Create overwrites any existing file at that path.
                            using (FileStream fs = new FileStream(fileSavePath, FileMode.Create))
                            {
                                fs.Write(attachmentContent, 0, attachmentContent.Length);
                            }
                            attachmentContent = null;
                        }
                        #endregion

                        #region 附件效验
                        // A message without From is not stored, but returning true records its UID
                        // so it is not fetched again. Its attachment files are already written and
                        // stay on disk.
                        if (message.From == null)
                        {
                            byteData = null;
                            message.Dispose();
                            GC.Collect();
                            return true;
                        }

                        Mail_t_Mailbox mailbox = message.From.ToArray()[0];
                        Mail_t_AddressList mailboxList = new Mail_t_AddressList();

                        ///添加收件人
                        List<string> to_emailList = new List<string>();
                        if (message.To != null && message.To.Mailboxes != null)
                        {
                            to_emailList = message.To.Mailboxes.Select(k => string.Format("{0}|{1}", string.IsNullOrEmpty(k.DisplayName) ? k.Address.Split('@')[0] : k.DisplayName.Split('@')[0].Replace("@", "").Replace("|", "").Replace(">", "").Trim(), k.Address)).ToList();
                        }
                        ///添加抄送人
                        List<string> ccList = new List<string>();
                        if (message.Cc != null && message.Cc.Mailboxes != null)
                        {
                            ccList = message.Cc.Mailboxes.Select(k => string.Format("{0}|{1}", string.IsNullOrEmpty(k.DisplayName) ? k.Address.Split('@')[0] : k.DisplayName.Split('@')[0].Replace("@", "").Replace("|", "").Replace(">", "").Trim(), k.Address)).ToList();
                        }
                        #endregion

                        ///初始化数据
                        e_email_data email_base = new e_email_data
                        {
                            uid = uid,
                            to_email = string.Join("；", to_emailList),
                            server_id = cm_UID,
                            from_email = MIME_Encoding_EncodedWord.DecodeTextS(mailbox.Address),
                            cc = string.Join("；", ccList),
                            display_name = string.IsNullOrEmpty(mailbox.DisplayName) ? MIME_Encoding_EncodedWord.DecodeTextS(mailbox.Address).Split('@')[0] : MIME_Encoding_EncodedWord.DecodeTextS(mailbox.DisplayName).Split('@')[0].Replace("@", "").Replace("|", "").Replace(">", ""),
                            subject = message.Subject,
                            date = Config.ConvertDateTimeToInt(GetMailData(message)),
                            content = bodyHtml,
                            encode = message.BodyTextEncoding == null || string.IsNullOrEmpty(message.BodyTextEncoding.HeaderName) ? System.Text.Encoding.UTF8.HeaderName : message.BodyTextEncoding.HeaderName,
                            attach_id = attachList.Count > 0 ? attach_id : null,
                            agreement = server_Type,
                            client_inbox = 1,
                            create_time = Config.ConvertDateTimeToInt(DateTime.Now),
                            is_read = 0
                        };
                        // The row above takes its date from GetMailData, falls back to the UTF-8
                        // header name for encode, and starts unread. Here the raw bytes and the
                        // parsed message are released before storing, to lower memory use.
                        byteData = null;
                        message.Dispose();
                        GC.Collect();

                        ///线程状态变化反馈
                        if (BUserEmail.GetInstance().Exists(id) == false)
                        {
                            return false;
                        }
                        // server_flag is 1 only for accounts set to delete mail on the server.
                        if (server_Backup == EnumEmail.BackupType.DeleteServer)
                        {
                            email_base.server_flag = 1;
                        }
                        else
                        {
                            email_base.server_flag = 0;
                        }
                        // Only the first store decides success. The second store, through
                        // EmailBLL, has its return value unchecked, so isSuccess is true whenever
                        // the first store succeeded.
                        isSuccess = emailBLL.AddPopData(email_base, attachList, id);
                        if (isSuccess)
                        {
                            // The program reads its mail from the mail database (t_email_data_{id}, t_email_attch_{id}).
                            // filed under its mailbox (inbox_id), whose inbox e_inbox gives to the team.
                            email_base.inbox_id = id.ToString();
                            new EmailBLL().AddPopData(email_base, attachList, id);
                            isSuccess = true;
                        }
                        else
                        {
                            isSuccess = false;
                        }
                    }
                    catch (System.OutOfMemoryException)
                    {
                        // A message too large to process is given up with true, so it is not
                        // downloaded again on later passes.
                        Config.LogEmail(string.Format("接收邮件发生内存溢出异常 {0} {1}", cm_UID, email));
                        isSuccess = true;
                    }
                    catch (Exception exp)
                    {
                        // On any other failure, the raw source is kept under
                        // mailbox/strangeEmail/{user name}/{UID}. Once it is saved, true marks the
                        // message as handled.
                        Config.LogEmail(String.Format("接收邮件发生异常后保存源码 {0} {1} {2}", cm_UID, email, exp.ToString()));
                        try
                        {
                            ///异常邮件源码保存备份
                            string curPath = AppDomain.CurrentDomain.BaseDirectory;
                            string projectPath = Directory.GetParent(curPath).Parent.FullName;
                            string filepath = System.IO.Path.Combine(projectPath, "mailbox", "strangeEmail", email);
                            if (!Directory.Exists(filepath))
                            {
                                Directory.CreateDirectory(filepath);
                            }
                            string backupFilePath = System.IO.Path.Combine(filepath, cm_UID);
                            // The UID is used as a file name only if it stays inside the backup
                            // folder. Otherwise a GUID name is used.
                            if (!IsPathInsideFolder(filepath, backupFilePath))
                            {
                                backupFilePath = System.IO.Path.Combine(filepath, Guid.NewGuid().ToString());
                            }
                            using (FileStream fs = new FileStream(backupFilePath, FileMode.OpenOrCreate, FileAccess.Write))
                            {
                                fs.Write(byteData, 0, byteData.Length);
                                byteData = null;
                            }
                            isSuccess = true;
                        }
                        catch (Exception backupExp)
                        {
                            // If the backup also fails, false leaves the UID unrecorded.
                            isSuccess = false;
                            Config.LogEmail(String.Format("保存邮件源码失败 {0} {1} {2}", cm_UID, email, backupExp.ToString()));
                        }
                    }
                }
                catch (System.OutOfMemoryException)
                {
                    // An out-of-memory error during the download itself is also marked handled, so
                    // the message is skipped from then on.
                    Config.LogEmail("接收邮件发生内存溢出异常");
                    isSuccess = true;
                }
                catch (System.IO.IOException ex)
                {
                    // A socket failure that means the connection is gone sets IsReReceive. This
                    // stops EmailPop3 at the next entry and makes ReceiveEmail start a new pass.
                    // Other socket errors keep isSuccess at true, and an IOException without a
                    // socket cause also returns true.
                    if (ex.InnerException != null && ex.InnerException.GetType() == typeof(System.Net.Sockets.SocketException))
                    {
                        System.Net.Sockets.SocketException socketEx = ex.InnerException as System.Net.Sockets.SocketException;

                        ///连接异常错误处理
                        if (socketEx.SocketErrorCode == System.Net.Sockets.SocketError.ConnectionAborted
                            || socketEx.SocketErrorCode == System.Net.Sockets.SocketError.ConnectionReset)
                        {
                            IsReReceive = true;
                            isSuccess = false;
                        }
                        else if (socketEx.SocketErrorCode == System.Net.Sockets.SocketError.NotConnected
                            || socketEx.SocketErrorCode == System.Net.Sockets.SocketError.TimedOut)
                        {
                            IsReReceive = true;
                            isSuccess = false;
                        }
                        else if (socketEx.SocketErrorCode == System.Net.Sockets.SocketError.HostDown)
                        {
                            IsReReceive = true;
                            isSuccess = false;
                        }
                    }
                    else
                    {
                        isSuccess = true;
                    }
                    Config.LogEmail("接收邮件发生IO异常 可能因为网络或者服务器维护导致 ");
                }
                catch (Exception exp)
                {
                    // Other failures during the download return false, so the UID is not recorded.
                    Config.LogEmail("接收邮件发生异常" + exp.ToString());
                    isSuccess = false;
                }
            }
            catch (Exception)
            {
                // Covers failures before the download, such as the stored-receive check throwing.
                return false;
            }
            return isSuccess;
        }

        /// <summary>
        /// 判断路径是否位于指定文件夹之内
        /// </summary>
        /// <param name="baseFolder"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private static bool IsPathInsideFolder(string baseFolder, string path)
        {
            try
            {
                // The root always ends in one separator, so a sibling folder such as
                // "...\email\7x" does not match root "...\email\7\". The comparison ignores case.
                string root = System.IO.Path.GetFullPath(baseFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                return System.IO.Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // A path that GetFullPath cannot resolve counts as outside, so callers fall back
                // to a GUID file name.
                return false;
            }
        }

        /// <summary>
        /// 校验获取到的邮箱总记录或者总记录大小与对应的UID是否一致 不一致则重新接收数据库存储的邮件的索引集合
        /// </summary>
        /// <param name="oldEmailRecord"></param>
        /// <returns></returns>
        private bool IsNeedUpdate(POP3_Client popClient, int nTotalSize, EmailRecord emailRecord)
        {
            // Returns true if any stored entry with a sequence above 0 is past the nTotalSize
            // argument, or if the server now reports a different UID at that sequence.
            bool isFlag = false;
            foreach (EmailRecordUIDL emailRecordUidl in emailRecord.ListUID)
            {
                if (emailRecordUidl.Sequence > 0)
                {
                    if (emailRecordUidl.Sequence > nTotalSize)
                    {
                        isFlag = true;
                    }
                    else
                    {
                        string newUid = popClient.GetUid(emailRecordUidl.Sequence);
                        if (emailRecordUidl.UID != newUid)
                        {
                            isFlag = true;
                        }
                    }
                }
            }
            return isFlag;
        }

        /// <summary>
        /// 邮件的时间同邮件客户端的时间统一格式
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private DateTime GetMailData(Mail_Message msg)
        {
            DateTime dateTime = DateTime.Now;
            if (msg != null)
            {
                // DateTime.MinValue stands for a missing Date header. In that case the time from
                // the first Received header is used, or the current time if there is none.
                if (msg.Date == DateTime.MinValue)
                {
                    if (msg.Received != null && msg.Received.Length > 0)
                    {
                        dateTime = msg.Received[0].Time;
                    }
                    else
                    {
                        dateTime = DateTime.Now;
                    }
                }
                else
                {
                    dateTime = msg.Date;
                }
            }
            return dateTime;
        }

        /// <summary>
        /// 获取寄信人的邮箱地址和邮箱名字
        /// </summary>
        /// <param name="message"></param>
        /// <param name="displayName"></param>
        /// <returns></returns>
        private string GetMailFromAddress(Mail_Message message, out string displayName)
        {
            Mail_t_Mailbox mailBox = null;
            // Falls back from From to Sender, then to a placeholder mailbox. The display name
            // falls back to the address, and a null address becomes "".
            if (message.From == null || message.From.Count == 0)
            {
                if (message.Sender == null)
                    mailBox = new Mail_t_Mailbox("unknown@unknown.com", string.Empty);
                else
                    mailBox = message.Sender;
            }
            else
            {
                mailBox = message.From[0];
            }

            string address = mailBox.Address ?? "";
            displayName = mailBox.DisplayName ?? address;
            return address;
        }

        /// <summary>
        /// 获取邮件的内容，html格式
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private string GetMailContent(Mail_Message message)
        {
            // Returns HTML when present, otherwise plain text as it is (not escaped), otherwise
            // "".
            if (message.BodyHtmlText != null && message.BodyHtmlText.Length > 0)
                return message.BodyHtmlText;
            else if (message.BodyText != null && message.BodyText.Length > 0)
                return message.BodyText;
            else
                return "";
        }

        /// <summary>
        /// 客户端POP3日志
        /// </summary>
        /// <param name="step"></param>
        /// <param name="log"></param>
        private void _pop3Client_LogEvent(ReceiveStep step, string log)
        {
            // Only the text is logged. The step argument is not used.
            Config.LogEmail(log);
        }

        /// <summary>
        /// 客户端SMTP日志记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Logger_WriteLog(object sender, WriteLogEventArgs e)
        {
            // Only entries that carry an exception are logged, with an empty address field.
            if (e.LogEntry.Exception != null)
            {
                Config.LogEmail(String.Format("{0}, {1}", "", e.LogEntry.Exception.ToString()));
            }
        }
        /// <summary>
        /// 强制清除内存
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                // Waiting for finalizers after the collection lets objects freed by finalizers be
                // reclaimed before the working set is trimmed.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (Environment.OSVersion.Platform == System.PlatformID.Win32NT)
                {
                    // Passing -1 for both sizes asks Windows to trim as many pages as it can from
                    // the process working set. The call is made only on NT platforms, where
                    // kernel32 is present.
                    SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch (Exception exp)
            { Config.LogEmail("强制进行垃圾回收失败" + exp.ToString()); }
        }
        [DllImport("kernel32.dll")]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// The loop polls this flag and does not receive until it becomes true.
        /// </summary>
        public bool IsGetedUserEmail { set; get; }
        /// <summary>
        /// 邮件接收线程是否处于睡眠状态（客户端界面强制刷新邮件状态中）
        /// </summary>
        private bool IsSleeping = false;
        /// <summary>
        /// Set by ReceiveMail and by the socket failures in ReceiveSingleEmail. It is checked at
        /// several points to drop the current pass, and cleared at the start of each pass.
        /// </summary>
        private bool IsReReceive = false;
        /// <summary>
        /// Waits in 100 ms steps so Stop or a cleared IsSleeping ends the wait within about 100 ms.
        /// For example, 3000 gives 30 steps, and values under 100 give no wait at all. IsSleeping
        /// stays true after a normal return until ReceiveMail clears it.
        /// </summary>
        private void Sleep(int millisecondsTimeout)
        {
            this.IsSleeping = true;
            int sleccount = millisecondsTimeout / 100;
            for (int i = 0; i < sleccount; ++i)
            {
                if (IsStop)
                {
                    return;
                }
                if (IsSleeping == false)
                {
                    return;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 线程停止控制信号
        /// </summary>
        private bool IsStop;
        public void Stop()
        {
            // The loop checks the flag at its top and in Sleep, so a pass already running finishes
            // before the thread exits.
            this.IsStop = true;
        }
        /// <summary>
        /// The mail to report to the client after the pass. EmailPop3 fills it, and ReceiveEmail
        /// sends and resets it.
        /// </summary>
        email_last_received lastReceivedNewEmail = new email_last_received();

        EmailReceiveBLL emailBLL = new EmailReceiveBLL();
        /// <summary>
        /// 强制接收 【id==0是全部接收 id !=0单个接收】
        /// </summary>
        /// <param name="id">0全部</param>
        public void ReceiveMail(int id)
        {
            // Clearing IsSleeping ends the loop's current wait early.
            this.IsSleeping = false;
            List<MUserEmail> lUserEmail = BUserEmail.GetInstance().Query();
            if (id == 0)
            {
                DateTime dt = DateTime.Now;
                // Setting ReceiveTime 99 years back makes the interval check pass for every
                // account on the next pass.
                DateTime recive = dt.AddYears(-99);
                foreach (MUserEmail item in lUserEmail)
                {
                    BUserEmail.GetInstance().UpdateReceiveTime(item.id, recive);
                }
            }
            else
            {
                foreach (MUserEmail item in lUserEmail)
                {
                    if (id == item.id)///当前的邮箱
                    {
                        DateTime dt = DateTime.Now;
                        DateTime recive = dt.AddYears(-99);
                        BUserEmail.GetInstance().UpdateReceiveTime(item.id, recive);
                    }
                    else
                    {
                        ///其他的邮箱（不添加这一行可能导致服务接收太多邮箱的邮件 导致上一个邮箱还没有接收完毕 又去接收第三 第四个邮箱的邮件 导致接收特别慢 实测）
                        DateTime recive = DateTime.Now.AddYears(-88);
                        // The other accounts are also made due, but 88 years back sorts them after
                        // the chosen account, which is 99 years back.
                        BUserEmail.GetInstance().UpdateReceiveTime(item.id, recive);
                    }
                }
            }

            ///重新开始接收
            IsReReceive = true;
        }

        /// <summary>
        /// html转换
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        public string ToHtml(string Input)
        {
            // A null input gives an empty string. The characters <, > and " become entities padded
            // with spaces, so "a<b" becomes "a  &lt; b". Only the exact sequence "\n\r" becomes
            // "<br> ", and a tab becomes padded non-breaking spaces.
            StringBuilder sb = new StringBuilder(Input);
            sb.Replace("<", " &lt; ");
            sb.Replace(">", " &gt; ");
            sb.Replace("\"", " &quot; ");
            sb.Replace("\n\r", "<br> ");
            sb.Replace("\'", "&#39;");
            sb.Replace("\t", " &nbsp;&nbsp;&nbsp;&nbsp; ");
            return sb.ToString();
        }
    }
}
