/*
 * A context menu that holds one interviewer drop-down list and passes its events on to the menu's
 * own subscribers. BindData builds the content: it clears the items, creates a new list, puts it
 * in a white UserControl wrapped in a ToolStripControlHost, and sizes the menu to fit.
 * SetSelectedStatus then sends comma-separated ids to that list, so it must come after BindData.
 * Both public methods re-invoke themselves on the UI thread when needed, and every method logs
 * exceptions through WebApi.Log instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// ucInterviewContextMenuStrip 的摘要说明。
    /// </summary>
    public class ucInterviewContextMenuStrip : DSkin.Controls.DSkinContextMenuStrip
    {
        /// <summary>
        /// Text handed to the list's BtnAddText each time BindData runs; changing it later has no
        /// effect until the next BindData call.
        /// </summary>
        public string BtnAddText { get; set; }
        /// <summary>
        /// 选中事件
        /// </summary>
        [System.ComponentModel.Description("选中事件")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 自定义面试官
        /// </summary>
        [System.ComponentModel.Description("自定义面试官")]
        public event CustomTurnClickEventHandler InterviewerClick;

        /// <summary>
        /// Stays false until BindData has run on the UI thread at least once.
        /// </summary>
        public bool IsLoad;

        /// <summary>
        /// Holds the list made by the latest BindData call and is null before the first one.
        /// </summary>
        private ucInterviewerDropDownList ucInterviewerDropDownList_my;

        public ucInterviewContextMenuStrip()
        {
            BtnAddText = "";
            IsLoad = false;
        }

        public delegate void CustomTurnClickEventHandler();

        public delegate void SelectChangeEventHandler(object sender, List<CollaboratorModel> selectItems);

        delegate void DGBindData(List<CollaboratorModel> _list_BindCBModel);

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="_list_BindCBModel"></param>
        public void BindData(List<CollaboratorModel> _list_BindCBModel)
        {
            try
            {
                // When called from another thread, the method calls itself again through Invoke
                // with the same argument, so the else branch always runs on the control's thread.
                if (this.InvokeRequired)
                {
                    DGBindData del = new DGBindData(this.BindData);
                    this.Invoke(del, new object[] { _list_BindCBModel });
                }
                else
                {
                    IsLoad = true;
                    // Clearing first means each call replaces the content, so the menu only ever
                    // holds the one host added below.
                    this.Items.Clear();
                    this.ShowImageMargin = false;

                    ucInterviewerDropDownList_my = new ucInterviewerDropDownList();
                    // The handlers are attached to each new list, so events from the list that
                    // BindData made are raised by this menu.
                    ucInterviewerDropDownList_my.SelectChange += new ucInterviewerDropDownList.SelectChangeEventHandler(ucTurnDropDownList_SelectChange);
                    ucInterviewerDropDownList_my.InterviewerClick += new ucInterviewerDropDownList.InterviewerClickEventHandler(ucInterviewDropDownList_InterviewerClick);
                    ucInterviewerDropDownList_my.BtnAddText = BtnAddText;

                    UserControl ucUserControl = new UserControl();
                    ucUserControl.Margin = new Padding(0, 0, 0, 0);
                    ucUserControl.BackColor = Color.White;
                    // The wrapper takes the list's size before it is hosted, and that width is
                    // later used for the menu.
                    ucUserControl.Size = ucInterviewerDropDownList_my.Size;
                    ucUserControl.Controls.Add(ucInterviewerDropDownList_my);

                    ucInterviewerDropDownList_my.List_DataSouce = _list_BindCBModel;
                    ucInterviewerDropDownList_my.BindData(_list_BindCBModel, false, false);
                    ucInterviewerDropDownList_my.DuiBackgroundRender.RenderBorders = false;

                    ToolStripControlHost tool = new ToolStripControlHost(ucUserControl);
                    // The negative left margin moves the hosted control 8 pixels to the left
                    // inside the menu.
                    tool.Margin = new Padding(-8, 0, 0, 0);
                    this.Items.Add(tool);

                    // With AutoSize off, the menu is as wide as the wrapper and always 272 pixels
                    // tall, whatever the number of items.
                    this.AutoSize = false;
                    this.Size = new System.Drawing.Size(ucUserControl.Width, 272);
                    this.BackRadius = 0;

                    this.Base = Color.White;
                    ucUserControl.Location = new Point(1, 1);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucInterviewContextMenuStrip.BindData: " + ex.ToString());
            }
        }

        /// <summary>
        /// Passes the list's sender and selected items straight to SelectChange; nothing happens
        /// when no one has subscribed.
        /// </summary>
        public void ucTurnDropDownList_SelectChange(object sender, List<CollaboratorModel> selectItems)
        {
            try
            {
                if (this.SelectChange != null)
                {
                    this.SelectChange(sender, selectItems);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucInterviewContextMenuStrip.ucTurnDropDownList_SelectChange: " + ex.ToString());
            }
        }

        public void ucInterviewDropDownList_InterviewerClick()
        {
            try
            {
                if (this.InterviewerClick != null)
                {
                    // Subscribers run while the menu is still open, and the Close below runs
                    // whether or not anyone is subscribed.
                    this.InterviewerClick();
                }      
                
                //越过Item关闭显示
                this.Close(ToolStripDropDownCloseReason.ItemClicked);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucInterviewContextMenuStrip.ucInterviewDropDownList_InterviewerClick: " + ex.ToString());
            }
        }

        /// <summary>
        /// 创建分隔显示
        /// </summary>
        private void CreadSeparator()
        {
            ToolStripSeparator sp = new ToolStripSeparator();
            this.Items.Add(sp);
        }

        /// <param name="ids">需要选择的id，用逗号分开</param>
        delegate void DGSetSelectedStatus(string ids);

        /// <summary>
        /// 选中指定用户
        /// </summary>
        /// <param name="ids">需要选择的id，用逗号分开</param>
        public void SetSelectedStatus(string ids)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetSelectedStatus del = new DGSetSelectedStatus(this.SetSelectedStatus);
                    this.Invoke(del, new object[] { ids });
                }
                else
                {
                    // If BindData has not run yet, the field is null, so this throws and the
                    // exception is only logged.
                    ucInterviewerDropDownList_my.SelectId = ids;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucInterviewContextMenuStrip.SetSelectedStatus: " + ex.ToString());
            }
        }

        #region 控件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucInterviewContextMenuStrip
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
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the list only on an explicit dispose, then clears the field so a second
            // call skips it.
            if (disposing && ucInterviewerDropDownList_my != null)
            {
                ucInterviewerDropDownList_my.Dispose();
                ucInterviewerDropDownList_my = null;
            }
            base.Dispose(disposing);
        }
    }
}
