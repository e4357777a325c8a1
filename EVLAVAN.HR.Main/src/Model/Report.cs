/*
 * Pairs a list of resume report entries with a separately settable total count.
 */
using System.Collections.Generic;
using EVLAVAN.HR.Main.Model.RecommendedReport;

namespace EVLAVAN.HR.Main.Model
{
    public class Report
    {
        /// <summary>
        /// 列表总共数据
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// Nothing here ties count to this list's length.
        /// </summary>
        public List<ResumeReport> data { get; set; }
    }
}
