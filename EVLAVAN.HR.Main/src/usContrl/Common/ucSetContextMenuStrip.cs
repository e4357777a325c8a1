/*
 * Shows a recruitment-status panel (ucSetManageStatus) as the single hosted item of a skinned
 * context menu. BindRecruitManageStatus builds that panel from a status list, wraps it in a
 * UserControl inside a ToolStripControlHost and sizes the menu to fit. A click on a status label
 * inside the panel comes back through ucStatus_RecruitManageStatus_Click, which raises
 * RecruitManageStatusItem_Click with the label's tagged status and closes the menu.
 * SetSelectedStatus passes a status value to the current panel. The public entry points marshal to
 * the UI thread and log exceptions instead of throwing.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucSetContextMenuStrip : DSkinContextMenuStrip
    {
        public delegate void MenuEvent(object sender, MenuEventArgs e);

        /// <summary>
        /// 点击选中简历状态
        /// </summary>
        [Description("点击选中简历状态")]
        public event MenuEvent RecruitManageStatusItem_Click;

        public ucSetContextMenuStrip()
        {
            IsLoad = false;
        }

        /// <summary>
        /// True once a non-empty status list has been bound; a null or empty list leaves it
        /// unchanged.
        /// </summary>
        public bool IsLoad;

        /// <summary>
        /// Built anew on each non-empty bind; SetSelectedStatus and Dispose act on whichever
        /// instance is current.
        /// </summary>
        internal ucSetManageStatus ucStatus;

        /// <summary>
        /// Default parameter values do not apply through Control.Invoke, so the marshalled call
        /// passes all three values explicitly in the argument array.
        /// </summary>
        private delegate void DGBindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus, bool isActionEnable = false, bool isShowClear = true);

        /// <summary>
        /// 绑定简历状态
        /// </summary>
        public void BindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus, bool isActionEnable = false, bool isShowClear = true)
        {
            try
            {
                // Off the UI thread the method re-enters itself through Invoke and blocks until it
                // is done.
                if (this.InvokeRequired)
                {
                    DGBindRecruitManageStatus b = new DGBindRecruitManageStatus(BindRecruitManageStatus);
                    this.Invoke(b, new object[] { _list_RecruitManageStatus, isActionEnable, isShowClear });
                }
                else
                {
                    // Only a non-empty list rebuilds the menu; otherwise the current items stay
                    // and WebApi.GetManageStatus is called instead.
                    if (_list_RecruitManageStatus != null && _list_RecruitManageStatus.Count > 0)
                    {
                        IsLoad = true;
                        this.Items.Clear();
                        this.ShowImageMargin = false;
                        ucStatus = new ucSetManageStatus();

                        ucStatus.IsActionEnable = isActionEnable;
                        ucStatus.IsShowClear = isShowClear;
                        ucStatus.RecruitManageStatus_Click += ucStatus_RecruitManageStatus_Click;
                        ucStatus.BindRecruitManageStatus(_list_RecruitManageStatus);


                        UserControl uc = new UserControl();
                        uc.Margin = new Padding(0, 0, 0, 0);
                        uc.BackColor = Color.White;
                        uc.Size = ucStatus.Size;
                        uc.Controls.Add(ucStatus);
                        ToolStripControlHost host = new ToolStripControlHost(uc);
                        // Margin -8 pulls the host into the left padding. The menu is sized 2
                        // wider and 8 taller than the wrapper, for example 302 by 208 for a 300 by
                        // 200 status panel.
                        host.Margin = new Padding(-8, 0, 0, 0);
                        this.Items.Add(host);
                        this.AutoSize = false;
                        this.Size = new Size(uc.Width + 2, uc.Height + 8);
                        this.BackRadius = 4;
                        this.Base = Color.White;
                        uc.Location = new Point(1, 1);
                    }
                    else
                    {
                        WebApi.GetManageStatus();
                    }
                }
            }
            catch (Exception ex)
            {
                //记录本地日志信息
                WebApi.Log("操作数据异常：" + ex.ToString());
            }
        }

        private delegate void DGSetSelectedStatus(int status);

        /// <summary>
        /// Before any non-empty bind ucStatus is null and the call does nothing; otherwise the
        /// value is assigned to the panel's Status property on the UI thread.
        /// </summary>
        public void SetSelectedStatus(int status)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetSelectedStatus b = new DGSetSelectedStatus(SetSelectedStatus);
                    this.Invoke(b, new object[] { status });
                }
                else
                {
                    if (ucStatus != null)
                    {
                        ucStatus.Status = status;
                    }
                }
            }
            catch (Exception ex)
            {
                //记录本地日志信息
                WebApi.Log("操作数据异常：" + ex.ToString());
            }
        }

        //按顺序排，递归添加子类
        private List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            // Flattens the tree depth-first: each node with the given pid is added, followed at
            // once by all of its descendants, with siblings ordered by sort. Example: A (pid 0,
            // sort 2), B (pid 0, sort 1) and C (pid B's id, sort 1), starting from pid 0, give B,
            // C, A. On an exception the error is logged and null is returned.
            try
            {
                List<RecruitManageLeftMenu> AllmenuData = new List<RecruitManageLeftMenu>();
                List<RecruitManageLeftMenu> menuData = new List<RecruitManageLeftMenu>();

                //获得父列表
                var rootmenudata = list.FindAll(k => k.pid == pid).OrderBy(k => k.sort).ToList();

                foreach (var menu in rootmenudata)
                {
                    AllmenuData.Add(menu);
                    AllmenuData.AddRange(GetOrderByStatus(list, menu.id));
                }
                return AllmenuData;
            }
            catch (Exception ex)
            {
                //记录本地日志信息
                WebApi.Log("操作数据异常：" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Subscribers receive the clicked label as sender and its Tag as item, which is null when
        /// the Tag is not a RecruitManageLeftMenu. The menu closes only when the event has a
        /// subscriber.
        /// </summary>
        private void ucStatus_RecruitManageStatus_Click(object sender, EventArgs e)
        {
            if (RecruitManageStatusItem_Click != null)
            {
                MenuEventArgs mea = new MenuEventArgs();
                mea.item = ((DSkinLabel)sender).Tag as RecruitManageLeftMenu;

                this.RecruitManageStatusItem_Click(sender, mea);
                this.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ContextStatus
            // 
            this.BackRadius = 4;
            this.ImageScalingSize = new System.Drawing.Size(0, 0);
            this.ItemAnamorphosis = false;
            this.ItemBorderShow = false;
            this.ItemRadius = 1;
            this.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ShowImageMargin = false;
            this.Size = new System.Drawing.Size(36, 4);
            this.TitleRadius = 1;
            this.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The handler is detached before the panel is disposed, and nothing is released on the
        /// finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ucStatus != null)
            {
                ucStatus.RecruitManageStatus_Click -= ucStatus_RecruitManageStatus_Click;
                ucStatus.Dispose();
                ucStatus = null;
            }
            base.Dispose(disposing);
        }
    }
}
