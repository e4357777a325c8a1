namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 解析简历的来源
    /// </summary>
    public enum ParseResumeSource
    {
        /// <summary>
        /// 本地上传
        /// </summary>
        Local = EVLAVAN.HR.Common.Enums.EnumSource.Desktop
    }
}
