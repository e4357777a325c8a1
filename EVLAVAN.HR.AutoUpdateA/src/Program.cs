using System;
using System.Windows.Forms;

namespace EVLAVAN.HR.AutoUpdateA
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FrmUpGrade(string.Join(" ", args)));
        }
    }
}
