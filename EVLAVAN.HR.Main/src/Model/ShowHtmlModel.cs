using System.Collections.Generic;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 网页预览的数据
    /// </summary>
    public class ShowHtmlModel
    {
        /// <summary>
        /// 是否显示操作按钮
        /// </summary>
        public bool IsShowBtn { get; set; }
        /// <summary>
        /// 预览的面试邀请
        /// </summary>
        public List<InterviewInfoModel> InterviewList { get; set; }
        /// <summary>
        /// 公司模板
        /// </summary>
        public EmailCompany EmailCompany { get; set; }
        /// <summary>
        /// 预览类型（ShowHtmlType）
        /// </summary>
        public int DoType { get; set; }
    }
}
