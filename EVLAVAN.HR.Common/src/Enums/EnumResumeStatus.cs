namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历状态：删除到回收站为 0（回收站、列表删除与服务器同用；还原的简历为 2）
    /// </summary>
    public enum EnumResumeStatus
    {
        Delete_2 = 2,
        EnumStatus_delete = 0
    }
}
