using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 公共使用的方法
    /// </summary>
    public static class CommonUse
    {
        /// <summary>
        /// 软件运行日志：记录客户端访问的功能
        /// </summary>
        public static void ClientAccessRecord(Config.Model.GlobalEnum.FunctionCategory category)
        {
            Config.Log("软件运行日志：" + category);
        }
    }
}
