namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 客户端请求失败时的提示文字
    /// </summary>
    public static class ExceptionCodeHelper
    {
        /// <summary>
        /// 操作（如 RenameName）失败的提示，带上服务器返回的异常编码
        /// </summary>
        public static string GetExceptionMessage(string operation, string exceptionCode)
        {
            string msg = operation == "RenameName" ? "重命名失败" : "操作失败";
            return string.IsNullOrEmpty(exceptionCode) ? msg : msg + "（" + exceptionCode + "）";
        }
    }
}
