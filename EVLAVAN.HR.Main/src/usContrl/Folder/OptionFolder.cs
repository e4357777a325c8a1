namespace EVLAVAN.HR.Main.usContrl.Folder
{
    /// <summary>
    /// 文件夹操作
    /// </summary>
    public enum OptionFolder
    {
        /// <summary>
        /// 删除栏目（文件夹及其子文件夹）
        /// </summary>
        删除栏目
    }
}
