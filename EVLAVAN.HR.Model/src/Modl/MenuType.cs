namespace EVLAVAN.HR.Model.Modl
{
    /// <summary>
    /// 主界面顶部菜单（MainForm.OpenMenu 的菜单编号）
    /// </summary>
    public enum MenuType
    {
        /// <summary>招聘管理</summary>
        RecruitManage = 1
    }
}
