using System;
using System.ComponentModel;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 推送信息
    /// </summary>
    public enum CrawlerMessage
    {
        /// <summary>
        /// 错误
        /// </summary>
        [Description("出错了")]
        Error=0,
        /// <summary>
        /// 被挤下线
        /// </summary>
        [Description("被挤下线")]
        Logout=1,
        /// <summary>
        /// 异常
        /// </summary>
        [Description("账号异常")]
        Exception = 2,
        /// <summary>
        /// 网络异常
        /// </summary>
        [Description("网络异常")]
        NetworkErr = 3,
        /// <summary>
        /// 系统繁忙
        /// </summary>
        [Description("系统繁忙")]
        Busy = 4,
        /// <summary>
        /// 参数错误
        /// </summary>
        [Description("参数错误")]
        ParamErr = 5,
        /// <summary>
        /// 信息不存在
        /// </summary>
        [Description("信息不存在")]
        NotExist = 6,
        /// <summary>
        /// 获取不到联系方式
        /// </summary>
        [Description("获取不到联系方式")]
        NoContact = 7
    }
}
