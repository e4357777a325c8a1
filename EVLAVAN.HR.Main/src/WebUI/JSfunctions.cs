namespace EVLAVAN.HR.Main.WebUI
{
    /// <summary>
    /// 招聘管理页面调用客户端方法的消息号（JSFunctin 的 CustomMsg）
    /// </summary>
    public static class JSfunctions
    {
        public const int rcClient_ui_mng_ActivationEmail = 0x303013;
        public const int rcClient_ui_mng_AddEmailDemo = 0x303014;
        public const int rcClient_ui_mng_EditEmailDemo = 0x303015;
        public const int rcClient_ui_mng_AddCompany = 0x303016;
        public const int rcClient_ui_mng_EditCompany = 0x303017;
        public const int rcClient_ui_mng_AddTurn = 0x303018;
        public const int rcClient_ui_mng_EditTurn = 0x303019;
        public const int rcClient_ui_mng_AddLossReason = 0x30301A;
        public const int rcClient_ui_mng_EditLossReason = 0x30301B;
        public const int rcClient_ui_mng_EditRecommReportTpl = 0x30301C;
        public const int rcClient_ui_mng_EidtAssessmentModel = 0x30301D;
        public const int rcClient_ui_mng_CopyAssessmentModel = 0x30301E;
        public const int rcClient_ui_mng_SalaryProposalSet = 0x30301F;
        public const int rcClient_ui_mng_SalaryReScoreSet = 0x303020;
    }
}
