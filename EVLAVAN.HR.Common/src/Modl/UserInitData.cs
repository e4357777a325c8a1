using System.Collections.Generic;

namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 登录后服务器下发的用户初始数据（Api/initData）
    /// </summary>
    public class UserInitData
    {
        /// <summary>
        /// 自动存邮件任务
        /// </summary>
        public List<AutoSaveEmailTask> mail_task { get; set; } = new List<AutoSaveEmailTask>();

        /// <summary>
        /// 机器人设置
        /// </summary>
        public RobotType robot_type { get; set; } = new RobotType();

        /// <summary>
        /// 异常任务数
        /// </summary>
        public int task_abnormal_num { get; set; }

        /// <summary>
        /// 异常任务提示
        /// </summary>
        public string task_abnormal_title { get; set; }

        /// <summary>
        /// 客户端设置（原样保存并回传服务器）
        /// </summary>
        public Newtonsoft.Json.Linq.JObject client { get; set; }

        /// <summary>
        /// 提示的显示设置
        /// </summary>
        public Visiable visiable { get; set; }
    }
}
