namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 保存简历结果
    /// </summary>
    public enum EnumSaveResumeFlag
    {
        InsertFailure_0 = 0,
        Success_1 = 1,
        SuccessAndVerify_2 = 2,
        SuccessUnVerify_3 = 3,
        SameHas_4 = 4,
        ParsedHas_7 = 7
    }
}
