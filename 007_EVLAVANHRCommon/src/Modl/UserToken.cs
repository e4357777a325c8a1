using System;

namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 当前登录用户的令牌与会话信息
    /// </summary>
    public class UserToken
    {
        /// <summary>
        /// 本地时间与服务器时间之差（秒）：本地 - 服务器
        /// </summary>
        public static long time_diff;

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public static DateTime ServerTimeNow
        {
            get { return DateTime.Now.AddSeconds(-time_diff); }
        }

        /// <summary>
        /// 服务器当前时间戳（秒）
        /// </summary>
        public static long ServerTimeNowLong
        {
            get { return ConvertObjectData.ToUnixTime(DateTime.Now) - time_diff; }
        }
    }
}
