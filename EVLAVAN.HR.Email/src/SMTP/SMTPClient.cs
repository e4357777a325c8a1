/*
 * Sends mail over SMTP for one MailAccount using one of two transports. Addresses containing
 * outlook.com or hotmail.com go to an SMTP_OUTLOOK wrapper that is given a System.Net.Mail
 * message. Every other address uses an OpenEmail SMTP_Client, driven step by step through connect,
 * EHLO, optional STARTTLS, authentication and one transaction per recipient. SendMail runs the
 * steps in order: it clears the error state, validates the input and fills in defaults, runs
 * AuthTestMail, then runs Send or SendOutlook. Each step reports progress through StateChangeEvent
 * and LogEvent, and on failure calls SetSendErr. SetSendErr stores the step, the raw and
 * classified messages and errorCode, which Connect's host fallback and Auth's 535 retry read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OpenEmail.Net.Log;
using OpenEmail.Net.MIME;
using System.IO;
using System.Windows;
using OpenEmail.Net.Mail;
using OpenEmail.Net.SMTP.Client;
using System.Net.Sockets;
using System.Collections;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using OpenEmail.SMTP.Client;

namespace EVLAVAN.HR.Email.SMTP
{
    /// <summary>
    /// Holds only one of the two client objects: _smtpOutlook when IsOutlook is set in the
    /// constructor, otherwise _smtpClient. The private SMTP_Client steps use _smtpClient without a
    /// null check. They are reached only through AuthTestMail and SendMail, after each has checked
    /// IsOutlook.
    /// </summary>
    public class SMTPClient : IDisposable
    {
        #region Member

        private SMTP_Client _smtpClient; 
        private SMTP_OUTLOOK _smtpOutlook;
        /// <summary>
        /// Set by each SetSendErr call and reset to Default by RefreshErrInfo. SendMail sets it to
        /// Finished only when it completes.
        /// </summary>
        private SendStep _currentSendStep;
        /// <summary>
        /// Classified ErrorMessage text chosen by SetSendErr. It is empty when the raw text matched
        /// no rule. Connect reads it to decide whether another host name is worth trying.
        /// </summary>
        private string _errMsg;
        /// <summary>
        /// Exception message from the last SetSendErr call, kept in its original casing for display
        /// and logging.
        /// </summary>
        private string _errMsgRaw;
        /// <summary>
        /// Count of connect attempts made by ConnectRetry, not of extra retries: the default 1
        /// means a single attempt.
        /// </summary>
        private int _connectRetryTimes;

        private MailAccount _mailAccount;
        private SendMailMessage _mailMsg;
        private Encoding _defaultEncoding;
        /// <summary>
        /// Encoder for non-ASCII header text, using Q encoding over UTF-8, applied when Send
        /// serializes the MIME message.
        /// </summary>
        private MIME_Encoding_EncodedWord _encodedWord;
        /// <summary>
        /// Per-recipient outcomes of the last send. Send and SendOutlook each replace it with a new
        /// list, and it stays null until one of them runs.
        /// </summary>
        private IList<MailResult> _mailResults;

        /// <summary>
        /// 邮件中遇到报错详细的错误码， 未遇到报错为： 0
        /// </summary>
        public int errorCode = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Raised synchronously through OnStateChanged for coarse progress. Handlers run inside the
        /// step's try block, so an exception thrown by a handler is caught and recorded as that
        /// step's failure.
        /// </summary>
        public event StateChangeHandle StateChangeEvent;
        /// <summary>
        /// Receives every diagnostic line: forwarded library log entries, the validated settings,
        /// raw error texts and exception dumps built by LogException.
        /// </summary>
        public event LogWriteHandle LogEvent;
        /// <summary>
        /// Chosen in the constructor from the account address. AuthTestMail and SendMail read it to
        /// route around the SMTP_Client steps.
        /// </summary>
        public bool IsOutlook = false;
        /// <summary>
        /// Leaves the account, the message and both client objects null.
        /// </summary>
        private SMTPClient()
        {
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;
            _connectRetryTimes = 1;
        }
        /// <summary>
        /// mailAccount must be non-null with a non-null MailAddress, because the address is
        /// lowercased and searched here, before ValidateInput's checks run. sendMailMessage may be
        /// null when only AuthTestMail or SendTestMail will be used, since SendTestMail builds its
        /// own message.
        /// </summary>
        public SMTPClient(MailAccount mailAccount, SendMailMessage sendMailMessage = null)
        {
            _errMsg = string.Empty;
            _errMsgRaw = string.Empty;
            _connectRetryTimes = 1;

            _mailAccount = mailAccount;
            _mailMsg = sendMailMessage;

            //outlook或hotmail邮箱暂不支持老版SMTP命令
            //出错： 发送阻止 似乎是Microsoft的垃圾邮件阻止列表阻止了您
            //原因: 邮件发送频繁; 阻止方： Microsoft Corp.; 阻止发送邮箱的ip地址
            //解决方案1：设置报文头域部分的sender字段和from字段都指向同一个邮箱
            if (_mailAccount.MailAddress.ToLower().Contains("outlook.com")
                 || _mailAccount.MailAddress.ToLower().Contains("hotmail.com")
                )
            {
                // The test is a substring match on the lowercased address, so an address
                // containing either domain string anywhere selects the Outlook path.
                IsOutlook = true;
            }

            if (IsOutlook)
            {
                // SMTP_OUTLOOK receives host, port, SSL flag and credentials up front. This class
                // never calls a connect, EHLO or auth step on it; it only assigns a MailMessage
                // and calls SendEmail.
                _smtpOutlook = new SMTP_OUTLOOK(_mailAccount.SmtpUrl, _mailAccount.SmtpPort, _mailAccount.SmtpSSL);
                _smtpOutlook.MailAddress = _mailAccount.MailAddress;
                _smtpOutlook.Password = _mailAccount.Password;

                // A Logger is created only when the client has none. Its WriteLog is routed to
                // Logger_WriteLog, so the library's log lines reach LogEvent.
                if (_smtpOutlook.Logger == null)
                    _smtpOutlook.Logger = new Logger();
                _smtpOutlook.Logger.WriteLog += new EventHandler<WriteLogEventArgs>(Logger_WriteLog);
            }
            else
            {
                _smtpClient = new SMTP_Client();

                // Same logger hookup for the SMTP_Client path, so the protocol exchange of every
                // step shows up on LogEvent.
                if (_smtpClient.Logger == null)
                    _smtpClient.Logger = new Logger();
                _smtpClient.Logger.WriteLog += new EventHandler<WriteLogEventArgs>(Logger_WriteLog);
            }

            // UTF-8 is both the charset passed to ToStream and the charset inside the Q
            // encoded-word encoder, so headers and body agree.
            _defaultEncoding = Encoding.UTF8;
            _encodedWord = new MIME_Encoding_EncodedWord(MIME_EncodedWordEncoding.Q, Encoding.UTF8);
        }
        #endregion

        #region Handle

        /// <summary>
        /// Forwards one library log entry to LogEvent with a prefix. If forwarding throws, the
        /// error is recorded with step Default, which has no classification rules and so leaves
        /// ErrMsg empty.
        /// </summary>
        private void Logger_WriteLog(object sender, WriteLogEventArgs e)
        {
            try
            {
                this.OnLog(SendStep.Default, "Log Info:\r\n" + e.LogEntry.Text);
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(Logger_WriteLog):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);
            }
        }

        #endregion

        #region SendMail

        /// <summary>
        /// Replaces any message passed to the constructor with a plain-text message addressed to
        /// the account itself. It then runs the full SendMail path with retryConfig false, so no
        /// host fallback is tried.
        /// </summary>
        public bool SendTestMail()
        {
            _mailMsg = this.CreateTestMessage();
            return this.SendMail();
        }

        /// <summary>
        /// Connects, sends EHLO and authenticates, leaving the SMTP_Client ready for Send.
        /// retryConfig chooses Connect, with its retry loop and host-name fallback, over a single
        /// ConnectOP attempt. For Outlook accounts it returns true right after raising the state
        /// event, without any network exchange.
        /// </summary>
        public bool AuthTestMail(bool retryConfig = false)
        {
            try
            {
                OnStateChanged(SendStep.Connect, "Connect to mail server...");

                if (IsOutlook)
                {
                    return true;
                }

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

                OnStateChanged(SendStep.Ehlo, "The sender declares itself...");
                // A fixed 500 ms pause between connecting and EHLO. It blocks the calling thread.
                System.Threading.Thread.Sleep(500);
                if (!this.Ehlo())
                {
                    return false;
                }

                OnStateChanged(SendStep.Auth, "Authenticating...");
                if (!this.Auth())
                {
                    // Auth may have cut MailUserName down to the local part for its 535 retry. Any
                    // auth failure resets the name to the full address, which also replaces a
                    // custom user name set on the account.
                    _mailAccount.MailUserName = _mailAccount.MailAddress;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(AuthTestMail):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);
                
                return false;
            }
        }

        /// <summary>
        /// Runs the pipeline in a fixed order. Each step records its own error and returns false,
        /// so the first failing step decides CurrentSendStep and ErrMsg. Exceptions not caught by a
        /// step, including those thrown by event handlers, are recorded here with step Default.
        /// </summary>
        public bool SendMail(bool retryConfig = false)
        {
            try
            {
                // Clears the step and both messages from any earlier call. errorCode is not reset
                // and keeps its last value until SetSendErr runs again.
                this.RefreshErrInfo();

                OnStateChanged(SendStep.Validate, "Validate input...");
                if (!ValidateInput())
                {
                    return false;
                }

                if (!AuthTestMail(retryConfig))
                {
                    return false;
                }

                OnStateChanged(SendStep.Send, "Send message...");
                if (IsOutlook)
                {
                    // The Outlook path skips the connection work done by AuthTestMail and relies
                    // entirely on SendOutlook's result.
                    if(!SendOutlook())
                    {
                        return false;
                    }
                }
                else
                {
                    // Send returns true once its recipient loop ends, even if every recipient
                    // failed. True here means the message was built and attempted; per-address
                    // outcomes are in MailResults.
                    if (!this.Send())
                    {
                        return false;
                    }
                }
                
                // Finished is set only on this path. After a failure, the step is the one recorded
                // by SetSendErr, or Default when a step returned false without calling it.
                _currentSendStep = SendStep.Finished;
                OnStateChanged(SendStep.Finished, "Done...");

                return true;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(SendMail):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);

                return false;
            }
        }

        #endregion

        #region private Helper

        /// <summary>
        /// Checks the required input and fills in defaults directly on the shared MailAccount and
        /// SendMailMessage objects, so the caller's instances change in place. Each failure is
        /// thrown inside the try so that one catch records it under step Validate. Validate has no
        /// classification rules, so ErrMsg ends empty and ErrMsgRaw holds the text.
        /// </summary>
        private bool ValidateInput()
        {
            try
            {
                if (_mailAccount == null)
                {
                    throw new Exception("MailAccount not set");
                }

                if (string.IsNullOrWhiteSpace(_mailAccount.MailAddress))
                {
                    throw new Exception("MailAccount not specified");
                }
                // An empty user name falls back to the full address. Auth may shorten it later.
                if (string.IsNullOrWhiteSpace(_mailAccount.MailUserName))
                {
                    _mailAccount.MailUserName = _mailAccount.MailAddress;
                }
                // A missing host is built from the address domain with the Smtp_Url_Smtp prefix.
                // Connect's fallback can later rewrite the prefix.
                if (string.IsNullOrWhiteSpace(_mailAccount.SmtpUrl))
                {
                    _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Smtp + "." + _mailAccount.MailAddressDomain;
                }

                // Logs the settings that the later steps will use, after the defaults above have
                // been applied.
                this.OnLog(SendStep.Validate, "MailAddress: " + _mailAccount.MailAddress);
                this.OnLog(SendStep.Validate, "MailUserName: " + _mailAccount.MailUserName);
                this.OnLog(SendStep.Validate, "SmtpUrl: " + _mailAccount.SmtpUrl);
                this.OnLog(SendStep.Validate, "SmtpPort: " + _mailAccount.SmtpPort);
                this.OnLog(SendStep.Validate, "SmtpSSL: " + _mailAccount.SmtpSSL);
                this.OnLog(SendStep.Validate, "SmtpTLS: " + _mailAccount.SmtpTLS);
                this.OnLog(SendStep.Validate, "SmtpAuth: " + _mailAccount.SmtpAuth);

                if (_mailMsg == null)
                {
                    throw new Exception(string.Format("{0} parameter not set", typeof(SendMailMessage).Name));
                }
                // A null Sender, or one with a blank address, is replaced by the account's display
                // name and address. Only SendOutlook reads this Sender, for its MailResult; both
                // message builders put the account address in the headers instead.
                if (_mailMsg.Sender == null)
                {
                    _mailMsg.Sender = new Mailbox(_mailAccount.DisplayName, _mailAccount.MailAddress);
                }
                if (string.IsNullOrWhiteSpace(_mailMsg.Sender.MailAddress))
                {
                    _mailMsg.Sender = new Mailbox(_mailAccount.DisplayName, _mailAccount.MailAddress);
                }
                // Counts recipients across To, Cc and Bcc, treating a null list as empty, and
                // needs at least one in total. For example, empty Tos, null Ccs and one Bcc give
                // destCount 1, which passes.
                int destCount = 0;
                if (_mailMsg.Tos != null)
                {
                    destCount += _mailMsg.Tos.Count;
                }
                if (_mailMsg.Ccs != null)
                {
                    destCount += _mailMsg.Ccs.Count;
                }
                if (_mailMsg.Bccs != null)
                {
                    destCount += _mailMsg.Bccs.Count;
                }
                if (destCount < 1)
                {
                    throw new Exception("message destination not mail box");
                }

                this.OnLog(SendStep.Validate, "ValidateInput: Success");

                return true;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Validate, "ValidateInput: Failed");

                this.SetSendErr(SendStep.Validate, ex.Message);
                LogException(SendStep.Validate, ex);

                return false;
            }
        }

        /// <summary>
        /// Connects and corrects the host name when needed. An IP address is tried as given. When
        /// PopUrlPrefix differs from PopUrlPrefixEx, the SMTP host is rebuilt on SmtpUrlDomain and
        /// tried once. Otherwise the configured host is tried first, and other hosts are tried only
        /// with AutoSetting on and a host-not-found or timeout error. SmtpUrl is overwritten on the
        /// account whether or not the new host works.
        /// </summary>
        private bool Connect()
        {
            try
            {
                if (Validation.IsIpAddr(_mailAccount.SmtpUrl))
                {
                    return ConnectRetry();
                }

                // A POP prefix equal to Pop_Url_Mail (compared case-insensitively) maps to the
                // Smtp_Url_Mail prefix; any other differing prefix maps to Smtp_Url_Smtp.
                if (_mailAccount.PopUrlPrefix != _mailAccount.PopUrlPrefixEx)
                {
                    if (_mailAccount.PopUrlPrefix.ToLower() == WellKnownSetting.Pop_Url_Mail.ToLower())
                    {
                        _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Mail + "." + _mailAccount.SmtpUrlDomain;
                        this.OnLog(SendStep.Connect, "Change SmtpUrl to: " + _mailAccount.SmtpUrl);
                        // Clearing the error state before the new attempt makes ErrMsg describe
                        // only that attempt.
                        this.RefreshErrInfo();
                        return ConnectRetry();
                    }
                    else
                    {
                        _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Smtp + "." + _mailAccount.SmtpUrlDomain;
                        this.OnLog(SendStep.Connect, "Change SmtpUrl to: " + _mailAccount.SmtpUrl);
                        this.RefreshErrInfo();
                        return ConnectRetry();
                    }
                }
                else
                {
                    if (ConnectRetry())
                    {
                        return true;
                    }
                    // The fallback depends on _errMsg, which is set only when ConnectOP caught an
                    // exception. A connect that returns without error but leaves the client
                    // unconnected leaves _errMsg empty, so no other host is tried.
                    if (_mailAccount.AutoSetting)
                    {
                        if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                        {
                            // If the failing host does not already use the Smtp_Url_Smtp prefix,
                            // it is retried as Smtp_Url_Smtp.SmtpUrlDomain. If that also fails
                            // with host-not-found or timeout, Smtp_Url_Mail.SmtpUrlDomain is tried
                            // next. A host already using the Smtp_Url_Smtp prefix goes straight to
                            // the Smtp_Url_Mail form. Any other error ends the search.
                            if (_mailAccount.SmtpUrlPrefix.ToLower() != WellKnownSetting.Smtp_Url_Smtp.ToLower())
                            {
                                _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Smtp + "." + _mailAccount.SmtpUrlDomain;
                                this.OnLog(SendStep.Connect, "Change SmtpUrl to: " + _mailAccount.SmtpUrl);
                                // Clearing the error before each new host makes the following
                                // Contains test read only that host's error.
                                this.RefreshErrInfo();
                                if (ConnectRetry())
                                {
                                    return true;
                                }
                                if (_errMsg.Contains(ErrorMessage.ConnHostNotFound) || _errMsg.Contains(ErrorMessage.ConnectionTimeOut))
                                {
                                    _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Mail + "." + _mailAccount.SmtpUrlDomain;
                                    this.OnLog(SendStep.Connect, "Change SmtpUrl to: " + _mailAccount.SmtpUrl);
                                    this.RefreshErrInfo();
                                    return ConnectRetry();
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                _mailAccount.SmtpUrl = WellKnownSetting.Smtp_Url_Mail + "." + _mailAccount.SmtpUrlDomain;
                                this.OnLog(SendStep.Connect, "Change SmtpUrl to: " + _mailAccount.SmtpUrl);
                                this.RefreshErrInfo();
                                return ConnectRetry();
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Connect, "Exception(SocketException):");

                // Passing the socket error code lets SetSendErr classify the failure by code as
                // well as by text.
                SetSendErr(SendStep.Connect, skex.Message, skex.ErrorCode);
                LogException(SendStep.Connect, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Connect, "Exception(Connect):");

                SetSendErr(SendStep.Connect, ex.Message);
                LogException(SendStep.Connect, ex);
                
                return false;
            }
        }

        /// <summary>
        /// Calls ConnectOP up to _connectRetryTimes times, stopping at the first success, and
        /// sleeps 500 ms after each failure, including the last. With ConnectRetryTimes 3 and three
        /// failures, it makes three attempts and waits 1.5 s in total. With 0 or a negative value
        /// the loop never runs and false is returned without connecting. Only the last attempt's
        /// error remains in ErrMsg.
        /// </summary>
        private bool ConnectRetry()
        {
            try
            {
                int times = 1;
                while (times <= _connectRetryTimes)
                {
                    this.OnLog(SendStep.Connect, "Connect: " + times.ToString() + " time retrying...");
                    if (ConnectOP())
                    {
                        return true;
                    }

                    ++times;
                    System.Threading.Thread.Sleep(500);
                }

                this.OnLog(SendStep.Connect, "Connect(ConnectRetry): Failed");
                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Connect, "Connect(ConnectRetry): Failed");

                SetSendErr(SendStep.Connect, ex.Message);
                LogException(SendStep.Connect, ex);
                
                return false;
            }
        }

        /// <summary>
        /// Opens the connection with the current SmtpUrl, SmtpPort and SmtpSSL. Every retry and
        /// host change calls Connect on the same SMTP_Client object.
        /// </summary>
        private bool ConnectOP()
        {
            try
            {
                _smtpClient.Connect(
                    _mailAccount.SmtpUrl,
                    _mailAccount.SmtpPort,
                    _mailAccount.SmtpSSL
                    );

                // The success line is logged before IsConnected is checked, so it can be followed
                // by "Connect failed".
                this.OnLog(SendStep.Connect, "Connect: ConnectOP - Success");
                if (_smtpClient.IsConnected)
                {
                    return true;
                }
                else
                {
                    this.OnLog(SendStep.Connect, "Connect failed");
                    return false;
                }
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Connect, "Connect: ConnectOP - Failed");

                // Socket failures pass their error code so that Connect's fallback can recognise
                // host-not-found and timeout from the code alone.
                SetSendErr(SendStep.Connect, skex.Message, skex.ErrorCode);
                LogException(SendStep.Connect, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Connect, "Connect: ConnectOP - Failed");

                SetSendErr(SendStep.Connect, ex.Message);
                LogException(SendStep.Connect, ex);

                return false;
            }
        }
         /// <summary>
        /// 与服务器建立连接成功后，必须立即发送EHLO命令，让服务器知道发件人是谁，发件人位置等等信息。
        /// </summary>
        private bool Ehlo()
        {
            try
            {
                // The domain sent with EHLO is the SMTP host name itself, with localhost used when
                // it is blank. Auth calls this method again after STARTTLS.
                string domain = _mailAccount.SmtpUrl;
                if (string.IsNullOrWhiteSpace(domain))
                {
                    this.OnLog(SendStep.Ehlo, "Current SmtpUrl specified as domain name");
                    domain = "localhost";
                }
                _smtpClient.EhloHelo(domain);
                this.OnLog(SendStep.Ehlo, "Sender declares: Success");

                return true;
            }
            catch (SocketException skex)
            {
                // A socket error ends the step with false. The second attempt with localhost is
                // made only from the general catch below.
                this.OnLog(SendStep.Ehlo, "Sender declares: Failed, retry once");

                SetSendErr(SendStep.Ehlo, skex.Message, skex.ErrorCode);
                LogException(SendStep.Ehlo, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Ehlo, "Sender declares: Failed, retry once");

                SetSendErr(SendStep.Ehlo, ex.Message);
                LogException(SendStep.Ehlo, ex);

                try
                {
                    this.OnLog(SendStep.Ehlo, "Exception(Ehlo): retry once...");
                    // The retry sends localhost instead of SmtpUrl. If it succeeds, the error
                    // recorded just above stays in ErrMsgRaw and CurrentSendStep even though the
                    // step returns true.
                    string domain = "localhost";
                    _smtpClient.EhloHelo(domain);
                    this.OnLog(SendStep.Ehlo, "Sender declares again: Success");

                    return true;
                }
                catch (SocketException skex)
                {
                    this.OnLog(SendStep.Ehlo, "Exception(SocketException): Sender declares again: Failed");

                    SetSendErr(SendStep.Ehlo, skex.Message, skex.ErrorCode);
                    LogException(SendStep.Ehlo, skex);

                    return false;
                }
                catch (Exception eex)
                {
                    this.OnLog(SendStep.Ehlo, "Exception(Ehlo): Sender declares again: Failed");

                    SetSendErr(SendStep.Ehlo, eex.Message);
                    LogException(SendStep.Ehlo, eex);

                    return false;
                }
            }
        }

        /// <summary>
        /// 认证
        /// </summary>
        private bool Auth()
        {
            try
            {
                // Two paths. Without SmtpTLS, SmtpAuth false skips authentication entirely. With
                // SmtpTLS, the connection is upgraded and EHLO is repeated, because STARTTLS
                // discards the session state from before the upgrade. AuthOP then runs whatever
                // SmtpAuth says.
                if (!_mailAccount.SmtpTLS)
                {
                    if (!_mailAccount.SmtpAuth)
                    {
                        this.OnLog(SendStep.Auth, "SmtpAuth: " + _mailAccount.SmtpUrl + " → SMTP server does not require auth");

                        return true;
                    }

                    if (!AuthOP())
                    {
                        //解决163邮箱连续发送单个邮件严重时报错问题, 部分邮箱邮件发送前需先登录
                        if (errorCode == 535 && _mailAccount.MailUserName.Contains("@"))
                        {
                            _mailAccount.MailUserName = _mailAccount.MailUserName.Split('@')[0];
                            return AuthOP();
                        }
                        else 
                            return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    this.OnStateChanged(SendStep.StartTLS, "Starting tls...");
                    // StartTLS is not retried. A failure here is caught below and classified under
                    // step Auth.
                    _smtpClient.StartTLS();
                    this.OnLog(SendStep.StartTLS, "SmtpTLS: Success");

                    // Without this second EHLO the server would not advertise its auth mechanisms
                    // on the encrypted session.
                    if (!Ehlo())
                    {
                        return false;
                    }

                    if (!AuthOP())
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Auth, "Exception(SocketException):");

                SetSendErr(SendStep.Auth, skex.Message, skex.ErrorCode);
                LogException(SendStep.Auth, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Auth, "Exception(Auth):");

                SetSendErr(SendStep.Auth, ex.Message);
                LogException(SendStep.Auth, ex);

                return false;
            }
        }
        
        /// <summary>
        /// Authenticates with the object AuthGetStrongestMethod builds from the current user name
        /// and password. Success is then judged by IsAuthenticated, not only by the absence of an
        /// exception.
        /// </summary>
        private bool AuthOP()
        {
            try
            {
                _smtpClient.Auth(_smtpClient.AuthGetStrongestMethod(
                    _mailAccount.MailUserName,
                    _mailAccount.Password
                    ));
                
                // Logged before the IsAuthenticated check, so "Success" can be followed by
                // "Failed".
                this.OnLog(SendStep.Auth, "SmtpAuth: Success");
                if (_smtpClient.IsAuthenticated)
                {
                    return true;
                }
                else
                {
                    this.OnLog(SendStep.Auth, "SmtpAuth: Failed");
                    return false;
                }
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Auth, "Exception(SocketException):");

                SetSendErr(SendStep.Auth, skex.Message, skex.ErrorCode);
                LogException(SendStep.Auth, skex);

                return false;
            }
            catch (SMTP_ClientException smtpex)
            {
                this.OnLog(SendStep.Auth, "Exception(SMTP_ClientException):");

                // The first reply line's code becomes errorCode, which lets Auth detect 535 and
                // retry with a shortened user name.
                SetSendErr(SendStep.Auth, smtpex.Message, smtpex.ReplyLines[0].ReplyCode);
                LogException(SendStep.Auth, smtpex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Auth, "Exception(Auth):");

                SetSendErr(SendStep.Auth, ex.Message);
                LogException(SendStep.Auth, ex);

                return false;
            }
        }

        /// <summary>
        /// Builds the MIME message once and serializes it once into memory. It then runs a separate
        /// MAIL FROM, RCPT TO and DATA transaction for each address, so every To, Cc and Bcc
        /// recipient gets its own envelope and the same bytes. A failed recipient is recorded, and
        /// the loop moves on to the next.
        /// </summary>
        private bool Send()
        {
            try
            {
                _mailResults = new List<MailResult>();
                
                // A null result from CreateMailMessage makes the next lines throw, and the outer
                // catch records that under step Send.
                Mail_Message msg = this.CreateMailMessage();
                MemoryStream msgStream = new MemoryStream();
                // The recipient list must be gathered before msg.Bcc is cleared below. Swapping
                // the two lines would drop every Bcc address from delivery.
                IList<Mail_t_Mailbox> destMailBoxs = this.GetDestMailBoxs(msg.To, msg.Cc, msg.Bcc);
                // Bcc recipients are reached through RCPT TO only and are kept out of the headers.
                msg.Bcc = null;
                msg.ToStream(msgStream, _encodedWord, _defaultEncoding);
                foreach(var mailBox in destMailBoxs)
                {
                    // Each recipient's DATA reads from the stream's current position. Rewinding to
                    // 0 makes every recipient after the first get the full message rather than an
                    // empty body.
                    msgStream.Position = 0;

                    MailResult mr = new MailResult();
                    
                    mr.DisplayName = mailBox.DisplayName;
                    mr.MailAddress = mailBox.Address;
                    try
                    {
                        // The envelope sender is the Sender built from the account address in
                        // CreateMailMessage, not _mailMsg.Sender.
                        _smtpClient.MailFrom(msg.Sender.Address, -1);
                        _smtpClient.RcptTo(mailBox.Address);
                        _smtpClient.SendMessage(msgStream);

                        this.OnLog(SendStep.Auth, "Success:" + mailBox.Address);

                        mr.Result = true;
                        mr.ErrMsg = string.Empty;
                    }
                    catch (Exception ex)
                    {
                        this.OnLog(SendStep.Auth, "Failed: " + mailBox.Address);
                        
                        SetSendErr(SendStep.Send, ex.Message);
                        LogException(SendStep.Send, ex);

                        mr.Result = false;
                        mr.ErrMsg = ex.Message + "\r\n";

                        // The transaction is reset after a failed recipient so that later
                        // recipients can still be sent on the same connection. If the reset fails,
                        // the connection is dropped and later failures are recorded in their own
                        // MailResult.
                        try
                        {
                            _smtpClient.Reset();
                        }
                        catch (Exception)
                        {
                            _smtpClient.Disconnect();
                        }
                    }
                    // The result is added in both outcomes, so MailResults has one entry per
                    // address in To, Cc, Bcc order, duplicates included.
                    _mailResults.Add(mr);
                }
                return true;
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Send, "Failed: ");

                SetSendErr(SendStep.Send, skex.Message, skex.ErrorCode);
                LogException(SendStep.Send, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Send, "Failed: ");

                SetSendErr(SendStep.Send, ex.Message);
                LogException(SendStep.Send, ex);

                return false;
            }
        }

        /// <summary>
        /// Hands a System.Net.Mail message to SMTP_OUTLOOK and records a single MailResult named
        /// after the sender rather than one per recipient. The return value is SendEmail's result.
        /// </summary>
        private bool SendOutlook()
        {
             _mailResults = new List<MailResult>();
            MailResult mr = new MailResult();

            mr.DisplayName = _mailMsg.Sender.DisplayName;
            mr.MailAddress = _mailMsg.Sender.MailAddress;
            try
            {
                System.Net.Mail.MailMessage msg = this.CreateOutlookMailMessage();
               
                _smtpOutlook.MailMessage = msg;
                // ErrMsg is set to empty whether SendEmail returned true or false. A false result
                // carries no text of its own here.
                mr.Result = _smtpOutlook.SendEmail();
                mr.ErrMsg = string.Empty;
                _mailResults.Add(mr);
                return mr.Result;
            }
            catch (SocketException skex)
            {
                this.OnLog(SendStep.Send, "Failed: ");
                SetSendErr(SendStep.Send, skex.Message, skex.ErrorCode);
                LogException(SendStep.Send, skex);

                return false;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Send, "Failed: ");
                SetSendErr(SendStep.Send, ex.Message);
                LogException(SendStep.Send, ex);

                mr.Result = false;
                mr.ErrMsg = ex.Message + "\r\n";

                return false;
            }
        }

        /// <summary>
        /// Flattens To, Cc and Bcc into one list in that order, skipping null lists and keeping
        /// duplicates. An address listed in both To and Cc therefore gets two transactions in Send.
        /// </summary>
        private IList<Mail_t_Mailbox> GetDestMailBoxs(Mail_t_AddressList tos, Mail_t_AddressList ccs, Mail_t_AddressList bccs)
        {
            IList<Mail_t_Mailbox> allMailBoxs = new List<Mail_t_Mailbox>();
            if (tos != null)
            {
                foreach (Mail_t_Mailbox mailBox in tos)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            if (ccs != null)
            {
                foreach (Mail_t_Mailbox mailBox in ccs)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            if (bccs != null)
            {
                foreach (Mail_t_Mailbox mailBox in bccs)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            return allMailBoxs;
        }

        /// <summary>
        /// Same flattening for System.Net.Mail collections: To, then CC, then Bcc, with null
        /// collections skipped and no de-duplication.
        /// </summary>
        private IList<System.Net.Mail.MailAddress> GetOutlookMailBoxs(System.Net.Mail.MailAddressCollection tos, System.Net.Mail.MailAddressCollection ccs, System.Net.Mail.MailAddressCollection bccs)
        {
            IList<System.Net.Mail.MailAddress> allMailBoxs = new List<System.Net.Mail.MailAddress>();
            if (tos != null)
            {
                foreach (var mailBox in tos)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            if (ccs != null)
            {
                foreach (var mailBox in ccs)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            if (bccs != null)
            {
                foreach (var mailBox in bccs)
                {
                    allMailBoxs.Add(mailBox);
                }
            }
            return allMailBoxs;
        }

        /// <summary>
        /// Builds the MIME message from the account and _mailMsg. Sender and From both use the
        /// account's display name and address. To, Cc and Bcc are copied, with each address reduced
        /// to its bare form through Mail_t_Mailbox.Parse. Any exception is recorded and null is
        /// returned.
        /// </summary>
        private Mail_Message CreateMailMessage()
        {
            try
            {
                Mail_Message msg = new Mail_Message();
                msg.MimeVersion = "1.0";
                // A fresh Message-ID is generated each time, so every call produces a distinct
                // message even for the same input.
                msg.MessageID = MIME_Utils.CreateMessageID();
                msg.Subject = _mailMsg.Subject;
                msg.Date = DateTime.Now;
                msg.Sender = new Mail_t_Mailbox(_mailAccount.DisplayName, Mail_t_Mailbox.Parse(_mailAccount.MailAddress).Address);
                msg.From = new Mail_t_MailboxList();
                msg.From.Add(new Mail_t_Mailbox(_mailAccount.DisplayName, Mail_t_Mailbox.Parse(_mailAccount.MailAddress).Address));
                
                msg.To = new Mail_t_AddressList();
                if (_mailMsg.Tos != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Tos)
                    {
                        msg.To.Add(new Mail_t_Mailbox(mailbox.DisplayName, Mail_t_Mailbox.Parse(mailbox.MailAddress).Address));
                    }
                }
                msg.Cc = new Mail_t_AddressList();
                if (_mailMsg.Ccs != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Ccs)
                    {
                        msg.Cc.Add(new Mail_t_Mailbox(mailbox.DisplayName, Mail_t_Mailbox.Parse(mailbox.MailAddress).Address));
                    }
                }
                msg.Bcc = new Mail_t_AddressList();
                if (_mailMsg.Bccs != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Bccs)
                    {
                        msg.Bcc.Add(new Mail_t_Mailbox(mailbox.DisplayName, Mail_t_Mailbox.Parse(mailbox.MailAddress).Address));
                    }
                }

                // With attachments, the body is multipart/mixed holding one multipart/alternative
                // part followed by one part per attachment. Without attachments, the body is the
                // multipart/alternative alone. Either way, the alternative holds a single part,
                // plain text or HTML, chosen by IsTxtContent.
                if (_mailMsg.AttachPaths != null && _mailMsg.AttachPaths.Count > 0)
                {
                    MIME_h_ContentType ctMixed = new MIME_h_ContentType(MIME_MediaTypes.Multipart.mixed);
                    // Boundaries are fresh GUIDs with dashes replaced by dots, so the mixed and
                    // alternative levels always get different boundary strings.
                    ctMixed.Param_Boundary = Guid.NewGuid().ToString().Replace('-', '.');
                    MIME_b_MultipartMixed mixed = new MIME_b_MultipartMixed(ctMixed);
                    msg.Body = mixed;

                    MIME_Entity entityAlternative = new MIME_Entity();
                    MIME_h_ContentType ctAlternative = new MIME_h_ContentType(MIME_MediaTypes.Multipart.alternative);
                    ctAlternative.Param_Boundary = Guid.NewGuid().ToString().Replace('-', '.');
                    MIME_b_MultipartAlternative alternative = new MIME_b_MultipartAlternative(ctAlternative);
                    entityAlternative.Body = alternative;
                    mixed.BodyParts.Add(entityAlternative);

                    if (_mailMsg.IsTxtContent)
                    {
                        // Part 1.
                        MIME_Entity entity1 = new MIME_Entity();
                        MIME_b_Text text1 = new MIME_b_Text(MIME_MediaTypes.Text.plain);
                        entity1.Body = text1;
                        // Body text is written as quoted-printable UTF-8, independent of the
                        // _defaultEncoding used for headers.
                        text1.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, _mailMsg.Content);
                        alternative.BodyParts.Add(entity1);
                    }
                    else
                    {
                        // Part 2.
                        MIME_Entity entity2 = new MIME_Entity();
                        MIME_b_Text text2 = new MIME_b_Text(MIME_MediaTypes.Text.html);
                        entity2.Body = text2;
                        text2.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, _mailMsg.Content);
                        alternative.BodyParts.Add(entity2);
                    }
                    
                    if (_mailMsg.AttachPaths != null && _mailMsg.AttachPaths.Count > 0)
                    {
                        foreach (AttachFile attachFile in _mailMsg.AttachPaths)
                        {
                            // Entries with a blank path, or a path to a file that does not exist,
                            // are skipped with no log or error. The message can therefore go out
                            // with fewer attachments than listed.
                            if (!string.IsNullOrWhiteSpace(attachFile.file_path) && File.Exists(attachFile.file_path))
                            {
                                // file_name supplies the attachment's displayed name, separate
                                // from the path on disk.
                                mixed.BodyParts.Add(MIME_Message.CreateAttachment(attachFile.file_path, attachFile.file_name));
                            }
                        }
                    }
                }
                else
                {
                    MIME_h_ContentType ctAlternative = new MIME_h_ContentType(MIME_MediaTypes.Multipart.alternative);
                    ctAlternative.Param_Boundary = Guid.NewGuid().ToString().Replace('-', '.');
                    MIME_b_MultipartAlternative alternative = new MIME_b_MultipartAlternative(ctAlternative);
                    msg.Body = alternative;

                    if (_mailMsg.IsTxtContent)
                    {
                        // Part 1.
                        MIME_Entity entity1 = new MIME_Entity();
                        MIME_b_Text text1 = new MIME_b_Text(MIME_MediaTypes.Text.plain);
                        entity1.Body = text1;
                        // In this branch the plain-text part is filled from ContentTxt; the HTML
                        // branch below reads Content.
                        text1.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, _mailMsg.ContentTxt);
                        alternative.BodyParts.Add(entity1);
                    }
                    else
                    {
                        // Part 2.
                        MIME_Entity entity2 = new MIME_Entity();
                        MIME_b_Text text2 = new MIME_b_Text(MIME_MediaTypes.Text.html);
                        entity2.Body = text2;
                        text2.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, _mailMsg.Content);
                        alternative.BodyParts.Add(entity2);
                    }
                }

                return msg;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(CreateMailMessage):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);

                return null;
            }
        }

        /// <summary>
        /// Builds the System.Net.Mail message for the Outlook path. Sender, From and Reply-To all
        /// carry the account address and display name. MailAddress takes the address first and the
        /// display name second, the reverse of Mailbox's argument order.
        /// </summary>
        private System.Net.Mail.MailMessage CreateOutlookMailMessage()
        {
            try
            {
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                
                msg.Subject = _mailMsg.Subject;
                msg.Sender = new System.Net.Mail.MailAddress(_mailAccount.MailAddress, _mailAccount.DisplayName);
                msg.From = new System.Net.Mail.MailAddress(_mailAccount.MailAddress, _mailAccount.DisplayName);

                if (_mailMsg.Tos != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Tos)
                    {
                        msg.To.Add(new System.Net.Mail.MailAddress(mailbox.MailAddress, mailbox.DisplayName));
                    }
                }
                if (_mailMsg.Ccs != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Ccs)
                    {
                        msg.CC.Add(new System.Net.Mail.MailAddress(mailbox.MailAddress, mailbox.DisplayName));
                    }
                }
                if (_mailMsg.Bccs != null)
                {
                    foreach (Mailbox mailbox in _mailMsg.Bccs)
                    {
                        msg.Bcc.Add(new System.Net.Mail.MailAddress(mailbox.MailAddress, mailbox.DisplayName));
                    }
                }

                if (_mailMsg.AttachPaths != null && _mailMsg.AttachPaths.Count > 0)
                {
                    foreach (AttachFile attachFile in _mailMsg.AttachPaths)
                    {
                        if (!string.IsNullOrWhiteSpace(attachFile.file_path) && File.Exists(attachFile.file_path))
                        {
                            // The Attachment is created from the file path, and Name replaces the
                            // file name recipients see.
                            System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(attachFile.file_path);
                            attachment.Name = attachFile.file_name;
                            msg.Attachments.Add(attachment);
                        }
                    }
                }

                // IsBodyHtml is set here and then again in each branch with the same value. The
                // text branch sends ContentTxt and the HTML branch sends Content.
                msg.IsBodyHtml = !_mailMsg.IsTxtContent;
                if (_mailMsg.IsTxtContent) 
                {
                    msg.IsBodyHtml = false;
                    msg.Body = _mailMsg.ContentTxt;
                }
                else
                {
                    msg.IsBodyHtml = true;
                    msg.Body = _mailMsg.Content;
                }

                msg.BodyEncoding = Encoding.UTF8;
                // Reply-To gets the same MailAddress object as From.
                msg.ReplyToList.Add(msg.From);

                return msg;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(CreateMailMessage):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);

                return null;
            }
        }

        /// <summary>
        /// Builds a plain-text message from the account's own address to itself, with a fixed
        /// subject, a fixed Content and a single To entry. A successful test therefore lands in the
        /// sender's own mailbox.
        /// </summary>
        private SendMailMessage CreateTestMessage()
        {
            try
            {
                SendMailMessage msgTest = new SendMailMessage();
                msgTest.Subject = "A letter from our customer - message test";
                msgTest.Content = "There is a message to test the current sender configuration!";
                msgTest.Sender = new Mailbox(_mailAccount.DisplayName, _mailAccount.MailAddress);
                msgTest.Tos = new List<Mailbox>();
                msgTest.Tos.Add(new Mailbox(_mailAccount.DisplayName, _mailAccount.MailAddress));
                msgTest.IsTxtContent = true;

                return msgTest;
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(CreateTestMessage):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);

                return null;
            }
        }

        #endregion

        #region Err Info

        /// <summary>
        /// Records a failure. It logs the raw text, sets CurrentSendStep, ErrMsgRaw and errorCode,
        /// and maps the lowercased text plus the code to an ErrorMessage constant for ErrMsg. Only
        /// Connect, Auth and Send have rules, tried top to bottom with the first match winning. For
        /// any other step, or when nothing matches, ErrMsg becomes empty. err must be non-null
        /// because it is lowercased before any test.
        /// </summary>
        private void SetSendErr(SendStep step, string err, int errSocketCode = 0)
        {
            string errMsg = string.Empty;
            string errMsgRaw = err;
            err = err.ToLower();

            // Replaced on every call, so a later failure without a code resets errorCode to 0.
            errorCode = errSocketCode;

            switch (step)
            {
                case SendStep.Connect:
                    // Connect rules, in order: host-not-found matches either the text or code
                    // 11001 or 11004 on its own. Refused matches "actively refused" with either
                    // listed address fragment, or "connect to " with " refused: ", or code 10061
                    // on its own. Timeout matches "actively refused" with either listed fragment,
                    // any text containing "connection to ", or code 10060 on its own. Because &&
                    // binds tighter than ||, each code test stands alone.
                    if (err.Contains("nosuchhost") || err.Contains("no such host") || errSocketCode == 11001)
                    {
                        errMsg = ErrorMessage.ConnHostNotFound;
                    }
                    else if (err.Contains("host not found") || errSocketCode == 11004)
                    {
                        errMsg = ErrorMessage.ConnHostNotFound;
                    }
                    else if(err.Contains("actively refused") && (err.Contains("123.") || err.Contains("127.")) || (err.Contains("connect to ") && err.Contains(" refused: ") || errSocketCode == 10061))
                    {
                        //目标计算机积极拒绝，无法连接
                        errMsg = ErrorMessage.ConnectionRefused;
                    }
                    else if (err.Contains("actively refused") && (err.Contains("p307") || err.Contains("p308")) || (err.Contains("connection to ") || errSocketCode == 10060))
                    {
                        //由于连接方在一段时间后没有正确答复或连接的主机没有反应，连接尝试失败
                        errMsg = ErrorMessage.ConnectionTimeOut;
                    }
                    else if (err.Contains("unexpected command format") || err.Contains("unexpected answer"))
                    {
                        errMsg = ErrorMessage.ConnUnexpectedCommandFormat;
                    }
                    break;
                case SendStep.Auth:
                    // Auth rules: unsupported-mechanism text comes first. Then a long disjunction
                    // selects AuthFail, and its first clause needs a login word together with both
                    // "failed" and "失败", since && groups bind before ||.
                    if (err.Contains("does not support"))
                    {
                        errMsg = ErrorMessage.AuthNoSupport;
                    }
                    else if ((err.Contains("login") || err.Contains("认证")) && (err.Contains("failed") && err.Contains("失败")) ||
                             ((err.Contains("mail from") || err.Contains("auth")) && (err.Contains("command rejected") || err.Contains("mailbox name not allowed") || err.Contains("without auth")) ||
                             (err.Contains("error ") && err.Contains("auth") ||
                             (err.Contains("we do not relay non-local mail") && (err.Contains("authsender") || err.Contains("auth") || err.Contains("认证") || err.Contains("login")) ||
                             (err.Contains("please turn on smtp service") || err.Contains("client was not authenticated")))))
                            )
                        
                    {
                        //登录，认证（匿名登录、邮箱服务关闭）
                        errMsg = ErrorMessage.AuthFail;
                        // Two refinements on the account's domain replace AuthFail with a more
                        // specific constant. The first compares MailAddressDomain as stored; the
                        // second lowercases it first.
                        if (err.Contains("username and password not accepted") && _mailAccount.MailAddressDomain.Contains("qq.com"))
                        {
                            errMsg = ErrorMessage.AuthNoSmtp;
                        }
                        else if(err.Contains("rejected") && _mailAccount.MailAddressDomain.ToLower().Contains("qq.com"))
                        {
                            errMsg = ErrorMessage.AuthNoMailbox_QQ;
                        }
                    }
                    else if(err.Contains("validate error\r\nmail from command failed") && _mailAccount.MailAddressDomain.ToLower().Contains("163.com"))
                    {
                        // This rule needs the exact two-line text joined by CRLF, matched after
                        // lowercasing, and a domain containing the 163.com string.
                        errMsg = ErrorMessage.AuthNoUser;
                    }
                    break;
                case SendStep.Send:
                    // Send rules, in order: permission problems map to SendWithoutAuth, and any
                    // text with both "failed" and "auth" counts as one. One specific busy message
                    // maps to SendBusy. Any text containing "not exist", which also covers "does
                    // not exist", maps to SendErrorMailAddress.
                    if ((err.Contains("mail from") && err.Contains("unable to sender an e-mail")) ||
                        (err.Contains("failed") && err.Contains("auth") ||
                        err.Contains("please use your email") && err.Contains("mail from") && err.Contains("not have permission")))
                    {
                        //发送权限（无权发邮件）
                        errMsg = ErrorMessage.SendWithoutAuth;
                    }
                    else if (err.Contains("using network messaging for communication"))
                    {
                        errMsg = ErrorMessage.SendBusy;
                    }
                    else if (err.Contains("not a valid recipient") || err.Contains("does not exist") || err.Contains("doesn't exist") || err.Contains("not exist"))
                    {
                        //收件人地址不存在、收件人地址无效
                        errMsg = ErrorMessage.SendErrorMailAddress;
                    }
                    break;
            }
            // The raw text is logged under the given step, so it reaches LogEvent even when ErrMsg
            // ends empty.
            this.OnLog(step, errMsgRaw);
            _currentSendStep = step;
            _errMsg = errMsg;
            _errMsgRaw = errMsgRaw;
        }

        /// <summary>
        /// Clears the step and both messages before a new attempt. errorCode is left as it was.
        /// </summary>
        private void RefreshErrInfo()
        {
            this._currentSendStep = SendStep.Default;
            this._errMsg = string.Empty;
            this._errMsgRaw = string.Empty;
        }

        #endregion

        #region Event
        public delegate void StateChangeHandle(SendStep step, string state);
        public delegate void LogWriteHandle(SendStep step, string log);
        
        /// <summary>
        /// Handlers run synchronously on the sending thread and only when at least one is attached.
        /// </summary>
        private void OnStateChanged(SendStep step, string state)
        {
            if (StateChangeEvent != null)
            {
                StateChangeEvent(step, state);
            }
        }

        /// <summary>
        /// Every diagnostic in this class goes through here. With no LogEvent handler attached, log
        /// text is dropped.
        /// </summary>
        private void OnLog(SendStep step, string log)
        {
            if (LogEvent != null)
            {
                LogEvent(step, log);
            }
        }

        #endregion

        #region Auxiliary Method
        
        /// <summary>
        /// Formats one exception as a log block: the socket error code for SocketException, then
        /// the message, the stack trace and the inner exception's message, one level deep only.
        /// </summary>
        private void LogException(SendStep step, Exception ex)
        {
            string log = string.Empty;
            // The match is by simple type name, so a derived exception type with a different name
            // gets no ErrorCode line.
            if (ex.GetType().Name == typeof(SocketException).Name)
            {
                log = log + "\r\nErrorCode: " + ((SocketException)ex).ErrorCode.ToString() + "\r\n";
            }
            log = log + "Error:" + ex.Message + "\r\n";
            log = log + "Exception: " + ex.StackTrace + "\r\n";
            if (ex.InnerException != null)
            {
                log = log + "InnerException: " + ex.InnerException.Message + "\r\n";
            }

            this.OnLog(step, log);
        }
        #endregion

        /// <summary>
        /// Null until the first Send or SendOutlook. After a Send it holds one entry per recipient
        /// address.
        /// </summary>
        public IList<MailResult> MailResults
        {
            get
            {
                return _mailResults;
            }
        }

        /// <summary>
        /// Finished after a successful SendMail. After a failure, it is the step recorded by the
        /// last SetSendErr, or Default.
        /// </summary>
        public SendStep CurrentSendStep
        {
            get
            {
                return _currentSendStep;
            }
        }

        /// <summary>
        /// Classified message, empty when the raw error matched no rule or came from a step without
        /// rules.
        /// </summary>
        public string ErrMsg
        {
            get
            {
                return _errMsg;
            }
        }

        public string ErrMsgRaw
        {
            get
            {
                return _errMsgRaw;
            }
        }

        /// <summary>
        /// Number of ConnectOP attempts ConnectRetry makes for each host. It has no effect when
        /// AuthTestMail runs with retryConfig false, which connects exactly once.
        /// </summary>
        public int ConnectRetryTimes
        {
            get
            {
                return _connectRetryTimes;
            }
            set
            {
                _connectRetryTimes = value;
            }
        }

        /// <summary>
        /// Returns the same MailAccount instance passed to the constructor. It now carries any
        /// SmtpUrl or MailUserName rewritten by ValidateInput, Connect, Auth or AuthTestMail.
        /// </summary>
        public MailAccount MailAccountUpdate
        {
            get
            {
                 return _mailAccount;
            }
        }

        public bool IsDisposed
        {
            get
            {
                // Reads the SMTP_Client's flag, so it depends on _smtpClient, which is created
                // only when IsOutlook was false at construction.
                return _smtpClient.IsDisposed;
            }
        }

        /// <summary>
        /// Disposes whichever client object was created. A failure is logged and recorded with step
        /// Default instead of being thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_smtpClient != null)
                {
                    _smtpClient.Dispose();
                }
               
                if (_smtpOutlook != null)
                {
                    _smtpOutlook.Dispose();
                }
            }
            catch (Exception ex)
            {
                this.OnLog(SendStep.Default, "Exception(Dispose):");

                SetSendErr(SendStep.Default, ex.Message);
                LogException(SendStep.Default, ex);
            }
        }
    }
}
