/*
 * Carries the filters a mail receive run is given: UIDs already saved locally, UIDs already
 * deleted, the earliest date to fetch and keyword filters. Each property is a plain get/set over a
 * private field, and nothing here applies the filters.
 */
using System;
using System.Collections.Generic;



namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// 邮件接收条件
    /// </summary>
    public class ReceiveCondition
    {
        /// <summary>
        /// The three lists start as null and are never created here, so readers must handle null.
        /// </summary>
        private IList<String> receivedUids;
        private IList<String> deleteUids;
        private DateTime beginReceiveDate;
        private IList<String> filterWords;

        /// <summary>
        /// 构造函数（初始化）
        /// </summary>
        public ReceiveCondition()
        {
            // Only the date gets an explicit default. MinValue is also what POP3Helper returns for
            // a header without a Date line.
            this.BeginReceiveDate = DateTime.MinValue;
        }

        /// <summary>
        /// 已经接收到本地硬盘上的邮件唯一标识（UID）列表，非UI指定时，为空
        /// </summary>
        public IList<string> ReceivedUids
        {
            get
            {
                return receivedUids;
            }
            set
            {
                receivedUids = value;
            }
        }

        /// <summary>
        /// 已经被删除了的邮件唯一标识（UID）列表，非UI指定时，为空
        /// </summary>
        public IList<string> DeleteUids
        {
            get
            {
                return deleteUids;
            }
            set
            {
                deleteUids = value;
            }
        }

        /// <summary>
        /// 开始接收的日期时间，非UI指定时，为DateTime.MinValue
        /// </summary>
        public DateTime BeginReceiveDate
        {
            get
            {
                return beginReceiveDate;
            }
            set
            {
                beginReceiveDate = value;
            }
        }

        /// <summary>
        /// 邮件接收过滤词（关键字）
        /// </summary>
        public IList<string> FilterWords
        {
            get
            {
                return filterWords;
            }
            set
            {
                filterWords = value;
            }
        }
    }
}
