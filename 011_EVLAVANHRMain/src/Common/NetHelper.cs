using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 网络状态与客户端设置的提交
    /// </summary>
    public static class NetHelper
    {
        /// <summary>
        /// 网络监控线程记录的网络状态
        /// </summary>
        public static NetStatus CheckStatus()
        {
            return NetWork.IsNetWork ? NetStatus.OnLine : NetStatus.OffLine;
        }

        /// <summary>
        /// 提交客户端设置，返回是否成功
        /// </summary>
        public static bool SetClientConfig(UserInitData data)
        {
            return WebApi.CheckErrorForResult(WebApi.SetClientConfig(JsonHelper.SerializeObject(data)));
        }
    }
}
