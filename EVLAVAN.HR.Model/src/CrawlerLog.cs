/*
 * Carries one crawler log entry as four settable properties: account, info, remark and type. None
 * of them validates input, so nulls and any int pass through unchanged, and an unset type reads as
 * 0.
 */
using System.Web;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// CrawlerLog 的摘要说明
    /// </summary>
    public class CrawlerLog
    {
        string _account;
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        string _info;
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        int _type;
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
