namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 目录Id长度
    /// </summary>
    public enum EnumFolderLenth
    {
        Common = 0
    }
}
