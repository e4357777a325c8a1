/*
 * Shows the client and server version strings in an upgrade panel and raises events for closing it
 * and for starting an update. Setting ServerVer redraws the labels, the icon and the Upgrade
 * button through ShowCtrl, which moves onto the UI thread when needed. The Upgrade button opens a
 * modal list of server versions and raises UpdateNow only when that dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.usContrl
{
	/// <summary>
	/// 检查更新
	/// </summary>
	public partial class ucUpGrade : DSkin.Controls.DSkinUserControl
	{
		[Description("关闭时")]
		public event BackClickEventHandler BackClick;               //关闭时
        [Description("立即更新时")]
        public event UpdateNowEventHandler UpdateNow;               //立即更新时

        /// <summary>
        /// This property and listServerVer both read and write _listServerVer, so a list set
        /// through either one is the list handed to the upgrade dialog.
        /// </summary>
        public List<mVersionInfor> ListServerVer
        {
            get { return _listServerVer; }
            set { _listServerVer = value; }
        }
        private List<mVersionInfor> _listServerVer=null;
        /// <summary>
        /// 同 ListServerVer
        /// </summary>
        public List<mVersionInfor> listServerVer
        {
            get { return _listServerVer; }
            set { _listServerVer = value; }
        }
        /// <summary>
        /// 当前版本（先于 ServerVer 设置）
        /// </summary>
        public string ClientVer { get; set; }
        private string _serverVer;
        /// <summary>
        /// 服务器版本：设置后按 ClientVer 显示比较结果
        /// </summary>
        public string ServerVer
        {
            get { return _serverVer; }
            set
            {
                _serverVer = value;
                // Uses whatever ClientVer holds now, so ClientVer must be set first; if it is
                // still null, lb_ver shows only the prefix and any non-null server version counts
                // as new.
                ShowCtrl(ClientVer, value);
            }
        }

		public ucUpGrade()
		{
			InitializeComponent();
		}

        //有结果显示
        public void ShowCtrl(string _clientVer,string _serverVer)
        {
            try
            {
                // When called from another thread, the call is re-entered on the UI thread through
                // Invoke, which waits until it has run.
                if (this.InvokeRequired)
                {
                    DGShowCtrl d = new DGShowCtrl(ShowCtrl);
                    this.Invoke(d, new object[] { _clientVer, _serverVer });
                }
                else
                {
                    lb_ver.Text = "当前版本：" + _clientVer;
                    // This is plain string equality, so "1.2" against "1.2.0" counts as a new
                    // version, and an older server string also enables the button.
                    if (_clientVer == _serverVer)
                    {
                        lb_newVer.Text = "当前无新版本";
                        pic_new.BackgroundImage = Properties.Resources.ic_success_2x;
                        btn_Upgrade.Enabled = false;
                        this.btn_Upgrade.BaseColor = System.Drawing.Color.FromArgb(229, 229, 229);
                        this.btn_Upgrade.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);

                    }
                    else
                    {
                        // This branch also hides btn_Back, and nothing in this class makes it
                        // visible again.
                        lb_newVer.Text = "当前有新版本：" + _serverVer;
                        pic_new.BackgroundImage = Properties.Resources.ic_prompt_2x;
                        btn_Upgrade.Enabled = true;
                        this.btn_Upgrade.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
                        this.btn_Upgrade.ForeColor = Color.White;

                        //新版本时，需隐藏 关闭按钮
                        btn_Back.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the controls may be left partly
                // updated.
                _2haoZP.Common.WebApi.Log("显示在线升级版本信息时遇到错误:" + ex.ToString());
            }
        }
        
		private void btn_Back_Click(object sender, EventArgs e)
		{
			if (this.BackClick != null)
			{
				// The sender passed on is the clicked button, not this control.
				this.BackClick(sender, e);
			}
		}

        private void btn_Upgrade_Click(object sender, EventArgs e)
        {
            //更新列表
            FrmUpGrade_new frmUpgrade = new FrmUpGrade_new(false);
            frmUpgrade.ListServerVer = _listServerVer;

            if (frmUpgrade.ShowDialog(this) == DialogResult.OK)
            {
                // The button is disabled only when UpdateNow has a handler; with no handler it
                // stays enabled.
                if (this.UpdateNow != null)
                {
                    btn_Upgrade.Enabled = false;
                    this.UpdateNow(sender, e);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after every click.
            frmUpgrade.Dispose();
        }

        //委托
        private delegate void DGShowCtrl(string _clientVer, string _serverVer);

		#region 事件委托和定义
		public delegate void BackClickEventHandler(object sender, EventArgs e);
        public delegate void UpdateNowEventHandler(object sender, EventArgs e);
		#endregion
	}
}
