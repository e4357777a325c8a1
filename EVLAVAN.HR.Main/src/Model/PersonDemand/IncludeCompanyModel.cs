/*
 * Serializable data holder for a company id and name with a status string, with no behavior of its
 * own.
 */
using System;

namespace EVLAVAN.HR.Main.Model.PersonDemand
{
    /// <summary>
    /// 涵盖公司的类
    /// </summary>
    [Serializable]
    public class IncludeCompanyModel
    {
        public int id { get; set; }
        public string company { get; set; }
        /// <summary>
        /// 专属状态
        /// </summary>
        public string status_info { get; set; }
    }
}
