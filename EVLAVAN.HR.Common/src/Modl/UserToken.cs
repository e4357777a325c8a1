using System;

namespace EVLAVAN.HR.Common.Modl
{
    /// <summary>
    /// 当前登录用户的令牌与会话信息
    /// </summary>
    public class UserToken
    {
        /// <summary>
        /// 本地时间与服务器时间之差（秒）：本地 - 服务器
        /// </summary>
        public static long time_diff;

        /// <summary>
        /// 登录令牌
        /// </summary>
        public static string token;

        /// <summary>
        /// 是否已有登录令牌
        /// </summary>
        public static bool haveToken
        {
            get { return !string.IsNullOrEmpty(token); }
        }

        /// <summary>
        /// 用户Id
        /// </summary>
        public static int UserId;

        /// <summary>
        /// 当前团队Id
        /// </summary>
        public static int TeamId;

        /// <summary>
        /// 子账号Id
        /// </summary>
        public static int SubUserId;

        /// <summary>
        /// 当前团队信息
        /// </summary>
        public static TeamInfo teamInfor;

        /// <summary>
        /// 服务器下发的全局配置
        /// </summary>
        public static GlobalConfig globalConfig = new GlobalConfig();

        /// <summary>
        /// 用户初始数据
        /// </summary>
        public static UserInitData userInitData = new UserInitData();

        /// <summary>
        /// 浏览器版本（响应头 X-Chrome-Version）
        /// </summary>
        public static string browser_ver = string.Empty;

        /// <summary>
        /// 用户名
        /// </summary>
        public static string UserName;

        public static string nickName;

        public static string realname;

        public static string email;

        public static string mobile;

        /// <summary>
        /// 头像地址
        /// </summary>
        public static string HeadUrl;

        public static string company;

        public static string province;

        public static string city;

        /// <summary>
        /// 是否绑定QQ
        /// </summary>
        public static int QQ;

        /// <summary>
        /// 是否绑定微博
        /// </summary>
        public static int sina;

        /// <summary>
        /// 是否绑定微信
        /// </summary>
        public static int wexin;

        /// <summary>
        /// 微信昵称
        /// </summary>
        public static string wexinNickName;

        /// <summary>
        /// 个人根目录Id
        /// </summary>
        public static string UserFolderId;

        /// <summary>
        /// 公司根目录Id
        /// </summary>
        public static string ComFolderId;

        /// <summary>
        /// 客服QQ
        /// </summary>
        public static string customerServiceQQ;

        /// <summary>
        /// 升级提示
        /// </summary>
        public static string UseUpdateTip;

        /// <summary>
        /// 简历解析超时时间
        /// </summary>
        public static string resumeAnalysisOvertime;

        /// <summary>
        /// 1:客户端解析
        /// </summary>
        public static int client_parse;

        /// <summary>
        /// 发件箱抓取配置
        /// </summary>
        public static string EmailGrabConfig;

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public static DateTime ServerTimeNow
        {
            get { return DateTime.Now.AddSeconds(-time_diff); }
        }

        /// <summary>
        /// 服务器当前时间戳（秒）
        /// </summary>
        public static long ServerTimeNowLong
        {
            get { return ConvertObjectData.ToUnixTime(DateTime.Now) - time_diff; }
        }
    }
}
