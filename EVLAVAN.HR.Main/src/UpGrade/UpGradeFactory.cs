using System.Collections.Generic;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.UpgradeUtil;

namespace EVLAVAN.HR.Main.UpGrade
{
    /// <summary>
    /// 在线升级：本地与服务器的版本信息
    /// </summary>
    public class UpGradeFactory
    {
        /// <summary>
        /// 本地程序的版本，升级目录中没有该程序时取本客户端的版本
        /// </summary>
        /// <param name="programName">程序名</param>
        public static mVersionInfor GetClientVerion(string programName)
        {
            return ToolUtil.GetClientVerInfor(programName) ?? new mVersionInfor { ProgramName = programName, CurrentVersion = Application.ProductVersion };
        }

        /// <summary>
        /// 服务器上的各程序版本，取不到时为 null
        /// </summary>
        public static List<mVersionInfor> GetServerVersion()
        {
            return ToolUtil.GetServerVerInfor(GetClientVerion("HRClient").CurrentVersion, UserToken.UserId.ToString());
        }
    }
}
