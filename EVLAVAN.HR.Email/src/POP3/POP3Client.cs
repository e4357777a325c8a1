/*
 * Wraps a POP3 library client so a caller can test a mailbox's receive settings, work out which
 * server messages still need fetching, and pass each one to a callback. A normal run calls
 * ReceiveMailReady and then ReceiveMail. ReceiveMailReady validates the account and fills in its
 * defaults, connects, logs in, and builds the pending list from the server UIDs and the receive
 * condition. ReceiveMail then walks that list. ReceiveTest uses the same connect-and-login path
 * but adds hostname fallback. Progress, log lines and exception details leave only through three
 * events, and failures come back as a boolean plus ErrMsg, ErrMsgRaw and CurrentReceiveStep, which
 * every step shares and overwrites.
 */
using OpenEmail.Net.POP3.Client;
using OpenEmail.Net.Log;
using OpenEmail.Net.TCP;
using OpenEmail.Net;
using OpenEmail.Net.Mail;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace EVLAVAN.HR.Email.POP3
{
    /// <summary>
    /// POP3客户端
    /// </summary>
    public class POP3Client : IDisposable
    {
        #region Properties

        /// <summary>
        /// The public constructor creates this once, and every connect, login and message listing
        /// reuses it. Dispose releases it, and IsDisposed reads through to it.
        /// </summary>
        private OpenEmail.Net.POP3.Client.POP3_Client _pop3Client = null;

        /// <summary>
        /// ConnectRetry makes this many attempts for each hostname; it is not a count of extra
        /// retries after a first try. A value of 0 or less means no attempt is made and
        /// ConnectRetry returns false.
        /// </summary>
        private int _connectRetryTimes = 1;  // 连接重试次数
        /// <summary>
        /// Set to Finished on success, to the failing step by SetReceiveErr, and back to Default by
        /// RefreshErrInfo.
        /// </summary>
        private ReceiveStep _currentReceiveStep = ReceiveStep.Default;
        /// <summary>
        /// _errMsg holds a classified ErrorMessage constant, or is empty when no pattern matched,
        /// while _errMsgRaw keeps the untouched exception text. Connect reads _errMsg to decide
        /// whether another hostname is worth trying.
        /// </summary>
        private string _errMsg = string.Empty;
        private string _errMsgRaw = string.Empty;
        /// <summary>
        /// Zero-based position of the message currently being passed to the callback in
        /// ReceiveMail.
        /// </summary>
        private int _receivedIndex = 0;
        private int _receivedSuccessCount = 0;  // 收取之功的邮件数量
        private int _receivedFailCount = 0;  // 收取之失败的邮件数量
        /// <summary>
        /// GetReceiveMails fills this in server order. It stays null until then, and ReceiveMail
        /// treats null as nothing to receive.
        /// </summary>
        private IList<POP3_ClientMessage> _msgReceiveList = null;  // 要接收的邮件集

        private MailAccount _mailAccount = null;
        private ReceiveCondition _receiveCondition = null;

        /// <summary>
        /// All three events are raised synchronously on the calling thread, and the helpers skip
        /// the call when nothing is subscribed.
        /// </summary>
        public event StateChangeHandle StateChangeEvent = null;
        public event LogWriteHandle LogEvent = null;
        public event LogWriteHandle LogExceptionEvent = null;

        #endregion

        #region Constructors

        private POP3Client()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mailAccount"></param>
        public POP3Client(MailAccount mailAccount, ReceiveCondition receiveCondition = null)
        {
            // The account is kept by reference and changed during validation and connection, so
            // the caller's own object sees those changes.
            _mailAccount = mailAccount;
            _receiveCondition = receiveCondition;

            // Library log output goes through Logger_WriteLog, so library messages and exceptions
            // reach this class's events and error fields. A Logger is created only when the
            // library client has none.
            _pop3Client = new OpenEmail.Net.POP3.Client.POP3_Client();
            if (_pop3Client.Logger == null)
            {
                _pop3Client.Logger = new Logger();
            }
            _pop3Client.Logger.WriteLog += new EventHandler<WriteLogEventArgs>(Logger_WriteLog);
        }

        #endregion

        #region Methods

        private void Logger_WriteLog(object sender, WriteLogEventArgs e)
        {
            // Forwards each library log entry to LogEvent with a marker prefix. An entry whose
            // text is "Connected!" is tagged with the Login step, and all others with Default.
            // Exception entries also update the error fields. SetReceiveErr only classifies the
            // Connect and Login steps, so an exception logged under Default leaves ErrMsg empty
            // and puts the message in ErrMsgRaw.
            try
            {
                ReceiveStep step = ReceiveStep.Default;
                if (e.LogEntry.Text == "Connected!")
                {
                    step = ReceiveStep.Login;
                }
                OnLog(step, "[系统抛出]" + e.LogEntry.Text);
                if (e.LogEntry.EntryType == LogEntryType.Exception)
                {
                    SetReceiveErr(step, e.LogEntry.Exception.Message);
                    LogException(step, e.LogEntry.Exception);
                }
            }
            catch (Exception ex)
            {
                // Stops a failure inside the forwarding itself, such as a subscriber throwing,
                // from propagating back into the library's logging call.
                OnLog(ReceiveStep.Default, "系统抛出信息捕获处理时异常！");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
            }
        }

        /// <summary>
        /// 测试接收
        /// </summary>
        /// <returns></returns>
        public bool ReceiveTest()
        {
            // Runs the whole validate, connect, login and stat sequence, with hostname fallback
            // because retryConfig is true. Only a success sets the step to Finished. A successful
            // test leaves the connection open, and the account may now hold a working PopUrl,
            // readable through MailAccountUpdate.
            try
            {
                bool isSuccess = this.ReceiveTestOP(true);
                if (isSuccess)
                {
                    _currentReceiveStep = ReceiveStep.Finished;
                    OnStateChanged(ReceiveStep.Finished, "接收测试完成");
                }
                return isSuccess;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "接收测试过程中发生了异常！");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// 准备邮件接收
        /// </summary>
        /// <returns></returns>
        public bool ReceiveMailReady()
        {
            try
            {
                // Must run before ReceiveMail. It makes a single connection attempt to the PopUrl
                // as currently stored, with no fallback, then logs in and builds the pending list.
                // ReceiveTestOP calls RefreshErrInfo, so the success and fail counters start from
                // zero here.
                if (!this.ReceiveTestOP())
                {
                    return false;
                }
                OnStateChanged(ReceiveStep.CompareHeader, "对比邮件...");
                if (!this.GetReceiveMails())
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "准备收取邮件过程中发生了异常！");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// 收取邮件
        /// </summary>
        /// <param name="receiveCallback"></param>
        /// <returns></returns>
        public bool ReceiveMail(ReceiveMailCallback receiveCallback)
        {
            try
            {
                // Only the index is reset here. The success and fail counters keep growing until
                // the next ReceiveTestOP resets them, so two ReceiveMail calls after one
                // ReceiveMailReady add up. The null-callback exception is caught just below, so
                // the caller gets false rather than an exception.
                _receivedIndex = 0;
                if (receiveCallback == null)
                {
                    throw new ArgumentNullException("参数 receiveCallback 不能为null");
                }
                // An empty or never-built list still falls through to Finished and returns true. A
                // false return therefore means an exception was raised, for example by a disposed
                // message.
                if (_msgReceiveList != null && _msgReceiveList.Count > 0)
                {
                    OnStateChanged(ReceiveStep.Receiving, "正在收取邮件...");
                    foreach (POP3_ClientMessage msg in _msgReceiveList)
                    {
                        if (msg.IsDisposed)
                        {
                            throw new Exception("邮件对象POP3_ClientMessage中IsDisposed为true，即邮件已处置，不能再引用！");
                        }
                        // The callback receives the zero-based index, the total pending count and
                        // the message, and its boolean result decides which counter grows.
                        // Example: with 3 messages where only the second returns false, the
                        // indexes are 0, 1 and 2, ReceivedSuccessCount is 2 and ReceivedFailCount
                        // is 1.
                        if (receiveCallback(_receivedIndex, ReceiveMailCount, msg))
                        {
                            _receivedSuccessCount++;
                        }
                        else
                        {
                            _receivedFailCount++;
                        }
                        _receivedIndex++;
                    }
                }
                _currentReceiveStep = ReceiveStep.Finished;
                OnStateChanged(ReceiveStep.Finished, "邮件收取完成");
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Receiving, "收取邮件中发生了异常！");
                SetReceiveErr(ReceiveStep.Receiving, ex.Message);
                LogException(ReceiveStep.Receiving, ex);
                return false;
            }
        }

        private bool ReceiveTestOP(bool retryConfig = false)
        {
            try
            {
                // Each stage returns false as soon as it fails, after recording its own error, so
                // callers only check the boolean. The reset here clears errors and counters left
                // by an earlier run before any stage begins.
                this.RefreshErrInfo();

                OnStateChanged(ReceiveStep.Validate, "正在验证接收通道配置准确性...");
                if (!this.ValidateInput())
                {
                    return false;
                }

                OnStateChanged(ReceiveStep.Connect, "正在连接POP服务器...");
                // Captures the configured prefix before Connect can rewrite PopUrl, so the
                // fallback chain can skip the prefix that was already tried. It runs after
                // ValidateInput, so a PopUrl filled in there is already in place.
                _mailAccount.PopUrlPrefixEx = _mailAccount.PopUrlPrefix;
                // retryConfig selects the fallback-capable Connect. Otherwise a single ConnectOP
                // is made against the current PopUrl.
                if (retryConfig)
                {
                    if (!this.Connect())
                    {
                        return false;
                    }
                }
                else
                {
                    if (!this.ConnectOP())
                    {
                        return false;
                    }
                }

                OnStateChanged(ReceiveStep.Login, "POP服务器认证登录...");
                if (!this.Login())
                {
                    return false;
                }
                OnStateChanged(ReceiveStep.Stat, "POP服务器状态...");
                if (!this.Stat())
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "接收通道测试过程中发生了异常！");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
                return false;
            }
        }

        /// <summary>
        /// 准备工作之验证相关输入的有效性
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            try
            {
                // Each problem is thrown into the method's own catch and turned into a false
                // return under the Validate step. The method also fills defaults on the shared
                // account object: a blank user name becomes the mail address, and a blank server
                // becomes a default prefix plus the address domain, so later steps never see these
                // blank.
                if (_mailAccount == null)
                {
                    throw new Exception("接收账户参数为null！");
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.MailAddress))
                {
                    throw new Exception("发送账户邮箱地址为空！");
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.MailUserName))
                {
                    _mailAccount.MailUserName = _mailAccount.MailAddress;
                }
                if (string.IsNullOrWhiteSpace(_mailAccount.PopUrl))
                {
                    // Example: for an address at example.org, this joins Pop_Url_Pop, a dot and
                    // example.org.
                    _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop + "." + _mailAccount.MailAddressDomain;
                }

                OnLog(ReceiveStep.Validate, "邮箱账户：" + _mailAccount.MailAddress);
                OnLog(ReceiveStep.Validate, "用户名：" + _mailAccount.MailUserName);
                OnLog(ReceiveStep.Validate, "POP服务器：" + _mailAccount.PopUrl);
                OnLog(ReceiveStep.Validate, "POP服务端口：" + _mailAccount.PopPort.ToString());
                OnLog(ReceiveStep.Validate, "启用SSL连接：" + _mailAccount.PopSSL.ToString());
                OnLog(ReceiveStep.Validate, "通道配置参数验证通过.");
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Validate, "接收通道配置参数有误！");
                SetReceiveErr(ReceiveStep.Validate, ex.Message);
                LogException(ReceiveStep.Validate, ex);
                return false;
            }
        }

        /// <summary>
        /// 尝试连接服务器
        /// </summary>
        /// <returns></returns>
        private bool Connect()
        {
            try
            {
                // An IP address gets plain retries with no hostname fallback. For a hostname,
                // alternatives are tried only after the first round fails, AutoSetting is on, and
                // _errMsg was classified as host-not-found or timeout. Any other failure, such as
                // a refused connection, stops at once. PopUrl is left holding the last hostname
                // tried, even if that one failed.
                if (Validation.IsIpAddr(_mailAccount.PopUrl))
                {
                    return this.ConnectRetry();
                }
                else if (!this.ConnectRetry())
                {
                    if (_mailAccount.AutoSetting)
                    {
                        if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                        {
                            // When the current prefix is not Pop_Url_Pop, the chain tries
                            // Pop_Url_Pop, then Pop_Url_Pop3, then Pop_Url_Mail. Each is joined to
                            // PopUrlDomain with a dot, and any whose prefix equals the captured
                            // PopUrlPrefixEx is skipped.
                            if (_mailAccount.PopUrlPrefix.ToLower() != WellKnownSetting.Pop_Url_Pop.ToLower())
                            {
                                _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop + "." + _mailAccount.PopUrlDomain;
                                OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                // Clearing the error state before each alternative means the
                                // Contains checks that follow see only the error from this
                                // attempt.
                                this.RefreshErrInfo();
                                if (!this.ConnectRetry())
                                {
                                    // The chain moves on only after another host-not-found or
                                    // timeout. Any other error ends it with false.
                                    if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                                    {
                                        if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Pop3.ToLower())
                                        {
                                            _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop3 + "." + _mailAccount.PopUrlDomain;
                                            OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                            this.RefreshErrInfo();
                                            if (!this.ConnectRetry())
                                            {
                                                if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                                                {
                                                    if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                                                    {
                                                        _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                                                        OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                                        this.RefreshErrInfo();
                                                        if (this.ConnectRetry())
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                }
                                                return false;
                                            }
                                            else
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                    // Reached when the Pop_Url_Pop3 candidate was skipped because
                                    // it matched the original prefix, so the chain goes straight
                                    // to Pop_Url_Mail.
                                    if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                                    {
                                        if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                                        {
                                            _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                                            OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                            this.RefreshErrInfo();
                                            if (this.ConnectRetry())
                                            {
                                                return true;
                                            }
                                        }
                                    }
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                // The original prefix was already Pop_Url_Pop, so the chain
                                // continues with Pop_Url_Pop3 and then Pop_Url_Mail. Example: a
                                // host-not-found on the Pop_Url_Pop hostname leads to at most two
                                // more rounds of ConnectRetry, one for each of the other prefixes.
                                _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Pop3 + "." + _mailAccount.PopUrlDomain;
                                OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                this.RefreshErrInfo();
                                if (this.ConnectRetry())
                                {
                                    return true;
                                }
                                if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                                {
                                    if (_mailAccount.PopUrlPrefixEx.ToLower() != WellKnownSetting.Pop_Url_Mail.ToLower())
                                    {
                                        _mailAccount.PopUrl = WellKnownSetting.Pop_Url_Mail + "." + _mailAccount.PopUrlDomain;
                                        OnLog(ReceiveStep.Connect, " 重试，使用域名URL：" + _mailAccount.PopUrl);
                                        this.RefreshErrInfo();
                                        if (this.ConnectRetry())
                                        {
                                            return true;
                                        }
                                    }
                                }
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    return false;
                }
                return true;
            }
            catch (SocketException ex)
            {
                OnLog(ReceiveStep.Connect, "连接POP服务器时发生了异常！");
                // The socket error code is passed along so SetReceiveErr can classify by code as
                // well as by message text.
                SetReceiveErr(ReceiveStep.Connect, ex.Message, ex.ErrorCode);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接POP服务器时发生了异常！");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 重试连接服务器
        /// </summary>
        /// <returns></returns>
        private bool ConnectRetry()
        {
            try
            {
                // Makes up to _connectRetryTimes attempts against the current PopUrl and sleeps
                // 500 ms after every failure, including the last. Example: with the default of 1,
                // one attempt is made, and a failure costs one 500 ms pause before returning
                // false.
                for (int i = 1; i <= _connectRetryTimes; i++)
                {
                    OnLog(ReceiveStep.Connect, "第 " + i.ToString() + " 次连接POP服务器...");
                    if (this.ConnectOP())
                    {
                        return true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }
                OnLog(ReceiveStep.Connect, "连接POP服务器失败，已达到最大重试次数！");
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接POP服务器失败，已达到最大重试次数！");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 测试接收之连接操作
        /// </summary>
        /// <returns></returns>
        private bool ConnectOP()
        {
            try
            {
                // The success message is logged before IsConnected is checked, so it also appears
                // on the false branch. Exceptions are classified here under the Connect step, and
                // those are the results Connect's fallback checks read.
                _pop3Client.Connect(_mailAccount.PopUrl, _mailAccount.PopPort, _mailAccount.PopSSL);
                OnLog(ReceiveStep.Connect, "连接POP服务器成功！");
                if (_pop3Client.IsConnected)
                {
                    return true;
                }
                else
                {
                    OnLog(ReceiveStep.Connect, "_pop3Client.IsConnected 为false！");
                    return false;
                }
            }
            catch (SocketException ex)
            {
                OnLog(ReceiveStep.Connect, "连接POP服务器失败");
                SetReceiveErr(ReceiveStep.Connect, ex.Message, ex.ErrorCode);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Connect, "连接POP服务器失败");
                SetReceiveErr(ReceiveStep.Connect, ex.Message);
                LogException(ReceiveStep.Connect, ex);
                return false;
            }
        }

        /// <summary>
        /// 获取POP3命令列表情况
        /// </summary>
        /// <returns></returns>
        private bool Capa()
        {
            try
            {
                // Asks the server for its capability list and logs each entry on its own indented
                // line. Failures are only logged; the error fields are left as they were.
                _pop3Client.Capa();

                OnLog(ReceiveStep.Capa, "可用的POP3命令包括: ");
                string strCommands = "  ";
                foreach (string command in _pop3Client.ExtendedCapabilities)
                {
                    strCommands += command + "\n  ";
                }
                OnLog(ReceiveStep.Capa, strCommands);
                return true;
            }
            catch (SocketException ex)
            {
                OnLog(ReceiveStep.Capa, "获取POP3命令列表失败");
                LogException(ReceiveStep.Capa, ex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Capa, "获取POP3命令列表失败");
                LogException(ReceiveStep.Capa, ex);
                return false;
            }
        }

        /// <summary>
        /// 登录POP3服务器
        /// </summary>
        /// <returns></returns>
        private bool Login()
        {
            try
            {
                // Uses MailUserName, which ValidateInput sets to the mail address when it is
                // blank. Errors are classified under the Login step so authentication-specific
                // messages can be recognised.
                _pop3Client.Login(_mailAccount.MailUserName, _mailAccount.Password);
                OnLog(ReceiveStep.Login, "POP服务器认证登录成功!");
                if (_pop3Client.IsAuthenticated)
                {
                    return true;
                }
                else
                {
                    OnLog(ReceiveStep.Login, "_pop3Client.IsAuthenticated 为false!");
                    return false;
                }
            }
            catch (SocketException ex)
            {
                OnLog(ReceiveStep.Login, "POP服务器认证登录失败！");
                SetReceiveErr(ReceiveStep.Login, ex.Message, ex.ErrorCode);
                LogException(ReceiveStep.Login, ex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Login, "POP服务器认证登录失败！");
                SetReceiveErr(ReceiveStep.Login, ex.Message);
                LogException(ReceiveStep.Login, ex);
                return false;
            }
        }

        /// <summary>
        /// 检查POP3服务器状态
        /// </summary>
        /// <returns></returns>
        private bool Stat()
        {
            try
            {
                OnLog(ReceiveStep.Stat, "检查POP服务器状态...");
                return true;
            }
            catch (SocketException ex)
            {
                OnLog(ReceiveStep.Stat, "检查POP服务器状态失败");
                SetReceiveErr(ReceiveStep.Stat, ex.Message, ex.ErrorCode);
                LogException(ReceiveStep.Stat, ex);
                return false;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Stat, "检查POP服务器状态失败");
                SetReceiveErr(ReceiveStep.Stat, ex.Message);
                LogException(ReceiveStep.Stat, ex);
                return false;
            }
        }

        /// <summary>
        /// （接收测试准备接受邮件的必须操作！）获取所有待收取的邮件
        /// </summary>
        /// <returns></returns>
        private bool GetReceiveMails()
        {
            try
            {
                // Walks the server messages from last to first. A UID that was already received is
                // skipped, or marked for deletion when it is also in DeleteUids. An unseen UID is
                // kept when its header date is not earlier than BeginReceiveDate. The list is
                // replaced at the start so messages from a previous run never carry over.
                _msgReceiveList = new List<POP3_ClientMessage>();

                if (_receiveCondition == null)
                {
                    throw new Exception("_receiveCondition为null！");
                }

                POP3_ClientMessageCollection _allMessages = _pop3Client.Messages;
                if (_allMessages == null)
                {
                    throw new Exception("_pop3Client.Messages为null！运行过程中发生了异常！");
                }
                // ServerUids gets every UID on the server in server order. UIDs marked for
                // deletion below are taken out again, so callers see only what will remain.
                IList<string> serverUidsList = new List<string>();
                if (_allMessages.Count > 0)
                {
                    foreach (POP3_ClientMessage msg in _allMessages)
                    {
                        serverUidsList.Add(msg.UID);
                    }
                }
                this.ServerUids = serverUidsList;

                DateTime beginReceiveDate = _receiveCondition.BeginReceiveDate;
                IList<string> receivedUids = _receiveCondition.ReceivedUids;
                IList<string> deleteUids = _receiveCondition.DeleteUids;

                // Counts unseen messages in a row that are older than BeginReceiveDate. A kept
                // message resets it, and a UID that was already received neither raises nor resets
                // it.
                int emailCountForDate = 0;

                _receivedIndex = 0;
                // The walk starts at the end of the server's list, and together with the counter
                // this lets it stop early once it reaches older mail. Example: server order A, B,
                // C, D is visited as D, C, B, A.
                var messageList = _allMessages.Cast<POP3_ClientMessage>().Reverse().ToList();
                foreach (POP3_ClientMessage msg in messageList)
                {
                    // Defaults to the current time, so a message is kept whenever BeginReceiveDate
                    // is unset (year 1) or the header has neither From nor Sender.
                    DateTime messageSentDate2 = DateTime.Now;

                    // The limit is checked before the next message is examined, so later messages
                    // in walk order are never looked at, and none of them can be marked for
                    // deletion in this run. Example: walking new, then ten old, then new stops
                    // after the tenth old message and never reaches the last one.
                    if (emailCountForDate >= 10)
                    {
                        break;
                    }

                    if (msg.IsDisposed)
                    {
                        throw new Exception("邮件对象POP3_ClientMessage中IsDisposed为true，即邮件已处置，不能再引用！");
                    }
                    if (receivedUids.Contains(msg.UID))
                    {
                        if (deleteUids.Contains(msg.UID))
                        {
                            // Only UIDs the caller has already received are marked. In POP3,
                            // marked messages are removed only when the session ends with QUIT.
                            msg.MarkForDeletion();
                            this.ServerUids.Remove(msg.UID);
                        }
                        else
                        {
                            // 已经成功接收过，且不是删除的，略过
                        }
                    }
                    else
                    {
                        // A year above 1 means a real start date was supplied. Only then is the
                        // header fetched and parsed, which costs one header retrieval for each
                        // unseen message.
                        if (beginReceiveDate.Year > 1)
                        {
                            // 对时间的话题处理

                            Mail_Message mailMessage = null;
                            try
                            {
                                // Only the header bytes are parsed. The date is used only when a
                                // From or Sender header exists; otherwise the current-time default
                                // stands.
                                mailMessage = Mail_Message.ParseFromByte(msg.HeaderToByte());
                                if (mailMessage.From != null || mailMessage.Sender != null)
                                {
                                    messageSentDate2 = mailMessage.Date;
                                }
                            }
                            catch (Exception)
                            {
                                // A header that cannot be fetched or parsed causes the message to
                                // be skipped: it is neither kept nor counted toward the limit. The
                                // inner catch stops a failing log subscriber from ending the walk.
                                try
                                {
                                    OnLog(ReceiveStep.CompareHeader, "解析主题出错：发件人 " + msg.UID);

                                    continue;
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }

                        if (messageSentDate2 >= beginReceiveDate)  // >= 条件不能改为> 只用messageSentDate.Year > 1， > 条件判断，当时降序，当时会出现，邮件无法被删除情况！
                        {
                            // Resetting here means the limit counts only an unbroken run of old
                            // messages.
                            emailCountForDate = 0;
                            this._msgReceiveList.Add(msg);
                        }
                        else
                        {
                            emailCountForDate++;
                        }
                    }
                }

                // Reverses the backward walk so the callback receives messages in server order.
                this._msgReceiveList = _msgReceiveList.Reverse().ToList();

                OnLog(ReceiveStep.CompareHeader, "要收取的邮件数量：" + this._msgReceiveList.Count + "！");
                return true;
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.CompareHeader, "对比邮件过程中发生了异常！");
                SetReceiveErr(ReceiveStep.CompareHeader, ex.Message);
                LogException(ReceiveStep.CompareHeader, ex);
                return false;
            }
        }

        /// <summary>
        /// 设置收取邮件过程中的出现的错误信息
        /// </summary>
        /// <param name="step"></param>
        /// <param name="err"></param>
        private void SetReceiveErr(ReceiveStep step, string err, int errSocketCode = 0)
        {
            // Maps a raw error to one ErrorMessage constant by matching substrings of its
            // lower-cased text and, for socket errors, the error code. Only the Connect and Login
            // steps have rules, and the first matching branch wins. Every call overwrites the step
            // and all error fields, so an unmatched error leaves ErrMsg empty even if an earlier
            // call had set it.
            string errSet = string.Empty;
            string errRaw = err;
            err = err.ToLower();
            switch (step)
            {
                // Example: a SocketException with code 10060 and none of the listed phrases misses
                // the earlier branches and becomes ConnectionTimeOut, which lets Connect try the
                // next hostname. Code 10061 becomes ConnectionRefused, which does not.
                case ReceiveStep.Connect:
                    if (err.Contains("00000002743c:error:0200206e:system library:connect:no error")
                        || err.Contains("10: failed to receive the http header")
                        || errSocketCode == 11001)
                    {
                        errSet = ErrorMessage.ConnHostNotFound;
                    }
                    else if (err.Contains("did not complete connection on imap") || errSocketCode == 11004)
                    {
                        errSet = ErrorMessage.ConnHostNotFound;
                    }
                    else if (err.Contains("actively refused it")
                        && (err.Contains("connect to remote host") || err.Contains("connection refused"))
                        || (err.Contains("目标计算机积极拒绝")
                        && err.Contains("连接") || errSocketCode == 10061))
                    {
                        errSet = ErrorMessage.ConnectionRefused;
                    }
                    else if (err.Contains("actively refused it")
                        && (err.Contains("to connect to remote host") || err.Contains("timed out"))
                        || (err.Contains("there was no response when attempting to connect to imap.")
                        || errSocketCode == 10060))
                    {
                        errSet = ErrorMessage.ConnectionTimeOut;
                    }
                    else if (err.Contains("ps: unexpected command format: * ok")
                        || err.Contains("parse: unterminated quote in the given string"))
                    {
                        errSet = ErrorMessage.ConnUnexpectedCommandFormat;
                    }
                    break;
                case ReceiveStep.Login:
                    if (err.Contains("error in imap command authenticate: the gmail account may not be enabled on this machine")
                        || err.Contains("imap command authenticate failed: error: maildir error: unknown user"))
                    {
                        errSet = ErrorMessage.AuthNoPop;
                    }
                    else if ((err.Contains("login error") || err.Contains("login fail"))
                        && (err.Contains("blocking") && err.Contains("login system busy"))
                        || ((err.Contains("error in imap command authenticate") || err.Contains("failed the maximum number of times"))
                        && (err.Contains("does not exist")
                        || err.Contains("more than one scriptword...are you sure this is a passwd")
                        || err.Contains("system error -3: index out of range")))
                        || (err.Contains("too many login failures") && err.Contains("failed the maximum number of times")
                        || (err.Contains("error in imap command select") && (err.Contains("invalid mailbox name")
                        || err.Contains("failed the maximum number of times") || err.Contains("login fail") || err.Contains("login error")))
                        || (err.Contains("logon failure: unknown user name or bad password")
                        || err.Contains("too many concurrent sessions for locker"))))
                    {
                        // The two refinements below are reached only when the broader failure test
                        // has already matched, and only when the account domain contains the
                        // substring checked there.
                        errSet = ErrorMessage.AuthFail;
                        if (err.Contains("error in imap command select: this user does not have a mailbox on this system")
                            && _mailAccount.MailAddressDomain.ToLower().Contains("qq"))
                        {
                            errSet = ErrorMessage.AuthNoMailbox_QQ;
                        }
                        else if (err.Contains("error: permission denied; erorr in imap command select")
                            && _mailAccount.MailAddressDomain.ToLower().Contains("qq"))
                        {
                            errSet = ErrorMessage.AuthNoUser;
                        }
                    }
                    else if (err.Contains("imap command select was successful but this session has not been authenticated"))
                    {
                        errSet = ErrorMessage.Authorized;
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
            }

            // The raw text is logged under the failing step before the fields are overwritten.
            OnLog(step, errRaw);
            _currentReceiveStep = step;
            _errMsg = errSet;
            _errMsgRaw = errRaw;
        }

        /// <summary>
        /// 重置收取邮件过程中的错误信息
        /// </summary>
        private void RefreshErrInfo()
        {
            // Called at the start of each test run and before each fallback hostname. Besides
            // clearing the errors, it also zeroes the index and both receive counters.
            _currentReceiveStep = ReceiveStep.Default;
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;

            _receivedIndex = 0;
            _receivedSuccessCount = 0;
            _receivedFailCount = 0;
        }

        private void OnStateChanged(ReceiveStep step, string state)
        {
            if (StateChangeEvent != null)
            {
                StateChangeEvent(step, state);
            }
        }

        private void OnLog(ReceiveStep step, string log)
        {
            if (LogEvent != null)
            {
                LogEvent(step, log);
            }
        }

        private void OnLogException(ReceiveStep step, string log)
        {
            if (LogExceptionEvent != null)
            {
                LogExceptionEvent(step, log);
            }
        }

        /// <summary>
        /// 记录系统抛出的异常
        /// </summary>
        /// <param name="step"></param>
        /// <param name="ex"></param>
        private void LogException(ReceiveStep step, Exception ex)
        {
            // Formats the exception into CRLF-separated lines for LogExceptionEvent: the socket
            // code (detected by type name), the message, the stack trace, and the message of the
            // first inner exception only. A null exception produces nothing.
            if (ex == null)
            {
                return;
            }
            string logEx = string.Empty;
            if (ex.GetType().Name == "SocketException")
            {
                logEx = logEx + "SocketException.ErrorCode: " + ((System.Net.Sockets.SocketException)ex).ErrorCode.ToString() + "\r\n";
            }
            logEx = logEx + "ex.Message: " + ex.Message + "\r\n";
            logEx = logEx + "ex.StackTrace: " + ex.StackTrace + "\r\n";
            if (ex.InnerException != null)
            {
                logEx = logEx + "ex.InnerException.Message: " + ex.InnerException.Message + "\r\n";
            }
            this.OnLogException(step, logEx);
        }

        #endregion

        #region Properties Propertie

        /// <summary>
        /// 收取邮件的进度状态
        /// </summary>
        public ReceiveStep CurrentReceiveStep
        {
            get { return _currentReceiveStep; }
        }

        /// <summary>
        /// POP收取通道当前状态的错误信息
        /// </summary>
        public string ErrMsg
        {
            get { return this._errMsg; }
        }

        /// <summary>
        /// POP收取通道当前状态的错误信息（原始信息）
        /// </summary>
        public string ErrMsgRaw
        {
            get { return this._errMsgRaw; }
        }

        /// <summary>
        /// 已收取成功邮件数量
        /// </summary>
        public int ReceivedSuccessCount
        {
            get { return _receivedSuccessCount; }
        }

        /// <summary>
        /// 已收取失败的邮件数量
        /// </summary>
        public int ReceivedFailCount
        {
            get { return _receivedFailCount; }
        }

        /// <summary>
        /// 连接重试最大次数
        /// </summary>
        public int ConnectRetryTimes
        {
            get { return _connectRetryTimes; }
            set
            {
                // Stored as given. ConnectRetry reads it on each call, so a change applies to the
                // next connection, and values of 0 or less make it skip connecting altogether.
                _connectRetryTimes = value;
            }
        }

        /// <summary>
        /// 待收取邮件数量
        /// </summary>
        public int ReceiveMailCount
        {
            get
            {
                // A null list, meaning GetReceiveMails has not run yet, counts as zero.
                // ReceiveMail passes this count to the callback as the total.
                if (_msgReceiveList == null)
                {
                    return 0;
                }
                else
                {
                    return _msgReceiveList.Count;
                }
            }
        }

        /// <summary>
        /// Null until GetReceiveMails assigns the full server UID list and then removes the UIDs it
        /// marked for deletion.
        /// </summary>
        private IList<string> _serverUids = null;
        /// <summary>
        /// 服务器上邮件UID集
        /// </summary>
        public IList<string> ServerUids
        { 
            get
            {
                return _serverUids;
            }
            set
            {
                _serverUids = value;
            }
        }

        /// <summary>
        /// 相关收取账户信息经过收取过程中可能被更新了
        /// </summary>
        public MailAccount MailAccountUpdate
        {
            get
            {
                // Returns the same account object this client works on, so changes made by
                // ValidateInput and by Connect's hostname fallback, such as a filled-in PopUrl or
                // user name, are visible here.
                return _mailAccount;
            }
        }

        /// <summary>
        /// 当前收取通道是否已经处置
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                // Reads through to the library client, so it turns true once Dispose has run.
                return _pop3Client.IsDisposed;
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// 处置
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Disposal errors are reported through the events and error fields instead of
                // being thrown.
                if (_pop3Client != null)
                {
                    _pop3Client.Dispose();
                }
            }
            catch (Exception ex)
            {
                OnLog(ReceiveStep.Default, "处置POP收取通道时发生了异常！");
                SetReceiveErr(ReceiveStep.Default, ex.Message);
                LogException(ReceiveStep.Default, ex);
            }
        }

        #endregion

        #region Delegates

        public delegate void LogWriteHandle(ReceiveStep step, string log);

        /// <summary>
        /// Return true when the message was handled successfully. The result only decides which
        /// counter ReceiveMail increments.
        /// </summary>
        public delegate bool ReceiveMailCallback(int index, int count, POP3_ClientMessage mailMessage);

        public delegate void StateChangeHandle(ReceiveStep step, string state);

        #endregion
    }
}
