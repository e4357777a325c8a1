using System;
using System.Windows.Forms;
using System.Xml;

namespace Uninstaller
{
    /// <summary>
    /// 卸载窗口：读取安装程序写下的卸载配置（Uninstall.xml），显示卸载进度页，卸载完成后关闭
    /// </summary>
    public class FrmUninstaller : Form
    {
        public FrmUninstaller(string configurationFileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(configurationFileName);
            XmlElement root = document.DocumentElement;

            UninstallerConfiguration configuration = new UninstallerConfiguration();
            configuration.ConfigurationFileName = configurationFileName;
            configuration.ApplicationName = root["ApplicationName"].InnerText;
            configuration.ApplicationTitle = root["TargetFolder"].InnerText;
            // 安装程序以发布者名作为注册表卸载项的键名
            configuration.ApplicationGuid = root["PublisherName"].InnerText;
            configuration.DesktopShortcuts.Add(configuration.ApplicationName);

            Uninstalling uninstalling = new Uninstalling(configuration, false);
            uninstalling.FileInstalled += (sender, e) => Close();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = uninstalling.Size;
            Controls.Add(uninstalling);
        }
    }
}
