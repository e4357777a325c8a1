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

        /// <summary>
        /// 机器人任务的渠道页面：任务、网站账号、操作类型、简历、职位与重新绑定的账号作为参数
        /// </summary>
        public static UrlResume GetUrlResume(int task_id, int site_account_id, int actiontype, string resumeId, string jobId, string bindAgain)
        {
            string url = UrlManage.MyChannel;
            url += (url.Contains("?") ? "&" : "?") + "task_id=" + task_id + "&site_account_id=" + site_account_id + "&actiontype=" + actiontype
                + "&rid=" + resumeId + "&job_id=" + jobId + "&bind_again=" + bindAgain;
            return new UrlResume { url = UrlManage.LoginGotoUrl(url) };
        }
    }
}
