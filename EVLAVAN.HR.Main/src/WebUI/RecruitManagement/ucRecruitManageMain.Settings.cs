/*
 * Handlers that the embedded web page calls by name, one per `JSFunctin` attribute, to open
 * WinForms dialogs for recruitment settings: email accounts, email templates, companies, interview
 * rounds, loss reasons, report and assessment templates, and salary settings. The handlers that
 * return a string block in `ShowDialog` and then send back a `RecruitManageResult` as JSON. In it,
 * `result` is true only when the dialog closed with OK. The void handlers parse their input first,
 * then queue the dialog with `BeginInvoke` and return at once, so the page gets nothing back.
 * Failures are written with `WebApi.Log` and shown to the user through `ShowWarn`.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Forms.RecommendReport;
using BelriRio;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using EVLAVAN.HR.Model;
using System.Linq;
using EVLAVAN.HR.Main.Forms.InterviewAssessment;
using EVLAVAN.HR.Main.Forms.SalaryProposal;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : BaseCtrl.WebUIBase
    {
        #region MyRegion

        /// <summary>
        /// Returns JSON whose `result` starts false and becomes true only after the bind-email
        /// dialog closes with OK. An empty or whitespace argument returns at once with
        /// `Constant.ErrorParams` in `msg`.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_ActivationEmail)]
        public string rcClient_ui_mng_ActivationEmail(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = Constant.ErrorParams;
                return result.ToJsonString();
            }

            try
            {
                // Invalid JSON, a missing key or a non-numeric id all throw inside this try, so
                // each one ends in the catch below with the exception message in `msg`.
                var jobject = JObject.Parse(json);
                if (jobject == null)
                {
                    ShowWarn("请求参数错误");
                    result.msg = "请求参数错误";
                    return result.ToJsonString();
                }

                // Of the four values read here, only `id` is used later; it must parse as an int
                // for the two `int.Parse` calls below.
                var id = jobject["id"].Value<string>();
                var displayName = jobject["display_name"].Value<string>();
                var email = jobject["user_email"].Value<string>();
                var passWord = jobject["password"].Value<string>();


                var frm = new FrmBindEmail_new();
                // The dialog is seeded with the stored account for this id, so it opens on the
                // current values and not on what the page sent.
                frm.UserEmail = BUserEmail.GetInstance().Query(int.Parse(id));

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloads the full account list after the dialog so the account can be matched
                    // by id and the list checked for an existing default.
                    List<MUserEmail> userList = BUserEmail.GetInstance().Query();
                    var user = userList.Where(x => x.id == int.Parse(id)).FirstOrDefault();
                    // `anotherDefault` can be the same account: if account 5 is already the
                    // default, `anotherDefault` is account 5, so it is not null and `IsDefault` is
                    // left as it is.
                    var anotherDefault = userList.Where(x => x.IsDefault).FirstOrDefault();
                    bool isDefault = false;
                    if (user != null)
                    {
                        user.is_active = true;
                        user.DisplayName = frm.UserEmail.DisplayName;
                        // The account becomes the default only when no account in the list has
                        // `IsDefault` set, for example when the first account is activated.
                        if (anotherDefault == null)
                        {
                            isDefault = true;
                            user.IsDefault = isDefault;
                        }

                    }
                    // This is set on any OK close, even when no account in the list matches the
                    // id.
                    result.result = true;


                }
                // Only reached when no exception is thrown; if one is thrown earlier, the catch
                // runs and this line is skipped.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("请求参数异常");
                WebApi.Log("JSON异常，请查看：" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();

        }


        /// <summary>
        /// Void handler: the page receives no result, and the dialog opens after this method has
        /// already returned.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_AddEmailDemo)]
        public void rcClient_ui_mng_AddEmailDemo(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("请求参数错误");
                return;
            }
            try
            {
                var jobject = JObject.Parse(json);
                if (jobject == null || jobject["companyListDetail"] == null)
                {
                    ShowWarn("请求参数错误");
                    return;
                }
                // Deserialization runs before `BeginInvoke`, so bad `companyListDetail` data is
                // caught here. An exception raised inside the queued lambda is not caught by this
                // try, because it runs later on the UI thread.
                var com_list = Config.JSONStringToList<EmailCompany>(jobject["companyListDetail"].ToString());
                // `BeginInvoke` posts the dialog to the control's message loop instead of opening
                // it inside the call from the page.
                this.BeginInvoke(new Action(() =>
                {
                    UserManagement.FrmAddEmailDemo frm = new UserManagement.FrmAddEmailDemo();
                    frm.VariableCompanyList = com_list;
                    frm.ShowDialog(this);
                    frm.Dispose();
                }));

            }
            catch (Exception ex)
            {
                WebApi.Log("rcClient_ui_mng_AddEmailDemo Json解析异常:" + ex.ToString());
                ShowWarn("系统错误");
                return;
            }

        }


        /// <summary>
        /// Opens the template editor in normal mode, not copy mode. The JSON must contain both
        /// `companyListDetail` and `emailDetail`; `isView` is optional.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EditEmailDemo)]
        public void rcClient_ui_mng_EditEmailDemo(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("请求参数错误");
                return;
            }
            try
            {
                var jobject = JObject.Parse(json);
                if (jobject == null || jobject["companyListDetail"] == null || jobject["emailDetail"] == null)
                {
                    ShowWarn("请求参数错误");
                    return;
                }
                var emailTpl = Config.JSONStringToT<EmaiTplModel>(jobject["emailDetail"].ToString());
                var com_list = Config.JSONStringToList<EmailCompany>(jobject["companyListDetail"].ToString());
                bool isView = false;
                // `isView` stays false when the key is absent or its text is not "true" or "false"
                // in any letter case.
                if (jobject["isView"] != null)
                    bool.TryParse(jobject["isView"].ToString(), out isView);
                // The starting value of 1 does not survive a failed parse, because `int.TryParse`
                // sets its out argument to 0 on failure: "2" gives 2, "abc" gives 0. A missing
                // `tpl_type` key makes `ToString` throw, which the catch handles.
                int type = 1;
                int.TryParse(jobject["emailDetail"]["tpl_type"].ToString(), out type);
                this.BeginInvoke(new Action(() =>
                {
                    UserManagement.FrmEditEmailDemo frm = new UserManagement.FrmEditEmailDemo();
                    frm.EmailTpl = emailTpl;
                    frm.VariableCompanyList = com_list;
                    frm.isView = isView;
                    frm.type = type;
                    frm.IsCopy = false;
                    frm.ShowDialog(this);
                    frm.Dispose();
                }));

            }
            catch (Exception ex)
            {
                WebApi.Log("rcClient_ui_mng_EditEmailDemo Json解析异常:" + ex.ToString());
                ShowWarn("系统错误");
                return;
            }

        }

        /// <summary>
        /// Takes no input and returns nothing; it only queues the add-company dialog onto the UI
        /// thread.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_AddCompany)]
        public void rcClient_ui_mng_AddCompany()
        {

            this.BeginInvoke(new Action(() =>
            {
                UserManagement.FrmAddEmailCompany frm = new UserManagement.FrmAddEmailCompany();
                frm.ShowDialog(this);
                frm.Dispose();

            }));
        }


        /// <summary>
        /// The whole argument is one `EmailCompany` object, not an envelope with named keys like
        /// the template handlers use.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EditCompany)]
        public void rcClient_ui_mng_EditCompany(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("请求参数错误");
                return;
            }
            try
            {
                // Parsed before queuing, so a deserialization failure is logged here and no dialog
                // opens.
                var company = Config.JSONStringToT<EmailCompany>(json);
                this.BeginInvoke(new Action(() =>
                {
                    UserManagement.FrmEditEmailCompany frm = new UserManagement.FrmEditEmailCompany();
                    frm.Company = company;
                    frm.ShowDialog(this);
                    frm.Dispose();

                }));

            }
            catch (Exception ex)
            {
                WebApi.Log("rcClient_ui_mng_EditCompany Json解析异常:" + ex.ToString());
                ShowWarn("系统错误");
                
            }
        }


        /// <summary>
        /// Returns JSON with `result` true only when the new-round dialog closes with OK;
        /// cancelling leaves it false and shows no message.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_AddTurn)]
        public string rcClient_ui_mng_AddTurn()
        {
            var result = new RecruitManageResult();
            result.result = false;
            try
            {
                var frm = new FrmAddTurns_new();

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("保存成功！");
                    result.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("新增轮次异常：" + ex.ToString());
                ShowWarn("系统错误");
                result.result = false;
            }

            return result.ToJsonString();
        }



        /// <summary>
        /// Reuses the add-round dialog; setting `Index` from the page's `id` selects the round to
        /// edit.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EditTurn)]
        public string rcClient_ui_mng_EditTurn(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                ShowWarn("请求参数错误");
                result.msg = "请求参数错误";
                return result.ToJsonString();
            }

            try
            {
                var jobject = JObject.Parse(json);
                // A missing `id`, or one that cannot convert to int, throws; the catch logs it and
                // `result` stays false.
                var id = jobject["id"].Value<int>();

                var frm = new FrmAddTurns_new();
                frm.Index = id;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("修改成功！");
                    result.result = true;
                }
                frm.Dispose();


            }
            catch (Exception ex)
            {
                WebApi.Log("编辑轮次异常：" + ex.ToString());
                ShowWarn("系统错误");

            }


            return result.ToJsonString();
        }



        /// <summary>
        /// Same flow as adding a round, but with the loss-reason dialog.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_AddLossReason)]
        public string rcClient_ui_mng_AddLossReason()
        {
            var result = new RecruitManageResult();
            result.result = false;
            try
            {
                var frm = new FrmAddOrEditLossReason_new();

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("保存成功！");
                    result.result = true;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("添加失败原因异常：" + ex.ToString());
                ShowWarn("系统错误");
                result.result = false;
            }

            return result.ToJsonString();
        }


        /// <summary>
        /// Opens the loss-reason dialog with the current values from the page. On OK, it returns
        /// the dialog's `SaveResult` in `data`.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EditLossReason)]
        public string rcClient_ui_mng_EditLossReason(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                ShowWarn("请求参数错误");
                result.msg = "请求参数错误";
                return result.ToJsonString();
            }

            try
            {
                var jobject = JObject.Parse(json);
                // A JSON null `id` becomes 0 through `GetValueOrDefault`, while `type` has no such
                // fallback and a null there throws into the catch.
                var id = jobject["id"].Value<int?>().GetValueOrDefault();
                var reason = jobject["reason"].ToString();
                var type = jobject["type"].Value<int>();

                var frm = new FrmAddOrEditLossReason_new();
                frm.Id = id;
                frm.Reason = reason;
                frm.Type = type;
                // The type drop-down is disabled, so an edit can change the reason text but not
                // its type.
                frm.IsEnbaleDropDown = false;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("修改成功！");
                    // `data` is set only on OK, so a cancelled edit returns `result` false with no
                    // `data`.
                    result.data = frm.SaveResult;
                    result.result = true;
                }
                frm.Dispose();


            }
            catch (Exception ex)
            {
                WebApi.Log("编辑失败原因异常：" + ex.ToString());
                ShowWarn("系统错误");

            }


            return result.ToJsonString();
        }

        #region 推荐报告模板设置
        /// <summary>
        /// `id` selects the report template and `is_copy` tells the dialog whether to edit it or
        /// copy it. Both keys are required; a missing one throws into the catch, which returns the
        /// exception message.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EditRecommReportTpl)]
        public string rcClient_ui_mng_EditRecommReportTpl(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = Constant.ErrorParams;
                return result.ToJsonString();
            }
            try
            {
                var jobject = JObject.Parse(json);
                var id = jobject["id"].Value<int>();
                var isCopy = jobject["is_copy"].Value<bool>();
                var frm = new FrmEditReportTpl();
                frm.Id = id;
                frm.IsCopy = isCopy;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                }
                frm.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("编辑报告模板异常：" + ex.ToString());
                ShowWarn("系统错误");
                result.msg = ex.Message;
                result.result = false;
            }


            return result.ToJsonString();
        }
        #endregion

        #region 评估模板设置
        /// <summary>
        /// The template id goes to the dialog constructor, not to a property as in the other
        /// handlers.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_EidtAssessmentModel)]
        public string rcClient_ui_mng_EidtAssessmentModel(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = Constant.ErrorParams;
                return result.ToJsonString();
            }
            try
            {
                var jobject = JObject.Parse(json);
                var id = jobject["id"].Value<int>();
                var frm = new FrmAssessmentModel(id);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                }
                frm.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("评估模板异常：" + ex.ToString());
                ShowWarn("操作失败。");
                result.msg = ex.Message;
                result.result = false;
            }


            return result.ToJsonString();
        }


        /// <summary>
        /// Runs two dialogs in sequence: first the copy dialog creates the new template, then the
        /// editor opens on that new id.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_CopyAssessmentModel)]
        public string rcClient_ui_mng_CopyAssessmentModel(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (json.Trim() == string.Empty)
            {
                result.msg = Constant.ErrorParams;
                return result.ToJsonString();
            }
            try
            {
                var jobject = JObject.Parse(json);
                var id = jobject["id"].Value<int>();
                var copyfrm = new FrmAssessmentModelAdd();
                copyfrm.CopyId = id;
                if (copyfrm.ShowDialog(this) == DialogResult.OK)
                {
                    // `data` is first filled from the copy dialog, so the new id and name reach
                    // the page even if the editor is cancelled.
                    result.data = new Model.KValues<int, string>(copyfrm.Id, copyfrm.model_name);
                    // `result` is already true here, so cancelling the second dialog still reports
                    // success; only the name in `data` depends on the second dialog.
                    result.result = true;
                    var frm = new FrmAssessmentModel(copyfrm.Id);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Replaces the name with the one saved in the editor; the id stays the one
                        // the copy dialog produced.
                        result.data = new Model.KValues<int, string>(copyfrm.Id, frm.model_name);
                    }
                    frm.Dispose();
                }
                copyfrm.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("复制评估模板异常：" + ex.ToString());
                ShowWarn("操作失败。");
                result.msg = ex.Message;
                result.result = false;
            }


            return result.ToJsonString();
        }

        #endregion

        #region 期望薪资友好度设置
        /// <summary>
        /// Two permission checks run in order before any input is read. Without the first
        /// permission, a consultation-tip dialog is shown instead of a warning. Without the second,
        /// the standard no-authority message is shown.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_SalaryProposalSet)]
        public string rcClient_ui_mng_SalaryProposalSet(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (!AuthorityManage.GetInstance().IsPermission(Common.EnumAuthority.interviewEvaluationSalary))
            {
                var frm1 = new EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip();
                frm1.ShowDialog(this);
                frm1.Dispose();
                return result.ToJsonString();
            }
            if (!AuthorityManage.GetInstance().IsPermission(Common.EnumAuthority.ResumeSalarySuggest))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return result.ToJsonString();
            }

            // Unlike the other handlers, this check uses `IsNullOrWhiteSpace`, so a null argument
            // also returns early, silently and with `result` false.
            if (string.IsNullOrWhiteSpace(json))
            {
                return result.ToJsonString();
            }

            try
            {
                var jobject = JObject.Parse(json);
                var id = jobject["id"].Value<int>();
                var frm = new FrmSalaryProposalSet();
                frm.Id = id;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                    ShowSuccess("设置成功");
                }
                frm.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("期望薪资合理性设置异常：" + ex.ToString());
                ShowWarn("操作失败。");
                result.msg = ex.Message;
                result.result = false;
            }


            return result.ToJsonString();
        }

        /// <summary>
        /// Passes the same two permission checks in the same order as the previous handler, then
        /// opens the weight-setting dialog. The `json` argument is not read.
        /// </summary>
        [JSFunctin(JSfunctions.rcClient_ui_mng_SalaryReScoreSet)]
        public string rcClient_ui_mng_SalaryReScoreSet(string json)
        {
            var result = new RecruitManageResult();
            result.result = false;

            if (!AuthorityManage.GetInstance().IsPermission(Common.EnumAuthority.interviewEvaluationSalary))
            {
                var frm1 = new EVLAVAN.HR.Main.Forms.Team.FrmConsultationTip();
                frm1.ShowDialog(this);
                frm1.Dispose();
                return result.ToJsonString();
            }
            if (!AuthorityManage.GetInstance().IsPermission(Common.EnumAuthority.ResumeSalarySuggest))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return result.ToJsonString();
            }
            try
            {
                var frm = new FrmSalaryReScoreSet();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                    ShowSuccess("设置成功");
                }
                frm.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("简历合理薪资设置权重异常：" + ex.ToString());
                ShowWarn("操作失败。");
                result.msg = ex.Message;
                result.result = false;
            }


            return result.ToJsonString();
        }
        #endregion

        #endregion


    }
}
