namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 界面提示文字的语系；默认语系的文字与程序里同类提示的写法一致
    /// </summary>
    public class SysLanguageModel
    {
        /// <summary>默认语系（简体中文）</summary>
        public static readonly SysLanguageModel 默认语系 = new SysLanguageModel();

        public string KindlyReminder { get; set; } = "温馨提示";
        public string Cancel { get; set; } = "取消";
        public string Determine { get; set; } = "确定";
        public string DeleteSuccess { get; set; } = "删除成功";
        public string DeleteFailure { get; set; } = "删除失败";
        public string SharedDirectoryContainsWillDelet { get; set; } = "确认要删除这个共享目录吗?此共享目录存在简历信息，删除操作不可恢复！";
        public string ThereIsAnExternalSharedDirectoryUnabledelete { get; set; } = "存在外部共享目录，无法删除";
        public string ConnectionFailure { get; set; } = "网络连接失败，请稍后再试";
    }
}
