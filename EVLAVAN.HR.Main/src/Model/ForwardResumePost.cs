using System;
using System.Collections.Generic;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Request body for forwarding a résumé; setting expired also recomputes the deadline dtimeDes,
    /// so the two stay in step only through that setter.
    /// </summary>
    public class ForwardResumePost
    {
        public ForwardResumePost()
        {
            // Assigned to the backing field, not the property, so no deadline is computed here:
            // dtimeDes stays DateTime.MinValue and month/day read 1 until expired is set.
            _expired = "180";//默认簡歷轉發有效期為180天
            op_type = 1;
            use_status = 1;//1使用默认模板
        }
        private DateTime _dtimeDes;
        private string _expired;
        private int _op_typ;
        private int _use_status;

        /// <summary>
        /// 1.招聘平台
        /// </summary>
        public string cate { get; set; }

        /// <summary>
        /// 简历名称（窗口标题）
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 转发链接
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 截止日期的年份
        /// </summary>
        public string year { get; set; }
        /// <summary>
        /// 有效日期计算后的时间
        /// </summary>
        public DateTime dtimeDes
        {
            get
            {
                return _dtimeDes;
            }
            set
            {
                _dtimeDes = value;
            }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public string expired
        {
            get
            {
                return _expired;
            }
            set
            {
                // Deadline counts from server time, not the local clock, so a skewed PC clock does
                // not shift it. Example: server 10 Jan plus "180" gives 9 Jul (non-leap year).
                dtimeDes = UserToken.ServerTimeNow;
                dtimeDes = dtimeDes.AddDays(Convert.ToDouble(value));
                // Stored only after the deadline is computed, so a value that fails conversion
                // leaves both the old text and the old deadline unchanged.
                _expired = value;
            }
        }
        /// <summary>
        /// 轉發截止月份，有效期計算後為dtimeDes
        /// </summary>
        public int month
        {
            // Only month and day are exposed; the year of the deadline is not part of this value.
            get
            {
                return dtimeDes.Month;
            }
        }
        /// <summary>
        /// 轉發截止天數，有效期計算後為dtimeDes
        /// </summary>
        public int day
        {
            get
            {
                return dtimeDes.Day;
            }
        }
        /// <summary>
        /// 1.上傳簡歷的短鏈碼
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 轉發到企業的簡歷類型:new|current|collect|good|trash
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 轉發備註
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 轉發人姓名
        /// </summary>
        public string share_name { get; set; }
        /// <summary>
        /// 是否轉發下載權限，1下載權限，0無下載權限
        /// </summary>
        public string permission { get; set; }
        /// <summary>
        /// 轉發頁面密碼
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 1保密&密碼友情提示
        /// </summary>
        public string reminder { get; set; }
        public string obj_id { get; set; }
        public string copy { get; set; }
        /// <summary>
        /// 1.取可使用的券下的msg_id
        /// </summary>
        public string outbox_id { get; set; }
        /// <summary>
        /// 轉發人
        /// </summary>
        public string receive { get; set; }
        /// <summary>
        /// 1.使用哪家公司的Logo
        /// </summary>
        public string use_logo_coname { get; set; }
        /// <summary>
        /// 1.公司名称
        /// </summary>
        public string company_name { get; set; }
        /// <summary>
        /// 1.logo地址
        /// </summary>
        public string logo_url { get; set; }
        /// <summary>
        /// 操作指令，1為轉發
        /// op_type =1, op_type =2
        /// </summary>
        public int op_type
        {
            get
            {
                return _op_typ;
            }
            set
            {
                _op_typ = value;
            }
        }
        /// <summary>
        /// 下載簡歷
        /// </summary>
        public int download_resume { get; set; }
        /// <summary>
        /// 使用状态1：启用
        /// </summary>
        public int use_status
        {
            get
            {
                return _use_status;
            }
            set
            {
                _use_status = value;
            }
        }
        /// <summary>
        /// 隐藏部分工资 0：隐藏，1：显示
        /// </summary>
        public int hide_salary { get; set; }

        /// <summary>
        /// 反馈问卷调查
        /// </summary>
        public Dictionary<string, int> report_json { get; set; }
    }
}
