namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 私有文件夹分类
    /// </summary>
    public enum PrivateFolderCate
    {
        /// <summary>
        /// Excel导入出错
        /// </summary>
        Lib_Excel_Err = -9921
    }
}
