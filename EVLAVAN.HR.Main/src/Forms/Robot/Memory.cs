using System;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 客户端与服务器的时间差校验
    /// </summary>
    public static class Memory
    {
        /// <summary>
        /// 允许的时间差（秒）
        /// </summary>
        public static long TimePoor = 300;

        /// <summary>
        /// 客户端时间与服务器时间之差（秒，绝对值）
        /// </summary>
        public static long AccessTime()
        {
            return Math.Abs(UserToken.time_diff);
        }
    }
}
