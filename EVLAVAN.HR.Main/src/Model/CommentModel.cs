using System;
using System.Drawing;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 备注数据模型
    /// </summary>
    public class CommentModel
    {
        /// <summary>
        /// 备注ID
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// 备注所属简历ID
        /// </summary>
        public Int32 ResumeId {get;set;}

        /// <summary>
        /// 备注的正文内容
        /// </summary>
        public String Content { get; set; }

        /// <summary>
        /// 备注的更新时间
        /// </summary>
        public String UpdateTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public String name { get; set; }

        /// <summary>
        /// 简历反馈
        /// </summary>
        public String status_text { get; set; }

        /// <summary>
        /// 反馈图片
        /// </summary>
        public Image icoImg { get; set; }

        /// <summary>
        /// 标记颜色
        /// </summary>
        public String color { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public String tag { get; set; }

        /// <summary>
        /// 是否显示删除按钮
        /// </summary>
        public bool isShowDelete { get; set; }

        /// <summary>
        /// 日历
        /// </summary>
        public Int32 calendar { get; set; }

        /// <summary>
        /// 提醒
        /// </summary>
        public Int32 remind { get; set; }

        /// <summary>
        /// 更新时间为空或早于 minTime 时，改为显示 defaultTimeStr
        /// </summary>
        public void FormateAddTime(DateTime minTime, string defaultTimeStr)
        {
            DateTime time;
            if (string.IsNullOrEmpty(UpdateTime) || (DateTime.TryParse(UpdateTime, out time) && time < minTime))
            {
                UpdateTime = defaultTimeStr;
            }
        }
    }
}
