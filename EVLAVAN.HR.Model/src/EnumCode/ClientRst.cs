namespace EVLAVAN.HR.Model.EnumCode
{
    /// <summary>
    /// 客户端请求的返回状态
    /// </summary>
    public enum ClientRst
    {
        Failed = 0,
        Successed = 1
    }
}
