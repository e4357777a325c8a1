namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 联系人Excel导入的文字与文件名
    /// </summary>
    public static class CRMText
    {
        public const string EXCLE_EMAILADDRESS_TITLE = "导入邮箱地址";
        public const string EXCLE_EMAILLINKMAN_TITLE = "导入邮件联系人";
        public const string CONTACTEXCEL1 = "导入联系人模板示例.xlsx";
        public const string CONTACTEXCEL2 = "导入邮箱地址模板示例.xlsx";
        public const string CONTACT_EXCEL_PATH = "ContactExcel";
        public const string CREATE_FAILD = "创建失败";
        public const string DOWN_SUCCESS_TEXT = "下载成功";
        public const string OPEN_EXCEL_FILTER = "Excel文件|*.xls;*.xlsx;*.csv";
        public const string PATH_ERROR_MSG = "文件路径错误，请重新选择";
    }
}
