/*
 * Exposes methods that page script can call on a user control derived from BaseUserContrl; every
 * one carries a JSFunctin attribute and is marked NoInlining. Many of them open a modal window
 * owned by this control, such as FrmMessageBox confirms and alerts, WeChat binding, a consultation
 * tip or assessment-model editors, and turn the user's choice into a bool or a JSON string built
 * from RecruitManageResult. The FrmMessageBox and status-popup methods check Disposing first and
 * give back a default value while the control is being torn down. Errors are caught and written
 * through WebApi.Log; the mng methods also show a generic warning, so no exception reaches the
 * script caller.
 */
using BelriRio;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Team;

namespace EVLAVAN.HR.Main.WebUI.BaseCtrl
{
    /// <summary>
    /// ShowSuccess and ShowWarn are not declared here, so they come from the base class chain. This
    /// control is passed as the owner to every modal form opened below, so each dialog belongs to
    /// the window that holds the control.
    /// </summary>
    public class MiniBlinkJsFunction : EVLAVAN.HR.Main.usContrl.BaseUserContrl
    {
        /// <summary>
        /// 用来标识客户端的（js中判断是适用与migui端还是浏览器端，浏览器端没有rcClient对象，但是touchWebView中给window对象扩展了一个rcClient对象，有这个属性）
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145729)]
        public bool rcClient_ui_isClient()
        {
            // Always true, and the method reads no state.
            return true;
        }

        /// <summary>
        /// 确认提示，（确认按钮，取消按钮）
        /// </summary>
        /// <param name="msg">提示信息，返回true，点击｛确认按钮｝返回false，点击｛取消按钮｝</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145730)]
        public bool rcClient_ui_confirm(string msg)
        {
            try
            {
                // Checked before the form is created, so no modal box gets a control that is being
                // disposed as its owner; the caller then receives false, the same answer as
                // Cancel.
                if (this.Disposing) { return false; }

                // Captions are passed cancel text first, then OK text; only the OK result maps to
                // true.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "提示", "取消", "确定", MessageBoxIcon.Warning);
                // ShowDialog blocks until the box closes. Any result other than OK, including
                // closing the window, falls through to false.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The form is disposed on both paths because a form shown with ShowDialog is
                    // only hidden, not disposed, when it closes.
                    frm.Dispose();
                    return true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // A failure while building or showing the box is logged and reported to script as
                // false, so page code cannot tell an error from a Cancel.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常=" + ex);
            }
            return false;
        }


        /// <summary>
        /// 提示提示，（确认按钮，取消按钮）
        /// </summary>
        /// <param name="msg">提示信息，返回true，点击｛确认按钮｝返回false，点击｛取消按钮｝</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145778)]
        public bool rcClient_ui_confirmTip(string msg)
        {
            try
            {
                if (this.Disposing) { return false; }

                // Same flow as rcClient_ui_confirm; only the icon differs, Asterisk instead of
                // Warning.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "提示", "取消", "确定", MessageBoxIcon.Asterisk);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常=" + ex);
            }
            return false;
        }

        /// <summary>
        /// 确认提示，（确认按钮，取消按钮）
        /// </summary>
        /// <param name="msg">提示信息，返回true，点击｛确认按钮｝返回false，点击｛取消按钮｝</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145731)]
        public bool rcClient_ui_confirm_html(string msg)
        {
            try
            {
                if (this.Disposing) { return false; }

                // Same as rcClient_ui_confirm apart from the log tag; the message text is passed
                // to FrmMessageBox unchanged.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "提示", "取消", "确定", MessageBoxIcon.Warning);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常60=" + ex);
            }
            return false;
        }

        /// <summary>
        /// 确认提示，（确认按钮，取消按钮）
        /// </summary>
        /// <param name="msg">提示信息，返回true，点击｛确认按钮｝返回false，点击｛取消按钮｝</param>
        /// <param name="Title">消息标题</param>
        /// <param name="btnCancleText">取消按钮名称</param>
        /// <param name="btnSureText">确认按钮名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145732)]
        public bool rcClient_ui_confirm_extend(string msg, string Title, string btnCancleText, string btnSureText)
        {
            try
            {
                if (this.Disposing) { return false; }

                // Title and both captions come straight from the script arguments, replacing the
                // fixed 提示/取消/确定 set used by the simpler variants.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, Title, btnCancleText, btnSureText, MessageBoxIcon.Warning);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常70=" + ex);
            }
            return false;
        }

        /// <summary>
        /// 确认提示，（确认按钮，取消按钮）
        /// </summary>
        /// <param name="msg">提示信息，返回true，点击｛确认按钮｝返回false，点击｛取消按钮｝</param>
        /// <param name="Title">消息标题</param>
        /// <param name="btnCancleText">取消按钮名称</param>
        /// <param name="btnSureText">确认按钮名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145733)]
        public bool rcClient_ui_confirm_extend_html(string msg, string Title, string btnCancleText, string btnSureText)
        {
            try
            {
                if (this.Disposing) { return false; }

                // Same as rcClient_ui_confirm_extend, including its log tag 70.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, Title, btnCancleText, btnSureText, MessageBoxIcon.Warning);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常70=" + ex);
            }
            return false;
        }

        /// <summary>
        /// 确认提示，点击确认按钮退出
        /// </summary>
        /// <param name="msg">提示信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145734)]
        public void rcClient_ui_alert(string msg)
        {
            try
            {
                if (this.Disposing) { return; }

                // With MessageBoxButtons.OK the result of ShowDialog is ignored, so the call just
                // blocks the script until the user closes the box, then returns nothing.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "取消", "确定", MessageBoxIcon.Warning);
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常=" + ex);
            }
        }

        /// <summary>
        /// 确认提示，点击确认按钮退出
        /// </summary>
        /// <param name="msg">提示信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145735)]
        public void rcClient_ui_alert_html(string msg)
        {
            try
            {
                if (this.Disposing) { return; }

                // Same as rcClient_ui_alert; the message is forwarded unchanged.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "取消", "确定", MessageBoxIcon.Warning);
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常=" + ex);
            }
        }


        /// <summary>
        /// 确认提示，点击确认按钮退出
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="Title">消息标题</param>
        /// <param name="btnSureText">确认按钮名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145737)]
        public void rcClient_ui_alert_extend_html(string msg, string Title, string btnSureText)
        {
            try
            {
                if (this.Disposing) { return; }

                // The cancel caption is an empty string here because only the OK button set is
                // requested; Title and the OK caption come from the caller.
                FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OK, Title, "", btnSureText, MessageBoxIcon.Warning);
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmMessageBox异常=" + ex);
            }
        }


        /// <summary>
        /// 获取GUID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145745)]
        public string rcClient_ui_get_guid()
        {
            // A fresh random GUID on each call, in the default hyphenated form of 36 characters,
            // xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            return Guid.NewGuid().ToString();
        }


        /// <summary>
        /// 状态弹窗--成功
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145748)]
        public void rcClient_ui_alert_status_success(string msg)
        {
            try
            {
                if (this.Disposing) { return; }
                // Shares ShowSuccess with rcClient_ui_alert_success; the two entry points behave
                // alike and differ only in their log text.
                ShowSuccess(msg);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_alert_status_success异常=" + ex);
            }
        }

        /// <summary>
        /// 状态弹窗--成功
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145746)]
        public void rcClient_ui_alert_success(string msg)
        {
            try
            {
                if (this.Disposing) { return; }
                ShowSuccess(msg);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_alert_success异常=" + ex);
            }
        }

        /// <summary>
        /// 状态弹窗警告
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145747)]
        public void rcClient_ui_alert_fail(string msg)
        {
            try
            {
                if (this.Disposing) { return; }
                // Failure text goes through the inherited ShowWarn popup rather than a
                // FrmMessageBox.
                ShowWarn(msg);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_alert_fail异常=" + ex);
            }
        }

        /// <summary>
        /// 状态弹窗警告
        /// </summary>
        /// <param name="msg"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145749)]
        public void rcClient_ui_alert_fail_code(string msg, int code)
        {
            try
            {
                if (this.Disposing) { return; }
                //100操作验证码错误，不用弹出提示
                if (code == 100) { return; }
                // Any other code, for example 0 or 500, shows msg; the code itself is never
                // displayed.
                ShowWarn(msg);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_alert_fail异常=" + ex);
            }
        }

        //联系客服
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3145761)]
        public void rcClient_ui_mng_ContactCustomerService()
        {
            try
            {
                // There is no Disposing check here; the control itself is handed to OpenQQ.
                EVLAVAN.HR.Main.Common.CommonOpt.OpenQQ(this);
            }
            catch (Exception ex)
            {
                // If opening fails the user gets a generic warning and the error is logged;
                // nothing goes back to script.
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_UploadFile异常=" + ex);
            }
        }

        //外呼电话
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3166225)]
        public string rcClient_ui_mng_Call(string json)
        {
            // result.result starts false and no path in this method sets it true, so the JSON
            // returned reports false whether the call was placed or failed.
            var result = new EVLAVAN.HR.Main.Model.RecruitManageResult();
            result.result = false;
            // A blank or whitespace-only string is rejected with a warning before any parsing;
            // this check sits outside the try.
            if (json.Trim() == string.Empty)
            {//没有收到值
                ShowWarn("没有收到值");
                return result.ToJsonString();
            }
            try
            {
                // Malformed JSON makes Parse throw, which lands in the catch below and shows the
                // generic server-error warning.
                Newtonsoft.Json.Linq.JObject jobject = JObject.Parse(json);

                // Both keys are read unconditionally, unlike the optional title in
                // rcClient_ui_mng_WXBind.
                string phonein = jobject["phonein"].Value<string>();//转入账号
                string phoneout = jobject["phoneout"].Value<string>();//转出账号

                // Call is built with this control, and SendCheck receives the inbound number
                // first, then the outbound one.
                Call call = new Call(this);
                //拨打本地电话
                call.SendCheck(phonein, phoneout);

            }
            catch (Exception ex)
            {
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_Call异常=" + ex);
            }
            return result.ToJsonString();
        }

        //获取操作员的权限
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3166227)]
        public string rcClient_ui_mng_GetUerPermission(string json)
        {
            // The incoming json argument is never read; the reply is built from AuthorityManage
            // alone.
            var result = new EVLAVAN.HR.Main.Model.RecruitManageResult();
            result.result = false;
            try
            {
                AuthorityManage authorityManage = AuthorityManage.GetInstance();
                List<int> permissions = authorityManage.GetPermission();

                result.result = true;

                // The base result is serialised with JavaScriptSerializer and parsed again as a
                // JObject so its data property can be replaced with a JSON token rather than a
                // plain object.
                StringBuilder jsonSb = new StringBuilder();
                System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                jsSerializer.Serialize(result, jsonSb);

                JObject jobject = JObject.Parse(jsonSb.ToString());
                // data is taken from the static AuthorityManage.UserPermission, overwriting
                // whatever the serializer wrote for data.
                jobject["data"] = (JToken)AuthorityManage.UserPermission;

                // On success the JObject text is returned with result true; the fallback at the
                // end returns result false through ToJsonString instead.
                return jobject.ToString();
            }
            catch (Exception ex)
            {
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_UploadFile异常=" + ex);
            }
            return result.ToJsonString();
        }

        //打开就诊提醒 页面
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3166229)]
        public void rcClient_ui_mng_ConsultationTip(string json)
        {
            try
            {
                // No Disposing check; the tip form is shown modally and disposed after it closes.
                // The json argument is not used.
                var frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_ConsultationTip异常=" + ex);
                return;
            }
        }

        /// <summary>
        /// 打开视频问诊链接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3166230)]
        public void rcClient_ui_mng_GotoConsultation(string json)
        {
            try
            {
                // Opens the consultation address from UrlManage outside the embedded page; json is
                // ignored.
                CommonOpt.OpenUrlInBrowser(UrlManage.ConsultationUrl);
            }
            catch (Exception ex)
            {
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_GotoConsultation异常=" + ex);
                return;
            }
        }

        /// <summary>
        /// 微信解绑
        /// </summary>
        /// <param name="json"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3178505)]
        public string rcClient_ui_mng_WXBind(string json)
        {
            var result = new EVLAVAN.HR.Main.Model.RecruitManageResult();
            result.result = false;
            // Same blank-input guard as rcClient_ui_mng_Call, also outside the try.
            if (json.Trim() == string.Empty)
            {//没有收到值
                ShowWarn("没有收到值");
                return result.ToJsonString();
            }
            try
            {
                Newtonsoft.Json.Linq.JObject jobject = JObject.Parse(json);

                // type decides the branch: 0 opens the BindingWX form, any other value runs the
                // unbind confirmation below. title is optional and becomes an empty string when
                // the key is absent.
                int type = jobject["type"].Value<int>();//类型
                string title = jobject["title"] == null ? string.Empty : jobject["title"].Value<string>();//标题

                if (type == 0)
                {//解绑
                    var frm = new EVLAVAN.HR.Main.Forms.User.BindingWX();
                    frm.Title = title;
                    // Only an OK close of BindingWX counts as success; data then carries the
                    // current wexin value and nickname from UserToken as a KeyValue pair.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        result.data = new Mirodor.Struct.KeyValue<int, string>(EVLAVAN.HR.Common.Modl.UserToken.wexin, EVLAVAN.HR.Common.Modl.UserToken.wexinNickName);
                        result.result = true;
                    }
                    frm.Dispose();
                }
                else
                {//该 弹窗
                    string content = "确定解除关注吗？";
                    var frm = new FrmMessageBox(content, MessageBoxButtons.OKCancel, "提示", "取消", "确定", MessageBoxIcon.Asterisk);
                    // The handler runs when OK is pressed, without closing the box on its own. It
                    // disables the button with a busy caption and runs the network call on a
                    // separate task, so the UI thread, which is waiting inside ShowDialog, keeps
                    // handling messages.
                    frm.OkButtonClick += (object obj, EventArgs e) =>
                    {
                        FrmMessageBox frmMain = obj as FrmMessageBox;
                        frmMain.SetOkButton(false, "处理中...");
                        Task task = new Task(() =>
                        {
                            // If UnbindWX throws or its reply lacks "result", the exception is
                            // logged inside the task, the user is warned and the button is
                            // enabled again.
                            try
                            {
                                var res = EVLAVAN.HR._2haoZP.Common.WebApi.UnbindWX();
                                // The reply must carry a boolean result; true means the server
                                // accepted the unbind.
                                bool b = res["result"].Value<bool>();
                                if (b)
                                {
                                    //清除微信头像
                                    EVLAVAN.HR.Common.Modl.UserToken.wexin = 0;
                                    EVLAVAN.HR.Common.Modl.UserToken.wexinNickName = string.Empty;
                                    // Local token state is cleared before data is built, so script
                                    // receives 0 and an empty nickname.
                                    result.data = new Mirodor.Struct.KeyValue<int, string>(EVLAVAN.HR.Common.Modl.UserToken.wexin, EVLAVAN.HR.Common.Modl.UserToken.wexinNickName);

                                    // result is the outer method's object captured by the lambda.
                                    // These writes come before the BeginInvoke below sets
                                    // DialogResult, so they are in place when ShowDialog returns
                                    // and the method serialises result.
                                    result.result = true;
                                    // UI work is sent back with BeginInvoke because this code runs
                                    // on a thread-pool thread; setting frmMain.DialogResult to OK
                                    // closes the modal box and lets ShowDialog return.
                                    this.BeginInvoke((MethodInvoker)delegate ()
                                    {
                                        this.ShowSuccess("解除成功");
                                        frmMain.DialogResult = DialogResult.OK;
                                    });
                                }
                                else
                                {
                                    // On a false result the box stays open and the button is
                                    // enabled again with its original caption, so the user can
                                    // retry or cancel.
                                    this.BeginInvoke((MethodInvoker)delegate ()
                                    {
                                        this.ShowWarn("操作失败，请稍后再试");
                                        frmMain.SetOkButton(true, "确定");
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_WXBind异常=" + ex);
                                this.BeginInvoke((MethodInvoker)delegate ()
                                {
                                    this.ShowWarn("操作失败，请稍后再试");
                                    frmMain.SetOkButton(true, "确定");
                                });
                            }
                        });
                        task.Start();
                    };
                    // The return value is not used; the outcome travels in result, which the task
                    // fills before it closes the box. A Cancel leaves result false.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {

                    }
                    frm.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Parse errors and failures opening either form end here with a generic warning;
                // result.result is left false.
                ShowWarn("服务器错误，请联系客服解决");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_Call异常=" + ex);
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 打开分数模板制作
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//禁止内联
        [JSFunctin(3158561)]
        public string rcClient_ui_mng_AddAssessmentModel(string json)
        {
            var result = new EVLAVAN.HR.Main.Model.RecruitManageResult();
            result.result = false;
            try
            {
                // Two-step flow: FrmAssessmentModelAdd creates the model first, and only if it
                // closes with OK is FrmAssessmentModel opened for the new Id.
                EVLAVAN.HR.Main.Forms.InterviewAssessment.FrmAssessmentModelAdd frm = new Forms.InterviewAssessment.FrmAssessmentModelAdd();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // data already holds the new Id and name as an IDValue, so script gets a
                    // usable answer even if the second editor is cancelled.
                    result.data = new Mirodor.Struct.IDValue<int, string>(frm.Id, frm.model_name);
                    result.result = true;

                    EVLAVAN.HR.Main.Forms.InterviewAssessment.FrmAssessmentModel fm = new Forms.InterviewAssessment.FrmAssessmentModel(frm.Id);
                    if (fm.ShowDialog(this) == DialogResult.OK)
                    {
                        // When the editor is confirmed its model_name replaces the name while the
                        // Id from the first form stays; for example, Id 12 named A and renamed to
                        // B in the editor yields (12, B).
                        result.data = new Mirodor.Struct.IDValue<int, string>(frm.Id, fm.model_name);
                    }
                    fm.Dispose();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("rcClient_ui_mng_AddAssessmentModel异常=" + ex);
                ShowWarn("读取A面试评估分数模板出现问题，请联系客服");
                // Unlike the other mng methods, the exception message is returned to script in
                // msg, along with result false.
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }
    }
}
