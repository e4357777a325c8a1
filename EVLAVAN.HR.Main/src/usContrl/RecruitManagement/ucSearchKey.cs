/*
 * A search box control that reports its keyword to the host. Clicking the button, or pressing
 * Enter in the text box, raises OnSearchClick with the text box contents trimmed of surrounding
 * spaces. The button, the text box and the background picture share one pair of mouse handlers
 * that switch the background to its hover image and back.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public partial class ucSearchKey : DSkinUserControl
    {
        public ucSearchKey()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, because txt_search is only created there.
            this.Keywork = this.txt_search;

           
        }

        public DSkinTextBox Keywork { get; set; }

        /// <summary>
        /// 点击搜索按钮时发生
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnSearchClickEventHandler OnSearchClick;
        /// <summary>
        /// 点击搜索按钮的委托
        /// </summary>
        /// <param name="keyword"></param>
        public delegate void OnSearchClickEventHandler(string keyword);

        /// <summary>
        /// 点击搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_select_Click(object sender, EventArgs e)
        {
            // If nothing has subscribed, a click or Enter does nothing.
            if (OnSearchClick != null)
            {
                OnSearchClick(txt_search.Text.Trim());
            }
        }

        /// <summary>
        /// 敲击回车键直接搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Reuses the click handler, which ignores its null arguments.
            if (e.KeyCode == Keys.Return)
                btn_select_Click(null, null);
        }


        /// <summary>
        /// Wired by the designer to all three child controls.
        /// </summary>
        private void txt_search_MouseEnter(object sender, EventArgs e)
        {
            pb_img.BackgroundImage = Properties.Resources.searchbox_2_hov;
        }

        private void txt_search_MouseLeave(object sender, EventArgs e)
        {
            pb_img.BackgroundImage = Properties.Resources.searchbox_2;
        }
    }
}
