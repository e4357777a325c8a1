namespace EVLAVAN.HR.Main.Model.Robot
{
    /// <summary>
    /// 简历标签设置项
    /// </summary>
    public class resume_label_SettingModel
    {
        /// <summary>
        /// 标签名称
        /// </summary>
        public string label_name { get; set; }
    }
}
