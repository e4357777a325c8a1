/*
 * Wraps an ucExcelFields control as the single item of a rounded, white DSkin context menu and
 * passes its field selection on to callers. BindExcelFields must run first. It rebuilds the menu
 * around a new ucExcelFields and sizes the menu to fit it. SetExcelField then writes the field,
 * its source and the disable flag onto that same instance. When the hosted control raises
 * ExcelMenu_Click, the menu raises ExcelFieldItem_Click and closes.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucMenuExcelFields : DSkinContextMenuStrip
    {
        /// <summary>
        /// 字段选择事件
        /// </summary>
        [Description("点击选中字段")]
        public event ExcelFieldItemEvent ExcelFieldItem_Click;

        /// <summary>
        /// Hosted field control created by BindExcelFields. It is null until a bind with a non-null
        /// job, and a new instance replaces it on each later bind.
        /// </summary>
        ucExcelFields ucStatus;

        #region 委托

        /// <summary>
        /// Delegate types that match BindExcelFields and SetExcelField, so each method can call
        /// itself again through Invoke.
        /// </summary>
        private delegate void DGBindExcelFields(JObject job);
        private delegate void DGSetExcelField(string Field, string SourceField, bool IsDisableCheck);

        /// <summary>
        /// 字段选择的委托
        /// </summary>
        public delegate void ExcelFieldItemEvent(object sender, ExcelMenuEventArgs e);

        #endregion 委托

        #region 构造
        public ucMenuExcelFields()
        {
            
        }
        /// <summary>
        /// 绑定字段
        /// </summary>
        /// <param name="job"></param>
        public void BindExcelFields(JObject job)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // When called from a worker thread, the method runs itself again synchronously
                    // on the thread that owns the menu, because WinForms controls may only be
                    // changed there.
                    DGBindExcelFields delegateBind = new DGBindExcelFields(BindExcelFields);
                    this.Invoke(delegateBind, job);
                }
                else
                {
                    // A null job leaves the current items and size unchanged.
                    if (job != null)
                    {
                        // Each bind clears the old items, so the menu holds only the one new host
                        // item.
                        this.Items.Clear();
                        this.ShowImageMargin = false;
                        #region 字段协同绑定
                        ucStatus = new ucExcelFields();
                        ucStatus.ExcelMenu_Click += ucStatus_RecruitManageStatus_Click;
                        // The field control sits inside a plain white UserControl of the same
                        // size, and ToolStripControlHost places that wrapper in the menu.
                        UserControl ucm = new UserControl();
                        ucm.Margin = new Padding(0, 0, 0, 0);
                        ucm.BackColor = Color.White;
                        ucm.Size = ucStatus.Size;
                        ucm.Controls.Add(ucStatus);
                        ucStatus.BindExcelFields(job);
                        ToolStripControlHost item = new ToolStripControlHost(ucm);
                        item.Margin = new System.Windows.Forms.Padding(-8, 0, 0, 0);
                        this.Items.Add(item);
                        // AutoSize is turned off so the explicit size is kept. For a 200x300
                        // wrapper placed at (1,1), the menu becomes 202x308.
                        this.AutoSize = false;
                        this.Size = new Size(ucm.Width + 2, ucm.Height + 8);
                        this.BackRadius = 8;
                        this.Base = Color.White;
                        ucm.Location = new System.Drawing.Point(1, 1);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("BindExcelFields error" + ex.ToString());
            }
        }

        private void CreadSeparator()
        {
            var toolStripSeparator = new ToolStripSeparator();
            this.Items.Add(toolStripSeparator);
        }
        #endregion

        #region 设置字段是否选中

        /// <summary>
        /// 设置字段的选中状态
        /// </summary>
        /// <param name="Field">字段名称</param>
        /// <param name="SourceField">字段来源</param>
        public void SetExcelField(string Field, string SourceField, bool IsDisableCheck)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetExcelField delegateSet = new DGSetExcelField(SetExcelField);
                    this.Invoke(delegateSet, Field, SourceField, IsDisableCheck);
                }
                else
                {
                    // Needs an earlier BindExcelFields with a non-null job. Otherwise ucStatus is
                    // null, and the resulting exception is only logged.
                    ucStatus.Field = Field;
                    ucStatus.SourceField = SourceField;
                    ucStatus.IsDisableCheck = IsDisableCheck;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("SetExcelField error" + ex.ToString());
            }
        }

        /// <summary>
        /// 根据字段排列
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        private List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            try
            {
                List<RecruitManageLeftMenu> listStr = new List<RecruitManageLeftMenu>();
                List<RecruitManageLeftMenu> show_Order_Messages = new List<RecruitManageLeftMenu>();
                // Flattens a pid/id tree depth-first: the children of pid in ascending sort order,
                // each followed at once by its own descendants. Take A (id 1, pid 0, sort 2), B
                // (id 2, pid 0, sort 1) and C (id 3, pid 1). With pid 0 the result is B, A, C.
                List<RecruitManageLeftMenu> oList = list.FindAll(k => k.pid == pid);
                show_Order_Messages = oList.OrderBy(k => k.sort).ToList();
                foreach (var item in show_Order_Messages)
                {
                    listStr.Add(item);
                    listStr.AddRange(GetOrderByStatus(list, item.id));
                }
                return listStr;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("GetOrderByStatus error" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region 获取菜单选择事件
        void ucStatus_RecruitManageStatus_Click(object sender, ExcelMenuEventArgs e)
        {
            // With no subscriber, the selection is dropped and the menu stays open. Otherwise the
            // menu closes with reason ItemClicked after the handler returns.
            if (ExcelFieldItem_Click != null)
            {
                ExcelFieldItem_Click(sender, e);
                this.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucMenuExcelFields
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

     
        protected override void Dispose(bool disposing)
        {
            // The hosted field control is disposed and the reference cleared before the base menu
            // is disposed.
            if (disposing && this.ucStatus != null)
            {
                this.ucStatus.Dispose();
                this.ucStatus = null;
            }
            base.Dispose(disposing);
        }
    }
}
