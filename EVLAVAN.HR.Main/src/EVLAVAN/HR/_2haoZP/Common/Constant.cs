namespace EVLAVAN.HR._2haoZP.Common
{
    /// <summary>
    /// 服务接口名与提示文字
    /// </summary>
    public static class Constant
    {
        public const string SERVICE_ACTION_DEFAULT_REPORT = "Api/SERVICE_ACTION_DEFAULT_REPORT";

        public const string SERVICE_ACTION_SEND_TASK_START_MSG = "Api/SERVICE_ACTION_SEND_TASK_START_MSG";

        public const string SERVICE_API_ASSESSMENT_DOWNLOAD = "Api/SERVICE_API_ASSESSMENT_DOWNLOAD";

        public const string SERVICE_API_ASSESSMENT_MODEL_COPY = "Api/SERVICE_API_ASSESSMENT_MODEL_COPY";

        public const string SERVICE_API_ASSESSMENT_MODEL_CUSTOM_GET = "Api/SERVICE_API_ASSESSMENT_MODEL_CUSTOM_GET";

        public const string SERVICE_API_ASSESSMENT_MODEL_CUSTOM_SAVE = "Api/SERVICE_API_ASSESSMENT_MODEL_CUSTOM_SAVE";

        public const string SERVICE_API_ASSESSMENT_MODEL_DELETE = "Api/SERVICE_API_ASSESSMENT_MODEL_DELETE";

        public const string SERVICE_API_ASSESSMENT_MODEL_GET = "Api/SERVICE_API_ASSESSMENT_MODEL_GET";

        public const string SERVICE_API_ASSESSMENT_MODEL_SAVE = "Api/SERVICE_API_ASSESSMENT_MODEL_SAVE";

        public const string SERVICE_API_CO_INFO = "Api/SERVICE_API_CO_INFO";

        public const string SERVICE_API_DD_DATATABLE_GET = "Api/SERVICE_API_DD_DATATABLE_GET";

        public const string SERVICE_API_DD_PROCESSCODE_SET = "Api/SERVICE_API_DD_PROCESSCODE_SET";

        public const string SERVICE_API_DD_SCAN_GET = "Api/SERVICE_API_DD_SCAN_GET";

        public const string SERVICE_API_DD_SETTING_GET = "Api/SERVICE_API_DD_SETTING_GET";

        public const string SERVICE_API_DD_STARTUPDD_SET = "Api/SERVICE_API_DD_STARTUPDD_SET";

        public const string SERVICE_API_DD_UNBIND = "Api/SERVICE_API_DD_UNBIND";

        public const string SERVICE_API_GET_PAGE_MESSAGE_LIST = "hr_api/v4/message/panel";

        public const string SERVICE_API_GET_TASK_LIST = "Api/SERVICE_API_GET_TASK_LIST";

        public const string SERVICE_API_GET_TASK_LOG_LIST = "Api/SERVICE_API_GET_TASK_LOG_LIST";

        public const string SERVICE_API_JOB_PROCEDURE_COUNT = "Api/SERVICE_API_JOB_PROCEDURE_COUNT";

        public const string SERVICE_API_RATING_TABLE_SAVE = "Api/SERVICE_API_RATING_TABLE_SAVE";

        public const string SERVICE_API_RESUME_AND_TPL_GET = "Api/SERVICE_API_RESUME_AND_TPL_GET";

        public const string SERVICE_API_RESUME_OPERATE_LOG_ADD = "hr_api/v4/record/add";

        public const string SERVICE_API_RESUME_REPORR_GET = "Api/SERVICE_API_RESUME_REPORR_GET";

        public const string SERVICE_API_RESUME_REPORT_SAVE = "Api/SERVICE_API_RESUME_REPORT_SAVE";

        public const string SERVICE_API_RESUME_TPL_DETAIL = "Api/SERVICE_API_RESUME_TPL_DETAIL";

        public const string SERVICE_API_RESUME_TPL_LISTS = "Api/SERVICE_API_RESUME_TPL_LISTS";

        public const string SERVICE_API_RESUME_TPL_SAVE = "Api/SERVICE_API_RESUME_TPL_SAVE";

        public const string SERVICE_API_ROBOT_SAVE_ABNORMAL = "Api/SERVICE_API_ROBOT_SAVE_ABNORMAL";

        public const string SERVICE_API_ROBOT_SAVE_RESUMES_ABNORMAL = "Api/SERVICE_API_ROBOT_SAVE_RESUMES_ABNORMAL";

        public const string SERVICE_API_SALARY_AREA_GET = "Api/SERVICE_API_SALARY_AREA_GET";

        public const string SERVICE_API_SALARY_INCLUDE_ADD = "Api/SERVICE_API_SALARY_INCLUDE_ADD";

        public const string SERVICE_API_SALARY_INCLUDE_DEL = "Api/SERVICE_API_SALARY_INCLUDE_DEL";

        public const string SERVICE_API_SALARY_INCLUDE_GET = "Api/SERVICE_API_SALARY_INCLUDE_GET";

        public const string SERVICE_API_SALARY_LEVEL_GET = "Api/SERVICE_API_SALARY_LEVEL_GET";

        public const string SERVICE_API_SALARY_OPT_GET = "Api/SERVICE_API_SALARY_OPT_GET";

        public const string SERVICE_API_SALARY_OPT_SAVE = "Api/SERVICE_API_SALARY_OPT_SAVE";

        public const string SERVICE_API_USERDEMAND_SETTING_GET = "Api/SERVICE_API_USERDEMAND_SETTING_GET";

        public const string SERVICE_API_USERDEMAND_SETTING_SAVE = "Api/SERVICE_API_USERDEMAND_SETTING_SAVE";

        /// <summary>
        /// 系统异常提示
        /// </summary>
        public const string SystemException = "系统异常，请稍后重试";

        /// <summary>
        /// 参数错误提示
        /// </summary>
        public const string ErrorParams = "参数错误";
    }
}
