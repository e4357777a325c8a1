/*
 * Carries four int values as plain get/set properties with no logic linking them; a new instance
 * starts with all four at 0.
 */
namespace EVLAVAN.HR.Model
{
    public class PageInfo
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private int _currentPage;

        /// <summary>
        /// No setter checks range, so zero, negative values or a current page above curMaxPageNum
        /// are stored exactly as given.
        /// </summary>
        public int currentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; }
        }
        /// <summary>
        /// 恢复系统时保存状态的类型
        /// </summary>
        private int _resumeType;

        public int resumeType
        {
            get { return _resumeType; }
            set { _resumeType = value; }
        }

        /// <summary>
        /// 当前提交的下标
        /// </summary>
        private int _curSubmitRecord;

        public int curSubmitRecord
        {
            get { return _curSubmitRecord; }
            set { _curSubmitRecord = value; }
        }

        /// <summary>
        /// 当前选读的最大页码
        /// </summary>
        private int _curMaxPageNum;

        public int curMaxPageNum
        {
            get { return _curMaxPageNum; }
            set { _curMaxPageNum = value; }
        }
    }
}
