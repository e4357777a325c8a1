/*
 * Extends DSkinPanel with a public date-based folder path field and a Random instance.
 */
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.Upload;

namespace EVLAVAN.HR.Controls
{
    public partial class MultPicUpload : DSkin.Controls.DSkinPanel
    {
        /// <summary>
        /// Built once per instance; month 3, day 7 gives ".../3/7/" without zero padding.
        /// </summary>
        public string FilePath = string.Concat(new object[]
        {
            AppDomain.CurrentDomain.BaseDirectory,
            "/",
            DateTime.Now.Year,
            "/",
            DateTime.Now.Month,
            "/",
            DateTime.Now.Day,
            "/"
        });

        Random ran = new Random();
        public MultPicUpload()
        {
            InitializeComponent();
        }
    }
}
