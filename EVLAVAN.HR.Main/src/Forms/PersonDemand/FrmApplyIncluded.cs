/*
 * Collects a company invitation code and submits it through WebApi.AddIncludedCompany. On confirm,
 * the code must be non-empty and the user must hold the SuportApplicationCompany permission. The
 * request then runs on a background task, and its result is applied on the UI thread with
 * BeginInvoke. Success closes the dialog with DialogResult.OK; otherwise the server's message
 * appears in lb_msg. Pressing Enter in the text box runs the same path.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmApplyIncluded : FrmBaseForm
    {

        #region 变量属性

        #endregion

        #region 事件方法

        private void FrmApplyIncluded_Load(object sender, EventArgs e)
        {
            // Skips runtime work while the form is hosted in the designer.
            if (DesignMode == true)
            {
                return;
            }

            try
            {
            }
            catch (System.Exception ex)
            {
                WebApi.Log("FrmApplyIncluded.FrmApplyIncluded_Load:" + ex.ToString());
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {

                // Input of only whitespace counts as empty: the error is shown in lb_msg and focus
                // returns to the text box.
                if (string.IsNullOrEmpty(txt_code.Text.Trim()))
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, true, "请输入包含公司邀请码");
                    txt_code.Focus();
                    return;
                }

                // Without the permission, a consultation tip is shown modally and then disposed,
                // and nothing is submitted.
                if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.SuportApplicationCompany) == false)
                {
                    FrmConsultationTip frm = new FrmConsultationTip();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    return;
                }

                ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                // The button stays disabled while the request runs and is re-enabled inside the UI
                // callback.
                ControlManage.SetCtrlIsEnable(btn_sure, false, "确定");

                Task.Factory.StartNew(() =>
                {

                    JObject jObject = WebApi.AddIncludedCompany(txt_code.Text.Trim());


                    // The result is applied through BeginInvoke because the controls belong to the
                    // UI thread.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        //添加成功
                        if (jObject["success"].Value<bool>() == true)
                        {
                            // When the form is shown with ShowDialog, setting DialogResult closes
                            // it and returns OK to the caller.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            // Uses the "msg" key when the response has no "message" key.
                            ControlManage.SetCtrlIsVisible(lb_msg, true, (jObject["message"] ?? jObject["msg"]).Value<string>());
                        }


                        ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                    }));

                   
                });
            }
            catch (Exception ex)
            {
                // Only exceptions thrown before the task is started reach this handler.
                ControlManage.SetCtrlIsEnable(btn_sure, true, "确定");
                WebApi.Log("FrmApplyIncluded.btn_sure_Click:" + ex.ToString());
            }
         
        }

        private void txt_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same validation and submission as clicking confirm.
                btn_sure_Click(btn_sure, EventArgs.Empty);
            }
        }

        #endregion

        #region 方法

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmApplyIncluded()
        {
            InitializeComponent();


        }

        #endregion

    }
}
