namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 提示框标题
    /// </summary>
    public static class MessageBoxCaption
    {
        public const string 友情提示 = "友情提示";
    }
}
