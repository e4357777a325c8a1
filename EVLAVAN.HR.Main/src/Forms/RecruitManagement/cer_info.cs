namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 首次企业认证
    /// </summary>
    public class cer_info : FrmEcertification
    {
        public cer_info() : base(null)
        {
        }

        /// <summary>
        /// 打开方式
        /// </summary>
        public int Type { get; set; }
    }
}
