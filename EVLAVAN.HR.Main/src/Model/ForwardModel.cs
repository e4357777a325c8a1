using System.Collections.Generic;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 转发投递返回结果共用类
    /// </summary>
    public class ForwardResult : BasicsInterfaceModel
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// 转发权限返回数据
    /// </summary>
    public class ForwardResumeJurisdiction : BasicsInterfaceModel
    {
        /// <summary>
        /// A public field rather than a property, unlike the other members; code that reflects over
        /// properties only will not see this list.
        /// </summary>
        public List<Pri> data;
    }

    /// <summary>
    /// 转发邮件预览返回实体
    /// </summary>
    public class ForwardResumeEmailPreview
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string rid { get; set; }

        /// <summary>
        /// 转发邮件返回信息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 转发数量
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 转发邮件标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Url链接地址
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 任务时间描述
        /// </summary>
        public string expired { get; set; }

        /// <summary>
        /// 剩余天数
        /// </summary>
        public int day { get; set; }

        /// <summary>
        /// 总共天数
        /// </summary>
        public int month { get; set; }

        /// <summary>
        /// One entry per resume in the task, each paired with its assigned recipient; count on this
        /// class is kept separately from this list and is not derived from it. day is the days
        /// remaining and month the total days, so month is a day count, not a number of months.
        /// </summary>
        public List<ForwardResumeEmailPreviewData> info { get; set; }
    }

    /// <summary>
    /// 预览数据邮箱数据实体，发送任务的简历ID分配的收件人
    /// </summary>
    public class ForwardResumeEmailPreviewData
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 简历中的姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 简历中的手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 简历中提取的邮箱
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// 简历中提取的最近工作职位
        /// </summary>
        public string job_title { get; set; }

        /// <summary>
        /// 简历中提取的最近公司名称
        /// </summary>
        public string job_name { get; set; }

        /// <summary>
        /// 简历中提取的最近部门
        /// </summary>
        public string department_name { get; set; }

        /// <summary>
        /// 简历添加时间
        /// </summary>
        public string dateline { get; set; }

        /// <summary>
        /// 简历中提取的工作年限,必须为数值
        /// </summary>
        public string turns { get; set; }

        /// <summary>
        /// 简历职位类别id，2级id号，第三级没有
        /// </summary>
        public string cid { get; set; }

        /// <summary>
        /// 简历职位类别名称，包含3级，以”>“分割
        /// </summary>
        public string cname { get; set; }
    }
}
