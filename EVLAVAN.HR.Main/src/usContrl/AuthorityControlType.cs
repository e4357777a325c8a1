namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 锁定控制类型（阅读权限，编辑权限，删除权限）
    /// </summary>
    public enum AuthorityControlType
    {
        Read,
        Edit,
        Del
    }
}
