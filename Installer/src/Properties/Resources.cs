using System;
using System.Drawing;
using System.IO;

namespace Installer.Properties
{
    /// <summary>
    /// 安装程序资源。每张图为空白占位图；
    /// 三个文件资源（Ionic.Zip 库、卸载程序、安装包 Data.db）取安装程序旁随程序发布的文件。
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(20, 20);
        }

        private static byte[] FileBeside(string fileName)
        {
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
        }

        internal static Bitmap install_bg_1 { get { return Blank(); } }
        internal static Bitmap install_btn_1 { get { return Blank(); } }
        internal static Bitmap install_btn_hov { get { return Blank(); } }
        internal static Bitmap install_btn_nor { get { return Blank(); } }
        internal static Bitmap install_rb { get { return Blank(); } }
        internal static Bitmap install_rb_sel { get { return Blank(); } }
        internal static Bitmap install_textbox { get { return Blank(); } }
        internal static Bitmap nac_ic_close_nor { get { return Blank(); } }
        internal static Bitmap nac_ic_close_sel { get { return Blank(); } }
        internal static Bitmap nac_ic_minimize_nor { get { return Blank(); } }
        internal static Bitmap nac_ic_minimize_sel { get { return Blank(); } }
        internal static Bitmap OK { get { return Blank(); } }

        internal static byte[] Ionic_Zip { get { return File.ReadAllBytes(typeof(Ionic.Zip.ZipFile).Assembly.Location); } }
        internal static byte[] Uninstaller { get { return FileBeside("Uninstaller.exe"); } }
        internal static byte[] Data { get { return FileBeside("Data.db"); } }
    }
}
