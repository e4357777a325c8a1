using System.ComponentModel;

namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 接口结果的返回code
    /// </summary>
    public enum WebApiReturnResultCode
    {
        /// <summary>
        /// These values must match the codes the server sends. The members are not in numeric
        /// order, so the numbers, not the positions, carry the meaning.
        /// </summary>
        [Description("未登录，或登录信息过期")] NotLogin = 100,
        [Description("接口异常")] InterfaceException = 99,
        [Description("不在当前团队，或被踢出团队")] OutTeam = 98,
        [Description("当前团队已到期")] TeamExpire = 97,
        [Description("角色无此权限")] NoAuth = 400,

        [Description("业务错误")] BusinessError = 200,

        [Description("等待异步回调")] Async = 399,

        [Description("已关联了渠道")] Channel = 398,

        /// <summary>
        /// The negative codes describe conditions on the client side rather than codes sent in a
        /// server reply.
        /// </summary>
        [Description("客户端接收后报异常")] ClientException = -1,
        [Description("请求超时")] RequestTimeout = -2,
        [Description("请求频繁")] FrequentRequests = 101,
        [Description("提示升级")] UpGrade = 102,
        [Description("提示系统维护中")] Maintenance = 103,
        /// <summary>
        /// Success is 0, so default(WebApiReturnResultCode) reads as success. An unset or missing
        /// code must not be taken as a good reply.
        /// </summary>
        [Description("成功")] Success = 0,
    }
}
