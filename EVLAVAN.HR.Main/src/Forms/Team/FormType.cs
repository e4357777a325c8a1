namespace EVLAVAN.HR.Main.Forms.Team
{
    /// <summary>
    /// 提示框的标题
    /// </summary>
    public static class FormType
    {
        public const string Error = "错误";
    }
}
