/*
 * Wraps an IMAP_Client so callers can check a mail account and download new messages from an IMAP
 * folder, reporting progress through StateChangeEvent, LogEvent and LogExceptionEvent. A caller
 * first runs ReceiveTest or ReceiveMailReady; both validate and default the account fields,
 * connect and log in, but only ReceiveTest tries other host names, and ReceiveMailReady also loads
 * the folder list. ReceiveMail then selects a folder, passes local UIDs no longer on the server to
 * a delete callback, and hands each server message whose UID is not yet known to a receive
 * callback. Most steps catch their own failures, and SetReceiveErr turns them into a classified
 * ErrMsg plus the raw ErrMsgRaw before the step returns false. The host-name fallbacks read that
 * shared error state, so the order in which SetReceiveErr and RefreshErrInfo run matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenEmail.Net.IMAP;
using OpenEmail.Net.IMAP.Client;
using System.Net.Sockets;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using OpenEmail.Net.Mail;
using OpenEmail.Net.Mime;
using System.Threading;

namespace EVLAVAN.HR.Email.IMAP
{
    /// <summary>
    /// IMAP邮件客户端
    /// </summary>
    public class IMAPClient : IDisposable
    {
        #region 类变量和属性

        /// <summary>
        /// IMAP邮件客户端
        /// </summary>
        private IMAP_Client _imapClient;
        /// <summary>
        /// 连接重试次数
        /// </summary>
        private int _connectRetryTimes = 1;
        /// <summary>
        /// 标记当前收信操作步骤
        /// </summary>
        private ReceiveStep _currentReceiveStep = ReceiveStep.Default;
        /// <summary>
        /// 收信操作错误信息
        /// </summary>
        private string _errMsg = string.Empty;
        /// <summary>
        /// 收信操作错误信息原始记录
        /// </summary>
        private string _errMsgRaw = string.Empty;

        /// <summary>
        /// 收信顺序序号
        /// </summary>
        private int _receivedIndex = 0;

        /// <summary>
        /// 收信成功邮件数量
        /// </summary>
        private int _receivedSuccessCount = 0;

        /// <summary>
        /// 收信失败邮件数量
        /// </summary>
        private int _receivedFailCount = 0;

        /// <summary>
        /// 文件夹列表
        /// </summary>
        private IList<IMAP_r_u_List> _msgReceiveFolders;

        /// <summary>
        /// 更新用账户信息
        /// </summary>
        private MailAccount _mailAccount;

        /// <summary>
        /// 收信条件
        /// </summary>
        private ReceiveCondition _receiveCondition;
        /// <summary>
        /// 服务器邮件UID
        /// </summary>
        private IList<string> _serverUids;
        /// <summary>
        /// 收信状态变更事件
        /// </summary>
        public event StateChangeHandle StateChangeEvent;
        /// <summary>
        /// 收信操作过程事件
        /// </summary>
        public event LogWriteHandle LogEvent;
        /// <summary>
        /// 收信操作异常记录事件
        /// </summary>
        public event LogWriteHandle LogExceptionEvent;

        /// <summary>
        /// 收信状态变更
        /// </summary>
        /// <param name="step">收信状态</param>
        /// <param name="state">状态变更内容</param>
        public delegate void StateChangeHandle(ReceiveStep step, string state);
        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="step">收信步骤</param>
        /// <param name="log">日志</param>
        public delegate void LogWriteHandle(ReceiveStep step, string log);

        /// <summary>
        /// 收信回调
        /// </summary>
        /// <param name="uid">邮件UID</param>
        /// <param name="mailMessage">收到邮件信息</param>
        /// <param name="is_read">是否读过</param>
        /// <returns></returns>
        public delegate bool ReceiveMailCallback(string uid, object mailMessage, bool is_read);
        /// <summary>
        /// 删除回调
        /// </summary>
        /// <param name="uids">要删除的邮件</param>
        /// <returns></returns>
        public delegate bool DeleteMailCallback(List<string> uids);
        #endregion

        #region 开放方法
        /// <summary>
        /// Parameterless constructor reachable only from inside the class; it creates no
        /// IMAP_Client, so _imapClient stays null, and Dispose checks for that.
        /// </summary>
        private IMAPClient()
        {
            _connectRetryTimes = 1;
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;
        }

        /// <summary>
        /// Keeps the account and optional receive condition, and builds the IMAP_Client from
        /// mailAccount.PopUrl as it is at construction time; ValidateInput may later fill in
        /// PopUrl, and Connect may rewrite it, but those changes only affect the host passed to
        /// each Connect call.
        /// </summary>
        public IMAPClient(MailAccount mailAccount, ReceiveCondition receiveCondition = null)
        {
            _connectRetryTimes = 1;
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;
            _mailAccount = mailAccount;
            _receiveCondition = receiveCondition;
            _imapClient = new IMAP_Client(mailAccount.PopUrl);
            // A logger is created only when the library client has none, so the WriteLog
            // subscription below always has a target.
            if (_imapClient.Logger == null)
            {
                _imapClient.Logger = new OpenEmail.Net.Log.Logger();
            }

            // Routes every library log entry into this class's own LogEvent and error state
            // through Logger_WriteLog.
            _imapClient.Logger.WriteLog += new EventHandler<OpenEmail.Net.Log.WriteLogEventArgs>(Logger_WriteLog);
        }

        /// <summary>
        /// Runs inside the library's logging call. Every entry is forwarded to LogEvent, and
        /// exception entries also update ErrMsg, ErrMsgRaw and CurrentReceiveStep through
        /// SetReceiveErr.
        /// </summary>
        private void Logger_WriteLog(object sender, OpenEmail.Net.Log.WriteLogEventArgs e)
        {
            try
            {
                OnLog(ReceiveStep.Default, "LibLog 输出 ： " + e.LogEntry.Text);
                // Only entries of the Exception type change the error state; plain text entries
                // are just logged.
                if (e.LogEntry.EntryType == OpenEmail.Net.Log.LogEntryType.Exception)
                {
                    //记录日志
                    SetReceiveErr(ReceiveStep.Default, e.LogEntry.Text);
                    // The entry's text becomes the error message, while its Exception object
                    // supplies the detail for LogExceptionEvent.
                    LogException(ReceiveStep.Default, e.LogEntry.Exception);
                }
            }
            catch (Exception ex)
            {
                // Anything thrown while forwarding (for example by a subscriber's handler) is
                // caught here, so it does not propagate back into the library's logging code.
                OnLog(ReceiveStep.Default, "LibLog 捕捉到异常 ： ");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
            }
        }

        /// <summary>
        /// 收信测试
        /// </summary>
        /// <returns>收信测试成功标识</returns>
        public bool ReceiveTest()
        {
            // Uses the connect path with retries and host-name fallbacks, because ReceiveTestOP is
            // called with true.
            try
            {
                var result = ReceiveTestOP(true);
                // Finished is set and announced only on success. On failure the step and message
                // left by the failing stage stay in CurrentReceiveStep and ErrMsg.
                if (result)
                {
                    _currentReceiveStep = ReceiveStep.Finished;
                    OnStateChanged(ReceiveStep.Finished, "邮箱用户验证成功。");
                }
                return result;
            }
            catch (Exception ex)
            {
                // This catch only handles what escapes ReceiveTestOP, which already catches its
                // own exceptions.
                OnLog(ReceiveStep.Default, "验证发生异常。");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// 获取邮件文件夹信息
        /// </summary>
        /// <returns></returns>
        public bool ReceiveMailReady()
        {
            // Prepares a session for ReceiveMail. It runs one plain connect attempt with no retry
            // loop and no fallback host names, then logs in and loads the folder list into
            // MsgReceiveFolders.
            try
            {
                // Passing false means ConnectOP is called once, so a wrong host name fails at once
                // instead of trying other prefixes.
                if (!ReceiveTestOP(false))
                {
                    return false;
                }
                OnStateChanged(ReceiveStep.CompareHeader, "开始取得文件夹列表，暂停邮件同步。");
                // A false return here means folder listing failed after a successful login; the
                // session stays connected.
                if (!GetReceiveFolder())
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "收信发生异常。");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// Needs a logged-in session from ReceiveMailReady or ReceiveTest. The receiveCondition
        /// argument is the one used here; the condition passed to the constructor is not read.
        /// Returns true once the whole folder has been walked, even if some messages failed to
        /// parse inside the fetch handler.
        /// </summary>
        public bool ReceiveMail(string folderName, ReceiveCondition receiveCondition, ReceiveMailCallback receiveCallback, DeleteMailCallback deleteMailCallback)
        {
            try
            {
                // Only _receivedIndex is reset here; the success and fail counters are cleared
                // only by RefreshErrInfo.
                _receivedIndex = 0;
                if (receiveCallback == null)
                {
                    // A missing receive callback ends the call through the catch below with a
                    // false return.
                    throw new ArgumentNullException("收信异常。");
                }
                if (receiveCondition == null)
                {
                    throw new Exception("收信条件不能为空。");
                }
                var dt = receiveCondition.BeginReceiveDate;
                // ReceivedUids holds the UIDs already stored locally, as strings; a null list
                // means every server message counts as new.
                IList<string> uids = receiveCondition.ReceivedUids;
                OnStateChanged(ReceiveStep.Receiving, string.Format("开始下载邮件文件夹【{0}】里新邮件。", folderName));
                // The folder must be selected before GetEmailUID, so the UID list and the fetches
                // below belong to folderName.
                this._imapClient.SelectFolder(folderName);

                // Each returned item carries an int array in Values; a null or empty result means
                // the folder has no messages to compare or download.
                var serverstatuss = this._imapClient.GetEmailUID();
                // The delete sync runs only when a delete callback is given and there are local
                // UIDs to compare.
                if (deleteMailCallback != null && uids != null && uids.Count > 0)
                {
                    List<string> serverUidsAll = new List<string>();
                    if (serverstatuss != null && serverstatuss.Length > 0)
                    {
                        var allUIDs = new List<int>();
                        foreach (var serverstatus in serverstatuss)
                        {
                            allUIDs.AddRange(serverstatus.Values);
                        }
                        // Set difference by string value. Example: local {"5","7","9"} and server
                        // {5,9,12} give ["7"], so only the locally stored message 7 is reported as
                        // gone from the server.
                        serverUidsAll.AddRange(uids.Except(allUIDs.Select(k => k.ToString())).ToList());
                    }
                    else
                    {
                        // When the server returns no UIDs at all, every local UID is passed to the
                        // delete callback.
                        serverUidsAll.AddRange(uids);
                    }
                    // The callback is called even when the list is empty, for example when every
                    // local UID is still on the server.
                    deleteMailCallback(serverUidsAll);
                }

                if (serverstatuss != null && serverstatuss.Length > 0)
                {
                    foreach (var serverstatus in serverstatuss)
                    {
                        int[] UIDs = serverstatus.Values;
                        // Newest first by UID: server {12,5,9} is visited as 12, 9, 5.
                        foreach (int id in UIDs.OrderByDescending(k => k).ToList())
                        {
                            // If the library client has been disposed in the middle of the walk,
                            // this throws, the outer catch logs it, and the method returns false
                            // for the rest of the folder.
                            if (this._imapClient.IsDisposed) throw new Exception("邮件文件夹文件损坏，请删除本地无法访问的邮件文件夹。");

                            // The match is by exact string, so a local entry such as "05" would
                            // not match server UID 5 and that message would be downloaded again.
                            if (uids == null || !uids.Contains(id.ToString()))
                            {
                                // Each message is fetched on its own with a one-item sequence set
                                // built from its UID, so one bad message does not block the
                                // others.
                                IMAP_t_SeqSet seq = OpenEmail.Net.IMAP.IMAP_t_SeqSet.Parse(id.ToString());
                                // Asks for the envelope, UID, flags, internal date, full RFC 822
                                // body and header; only the body and flags are read in the
                                // handler.
                                IMAP_t_Fetch_i[] items = new IMAP_t_Fetch_i[] { new IMAP_t_Fetch_i_Envelope(), new IMAP_t_Fetch_i_Uid(),new IMAP_t_Fetch_i_Flags(),new IMAP_t_Fetch_i_InternalDate(), new IMAP_t_Fetch_i_Rfc822(), new IMAP_t_Fetch_i_Rfc822Header() };

                                // The handler runs for each untagged response of this fetch, and
                                // it casts e.Value to IMAP_r_u_Fetch.
                                _imapClient.Fetch(true, seq, items, delegate(object s, OpenEmail.Net.EventArgs<IMAP_r_u> e)
                                {

                                    // Errors inside one message's handler are logged and
                                    // swallowed, so the loop continues with the next UID.
                                    try
                                    {
                                        IMAP_r_u_Fetch servermail = e.Value as IMAP_r_u_Fetch;
                                        // Responses without a full body are skipped without
                                        // calling receiveCallback.
                                        if (servermail.Rfc822 != null)
                                        {
                                            // The stream is rewound to the start before parsing,
                                            // and it is closed right after parsing, so the parsed
                                            // Mail_Message is the only form of the body handed on.
                                            servermail.Rfc822.Stream.Position = 0;
                                            Mail_Message MailMessage = Mail_Message.ParseFromStream(servermail.Rfc822.Stream);
                                            servermail.Rfc822.Stream.Close();

                                            MimeEntity mimeMessage = new MimeEntity();

                                            if (receiveCallback != null)
                                            {
                                                bool isRead = false;
                                                // A message counts as read only when its flags
                                                // include the IMAP \Seen system flag.
                                                if (servermail.Flags != null && servermail.Flags.Flags.Contains("\\Seen"))
                                                {
                                                    isRead = true;
                                                }
                                                // The callback gets the UID as a string, in the same
                                                // form as ReceivedUids, so the caller can add it to
                                                // its local list for the next run. Its bool result
                                                // is not checked.
                                                receiveCallback(id.ToString(), MailMessage, isRead);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        this.OnLog(ReceiveStep.Receiving, "收信异常，下载邮件失败。");
                                        this.SetReceiveErr(ReceiveStep.Receiving, ex.Message);
                                        this.LogException(ReceiveStep.Receiving, ex);
                                    }

                                });
                            }
                        }
                    }
                }
                // Only reached when every UID has been visited without an exception escaping the
                // loop.
                _currentReceiveStep = ReceiveStep.Finished;
                OnStateChanged(ReceiveStep.Finished, string.Format("收信完成，邮件文件夹【{0}】里新邮件下载到本地。", folderName));

                return true;
            }
            catch (Exception ex)
            {
                // Covers a failing folder select, GetEmailUID, a callback throwing outside the
                // fetch handler, and the disposed-client check; ErrMsg is left empty because the
                // Receiving step has no classification in SetReceiveErr.
                this.OnLog(ReceiveStep.Receiving, "收信异常，下载邮件失败。");
                this.SetReceiveErr(ReceiveStep.Receiving, ex.Message);
                this.LogException(ReceiveStep.Receiving, ex);
                return false;
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 收信前测试
        /// </summary>
        /// <returns>收信测试成功标识</returns>
        private bool ReceiveTestOP(bool retryConfig = false)
        {
            // Shared validate, connect and login sequence. retryConfig picks between Connect
            // (retries plus host-name fallbacks) and a single ConnectOP call. It stops at the
            // first stage that returns false.
            try
            {
                // Clears any earlier error and the receive counters, so ErrMsg after this call
                // describes only this attempt.
                RefreshErrInfo();
                OnStateChanged(ReceiveStep.Validate, "开始邮箱账户数据验证。");
                if (!ValidateInput())
                {
                    return false;
                }

                OnStateChanged(ReceiveStep.Connect, "开始账户连接验证。");
                // Saves the prefix of the host name before Connect may rewrite PopUrl. The
                // fallback branches compare against this saved value so they do not try the same
                // prefix the account started with.
                _mailAccount.PopUrlPrefixEx = _mailAccount.PopUrlPrefix;


                if (retryConfig)
                {
                    if (!Connect())
                    {
                        return false;
                    }
                }
                else
                {
                    if (!ConnectOP())
                    {
                        return false;
                    }
                }

                OnStateChanged(ReceiveStep.Login, "开始进行邮箱用户信息验证。");
                // Login runs only after a connection is reported.
                if (!Login())
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "验证发生异常。");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// 修改邮件属性
        /// </summary>
        /// <returns></returns>
        public bool StoreMessageFlags(IMAP_MessageFlags flag, IMAP_Flags_SetType setType, string email_uid, string folder_name)
        {
            // Selects the folder each time, then applies the flag change to the given UID set. Any
            // failure, including a UID string that does not parse, returns false without logging
            // or changing ErrMsg.
            try
            {
                this._imapClient.SelectFolder(folder_name);
                IMAP_SequenceSet uidSet = new IMAP_SequenceSet();
                uidSet.Parse(email_uid);
                _imapClient.StoreMessageFlags(true, uidSet, setType, flag);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除之前标记为删除的邮件
        /// </summary>
        public void Expunge()
        {
            // Unlike the other public operations this has no catch, so library exceptions reach
            // the caller.
            this._imapClient.Expunge();
        }

        /// <summary>
        /// 邮件移动到指定文件夹
        /// </summary>
        /// <param name="email_uid"></param>
        /// <param name="folder_name"></param>
        /// <param name="targetFolder"></param>
        /// <returns></returns>
        public bool MoveMessages(string email_uid, string folder_name, string targetFolder)
        {
            // Same pattern as StoreMessageFlags: select the source folder, parse email_uid into a
            // set, then move. Errors are swallowed into a false result and nothing is logged.
            try
            {
                this._imapClient.SelectFolder(folder_name);
                IMAP_SequenceSet uidSet = new IMAP_SequenceSet();
                uidSet.Parse(email_uid);
                this._imapClient.MoveMessages(true, uidSet, targetFolder, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 邮件写入IMAP指定文件夹
        /// </summary>
        /// <param name="folder_name">IMAP 某个文件夹</param>
        /// <param name="flags">邮件标记</param>
        /// <param name="message">邮件内容流</param>
        /// <param name="count">邮件流大小</param>
        /// <returns></returns>
        public bool StoreMessage(string folder_name, IMAP_MessageFlags flags, System.IO.Stream message,int count)
        {
            try
            {
                // The folder is selected before the append, and the name is also passed to
                // StoreMessage itself. The message is stamped with the local time of the call, and
                // count is passed as the stream length.
                this._imapClient.SelectFolder(folder_name);
                this._imapClient.StoreMessage(folder_name, flags, DateTime.Now, message, count);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 邮箱账户输入信息确费
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Both fails and fills in defaults. A null account or blank address throws into the
            // catch and returns false, while a blank user name or host is filled in on the shared
            // MailAccount and kept for later calls.
            try
            {
                if (_mailAccount == null)
                {
                    throw new Exception("邮箱账户为空。");
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.MailAddress))
                {
                    throw new Exception("邮箱地址为空。");
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.MailUserName))
                {
                    // A blank user name falls back to the full mail address.
                    _mailAccount.MailUserName = _mailAccount.MailAddress;
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.PopUrl))
                {
                    // A blank host is built as the Pop prefix, a dot, and the address's domain;
                    // Connect's fallbacks later vary this prefix.
                    _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop + "." + _mailAccount.MailAddressDomain;
                }
                // Logs the effective settings after defaulting; the password is not logged.
                OnLog(ReceiveStep.Validate, "邮箱地址：" + _mailAccount.MailAddress);
                OnLog(ReceiveStep.Validate, "邮箱用户名：" + _mailAccount.MailUserName);
                OnLog(ReceiveStep.Validate, "接收服务器域名：" + _mailAccount.PopUrl);
                OnLog(ReceiveStep.Validate, "接收服务器端口：" + _mailAccount.PopPort.ToString());
                OnLog(ReceiveStep.Validate, "接收服务器是否SSL连接：" + _mailAccount.PopSSL.ToString());
                OnLog(ReceiveStep.Validate, "以上信息正常。");
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Validate, "邮箱账户输入信息有误。");
                SetReceiveErr(ReceiveStep.Validate, ex.Message);
                LogException(ReceiveStep.Validate, ex);
                return false;
            }
        }

        /// <summary>
        /// 输入连接邮箱服务器并做连接测试
        /// </summary>
        /// <returns></returns>
        private bool Connect()
        {
            // Tries the configured host, and with AutoSetting on, retries with other prefixes in
            // front of PopUrlDomain. A new prefix is tried only when the last error was classified
            // as host-not-found or timeout. Example: a saved prefix that is none of the known ones
            // tries Pop, then Pop3, then Mail. A saved Pop3 prefix tries Pop, then Mail.
            try
            {
                //ip格式不能自动识别
                if (Validation.IsIpAddr(_mailAccount.PopUrl))
                {
                    // An IP address has no domain to prefix, so only the retry loop on the given
                    // address runs.
                    return (ConnectRetry());
                }
                if (ConnectRetry())
                {
                    return true;
                }
                //连接失败进行其他域名尝试
                if (!_mailAccount.AutoSetting)
                {
                    return false;
                }
                //开始识别
                if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) ||
                    _errMsg.Contains(ErrorMessage.ConnectionTimeOut)
                    )
                {
                    // When the host already started with the Pop prefix, this branch is skipped
                    // and the Pop3 attempt further down runs first.
                    if (_mailAccount.PopUrlPrefix.ToLower() != WellKnownSetting.Pop_Url_Pop.ToLower())
                    {
                        _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop + "." + _mailAccount.PopUrlDomain;
                        OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                        // Clears the previous attempt's error so the checks after this attempt
                        // read only its result.
                        RefreshErrInfo();
                        if (ConnectRetry())
                        {
                            return true;
                        }
                        if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) ||
                            _errMsg.Contains(ErrorMessage.ConnectionTimeOut)
                            )
                        {
                            //pop3
                            if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Pop3.ToLower())
                            {
                                _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop3 + "." + _mailAccount.PopUrlDomain;
                                OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                                RefreshErrInfo();
                                if (ConnectRetry())
                                {
                                    return true;
                                }
                                if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) ||
                                    _errMsg.Contains(ErrorMessage.ConnectionTimeOut)
                                    )
                                {
                                    //mail
                                    if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                                    {
                                        _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                                        OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                                        RefreshErrInfo();
                                        return ConnectRetry();
                                    }
                                }
                                // Reached when the Pop3 attempt failed for a reason other than
                                // host-not-found or timeout, or when the Mail prefix was the one
                                // the account started with.
                                return false;
                            }
                        }
                        //mail
                        if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) ||
                            _errMsg.Contains(ErrorMessage.ConnectionTimeOut)
                            )
                        {
                            if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                            {
                                _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                                OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                                RefreshErrInfo();
                                return ConnectRetry();
                            }
                        }
                        return false;
                    }
                    //pop3
                    _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop3 + "." + _mailAccount.PopUrlDomain;
                    OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                    RefreshErrInfo();
                    if (ConnectRetry())
                    {
                        return true;
                    }
                    if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) ||
                        _errMsg.Contains(ErrorMessage.ConnectionTimeOut)
                        )
                    {
                        //mail
                        if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                        {
                            _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                            OnLog(ReceiveStep.Connect, "邮箱账户服务器地址连接非法，尝试另一种形式进行连接：" + _mailAccount.PopUrl);
                            RefreshErrInfo();
                            return ConnectRetry();
                        }
                    }
                    return false;
                }
                // The first connect failed with an error other than host-not-found or timeout, so
                // no other host names are tried.
                return false;
            }
            catch (SocketException sex)
            {
                OnLog(ReceiveStep.Connect, "连接发生异常。");
                SetReceiveErr(ReceiveStep.Connect, sex.Message, sex.ErrorCode);
                LogException(ReceiveStep.Connect, sex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接发生异常。");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 连接重试
        /// </summary>
        /// <returns></returns>
        private bool ConnectRetry()
        {
            try
            {
                // Up to ConnectRetryTimes attempts, 500 ms apart. Example: 3 gives at most three
                // ConnectOP calls and 1.5 s of sleeping, since the pause also follows the last
                // failure. A value of 0 or less makes no attempt and returns false.
                int i = 1;
                while (i <= _connectRetryTimes)//错误重试次数
                {
                    OnLog(ReceiveStep.Connect, "连接重试第" + i.ToString() + "次。");
                    // Each failed ConnectOP overwrites _errMsg, so after the loop the error
                    // reflects the last attempt only.
                    if (ConnectOP())
                    {
                        return true;
                    }
                    i++;
                    Thread.Sleep(500);
                }
                OnLog(ReceiveStep.Connect, "连接失败。");
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接失败。");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 输入连接邮箱服务器并做连接测试
        /// </summary>
        /// <returns></returns>
        private bool ConnectOP()
        {
            try
            {
                // Uses the current PopUrl, which Connect's fallbacks may have rewritten, together
                // with the account's port and SSL setting.
                _imapClient.Connect(_mailAccount.PopUrl, _mailAccount.PopPort, _mailAccount.PopSSL);
                OnLog(ReceiveStep.Connect, "服务器连接完成。");
                // A Connect call that does not throw is still checked through IsConnected before
                // it counts as success.
                if (this._imapClient.IsConnected)
                {
                    return true;
                }
                OnLog(ReceiveStep.Connect, "连接失败。");
                return false;
            }
            catch (SocketException sex)
            {
                OnLog(ReceiveStep.Connect, "连接发生异常。");
                // Socket errors also pass their numeric code, which SetReceiveErr can match when
                // the message text is not recognised.
                SetReceiveErr(ReceiveStep.Connect, sex.Message, sex.ErrorCode);
                LogException(ReceiveStep.Connect, sex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接发生异常。");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 登录信息验证
        /// </summary>
        /// <returns></returns>
        private bool Login()
        {
            try
            {
                // Uses the possibly defaulted MailUserName from ValidateInput.
                this._imapClient.Login(_mailAccount.MailUserName, _mailAccount.Password);
                OnLog(ReceiveStep.Login, "登录信息验证完成。");
                // Success needs IsAuthenticated after Login; if Login returns without throwing but
                // the flag is false, the method fails and ErrMsg stays unchanged.
                if (this._imapClient.IsAuthenticated)
                {
                    return true;
                }
                OnLog(ReceiveStep.Login, "登录信息验证失败。");
                return false;
            }
            catch (SocketException sex)
            {
                OnLog(ReceiveStep.Login, "登录验证发生异常。");
                // The Login step in SetReceiveErr maps known server replies to authentication
                // error messages.
                this.SetReceiveErr(ReceiveStep.Login, sex.Message, sex.ErrorCode);
                this.LogException(ReceiveStep.Login, sex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Login, "登录验证发生异常。");
                this.SetReceiveErr(ReceiveStep.Login, ex.Message);
                this.LogException(ReceiveStep.Login, ex);
                return false;
            }
        }

        /// <summary>
        /// 识别文件夹列表
        /// </summary>
        /// <returns></returns>
        public bool GetReceiveFolder()
        {
            try
            {
                // Each call replaces the list, so MsgReceiveFolders never holds folders from an
                // earlier call.
                _msgReceiveFolders = new List<IMAP_r_u_List>();
                IMAP_r_u_List[] folders = this._imapClient.GetFolders(null);
                // A null or empty result still counts as success and leaves an empty list.
                if (folders != null && folders.Length > 0)
                {
                    foreach (var f in folders)
                    {
                        _msgReceiveFolders.Add(f);
                    }
                }
                OnLog(ReceiveStep.CompareHeader, "已获取" + _msgReceiveFolders.Count + "个IMAP文件夹");
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.CompareHeader, "邮箱接收发生异常。");
                SetReceiveErr(ReceiveStep.CompareHeader, ex.Message);
                LogException(ReceiveStep.CompareHeader, ex);
                return false;
            }
        }
        /// <summary>
        /// 重新设置错误代码
        /// </summary>
        /// <param name="step"></param>
        /// <param name="err"></param>
        /// <param name="errSocketCode"></param>
        private void SetReceiveErr(ReceiveStep step, string err, int errSocketCode = 0)
        {
            // err must not be null, since it is lower-cased before matching. Only the Connect and
            // Login steps map text or socket codes to an ErrorMessage constant. Every other step,
            // or an unmatched message, sets ErrMsg to empty, so ErrMsg always reflects the most
            // recent call. The raw text is logged and kept in ErrMsgRaw unchanged.
            string errMsg = string.Empty;
            string errMsgRaw = err;
            // Matching is done on the lower-cased text, so the English keywords match whatever
            // their case in the original message.
            err = err.ToLower();
            switch (step)
            {
                case ReceiveStep.Connect:
                    // Host-not-found is recognised from either message text or the socket code;
                    // this value is what makes Connect try other host names.
                    if (err.Contains("no such host is known") ||
                        err.Contains("因为没有那样的主机而无法连接") ||
                        errSocketCode == 11001)
                    {
                        errMsg = ErrorMessage.ConnHostNotFound;
                    }
                    else if (err.Contains("name or service not known") ||
                        errSocketCode == 11004)
                    {
                        errMsg = ErrorMessage.ConnHostNotFound;
                    }
                    else if (err.Contains("by the server") && (err.Contains("target machine actively refused") || err.Contains("由于目标计算机积极拒绝，无法连接")) ||
                            (err.Contains("连接被拒绝") && err.Contains("拒绝") ||
                            errSocketCode == 10061))
                    {
                        errMsg = ErrorMessage.ConnectionRefused;
                    }
                    else if (err.Contains("by the server") && (err.Contains("connection attempt failed") || err.Contains("连接尝试失败")) ||
                            (err.Contains("operation timed out") ||
                            errSocketCode == 10060))
                    {
                        errMsg = ErrorMessage.ConnectionTimeOut;
                    }
                    else if (err.Contains("remote endpoint does not accept connection") ||
                        err.Contains("数据包类型"))
                    {
                        errMsg = ErrorMessage.ConnUnexpectedCommandFormat;
                    }
                    break;
                case ReceiveStep.Login:
                    // A wrong-credentials reply maps to AuthNoPop. The longer condition below maps
                    // several provider reply patterns to AuthFail.
                    if (err.Contains("badlogin or password wrong") ||
                        err.Contains("用户名或密码错误")
                        )
                    {
                        errMsg = ErrorMessage.AuthNoPop;
                    }
                    else if ((err.Contains("put your program on the blacklist:http://service.mail.qq.com/cgi-bin/help? subtype=1&amp;&amp; no=1001016&amp; id=23") ||
                        err.Contains("po m de pass se existe!")) &&
                        (err.Contains("ut your program on the blacklist:http://service.m") && err.Contains("60 bytes of AUTH along with command"))
                        ||
                        ((err.Contains("take ownership of this account online") || err.Contains("imap/login fail for none.")) && (err.Contains("privacylock?specTag=1044") || err.Contains("\"?\"pop?\"ins") || err.Contains("HXreg=top&amp;passive=1&amp;done=")))
                        ||
                        (err.Contains("0311.00905.02") && err.Contains("imap/login fail for none."))
                        ||
                        (err.Contains("yahoo") && (err.Contains("less secure app access") || err.Contains("imap/login fail for none.") || err.Contains("po m de pass se existe!") || err.Contains("put your program on the blacklist:http://service.mail.qq.com/cgi-bin/help? subtype=1&amp;&amp; no=1001016&amp; id=23")))
                        ||
                        (err.Contains("504 5.7.4 unrecognized authentication type") || err.Contains("504 5.5.2 need to authenticate first")))
                    {
                        errMsg = ErrorMessage.AuthFail;
                        // Inside AuthFail, two narrower messages are chosen from the reply text
                        // and the account's mail domain.
                        if (err.Contains("no person with the name") && _mailAccount.MailAddressDomain.ToLower().Contains("qq"))
                        {
                            errMsg = ErrorMessage.AuthNoMailbox_QQ;
                        }
                        else if (err.Contains("unknown user account") && _mailAccount.MailAddressDomain.ToLower().Contains("qq"))
                        {
                            errMsg = ErrorMessage.AuthNoUser;
                        }
                    }
                    break;
                case ReceiveStep.Validate:
                    break;
                case ReceiveStep.Capa:
                    break;
                case ReceiveStep.Stat:
                    break;
                case ReceiveStep.CompareHeader:
                    break;
                case ReceiveStep.Receiving:
                    break;
                case ReceiveStep.Finished:
                    break;
                default:
                    break;
            }

            // Logs the raw text and records the step even when no classification matched.
            OnLog(step, errMsgRaw);
            _currentReceiveStep = step;
            _errMsg = errMsg;
            _errMsgRaw = errMsgRaw;
        }

        /// <summary>
        /// 重置错误信息
        /// </summary>
        private void RefreshErrInfo()
        {
            // Besides the error state this also zeroes the receive index and counters; Connect
            // calls it between fallback attempts, which resets them too.
            _currentReceiveStep = ReceiveStep.Default;
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;

            _receivedIndex = 0;
            _receivedSuccessCount = 0;
            _receivedFailCount = 0;
        }

        /// <summary>
        /// 收信状态变更事件处理
        /// </summary>
        /// <param name="state"></param>
        private void OnStateChanged(ReceiveStep step, string state)
        {
            // Handlers run on the calling thread before the operation continues.
            if (StateChangeEvent != null)
            {
                StateChangeEvent(step, state);
            }
        }

        /// <summary>
        /// 收信日志输出处理
        /// </summary>
        /// <param name="state"></param>
        private void OnLog(ReceiveStep step, string log)
        {
            if (LogEvent != null)
            {
                LogEvent(step, log);
            }
        }

        /// <summary>
        /// 收信报错日志输出处理
        /// </summary>
        /// <param name="state"></param>
        private void OnLogException(ReceiveStep step, string log)
        {
            if (LogExceptionEvent != null)
            {
                LogExceptionEvent(step, log);
            }
        }

        /// <summary>
        /// 收信报错日志输出处理
        /// </summary>
        /// <param name="state"></param>
        private void LogException(ReceiveStep step, Exception ex)
        {
            // A null exception is ignored, so callers can pass an exception field that may be
            // empty.
            if (ex == null) return;
            string exStr = string.Empty;
            // Adds the socket error code only for SocketException, matched by its type name.
            if (ex.GetType().Name == "SocketException")
            {
                exStr += "SocketErrorCode:" + ((SocketException)ex).ErrorCode.ToString() + Environment.NewLine;
            }
            exStr += "ExceptionMsg:" + ex.Message + Environment.NewLine;
            // The stack trace is written under the ExceptionSource label; only the first inner
            // exception's message is added.
            exStr += "ExceptionSource:" + ex.StackTrace + Environment.NewLine;
            if (ex.InnerException != null)
            {
                exStr += "InnerException:" + ex.InnerException.Message + Environment.NewLine;
            }

            // The finished text goes to LogExceptionEvent and not to LogEvent.
            OnLogException(step, exStr);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 收信操作步骤
        /// </summary>
        public ReceiveStep CurrentReceiveStep { get { return this._currentReceiveStep; } }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsg { get { return this._errMsg; } }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsgRaw { get { return this._errMsgRaw; } }
        /// <summary>
        /// 收信成功数
        /// </summary>
        public int ReceivedSuccessCount { get { return this._receivedSuccessCount; } }
        /// <summary>
        /// 收信失败数
        /// </summary>
        public int ReceivedFailCount { get { return this._receivedFailCount; } }

        /// <summary>
        /// 连接重试次数
        /// </summary>
        public int ConnectRetryTimes { get { return this._connectRetryTimes; } set { this._connectRetryTimes = value; } }
        /// <summary>
        /// 输出文件夹列表
        /// </summary>
        public IList<IMAP_r_u_List> MsgReceiveFolders { get { return this._msgReceiveFolders; } set { this._msgReceiveFolders = value; } }

        public IList<string> ServerUids { get { return this._serverUids; } set { this._serverUids = value; } }

        /// <summary>
        /// 邮箱账户
        /// </summary>
        public MailAccount MailAccountUpdate { get { return this._mailAccount; } }

        /// <summary>
        /// 是否已被释放
        /// </summary>
        public bool IsDisposed { get { return this._imapClient.IsDisposed; } }
        #endregion

        /// <summary>
        /// 资源释放
        /// </summary>
        public void Dispose()
        {
            // Errors while disposing the library client are logged and recorded in ErrMsg, not
            // thrown.
            try
            {
                // Null only when the private constructor was used.
                if (this._imapClient != null)
                {
                    this._imapClient.Dispose();
                }
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "邮箱客户端释放发生异常");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
            }
        }
    }
}
