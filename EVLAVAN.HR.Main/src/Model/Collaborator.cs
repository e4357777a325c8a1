namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 协作人类
    /// </summary>
    public class Collaborator
    {
        /// <summary>
        /// 添加时间
        /// </summary>
        public string dateline { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string department { get; set; }
        
        /// <summary>
        /// 部门名称
        /// </summary>
        public string department_name { get; set; }
        
        /// <summary>
        /// 协作人ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 协作人的联系email
        /// </summary>
        public string mail { get; set; }

        /// <summary>
        /// 协作人的联系手机
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 协作人姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 协作人权限  1，只允许查看；0，允许编辑
        /// </summary>
        public string privilege { get; set; }

        /// <summary>
        /// 协作人UID
        /// </summary>
        public string uid { get; set; }
    }
}
