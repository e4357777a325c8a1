namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 接口返回的字段名
    /// </summary>
    public static class WebApiKey
    {
        public const string success = "success";
    }
}
