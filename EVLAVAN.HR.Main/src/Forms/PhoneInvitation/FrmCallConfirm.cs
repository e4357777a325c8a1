/*
 * Confirms and places a call invitation. The caller sets CallName, Rid and CallNum before showing
 * the form, and Load fills in the title and a spaced phone number. The call button sends Rid to
 * the web API on a background task. On success DialogResult becomes OK; a failure or an exception
 * restores the button and shows an error.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.PhoneInvitation
{
    public partial class FrmCallConfirm : FrmBase
    {
        /// <summary>
        /// 拨打的类型（邀请手机号-手机号）
        /// </summary>
        public string CallName { get; set; }
        /// <summary>
        /// 三茅会员Id
        /// </summary>
        public string Rid { get; set; }

        /// <summary>
        /// 拨打的目标手机号
        /// </summary>
        public string CallNum { get; set; }

        public FrmCallConfirm()
        {
            InitializeComponent();
        }

        private void FrmCallConfirm_Load(object sender, EventArgs e)
        {
            lb_title.Text = string.Format("确认拨打邀请{0}", CallName);
            lb_phoneNum.Text = GetFormartPhone(CallNum);
        }

        /// <summary>
        /// 拨打电话号码格式化
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        private string GetFormartPhone(string phone)
        {
            string result = phone;
            // Only 11-character numbers are split 3-4-4, and the second insert at index 8 counts
            // the first space: 13812345678 becomes "138 1234 5678". Other lengths pass through
            // unchanged, and a null CallNum throws here.
            if (phone.Length == 11)
            {
                result = result.Insert(3, " ");
                result = result.Insert(8, " ");
            }
            return result;
        }

        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Without Rid nothing is sent, and the button stays enabled.
                if (string.IsNullOrEmpty(Rid))
                {
                    ShowWarn("会员ID为空", false);
                    return;
                }
                // Disabled before the task starts, so repeated clicks cannot send a second call
                // while one is pending.
                this.ucButton_OK.Enabled = false;
                this.ucButton_OK.Text = "正在拨打...";
                Task task = new Task(() =>
                {
                    try
                    {
                        var job = EVLAVAN.HR._2haoZP.Common.WebApi.CallSend(Rid);
                        // The web call runs off the UI thread, so all control updates go back
                        // through BeginInvoke.
                        this.BeginInvoke(new MethodInvoker(()=> 
                        {
                            // The response must carry a boolean "success" and, on failure, a
                            // "message" string.
                            if (job["success"].Value<bool>())
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                            {
                                this.ucButton_OK.Enabled = true;
                                this.ucButton_OK.Text = "呼叫";
                                this.ShowError(job["message"].Value<string>(), false);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.ucButton_OK.Enabled = true;
                            this.ucButton_OK.Text = "呼叫";
                            this.ShowError("呼叫出错，请稍候再试!", false);
                        }));
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("电话拨号异常:" + ex.ToString());
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                // Catches failures while creating or starting the task, which run on the UI
                // thread, so controls are reset directly.
                this.ucButton_OK.Enabled = true;
                this.ucButton_OK.Text = "呼叫";
                this.ShowError("呼叫出错，请稍候再试!", false);
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("电话拨号异常:" + ex.ToString());
            }
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without DialogResult OK, so the caller treats the call as not placed.
            this.Close();
        }
    }
}
