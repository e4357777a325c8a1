using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 权限编号（EnumAuthority）中会改变顶层文件夹列表的几项
    /// </summary>
    public static class VariableHelper
    {
        /// <summary>
        /// 删除共享目录
        /// </summary>
        public const int Permission_DeleteFolder = (int)EnumAuthority.DelSharedDir;

        /// <summary>
        /// 共享目录可以指定成员查看
        /// </summary>
        public const int Permission_AssignFolder = (int)EnumAuthority.SharedDirMemberView;

        /// <summary>
        /// 添加/设置共享目录（含重命名）
        /// </summary>
        public const int Permission_ChangeFolderName = (int)EnumAuthority.SetSharedDir;
    }
}
