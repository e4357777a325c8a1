namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 转发简历的权限操作类型
    /// </summary>
    public static class PermissionOpType
    {
        /// <summary>
        /// 邀请注册
        /// </summary>
        public const string YaoQingZhuCe = "YaoQingZhuCe";

        /// <summary>
        /// 未提交简历（仅下载附件简历）
        /// </summary>
        public const string WeiTiJiaoJianLi = "WeiTiJiaoJianLi";
    }
}
