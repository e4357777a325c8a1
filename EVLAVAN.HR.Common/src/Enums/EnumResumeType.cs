namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历文件类型
    /// </summary>
    public enum EnumResumeType
    {
        Images = 0,
        Pdf = 1,
        Excel = 2,
        Word = 3,
        Text = 4,
        Add = 5,
        Append = 6
    }
}
