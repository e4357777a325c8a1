namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// 招聘进度菜单的固定项（名称即菜单文字）
    /// </summary>
    public enum RecruitManageStatus
    {
        默认 = 0
    }
}
