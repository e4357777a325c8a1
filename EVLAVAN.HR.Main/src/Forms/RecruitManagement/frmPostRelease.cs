using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 职位发布窗口：在渠道网站的页面上发布职位
    /// </summary>
    public class frmPostRelease : FrmMbBrowser
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        public int ChannelId { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// 发布的职位ID
        /// </summary>
        public string Job_id { get; set; }
    }
}
