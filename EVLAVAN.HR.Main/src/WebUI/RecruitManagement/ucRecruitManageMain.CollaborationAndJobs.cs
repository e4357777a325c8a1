/*
 * Serves calls made from the embedded recruitment management page: each public method is exposed
 * to script under the name in its JSFunctin attribute, and it mostly opens a modal WinForms dialog
 * and reports back. The methods that return a string build a RecruitManageResult with result
 * false, set it to true only when the dialog closes with OK, and return ToJsonString. The void
 * methods report only through ShowSuccess or ShowWarn toasts and WebApi.Log. Permission checks on
 * the AuthorityManage singleton run before any dialog opens. Some work is queued with BeginInvoke
 * so the page call returns first, and several paths hand off to host handlers on the class's
 * events CancelForwarded, VeiwUnread and ResumeTab.
 */
using Aliyun.OSS;
using BelriRio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.SalaryProposal;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : WebUIBase
    {
        #region 地区薪酬管理

        /// <summary>
        /// 新增/编辑区域薪酬。传入数据 为空表示新增，不为空表示编辑。返回区域实体对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.AreaSalarySet")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_AreaSalarySet(string json)
        {
            // Result starts false, so every early return and every caught exception reports
            // failure unless a later step sets it.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // Two permissions are checked in this order. Without interviewEvaluationSalary the
            // user gets a consultation tip dialog rather than a warning. Without
            // ResumeSalarySuggest the user gets a plain no-authority warning. Both permissions
            // must be present before the settings dialog opens.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
            {
                FrmConsultationTip frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return result.ToJsonString();
            }
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeSalarySuggest))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return result.ToJsonString();
            }
            try
            {
                // The dialog opens with no input. Only an OK close marks success and shows the
                // toast; a cancel returns false with no message.
                FrmAreaSalarySet frm = new FrmAreaSalarySet();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.result = true;
                    ShowSuccess("保存成功");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while only its message is returned in msg
                // for the page to show.
                WebApi.Log("新增/编辑区域薪酬。异常：" + ex.ToString());
                ShowWarn("保存失败");
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }


        #endregion

        #region 协作管理
        /// <summary>
        /// 新增联合账户
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.AddCollaborator")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_AddCollaborator()
        {
            // Add path of the collaborator dialog: the parameterless constructor opens it empty,
            // unlike the edit path, which passes a model.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            try
            {
                AddOrEditCollaboraForm frm = new AddOrEditCollaboraForm();

                // TopMost keeps the dialog above other windows, because the call starts from the
                // web page rather than from a native control.
                frm.TopMost = true;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK, the Coll object built by the dialog is returned as data, so the page
                    // can show the new account. IntelligentRefresh then reloads the view.
                    result.data = frm.Coll;
                    result.result = true;
                    IntelligentRefresh();
                    ShowSuccess("成功创建联合账户");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("创建联合账户失败");
                WebApi.Log("新增联合账户。异常：" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 编辑联合账户
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.EditCollaborator")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_EditCollaborator(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // Blank or whitespace-only input returns failure with a message and never opens the
            // dialog.
            if (json.Trim() == string.Empty)
            {
                result.msg = "传入的数据为空";
                return result.ToJsonString();
            }

            try
            {

                // The page's JSON is turned into a CollaboratorModel and passed to the dialog
                // constructor, which puts the dialog in edit mode for that account.
                CollaboratorModel ma = Config.JSONStringToT<CollaboratorModel>(json);
                AddOrEditCollaboraForm frm = new AddOrEditCollaboraForm(ma);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.data = frm.Coll;
                    result.result = true;
                    IntelligentRefresh();
                    ShowSuccess("已成功编辑联合账户信息");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("编辑联合账户失败");
                WebApi.Log("编辑联合账户。异常：" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }
        /// <summary>
        /// 删除联合账户。传入联合账户类对象
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.DelCollaborator")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_DelCollaborator(string json)
        {
            // Blank input is ignored silently; because the method returns nothing, the page gets
            // no answer either way.
            if (json.Trim() == string.Empty)
            {
                return;
            }

            try
            {
                // Only the "id" field is read. If it is missing or not an integer, the lookup
                // throws and the error is only logged, with no toast. A successful delete also
                // shows no message and does not refresh the view.
                JObject joParam = JObject.Parse(json);
                int id = joParam["id"].Value<int>();
                CollaboratorManage.GetInstance().Delete(id);
            }
            catch (Exception ex)
            {
                WebApi.Log("删除联合账户记录。异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 权限设置
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.OpenPermission")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_OpenPermission()
        {
            try
            {
                // The permission dialog's result is ignored; the page receives nothing back.
                PermissionForm frm = new PermissionForm();
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("权限设置。异常：" + ex.ToString());
                ShowWarn("权限设置");
            }
        }
        #endregion

        #region 团队协作-简历转发
        /// <summary>
        /// 转发简历，传入 需要转发的记录的JObject。
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.ReForward")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_ReForward(string json)
        {
            // Unlike the other result-returning methods, this one never sets result to true,
            // because the forwarding dialog only runs after the method has returned.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "传入的数据为空";
                return result.ToJsonString();
            }

            try
            {
                // Five fields are required: id, obj_id, type, count and share_name. A missing or
                // non-numeric field throws here and ends in the catch, so no dialog is queued.
                JObject joParam = JObject.Parse(json);
                int id = joParam["id"].Value<int>();
                string obj_id = joParam["obj_id"].ToString();
                int type = joParam["type"].Value<int>();
                int count = joParam["count"].Value<int>();
                string share_name = joParam["share_name"].ToString();



                //切换线程，避免小窗口无法及时销毁的问题
                object[] para = new object[] { id, obj_id, type, count, share_name };
                // The values are packed into an object array, and the queued lambda rebuilds a
                // ShareResumeModel from them. BeginInvoke runs the dialog on the UI thread after
                // this call has returned, so exceptions thrown inside the lambda are not caught by
                // the catch below.
                this.BeginInvoke((Action)(() =>
                 {
                     ForwardResumeForm1 frm = new ForwardResumeForm1(new ShareResumeModel { id = Convert.ToInt32(para[0]), obj_id = para[1].ToString(), type = Convert.ToInt32(para[2]), count = Convert.ToInt32(para[3]), share_name = para[4].ToString() });
                     // The forward dialog is shown without an owner window. Its outcome is not
                     // reported back to the page.
                     frm.ShowDialog();
                     frm.Dispose();
                 }));
            }
            catch (Exception ex)
            {
                WebApi.Log("转发简历。异常：" + ex.ToString());
                ShowWarn("转发简历失败");
                result.msg = ex.Message;
                result.result = false;
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 取消转发、退回简历。传入需要取消记录的ID，多条用逗号分开。
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.CancelForward")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_CancelForward(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "传入的数据为空";
                return result.ToJsonString();
            }

            try
            {
                JObject joParam = JObject.Parse(json);
                // The id field holds one or more record ids joined by commas, for example "12,15".
                string ids = joParam["id"].ToString();
                //批量删除文件夹对象
                List<int> list_folderid = new List<int>();

                // Example: "12,15" splits into "12" and "15". If cached record 12 has type 1 and
                // obj_id "7", folder 7 is collected. Record 15, of another type, is only removed
                // from the cache.
                string[] arrIds = ids.Split(',');
                foreach (var item in arrIds)
                {
                    int folderid = 0;//文件夹类型对象
                    // Each split item is parsed with ToInt, so whitespace or non-numeric items
                    // are looked up as 0.
                    EVLAVAN.HR.Model.Zp_share_resume model = StaticData.list_ShareResume.Find(s => s.id == item.ToInt());
                    // Only records of type 1 whose obj_id parses as an integer give a folder id.
                    // An unknown id yields a null model and is skipped.
                    if (model != null && model.type == 1 && int.TryParse(model.obj_id, out folderid))
                    {
                        list_folderid.Add(folderid);
                    }
                }

                // Every cancelled id leaves the cached share list, parsed as in the loop above.
                StaticData.list_ShareResume.RemoveAll(s => Array.Exists(arrIds, item => s.id == item.ToInt()));

                // Success is reported as soon as the cached list has been updated, and before the
                // queued folder handler runs.
                result.msg = "成功取消转发";
                result.result = true;
                ShowSuccess("成功取消转发");
                // The refresh runs before the folder notifications, which are queued for later.
                IntelligentRefresh();

                //处理退回的文件夹
                if (this.CancelForwarded != null && list_folderid.Count > 0)
                {
                    // Queued onto the UI thread so the folder tree changes after this call has
                    // returned its result to the page.
                    this.BeginInvoke((Action)(() =>
                    {
                        // Each returned folder is handed to the host, which clears its shared mark.
                        foreach (int folderid in list_folderid)
                        {
                            CancelForwarded(folderid, EventArgs.Empty);
                        }
                    }));
                }

            }
            catch (Exception ex)
            {
                // On failure, result stays false and msg is left empty, so the page only sees a
                // false result.
                WebApi.Log("取消转发。异常：" + ex.ToString());
                ShowWarn("取消转发失败");
            }
            return result.ToJsonString();
        }

        #endregion

        #region 发布职位-职位管理

        /// <summary>
        /// 新增职位
        /// </summary>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.AddJob")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_AddJob()
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            try
            {
                // The parameterless dialog with no Flag or Job_id set is the new-job form.
                FrmPostEdit frm = new FrmPostEdit();
                // Unbinding requested inside the job dialog is forwarded to the UnbindClick handler; UnbindClick
                // must be set before this runs or the subscription throws into the catch.
                frm.UnbindClick += UnbindClick.Invoke;
                // Only an OK close sets the message and result. A cancel returns false with an
                // empty msg and shows no toast.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.msg = "新增职位成功";
                    result.result = true;
                    ShowSuccess("新增职位成功");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("新增职位失败");
                WebApi.Log("新增职位。异常：" + ex.ToString());
            }
            return result.ToJsonString();
        }

        /// <summary>
        /// 编辑职位
        /// </summary>
        /// <param name="json">传入职位对象</param>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.mng.EditJob")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string rcClient_ui_mng_EditJob(string json)
        {
            // Same flow as AddJob, except that the dialog is pointed at an existing job before it
            // is shown.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "传入的数据为空";
                return result.ToJsonString();
            }

            try
            {
                // The parsed job is handed to the dialog, which opens the edit page of that job.
                PositionManage ma = Config.JSONStringToT<PositionManage>(json);
                FrmPostEdit frm = new FrmPostEdit();
                // Only the id of the parsed job is used, converted to a string; the other fields
                // of the page's JSON are not read here.
                frm.Flag = 2;
                frm.Job_id = ma.id.ToString();
                // The same UnbindClick forwarding as in AddJob, with the same need for the handler
                // to be set first.
                frm.UnbindClick += UnbindClick.Invoke;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    result.msg = "职位编辑成功";
                    result.result = true;
                    ShowSuccess("职位编辑成功");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ShowWarn("编辑职位失败");
                WebApi.Log("编辑职位。异常：" + ex.ToString());
            }
            return result.ToJsonString();
        }

        #endregion

        #region 智能外呼
        /// <summary>
        /// 从外呼记录中，点击 立即外呼(按钮名称显示为 重新外呼)。只需要传递选中的记录的 id（多条用逗号分隔） 即可。
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [JSFunctin("rcClient.ui.ShowPostRelease")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_ShowPostRelease(string json)
        {
            // The blank-input check sits inside the try, so it warns, while a malformed JSON is
            // only logged.
            try
            {
                if (json.Trim() == string.Empty)
                {
                    ShowWarn("传入的数据为空");
                    return;
                }
                JObject joParam = JObject.Parse(json);
                // id is read as a string and parsed below. For example, "42" becomes 42, but "3,4"
                // fails to parse and leaves id at 0, which is then passed on.
                string ids = joParam["id"].Value<string>();
                string job_title = joParam["job_title"].Value<string>();
                string user_name = joParam["user_name"].Value<string>();
                string tel = joParam["tel"].Value<string>();

                int id = 0;
                int.TryParse(ids, out id);
                // The values go to the SinglePostRelease singleton. This method neither shows a
                // dialog of its own nor gives the page any feedback.
                SinglePostRelease.GetInstance().Bind(id, job_title, user_name, tel);

            }
            catch (Exception ex)
            {
                WebApi.Log("重新外呼。异常：" + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 导出用户需求，导出的数据为选中的需求数据，没有选中任何需求记录时只给出提示。
        /// </summary>
        /// <param name="json">传递的参数，包含选中数量 count</param>
        [JSFunctin("rcClient.ui.mng.PostExport")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_PostExport(string json)
        {
            // Export needs the UserDemandExport permission. A user without it gets the
            // no-authority warning before the input is even checked.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.UserDemandExport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }

            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入的数据为空");
                return;
            }

            try
            {
                JObject joParam = JObject.Parse(json);
                int count = joParam["count"].Value<int>();
                string msg = "";
                // With nothing selected, an OK-only message box is shown and the method returns,
                // so no export runs whichever way the box is closed.
                if (count == 0)
                {
                    msg = $"没有选中职位记录，确认要导出 全部研客销售人员列表 吗？";
                    FrmMessageBox mb = new FrmMessageBox(msg, MessageBoxButtons.OK, "职位管理", "确认", "取消", MessageBoxIcon.Warning);
                    mb.ShowDialog(this);
                    mb.Dispose();
                    return;
                }
                else
                {
                    msg = "确认要导出职位管理吗？";
                    // The message has no placeholder, so string.Format leaves it as it is. The
                    // count reaches the dialog through frm.Count instead.
                    msg = string.Format(msg, count);
                }

                // The DemandData export dialog receives both the count and the full page JSON, so
                // it can rebuild the selection itself. Only an OK close shows the success toast.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.DemandData, MessageBoxButtons.OKCancel, "职位管理", "确认", "取消", MessageBoxIcon.Warning);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("导出职位管理异常：" + ex.ToString());
                ShowWarn("导出失败");
            }
        }


        /// <summary>
        /// 导出面试进展，导出的数据为选中的明细数据，没有选中任何明细记录时只给出提示。
        /// </summary>
        /// <param name="json">传递的参数，包含选中数量 count</param>
        [JSFunctin("rcClient.ui.mng.ProgressExport")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_ProgressExport(string json)
        {
            // Progress export is gated by the same UserDemandExport permission as the demand
            // export.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.UserDemandExport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }


            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入的数据为空");
                return;
            }

            try
            {
                JObject joParam = JObject.Parse(json);
                int count = joParam["count"].Value<int>();
                string msg = "";
                if (count == 0)
                {
                    // With nothing selected, only the notice is shown and no export happens.
                    msg = $"没有选中面试记录，确认要导出 本地销售人员列表 吗？";
                    FrmMessageBox mb = new FrmMessageBox(msg, MessageBoxButtons.OK, "面试情况", "确认", "取消", MessageBoxIcon.Warning);
                    mb.ShowDialog(this);
                    mb.Dispose();
                    return;
                }
                else
                {
                    msg = "确认要导出当前筛选数据吗？";
                    msg = string.Format(msg, count);
                }

                // Same flow as PostExport, but with the ProgressList export type and the interview
                // progress captions.
                FrmExport frm = new FrmExport(msg, FrmExport.ExporType.ProgressList, MessageBoxButtons.OKCancel, "面试情况", "确认", "取消", MessageBoxIcon.Warning);
                frm.Count = count;
                frm.Json = json;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ShowSuccess("导出成功");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("导出面试进展。异常：" + ex.ToString());
                ShowWarn("导出失败");
            }
        }

        //用户需求中的查看未读
        [JSFunctin("rcClient.ui.mng.ViewUnReadPost")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_ViewUnReadPost(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入的数据为空");
                return;
            }
            try
            {
                JObject joParam = JObject.Parse(json);
                // The whole page JSON is deserialized as a JobTitle and handed to the handler
                // below.
                var job_title = Config.JSONStringToT<JobTitle>(json);

                // The view switch happens only when a host has attached the VeiwUnread handler; otherwise
                // the call does nothing.
                if (this.VeiwUnread != null)
                {
                    // The sender is passed as null and the JobTitle as the event argument, so the
                    // handler must read the job from its second parameter.
                    this.VeiwUnread(null, job_title);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("查看未读简历出错：" + ex.ToString());
                ShowWarn("导出失败");
            }
        }


        //简历库页面转发简历异步获取库，异步获取批量查看流程
        //dtype0邀请面试，1预约面试
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JSFunctin("rcClient.ui.mng.AddResume")]
        public void rcClient_ui_mng_AddResume(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("传入的数据为空");
                return;
            }
            try
            {
                Action action = () =>
                {
                };

                Action action2 = () =>
                {
                };

                JObject obj = JObject.Parse(json);
                // The job is deserialized from the same JSON but is used only by the type "2"
                // branch.
                JobTitle job = EVLAVAN.HR.Common.Config.JSONStringToT<EVLAVAN.HR.Main.Model.JobTitle>(json);

                // The branch is chosen by the string form of "type". A value other than "0", "1"
                // or "2" does nothing, and a missing type throws into the catch.
                if (obj["type"].ToString() == "0")
                {
                    BeginInvoke(action);

                }
                else if (obj["type"].ToString() == "1")
                {
                    BeginInvoke(action2);
                }
                else if (obj["type"].ToString() == "2")//切换到找人才界面并且搜索给定关键字,和以下职位有关
                {
                    // For type "2", the job id is passed as the sender. The handler is queued with
                    // BeginInvoke, so the tab switch happens after this call returns, and only if
                    // a handler is attached.
                    if (this.ResumeTab != null)
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            this.ResumeTab(job.id, EventArgs.Empty);
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("打开邀请面试。异常：" + ex.ToString());
                ShowWarn("打开异常了");
            }
        }

        //人才-职位库查看未读
        //直接调用人才管理小控件 弹出根据该职位的查看未读功能
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JSFunctin("rcClient.ui.mng.ImportPosition")]
        public void rcClient_ui_mng_ImportPosition()
        {
            Action action = () =>
            {
            };
            try
            {
                // BeginInvoke queues the action on the control's thread and returns at once. It
                // throws if the control's window handle has not been created yet, and the catch
                // then logs that error and shows a warning.
                BeginInvoke(action);
            }
            catch (Exception ex)
            {
                WebApi.Log("查看未读发生异常：" + ex.ToString());
                ShowWarn("查看未读发生异常");
            }

        }


    }
}
