/*
 * Builds the recruitment-status buttons in the resume toolbar from a cached status list and routes
 * their clicks to dialogs that act on the selected resumes. RetShowSelectResume calls
 * InitProcessStatusCtrl, which clears pnl_dynamic, filters and orders
 * StaticData.List_RecruitManageStatus, and places up to four buttons made by SetSmButton from left
 * to right. Each button stores its RecruitManageLeftMenu in Tag, and btn_Click reads it back to
 * pick the interview, offer, forwarding or status dialog. Every dialog works on this control's
 * Rid, which is the shared comma-separated selection.
 */
using System;
using System.Collections.Generic; 
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Schedule;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Controls;

using SmButton = EVLAVAN.HR.Controls.SmButton;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucMultiResume : BaseUserContrl
    {

        #region 加载动态生成的body菜单 
        /// <summary>
        /// 招聘进度列表载入后重建工具栏的进度按钮
        /// </summary>
        public void RetShowSelectResume(int index, bool isRefresh)
        {
            // The index and isRefresh arguments play no part in the rebuild, so each call gives
            // the same result for the same cached status list.
            InitProcessStatusCtrl();
        }

        internal void InitProcessStatusCtrl()
        {
            // The forwarding button's visibility is set on every call, whether or not any status
            // buttons get built.
            btn_forwarding.Visible = ControlManage.IsEnableProcessStatus((int)TalraliaEnumHelper.ProcessStatus.发起投递);

            
             
            //动态加载工具栏头部选项
            if (StaticData.List_RecruitManageStatus != null && StaticData.List_RecruitManageStatus.Count > 0)
            {  

                // Old buttons are cleared first so that repeated calls replace the set instead of
                // piling duplicates into the panel.
                pnl_dynamic.Controls.Clear();
                 
                //过滤排序前4个菜单项 

                List<RecruitManageLeftMenu> resultList = StaticData.List_RecruitManageStatus
                    .Where(p => p.leftOrRight == (int)TalraliaEnumHelper.RecruitManageStatusLeftOrRight.Left && p.isDefaultShow == (int)TalraliaEnumHelper.RecruitManageStatusIsDefaultShow.展示).OrderBy(p => p.type)
                    .OrderBy(p => p.sort).ToList();


                // ToList never returns null, so in practice only the count decides this branch;
                // btn_more is shown only when at least one left-side, default-shown status exists.
                if (resultList != null && resultList.Count > 0)
                {
                    btn_more.Visible = true;

                    // The layout starts at x = 2, y = 0, and each later button sits 6 px past the
                    // previous one's right edge; with widths 40 and 52 the buttons land at x = 2
                    // and x = 48.
                    int int_left = 2;
                    var int_right = 0;
                    // At most the first four statuses are shown, whatever the list length.
                    for (var i = 0; i < (resultList.Count >= 4 ? 4 : resultList.Count); i++)
                    {
                        RecruitManageLeftMenu item = resultList[i];
                        SmButton btn = SetSmButton(item);
                        btn.Location = new Point(int_left, int_right);
                        pnl_dynamic.Controls.Add(btn);

                        int_left = btn.Location.X + btn.Width + 6;
                    }

                    // The panel width becomes the next free x, which includes a trailing 6 px gap;
                    // for the example above it is 48 + 52 + 6 = 106.
                    pnl_dynamic.Width = int_left;
                }
                else
                {
                    btn_more.Visible = false;
                }

            }

        }

        /// <summary>
        /// 设置SmButton样式
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private SmButton SetSmButton(RecruitManageLeftMenu item)
        {
            SmButton btn_new = new SmButton();
            btn_new.AdaptImage = true;
            btn_new.BaseColor = System.Drawing.Color.Transparent;
            btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_new.DuiBackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            btn_new.DuiBackgroundRender.Radius = 8;
            btn_new.DuiBackgroundRender.RenderBorders = true;
            btn_new.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // The default text is an almost fully opaque mid-gray, while hover and pressed states
            // switch to the blue set below.
            btn_new.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
             
            btn_new.HoverIcon = ControlManage.GetProcessStatusImage(item.id, true);/*鼠标经过时的图片*/
            btn_new.HoverIsShowButtonBorder = true;
            btn_new.HoverShowButtonBorderColor = System.Drawing.Color.Empty;/*鼠标经过时按钮的边框颜色*/
            btn_new.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));/*鼠标经过时文字颜色*/
            // The normal icon uses the same image call as the hover icon, so the icon does not
            // change on hover.
            btn_new.Icon = ControlManage.GetProcessStatusImage(item.id, true);/*按钮图片*/
            btn_new.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Left;
            btn_new.IconPadding = 0;
            btn_new.IconTopPadding = 5;
            btn_new.IconToTextPadding = 1;
            btn_new.IsAutoCreatButtonBorderPenNor = false;
            btn_new.IsDrawText = false;/*是否绘制文字*/
            btn_new.IsIconLeftToRight = true;/*字 图 -- 图 字*/
            btn_new.IsPureColor = true;/*按钮是否纯色*/
            btn_new.IsShowText = true;/*是否显示文字*/
            btn_new.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            btn_new.Name = "btn_" + item.id;
            btn_new.NormalImage = null;
            btn_new.PressColor = System.Drawing.Color.White;/*在按下时的背景颜色*/
            btn_new.PressedIcon = null;/*按下后的按钮图标*/
            btn_new.PressedImage = null;/*按下后的前景图片*/
            btn_new.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));/*按下按钮时文字颜色*/
            btn_new.Radius = 0;
            btn_new.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btn_new.ShowButtonBorder = false;

            // The width grows by 6 px per unit returned by Config.AllCharStat plus a 10 px base; a
            // result of 8 gives 58 px, and the height stays fixed at 45.
            int width = 10 + Config.AllCharStat(item.name) * 6;
            btn_new.Size = new System.Drawing.Size(width, 45);
            // The status item is kept in Tag so that btn_Click can tell which status the button
            // stands for.
            btn_new.Tag = item;
            btn_new.Text = item.name;/*文本*/
            btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_new.TextPadding = 0;/*文本内偏移量*/


            // Each created button shares the same three handlers, so any per-status behaviour has
            // to branch on Tag.
            btn_new.Click += new System.EventHandler(this.btn_Click);
            btn_new.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            btn_new.MouseLeave += new System.EventHandler(this.btn_MouseLeave);

            return btn_new;
        }

        #endregion


        /// <summary>
        /// 点击动态生成的按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // The sender has to be an SmButton whose Tag is a RecruitManageLeftMenu set by
            // SetSmButton.
            SmButton btn = (SmButton)sender;  
            RecruitManageLeftMenu recruitManageLeftMenu = btn.Tag as RecruitManageLeftMenu;

            // For operation-type entries, only the four listed ids lead anywhere, and other ids of
            // that type do nothing; all non-operation entries go straight to the status dialog.
            if (recruitManageLeftMenu.type == (int)TalraliaEnumHelper.RecruitManageStatusType.操作)
            {
                if (recruitManageLeftMenu.id == (int)TalraliaEnumHelper.ProcessStatus.安排面试)
                {
                    //安排面试
                    ArrangeInterviews();
                }
                else if (recruitManageLeftMenu.id == (int)TalraliaEnumHelper.ProcessStatus.发offer)
                {
                    //发送offer
                    Offer();
                }
                else if (recruitManageLeftMenu.id == (int)TalraliaEnumHelper.ProcessStatus.发起投递)
                {
                    //发起投递
                    btn_forwarding_Click(null, null);
                }
                else if (recruitManageLeftMenu.id == (int)TalraliaEnumHelper.ProcessStatus.未知)
                {
                    // The unknown status opens the status dialog with status 0 (see SetJobStatus).
                    SetJobStatus(recruitManageLeftMenu);
                }
            }
            else
            {
                SetJobStatus(recruitManageLeftMenu);
            }
        } 
         
        private void SetJobStatus(RecruitManageLeftMenu item)
        {
            JobTitle model = new JobTitle(); 
            FrmSetPositionStatus frmAdd = new FrmSetPositionStatus(model); 
            // The unknown status is passed to the dialog as 0, and any other id is passed
            // unchanged.
            frmAdd.Status = item.id == (int)TalraliaEnumHelper.ProcessStatus.未知 ? 0 : item.id;
              
            // The dialog gets the whole comma-separated selection of resume ids.
            frmAdd.Rids = Rid;

            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {
                String msg = "";
                // A count appears in the message only when the dialog handled a different number
                // of resumes than were selected; with Rid "3,5,9" and two handled ids, the text
                // reports 2 entries.
                if (Rid.Split(new char[] { ',' }).Length != frmAdd.list_ids.Count)
                {
                    msg = frmAdd.list_ids.Count + "条";
                }

                ShowSuccess("简历设置" + msg + "成功");
            }
            // Forms shown with ShowDialog are not disposed on close, so the dialog is released
            // here whatever the result.
            frmAdd.Dispose(); 
        }

        /// <summary>
        /// 安排面试
        /// </summary>
        private void ArrangeInterviews()
        { 
            FrmInterview frmAdd = new FrmInterview(Rid.ToString());
            frmAdd.Type = 1;
            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {

            }
            else
            {
                // When the dialog is not confirmed, GoDemoManage values 1, 2 and 3 open the
                // interview management menu at tabs 0, 1 and 2; other values open nothing.
                if (frmAdd.GoDemoManage > 0)
                {
                    MainForm mainForm = this.ParentForm as MainForm;
                    if (frmAdd.GoDemoManage == 1)
                    {
                        mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 0);
                    }
                    else if (frmAdd.GoDemoManage == 2)
                    {
                       mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 1);
                    }
                    else if (frmAdd.GoDemoManage ==3)
                    {
                        mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 2);
                    }
                }
            }
            frmAdd.Dispose();
        }

        /// <summary>
        /// 发送Offer
        /// </summary>
        private void Offer()
        { 
            FrmOffer_new frmAdd = new FrmOffer_new(Rid.ToString());

            frmAdd.Type = 2;
            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {

            }
            else
            {
                // Same mapping as in ArrangeInterviews: values 1 to 3 open interview management
                // tabs 0 to 2 after the offer dialog is not confirmed.
                if (frmAdd.GoDemoManage > 0)
                {
                    MainForm mainForm = this.ParentForm as MainForm;
                    if (frmAdd.GoDemoManage == 1)
                    {
                        mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 0);
                    }
                    else if (frmAdd.GoDemoManage == 2)
                    {
                        mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 1);
                    }
                    else if (frmAdd.GoDemoManage ==3)
                    {
                        mainForm.OpenMenu((int)TalraliaEnumHelper.TopMenuEnum.面试管理, null, 2);
                    }
                }
            } 
            frmAdd.Dispose();
        }

        private void btn_SetRemind_Click(object sender, EventArgs e)
        {
            try
            {
                // Names are loaded for the selected ids within the current team, so the schedule
                // dialog starts with those resumes attached.
                System.Collections.Generic.List<EVLAVAN.HR.Model.Resume> listResume = resumeBLL.GetNameByIds(this._rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                AddOrEidtSchedule frmAdd = new AddOrEidtSchedule();
                frmAdd.ListResumes = listResume;
                if (frmAdd.ShowDialog(this) == DialogResult.OK)
                {
                }
                frmAdd.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in loading or in the dialog is shown to the user and logged with the
                // full exception text, and it is not rethrown.
                ShowError("设置提醒失败！");
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("设置提醒失败！" + ex.ToString());
            }


        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The context menu is released when disposing, not from the finalizer. Setting it to null
            // makes a second Dispose call skip it.
            if (disposing && this.ucContextMenuStrip_My != null)
            {
                ucContextMenuStrip_My.Dispose();
                ucContextMenuStrip_My = null;
            }
            // The base class is disposed last, after this control's own resources.
            base.Dispose(disposing);
        }
    }
}
