/*
 * Shows a small tip dialog with two ways forward: a button that opens the consultation page in the
 * browser, and a label styled as a link that opens the recruitment home page. The link underlines
 * while the pointer is over it and goes back to regular when it leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.Team
{
    /// <summary>
    /// 智能客户服务弹框
    /// </summary>
    public partial class FrmConsultationTip : FrmBaseForm
    {
        public FrmConsultationTip()
        {
            InitializeComponent();
            CaptionBackColors = new Color[] { Color.White };
        }

        private void btn_Consultation_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenUrlInBrowser(UrlManage.ConsultationUrl);
        }
        /// <summary>
        /// 鼠标划入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void link_gotoHome_MouseEnter(object sender, EventArgs e)
        {
            // Sets a whole new Font, since a Font's style can't be changed in place; family and
            // 12px size match the designer font, so only the underline changes.
            link_gotoHome.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Underline, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 鼠标划出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void link_gotoHome_MouseLeave(object sender, EventArgs e)
        {
            // Restores the designer's regular font, removing the hover underline.
            link_gotoHome.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 打开招聘管理首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void link_gotoHome_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenUrlInBrowser(UrlManage.RecruitManageHomeUrl);
        }
    }
}
