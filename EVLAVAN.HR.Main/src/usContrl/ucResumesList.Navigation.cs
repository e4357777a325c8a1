/*
 * Drives the resume list's layout, its custom scrolling, its selection handling and its keyboard
 * shortcuts. Two DSkin scrollbars stand in for native scrolling: each one's Value is applied as a
 * negative offset to an inner panel. pnl_SrcMove moves vertically inside the viewport
 * pnl_ResumesList, and pnl_Main moves horizontally whenever the control is narrower than
 * _minWidth. After a data bind, the LayoutContented handler recomputes the scroll ranges once,
 * guarded by IsBingDataed. Selection changes switch between the detail, multi-select and no-data
 * views and raise SelectResumed. listBox_Resumes.Tag is shared as a flag: checking all rows sets
 * it, and that suppresses detail loading until an arrow key clears it.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using HPSocketCS;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        #region 窗体加载
        /// <summary>
        /// Recomputes horizontal scrolling on every resize. Below _minWidth, pnl_Main keeps
        /// _minWidth and the bottom bar is painted so it can scroll. Otherwise pnl_Main fills the
        /// control and the bar is made transparent and reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucResumesList_new_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The right bar sits 8 px in from the right edge, and its top follows the combined
                // height of the manage header and the message button.
                dscrbar_Right.Location = new Point(this.Width - 8, ucResumesListManage_My.Height + dskin_btnMsg.Height);
                
                if (this.Width < _minWidth) {
                    pnl_Main.Width = _minWidth;
                    dscrbar_Bottom.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA"); ;
                    dscrbar_Bottom.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC"); ;
                    dscrbar_Bottom.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC"); ;
                    // The scroll range is the hidden overflow. For example, with _minWidth 900 and
                    // a width of 600, Maximum is 300, so Value 0..300 maps to pnl_Main X 0..-300.
                    dscrbar_Bottom.Maximum = pnl_Main.Width - this.Width;
                    // The thumb length is the visible fraction of the content times the bar's
                    // length. For example, 600/900 of a 300 px bar gives a 200 px thumb.
                    dscrbar_Bottom.ScrollBarLenght = Convert.ToInt32((this.Width * 1.0 / pnl_Main.Width * dscrbar_Bottom.Width));
                } else {
                    pnl_Main.Width = this.Width;
                    dscrbar_Bottom.BackColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarHoverColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarPressColor = System.Drawing.Color.Transparent;
                    // Value and pnl_Main's X are reset together, so content scrolled left while
                    // narrow is not left shifted after the control widens.
                    dscrbar_Bottom.Value = 0;
                    pnl_Main.Location = new Point(0, pnl_Main.Location.Y);
                }

                // Rows are stretched to the list width only when the list is wider than 440 px;
                // narrower lists keep each row's own width.
                if (listBox_Resumes.Width > 440 && listBox_Resumes.Items.Count > 0)
                {
                    for (int i = 0; i < listBox_Resumes.Items.Count; i++)
                    {
                        listBox_Resumes.Items[i].Width = listBox_Resumes.Width;
                    }
                }
            }catch(Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表改变事件错误:" + ex.ToString()); }
        }

        /// <summary>
        /// This is the vertical counterpart of the resize handler. The right bar always matches the
        /// viewport height, and it only becomes active when the content panel is taller than the
        /// viewport and the list has items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnl_ResumesList_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                dscrbar_Right.Location = new Point(this.Width - 8, ucResumesListManage_My.Height + dskin_btnMsg.Height);
                dscrbar_Right.Height = pnl_ResumesList.Height;
                // With an empty list the else branch runs even if pnl_SrcMove is tall, so an empty
                // list never shows an active right bar.
                if (pnl_ResumesList.Height < pnl_SrcMove.Height && listBox_Resumes.Items.Count > 0){
                    dscrbar_Right.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    dscrbar_Right.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA");
                    dscrbar_Right.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC");
                    dscrbar_Right.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC");
                    // For example, a 400 px viewport over 1000 px of content gives Maximum 600. A
                    // 400 px bar then gets a thumb of 400/1000*400 = 160 px.
                    dscrbar_Right.Maximum = pnl_SrcMove.Height - pnl_ResumesList.Height;
                    dscrbar_Right.ScrollBarLenght = Convert.ToInt32((pnl_ResumesList.Height * 1.0 / pnl_SrcMove.Height * dscrbar_Right.Height));
                } else{
                    // When no scrolling is needed, the content height is rebuilt from the list
                    // height plus the bottom panel and 10 px. The panel is then snapped back to Y
                    // 0 so no rows stay hidden above the viewport.
                    pnl_SrcMove.Height = listBox_Resumes.Height + pnl_Bottom.Height + 10;
                    dscrbar_Right.BackColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarHoverColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarPressColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.Value = 0;
                    pnl_SrcMove.Location = new Point(pnl_SrcMove.Location.X, 0);
                }
                
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历面板大小改变错误:" + ex.ToString()); }
        }
        /// <summary>
        /// Only re-pins the right bar and matches its height to the viewport when the condition
        /// control is shown or hidden; the scroll range is left untouched here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucCondition31_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                dscrbar_Right.Location = new Point(this.Width - 8, ucResumesListManage_My.Height + dskin_btnMsg.Height);
                dscrbar_Right.Height = pnl_ResumesList.Height;
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历查询控件变化事件错误:" + ex.ToString()); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dscrbar_Bottom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The offset is applied only while the control is narrow. When it is wide, the
                // resize handler has already fixed pnl_Main at X 0.
                if (this.Width < _minWidth){
                    int location = dscrbar_Bottom.Value;
                    // The bar value becomes a leftward shift, so Value 120 places pnl_Main at X
                    // -120.
                    this.pnl_Main.Location = new Point(location * -1, this.pnl_Main.Location.Y);
                }                
            }catch(Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("底部进度条变化事件错误：" + ex.ToString()); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dscrbar_Right_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Scrolling is applied only when the content is taller than the viewport, which
                // keeps a stale Value from shifting content that fits.
                if (pnl_SrcMove.Height > pnl_ResumesList.Height){
                    int location = dscrbar_Right.Value;
                    this.pnl_SrcMove.Location = new Point(this.pnl_SrcMove.Location.X, location * -1);
                }
                
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("右侧进度条变化错误：" + ex.ToString()); }
        }

        /// <summary>
        /// Fades both scrollbars when the pointer leaves the list, while their Value and range are
        /// kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Resumes_MouseLeave(object sender, EventArgs e)
        {
            try
            {                
                dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                dscrbar_Bottom.BackColor = System.Drawing.Color.Transparent;
                // The right bar is faded here only when it is scrollable. In the other case the
                // layout handlers have already made it transparent.
                if (pnl_SrcMove.Height > pnl_ResumesList.Height)
                {
                    dscrbar_Right.BackColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                }
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表鼠标离开事件错误：" + ex.ToString()); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Resumes_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The bottom bar is repainted only while horizontal overflow exists, which mirrors
                // the condition used in the resize handler.
                if (this.Width < _minWidth){
                    dscrbar_Bottom.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA");
                }
                if (pnl_SrcMove.Height > pnl_ResumesList.Height){
                    dscrbar_Right.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    dscrbar_Right.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA");
                }
                // The tooltip form is closed, disposed and its reference cleared. mobileTipfm, by
                // contrast, is only closed and stays referenced.
                if (toolTipfm != null){
                    this.toolTipfm.Close();
                    this.toolTipfm.Dispose();
                    this.toolTipfm = null;
                }
                if (mobileTipfm != null){
                    this.mobileTipfm.Close();
                }

            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表鼠标浮动错误：" + ex.ToString()); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Resumes_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (pnl_ResumesList.Height < pnl_SrcMove.Height){
                    // A positive Delta, from rolling the wheel away from the user, lowers the
                    // Value; for example, Delta 120 turns Value 300 into 180. ValueChanged then
                    // moves pnl_SrcMove down to Y -180.
                    this.dscrbar_Right.Value = this.dscrbar_Right.Value + (e.Delta * -1);
                }
                
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表鼠标滚动错误：" + ex.ToString()); }
        }
        /// <summary>
        /// Runs on every item selection change and picks one of three paths. A newly selected
        /// single item loads its detail on a background thread. A deselection that leaves exactly
        /// one item loads that remaining item synchronously. Any other state shows the multi-resume
        /// view for two or more items, or the no-data view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Resumes_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            try
            {
                DSkinListBox listResumes = (DSkinListBox)sender;
                // The scroll position is saved before this handler may auto-scroll below.
                _lastTimeScrValue = dscrbar_Right.Value;
                // The delete label is looked up recursively under the parent of ucMultiResume_my.
                // It is shown only when two or more items are selected.
                Control[]  finds = this.ucMultiResume_my.Parent.Controls.Find("duiLabel_DelResume", true);
                if (finds != null && finds.Count() > 0)
                {
                    finds[0].Visible = (listResumes.SelectedItem == null || listResumes.SelectedItems.Count() < 2) ? false : true;
                }
                // This branch covers the event item becoming selected while it is the only
                // selection.
                if (e.Control.IsSelected && listResumes.SelectedItems.Length == 1){
                    ThreadStart ths = null;
                    // A non-null Tag, set by the check-all handler, suppresses view switching and
                    // loading during bulk checks.
                    if (listBox_Resumes.Tag != null)
                    {
                        return;
                    }                    
                    this.ucResumeDetail_my.IsPermission = false;
                    this.ucResumeDetail_my.Visible = true;
                    this.ucMultiResume_my.Visible = false;
                    this.ucResumeNoData_my.Visible = false;
                    // The index of the selected item is remembered alongside _lastTimeScrValue.
                    _lastTimeSelectIndex = listResumes.Items.IndexOf(listResumes.SelectedItem);
                    //判断滚动条是否需要移动
                    int top = e.Control.Location.Y + e.Control.Height - pnl_ResumesList.Height + pnl_SrcMove.Location.Y;
                    // A positive top means the item's bottom is below the viewport. For example,
                    // with item Y 500, height 80, viewport 400 and panel Y -100, top is 80.
                    // Scrolling by 80 moves the panel to -180, so the item ends exactly at the
                    // viewport bottom.
                    if (top > 0){
                        dscrbar_Right.Value = dscrbar_Right.Value + top;
                    }
                    // If the item's top is above the viewport, the negative sum scrolls up by
                    // exactly that amount. For example, item Y 40 with panel Y -100 lowers Value
                    // by 60.
                    if (e.Control.Location.Y + pnl_SrcMove.Location.Y < 0){
                        dscrbar_Right.Value = dscrbar_Right.Value + (e.Control.Location.Y + pnl_SrcMove.Location.Y);
                    }

                    var ctrl = (tempResumesList)e.Control;
                    var resume = ctrl.RowData as ResumeList;
                    // The row is marked read before the id check, so a row whose id is 0 is still
                    // marked read but requests nothing.
                    if (resume == null) { return; }
                    ctrl.SetReaded();
                    var rid = resume.id;
                    if (rid == 0) { return; }

                    //请求简历
                    if (SelectResumed != null)
                    {
                        // SelectResumed runs on a background thread here, so any UI work its
                        // subscribers do must be marshalled back to the UI thread.
                        if (ths == null) ths = () =>
                        {
                            SelectResumed(listResumes, rid, (EnumMode)resume.status);
                        };
                        Thread th = new Thread(ths);
                        th.IsBackground = true;
                        th.Name = "请求简历";
                        th.Start();
                    }
                } else if (!e.Control.IsSelected && listResumes.SelectedItems.Length == 1){
                    if (listBox_Resumes.Tag != null)
                    {
                        return;
                    }
                    this.ucResumeDetail_my.Visible = true;
                    this.ucMultiResume_my.Visible = false;
                    this.ucResumeNoData_my.Visible = false;
                    var selectCtrl = (tempResumesList)listResumes.SelectedItems[0];
                    var resume = selectCtrl.RowData as ResumeList;
                    if (resume == null) { return; }
                    selectCtrl.SetReaded();
                    int rid = resume.id;
                    //请求简历
                    if (SelectResumed != null)
                    {
                        // Unlike the first branch, this call runs synchronously on the UI thread.
                        SelectResumed(listResumes, rid, (EnumMode)resume.status);
                    }
                }else{
                    // Covers zero selected items, or a change that leaves two or more selected.
                    this.ucResumeDetail_my.Visible = false;
                    this._ucReNoAuthorityLock.Visible = false;// 临时解决方案
                    if (listResumes.SelectedItem != null && listResumes.SelectedItems.Count() >= 2)
                    {
                        this.ucResumeNoData_my.Visible = false;
                        this.ucMultiResume_my.Visible = true;
                        // The multi-resume view is rebound with the ids of every selected row and
                        // the current folder.
                        ucMultiResume_my.Rid = GetSelectResumeIds();
                        ucMultiResume_my.SelectFolder = _selectFolder;
                        ucMultiResume_my.BindData();
                    } else {
                        this.ucMultiResume_my.Visible = false;
                        this.ucResumeNoData_my.Visible = true;
                        IsShowNoData(true);
                    }

                }
            }catch(Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表多选事件错误:" + ex.ToString());
            }
        }
        /// <summary>
        /// Fills and refreshes the no-data view only when visible is true; passing false changes
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IsShowNoData(bool visible)
        {

            if (visible)
            {
                ucResumeNoData_my.Msg = CommonData.resumeNoImg_msg;
                ucResumeNoData_my.PiImg = CommonData.resumeNoImg;
                this.ucResumeNoData_my.BringToFront();
                ucResumeNoData_my.ReLoad();
            }
            
        }

        /// <summary>
        /// Marks a resume read first through the web API and then in the local store for the
        /// current team. An exception from the first call skips the second, and either failure is
        /// only logged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetReaded(object id)
        {
            try
            {
                WebApi.SetResumesReaded(id.ToString(), 1);
                ResumeBLL rsBll = new ResumeBLL();
                rsBll.UpdateReaded(id.ToString(), 1, UserToken.TeamId);
            }
            catch (Exception ex)
            {
                WebApi.Log("设置简历已读错误：" + ex.ToString());
            }
        }
        #endregion
        #region 键盘快捷键
        /// <summary>
        /// Adds list shortcuts: the arrow keys move the selection, Delete removes the selection,
        /// and Ctrl+Alt+C copies the ID. Handled arrow keys return false directly, which skips the
        /// base dialog handling, so focus does not jump to another control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessDialogKey(Keys keyData)
        {// 重写此方法
            try
            {
                // When the list is empty, every key goes straight to base handling.
                if (listBox_Resumes.Items.Count > 0)
                {
                    switch (keyData)
                    {
                        case Keys.Up:// 上
                            // Clearing Tag re-enables detail loading in the selection handler
                            // after a bulk check.
                            listBox_Resumes.Tag = null;
                            if (listBox_Resumes.SelectedItem != null)
                            {
                                DuiBaseControl dbc = listBox_Resumes.SelectedItem;
                                int idx = listBox_Resumes.Items.IndexOf(dbc);
                                if (idx > 0)
                                {
                                    // In multi-select mode the current item is deselected first,
                                    // so the arrow moves a single selection instead of extending
                                    // it.
                                    if (listBox_Resumes.SelectionMode == SelectionModes.MultipleSelect)
                                    {
                                        listBox_Resumes.Items[idx].IsSelected = false;
                                    }
                                    listBox_Resumes.Items[idx - 1].IsSelected = true;
                                }
                            }
                            else
                            {
                                // With no selection, both Up and Down start at the first item.
                                listBox_Resumes.Items[0].IsSelected = true;
                            }
                            return false;
                        case Keys.Down:
                            listBox_Resumes.Tag = null;
                            if (listBox_Resumes.SelectedItem != null)
                            {
                                DuiBaseControl dbc = listBox_Resumes.SelectedItem;
                                int idx = listBox_Resumes.Items.IndexOf(dbc);
                                // At the last row Down does nothing; at row 0 Up does nothing.
                                // Either way the key is still consumed.
                                if (idx < listBox_Resumes.Items.Count - 1)
                                {
                                    if (listBox_Resumes.SelectionMode == SelectionModes.MultipleSelect)
                                    {
                                        listBox_Resumes.Items[idx].IsSelected = false;
                                    }
                                    listBox_Resumes.Items[idx + 1].IsSelected = true;
                                }
                            }
                            else
                            {
                                listBox_Resumes.Items[0].IsSelected = true;
                            }
                            return false;
                        case Keys.Delete:
                            // _mode 1 uses the 删除 handler, and any other mode uses 彻底删除. Both are
                            // called without sender or args.
                            if (_mode == 1)
                            {
                                this.删除_Click(null, null);
                            }
                            else
                            {
                                this.彻底删除_Click(null, null);
                            }
                            break;
                        // Copies the trimmed ID label of the selected row. Any exception,
                        // including from the clipboard, is ignored.
                        case Keys.C | Keys.Control | Keys.Alt:
                            try
                            {
                                if (listBox_Resumes.SelectedItem != null)
                                {
                                    tempResumesList temp_res = listBox_Resumes.SelectedItem as tempResumesList;
                                    Clipboard.SetText(temp_res.duiLabel_ID.Text.Trim());
                                }
                            }
                            catch { }
                            break;
                        // Right arrow is not handled and falls through to base processing.
                        case Keys.Right:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("热键错误：" + ex);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #region 分页相关
        /// <summary>
        /// Forwards the pager's page and page size to OnPageClick subscribers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            try
            {
                if (OnPageClick != null) OnPageClick(selectPage, pageSize);
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表分页选择事件错误：" + ex.ToString()); }
        }
        #endregion

        /// <summary>
        /// Finishes layout after a bind. IsBingDataed makes it run once per bind, and the flag is
        /// cleared before any work, so a later layout pass returns early.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Resumes_LayoutContented(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsBingDataed)
                {
                    return;
                }
                this.IsBingDataed = false;
                tempResumesList temp_res;
                // _mode 2 hides every row's checkbox, and every other mode shows it.
                if (_mode == 2)
                {
                    foreach (var item in listBox_Resumes.Items)
                    {
                        temp_res = (tempResumesList)item;
                        temp_res.cb_Check.Visible = false;
                    }
                }
                else
                {
                    foreach (var item in listBox_Resumes.Items)
                    {
                        temp_res = (tempResumesList)item;
                        temp_res.cb_Check.Visible = true;
                    }
                }
                if (listBox_Resumes.Width > 440 && listBox_Resumes.Items.Count > 0)
                {
                    for (int i = 0; i < listBox_Resumes.Items.Count; i++)
                    {
                        listBox_Resumes.Items[i].Width = listBox_Resumes.Width;
                    }
                }
                // The vertical scroll is reset to the top before the range is rebuilt.
                dscrbar_Right.Value = 0;
                if (listBox_Resumes.Items.Count > 0)
                {
                    // The content height is the list's content height plus 35 px of padding. It is
                    // used by the same range and thumb formula as the panel resize handler.
                    pnl_SrcMove.Height = listBox_Resumes.ContentSize.Height + 25+10;
                    if (pnl_SrcMove.Height > pnl_ResumesList.Height)
                    {
                        dscrbar_Right.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                        dscrbar_Right.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA");
                        dscrbar_Right.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC");
                        dscrbar_Right.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC");
                        dscrbar_Right.Maximum = pnl_SrcMove.Height - pnl_ResumesList.Height;
                        dscrbar_Right.ScrollBarLenght = Convert.ToInt32((pnl_ResumesList.Height * 1.0 / pnl_SrcMove.Height * dscrbar_Right.Height));
                    }
                    else
                    {
                        dscrbar_Right.BackColor = System.Drawing.Color.Transparent;
                        dscrbar_Right.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    }
                }
                else
                {
                    // An empty list collapses pnl_SrcMove to 0 height and hides the right bar
                    // entirely.
                    dscrbar_Right.BackColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarHoverColor = System.Drawing.Color.Transparent;
                    dscrbar_Right.ScrollBarPressColor = System.Drawing.Color.Transparent;
                    pnl_SrcMove.Height = 0;
                }
                // Re-applies the same narrow and wide rules as the resize handler, since a bind
                // can happen without a resize.
                if (this.Width < _minWidth){
                    pnl_Main.Width = _minWidth;
                    dscrbar_Bottom.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#DADADA"); ;
                    dscrbar_Bottom.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC"); ;
                    dscrbar_Bottom.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#BCBCBC"); ;
                    dscrbar_Bottom.Maximum = pnl_Main.Width - this.Width;
                    dscrbar_Bottom.ScrollBarLenght = Convert.ToInt32((this.Width * 1.0 / pnl_Main.Width * dscrbar_Bottom.Width));
                }
                else
                {
                    pnl_Main.Width = this.Width;
                    dscrbar_Bottom.BackColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarNormalColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarHoverColor = System.Drawing.Color.Transparent;
                    dscrbar_Bottom.ScrollBarPressColor = System.Drawing.Color.Transparent;
                }
                
                // The loading animation is hidden only when this pass completes without an
                // exception.
                this.pic_Gif.Visible = false;
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表加载完成事件错误：" + ex.ToString()); }
        }

        /// <summary>
        /// Keeps the empty-state panels placed when pnl_Back resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnl_Back_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                pnl_BackNull.Location = new Point(8, 0);
                // Centered placement; for example, pnl_Back at 800x600 and pnl_Add1 at 200x100
                // gives (300, 250).
                pnl_Add1.Location = new Point((pnl_Back.Width - pnl_Add1.Width) / 2, (pnl_Back.Height - pnl_Add1.Height) / 2);
                pnl_Add2.Location = new Point((pnl_Back.Width - pnl_Add2.Width) / 2, (pnl_Back.Height - pnl_Add2.Height) / 2);
                pnl_grab_nodata.Location = new Point((pnl_grab_nodata.Width - pnl_Add2.Width) / 2, 80);
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("简历列表空数据区域大小改变事件错误：" + ex.ToString()); }
        }

        /// <summary>
        /// Raises AddResumesClick with 0 when any handler is subscribed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_AddResumes_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddResumesClick != null)
                {
                    AddResumesClick(0);
                }
            }catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("新增简历事件错误：" + ex.ToString()); }
        }

        /// <summary>
        /// Copies the header check-all state onto every row's checkbox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_AllCheckChange(object sender)
        {
            try
            {
                // Tag is set before any row changes, so the selection events raised by checking
                // rows do not load details. An arrow key clears it again.
                listBox_Resumes.Tag = true;
                var ck = sender as DSkin.Controls.DSkinCheckBox;
                tempResumesList row;
                foreach (var item in listBox_Resumes.Items)
                {
                    row = (tempResumesList)item;
                    // If the sender is not a DSkinCheckBox, ck is null, and the exception raised
                    // here is caught and logged.
                    row.cb_Check.Checked = ck.Checked;
                }
            }
            catch (Exception ex) { EVLAVAN.HR._2haoZP.Common.WebApi.Log("修改全选状态事件错误：" + ex.ToString()); }
        }
    }
}
