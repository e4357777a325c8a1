/*
 * Keeps one process-wide in-memory cache of outbox contacts, plus a fixed tree of contact
 * categories. The first GetInstance call builds the instance, and its constructor starts a
 * background thread that fills the cache from WebApi.GetOutboxLinkman; ReSynchronData repeats that
 * load on the caller's thread. Query, Update and Delete read and edit only the cached list, never
 * the server. One locker object guards both instance creation and every access to the list.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EnumContactsType = EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    ///联系人管理
    /// </summary>
    public class ContactsManage
    {
        //单实例模式
        private static ContactsManage uniqueInstance;
        //线程同步对象
        private static readonly object locker = new object();
        private ContactsManage()
        {
            nFailCount = 0;
            // In design mode both lists stay null. Otherwise the tree gets three fixed nodes: the
            // root 公司公共 with pid 0, and two children whose pid is the root's id, each id being the
            // enum value's name.
            if (SysControl.IsDesigntime())
                return;
            //默认所有类型的节点
            _list_ContactsNode = new List<ContactsTreeNode>();
            //公司公共
            _list_ContactsNode.Add(new ContactsTreeNode()
            {
                id = EnumContactsType.公司公共.ToString(),
                pid = "0",
                name = "公司公共",
                contactsType = EnumContactsType.公司公共
            });
            //个人公共                                                        
            _list_ContactsNode.Add(new ContactsTreeNode()
            {
                id = EnumContactsType.个人公共.ToString(),
                pid = EnumContactsType.公司公共.ToString(),
                name = "个人公共",
                contactsType = EnumContactsType.个人公共
            });
            //与我相关
            _list_ContactsNode.Add(new ContactsTreeNode()
            {
                id = EnumContactsType.与我相关.ToString(),
                pid = EnumContactsType.公司公共.ToString(),
                name = "与我相关",
                contactsType = EnumContactsType.与我相关
            });
            //联系人不常修改，缓存
            _list_ContactsModel = new List<ContactsModel>();
            //打开软件，异步请求，获取公司所有联系人
            Thread thread = new Thread(SynchronData);
            // A background thread does not keep the process alive on exit, and the constructor
            // returns without waiting, so Query can return an empty list until the load finishes.
            thread.IsBackground = true;
            thread.Name = "异步请求，获取公司所有联系人";
            thread.Start();
        }

        /// <summary>
        /// 获取单实例
        /// </summary>
        /// <returns></returns>
        public static ContactsManage GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops two
            // threads that both saw null from each building an instance and starting two loads.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ContactsManage();
                    }
                }
            }
            return uniqueInstance;
        }

        /// <summary>
        /// Counts failed loads. ReSynchronData sets it back to zero, so each reload gets its own
        /// retries.
        /// </summary>
        int nFailCount;
        /// <summary>
        /// 请求远程数据
        /// </summary>
        private void SynchronData()
        {
            try
            {
                // Each failure raises the count and calls this method again at once, with no
                // delay. Traced from zero, attempts run at counts 0, 1, 2 and 3, and the call at 4
                // returns, so one load makes at most four tries.
                if (nFailCount > 3)
                    return;
                JObject job = WebApi.GetOutboxLinkman();
                if (job != null)
                {
                    string code = job["code"].ToString();
                    if (code == "0000")
                    {
                        // Clear and AddRange run inside one lock, so Query never sees a
                        // half-filled list.
                        List<ContactsModel> result = job["data"].ToObject(typeof(List<ContactsModel>)) as List<ContactsModel>;
                        lock (locker)
                        {
                            _list_ContactsModel.Clear();
                            _list_ContactsModel.AddRange(result);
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
            catch (Exception ex)
            {
                // The retry runs before the log call, so the first error is logged only after all
                // later retries have finished.
                nFailCount++;
                SynchronData();
                WebApi.Log("ContactsManage,SynchronData:" + ex.ToString());
            }
        }

        //联系人列表
        private List<ContactsModel> _list_ContactsModel;
        /// <summary>
        /// 重新加载联系人数据
        /// </summary>
        internal void ReSynchronData()
        {
            // Runs the load on the calling thread and blocks until it succeeds or the retries run
            // out.
            nFailCount = 0;
            SynchronData();
        }

        //联系人访问树型结构
        private List<ContactsTreeNode> _list_ContactsNode;
        /// <summary>
        /// 获取联系人访问树型节点数据
        /// </summary>
        /// <returns></returns>
        public List<ContactsTreeNode> GetContactsTree()
        {
            // Returns the list itself, not a copy, so callers share the cached tree.
            return _list_ContactsNode;
        }

        #region 获取全部数据

        /// <summary> 
        /// 查询
        /// </summary> 
        /// <returns></returns> 
        public List<ContactsModel> Query()
        {
            List<ContactsModel> model = new List<ContactsModel>();

            lock (locker)
            {
                // Returns a new list, so callers can enumerate it without the lock while the
                // loader or Update change the cache. The ContactsModel objects inside are still
                // the cached ones.
                model.AddRange(_list_ContactsModel.ToList());
            }
            return model;
        }
        #endregion

        #region 获取单条数据
        /// <summary> 
        /// 根据id查询
        /// </summary> 
        /// <param name="id"></param> 
        /// <returns></returns> 
        public List<ContactsModel> Query(int id)
        {
            List<ContactsModel> model = new List<ContactsModel>();

            lock (locker)
            {
                // Zero or more matches; an empty list means no cached contact has that id.
                model.AddRange(_list_ContactsModel.Where(k => k.id == id).ToList());
            }
            return model;
        }
        #endregion

        #region 更新数据
        /// <summary> 
        /// 更新数据
        /// </summary> 
        /// <param name="data"></param> 
        /// <returns></returns> 
        public bool Update(ContactsModel data)
        {
            try
            {
                lock (locker)
                {
                    // An existing entry is changed in place field by field, which keeps objects
                    // already returned by Query in step. With no match, the passed object itself
                    // is added. The result is true unless an exception is thrown.
                    ContactsModel model = _list_ContactsModel.Find(k => k.id == data.id);
                    if (model != null)
                    {
                        model.name = data.name;
                        model.phone = data.phone;
                        model.position = data.position;
                        model.remark = data.remark;
                        model.sex = data.sex;
                        model.company = data.company;
                        model.create_time = data.create_time;
                        model.department = data.department;
                        model.email = data.email;
                    }
                    else
                    {
                        _list_ContactsModel.Add(data);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 根据对象条件删除数据
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <returns></returns>
        public bool Delete(int id)
        {
            try
            {
                lock (locker)
                {
                    // Returns true even when no contact had the id.
                    _list_ContactsModel.RemoveAll(k => k.id == id);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <returns></returns>
        public bool Delete(string ids)
        {
            try
            {
                lock (locker)
                {
                    // Ids are compared with id.ToString() exactly as split, so "3, 5" removes 3
                    // but not " 5" with its leading space. An empty string removes nothing.
                    string[] systemId = ids.Split(new char[] { ',' });
                    foreach (string item in systemId)
                    {
                        _list_ContactsModel.RemoveAll(k => k.id.ToString() == item);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
