namespace EVLAVAN.HR.DAL
{
    /// <summary>
    /// 服务器目录ID
    /// </summary>
    public enum ServerFolderId
    {
        /// <summary>
        /// 根目录（顶层目录的父目录ID）
        /// </summary>
        Root = -1
    }
}
