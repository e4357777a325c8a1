/*
 * Handles resume actions called from the embedded recruit page: each [JSFunctin] method takes a
 * JSON string whose "rid" holds one resume id or a comma-separated list. Each method checks its
 * input, then opens a modal dialog, raises an event, or pushes script back into mb_browser. Most
 * return a serialized RecruitManageResult. Problems reach the user through ShowWarn, and
 * exceptions are also written with WebApi.Log. Download and delete first check the user's rights
 * through AuthorityManage. Send offer, send invitation, edit and delete hand their work to
 * BeginInvoke or a Task, so the method returns before that work is done. CheckExistProcess is a
 * helper that asks the server and the user before a batch operation continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using BelriRio;
using System.Threading.Tasks;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;


namespace EVLAVAN.HR.Main.WebUI.RecruitManagement
{
    public partial class ucRecruitManageMain : WebUIBase
    {
        /// <summary>
        /// Returns whether an operation on the comma-separated rids may go ahead. Only a job_id of
        /// 0 triggers the check; any other job_id returns true without calling the server. With
        /// job_id 0 the method asks WebApi.CheckExistProcess, refuses when "process_exist" is
        /// empty, and asks the user when "exist_count" is above zero.
        /// </summary>
        bool CheckExistProcess(int job_id, string rids)
        {
            if (job_id == 0)
            {
                // rsCount is the number of comma pieces, so "3,8,9" gives 3. It only chooses
                // between the singular and plural wording; the plural message shows exist_count
                // from the server, not rsCount.
                int rsCount = rids.Split(',').Length;

                //检查已参与过增值流程的简历数量并弹窗提示
                JObject result = WebApi.CheckExistProcess(rids);
                // nameof(result) evaluates to "result", so this reads the response's "result"
                // flag. When that flag is false the whole check is skipped and the method returns
                // true.
                if (result[nameof(result)].Value<bool>())
                {
                    List<int> process_exist = result["data"]["process_exist"].ToObject(typeof(List<int>)) as List<int>;

                    // An empty "process_exist" list stops the operation with a warning and false,
                    // before exist_count is read.
                    if (process_exist.Count == 0)
                    {
                        ShowWarn("无简历可执行该操作");
                        return false;
                    }

                    int exist_count = result["data"]["exist_count"].Value<int>();
                    if (exist_count > 0)
                    {
                        string msg = string.Empty;
                        // Example: rids "4,5,6" with exist_count 2 gives rsCount 3 and the message
                        // naming 2 resumes, while rids "4" gives the single-resume message.
                        if (rsCount == 1)
                        {
                            msg = "该简历已执行过增值流程";
                        }
                        else
                        {
                            msg = $"所选{exist_count}份简历已执行过增值流程";
                        }

                        bool isOK = false;
                        // Invoke runs the dialog on the control's UI thread and blocks until it
                        // closes, so isOK is already set when it is read below, even when this
                        // method runs off the UI thread.
                        Invoke(new MethodInvoker(() =>
                        {
                            FrmMessageBox d = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "增值流程提示", "不分配", "重新分配", MessageBoxIcon.Question);
                            if (d.ShowDialog(this) == DialogResult.OK)
                                isOK = true;
                            d.Dispose();
                        }));

                        // Any dialog result other than OK, including closing the window, makes the
                        // method return false.
                        if (!isOK)
                            return false;
                    }
                }
            }

            return true;
        }

        #region 获取信息
        /// <summary>
        /// 转发简历
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        /// <returns></returns>
        [JSFunctin(3158018)]
        public string rcClient_ui_mng_Forward(string json)
        {
            // result starts false and becomes true only when the forward dialog returns OK. Every
            // exit returns it through ToJsonString.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            // A null json throws on Trim here, outside the try, so that exception leaves the
            // method instead of becoming a JSON result.
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                // A missing "rid" or "name" key makes ToString run on null and throw. The catch
                // below turns that into a warning, a log entry and the exception text in
                // result.msg.
                string ridList = jsonData["rid"].ToString();
                string share_name = jsonData["name"].ToString();
                if (ridList.Trim() == string.Empty)
                {
                    result.result = false;
                    result.msg = "未获取到参数简历";
                    ShowWarn("未获取到参数简历");
                }
                else
                {
                    //封装数据
                    ShareResumeModel model = new ShareResumeModel();
                    // count is the number of comma pieces: "12,34,56" gives 3 and ForwardResumes,
                    // while "12" gives 1 and ForwardResume. obj_id keeps the raw list string
                    // unchanged.
                    model.count = ridList.Split(',').Length;
                    model.obj_id = ridList;

                    model.type = model.count == 1 ? ForwardType.ForwardResume : ForwardType.ForwardResumes;
                    model.share_name = share_name;


                    ForwardResumeForm1 form = new ForwardResumeForm1(model);
                    // The success dialog appears only after the forward dialog returns OK. Its own
                    // OK navigates using form.Share.id, which is read while the forward form is
                    // still undisposed.
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        result.result = true;
                        result.msg = "转发成功";
                        // 转发成功页面
                        ForwardResumeSuccess success = new ForwardResumeSuccess();
                        if (success.ShowDialog(this) == DialogResult.OK)
                        {
                            // 查看我转发的详情页面
                            MenuManage.GetInstance().GotoRecruitManage_OpenForward(form.Share.id);
                        }
                        success.Dispose();
                    }
                    // The forward form is disposed whatever it returned, and only after its Share
                    // has been used above.
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                ShowWarn("转发失败");
                WebApi.Log("转发简历方法发生错误:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 操作记录
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        /// <returns></returns>
        [JSFunctin(3158019)]
        public string rcClient_ui_mng_OperateRecord(string json)
        {
            // Opens the operation-record dialog for exactly one resume. rid must parse as one int,
            // so a list such as "12,34" fails TryParse and gets the parse warning with result
            // false.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    int n_rid = 0;
                    if (int.TryParse(rid, out n_rid))
                    {
                        OperationRecordsForm form = new OperationRecordsForm(n_rid);
                        // The dialog is modal, so result is set to true only after the user closes
                        // it, whatever the dialog result was.
                        form.ShowDialog(this);
                        form.Dispose();
                        result.msg = "成功";
                        result.result = true;
                    }
                    else
                    {
                        ShowWarn("未获取到参数简历，简历rid解析失败");
                        result.msg = "未获取到参数简历，简历rid解析失败";
                        result.result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowWarn("未获取到参数简历，简历rid解析失败");
                WebApi.Log("未获取到参数简历，简历rid解析失败:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 评价
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        /// <returns></returns>
        [JSFunctin(3158020)]
        public string rcClient_ui_mng_Evaluation(string json)
        {
            // Passes one parsed rid to the EvaluationClick handler and then lowers the page's
            // pending-evaluation badge by one.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    int n_rid = 0;
                    if (int.TryParse(rid, out n_rid))
                    {
                        // When no EvaluationClick handler is attached, nothing is evaluated. The result stays
                        // false, and the badge count is left unchanged.
                        if (EvaluationClick != null)
                        {
                            EvaluationClick(n_rid);
                            result.msg = "成功";
                            result.result = true;

                            //待评价数量-1
                            mb_browser.InvokeJSWVoid("nEvaluateCount = nEvaluateCount - 1; recruitApp.rcClient_ui_mng_BadgeNumCallBak(nEvaluateCount);");
                        }
                    }
                    else
                    {
                        ShowWarn("未获取到参数简历，简历rid解析失败");
                        result.msg = "未获取到参数简历，简历rid解析失败";
                        result.result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowWarn("未获取到参数简历，简历rid解析失败");
                WebApi.Log("未获取到参数简历，简历rid解析失败:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 发送Offer
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        /// <returns></returns>
        [JSFunctin(3158021)]
        public string rcClient_ui_mng_SendOffer(string json)
        {
            // Queues page script that marks the resume as sent, lowers the badge count and opens
            // the offer card. On the success path result is never set to true, so the page
            // receives result false.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                int sendType = 1;
                //1:增值流程入口，2按钮入口
                if (jsonData["sendType"] != null) int.TryParse(jsonData["sendType"].ToString(), out sendType);

                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    int n_rid = 0;
                    if (int.TryParse(rid, out n_rid))
                    {
                        // BeginInvoke only queues the script, so this method returns its JSON
                        // before the page runs it. Example: rid "57" with sendType 2 sets
                        // myValueAddedSendResumes[57] in both places, then calls card_onclick(57,
                        // 2).
                        BeginInvoke(new Action(() =>
                        {
                            mb_browser.InvokeJSWVoid($"nEvaluateCount = nEvaluateCount - 1; myValueAddedSendResumes[{n_rid}] = true; vulnerabilitiesInvitationArea.myValueAddedSendResumes[{n_rid}] = true;" +
                            $"recruitApp.rcClient_ui_mng_BadgeNumCallBak(nEvaluateCount); recruitApp.rvm_offerInput.card_onclick({n_rid}, {sendType})");
                        }));
                    }
                    else
                    {
                        ShowWarn("未获取到参数简历，简历rid解析失败");
                        result.msg = "未获取到参数简历，简历rid解析失败";
                        result.result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowWarn("选择简历解析失败");
                WebApi.Log("选择简历解析失败:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 发送面试
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        /// <returns></returns>
        [JSFunctin(3158022)]
        public string rcClient_ui_mng_SendInvitation(string json)
        {
            // Follows the same flow as the offer method, with the same sendType rule and the same
            // deferred script. On success it also leaves result false.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                int sendType = 1;
                //1:增值流程入口，2按钮入口
                if (jsonData["sendType"] != null) int.TryParse(jsonData["sendType"].ToString(), out sendType);

                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    int n_rid = 0;
                    if (int.TryParse(rid, out n_rid))
                    {
                        BeginInvoke(new Action(() =>
                        {
                            // Differs from the offer script only in marking
                            // myValueAddedJoinResumes for the rid. It still calls
                            // recruitApp.rvm_offerInput.card_onclick with the rid and sendType.
                            mb_browser.InvokeJSWVoid($"nEvaluateCount = nEvaluateCount - 1; myValueAddedJoinResumes[{n_rid}] = true; vulnerabilitiesInvitationArea.myValueAddedJoinResumes[{n_rid}] = true; " +
                            $"recruitApp.rcClient_ui_mng_BadgeNumCallBak(nEvaluateCount); recruitApp.rvm_offerInput.card_onclick({n_rid}, {sendType})");
                        }));
                    }
                    else
                    {
                        ShowWarn("未获取到参数简历，简历rid解析失败");
                        result.msg = "未获取到参数简历，简历rid解析失败";
                        result.result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowWarn("选择简历解析失败");
                WebApi.Log("选择简历解析失败:" + ex.ToString());
                result.msg = ex.Message;
                result.result = false;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 简历详情
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158023)]
        public void rcClient_ui_mng_ResumeDetails(string json)
        {
            // Returns void, so every failure reaches the user only through ShowWarn and the log.
            if (json.Trim() == string.Empty)
            {
                ShowWarn("未获取到参数简历");
                return;
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                // "rids" is optional and defaults to an empty string, while "rid" is required; a
                // missing "rid" throws into the catch.
                string rids = jsonData["rids"] == null ? "" : jsonData["rids"].ToString();

                // With no OpenResumes subscriber the method does nothing and shows no warning.
                if (OpenResumes != null)
                {
                    List<int> rids_list = new List<int>();
                    int n_rid = 0;

                    // Pieces that do not parse are skipped: "5,x,7" gives [5, 7]. An empty rids
                    // string gives an empty list, because splitting "" yields one empty piece that
                    // fails TryParse.
                    string[] temp = rids.Split(',');
                    for (int i = 0; i < temp.Length; i++)
                    {
                        int temp_i = 0;
                        if (int.TryParse(temp[i], out temp_i))
                        {
                            rids_list.Add(temp_i);
                        }
                    }

                    // rid is checked after the list is built. A bad rid stops with a warning and
                    // no event. rid does not have to appear in rids.
                    if (!int.TryParse(rid.Trim(), out n_rid))
                    {
                        ShowWarn("简历打开参数错误");
                        return;
                    }

                    // mode is 1 here. No tab is chosen, so SelectTab keeps whatever default
                    // OpenResumesEventArgs gives it.
                    OpenResumesEventArgs args = new OpenResumesEventArgs();
                    args.rids = rids_list;
                    args.rid = n_rid;
                    args.mode = 1;
                    OpenResumes(this, args);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击简历方法发生错误:" + ex.ToString());
                ShowWarn("打开简历详情失败");
            }
        }

        /// <summary>
        /// 简历详情
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158135)]
        public void rcClient_ui_mng_ResumeDetailsTab(string json)
        {
            if (json.Trim() == string.Empty)
            {
                ShowWarn("未获取到参数简历");
                return;
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                string rids = jsonData["rids"] == null ? "" : jsonData["rids"].ToString();
                // tab is read before the OpenResumes check, so a value that cannot convert to int
                // throws into the catch even when no one is subscribed.
                int tab = jsonData["tab"].Value<int>();

                if (OpenResumes != null)
                {
                    List<int> rids_list = new List<int>();
                    int n_rid = 0;

                    string[] temp = rids.Split(',');
                    for (int i = 0; i < temp.Length; i++)
                    {
                        int temp_i = 0;
                        if (int.TryParse(temp[i], out temp_i))
                        {
                            rids_list.Add(temp_i);
                        }
                    }

                    if (!int.TryParse(rid.Trim(), out n_rid))
                    {
                        ShowWarn("简历打开参数错误");
                        return;
                    }

                    OpenResumesEventArgs args = new OpenResumesEventArgs();
                    args.rids = rids_list;
                    args.rid = n_rid;
                    args.mode = 1;
                    // An enum cast does not check range, so any integer from the page reaches the
                    // handler as an EnumResumeSelectTab value.
                    args.SelectTab = (EnumResumeSelectTab)tab;
                    OpenResumes(this, args);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击简历方法发生错误:" + ex.ToString());
                ShowWarn("打开简历详情失败");
            }
        }
        #endregion

        #region 操作
        /// <summary>
        /// 简历下载
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158024)]
        public void rcClient_ui_mng_RsDownLoad(string json)
        {
            // Rights are checked before the json is examined, so a user without DownloadResume
            // rights gets the no-authority warning even for empty input.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                return;
            }

            if (json.Trim() == string.Empty)
            {
                ShowWarn("未获取到参数简历");
                return;
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                // The ids go on as strings and are not parsed or trimmed here, so "3, 4" passes "
                // 4" with its leading space.
                List<string> rs_list = rid.Split(',').ToList();

                if (rs_list.Count == 0)
                {
                    ShowWarn("未获取到参数简历");
                    return;
                }

                FrmDownLoad form = new FrmDownLoad(rs_list);
                // The dialog result is not used: the form is disposed either way, and nothing is
                // returned to the page.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("点击简历方法发生错误:" + ex.ToString());
                ShowWarn("打开简历下载详情失败");
            }
        }

        /// <summary>
        /// 简历转移
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158025)]
        public string rcClient_ui_mng_RsMove(string json)
        {
            // result becomes true only when the folder dialog returns OK.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    // The folder dialog receives the raw rid string, whether it holds one id or a
                    // comma list.
                    TreeViewForm treeForm = new TreeViewForm(rid);

                    // Only a single rid gets a preselected folder. For a list the dialog opens
                    // without SelectFolder being set.
                    if (!rid.Contains(","))
                    {
                        ResumeBLL resumeBLL = new ResumeBLL();
                        // Convert.ToInt32 throws on a non-numeric single rid, which lands in the
                        // catch with result false and the exception message.
                        EVLAVAN.HR.Model.Resume resume = resumeBLL.GetResume(Convert.ToInt32(rid), UserToken.TeamId);
                        FolderTreeNode_new node = new FolderTreeNode_new();
                        if (resume != null)
                        {
                            // A null folder_id becomes 0 before the lookup. When no local folder
                            // matches, the node keeps an empty id but is still assigned. When
                            // resume is null, SelectFolder is left unset.
                            int fid = resume.folder_id.GetValueOrDefault();
                            MLocalFolder folder = BLocalFolder.GetInstance().QueryById(fid);
                            node.id = folder != null ? folder.folderID : string.Empty;
                            treeForm.SelectFolder = node;
                        }
                    }

                    if (treeForm.ShowDialog(this) == DialogResult.OK)
                    {
                        result.msg = "移动成功";
                        result.result = true;
                    }
                    treeForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击转移简历方法发生错误:" + ex.ToString());
                ShowWarn("打开简历转移方法失败");
                result.result = false;
                result.msg = ex.Message;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 简历删除
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158033)]
        public string rcClient_ui_mng_RsDelete(string json)
        {
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;

            // Rights are checked first, and on denial the no-authority message is both shown and
            // returned in result.msg.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg);
                result.msg = AuthorityManage.NoAuthorityMsg;
                return result.ToJsonString();
            }

            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    // The delete runs on a separate task. This method returns its JSON before the
                    // delete finishes, and the returned result stays false on this path. The
                    // "deleted" message and the server delete happen only when
                    // the local delete reports success.
                    Task t = new Task(new Action(() =>
                    {
                        ResumeBLL resumeBLL = new ResumeBLL();
                        // Deletes the resume from the local store of the given team.
                        if (resumeBLL.DeleteResumes(rid, UserToken.TeamId))
                        {
                            this.ShowSuccess("简历已删除");
                            // The server delete follows the local delete and is skipped whenever
                            // the local delete returns false.
                            WebApi.DeleteResumes(rid);
                        }
                    }));
                    // The Task is created unstarted, and Start schedules it on the default
                    // scheduler. An exception inside the action is not seen by the catch below,
                    // which only covers parsing and task creation.
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击删除简历方法发生错误:" + ex.ToString());
                ShowWarn("打开删除简历方法失败");
                result.result = false;
                result.msg = ex.Message;
            }

            return result.ToJsonString();
        }

        /// <summary>
        /// 编辑简历
        /// </summary>
        /// <param name="json">当前选择的数据rid</param>
        [JSFunctin(3158034)]
        public string rcClient_ui_mng_RsEdit(string json)
        {
            // Raises EditClick for one parsed rid so the edit page opens. The JSON returned here
            // never reports success.
            RecruitManageResult result = new RecruitManageResult();
            result.result = false;
            if (json.Trim() == string.Empty)
            {
                result.msg = "未获取到参数数据";
                return result.ToJsonString();
            }

            try
            {
                JObject jsonData = JObject.Parse(json);
                string rid = jsonData["rid"].ToString();
                if (rid.Trim() == string.Empty)
                {
                    ShowWarn("未获取到参数简历");
                    result.msg = "未获取到参数简历";
                    result.result = false;
                }
                else
                {
                    //打开编辑页面
                    int nRid = 0;
                    // When the rid does not parse or no EditClick handler is attached, nothing is opened
                    // and the result stays false with no message.
                    if (int.TryParse(rid, out nRid))
                    {
                        if (EditClick != null)
                        {
                            // The handler runs later on the UI thread, after this method has
                            // returned its JSON, so a throw from the handler is not caught here.
                            BeginInvoke(new Action(() => EditClick(this, new ResumeEditEventArgs() { nResumeRid = nRid })));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击编辑简历方法发生错误:" + ex.ToString());
                ShowWarn("打开编辑简历页面失败");
                result.result = false;
                result.msg = ex.Message;
            }

            return result.ToJsonString();
        }
        #endregion
    }
}
