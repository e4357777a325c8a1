namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 接口地址（相对路径）
    /// </summary>
    public static class ApiUrlConfig
    {
        public const string AddResumeComment = "hr_api/v4/comment/add";

        public const string CLEANMD5 = "Api/CLEANMD5";

        public const string CancelShare = "Api/CancelShare";

        public const string ChangeJobFocus = "Api/ChangeJobFocus";

        public const string DelCollaborator = "Api/DelCollaborator";

        public const string DelPrivilege = "Api/DelPrivilege";

        public const string DelProcedure = "Api/DelProcedure";

        public const string DeleteResumeComment = "hr_api/v4/comment/del";

        public const string GETJS = "Api/GETJS";

        public const string GetCollaborator = "Api/GetCollaborator";

        public const string GetEmailTpl = "Api/GetEmailTpl";

        public const string GetOfferInfo = "Api/GetOfferInfo";

        public const string GetOperationRecords = "hr_api/v4/record/list";

        public const string GetPositionManageList = "Api/GetPositionManageList";

        public const string GetPrivilege = "Api/GetPrivilege";

        public const string GetProcedureInfo = "Api/GetProcedureInfo";

        public const string GetResumeComments = "hr_api/v4/comment/list";

        public const string GetResumeDataDetail = "Api/GetResumeDataDetail";

        public const string GetResumeInfo = "Api/GetResumeInfo";

        public const string GetShare = "Api/GetShare";

        public const string GetSmsAmount = "Api/GetSmsAmount";

        public const string HomeData = "hr_api/v4/home/data";

        public const string MatchExcelField = "Api/MatchExcelField";

        public const string SetCollaborator = "Api/SetCollaborator";

        public const string SetEmailCompany = "Api/SetEmailCompany";

        public const string SetEmailTpl = "Api/SetEmailTpl";

        public const string SetInterview = "Api/SetInterview";

        public const string SetJobTitle = "Api/SetJobTitle";

        public const string SetOffer = "Api/SetOffer";

        public const string SetPrivilege = "Api/SetPrivilege";

        public const string SetRead = "Api/SetRead";

        public const string SingleParse = "Api/SingleParse";
    }
}
