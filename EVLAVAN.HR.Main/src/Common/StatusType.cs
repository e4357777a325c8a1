namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 招聘阶段菜单项的类型：1直接设置，2执行操作，3需填写原因
    /// </summary>
    public enum StatusType
    {
        设置 = 1,
        操作 = 2,
        举荐 = 3
    }
}
