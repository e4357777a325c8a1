using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Links to its résumé only through rid. Start and end times are free strings, so nothing here
    /// parses them or enforces that start precedes end.
    /// </summary>
    public class Project_experience
    {
        /// <summary>
        /// 自编号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 简历id
        /// </summary>
        public int rid { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string start_time { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string end_time { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 项目职责
        /// </summary>
        public string duty { get; set; }
        /// <summary>
        /// 项目描述
        /// </summary>
        public string desc { get; set; }
    }
}
