namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 导入文件类型
    /// </summary>
    public enum EnumExcelType
    {
        CSV = 0,
        Excel = 1
    }
}
