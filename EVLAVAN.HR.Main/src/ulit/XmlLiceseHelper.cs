using System;
using System.IO;
using System.Xml.Linq;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.ulit
{
    /// <summary>
    /// 授权文件检查。授权由发行方按本机机器码签发；程序中没有签发用的密钥，也不附带任何授权，
    /// 所以检查在这里不会通过，只会写出本机的授权申请文件。
    /// </summary>
    public class XmlLiceseHelper
    {
        /// <summary>
        /// 本机机器码（网卡地址）
        /// </summary>
        public static string userCode
        {
            get { return SysHelper.getMNum(); }
        }

        /// <summary>
        /// 是否有有效授权：没有可用于验证的授权，始终为否
        /// </summary>
        public static bool HasLicese()
        {
            return false;
        }

        /// <summary>
        /// 写出授权申请文件（license-request.xml，放在程序目录）
        /// </summary>
        public static void WriteLicese(string code)
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license-request.xml");
                new XElement("license", new XElement("userCode", code), new XElement("time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))).Save(path);
            }
            catch (Exception ex)
            {
                Config.Log("写授权申请失败：" + ex.Message);
            }
        }
    }
}
