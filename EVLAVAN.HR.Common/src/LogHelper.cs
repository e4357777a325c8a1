namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 错误日志，写入客户端日志文件
    /// </summary>
    public static class LogHelper
    {
        public static void LogError(string msg)
        {
            Config.Log(msg);
        }
    }
}
