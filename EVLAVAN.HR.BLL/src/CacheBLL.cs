using System.Collections.Generic;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.DAL;

namespace EVLAVAN.HR.BLL
{
    /// <summary>
    /// This is a thin pass-through to CacheDAL; every result comes straight from the data layer
    /// unchanged.
    /// </summary>
    public class CacheBLL
    {
        private CacheDAL cacheDAL;

        public CacheBLL()
        {
            // Each CacheBLL gets its own CacheDAL; unlike the singleton classes here, callers may
            // create many instances.
            cacheDAL = new CacheDAL();
        }

        /// <summary>
        /// 返回缓存对象
        /// </summary>
        /// <param name="domain">域名</param>
        /// <returns>对象</returns>
        public List<MZpFormInfo> GetCache(string domain)
        {
            // Form cache entries are keyed by domain, and Delete(string) removes entries by the
            // same key.
            return cacheDAL.GetCache(domain);
        }


        /// <summary>
        /// 获取简历信息 简历箱数量
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <returns>对象</returns>
        public GrabResumeInfo GetGrabResumeInfo(int uid)
        {
            return cacheDAL.GetGrabResumeInfo(uid);
        }

        /// <summary>
        /// 添加缓存
        /// </summary>
        /// <param name="list"></param>
        /// <returns>成功或失败</returns>
        public bool Add(List<MZpFormInfo> list)
        {
            return cacheDAL.Add(list);
        }

        /// <summary>
        /// 添加缓存
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool Add(MZpFormInfo m)
        {
            return cacheDAL.Add(m);
        }

        /// <summary>
        /// 添加简历箱信息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool AddGrabResumeInfo(GrabResumeInfo m)
        {
            return cacheDAL.AddGrabResumeInfo(m);
        }

        /// <summary>
        ///  删除缓存
        /// </summary>
        /// <param name="id">表单ID</param>
        /// <returns>成功或失败</returns>
        public bool Delete(int id)
        {
            return cacheDAL.Delete(id);
        }

        /// <summary>
        /// 删除缓存
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public bool Delete(string domain)
        {
            return cacheDAL.Delete(domain);
        }

        /// <summary>
        /// 跟新简历箱信息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool UpdateGrabResumeInfo(GrabResumeInfo m)
        {
            return cacheDAL.UpdateGrabResumeInfo(m);
        }

        /// <summary>
        /// 获取用户是否被弹出
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="popup_key">弹出关键字</param>
        /// <returns></returns>
        public bool GetUserPopup(int uid, string popup_key)
        {
            // Together with AddUserPopup, this lets a pop-up be shown once per user and key: check
            // first, then record it after showing.
            return cacheDAL.GetUserPopup(uid, popup_key);
        }

        /// <summary>
        /// 添加用户已弹出缓存
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="popup_key">关键字主键</param>
        /// <returns></returns>
        public bool AddUserPopup(int uid, string popup_key)
        {
            return cacheDAL.AddUserPopup(uid, popup_key);
        }

        /// <summary>
        /// 获取用户缓存
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="temp_key">缓存KEY</param>
        /// <returns></returns>
        public string GetUserTempData(int uid, string temp_key)
        {
            // Temp data is stored as a string per user and key. Callers must serialize anything
            // more complex themselves.
            return cacheDAL.GetUserTempData(uid, temp_key);
        }
        /// <summary>
        /// 新增用户缓存
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="temp_key">缓存KEY</param>
        /// <param name="data">缓存值</param>
        /// <returns></returns>
        public bool AddUserTempData(int uid, string temp_key, string data)
        {
            return cacheDAL.AddUserTempData(uid, temp_key, data);
        }
        /// <summary>
        /// 删除用户缓存
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="temp_key">缓存KEY</param>
        /// <returns></returns>
        public bool DeleteUserTempData(int uid, string temp_key)
        {
            return cacheDAL.DeleteUserTempData(uid, temp_key);
        }

    }
}
