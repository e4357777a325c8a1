using System;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 执行一段业务层调用：出错时记日志（isLog 为 true 时），不向外抛出
    /// </summary>
    public static class MBll
    {
        public static bool Excute(Action action, bool isLog)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                if (isLog)
                {
                    WebApi.Log("MBll.Excute:" + ex.ToString());
                }
                return false;
            }
        }
    }
}
