namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 简历权限类型
    /// </summary>
    public enum EnumAuthorityType
    {
        AuthorityDel = 0,
        AuthorityLock = 1,
        ResumeDel = 2,
        Private = 3,
        NoPermission = 4,
        Deleted = 5,
        权限不足 = 6,
        简历已被锁定 = 7,
        跨区查看 = 8
    }
}
