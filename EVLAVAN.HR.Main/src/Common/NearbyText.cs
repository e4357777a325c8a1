namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 通用提示文字
    /// </summary>
    public static class NearbyText
    {
        public const string TryLater = "操作失败，请稍后再试";
    }
}
