using System;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 抓取简历用到的信息
    /// </summary>
    [Serializable]
    public class GrabResumeInfoModel
    {
        /// <summary>
        /// Marked Serializable so the object can be written out with binary serialization; every
        /// field here is a primitive, so that works without further attributes.
        /// </summary>
        public int uid { get; set; }
        /// <summary>
        /// 触发抓取简历时的时间戳，用于判断当前日期和上次所选简历的日期是否相同，为提交职位链简历提供数据支撑
        /// </summary>
        public long todayTime { get; set; }
        /// <summary>
        /// 是否设置了默认职位或状态
        /// </summary>
        public bool isSetPositionOrStatus { get; set; }
    }
}
