using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 当前用户的客户端设置
    /// </summary>
    public static class SettingUtil
    {
        /// <summary>
        /// 登录后服务器下发的用户初始数据
        /// </summary>
        public static UserInitData Val
        {
            get { return UserToken.userInitData ?? (UserToken.userInitData = new UserInitData()); }
        }
    }
}
