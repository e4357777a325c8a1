namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 机器人设置
    /// </summary>
    public class RobotType
    {
        /// <summary>
        /// 通知方式
        /// </summary>
        public int robot_type_1 { get; set; }

        /// <summary>
        /// 1:显示机器人窗口
        /// </summary>
        public int robot_type_2 { get; set; }

        /// <summary>
        /// 自动转发任务
        /// </summary>
        public int robot_type_3_forward { get; set; }

        /// <summary>
        /// 自动存邮件任务
        /// </summary>
        public int robot_type_3_mail { get; set; }

        /// <summary>
        /// 自动移动任务
        /// </summary>
        public int robot_type_3_move { get; set; }
    }
}
