namespace EVLAVAN.HR.Main.Model.Robot
{
    public class RobotPushModel
    {
        public int id { get; set; }

        public string details { get; set; }

        public int link_type { get; set; }//0:不是跳转 1:web跳转 2:app跳转

        /// <summary>
        /// Read together with link_type; when link_type is 0 there is no jump.
        /// </summary>
        public string link_address { get; set; }

        public bool IsCustomPush { get; set; }

        /// <summary>
        /// 推送所属的任务；-2 为登录账号异常，0 为无任务
        /// </summary>
        public int task_id { get; set; }

        /// <summary>
        /// 任务所用的招聘网站账号
        /// </summary>
        public int site_account_id { get; set; }

        /// <summary>
        /// 打开页面时的操作类型
        /// </summary>
        public int actiontype { get; set; }

        /// <summary>
        /// 任务的错误码
        /// </summary>
        public int errcode { get; set; }
    }
}
