namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 审批类型
    /// </summary>
    public enum EnumApprovalType
    {
        Demand = 0,
        SendClaimsCode = 1,
        SendRechargeCode = 2,
        NotJoin = 3
    }
}
