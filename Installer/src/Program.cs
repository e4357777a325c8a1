using System;
using System.Windows.Forms;

namespace Installer
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FrmInstaller(string.Join(" ", args)));
        }
    }
}
