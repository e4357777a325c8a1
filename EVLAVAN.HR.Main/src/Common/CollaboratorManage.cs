/*
 * Keeps one process-wide, in-memory cache of collaborators that is filled from the web API and
 * then read and edited locally. The first GetInstance call builds the single instance, and its
 * constructor starts a background thread for the first fetch. ReSynchronData fetches again on the
 * caller's thread. Query, Update and Delete all work on that same list, and locker guards both
 * instance creation and list writes. Local edits stay in memory and are replaced by the next
 * successful fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading;
using EVLAVAN.HR.Main.Model;
using btFy13pd5uf4WC4h18;

namespace EVLAVAN.HR.Main.Common
{
    public class CollaboratorManage
    {
        private static CollaboratorManage uniqueInstance;
        private static readonly object locker = new object();

        int nFailCount;//总接口服务服务失败尝试同步的次数
        /// <summary>
        /// Shared by the sync thread and all callers; every write takes locker first.
        /// </summary>
        private List<CollaboratorModel> _list_Collaborator;


        private CollaboratorManage()
        {
            nFailCount = 0;

            // At design time the list is never created and no sync thread starts, so the list
            // stays null.
            if (SysControl.IsDesigntime())
                return;//在设计时视图下不需要执行下面的代码

            _list_Collaborator = new List<CollaboratorModel>();
            Thread th_GetCollaborator = new Thread(SynchronData);
            th_GetCollaborator.IsBackground = true;
            th_GetCollaborator.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(1134);
            th_GetCollaborator.Start();
        }
        public static CollaboratorManage GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    // This second null test, made under the lock, stops two threads that both saw
                    // null from each building an instance, each of which would start its own sync
                    // thread.
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new CollaboratorManage();
                    }
                }
            }
            return uniqueInstance;
        }
        /// <summary>
        /// A null response, a status other than the success value, or any exception counts one
        /// failure and calls this method again. Retries therefore recurse on the same thread until
        /// the counter passes its limit. In the catch the retry runs before the log line, so errors
        /// are logged in reverse order as the recursion unwinds.
        /// </summary>
        private void SynchronData()
        {
            try
            {

                // The counter is reset by ReSynchronData, so each sync runs at most five fetches
                // (counts 0 to 4).
                if (nFailCount > 3)
                {
                    //当3次还未获取到数据则直接返回
                    return;
                }
                JObject dataOBJ = WebApi.GetCollaborator("");
                if (dataOBJ != null)
                {
                    if (dataOBJ[kgbOBx7BanbFa22Hp9.ol99ukmDA(1152)].ToString() == kgbOBx7BanbFa22Hp9.ol99ukmDA(1176))
                    {
                        // If the converted list is null, Clear has already emptied the cache when
                        // AddRange throws, and the catch counts that as a failure.
                        List<CollaboratorModel> list_data = dataOBJ[kgbOBx7BanbFa22Hp9.ol99ukmDA(120)].ToObject(typeof(List<CollaboratorModel>)) as List<CollaboratorModel>;
                        lock (locker)
                        {
                            _list_Collaborator.Clear();
                            _list_Collaborator.AddRange(list_data);
                        }
                    }
                    else
                    {
                        nFailCount++;
                        SynchronData();
                    }
                }
                else
                {
                    nFailCount++;
                    SynchronData();
                }
            }
            catch (Exception erro)
            {
                nFailCount++;
                SynchronData();
                WebApi.Log(kgbOBx7BanbFa22Hp9.ol99ukmDA(1182) + erro.ToString());
            }
        }
        /// <summary>
        /// Starts a fresh round of retries and blocks the caller until the fetch and its retries
        /// finish.
        /// </summary>
        internal void ReSynchronData()
        {
            nFailCount = 0;
            SynchronData();
        }
        /// <summary>
        /// 查询协作者列表
        /// </summary>
        /// <returns></returns>
        public List<CollaboratorModel> Query(string search)
        {
            if (string.IsNullOrEmpty(search))
            {
                // ToList returns a new list, so callers can't change the cache's membership,
                // though the models inside are shared.
                return _list_Collaborator.ToList();
            }
        
            // Two patterns pick the field. Search text matching the first is looked up in mobile,
            // text matching the second in mail, and anything else in name, each as a
            // case-sensitive substring.
            var regex = new System.Text.RegularExpressions.Regex(kgbOBx7BanbFa22Hp9.ol99ukmDA(1256));
            if (regex.Match(search).Success)
            {
                return _list_Collaborator.Where(k => k.mobile.Contains(search)).ToList();
            }
            regex = new System.Text.RegularExpressions.Regex(kgbOBx7BanbFa22Hp9.ol99ukmDA(1280));
            if (regex.Match(search).Success)
            {
                return _list_Collaborator.Where(k => k.mail.Contains(search)).ToList();
            }
            return _list_Collaborator.Where(k => k.name.Contains(search)).ToList();
        }
        public CollaboratorModel Query(int id)
        {
            List<CollaboratorModel> list = new List<CollaboratorModel>();
            lock (locker)
            {
                list.AddRange(_list_Collaborator.Where(k => k.id == id).ToList());
                if (list != null && list.Count > 0)
                {
                    return list[0];
                }
            }
            return null;
        }
        public bool Update(CollaboratorModel data)
        {
            try
            {
                lock (locker)
                {
                    // An existing entry keeps its identity and gets the fields copied in, so
                    // references already handed out see the change; otherwise the passed object
                    // itself is added.
                    var model = _list_Collaborator.Find(k => k.id == data.id);
                    if (model != null)
                    {
                        model.department = data.department;
                        model.department_name = data.department_name;
                        model.IsCheck = data.IsCheck;
                        model.mail = data.mail;
                        model.mobile = data.mobile;
                        model.name = data.name;
                        model.privilege = data.privilege;
                        model.privilegeNames = data.privilegeNames;
                    }
                    else
                    {
                        _list_Collaborator.Add(data);
                    }
                }
                return true;
            }
            catch
            {

            }
            return false;
        }
        public bool Delete(int id)
        {
            try
            {
                lock (locker)
                {
                    _list_Collaborator.RemoveAll(k => k.id == id);
                }
                // Returns true even when no entry had this id.
                return true;
            }
            catch
            {

            }
            return false;
        }
        public bool Delete(string ids)
        {
            try
            {
                lock (locker)
                {
                    // Each piece is compared exactly to an id's ToString, so "3,5" removes ids 3
                    // and 5, but "3, 5" misses 5 because of the space.
                    string[] list = ids.Split(',');
                    for (int i = 0; i < list.Length; i++)
                    {
                        _list_Collaborator.RemoveAll(k => k.id.ToString() == list[i]);
                    }
                }
                return true;
            }
            catch
            {

            }
            return false;
        }
    }
}
