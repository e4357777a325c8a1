using System;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 招聘渠道账户管理模型
    /// </summary>
    public class ChannelAccountModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public String id { get; set; }

        /// <summary>
        /// 渠道账户编号（即 id）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public String ChannelAccountId { get { return id; } set { id = value; } }

        /// <summary>
        /// 账户
        /// </summary>
        public String account { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public String name { get; set; }

        /// <summary>
        /// 名称（即 name）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public String Name { get { return name; } set { name = value; } }

        /// <summary>
        /// 昵称
        /// </summary>
        public String nickname { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public Int32 type { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public String dateline { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Int32 status { get; set; }

        /// <summary>
        /// 状态（即 status）
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Int32 Publish_State { get { return status; } set { status = value; } }
    }
}
