using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 简历详情窗口
    /// </summary>
    public class ResumeDetailForm : FrmBaseForm
    {
        /// <summary>
        /// 页面需要重新加载的数据
        /// </summary>
        public PageDataLoadNeeds pageDataLoadNeeds = new PageDataLoadNeeds();

        /// <summary>
        /// 页面需要重新加载的数据
        /// </summary>
        public class PageDataLoadNeeds
        {
            /// <summary>
            /// 需要重新加载推荐记录
            /// </summary>
            public bool showRecommend;

            /// <summary>
            /// 按接口结果处理需要重新加载的数据
            /// </summary>
            public void DealWithDataNeeds(WebApiResult result, object data)
            {
                if (showRecommend && result != null && result.result && result.totalcount > 0)
                {
                    showRecommend = false;
                }
            }
        }
    }
}
