namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 接口返回的字段名（团队接口）
    /// </summary>
    public static class KeyConst
    {
        public const string KEY_STATUS = "status";
        public const string KEY_DATA = "data";
    }
}
