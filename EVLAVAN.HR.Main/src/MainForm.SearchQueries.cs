/*
 * Builds resume list queries for the main form and shows each page of results. GetResumesByWhere
 * and SearchResumes each unpack a positional object array and turn filter conditions, selected
 * course options and the chosen folder node into a string dictionary of query parameters. Each
 * then loads one page of resumes, attaches the current user's tags, stores the page's resume ids
 * in the form's rids list, and passes the total and rows to the count label and the list control.
 * BindResumeNumCtrData moves the label update onto the UI thread. The list-control handlers rerun
 * the search, reload items, show details, open the edit dialog and select the first row after
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : FrmBase
    {
        #region 简历列表

        /// <summary>
        /// Expects obj to be an object array of at least ten items in a fixed order: page size,
        /// page, filters, folder node, left control, isT flag, sort, city flag, search type and
        /// course conditions. A wrong type or a short array throws, and the catch below only logs
        /// it, so the list is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetResumesByWhere(object obj)
        {
            try
            {
                int pageSize = (int)((object[])obj)[0];
                int page = (int)((object[])obj)[1];
                List<SearchCondition> list_SearchCondition = (List<SearchCondition>)((object[])obj)[2];
                FolderTreeNode_new selectNode = (FolderTreeNode_new)((object[])obj)[3];
                usContrl.ucLeft selectLeftUC = (usContrl.ucLeft)((object[])obj)[4];
                bool isT = (bool)((object[])obj)[5];
                string sort = ((object[])obj)[6].ToString();
                bool isExCity = (bool)((object[])obj)[7];
                EVLAVAN.HR.Common.Enums.EnumSearchResumeType enumResumeType = (EVLAVAN.HR.Common.Enums.EnumSearchResumeType)((object[])obj)[8];
                List<SearchCondition> list_CourseResult = (List<SearchCondition>)((object[])obj)[9];
                BLocalFolder lfBLL = BLocalFolder.GetInstance();
                int totalCount = 0;
                var param = new Dictionary<string, string>();

                if (list_SearchCondition != null && list_SearchCondition.Count > 0)
                {
                    for (int i = 0; i < list_SearchCondition.Count; i++)
                    {
                        // For update_time, labelName and age, each option's value is sent; every
                        // other filter sends option ids. For example, city options with ids 3 and
                        // 7 become "3,7". A condition name that appears twice throws on Add and
                        // ends the query through the catch.
                        if (list_SearchCondition[i].conditionName == "update_time" || list_SearchCondition[i].conditionName == "labelName" || list_SearchCondition[i].conditionName == "age")
                            param.Add(list_SearchCondition[i].conditionName, string.Join(",", list_SearchCondition[i].conditionList.Select(t => t.value).ToArray()));
                        else
                            param.Add(list_SearchCondition[i].conditionName, string.Join(",", list_SearchCondition[i].conditionList.Select(t => t.id).ToArray()));
                    }
                }
                if (list_CourseResult != null && list_CourseResult.Count > 0)
                {
                    for (int i = 0; i < list_CourseResult.Count; i++)
                    {
                        // Only course options flagged IsSelect are sent; a course name that also
                        // appears among the filters above throws on Add.
                        param.Add(list_CourseResult[i].conditionName, string.Join(",", list_CourseResult[i].conditionList.Where(t => t.IsSelect == true).
                            Select(t => t.id).ToArray()));
                    }
                }
                if (!string.IsNullOrEmpty(sort))
                {
                    param.Add("sort", sort);
                }
                // Special node ids pick the scope: -9904 sends files=1, -1 sends folder=1 with the
                // selected user's uid, -9903 sends folder=2 with the server ids of type-2 share
                // directories, and -9905 is team sharing. A null selectNode throws here.
                if (selectNode.id == "-9904")
                {
                    param.Add("files", "1");
                }
                else if (selectNode.id == "-1")
                {
                    param.Add("folder", "1");
                    param.Add("uid", FolderManage.GetInstance().SelectUid.ToString());
                }
                else if (selectNode.id == "-9903")
                {
                    param.Add("folder", "2");
                    List<int> sid = lfBLL.QueryShareDirHasAuth().Where(t => t.type == 2).Select(t => t.serverID).ToList();
                    param.Add("sids", string.Join(",", sid));
                }
                else if (selectNode.id == "-9905")//团队共享
                {
                    param.Add("files", "2");
                    List<int> sid = lfBLL.QueryShareDirHasAuth().Where(t => t.type == 1).Select(t => t.serverID).ToList();
                    // Team share ids are sent only if at least one type-1 directory exists and the
                    // user has EnableSharedDir. Without ViewPersonalFolders, the result is also
                    // limited to the current user's id.
                    if (sid.Count > 0 && AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir))
                    {
                        param.Add("sids", string.Join(",", sid));
                    }
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                    {
                        param.Add("uids", UserToken.UserId.ToString());
                    }
                }
                else
                {
                    // Ordinary nodes add a filter only when they carry a folder of type 1 or 2,
                    // mapped to folder=1 or folder=2 with that folder's server id. Any other
                    // folder type, or a node without a folder, searches with no folder filter.
                    if (selectNode.folder != null)
                    {
                        if (selectNode.folder.type == 1)
                        {
                            //共享文件夹
                            param.Add("folder", "1");
                            param.Add("sid", selectNode.folder.serverID.ToString());
                        }
                        else if (selectNode.folder.type == 2)
                        {
                            //公共文件
                            param.Add("folder", "2");
                            param.Add("sid", selectNode.folder.serverID.ToString());
                        }
                    }
                }

                ResumeBLL rBLL = new ResumeBLL();
                TagBLL tBLL = new TagBLL();
                List<ResumeList> list = new List<ResumeList>();
                list = rBLL.GetResumesListByParam(UserToken.UserId, UserToken.TeamId, page, pageSize, param, out totalCount);
                // The retry is made only once. For example, if the only resume on page 5 was
                // deleted, page 5 comes back empty, page 4 is fetched instead, and page 4 is what
                // BindData receives.
                if ((list == null || list.Count == 0) && page > 1)
                {
                    //有可能最后一页只有一条数据，此时删除后不能再访问最后一页，所以只能-1
                    page = page - 1;
                    list = rBLL.GetResumesListByParam(UserToken.UserId, UserToken.TeamId, page, pageSize, param, out totalCount);
                }
                // rids is replaced only when rows came back, so an empty result keeps the previous
                // ids. Each row's tags are the cTags entries whose UserName matches the logged-in
                // user, resolved through GetTag by their TagId. An entry without UserName throws
                // and aborts the whole bind.
                if (list != null && list.Count > 0)
                {
                    rids = new List<int>();
                    rids.AddRange(list.Select(t => t.id));
                    list.ForEach(ri =>
                    {
                        var tid = ri.cTags.Where(t => t["UserName"].ToString() == UserToken.UserName).Select(t => t["TagId"]).ToList();
                        ri.tags = tBLL.GetTag(tid);
                    });
                }
                // The count label and the list are updated even when list is null, so an empty
                // search clears the visible page.
                BindResumeNumCtrData(totalCount);
                ucResumesList_Detail.BindData(list, totalCount, page, null, false, list_SearchCondition, false, isT, enumResumeType);
            }
            catch (Exception ex) { WebApi.Log("日志:55:" + ex.ToString()); }
        }

        /// <summary>
        /// Takes a twelve-item object array: keyword, filters, folder id, page size, page, optional
        /// saved keyword, isT, district, time sort, city flag, search type and course conditions.
        /// The server returns resume ids for one page, and the full rows are then loaded by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchResumes(object obj)
        {
            try
            {
                string keyword = (string)((object[])obj)[0];
                List<SearchCondition> list_SearchCondition = (List<SearchCondition>)((object[])obj)[1];
                string id = ((object[])obj)[2].ToString();
                int pageSize = (int)((object[])obj)[3];
                int page = (int)((object[])obj)[4];
                // Index 5 may be null. When it is set, the saved condition model supplies every
                // filter below and list_SearchCondition is ignored.
                HistoryKeyword searchKeyword = ((object[])obj)[5] != null ? (HistoryKeyword)((object[])obj)[5] : null;
                bool isT = (bool)((object[])obj)[6];
                int district = (int)((object[])obj)[7];
                string timeSort = ((object[])obj)[8].ToString();
                bool isExCity = (bool)((object[])obj)[9];
                EVLAVAN.HR.Common.Enums.EnumSearchResumeType enumResumeType = (EVLAVAN.HR.Common.Enums.EnumSearchResumeType)((object[])obj)[10];
                List<SearchCondition> list_CourseResult = (List<SearchCondition>)((object[])obj)[11];//课程搜索条件
                var param = new Dictionary<string, string>();
                param.Add("keywords", keyword);

                if (list_CourseResult != null && list_CourseResult.Count > 0)
                {
                    for (int i = 0; i < list_CourseResult.Count; i++)
                    {
                        param.Add(list_CourseResult[i].conditionName, string.Join(",", list_CourseResult[i].conditionList.Where(t => t.IsSelect == true)
                            .Select(t => t.id).ToArray()));
                    }
                }
                // The folder filter is taken from the selectFolderInfo field, not from the id
                // argument; an id of "-9904" skips the folder filter entirely. For "-1", folder=1
                // is always sent, and uid is added only when the selected user differs from the
                // logged-in user.
                if (selectFolderInfo != null && id != "-9904")
                {
                    switch (selectFolderInfo.id)
                    {
                        case "-9903":
                            param.Add("folder", 2.ToString());
                            break;
                        case "-1":
                            if (UserToken.UserId == FolderManage.GetInstance().SelectUid)
                            {
                                param.Add("folder", 1.ToString());
                            }
                            else
                            {
                                param.Add("folder", 1.ToString());
                                param.Add("uid", FolderManage.GetInstance().SelectUid.ToString());
                            }
                            break;
                        case "-9904":

                            break;
                        default:
                            // Local folder ids are translated to server ids. A result of zero or
                            // less adds no sid, so the search then runs across folders.
                            int serverId = BLocalFolder.GetInstance().GetServerId(selectFolderInfo.id);
                            if (serverId > 0)
                            {
                                param.Add("sid", serverId.ToString());
                            }
                            break;
                    }
                }

                if (searchKeyword != null)
                {
                    param.Add("job_title", searchKeyword.conditionModel.job_title);
                    param.Add("source", searchKeyword.conditionModel.source);
                    param.Add("job_year", searchKeyword.conditionModel.job_year);
                    param.Add("age", searchKeyword.conditionModel.age);
                    param.Add("update_time", searchKeyword.conditionModel.update_time);
                    param.Add("city", searchKeyword.conditionModel.city);
                    param.Add("salary", searchKeyword.conditionModel.salary);
                    param.Add("education", searchKeyword.conditionModel.education);
                    param.Add("sex", searchKeyword.conditionModel.sex);
                    param.Add("job_state", searchKeyword.conditionModel.job_state);
                    param.Add("attach", searchKeyword.conditionModel.attach);
                    param.Add("industry", searchKeyword.conditionModel.industry);
                    param.Add("tag", searchKeyword.conditionModel.tag);
                }
                else
                {
                    if (list_SearchCondition != null && list_SearchCondition.Count > 0)
                    {
                        foreach (var item in list_SearchCondition)
                        {
                            // Unlike GetResumesByWhere, conditions with no options are skipped
                            // here. The fltername condition is sent under the key folder_uid as a
                            // list of ids.
                            if (item.conditionList != null && item.conditionList.Count > 0)
                            {
                                if (item.conditionName.Equals("update_time") || item.conditionName == "labelName" || item.conditionName == "age")
                                {
                                    param.Add(item.conditionName, string.Join(",", item.conditionList.Select(t => t.value).ToArray()));
                                }
                                else if (item.conditionName.Equals("fltername"))
                                {
                                    param.Add("folder_uid", string.Join<int>(",", item.conditionList.Select(t => t.id).ToArray()));
                                }
                                else
                                {
                                    param.Add(item.conditionName, string.Join(",", item.conditionList.Select(t => t.id).ToArray()));
                                }
                            }
                        }
                    }
                }
                int totalCount = 0;

                List<ResumeList> list = new List<ResumeList>();
                ResumeBLL rBLL = new ResumeBLL();
                TagBLL tBLL = new TagBLL();

                // District and time sort are passed to Search_1 as separate arguments rather than
                // inside param.
                var result = WebApi.Search_1(page, pageSize, param, district, timeSort);

                // Rows are loaded only if success is true and data is neither empty nor the text
                // "false". Otherwise the list stays empty and totalCount stays 0.
                if (result != null && result["success"].Value<bool>() && !string.IsNullOrEmpty(result["data"].ToString()) && result["data"].ToString().ToLower() != "false")
                {
                    totalCount = result["data"]["totalCount"].Value<int>();
                    List<SearchJlModel> rids_l = EVLAVAN.HR.Common.Config.JSONStringToList<SearchJlModel>(result["data"]["rids"].ToString());
                    if (rids_l != null && rids_l.Count > 0)
                    {
                        var rids = new List<int>();
                        rids.AddRange(rids_l.Select(t => t.id).ToList());
                        // The page's ids are joined with commas and loaded in one call, scoped to
                        // the team and ordered by timeSort.
                        list = rBLL.GetResumesById(string.Join(",", rids), UserToken.TeamId, timeSort);
                        // When the server total fits in one page, the label shows the number of
                        // rows actually loaded, whether that is more or fewer. For example, a
                        // server total of 8 with 9 rows loaded shows 9.
                        if (totalCount <= pageSize && list != null)
                        {
                            //当查询结果小于每页显示数量时,如果真实返回数据比查询数量多就更改总数
                            totalCount = list.Count;
                        }
                    }
                }
                if (list != null && list.Count > 0)
                {
                    rids = new List<int>();
                    rids.AddRange(list.Select(t => t.id));
                    list.ForEach(ri =>
                    {
                        var tid = ri.cTags.Where(t => t["UserName"].ToString() == UserToken.UserName).Select(t => t["TagId"]).ToList();
                        ri.tags = tBLL.GetTag(tid);
                    });
                }
                BindResumeNumCtrData(totalCount);
                // The list control receives the conditions currently held by ucCondition_new_My,
                // not the list_SearchCondition argument.
                ucResumesList_Detail.BindData(list, totalCount, page, null, false, ucCondition_new_My.List_SearchCondition, false, isT, enumResumeType);
            }
            catch (Exception ex) { WebApi.Log("日志:56:" + ex.ToString()); }

        }
        /// <summary>
        /// Signature used to re-enter BindResumeNumCtrData on the UI thread.
        /// </summary>
        public delegate void DGBindResumeNumCtrData(int totalCount);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindResumeNumCtrData(int totalCount)
        {
            // Invoke blocks the calling thread until the UI thread has set the label, then returns
            // through the else branch of the re-entered call.
            if (InvokeRequired)
            {
                DGBindResumeNumCtrData de = new DGBindResumeNumCtrData(BindResumeNumCtrData);
                this.Invoke(de, new object[] { totalCount });
            }
            else
            {
                this.ucSearch_Resumes.lb_selectResumeNum.Text = totalCount.ToString();
            }
        }

        #endregion

        #region 简历列表控件选中事件

        /// <summary>
        /// Resets the search type to a normal search and refreshes the user's tags before rerunning
        /// the search, so a reload always stays on the list control's current page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ucResumesList_Detail_ReDataBind(object sender, bool isEnable = true, bool isSelectItem = false)
        {
            try
            {

                ucSearch_Resumes.SearchResumeType = EVLAVAN.HR.Common.Enums.EnumSearchResumeType.NormalSearch;
                //重新绑定当前分页数据
                ucCondition_new_My.BindTags();//刷新我的标签
                RunSearchResumes(ucResumesList_Detail.CurrentPage, isSelectItem);
            }
            catch (Exception err) { WebApi.Log("日志:57:" + err.ToString()); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ucResumesList_Detail_ReLoadResumeListItem(object sender, ReLoadResumeListItemEventArgs e)
        {
            // Only the items whose ids are in e.rids are refreshed; the rest of the page is not
            // queried again.
            ucResumesList_Detail.ReLoadSelectItemByRids(e.rids);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_SelectResumed(object sender, int rid, EVLAVAN.HR.Common.Enums.EnumMode mode)
        {
            // Invoke runs the detail binding on the UI thread and blocks the raiser until it
            // finishes.
            this.Invoke(new MethodInvoker(() =>
            {
                ucResumeDetail_my.BindData(rid, mode);
            }));
        }
        #endregion

        #region 查看详情
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ucResumesList_Detail_EditClick(object sender, ResumeEditEventArgs e)
        {
            // The using block disposes the dialog after it closes. Only an OK result refreshes the
            // detail panel, writes the result and EditData back into e for the raiser, and
            // rebuilds the edited list item from that JSON.
            using (Forms.Resume.FrmEditResume frm = new Forms.Resume.FrmEditResume())
            {
                frm.Rid = e.rid;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ucResumeDetail_my.BindData();
                    ShowSuccess("修改简历成功");
                    e.DialogResult = DialogResult.OK;
                    e.EditData = frm.EditData;
                    ucResumesList_Detail.ReLoadSelectItemByJson(e.EditData);
                }
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesBrowser1_BindDataed(object sender, EventArgs e)
        {
            // After the browser binds, focus goes back to the resume list box so keyboard
            // navigation continues in the list.
            ucResumesList_Detail.listBox_Resumes.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesBrowser1_FileSource(bool isEdit)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Detail_DataBinded(object sender, EventArgs e)
        {
            // The item count is checked on a worker task, and the selection is then marshalled to
            // the UI thread. Inside Invoke the count is checked again because the items can change
            // before the delegate runs.
            Task task = new Task(() =>
            {
                var datagrid = (EVLAVAN.HR.Main.usContrl.ucResumesList)sender;
                if (datagrid.listBox_Resumes.Items.Count > 0)
                {
                    Invoke(new Action(() =>
                    {
                        var rows = datagrid.listBox_Resumes.Items;
                        if (rows.Count > 0)
                        {
                            rows[0].IsSelected = true;
                        }
                    }));
                }


            });
            task.Start();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucLeft_My_ContinueUpload()
        {
            // Passes the left panel's continue request to uploadResumes, which holds the upload
            // state.
            uploadResumes.ContinueUpload();
        }
    }
}
