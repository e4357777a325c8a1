/*
 * Registers a mobile number as the caller line for phone invitations, in three steps: load a
 * captcha image tied to a generated key, send an SMS code once the number and captcha text are
 * entered, then save the number with that SMS code. Each network call runs on a background task,
 * and its result is passed back to the UI thread through Invoke or BeginInvoke before any control
 * is touched. The key field links the captcha fetch to the SMS request. Clock and timerSetTime run
 * a one-second countdown on the send button. A successful save sets Caller and returns
 * DialogResult.OK.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    public partial class FrmCallSettings : FrmBaseForm
    {
        /// <summary>
        /// Set to the number only when the server reports Success, just before DialogResult becomes
        /// OK.
        /// </summary>
        public string Caller { get; set; }
        public bool IsModify { get; set; }

        /// <summary>
        /// Replaced by every GetCodeImg call, so SendSms always sends the key of the newest image,
        /// and the typed captcha must match that image.
        /// </summary>
        string key = string.Empty;
        /// <summary>
        /// Seconds left in the resend countdown. It is reset to 120 when the countdown reaches
        /// zero, when the server rejects the send, and when the send throws.
        /// </summary>
        int Clock = 120;

        public FrmCallSettings()
        {
            InitializeComponent();
        }
        private void CallSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The image download runs off the UI thread. This catch only sees exceptions
                // thrown while the task is being started, not those raised inside it.
                Task.Factory.StartNew(() =>
                {
                    //通过session 的key生成验证码
                    System.Drawing.Image img = GetCodeImg();
                    // Invoke makes the worker wait until the image has been assigned on the UI
                    // thread.
                    Invoke(new MethodInvoker(() =>
                    {
                        this.pb_codeImg.Image = img;
                    }));
                });
            }
            catch (Exception ex)
            {
                ShowError("网络异常,请检查您的网络连接是否正常！", false);
                WebApi.Log("窗体加载错误！" + ex.ToString());
            }
        }
        Image GetCodeImg()
        {
            Random random = new Random();
            // Timestamp text followed by Random.Next(10, 99), which always gives two digits from
            // 10 to 98, e.g. timestamp text T and 42 give "T42".
            key = Config.GetTimestamp().ToString() + random.Next(10, 99);
            return WebApi.GetVerifyCodeImage(key);
        }
        private void pb_codeImg_Click(object sender, EventArgs e)
        {
            try
            {
                // Also called with null arguments after a rejected SMS request, so a new image and
                // key replace the used ones.
                Task.Factory.StartNew(() =>
                {
                    //通过session 的key生成验证码
                    System.Drawing.Image img = GetCodeImg();
                    Invoke(new MethodInvoker(() =>
                    {
                        this.pb_codeImg.Image = img;
                    }));
                });
            }
            catch (Exception ex)
            {
                ShowError("网络异常,请检查您的网络连接是否正常！", false);
                WebApi.Log("验证码生成错误！" + ex.ToString());
            }
        }
        private void timerSetTime_Tick(object sender, EventArgs e)
        {
            try
            {
                Clock--;
                // Trace: from 120, the first tick shows "119秒" and the 120th tick brings Clock to
                // 0.
                btn_SendVerification.Text = Clock.ToString() + "秒";
                if (Clock == 0)
                {
                    // At zero the countdown is restored for the next send, the timer stops and the
                    // button becomes usable again.
                    Clock = 120;
                    timerSetTime.Stop();
                    btn_SendVerification.Enabled = true;
                    btn_SendVerification.Text = "再次发送";
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("倒计时定时器异常！" + ex.ToString());
            }
        }
        private void btn_SendVerification_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields are passed true before validation, and only the first empty one is
                // passed false, so a field filled since the last attempt is passed true again.
                txt_callNum.SetCheck(true);
                txt_imgCode.SetCheck(true);
                string mobile = txt_callNum.Text.Trim();
                string code = txt_imgCode.Text.Trim();
                if (mobile == string.Empty)
                {
                    txt_callNum.SetCheck(false);
                    ShowWarn("请填写呼叫电话总机手机号码", false);
                    return;
                }
                if (code == string.Empty)
                {
                    txt_imgCode.SetCheck(false);
                    ShowWarn("请填写图形验证码", false);
                    return;
                }

                // Disabled until the reply arrives. On success it stays disabled while the timer
                // runs, and only the final tick re-enables it.
                btn_SendVerification.Enabled = false;
                btn_SendVerification.Text = "验证码发送中";
                Task task = new Task(() =>
                {
                    try
                    {
                        JObject job = WebApi.SendSms(mobile, code, key);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (job != null)
                            {
                                // Code 0 means the SMS was sent. Any other code shows the server's
                                // Message, resets the countdown state and loads a fresh captcha.
                                if (job["Code"].Value<int>() == 0)
                                {
                                    //倒计时
                                    txt_vCode.Focus();
                                    timerSetTime.Start();
                                    ShowSuccess("短信已发送，请注意查收验证码短信！");
                                }
                                else
                                {
                                    //倒计时
                                    ShowWarn(job["Message"].Value<string>());
                                    Clock = 120;
                                    timerSetTime.Stop();
                                    btn_SendVerification.Enabled = true;
                                    btn_SendVerification.Text = "再次发送";
                                    this.pb_codeImg_Click(null, null);
                                }
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        //倒计时
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // On an exception the button is restored, but the captcha and key stay
                            // the same.
                            Clock = 120;
                            timerSetTime.Stop();
                            btn_SendVerification.Enabled = true;
                            btn_SendVerification.Text = "再次发送";
                        }));

                        WebApi.Log("短信发送失败！" + ex.ToString());
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("发送按钮点击异常！" + ex.ToString());
            }
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                txt_callNum.SetCheck(true);
                txt_vCode.SetCheck(true);
                string mobile = txt_callNum.Text.Trim();
                string smsCode = txt_vCode.Text.Trim();
                if (mobile == string.Empty)
                {
                    txt_callNum.SetCheck(false);
                    ShowWarn("请填写呼叫电话总机手机号码", false);
                    return;
                }
                if (smsCode == string.Empty)
                {
                    txt_vCode.SetCheck(false);
                    ShowWarn("请填写验证码", false);
                    return;
                }

                // Disabled so a second click cannot start another save while one is in flight.
                // Both failure paths below enable it again.
                btn_ok.Enabled = false;
                btn_ok.Text = "保存";
                Task task = new Task(() =>
                {
                    try
                    {
                        JObject job = WebApi.CallSet(mobile, smsCode);
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Success true keeps the mobile number and closes with OK. Otherwise
                            // the server's Message is shown and the user can retry.
                            if (job["Success"].Value<bool>() == true)
                            {
                                this.Caller = mobile;
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                btn_ok.Enabled = true;
                                btn_ok.Text = "保存";
                                ShowWarn(job["Message"].Value<string>());
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            btn_ok.Enabled = true;
                            btn_ok.Text = "保存";
                            ShowError("网络连接失败，请重试！");
                        }));
                        WebApi.Log("调用设置保存异常！" + ex.ToString());
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                // Reached only for exceptions raised on the UI thread before or while the task
                // starts.
                btn_ok.Enabled = true;
                btn_ok.Text = "保存";
                ShowError("网络异常，请检查您的网络连接是否正常！");
                WebApi.Log("保存按钮点击异常！" + ex.ToString());
            }
        }
    }
}
