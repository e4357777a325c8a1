namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// 简历总数
    /// </summary>
    public class ResumeCount
    {
        /// <summary>
        /// 简历总数
        /// </summary>
        public int allCount;

        /// <summary>
        /// 最近更新的简历数
        /// </summary>
        public int recentUpdatesCount;
        /// <summary>
        /// 本地简历累计数
        /// </summary>
        public int localCumulative;
        /// <summary>
        /// 原始简历数
        /// </summary>
        public int shareDirCount;
    }
}
