using System.Drawing;

namespace EVLAVAN.HR.Main.Model {
    /// <summary>
    /// 日程模型类
    /// </summary>
    public class ScheduleModel {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string time { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color backColor { get; set; }

        /// <summary>
        /// 字体色
        /// </summary>
        public Color fontColor { get; set; }

        /// <summary>
        /// 0》 默认色 1》 背景色
        /// </summary>
        public int colour { get; set; }
    }

    /// <summary>
    /// 自定义日历模型类
    /// </summary>
    public class CustomCalendar {
        /// <summary>
        /// 备注
        /// </summary>
        public string details { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string calendar_time { get; set; }

        /// <summary>
        /// 0》 默认色 1》 背景色
        /// </summary>
        public int colour { get; set; }
    }
    /// <summary>
    ///  面试日历
    /// </summary>
    public class InterviewCalendar
    {
        /// <summary>
        /// 面试时间
        /// </summary>
        public string interview_time { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 0》 默认色 1》 背景色
        /// </summary>
        public int colour { get; set; }
    }
    /// <summary>
    ///  Offer日历
    /// </summary>
    public class OfferCalendar

    {
        /// <summary>
        /// OFFER时间
        /// </summary>
        public string offer_time { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 0》 默认色 1》 背景色
        /// </summary>
        public int colour { get; set; }
    }

    /// <summary>
    /// Search request holding a keyword and the calendar or list it targets. Because type is a
    /// plain string, the compiler does not check its value; it has to match one of the literal
    /// names listed on the property, such as "schedule" or "interview", exactly as written, since a
    /// misspelled or differently cased value is not caught here. A null or empty keyword is not
    /// rejected by this class.
    /// </summary>
    public class SearchModel
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string keyword { get; set; }

        /// <summary>
        /// 日程 = schedule  面试日历 = interview 自定义日历 = calendar 新订单 = new_order 即将有新人入职 = will_enter_people
        /// </summary>
        public string type { get; set; }
    }
}
