/*
 * Loads one page of resumes for the selected folder, then refreshes the list view and its filter
 * panel from the result. GetResumesByFolder unpacks a positional object array and turns the folder
 * choice, sort, source and extra conditions into a string dictionary of query parameters for
 * ResumeBLL.GetResumesList. The returned list and total go to ucResumesList_Detail and the record
 * counter, and GetSynchronCount then supplies the sync figures for the same control. The raw
 * DataTable from the query is scanned for distinct sources, cities, organisation names and job
 * titles, which are bound into ucCondition_new_My as filter choices. Any exception is logged and
 * ends the method.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : EVLAVAN.HR.Main.Forms.BaseForm.FrmBase
    {
        /// <param name="obj">收藏夹、分页、排序及筛选参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetResumesByFolder(object obj)
        {
            // Every failure ends in the catch, which only logs: a bad cast, a duplicate dictionary
            // key or int.Parse on row data. Controls bound before the failure keep their new data.
            try
            {
                // The argument must be an object array of at least 11 entries in this fixed order.
                // A wrong type at any index throws InvalidCastException, and unboxing to int or
                // bool needs exactly those boxed types.
                EVLAVAN.HR.Main.Model.FolderTreeNode_new folder = (EVLAVAN.HR.Main.Model.FolderTreeNode_new)((object[])obj)[0];
                System.Windows.Forms.Control parent = (System.Windows.Forms.Control)((object[])obj)[1];
                int pageSize = (int)((object[])obj)[2];
                int pageIndex = (int)((object[])obj)[3];
                EVLAVAN.HR.Main.usContrl.ucLeft left = (EVLAVAN.HR.Main.usContrl.ucLeft)((object[])obj)[4];
                int sort = (int)((object[])obj)[5];
                // Index 6 must not be null because ToString is called on it. An empty string skips
                // the sort parameter below.
                string strSort = ((object[])obj)[6].ToString();
                int searchId = (int)((object[])obj)[7];
                bool isExCity = (bool)((object[])obj)[8];
                EnumSearchResumeType mType = (EnumSearchResumeType)((object[])obj)[9];

                // May be null or empty, in which case no extra condition keys are added.
                List<EVLAVAN.HR.Main.Model.SearchCondition> conditionList = (List<EVLAVAN.HR.Main.Model.SearchCondition>)((object[])obj)[10];
                int totalCount = 0;
                DataTable table = new DataTable();

                ResumeBLL resumeBll = new ResumeBLL();

                TagBLL tagBLL = new TagBLL();
                BLocalFolder browseFolderBll = BLocalFolder.GetInstance();
                UploadFileInfoBLL uploadFileInfoBLL = new UploadFileInfoBLL();
                // Holds the query parameters for GetResumesList. Dictionary.Add throws on a
                // repeated key, so a condition name that matches a key added earlier aborts the
                // whole load.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                //排序（无论是否指定收藏夹，都需要排序）
                if (!string.IsNullOrEmpty(strSort))
                {
                    dic.Add("strSort", strSort);
                }

                //指定收藏夹
                if (folder.id == (-9904).ToString())
                {
                    // Folder ids are compared as strings, so only the exact text "-9904" matches.
                    // That folder sends foderFlag 0 with no type or owner key.
                    dic.Add("foderFlag", "0");

                }
                else if (folder.id == (-1).ToString())
                {
                    //指定收藏夹
                    dic.Add("type", "0");//"我的简历"收藏夹
                    // The personal folder is scoped by the user id currently selected in
                    // FolderManage rather than by a server folder id.
                    dic.Add("uid", FolderManage.GetInstance().SelectUid.ToString());

                }
                else if (folder.id == (-9903).ToString())
                {
                    //"团队简历"收藏夹
                    dic.Add("type", "2");
                    // Takes the shared folders the user has access to, drops the -9903 entry and
                    // keeps the server ids of the rest. For example, server ids 12 and 15 give
                    // serverIDs "12,15", and an empty list gives an empty string.
                    List<MLocalFolder> fmlist = browseFolderBll.QueryShareDirHasAuth();
                    List<int> fids = fmlist.Where(f => f.id != -9903).Select(f => f.serverID).ToList();

                    dic.Add("serverIDs", string.Join(",", fids));

                }
                else if (folder.id == (-9905).ToString())
                {
                    //全部简历；foderFlag为2时查询所有简历

                    dic.Add("foderFlag", "2");
                    List<MLocalFolder> fmlist = browseFolderBll.QueryShareDirHasAuth();
                    List<int> fids = fmlist.Where(f => f.id != -9903).Select(f => f.serverID).ToList();
                    // Shared folder ids are added only when there is at least one and the user
                    // holds EnableSharedDir. Otherwise the all-resumes query gets no serverIDs
                    // key.
                    if (fids.Count > 0 && AuthorityManage.GetInstance().IsPermission(EnumAuthority.EnableSharedDir))
                    {
                        dic.Add("serverIDs", string.Join(",", fids));
                    }
                    // Users lacking ViewPersonalFolders get isExcludeFolder set to 1 in the query.
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ViewPersonalFolders))
                    {
                        dic.Add("isExcludeFolder", "1");
                    }

                }
                else
                {
                    //指定收藏夹 (E类简历：无法离线下载)
                    if (folder.folder != null)
                    {
                        // Any other folder maps its own type: 1 sends type 0 and 2 sends type 2,
                        // each with the folder's serverID. A null folder or any other type adds no
                        // folder key.
                        if (folder.folder.type == 1)
                        {
                            dic.Add("type", "0");
                            dic.Add("serverID", folder.folder.serverID.ToString());
                               
                        }
                        else if (folder.folder.type == 2)
                        {
                            dic.Add("type", "2");
                            dic.Add("serverID", folder.folder.serverID.ToString());
                        }
                    }
                }

                //搜索简历来源
                if (searchId > 0)
                {
                    // Only a positive search id adds a source key. Zero or a negative value leaves
                    // the source unfiltered.
                    dic.Add("searchId", searchId.ToString());
                }


                //搜索条件(第三方搜索)
                if (conditionList != null && conditionList.Count > 0)
                {
                    for (int i = 0; i < conditionList.Count; i++)
                    {
                        // Each condition becomes a key named after its conditionName, holding its
                        // positive item ids joined by commas. For example, ids 3, 0 and 5 give
                        // "3,5", and a list with no positive ids gives an empty string.
                        dic.Add(conditionList[i].conditionName, string.Join(",", conditionList[i].conditionList.Where(p => p.id > 0).Select(p => p.id).ToArray()));

                    }
                }
                List<ResumeList> olist = new List<ResumeList>();
                // totalCount and table are output parameters. The table holds the raw rows used
                // further down to build the filter options.
                olist = resumeBll.GetResumesList(UserToken.UserId, UserToken.TeamId, pageIndex, pageSize, dic, out totalCount, out table);
                if (olist != null && olist.Count > 0)
                {

                    // rids is replaced with the ids of this page only. When the page is null or
                    // empty, rids keeps its earlier contents.
                    rids = new List<int>();
                    rids.AddRange(olist.Select(p0 => p0.id));
                    olist.ForEach(delegate(EVLAVAN.HR.Model.ResumeList r)
                    {
                    });
                }

                // The list control receives this page, the total and the page index. A negative
                // sort value passes false for the sort flag.
                ucResumesList_Detail.BindData(
                    olist,
                    totalCount, pageIndex, parent, true, null,
                    sort >= 0, false, mType);
                //绑定记录数
                BindResumeNumCtrData(totalCount);




                // The callee must assign out parameters, so these starting values of 1 are always
                // overwritten.
                int mSynchronType = 1;
                int totalSynCount = 1;
                int synCount = GetSynchronCount(folder, pageIndex, out mSynchronType, out totalSynCount);

                // All three sync values are set on the list control before SetSynchronCount(true)
                // is called.
                ucResumesList_Detail.SynchronCount = synCount;
                ucResumesList_Detail.TotalCount = totalSynCount;
                ucResumesList_Detail.SynchronType = mSynchronType;
                ucResumesList_Detail.SetSynchronCount(true);




                List<EVLAVAN.HR.Main.Model.SearchCondition> searchConditionlist = new List<EVLAVAN.HR.Main.Model.SearchCondition>();

                List<string> sources = new List<string>();
                List<string> citys = new List<string>();
                List<string> jobes = new List<string>();
                List<string> jobLats = new List<string>();
                List<EVLAVAN.HR.Main.Model.ConditionItem> SearchIdList = new List<EVLAVAN.HR.Main.Model.ConditionItem>();

                // The table rows feed the filter panel, not the displayed list. If the query hands
                // back a null table, this line throws into the catch after the list and counts are
                // already bound.
                foreach (DataRow dr in table.Rows)
                {
                    #region 搜索ID

                    // A non-empty SearchId must parse as an int. Each id is kept once, with the
                    // row's name or, when that is blank, the name from ResumeSourceManage.
                    if (dr["SearchId"].ToString().Trim() != string.Empty)
                    {
                        int searchID = int.Parse(dr["SearchId"].ToString().Trim());
                        if (!SearchIdList.Exists(p0 => { return p0.id == searchID; }))
                        {
                            string searchName = dr["SearchName"].ToString().Trim();
                            if (string.IsNullOrEmpty(searchName))
                            {
                                searchName = ResumeSourceManage.GetInstance().GetSourceName(searchID);
                            }
                            SearchIdList.Add(new ConditionItem()
                            {
                                id = searchID,
                                name = searchName
                            });
                        }
                    }

                    #endregion

                    #region OrgName职位

                    // Organisation names and job titles are collected with repeats here and
                    // deduplicated after the loop.
                    if (dr["OrgName"].ToString().Trim() != string.Empty)
                    {
                        jobes.Add(dr["OrgName"].ToString().Trim());
                    }
                    #endregion

                    #region JobTitle职位

                    if (dr["JobTitle"].ToString().Trim() != string.Empty)
                    {
                        jobLats.Add(dr["JobTitle"].ToString().Trim());
                    }
                    #endregion

                    #region WorkCity(期望工作地区)

                    if (dr["WorkCity"].ToString().Trim() != string.Empty)
                    {
                        // WorkCity values go into sources, and ResidenceCity values below go into
                        // citys. Each value is split on commas, trimmed and kept once, so "101,
                        // 102,,101" adds 101 and 102.
                        foreach (string item in dr["WorkCity"].ToString().Trim().Split(','))
                        {
                            if (item.Trim() != string.Empty && sources.Exists(p0 => { return p0 == item.Trim(); }) == false)
                            {
                                sources.Add(item.Trim());
                            }
                        }
                    }
                    #endregion

                    #region ResidenceCity(现住址)
                    if (dr["ResidenceCity"].ToString().Trim() != string.Empty)
                    {
                        foreach (string item in dr["ResidenceCity"].ToString().Trim().Split(','))
                        {
                            if (item.Trim() != string.Empty && citys.Exists(p0 => { return p0 == item.Trim(); }) == false)
                            {
                                citys.Add(item.Trim());
                            }
                        }
                    }
                    #endregion
                }

                // jobes and jobLats lose their duplicates only here. The two city lists are
                // already unique, and Distinct keeps first-seen order.
                sources = sources.Distinct().ToList();
                citys = citys.Distinct().ToList();
                jobes = jobes.Distinct().ToList();
                jobLats = jobLats.Distinct().ToList();

                // sr carries the codes gathered in sources under the ResidenceCity name and is
                // bound below as the source-channel city list.
                EVLAVAN.HR.Main.Model.SearchCondition sr = new EVLAVAN.HR.Main.Model.SearchCondition();
                if (sources != null)
                {
                    sr.condition = "ResidenceCity";
                    sr.conditionName = "ResidenceCity";
                    List<ConditionItem> cl = new List<ConditionItem>();
                    foreach (string cii in sources)
                    {
                        string item = cii;
                        // Codes that StaticData cannot name are skipped. A code it does name must
                        // still parse as an int, or Int32.Parse throws into the catch.
                        string cityName = StaticData.GetCity(item);
                        if (string.IsNullOrEmpty(cityName))
                        {
                            continue;
                        }

                        cl.Add(new ConditionItem()
                        {
                            id = Int32.Parse(item),
                            name = cityName
                        });
                    }
                    sr.conditionList = cl;
                    searchConditionlist.Add(sr);
                }
                // srr carries the citys codes under the workCity name and is bound below as the
                // expected-city list.
                SearchCondition srr = new EVLAVAN.HR.Main.Model.SearchCondition();
                if (citys != null)
                {
                    srr.condition = "workCity";
                    srr.conditionName = "workCity";
                    List<ConditionItem> cll = new List<ConditionItem>();
                    foreach (string cii in citys)
                    {
                        string item = cii;
                        string cityName = StaticData.GetCity(item);
                        if (string.IsNullOrEmpty(cityName))
                        {
                            continue;
                        }

                        cll.Add(new ConditionItem()
                        {
                            id = Int32.Parse(item),
                            name = cityName
                        });
                    }

                    srr.conditionList = cll;
                    searchConditionlist.Add(srr);
                }
                SearchCondition src = new EVLAVAN.HR.Main.Model.SearchCondition();
                if (jobes != null)
                {
                    src.condition = "orgname";
                    src.conditionName = "OrgName";
                    List<ConditionItem> cl = new List<ConditionItem>();
                    foreach (string item0 in jobes)
                    {
                        string item = item0;
                        // Organisation and job-title items carry only a name, so their id keeps
                        // its default value.
                        cl.Add(new ConditionItem() { name = item });
                    }
                    src.conditionList = cl;
                    searchConditionlist.Add(src);
                }

                SearchCondition srcc = new EVLAVAN.HR.Main.Model.SearchCondition();
                if (jobLats != null)
                {
                    srcc.condition = "jobtitle";
                    srcc.conditionName = "JobTitle";
                    List<ConditionItem> cl = new List<ConditionItem>();
                    foreach (string item00 in jobLats)
                    {
                        string item = item00;
                        cl.Add(new ConditionItem() { name = item });
                    }
                    srcc.conditionList = cl;
                    searchConditionlist.Add(srcc);
                }

                //筛选器添加搜索简历来源
                ucCondition_new_My.BindCity(sr.conditionList, EnumCityType.源头渠道城市来源);
                // Each list is bound to its own filter section. A city list can be empty when none
                // of its codes had a name.
                ucCondition_new_My.BindCity(srr.conditionList, EnumCityType.期望城市);
                ucCondition_new_My.BindDeJobtitle(src.conditionList);
                ucCondition_new_My.BindLastJobtitle(srcc.conditionList);
                if (SearchIdList != null)
                {
                    // Sources are shown in ascending id order, while the other lists keep the
                    // order in which the rows supplied them.
                    SearchIdList = SearchIdList.OrderBy(p0 => p0.id).ToList();
                    ucCondition_new_My.BindSource(SearchIdList);
                }
                // GetChannelAccount is called last, after every filter list has been bound.
                ucCondition_new_My.GetChannelAccount();
            }
            catch (Exception ex)
            {
                // The full exception text is logged with a fixed prefix, and the method returns
                // without rethrowing.
                WebApi.Log("获取简历出错了。" + ex.ToString());
            }
        }
    }
}
