namespace EVLAVAN.HR.Main.Common.Enums
{
    /// <summary>
    /// 个人中心页面支付时传来的产品类型（json 的 type）
    /// </summary>
    public static class ProductsType
    {
        /// <summary>短信</summary>
        public const string AgentsSms = "AgentsSms";
        /// <summary>微招聘职位数</summary>
        public const string InviteQuota = "InviteQuota";
        /// <summary>VIP电话邀约</summary>
        public const string Pcc = "Pcc";
    }
}
