namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 窗体步骤
    /// </summary>
    public enum EnumSteps
    {
        Step_0 = 0,
        Step_1 = 1,
        Step_2 = 2,
        Step_3 = 3,
        LOADING = 4,
        STEP1 = 5,
        STEP2 = 6,
        STEP3 = 7,
        STEP4 = 8,
        Steps0 = 9,
        Steps1 = 10,
        Steps2 = 11,
        Steps3 = 12,
        Steps4 = 13,
        FirstStep = 14,
        SecondStep = 15,
        secend_page = 16,
        first_page = 17,
        secondStetp = SecondStep,
        firstStep = FirstStep,
        Success = 20,
        InterviewInvitationList = FirstStep,
        Step_One = 22,
        Second = secend_page,
        Start = 24,
        Two = 25,
        Three = 26,
        二维码扫一扫 = 27,
        Buy = 28
    }
}
