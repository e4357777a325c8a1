using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 旧版系统简历实体
    /// </summary>
    [Serializable]
    public class ResumeOldModel
    {
        /// <summary>
        /// 文件夹id v2 为 string 类型
        /// </summary>
        [JsonProperty("folderId"), XmlAttribute("folderId")]
        public string folderId { get; set; }

        /// <summary>
        /// 简历来源 v2
        /// </summary>
        [JsonProperty("source"), XmlAttribute("source")]
        public int source { get; set; }

        /// <summary>
        /// 流程标题 v2
        /// </summary>
        [JsonProperty("procedure_title"), XmlAttribute("procedure_title")]
        public string procedure_title { get; set; }

        /// <summary>
        /// 流程节点 v2
        /// </summary>
        [JsonProperty("procedure_status"), XmlAttribute("procedure_status")]
        public string procedure_status { get; set; }

        /// <summary>
        /// 期望职位 v2
        /// </summary>
        [JsonProperty("de_job_title"), XmlAttribute("de_job_title")]
        public string de_job_title { get; set; }

        /// <summary>
        /// 最后递交时间 v2
        /// </summary>
        [JsonProperty("last_time"), XmlAttribute("last_time")]
        public string last_time { get; set; }


        /// <summary>
        /// 投递信息-无用
        /// </summary>
        [DefaultValue("")]
        public string submitData { get; set; }
    }
}
