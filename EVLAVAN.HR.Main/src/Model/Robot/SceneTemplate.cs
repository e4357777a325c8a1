namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 机器人场景（如“转发”）的邮件模板
    /// </summary>
    public class SceneTemplate
    {
        /// <summary>
        /// 场景名称
        /// </summary>
        public string scene_name { get; set; }

        public string title_tmp { get; set; }

        public string cont_tmp { get; set; }

        public string user_tmp { get; set; }

        public string email_suffix { get; set; }

        /// <summary>
        /// 最多可转发数
        /// </summary>
        public int max_num { get; set; }
    }
}
