/*
 * Builds resume-filter options for a ucCondition_new control, turns chosen conditions into a
 * request dictionary, and parses a JSON condition object back into SearchCondition lists.
 * GetResumesCondition and GetDeJobTitle read the current user's resume list and collect distinct
 * values per column. GetResumesCondition then binds those values, and the resume sources, to the
 * control. GetSearchConditionList and GetSelectCondition are inverses for most keys. The key
 * "includeresume" becomes "包含简历" on the way in and is turned back on the way out. The class is
 * used through the single instance from GetInstance and keeps no other state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Common;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Main.Common
{
    public class SetConditionManage
    {
        /// <summary>
        /// Created lazily by GetInstance; it holds no fields, so the one instance is shared only as
        /// a matter of access.
        /// </summary>
        private static SetConditionManage uniqueInstance;

        private static readonly object locker = new object();
        /// <summary>
        /// The first null check skips the lock once the instance exists; the second, inside the
        /// lock, stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static SetConditionManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new SetConditionManage();
                    }
                }
            }

            return uniqueInstance;
        }


        /// <summary>
        /// 获取简历筛选条件
        /// </summary>
        /// <param name="ucCondition_new_My"></param>
        internal void GetResumesCondition(ucCondition_new ucCondition_new_My)
        {
            try
            {
                DataTable dt = new DataTable();
                EVLAVAN.HR.BLL.ResumeBLL resume = new ResumeBLL();
                EVLAVAN.HR.BLL.TagBLL tag = new TagBLL();

                var blo = EVLAVAN.HR.BLL.BLocalFolder.GetInstance();
                EVLAVAN.HR.BLL.UploadFileInfoBLL ufdb = new UploadFileInfoBLL();
                Dictionary<string, string> dicity = new Dictionary<string, string>();

                // The same "accesstype" filter value is passed in GetDeJobTitle, so both methods
                // read the same set of resumes.
                dicity.Add("accesstype", "0,5");
                DataSet ds = resume.GetResumesList(EVLAVAN.HR.Common.Modl.UserToken.UserId, EVLAVAN.HR.Common.Modl.UserToken.TeamId, dicity);
                // Only the first table is used; if the DataSet has no tables the index throws, the
                // catch below logs it, and nothing is bound.
                dt = ds.Tables[0];

                List<SearchCondition> list_SearchCondition = new List<SearchCondition>();
                List<string> list_JobId = new List<string>();
                List<string> list_NowCity = new List<string>();
                List<string> list_Tags = new List<string>();

                List<string> list_ResType = new List<string>();

                // Gets one ConditionItem per distinct sourceid; the first row seen for an id
                // supplies its name.
                List<ConditionItem> source = new List<ConditionItem>();
                foreach (DataRow item in dt.Rows)
                {

                    if (item["sourceid"].ToString().Trim() != string.Empty)
                    {
                        // A non-numeric sourceid makes int.Parse throw, which ends the whole
                        // method in the catch before any control binding happens.
                        int sourceid = int.Parse(item["sourceid"].ToString().Trim());
                        if (!source.Exists(k => k.id == sourceid))
                        {
                            var port = item["port"].ToString().Trim();
                            // When the row has no port text, the display name comes from
                            // ResumeSourceManage's lookup for that id.
                            if (string.IsNullOrEmpty(port))
                            {
                                port = ResumeSourceManage.GetInstance().GetSourceName(sourceid);
                            }

                            source.Add(new ConditionItem { id= sourceid, name= port });
                        }
                    }

                    // The tags cell is stored as one trimmed string and not split, so a value
                    // "a,b" stays a single item; repeats are removed later by Distinct.
                    if (item["tags"].ToString().Trim() != string.Empty)
                    {
                        list_Tags.Add(item["tags"].ToString().Trim());
                    }

                    if (item["restype"].ToString().Trim() != string.Empty)
                    {
                        list_ResType.Add(item["restype"].ToString().Trim());
                    }

                    if (item["birthplace"].ToString().Trim() != string.Empty)
                    {
                        // The cell is a comma list: " 12, ,34,12" yields "12" and "34", since
                        // empty pieces and ids already in the list are skipped.
                        string[] ci_ty = item["birthplace"].ToString().Trim().Split(',');
                        for (int i = 0; i < ci_ty.Length; i++)
                        {

                            if (ci_ty[i].Trim() == string.Empty || list_JobId.Exists(k => k == ci_ty[i].Trim()))
                            {
                                continue;
                            }
                            list_JobId.Add(ci_ty[i].Trim());
                        }
                    }
                    if (item["nowcity"].ToString().Trim() != string.Empty)
                    {
                        string[] ci_ty = item["nowcity"].ToString().Trim().Split(',');
                        for (int i = 0; i < ci_ty.Length; i++)
                        {

                            if (ci_ty[i].Trim() == string.Empty || list_NowCity.Exists(k => k == ci_ty[i].Trim()))
                            {
                                continue;
                            }
                            list_NowCity.Add(ci_ty[i].Trim());
                        }
                    }
                }

                #region 排重
                // The two city lists are already unique because of the Exists checks above; for
                // tags and restype this is the step that removes repeated values.
                list_JobId = list_JobId.Distinct().ToList();
                list_NowCity = list_NowCity.Distinct().ToList();
                list_Tags = list_Tags.Distinct().ToList();
                list_ResType = list_ResType.Distinct().ToList();
                #endregion

                SearchCondition sc_jobId = new SearchCondition();
                if (list_JobId != null)
                {
                    sc_jobId.condition = "jobCity";
                    sc_jobId.conditionName = "nowcity";

                    List<ConditionItem> list_item = new List<ConditionItem>();
                    foreach (var item in list_JobId)
                    {
                        string id = item;
                        // Ids for which StaticData has no city name are dropped; the rest are
                        // parsed as int for the item id and keep the city name for display.
                        if (string.IsNullOrEmpty(StaticData.GetCity(id)))
                        {
                            continue;
                        }
                        list_item.Add(new ConditionItem { id = int.Parse(id), name = StaticData.GetCity(id) });
                    }


                    sc_jobId.conditionList = list_item;
                    list_SearchCondition.Add(sc_jobId);
                }

                SearchCondition sc_nowCity = new SearchCondition();
                if (list_NowCity != null)
                {
                    sc_nowCity.condition = "positionCity";
                    sc_nowCity.conditionName = "birthplace";

                    List<ConditionItem> list_item = new List<ConditionItem>();
                    foreach (var item in list_NowCity)
                    {
                        string id = item;
                        if (string.IsNullOrEmpty(StaticData.GetCity(id)))
                        {
                            continue;
                        }
                        list_item.Add(new ConditionItem { id = int.Parse(id), name = StaticData.GetCity(id) });
                    }

                    sc_nowCity.conditionList = list_item;
                    list_SearchCondition.Add(sc_nowCity);
                }
                SearchCondition sc_thenType = new SearchCondition();
                if (list_Tags != null)
                {
                    sc_thenType.condition = "tags";
                    sc_thenType.conditionName = "tags";

                    List<ConditionItem> list_item = new List<ConditionItem>();
                    foreach (var item in list_Tags)
                    {
                        string name = item;
                        // Tag items carry only a name; their id keeps its default value.
                        list_item.Add(new ConditionItem { name = name });
                    }

                    sc_thenType.conditionList = list_item;
                    list_SearchCondition.Add(sc_thenType);
                }

                SearchCondition sc_typs = new SearchCondition();
                if (list_ResType != null)
                {
                    sc_typs.condition = "resumeType";
                    sc_typs.conditionName = "简历类型";

                    List<ConditionItem> list_item = new List<ConditionItem>();
                    foreach (var item in list_ResType)
                    {
                        string name = item;
                        list_item.Add(new ConditionItem { name = name });
                    }

                    sc_typs.conditionList = list_item;
                    list_SearchCondition.Add(sc_typs);
                }


                // Each list is passed to its own binder on the control; the two city lists are
                // told apart by EnumCityType.
                ucCondition_new_My.BindCity(sc_jobId.conditionList, EnumCityType.jobCity);
                ucCondition_new_My.BindCity(sc_nowCity.conditionList, EnumCityType.positionCity);
                ucCondition_new_My.BindDeJobtitle(sc_thenType.conditionList);
                ucCondition_new_My.BindLastJobtitle(sc_typs.conditionList);

                if (source != null)
                {
                    // Sources are sorted by ascending id, so they appear in numeric order whatever
                    // the row order was.
                    source = source.OrderBy(k => k.id).ToList();
                    ucCondition_new_My.BindSource(source);
                }

                // Runs after all option lists are bound.
                ucCondition_new_My.GetChannelAccount();
            }
            catch (Exception t)
            {
                // Any failure is logged and swallowed, so the control may be left with only the
                // lists bound before the error.
                WebApi.Log("获取筛选条件异常：" + t.ToString());
            }
        }

        /// <summary>
        /// 获取最近职位筛选条件
        /// </summary>
        internal List<ConditionItem> GetDeJobTitle()
        {
            // Repeats the resume query of GetResumesCondition but keeps only the distinct trimmed
            // tags values, returned as name-only ConditionItems.
            try
            {
                Dictionary<string, string> dicity = new Dictionary<string, string>();
                dicity.Add("accesstype", "0,5");
                EVLAVAN.HR.BLL.ResumeBLL resume = new ResumeBLL();
                List<string> list_Tags = new List<string>();
                DataSet ds = resume.GetResumesList(EVLAVAN.HR.Common.Modl.UserToken.UserId, EVLAVAN.HR.Common.Modl.UserToken.TeamId, dicity);
                DataTable dt = ds.Tables[0];

                foreach (DataRow item in dt.Rows)
                {

                    if (item["tags"].ToString().Trim() != string.Empty)
                    {
                        list_Tags.Add(item["tags"].ToString().Trim());
                    }
                }

                #region 排重
                list_Tags = list_Tags.Distinct().ToList();
                #endregion

                if (list_Tags != null)
                {

                    List<ConditionItem> list_item = new List<ConditionItem>();
                    foreach (var item in list_Tags)
                    {
                        string name = item;
                        list_item.Add(new ConditionItem { name = name });
                    }
                    return list_item;
                }
            }
            catch (Exception t)
            {
                WebApi.Log("获取筛选条件异常：" + t.ToString());
            }

            // Reached only when an exception was caught and logged, so callers see null on failure
            // and a list, possibly empty, on success.
            return null;
        }


        /// <summary>
        /// 获取成员列表
        /// </summary>
        /// <param name="ucCondition_new_My"></param>
        internal void GetMemberList(ucCondition_new ucCondition_new_My)
        {
            try
            {
                // When the team has no members, nothing is bound and the control keeps its
                // previous member list.
                var list = TeamManage.GetInstance().GetMemberList();
                if (list.Count > 0)
                {
                    List<BindCBModel> list_Member = new List<BindCBModel>();
                    foreach (var item in list)
                    {
                        // OtherName is the same for every member: UserToken.UseUpdateTip when the
                        // team info exists with type 1, otherwise an empty string.
                        list_Member.Add(new BindCBModel
                        {
                            Id = item.uid.ToString(),
                            Name = item.nickname,
                            OtherName = UserToken.teamInfor != null && UserToken.teamInfor.type == 1 ? UserToken.UseUpdateTip : string.Empty,
                        });
                    }
                    ucCondition_new_My.BindTeamMember(list_Member);
                }
            }
            catch (Exception t)
            {
                WebApi.Log("获取团队列表异常：" + t.ToString());
            }
        }

        /// <summary>
        /// 设置选择条件
        /// </summary>
        /// <param name="list_SearchCondition"></param>
        /// <returns></returns>
        internal Dictionary<string, string> GetSelectCondition(List<SearchCondition> list_SearchCondition, int id)
        {
            // With a null or empty input the result is an empty dictionary, without even the
            // "userteamid" entry.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (list_SearchCondition != null && list_SearchCondition.Count > 0)
            {
                dic.Add("userteamid", id.ToString());
                for (int i = 0; i < list_SearchCondition.Count; i++)
                {
                    SearchCondition con = list_SearchCondition[i];

                    // Conditions with no items add no key; because Dictionary.Add is used, two
                    // conditions with the same name throw an ArgumentException, which is not
                    // caught here.
                    if (con.conditionList != null && con.conditionList.Count > 0)
                    {
                        // These three text conditions are joined by value; for example tags items
                        // with values "A" and "B" give "tags" = "A,B".
                        if (con.conditionName.Equals("生活城市") || con.conditionName == "tags" || con.conditionName == "简历类型")
                        {
                            dic.Add(con.conditionName, string.Join(",", con.conditionList.Select(k => k.value).ToArray()));
                        }
                        else if (con.conditionName.Equals("包含简历"))
                        {
                            // Reverses the rename done in SetSearchCondition, so a list parsed
                            // from "includeresume" is sent back under that key, joined by id.
                            dic.Add("includeresume", string.Join(",", con.conditionList.Select(k => k.id).ToArray()));
                        }
                        else
                        {
                            // Every other condition is keyed by its own name and joined by id,
                            // e.g. items with ids 3 and 7 give "3,7".
                            dic.Add(con.conditionName, string.Join(",", con.conditionList.Select(k => k.id).ToArray()));
                        }

                    }
                }
            }

            return dic;
        }


        /// <summary>
        /// 设置筛选条件
        /// </summary>
        /// <param name="jobj"></param>
        /// <returns></returns>
        internal List<SearchCondition> GetSearchConditionList(JToken jobj, JobTitle jobTitle)
        {
            try
            {
                // A null token or one with no child tokens yields null rather than an empty list.
                if (jobj == null || jobj.Count() == 0)
                {
                    return null;
                }

                List<SearchCondition> list = new List<SearchCondition>();

                // The order of these calls sets the order of entries in the result; keys that are
                // missing or empty in the JSON add nothing.
                SetSearchCondition("feed", list, jobj);
                SetSearchCondition("从业年限", list, jobj);
                SetSearchCondition("学历要求", list, jobj);
                SetSearchCondition("性别要求", list, jobj);
                SetSearchCondition("年龄要求", list, jobj);
                SetSearchCondition("includeresume", list, jobj);
                SetSearchCondition("生活城市", list, jobj);
                // Only this key gets the JobTitle, which is attached to each of its items.
                SetSearchCondition("意向职位", list, jobj, jobTitle);
                SetSearchCondition("tags", list, jobj);
                SetSearchCondition("简历类型", list, jobj);
                SetSearchCondition("期望行业", list, jobj);
                SetSearchCondition("nowcity", list, jobj);
                SetSearchCondition("birthplace", list, jobj);
                SetSearchCondition("期望职位", list, jobj);
                SetSearchCondition("期望月薪", list, jobj);
                SetSearchCondition("操作状态", list, jobj);
                SetSearchCondition("sourceid", list, jobj);
                SetSearchCondition("更新时间", list, jobj);
                SetSearchCondition("录入时间", list, jobj);

                return list;
            }
            catch (Exception t)
            {
                // A failure such as a non-numeric id in a numeric key is logged, and the whole
                // result becomes null, not a partial list.
                WebApi.Log("设置筛选条件异常：" + t.ToString());
            }
            return null;
        }

        private void SetSearchCondition(string keyName, List<SearchCondition> list, JToken jobj, JobTitle jobTitle = null)
        {
            // The key must exist and its string value must be non-empty; the value is read as one
            // comma-separated string.
            if (jobj[keyName] != null && !string.IsNullOrEmpty(jobj[keyName].Value<string>()))
            {
                string[] values = jobj[keyName].Value<string>().Split(',');
                if (values != null && values.Count() > 0)
                {
                    SearchCondition searchCondition = new SearchCondition();
                    searchCondition.conditionName = keyName;

                    List<ConditionItem> items = new List<ConditionItem>();
                    ConditionItem item;
                    ChannelAccountModel accountName = null;

                    // Each comma piece becomes one item, e.g. "从业年限" = "3,7" produces items with
                    // id 3 and 7.
                    for (int i = 0; i < values.Length; i++)
                    {
                        item = new ConditionItem();
                        // These three keys hold text values, so the raw piece is kept as both
                        // value and name, and GetSelectCondition later joins them by value.
                        if (keyName.Equals("生活城市") || keyName == "tags" || keyName == "简历类型")
                        {
                            item.value = values[i];
                            item.name = values[i];

                            if (keyName.Equals("生活城市"))
                            {
                                // For "生活城市" the id is taken from the team account whose account
                                // matches the piece, or 0 when none matches.
                                var list_ca = SingleTeamAccount.GetInstance().GetTeamAccountList();
                                accountName = list_ca.Find(p => p.account == values[i]);
                                item.id = accountName != null ? System.Convert.ToInt32(accountName.id) : 0;
                            }
                        }
                        else if (keyName.Equals("includeresume"))
                        {
                            // The condition is stored as "包含简历"; GetSelectCondition maps that name
                            // back to "includeresume".
                            searchCondition.conditionName = "包含简历";
                            item.id = System.Convert.ToInt32(values[i]);
                        }
                        else
                        {
                            // Convert.ToInt32 throws on a non-numeric piece; the exception leaves
                            // this method and is caught in GetSearchConditionList.
                            item.id = System.Convert.ToInt32(values[i]);

                            if (keyName.Equals("意向职位"))
                            {
                                // "意向职位" items also keep the raw text as value and name, alongside
                                // the numeric id and the JobTitle object.
                                item.value = values[i];
                                item.name = values[i];
                                item.obj = jobTitle;
                            }
                        }

                        items.Add(item);
                    }
                    searchCondition.conditionList = items;
                    // A condition is added only after every piece converted, so a failing key adds
                    // no partial entry.
                    list.Add(searchCondition);
                }
            }
        }
    }
}
