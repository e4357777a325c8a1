namespace EVLAVAN.HR.Main.usContrl.Email
{
    /// <summary>
    /// 邮件接口返回 JSON 的键名
    /// </summary>
    public static class Constants
    {
        /// <summary>是否成功（与 ucHtmlEmailList 读的同一个键）</summary>
        public const string RESULT = "status";
    }
}
