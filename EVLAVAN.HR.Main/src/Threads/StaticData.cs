/*
 * Keeps process-wide lookup data in public static fields and turns codes into display names.
 * LoadData starts a background thread that runs Load, which fills the education map and replaces
 * the industry, job and city lists with data from DatabaseBLL. GetJob and GetIndustry read only
 * what Load has stored, so they return empty text until it finishes. GetCity also falls back to a
 * database query and adds the result to the city cache. Failures are written through WebApi.Log
 * and become empty strings.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Threads
{
    /// <summary>
    /// 系统静态数据
    /// </summary>
    public static class StaticData
    {
        //静态数据属性
        public static List<City> list_City = new List<City>();
        public static List<Job> list_Job = new List<Job>();
        public static List<Industry> list_Industry = new List<Industry>();
        public static Dictionary<string, string> dic_Education = new Dictionary<string, string>();
        public static List<Zp_share_resume> list_ShareResume = new List<Zp_share_resume>();
        public static List<Zp_account> list_Account = new List<Zp_account>();
        public static List<EVLAVAN.HR.Main.Model.Msg> sysMsg = new List<EVLAVAN.HR.Main.Model.Msg>();
        public static List<MUserOutbox> email = new List<MUserOutbox>();
        /// <summary>
        /// This field has no initializer, so it is null until something assigns it.
        /// </summary>
        public static List<RecruitManageLeftMenu> List_RecruitManageStatus;
        /// <summary>
        /// One instance is shared by the loader thread and by every GetCity caller that misses the
        /// cache.
        /// </summary>
        private static DatabaseBLL databaseBLL = new DatabaseBLL();
        /// <summary>
        /// 加载基础数据线程方法
        /// </summary>
        public static void LoadData()
        {
            try
            {
                // Load runs on its own thread, so LoadData returns at once. Because IsBackground
                // is set, that thread does not keep the process alive at shutdown.
                Thread Thread_LoadData = new Thread(new ThreadStart(Load));
                Thread_LoadData.IsBackground = true;
                Thread_LoadData.Name = "加载基础数据线程方法";
                Thread_LoadData.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("加载基础数据线程出现异常：" + ex.ToString());
            }
        }
        //加载数据
        private static void Load()
        {
            //加载学历
            try
            {
                // The codes are not contiguous: 1 to 5 are school levels, 6 is MPA, and 12 to 15
                // are degrees. The entries for "" and "0" map to empty text, so blank or zero
                // codes resolve without going through the exception path.
                dic_Education = new Dictionary<string, string>();
                dic_Education.Add("1", "初中");
                dic_Education.Add("2", "高中");
                dic_Education.Add("3", "中专");
                dic_Education.Add("4", "大专");
                dic_Education.Add("5", "本科");
                dic_Education.Add("12", "学士");
                dic_Education.Add("13", "硕士");
                dic_Education.Add("14", "博士");
                dic_Education.Add("15", "博士后");
                dic_Education.Add("6", "MPA");
                dic_Education.Add("", "");
                dic_Education.Add("0", "");
                //加载行业
                list_Industry = databaseBLL.QueryIndustry();
                //加载职业
                list_Job = databaseBLL.QueryJob();
                //加载城市
                list_City = databaseBLL.QueryCityLv();//获得全部数据
            }
            catch (Exception ex)
            {
                WebApi.Log("加载基础数据出现异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 按照学历编号取得名字
        /// </summary>
        /// <param name="Education"></param>
        /// <returns></returns>
        public static string GetEducation(string Education)
        {
            string education = string.Empty;
            try
            {
                // The indexer throws for an unknown code such as "7" and for a null key. The catch
                // turns both cases into an empty string.
                education = dic_Education[Education];
            }
            catch
            {
                education = string.Empty;
            }
            return education;

        }
        /// <summary>
        /// 按照城市编号取得城市名字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCity(string id)
        {
            // "" and "0" return before the cache or the database is touched. Null is not caught
            // here and goes on to the search.
            if (id == string.Empty || id == "0")
            {
                return string.Empty;
            }
            try
            {
                //判断缓存集合是否已经实例化
                if (list_City == null)
                {
                    list_City = new List<City>();
                }
                //取得缓存中的城市
                City city = list_City.Find(k => k.id == id);
                //如果为空则需要查询数据库
                if (city == null)
                {
                    //找到地市
                    City city2 = databaseBLL.QueryCity(id);
                    //如果仍然为空，那么表示不存在这样的城市
                    if (city2 == null)
                    {
                        return string.Empty;
                    }
                    //如果不为空则将对象集合添加到缓存集合中去
                    list_City.Add(city2);
                    //返回城市名字
                    return city2.name;
                }
                else //表示找到了这个对象
                {
                    return city.name;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("按照城市编号取得城市名字出现异常：" + ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 按照职业编号取得职业名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetJob(int id)
        {
            try
            {
                //查找指定编号
                Job job = list_Job.Find(k => k.id == id);
                //查找不到则跳过
                if (job == null)
                {
                    return string.Empty;
                }
                return job.name;
            }
            catch (Exception ex)
            {
                WebApi.Log("按照职业编号取得职业名称出现异常：" + ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 按照行业编号取得行业
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetIndustry(int id)
        {
            try
            {
                // This works like GetJob: an unknown id, or a list Load has not filled yet, gives
                // an empty string.
                Industry industry = list_Industry.Find(k => k.id == id);
                if (industry == null)
                {
                    return string.Empty;
                }
                return industry.name;
            }
            catch (Exception ex)
            {
                WebApi.Log("按照行业编号取得行业出现异常：" + ex.ToString());
                return string.Empty;
            }
        }
    }
}
