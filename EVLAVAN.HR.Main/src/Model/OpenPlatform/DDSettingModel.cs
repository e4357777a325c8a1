namespace EVLAVAN.HR.Main.Model.OpenPlatform
{
    public class DDSettingModel
    {
        #region - 属性 -

        /// <summary>
        /// 企业名称
        /// </summary>
        public string company_name { get; set; }

        public string nickname { get; set; }
        /// <summary>
        /// 是否绑定了钉钉
        /// </summary>
        public int is_bind { get; set; }
        /// <summary>
        /// 招聘需求是否⑧了钉钉审批流
        /// </summary>
        public int job_open { get; set; }
        public int entry_open { get; set; }

        /// <summary>
        /// 招聘审批单编码
        /// </summary>
        public string job_process_code { get; set; }
        /// <summary>
        /// 入职审批单编码
        /// </summary>
        public string entry_process_code { get; set; }

        #endregion

    }
}
