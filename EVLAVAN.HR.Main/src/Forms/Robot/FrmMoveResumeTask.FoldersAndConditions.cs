/*
 * Builds and maintains the part of the move-resume task form that holds the target-folder rows and
 * the resume filter settings. Each row added to flp_direct is a 36-pixel panel with a delete
 * button and a folder picker. The add and delete handlers grow or shrink flp_direct and the outer
 * panels to match, and SetPnl keeps the bottom panel under the middle one. The two filter dialogs
 * write their results back to List_SearchCondition, otherFilter and otherCheckCount, which the
 * IsSet* methods then show as labels, badges and counts. ResetFolder clears any picker still
 * pointing at deleted folders, and GetOtherFilterTag turns the chosen tag name into a tag id,
 * creating the tag first when the team lacks it.
 */
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public partial class FrmMoveResumeTask : FrmBaseForm
    {
        /// <summary>
        /// Returns otherFilter with its tags field set to the id of the tag named tags_name,
        /// looking it up in the team's local tag store. If the name is not found, the tag is
        /// created through the web API and then saved locally. A null otherFilter, or one with an
        /// empty tag name, comes back unchanged.
        /// </summary>
        private OtherFilter GetOtherFilterTag()
        {
            if (otherFilter != null && !string.IsNullOrEmpty(otherFilter.tags_name))
            {
                EVLAVAN.HR.BLL.TagBLL tagbll = new EVLAVAN.HR.BLL.TagBLL();
                // The lookup is scoped to the current team, so the same name in another team does
                // not count as a match.
                Tag tag = tagbll.GetTagByName(otherFilter.tags_name.ToString(), UserToken.TeamId);
                if (null == tag)
                {
                    // The new tag gets a sort value one past the team's current maximum, which
                    // places it last. For example, a maximum of 7 gives sort 8.
                    int maxsort = tagbll.MaxSort(UserToken.TeamId) + 1;
                    try
                    {
                        tag = new Tag();
                        // The remote call runs first. The local record is written only after the
                        // server reports success and returns the new id.
                        Newtonsoft.Json.Linq.JObject jdata = _2haoZP.Common.WebApi.Add_tag(UserToken.UserId, otherFilter.tags_name.ToString(), maxsort);
                        // If success is false, nothing is stored locally and tag keeps the id of
                        // the freshly constructed Tag. That id is what ends up in
                        // otherFilter.tags.
                        if (jdata["success"].Value<bool>())
                        {
                            tag.id = jdata["data"].Value<int>();
                            var tagModel = new Tag
                            {
                                dateline = Config.GetTimestamp(),
                                id = tag.id,
                                tag_name = otherFilter.tags_name,
                                uid = UserToken.UserId,
                                gid = UserToken.TeamId,
                                sort = maxsort
                            };
                            // The local copy reuses the server's id, so later calls to
                            // GetTagByName find this tag and do not create it again.
                            tagbll.Add(tagModel);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is only logged. Execution continues, and tag is already
                        // non-null at this point because it was assigned first in the try block.
                        _2haoZP.Common.WebApi.Log("（轮训任务）获取标签id操作异常：" + ex.ToString());
                    }
                }
                // Reached for both found and newly created tags. This is where the filter is bound
                // to the tag id.
                otherFilter.tags = tag.id;
            }
            // The same instance the form holds is returned, so the tags change is also visible
            // through the otherFilter field.
            return otherFilter;
        }
        /// <summary>
        ///   重置文件夹
        /// </summary>
        /// <param name="ids"></param>
        private void ResetFolder(string ids)
        {
            // The ids argument is a comma-separated list of deleted folder ids. Any picker whose
            // selected folder id is in the list is cleared. Matching compares strings, so "12" in
            // the list matches a folder whose id is 12.
            if (!string.IsNullOrEmpty(ids))
            {
                var arrIds = ids.Split(',');
                if (null != arrIds && arrIds.Length > 0)
                {
                    // The source-folder picker also shows an inline message asking the user to
                    // choose a folder again. The other pickers are cleared silently.
                    if (cb_fromFolder.SelectFolder != null && arrIds.Contains(cb_fromFolder.SelectFolder.folder.id.ToString()))
                    {
                        cb_fromFolder.SelectFolder = null;
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "文件夹已删除，请选择");
                    }
                    // This is the form-level cb_Path field, not the per-row pickers, which share
                    // the name only as a local variable in CreateDierct.
                    if (cb_Path.SelectFolder != null && arrIds.Contains(cb_Path.SelectFolder.folder.id.ToString()))
                    {
                        cb_Path.SelectFolder = null;
                    }
                    // Walks every row panel in flp_direct and checks each folder picker inside it.
                    // Other child controls, such as the delete button, are skipped by the type
                    // test.
                    if (null != flp_direct.DUIControls && flp_direct.DUIControls.Count > 0)
                    {
                        foreach (var item in flp_direct.DUIControls)
                        {
                            var dir = item as DuiBaseControl;
                            if (null != dir)
                            {
                                foreach (var conCol in dir.Controls)
                                {
                                    if (conCol is ucConditionFolderDropUp)
                                    {
                                        ucConditionFolderDropUp ddl_condition_folder = conCol as ucConditionFolderDropUp;
                                        if (null != ddl_condition_folder.SelectFolder && arrIds.Contains(ddl_condition_folder.SelectFolder.folder.id.ToString()))
                                        {
                                            ddl_condition_folder.SelectFolder = null;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The clearing runs first, so the target list is read after deleted folders
                    // are dropped. If nothing is left, focus moves to cb_Path and a message is
                    // shown.
                    var list = GetToFolderIdList();
                    if (0 == list.Count)
                    {
                        cb_Path.Focus();
                        ControlManage.SetCtrlIsVisible(lb_msg, true, "目标文件夹已删除，请选择");
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        #region Method -- 新增导入目录
        /// <summary>
        /// 添加简历接收文件夹
        /// </summary>
        private void lb_add_direct_Click(object sender, EventArgs e)
        {
            // The check uses the current row count. Once 19 or more rows exist, the warning dialog
            // is shown and no row is added.
            int count = GetDiretCount();
            if (count >= 19)
            {
                var tip = new FrmMessageBox("接收目录数量已达上限(20)", MessageBoxButtons.OK, "确定", "", "", MessageBoxIcon.Warning);
                tip.ShowDialog(this);
                tip.Dispose();
                return;
            }
            // An id of 0 creates an empty row with no folder preselected.
            AddDirect(0);
        }
        /// <summary>
        /// 添加路径--目录既接收文件夹
        /// </summary>
        private void AddDirect(int id)
        {
            // Adds one target-folder row. A positive id preselects that folder, and 0 leaves the
            // row empty.
            int count = GetDiretCount();
            // Rows are 36 pixels tall, so the new row's top is the count times 36. For example,
            // two existing rows put the third at y = 72.
            int pointY = count * 36;
            #region MyRegion
            // flp_direct grows by one row height. This is undone by the 36-pixel shrink in
            // btn_del_MouseClick.
            flp_direct.Height = flp_direct.Height + 36;

            // The running index field, not the row count, names the controls. Names stay unique
            // even after rows are deleted and new ones are added.
            CreateDierct(pointY, index, id);
            index++;
            // Called after the row is added, so AddDireSetPnl sees the new count when it decides
            // whether the outer panels must grow.
            AddDireSetPnl();
            // The hint label has text only while at least one row exists. The same rule is applied
            // after a delete.
            lb_info.Text = GetDiretCount() >= 1 ? "以下邮箱已设置过滤条件(若无目标文件夹，则邮箱中的简历不会导入)" : "";
            #endregion
        }

        /// <summary>
        /// 获取目录数量
        /// </summary>
        private int GetDiretCount()
        {
            // Every control in flp_direct is a row panel created by CreateDierct, so this count is
            // the number of target-folder rows.
            int count = flp_direct.DUIControls.Count;
            return count;
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        private void lb_add_direct_MouseEnter(object sender, EventArgs e)
        {
            // The link-style label is underlined on hover and reset to regular on leave.
            lb_add_direct.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        private void lb_add_direct_MouseLeave(object sender, System.EventArgs e)
        {
            lb_add_direct.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 创建一个接收文件夹
        /// </summary>
        private void CreateDierct(int pointY, int index, int id)
        {

            #region 视图
            // The row container, 315 by 36 pixels. Its Tag stores the index also used in the child
            // control names.
            DuiBaseControl pnlMain = new DuiBaseControl();
            pnlMain.AutoSize = false;
            pnlMain.BackColor = System.Drawing.Color.Transparent;
            pnlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pnlMain.Location = new System.Drawing.Point(0, pointY);
            pnlMain.Name = "pnlMain" + index;
            pnlMain.Size = new System.Drawing.Size(315, 36);
            pnlMain.Tag = index;
            pnlMain.Dock = DockStyle.Top;


            // Clicking the delete button removes the button's parent panel, so the button must
            // stay a direct child of pnlMain.
            DuiButton btn_del = new DuiButton();
            btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_del.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btn_del.HoverColor = System.Drawing.Color.Empty;
            btn_del.Location = new System.Drawing.Point(5, 15);
            btn_del.Name = "btn_del" + index;
            btn_del.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_del_direct;
            btn_del.PressColor = System.Drawing.Color.Empty;
            btn_del.Size = new System.Drawing.Size(16, 16);
            btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_del.MouseClick += new System.EventHandler<DuiMouseEventArgs>(btn_del_MouseClick);
            pnlMain.Controls.Add(btn_del);

            // This is the row's folder picker. ResetFolder finds it later by its
            // ucConditionFolderDropUp type, not by its name.
            ucConditionFolderDropUp cb_Path = new ucConditionFolderDropUp();
            cb_Path.AutoDrawSelecedItem = false;
            cb_Path.AutoEllipsis = true;
            cb_Path.BackColor = System.Drawing.Color.White;
            cb_Path.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            cb_Path.Cursor = System.Windows.Forms.Cursors.Hand;
            cb_Path.DefaultText = "选择目标文件夹";
            cb_Path.DisplayMember = null;
            cb_Path.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Pixel);
            cb_Path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            cb_Path.HoverColor = System.Drawing.Color.White;
            cb_Path.PressColor = System.Drawing.Color.White;
            cb_Path.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            cb_Path.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            cb_Path.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            cb_Path.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            cb_Path.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            cb_Path.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            cb_Path.InnerListBox.Location = new System.Drawing.Point(0, 0);
            cb_Path.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            cb_Path.InnerListBox.Name = "";
            cb_Path.InnerListBox.ScrollBarWidth = 12;
            cb_Path.InnerListBox.ShowScrollBar = false;
            cb_Path.InnerListBox.TabIndex = 0;
            cb_Path.InnerListBox.Value = 0D;
            cb_Path.IsShowAddFolderButton = false;
            cb_Path.IsShowIcon = false;
            cb_Path.List_Chanel = null;
            cb_Path.Location = new System.Drawing.Point(20, 10);
            cb_Path.Name = "ddl_folder" + index;
            cb_Path.Radius = 4;
            // A positive id looks the folder up through FolderManage. Any other value leaves the
            // picker showing its default prompt text.
            if (0 < id)
            {
                cb_Path.SelectFolder = FolderManage.GetInstance().GetFolderById(id);
            }
            else
            {
                cb_Path.SelectFolder = null;
            }
            cb_Path.ShowArrow = false;
            cb_Path.Size = new System.Drawing.Size(275, 26);
            cb_Path.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            cb_Path.TitlePrefix = "";
            cb_Path.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            cb_Path.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            cb_Path.ToolStripDropDown.DropShadowEnabled = false;
            cb_Path.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            cb_Path.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            cb_Path.ToolStripDropDown.Name = "";
            cb_Path.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            cb_Path.ToolStripDropDown.Resizable = false;
            cb_Path.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            cb_Path.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            cb_Path.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            cb_Path.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            cb_Path.ValueMember = null;
            // The picker only lists normal and team folders.
            cb_Path.ShowItem.AddRange(new EnumFolderCategory[]{ EnumFolderCategory.NoramlFolder, EnumFolderCategory.TeamFolder});
            // Each row's picker shares one permission handler, which clears a selection the user
            // may not import into.
            cb_Path.SelectFolderChange += new System.EventHandler<FolderSelectChangeEventArgs>(cb_Path_SelectFolderChange);
            pnlMain.Controls.Add(cb_Path);

            // The row becomes visible only once it is added to flp_direct, which GetDiretCount
            // then counts.
            flp_direct.DUIControls.Add(pnlMain);

            #endregion
        }

        /// <summary>
        /// 用户删除导入文件目录
        /// </summary>
        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // LessenDireSetPnl runs before the row is removed, so any count it reads still
            // includes the row being deleted.
            LessenDireSetPnl();
            // The sender's parent is the row panel built in CreateDierct. If the cast gives null,
            // nothing is removed, but the height is still reduced below.
            var dcbase = ((DuiButton)sender).Parent as DuiBaseControl;
            if (null != dcbase)
            {
                flp_direct.DUIControls.Remove(dcbase);
            }
            lb_info.Text = GetDiretCount() >= 1 ? "以下邮箱已设置过滤条件(若无目标文件夹，则邮箱中的简历不会导入)" : "";
            // Mirrors the 36-pixel growth made in AddDirect.
            flp_direct.Height = flp_direct.Height - 36;
        }
        #endregion

        #region Method -- 设置其他条件页面入口
        /// <summary>
        /// 设置简历过来条件
        /// </summary>
        private void btn_SetOtherCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the current otherFilter and returns an edited one. Form
                // state changes only when the dialog closes with OK.
                FrmOtherTrigger fmr = new FrmOtherTrigger();
                fmr.otherFilter = otherFilter;
                // Cancelling keeps the previous filter and count untouched.
                if (fmr.ShowDialog(this) == DialogResult.OK)
                {
                    //获取当前选择的条件
                    otherCheckCount = fmr.checkCount;
                    otherFilter = fmr.otherFilter;
                    //展示样式
                    IsSetOtherCondition(otherCheckCount);
                }
                // Disposal happens on both OK and cancel. If ShowDialog throws, the catch only
                // logs the error.
                fmr.Dispose();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("（其他过滤条件）打开失败：" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置简历过滤条件,鼠标进入
        /// </summary>
        private void lb_setCondition_MouseEnter(object sender, MouseEventArgs e)
        {
            lb_setCondition.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 设置简历过滤条件,鼠标离开
        /// </summary>
        private void lb_setCondition_MouseLeave(object sender, EventArgs e)
        {
            lb_setCondition.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 设置简历过滤条件--等于一个的情况下
        /// </summary>
        private void IsSetCondition(List<SearchCondition> list)
        {
            // isHide chooses between two displays. When false, the inline job-status dropdown is
            // shown. When true, the summary button with a count badge replaces it.
            bool isHide = false;//true=隐藏所有、false=单独出现
            if (null != list && list.Count > 0) // 设置了条件
            {
                //筛选一个时职位状态，校验只有一个不为全部的情况
                if (list.Any(f => f.filterKey == EnumSearchKey.datastatus.ToString()) && list.Count == 1)
                {
                    // The inline display is used only when the sole condition is the data-status
                    // one. A null or empty list also falls through to the inline display.
                    isHide = false;
                    // The first entry of that condition's conditionList picks the dropdown item
                    // whose value equals its id as text.
                    var searchCondition = list.Find(f => f.filterKey == EnumSearchKey.datastatus.ToString());
                    if (null != searchCondition.conditionList && searchCondition.conditionList.Count > 0)
                    {
                        if (null != list_De_job_title && list_De_job_title.Count > 0)
                        {
                            var ddl = list_De_job_title.Find(p => p.value == searchCondition.conditionList[0].id.ToString());
                            ddl_de_job_title.SetSelectItem(ddl, true);
                        }
                    }
                }
                else
                {
                    // Several conditions, or a single condition of another kind, switch to the
                    // summary button.
                    isHide = true;
                }
            }
            btn_SetCondition.Visible = isHide;
            if (isHide)
            {
                lb_setCondition.Visible = false;
                ddl_de_job_title.Visible = false;
                // The badge layout depends on List_SearchCondition rather than the list argument.
                // Below 9 it uses the small 14-by-14 icon. At 9 or more it uses the wider 23-by-12
                // icon with more right padding. For example, 3 conditions show "3" on the small
                // icon, and 12 show "12" on the wide one.
                if (List_SearchCondition.Count < 9)
                {
                    pic_setCondition.Location = new Point(75, 6);
                    pic_setCondition.Size = new Size(14, 14);
                    pic_setCondition.BackgroundImage = Resources.pic_single;
                    btn_SetCondition.TextInnerPadding = new Padding(0, 0, 15, 0);
                }
                else
                {
                    pic_setCondition.Location = new Point(70, 7);
                    pic_setCondition.Size = new Size(23, 12);
                    pic_setCondition.BackgroundImage = Resources.ic_beixuan_99;
                    btn_SetCondition.TextInnerPadding = new Padding(0, 0, 25, 0);
                }
                // The badge text is the total number of conditions.
                lb_setCondition_num.Text = List_SearchCondition.Count.ToString();
            }
            else
            {
                // Switching back to the inline display restores the label and dropdown.
                // btn_SetCondition was already hidden above.
                lb_setCondition.Visible = true;
                ddl_de_job_title.Visible = true;
            }
        }
        /// <summary>
        /// 设置其他过滤条件
        /// </summary>
        private void IsSetOtherCondition(int checkCount)
        {
            // Any positive count shows the badge icon and count label. Zero or less hides both and
            // restores the button's original text and padding.
            bool isHide = checkCount > 0 ? true : false;
            pic_setOtherCondition.Visible = isHide;
            lb_setOtherCondition_num.Visible = isHide;
            if (isHide)
            {
                btn_SetOtherCondition.Text = "其他过滤条件";
                pic_setOtherCondition.Location = new Point(94, 6);
                pic_setOtherCondition.Size = new Size(14, 14);
                pic_setOtherCondition.BackgroundImage = Resources.pic_single;
                btn_SetOtherCondition.TextInnerPadding = new Padding(0, 0, 15, 0);
                lb_setOtherCondition_num.Text = checkCount.ToString();
            }
            else
            {
                // When hidden, the icon's position and image are left as they were, so the badge
                // branch sets them again every time it is shown.
                btn_SetOtherCondition.Text = "设置其他过滤条件";
                btn_SetOtherCondition.TextInnerPadding = new Padding(0, 0, 0, 0);
            }
        }
        /// <summary>
        /// 设置简历过滤条件
        /// </summary>
        private void lb_setCondition_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                // Same flow as btn_SetCondition_Click. The current list goes in through both the
                // constructor and the property, and the result is read back only on OK.
                FrmSetResumeCondition fmr = new FrmSetResumeCondition(List_SearchCondition);
                fmr.List_SearchCondition = List_SearchCondition;
                if (fmr.ShowDialog(this) == DialogResult.OK)
                {
                    //获取当前选择的条件
                    List_SearchCondition = fmr.List_SearchCondition;
                    IsSetCondition(List_SearchCondition);
                }
                fmr.Dispose();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("（设置过滤条件）页面展示异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置简历过滤条件
        /// </summary>
        private void btn_SetCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same dialog as the label's click. The two entry points differ only in
                // their log text.
                FrmSetResumeCondition fmr = new FrmSetResumeCondition(List_SearchCondition);
                fmr.List_SearchCondition = List_SearchCondition;
                if (fmr.ShowDialog(this) == DialogResult.OK)
                {
                    //获取当前选择的条件
                    List_SearchCondition = fmr.List_SearchCondition;
                    IsSetCondition(List_SearchCondition);
                }
                fmr.Dispose();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("（设置过滤条件）通过btn—isSearch设置其他条件异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置简历过滤条件，鼠标进入
        /// </summary>
        private void btn_SetCondition_MouseEnter(object sender, EventArgs e)
        {
            // The hover look swaps the border pen and text color, and the leave handler restores
            // the normal pen and color.
            var btn = (DSkinButton)sender;
            if (null != btn)
            {
                btn.ButtonBorderPen = pen_border_hor;
                btn.ForeColor = SkinConstant.HOVERFONTCOLOR;
            }
        }

        /// <summary>
        /// 设置简历过滤条件，鼠标退出
        /// </summary>
        private void btn_SetCondition_MouseLeave(object sender, EventArgs e)
        {
            var btn = (DSkinButton)sender;
            if (null != btn)
            {
                btn.ButtonBorderPen = pen_border_nor;
                btn.ForeColor = SkinConstant.NORMALFONTCOLOR;
            }
        }
        /// <summary>
        /// 执行日期改变
        /// </summary>
        private void rdb_EveryDay_CheckedChanged(object sender, EventArgs e)
        {
            var dcbox = (DSkinRadioButton)sender;
            if (null != dcbox)
            {
                // Whether the holiday checkbox is allowed depends on both the chosen cycle and
                // whether the selected run date falls on a weekend.
                DateTime dt = dt_ExcuteTime.SelectDateTime;
                //每天执行|或示工作日执行
                if (dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday)
                {
                    // On a Saturday or Sunday the checkbox is disabled for the EveryDay and
                    // WorkDay_Work cycles.
                    bool isEnable = (EnumTaskCycle.EveryDay == GetTaskCycle() || EnumTaskCycle.WorkDay_Work == GetTaskCycle()) ? false : true;
                    SetcbkEnable(ckb_holiday, isEnable);
                }
                else
                {
                    // On a weekday it is disabled only for WorkDay_Work. Every other cycle leaves
                    // it enabled.
                    bool isEnable = (EnumTaskCycle.WorkDay_Work == GetTaskCycle()) ? false : true;
                    SetcbkEnable(ckb_holiday, isEnable);
                }
            }
        }
        /// <summary>
        /// Disabling the checkbox also unchecks it, so a hidden, checked state cannot survive. The
        /// unchecked image switches to the disabled look.
        /// </summary>
        public void SetcbkEnable(DSkinCheckBox cbk, bool isEnable)
        {
            cbk.Enabled = isEnable;
            if (!isEnable)
            {
                cbk.Checked = false;
            }
            cbk.UncheckedNormal = isEnable ? Resources.pic_checkBox_nor : Resources.pic_checkBox_dis;
        }
        #endregion


        #region Method -- 设置文件夹选项


        /// <summary>
        /// 设置文件夹选择监听
        /// </summary>
        private void cb_Path_SelectFolderChange(object sender, FolderSelectChangeEventArgs e)
        {
            //直接导入是否有权限
            EVLAVAN.HR.Main.Model.FolderTreeNode_new t_folder = e.SelectFolder;
            // The folder the user picked is checked against FolderManage permissions. Without
            // permission, the picker that raised the event is cleared and a warning is shown, so
            // no row keeps a folder the user cannot use.
            if (!FolderManage.GetInstance().IsFolderPermission(t_folder))
            {
                t_folder = null;
                var picker = sender as ucConditionFolderDropUp;
                if (null != picker)
                {
                    picker.SelectFolder = null;
                }
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
            }
        }
        #endregion

        #region Method -- 最终界面样式重置

        /// <summary>
        /// 設置样式--添加Pnl
        /// </summary>
        private void SetPnl()
        {
            // Keeps pnl_content_bottom directly below pnl_content_middle. It must be called after
            // any change to the middle panel's height.
            pnl_content_bottom.Location = new Point(pnl_content_bottom.Location.X, pnl_content_middle.Location.Y + pnl_content_middle.Height);
        }

        /// <summary>
        /// 获取总页面的高度位置
        /// </summary>
        private void AddDireSetPnl()
        {
            // The first three rows fit in the existing layout, so the outer panels grow by one
            // 36-pixel row height only from the fourth row on. For example, going from 3 to 4 rows
            // adds 36, while the third row adds 0.
            int height = 0;
            int count = GetDiretCount();
            if (count - 3 > 0) height = 36;
            pnl_Receive_Direct.Height = pnl_Receive_Direct.Height + height;
            // pnl_from is kept the same height as pnl_Receive_Direct.
            pnl_from.Height = pnl_Receive_Direct.Height;
            pnl_content_middle.Height = pnl_content_middle.Height + height;
            // Repositions the bottom panel after the middle panel's height changes.
            SetPnl();
        }
        #endregion


    }
}
