namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 枚举
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 时间区间排序
        /// </summary>
        public enum TimeSortNumber
        {
            /// <summary>
            /// 区间最大值
            /// </summary>
            Interval = 100
        }
    }
}
