/*
 * Handles the per-row and batch actions of the resume list. Rows in listBox_Resumes are
 * tempResumesList controls: each holds a ResumeList in RowData and shows its id as the text of
 * duiLabel_ID. Every lookup here finds rows by that text, and every refresh changes RowData and
 * then calls TriggerLoad. Reparsing runs on a background Thread, and SetSingleParse passes the
 * result back to the UI thread. Delete and restore tasks call WebApi first, then the local
 * ResumeBLL, then report counts through Config._MainForm.Dispatcher. Dispose releases the menus
 * and tip forms.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.Email;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using DSkin.DirectUI.Xtra;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {        
        /// <summary>
        /// Handler shape that takes a sender, a resume id and that resume's EnumMode.
        /// </summary>
        public delegate void SelectResumedEventHandler(object sender, int rid, EnumMode em);

        /// <summary>
        /// Handler shape that receives the ResumeList rows chosen in a multi-selection.
        /// </summary>
        public delegate void MultiSelectedEventHandler(List<ResumeList> selectItem);

        public delegate void AccurateSearchClickEventHandler();
        /// <summary>
        /// Raises AccurateSearchClick only when a handler is attached, so a click with no
        /// subscriber does nothing instead of throwing.
        /// </summary>
        private void lb_current_jingzhun_Click(object sender, EventArgs e)
        {
            if (AccurateSearchClick != null)
            {
                AccurateSearchClick();
            }
        }

        /// <summary>
        /// Reparses the row that menu_analysis was opened on, which is stored in the menu's Tag. If
        /// the Tag is not a tempResumesList, temp is null, and the exception is caught and logged.
        /// </summary>
        private void 重新解析_Click(object sender, EventArgs e)
        {
            try
            {
                //获取到对应Item
                tempResumesList temp = this.menu_analysis.Tag as tempResumesList;
                ResumeList rl = temp.RowData as ResumeList;

                // Clears the parse flag and redraws the row before the request starts, so the row
                // shows its unparsed state while SingleParse waits on the server.
                rl.k18_parse = 0;
                temp.TriggerLoad();

                // A ParameterizedThreadStart takes one object, so the row and its data travel as
                // an object array. SingleParse reads them back by position. As a background
                // thread, it does not keep the process alive on exit.
                Thread thread = new Thread(SingleParse);
                thread.IsBackground = true;
                thread.Start(new object[] { temp, rl });
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("重新解析菜单点击：" + ex.ToString());
            }
        }

        private void 编辑简历_Click(object sender, EventArgs e)
        {
            try
            {
                //获取到对应Item
                tempResumesList temp = this.menu_analysis.Tag as tempResumesList;

                // The id comes from the row's label text. Non-numeric text makes int.Parse throw,
                // which is logged below, and EditClick is not raised.
                int rid = int.Parse(temp.duiLabel_ID.Text.Trim());

                //抛出简历编辑事件
                if (EditClick != null)
                {
                    EditClick(this, new ResumeEditEventArgs(rid));
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("编辑简历菜单点击：" + ex.ToString());
            }
        }

        /// <summary>
        /// Same reparse flow as 重新解析_Click, but for the list's selected row. It first checks the
        /// detail pane's IsPermission and warns instead of parsing when that is false. With no
        /// selected item, nothing happens.
        /// </summary>
        public void 重新解析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //如果没有查看权限，直接跳过
                if (!this.ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("当前操作简历没有查看权限");
                    return;
                }

                if (this.listBox_Resumes.SelectedItem != null)
                {
                    //获取到对应Item
                    tempResumesList temp = this.listBox_Resumes.SelectedItem as tempResumesList;
                    ResumeList rl = temp.RowData as ResumeList;

                    rl.k18_parse = 0;
                    temp.TriggerLoad();

                    Thread thread = new Thread(SingleParse);
                    thread.IsBackground = true;
                    thread.Start(new object[] { temp, rl });
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("重新解析单个菜单点击：" + ex.ToString());
            }
        }

        /// <summary>
        /// 单个简历解析结果回显
        /// </summary>
        /// <param name="obj"></param>
        private void SingleParse(object obj)
        {
            // Runs on the worker thread started by the two reparse handlers. It unpacks {temp, rl}
            // in the order they were packed.
            try
            {
                //获取单个简历解析结果
                tempResumesList temp = (obj as Object[])[0] as tempResumesList;

                ResumeList rl = (obj as Object[])[1] as ResumeList;

                //根据id获取每个简历的解析结果
                JObject result = EVLAVAN.HR._2haoZP.Common.WebApi.SingleParse(rl.id);

                // Counts as success only when the response exists, has a "success" key, and that
                // key is true. Anything else falls through to just marking the row parsed.
                if (result != null && result["success"] != null && result["success"].Value<bool>())
                {
                    // The "resume" field is DES-decrypted and then deserialized as JSON into a
                    // Resume. Only a non-null result is copied into the row.
                    Resume res = Config.JSONStringToT<Resume>(UtilityHelper.DESDecrypst(result["resume"].ToString(), ""));
                    if (res != null)
                    {
                        rl.id = res.id;
                        // A null age is stored as 0, because ResumeList.age is assigned a plain
                        // int here.
                        rl.age = res.age == null ? 0 : (int)res.age;
                        rl.ex_city = res.ex_city;
                        rl.job_year = res.job_year;
                        rl.add_time = res.add_time;
                        rl.education = res.education;
                        rl.last_time = res.last_time;
                        // Line breaks ("\r\n") are removed from last_title before it becomes the
                        // row's job_title. For example, "Sales\r\nManager" becomes "SalesManager".
                        rl.job_title = res.last_title != null ? res.last_title.Replace("\r\n", "") : res.last_title;
                        rl.name = res.name;
                        // k18_parse is set back to 1 on every path, including a failed call or an
                        // empty decrypt, so the row never stays in the cleared state that the
                        // click handler set.
                        rl.k18_parse = 1;
                    }
                    else
                    {
                        rl.k18_parse = 1;
                    }
                }
                else
                {
                    rl.k18_parse = 1;
                }

                //预览简历解析结果回显
                SetSingleParse(temp);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("单个简历解析结果回显：" + ex.ToString());
            }
        }

        /// <summary>
        /// Delegate used by SetSingleParse to call itself through Control.Invoke.
        /// </summary>
        delegate void DGSetSingleParse(tempResumesList temp);

        /// <summary>
        /// 预览简历解析结果回显
        /// </summary>
        /// <param name="temp"></param>
        public void SetSingleParse(tempResumesList temp)
        {
            try
            {
                // When called off the UI thread, the method re-enters itself through a synchronous
                // Invoke. As a result, the else branch always runs on the UI thread, and the
                // worker waits until the redraw finishes.
                if (this.InvokeRequired)
                {
                    DGSetSingleParse theDelegate = new DGSetSingleParse(SetSingleParse);
                    this.Invoke(theDelegate, new object[] { temp });
                }
                else
                {

                    temp.TriggerLoad();

                    //更新右侧数据
                    if (temp.duiLabel_ID.Text.Trim() == this.ucResumeDetail_my.Rid.ToString())
                    {
                        EnumMode status = (EnumMode)((ResumeList)temp.RowData).status;
                        if (SelectResumed != null)
                        {
                            SelectResumed(null, ucResumeDetail_my.Rid, status);
                        }
                    }

                    // Shown for every call that reaches this point, whether or not the server
                    // returned parsed data.
                    ShowSuccess("已更新到简历解析结果");
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("预览简历解析结果回显：" + ex.ToString());
            }
        }

        #region 菜单事件

        private void dui_lb_grab_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering underlines the grab link by swapping in a 14-pixel underlined font;
            // MouseLeave restores the regular style.
            this.dui_lb_grab.Font = new Font("微软雅黑", 14f, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void dui_lb_grab_MouseLeave(object sender, EventArgs e)
        {
            this.dui_lb_grab.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        private void dui_lb_grab_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                // Does nothing when no folder is set. Otherwise it passes the folder's channel id,
                // url and name to the SingleGrabResume singleton.
                if (this.folder != null)
                    SingleGrabResume.GetInstance().Bind(folder.folder.channel_id, folder.folder.url, folder.name);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("点击爬取单个简历按钮事件出错：" + ex.ToString());
            }
        }
        /// <summary>
        /// 通过json格式重新加载选中简历的信息
        /// </summary>
        /// <param name="editData">更新参数，json格式</param>
        public void ReLoadSelectItemByJson(string editData)
        {
           
            try
            {
                DuiBaseControl item = null;
                tempResumesList control = null;
                ResumeList r = null;

                // An empty list returns at once, before the JSON is parsed.
                if (this.listBox_Resumes.Items.Count == 0) return;

                var job = JObject.Parse(editData);
                // Finds the first row whose RowData is a ResumeList and whose label text equals
                // the JSON "id". For example, {"id":12,...} matches the row labelled "12". A
                // missing or non-integer "id" throws, and this is logged below.
                item = this.listBox_Resumes.Items.Find(delegate (DuiBaseControl baseCont)
                {
                    tempResumesList temp = baseCont as tempResumesList;
                    return temp != null && temp.RowData is ResumeList && temp.duiLabel_ID.Text == job["id"].Value<int>().ToString();
                });

                if (item == null)
                {
                    return;
                }

                control = item as tempResumesList;
                r = control.RowData as ResumeList;

                // A second check against RowData's own id. A row whose label matches but whose
                // ResumeList id differs is left unchanged.
                if (job["id"].Value<int>() == r.id)
                {
                    // Copies the edited fields from the JSON into the existing ResumeList and then
                    // redraws. job_year is read as int? so it can be null, while sex, age and
                    // source are read as plain ints.
                    r.name = job["name"].Value<string>();
                    r.sex = job["sex"].Value<int>();
                    r.age = job["age"].Value<int>();
                    r.education = job["education"].Value<string>();
                    r.job_year = job["job_year"].Value<int?>();
                    r.mobile = job["mobile"].Value<string>();
                    r.city = job["city"].Value<string>();
                    r.ex_city = job["ex_city"].Value<string>();
                    r.source = job["source"].Value<int>();

                    control.TriggerLoad();
                }
            }
            catch (Exception ex)
            {
                Config.Log("更新信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 根据Rid 重新加载简历
        /// </summary>
        /// <param name="load_rid"></param>
        public void ReLoadSelectItemByRid(int load_rid)
        {
            try
            {
                if (this.listBox_Resumes.Items.Count == 0) return;

                // Matches on the row's label text alone. If no row shows load_rid, the method
                // returns without querying.
                DuiBaseControl item = this.listBox_Resumes.Items.Find(delegate (DuiBaseControl _item)
                {
                    return _item is tempResumesList && (_item as tempResumesList).duiLabel_ID.Text == load_rid.ToString();
                    ;
                });

                if (item == null)
                {
                    return;
                }

                tempResumesList control = item as tempResumesList;
                ResumeList r = control.RowData as ResumeList;

                Type t = r.GetType();
                //根据Rid 和当前排序，查询指定的ResumeList集合
                List<ResumeList> list = resumeBLL.GetResumesById(r.id.ToString(), UserToken.TeamId,_timeSort);

                if (list != null && list.Count > 0)
                {
                    // Passes the first result to r.Clone and redraws the same row control. A null
                    // or empty result leaves the row as it was.
                    r.Clone(list[0]);
                    control.TriggerLoad();
                }

                
            }
            catch (Exception ex)
            {
                Config.Log("更新信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 根据rids重新加载简历
        /// </summary>
        /// <param name="rids"></param>
        public void ReLoadSelectItemByRids(string rids)
        {
            // Splits the ids on commas and reloads each one in turn, so "3,7" reloads rows 3 and
            // 7. There is no try block here: an empty or non-numeric piece, such as one left by a
            // trailing comma, makes int.Parse throw to the caller.
            string[] ridsArray = rids.Split(',');
            foreach (var rid in ridsArray)
            {
                ReLoadSelectItemByRid(int.Parse(rid));
            }
        }

        private void 发送邮件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //定义发送的id列表
                List<string> ids = new List<string>();

                // Collects the rows whose checkbox is ticked, not the selected rows. Each item is
                // cast to tempResumesList, so an item of any other type throws, and this is logged
                // below.
                foreach (tempResumesList temp in this.listBox_Resumes.Items)
                {
                    if (temp.cb_Check.Checked)
                    {
                        ids.Add(temp.duiLabel_ID.Text.Trim());
                    }
                }

                //如果id列表为空，则直接跳过
                if (ids == null || ids.Count == 0)
                {
                return;
                }

                //如果id列表为1并且没有权限则直接跳过
                if (ids.Count == 1 && !ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("当前操作简历没有查看权限");
                    return;
                }

                //实例化窗体
                FrmWriteEmailByTpl frm = new FrmWriteEmailByTpl();
                //模块类型
                frm.EmailType = EnumEmail.EnumSendType.Resume;
                //简历rid
                frm.Rid = string.Join(",", ids);
                //打开窗体
                frm.ShowDialog(this);
                // ShowDialog is modal, so the form is disposed only after the user closes it.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("发送邮件菜单点击：" + ex.ToString());
            }
        }

        #endregion 菜单事件
        /// <summary>
        /// 构造数据绑定的方法，供外部调用
        /// </summary>
        public void DataBind()
        {
            // Runs only when ReDataBind has a handler. Before rebinding, it hides the detail and
            // multi-resume panes and shows the no-data pane, so no stale detail stays visible.
            if (this.ReDataBind != null)
            {
                this.ucResumeDetail_my.Visible = false;
                this.ucMultiResume_my.Visible = false;
                this.ucResumeNoData_my.Visible = true;

                this.ReDataBind(listBox_Resumes, false, false);
            }
        }

        /// <summary>
        /// 删除、还原简历后在界面线程重新绑定列表
        /// </summary>
        protected override void OnResumeEdited(string msg)
        {
            // BeginInvoke needs a window handle, so the call is skipped before the handle exists.
            // The rebind is posted to the UI thread without waiting, so a caller on a worker
            // thread is not blocked.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)DataBind);
            }
        }

        /// <summary>
        /// 批量操作简历
        /// </summary>
        private void BatchOperationResume(Action<List<string>> action)
        {
            // Gathers the trimmed label ids of the selected rows. The action runs only when at
            // least one id was found; an empty selection shows a warning instead.
            if (this.listBox_Resumes.SelectedItems != null)
            {
                List<string> list = new List<string>();
                foreach (DuiBaseControl baseControl in this.listBox_Resumes.SelectedItems)
                {
                    tempResumesList item = baseControl as tempResumesList;
                    list.Add(((DuiLabel)item.duiLabel_ID).Text.Trim());
                }
                if (list.Count > 0)
                {
                    action(list);
                }
                else
                {
                    ShowWarn("您还没有选择简历!");
                }
            }
        }

        /// <summary>
        /// 批量删除-软删除
        /// </summary>
        private void DeleteResumes(List<string> list)
        {
            // The whole delete runs on a thread pool task, so the caller returns before either the
            // server or the local database is updated.
            Task task = new Task(delegate ()
            {
                // The server keeps the deletion too (as MainForm.DelResume sends it), so the next sync does not bring the resume back.
                WebApi.DeleteResumes(string.Join(",", list));
                ResumeBLL resumeBLL = new ResumeBLL();
                {
                    List<ResumeList> list2 = new List<ResumeList>();
                    List<int> list3 = new List<int>();
                    foreach (string item2 in list)
                    {
                        // Converts each id string to an int for the BLL call. A non-numeric id
                        // throws inside the task, and the local update does not run.
                        list3.Add(int.Parse(item2));
                    }
                    // A return value of 1 counts as success. list2 is passed in empty and read
                    // afterwards: only ids that come back in it count as deleted, and if none do,
                    // the user gets the "nothing deleted" warning.
                    if (resumeBLL.UpdateResumesState(list3, UserToken.TeamId, UserToken.UserId, UserToken.SubUserId, string.Empty, 3, 1, list2, 1) == 1)
                    {
                        List<string> list4 = new List<string>();
                        foreach (ResumeList item3 in list2)
                        {
                            list4.Add(item3.id.ToString());
                        }
                        if (list4.Count > 0)
                        {
                            LoadCenter _MainForm = Config._MainForm;
                            {
                                object[] args = new object[2]
                                    {
                                    3,
                                    string.Empty
                                    };
                                // Asks the main form to refresh its counts through the
                                // "UpdateResumeResueCount" dispatcher key, passing 3 and an empty
                                // string.
                                _MainForm.Dispatcher("UpdateResumeResueCount", args);
                            }
                            base.ShowSuccess("删除成功！");
                            base.CallShowResumeEdit("软删除成功");
                        }
                        else
                        {
                            base.ShowWarn("未删除任何简历哦！");
                        }
                    }
                    else
                    {
                        base.ShowError("删除发生错误！");
                    }
                }
            });
            task.Start();
        }

        /// <summary>
        /// 批量删除-彻底-永久删除
        /// </summary>
        private void DeleteThoroughlyResumes(List<string> list)
        {
            // Permanent delete, following the same order: server first, then the local
            // DeleteResumes. Any positive count of affected rows counts as success.
            Task task = new Task(delegate ()
            {
                WebApi.DeleteThoroughlyResumes(string.Join(",", list));
                ResumeBLL resumeBLL = new ResumeBLL();
                {
                    int num = resumeBLL.DeleteResumes(list, 1);
                    if (num > 0)
                    {
                        LoadCenter _MainForm = Config._MainForm;
                        {
                            object[] args = new object[1]
                            {
                            4
                            };
                            // The same count refresh as the soft delete, but with the single
                            // argument 4.
                            _MainForm.Dispatcher("UpdateResumeResueCount", args);
                        }
                        ShowSuccess("删除成功！");
                        this.CallShowResumeEdit("永久删除成功");
                    }
                    else
                    {
                        ShowError("删除发生错误！");
                    }
                }
            });
            task.Start();
        }

        /// <summary>
        /// 批量还原
        /// </summary>
        /// <param name="list"></param>
        private void RestoreResumes(List<string> list)
        {
            // The using block disposes the dialog when it closes. folder_id is read before the
            // task starts, so the task never touches the disposed form.
            using (FrmMoveResumes frmMoveResumes = new FrmMoveResumes())
            {
                frmMoveResumes.SelectResumtCount = list.Count;
                frmMoveResumes.ActionTitle = "移动到";
                frmMoveResumes.SetIsLoading(false);
                if (frmMoveResumes.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // An OK with no folder chosen returns silently, and nothing is sent to the
                    // server.
                    if (frmMoveResumes.SelectFolder.folder == null)
                    {
                        return;
                    }

                    int folder_id = frmMoveResumes.SelectFolder.folder.serverID;

                    Task task = new Task(delegate ()
                    {
                        WebApi.RestoreResumes(string.Join(",", list), folder_id);
                        ResumeBLL resumeBLL = new ResumeBLL();
                        {
                            // The string ids are joined with Implode and converted back into a
                            // list of ints for UpdateResumesState. A return value of 1 counts as
                            // success, after which the count refresh is sent with the argument 4.
                            if (resumeBLL.UpdateResumesState(ConvertHelper.StringArrayToListInt(HR.Common.UtilityHelper.Implode(",", list)), UserToken.TeamId, UserToken.UserId, UserToken.SubUserId, 1.ToString(), 3, 0, new List<ResumeList>(), folder_id) == 1)
                            {
                                LoadCenter _MainForm = Config._MainForm;
                                {
                                    object[] args = new object[1]
                                    {
                                    4
                                    };
                                    _MainForm.Dispatcher("UpdateResumeResueCount", args);
                                }
                                ShowSuccess("还原成功！");
                                this.CallShowResumeEdit("还原成功");
                            }
                            else
                            {
                                ShowError("还原失败！");
                            }
                        }
                    });
                    task.Start();
                }
            }
        }

        /// <summary>
        /// 还原或清空回收站
        /// </summary>
        /// <param name="type"></param>
        private void RestoreOrRecycleBin(int type)
        {
            // folder_id stays 0 unless type is 1, in which case the dialog below supplies it.
            int folder_id = 0;

            MLocalFolder folder = null;

            ResumeBLL resumeBLL = new ResumeBLL();

            //还原至移动窗体
            if (type == 1)
            {
                //获取全部的文件夹
                List<MLocalFolder> folderList = BLocalFolder.GetInstance().QueryShareDirHasAuth();

                //获取共享的文件夹
                var queryTeam = folderList.Where(a => a.type == 2).Select(a => a.id).ToList();

                //共享文件夹的简历数
                string detailTeam = string.Empty;

                //如果共享文件夹大于0个，并且权限中包含查看共享文件夹权限
                if (queryTeam.Count > 0 && AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir))
                {
                    detailTeam = string.Join(",", queryTeam);
                }

                //权限中包含查看个人文件夹权限
                bool per_person = AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders);

                // 查询公开简历
                int _res_num = resumeBLL.GetResumeInRecycleBin(UserToken.TeamId, UserToken.UserId, per_person, detailTeam);

                using (FrmMoveResumes frmMoveResumes = new FrmMoveResumes())
                {
                    frmMoveResumes.SetIsLoading(false);
                    //选择简历数量
                    frmMoveResumes.SelectResumtCount = _res_num;
                    frmMoveResumes.ActionTitle = "移动到";
                    // A cancelled dialog, or an OK with no folder chosen, returns before the task
                    // is created, so neither the server nor the local database changes.
                    if (frmMoveResumes.ShowDialog(this) == DialogResult.OK)
                    {
                        if (frmMoveResumes.SelectFolder.folder == null)
                        {
                            ShowWarn("请选择保存位置！");
                            return;
                        }

                        folder = frmMoveResumes.SelectFolder.folder;
                        folder_id = folder.serverID;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Runs on a thread pool task. The server call comes first, and its result does not
            // decide whether the local update runs.
            Task task = new Task(delegate ()
            {
                // The server empties the bin (0) or restores all of it into the folder (1) too.
                WebApi.RecycleBin(type, folder_id);
                //还原
                if (type == 0)
                {
                    //获取被删除过的简历ids
                    List<string> ids = resumeBLL.GetResumeIdsInRecycleBin(UserToken.TeamId, UserToken.UserId);

                    // For type 0, the four-argument UpdateResumesState is used; a return value of
                    // 1 shows the 还原 messages.
                    if (resumeBLL.UpdateResumesState(UserToken.TeamId, UserToken.UserId, UserToken.SubUserId, 0) == 1)
                    {
                        LoadCenter _MainForm = Config._MainForm;
                        object[] args = new object[1]
                        {4};
                        _MainForm.Dispatcher("UpdateResumeResueCount", args);
                        ShowSuccess("还原成功！");
                        this.CallShowResumeEdit("还原成功");
                    }
                    else
                    {
                        ShowError("还原失败！");
                    }
                }
                //清空回收站
                else if (type == 1)
                {
                    //获取被删除过的简历数量
                    int _res_num = resumeBLL.GetResumeInRecycleBin(UserToken.TeamId, UserToken.UserId);

                    // For type 1, the target folder_id chosen in the dialog is also passed; a
                    // return value of 1 shows the 清空 messages.
                    if (resumeBLL.UpdateResumesState(UserToken.TeamId, UserToken.UserId, UserToken.SubUserId, 0, folder_id) == 1)
                    {
                        LoadCenter _MainForm = Config._MainForm;
                        object[] args = new object[1]
                             {4 };
                        _MainForm.Dispatcher("UpdateResumeResueCount", args);

                        ShowSuccess("清空成功！");
                        this.CallShowResumeEdit("清空成功");
                    }
                    else
                    {
                        ShowError("清空失败！");
                    }
                }
            });
            task.Start();
        }

        #region 关联用人需求

        /// <summary>
        /// Forwards to 关联用人需求_Click with the same sender and arguments; any exception is logged.
        /// </summary>
        private void 设置招聘进程_Click(object sender, EventArgs e)
        {
            try
            {
                关联用人需求_Click(sender, e);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("发送邮件菜单点击：" + ex.ToString());
            }
        }

        #endregion 关联用人需求

        /// <summary>
        /// 更加简历ID删除简历Item
        /// </summary>
        /// <param name="rid"></param>
        public void RemoveResumeItem(int rid)
        {
            // Removes the first row whose label text equals rid. If no row matches, the call does
            // nothing.
            DuiBaseControl resume = this.listBox_Resumes.Items.Find(delegate (DuiBaseControl _item)
            {
                return _item is tempResumesList && (_item as tempResumesList).duiLabel_ID.Text == rid.ToString();
            });

            if (resume != null)
            {
                this.listBox_Resumes.Items.Remove(resume);
            }
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The context menus and tip forms are released when disposing (not from the finalizer),
            // and set to null so a second Dispose call skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && menu_analysis != null)
            {
                menu_analysis.Dispose();
                menu_analysis = null;
            }

            if (disposing && menu_Normal != null)
            {
                menu_Normal.Dispose();
                menu_Normal = null;
            }

            if (disposing && menu_Recycle != null)
            {
                menu_Recycle.Dispose();
                menu_Recycle = null;
            }

            if (disposing && this.toolTipfm != null)
            {
                this.toolTipfm.Dispose();
                this.toolTipfm = null;
            }

            if (disposing && this.mobileTipfm != null)
            {
                this.mobileTipfm.Dispose();
                this.mobileTipfm = null;
            }

            if (disposing && ucContextMenuStrip_My != null)
            {
                ucContextMenuStrip_My.Dispose();
                ucContextMenuStrip_My = null;
            }

            // Called last and on every path, so the base control's disposal still runs after the
            // fields here are released.
            base.Dispose(disposing);
        }
    }
}
