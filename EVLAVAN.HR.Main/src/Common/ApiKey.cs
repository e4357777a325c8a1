namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 接口返回的字段名
    /// </summary>
    public static class ApiKey
    {
        public const string SUCCESS = "success";
        public const string DATA = "data";
    }
}
