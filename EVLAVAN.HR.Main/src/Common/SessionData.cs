using System.Collections.Concurrent;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 当前登录会话的数据
    /// </summary>
    public static class SessionData
    {
        private static readonly ConcurrentDictionary<string, WXInfomation> wxUserInfos = new ConcurrentDictionary<string, WXInfomation>();

        /// <summary>
        /// 取某项授权的微信信息（没有时新建一项）
        /// </summary>
        public static WXInfomation WXUserInfo(string authKey)
        {
            return wxUserInfos.GetOrAdd(authKey, k => new WXInfomation());
        }
    }
}
