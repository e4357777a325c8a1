using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 渠道反馈：把抓取出错的简历报给服务器（WebApi.AddChannelFeedback）
    /// </summary>
    public class Feedback
    {
        /// <summary>
        /// 反馈类型
        /// </summary>
        public enum FeedbackType
        {
            /// <summary>
            /// 简历抓取错误
            /// </summary>
            ResumeError = 1
        }

        /// <summary>
        /// 提交一条渠道反馈；type 与 guid 只标识本次反馈，服务器接口只收反馈内容、渠道、页面地址与备注
        /// </summary>
        public JObject CreateFeedback(int channelId, int type, string guid, string feedback, string remark, string url)
        {
            return WebApi.AddChannelFeedback(feedback, channelId, url, remark);
        }
    }
}
