using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using System.Runtime.InteropServices;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// 网页回掉的
    /// </summary>
    [ComVisible(true)]
    public class FolderShow
    {
        /// <summary>
        /// 收藏夹的种类
        /// </summary>
        public EnumFolderCategory FolderCategory { get; set; }
    }
}
