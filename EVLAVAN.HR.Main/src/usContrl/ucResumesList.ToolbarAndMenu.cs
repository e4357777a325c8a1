/*
 * Handlers for the toolbar buttons and the right-click menus of the resume list. Most of them
 * collect resume ids from the rows, either every row whose cb_Check is ticked or the current
 * SelectedItems. They join those ids with commas and hand them to a modal form (tags, forward,
 * move, download, export, print). After an OK result they refresh the list or the detail panel.
 * The row right-click handler rebuilds menu_Normal's item visibility on every click from the
 * permissions, the selection size and the clicked resume, and picks menu_Normal or menu_Recycle by
 * _mode.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common.Modl;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesList : BaseUserContrl
    {
        #region 右键和按钮绑定的事件
        /// <summary>
        /// Tags every row whose checkbox is ticked, regardless of the listbox selection. After the
        /// tag form returns OK, the detail panel's tag count and resume info are reloaded, and the
        /// whole list is re-bound through ReDataBind with both flags true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_SetLableClick(object sender)
        {
            try
            {
                // Each id is the trimmed text of the row's ID label, so the ids joined below are
                // comma-separated with no spaces.
                List<string> lst = new List<string>();
                foreach (tempResumesList item in this.listBox_Resumes.Items)
                {
                    if (item.cb_Check.Checked)
                    {
                        lst.Add(item.duiLabel_ID.Text.Trim());
                    }
                }
                if (lst.Count > 0)
                {
                    string strTags = string.Join(",", lst);
                    var fm = new EVLAVAN.HR.Main.Forms.Resume.SetReTagForm(strTags);
                    if (fm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ucResumeDetail_my.ucResumeDetailTop_my.SetTagsNum();
                        this.ucResumeDetail_my.ThreadGetResumeInfo(false);
                        if (ReDataBind != null)
                        {
                            ReDataBind(sender, true, true);
                        };
                    }
                    fm.Dispose();
                }
                else
                {
                    // Nothing is ticked, so the user is told to select at least one item and no
                    // form opens.
                    ShowWarn("至少选择一项");
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_SetLableClick_Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Forwards the ticked resumes. Example: three ticked rows give count 3, obj_id "a,b,c" and
        /// type 3; a single ticked row gives type 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_ForwardClick(object sender, EventArgs e)
        {
            try
            {
                List<string> lst = new List<string>();
                string fullName = "";
                int count = 0;
                foreach (tempResumesList item in this.listBox_Resumes.Items)
                {
                    if (item.cb_Check.Checked)
                    {
                        // Only the first ticked row supplies the share name; later rows only add
                        // their ids.
                        if (count == 0)
                        {
                            // When the name label shows the asterisk text ********, an empty share
                            // name is used instead of that text.
                            fullName = item.duiLabel_FullName.Text != "********" ? item.duiLabel_FullName.Text : "";
                            count++;
                        }
                        lst.Add(item.duiLabel_ID.Text.Trim());
                    }
                }
                if (lst.Count > 0)
                {
                    ShareResumeModel share = new ShareResumeModel();
                    share.count = lst.Count;
                    share.obj_id = string.Join(",", lst);
                    share.type = lst.Count == 1 ? 2 : 3;
                    share.share_name = fullName;
                    var fm = new ForwardResumeForm1(share);
                    fm.ShowDialog(this);
                    // The form's DialogResult is read after ShowDialog returns. The success dialog
                    // appears only when the forward form ends with OK.
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        var cp = new ForwardResumeSuccess();
                        if (cp.ShowDialog(this) == DialogResult.OK)
                        {
                            // Uses the id that ForwardResumeForm1 placed on its Share object to
                            // open the forward entry in the recruit-management view.
                            MenuManage.GetInstance().GotoRecruitManage_OpenForward(fm.Share.id);
                        }
                        cp.Dispose();
                    }
                    fm.Dispose();
                }
                else
                {
                    ShowWarn("至少选择一项");
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_SetLableClick_Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Raises the ExcludeReadedClick event with the original sender and does nothing when no
        /// handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_ExcludeReadedClick(object sender)
        {
            try
            {
                var btn = sender as DSkinButton;
                if (ExcludeReadedClick != null)
                {
                    ExcludeReadedClick(sender);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_ExcludeReadedClick_Error:" + ex.ToString());
            }
        }

        /// <summary>
        /// Requires the DeleteResume permission, then asks for confirmation before calling
        /// RestoreOrRecycleBin with 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_ClearClick(object sender)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                var msgRetult = new FrmMessageBox("是否彻底删除这些简历？", MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning);
                if (msgRetult.ShowDialog(this) == DialogResult.OK)
                {
                    // With an empty list the confirmation still shows, but nothing is passed on.
                    if (listBox_Resumes.Items.Count > 0)
                    {
                        RestoreOrRecycleBin(0);
                    }

                }
                msgRetult.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_ClearClick" + ex.ToString());
            }
        }

        /// <summary>
        /// The argument is turned into its text and parsed as an int, so it must hold a number. A
        /// non-numeric value throws FormatException here, which is caught and logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecycleBin(object type)
        {
            try
            {
                WebApi.RecycleBin(int.Parse(type.ToString()), 0);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("RecycleBin" + ex.ToString());
            }
        }

        /// <summary>
        /// Same permission and confirmation flow as the clear handler, but calls
        /// RestoreOrRecycleBin with 1. An empty list shows the select-at-least-one warning instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesListManage_My_RestoreAllClick(object sender)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                var msgRetult = new FrmMessageBox("确认全部还原吗?", MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning);
                if (msgRetult.ShowDialog(this) == DialogResult.OK)
                {
                    if (listBox_Resumes.Items.Count > 0)
                    {
                        RestoreOrRecycleBin(1);
                    }
                    else
                    {
                        ShowWarn("至少选择一项");
                    }
                }
                msgRetult.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucResumesListManage_My_RestoreAllClick" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Event wiring is skipped at design time, so the designer never attaches these handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucResumesList_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.ucResumeDetail_my.GetState += ucResumeDetail_my_GetState;
                // A selected row dragged with the left button (tempResumesList's TaskGrid_Move) starts
                // the drag of the selected rows (MainForm: onto a folder of the tree).
                this.listBox_Resumes.AcceptTask += (s, ex) =>
                {
                    if (ex.TaskName == "TaskGrid_Move" && DragItemClick != null)
                    {
                        DragItemClick(this.listBox_Resumes.SelectedItems, EventArgs.Empty);
                    }
                };
            }
        }

        /// <summary>
        /// Tries a normal DateTime parse first. If that fails and the trimmed text has exactly 8
        /// characters, it inserts dashes so that eight digits abcdefgh become abcd-ef-gh, then
        /// parses again. The initial ServerTimeNow value is replaced by both TryParse calls, so on
        /// false dtStart holds DateTime.MinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ParseDateTime(string time, out DateTime dtStart)
        {
            dtStart = UserToken.ServerTimeNow;
            if (!DateTime.TryParse(time, out dtStart))
            {
                if (time.Trim().Length == 8)
                {
                    // The second Insert index is 7 rather than 6 because the first dash has
                    // already shifted the text by one character.
                    time = time.Insert(4, "-").Insert(7, "-");
                    if (!DateTime.TryParse(time, out dtStart))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles every click on a row. It clears tooltip forms and, on a right click, shapes and
        /// shows the context menu for the current selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listBox_Resumes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                
                //点击多份简历时候的处理，清空界面上一次点击的状态，防止出现状态图片的bug
                if (this.listBox_Resumes.SelectedItems.Length > 1)
                {
                    // With several rows selected, no single status applies, so -1 resets both the
                    // context menu's and the detail panel's status display.
                    this.ucContextMenuStrip_My.SetSelectedStatus(-1);
                    this.ucResumeDetail_my.SetStatus(-1);
                }
                if (e.Control.GetType() == typeof(tempResumesList))
                {
                    var data = (tempResumesList)e.Control;
                    // Lets pending window messages run before the tooltip forms are closed below.
                    System.Windows.Forms.Application.DoEvents();
                }
                if (toolTipfm != null)
                {
                    // toolTipfm is closed, disposed and set to null. mobileTipfm below is only
                    // closed and keeps its reference.
                    toolTipfm.Close();
                    toolTipfm.Dispose();
                    toolTipfm = null;
                }
                if (mobileTipfm != null)
                {
                    mobileTipfm.Close();
                }

                if (e != null && e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    //默认显示
                    for (int i = 0; i < menu_Normal.Items.Count; i++)
                    {
                        // Every item is made visible and enabled first, so that items hidden or
                        // disabled on an earlier right click do not stay that way.
                        menu_Normal.Items[i].Visible = true;
                        menu_Normal.Items[i].Enabled = true;
                    }

                    //权限Enabled
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                    {
                        // Permissions only disable or hide items; the later branches do not
                        // re-enable these three actions.
                        导出.Enabled = false;
                    }
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DeleteResume))
                    {
                        删除.Enabled = false;
                    }
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
                    {
                        下载.Enabled = false;
                    }
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                    {
                        生成推荐报告.Visible = false;
                    }
                    // The cursor position is converted to this control's client coordinates, and
                    // the menus open one pixel right of and below it.
                    System.Drawing.Point point = this.PointToClient(Cursor.Position);
                    if (_mode == 1)
                    {
                        if (listBox_Resumes.SelectedItems.Length > 1)
                        {
                            // The toggle reads "mark as unread" only when every selected row is
                            // already read. One unread row is enough to offer "mark as read".
                            var isRead = true;
                            foreach (tempResumesList item in listBox_Resumes.SelectedItems)
                            {
                                if (!item.isReaded)
                                {
                                    isRead = false;
                                    break;
                                }
                            }
                            if (isRead)
                                标记为已读.Text = "标记为未读";
                            else
                                标记为已读.Text = "标记为已读";

                            this.下载.Visible = true;
                            this.打印.Visible = false;
                            this.查看转发链接.Visible = false;
                            this.取消转发.Visible = false;
                            this.转发简历.Visible = true;
                            this.编辑简历ToolStripMenuItem.Visible = false;
                            this.重新解析ToolStripMenuItem.Visible = false;
                            this.toolStripSeparator6.Visible = false;
                            this.新窗口打开.Visible = false;
                            this.toolStripSeparator2.Visible = false;
                            this.修改简历来源.Visible = true;
                            this.生成推荐报告.Visible = false;
                        }
                        else
                        {
                            // Single-row case: the clicked control's RowData is taken as a
                            // ResumeList and drives which edit and re-parse items appear.
                            var clickItem = ((tempResumesList)e.Control).RowData as ResumeList;
                            if (((tempResumesList)e.Control).isReaded)
                                标记为已读.Text = "标记为未读";
                            else
                                标记为已读.Text = "标记为已读";

                            this.修改简历来源.Visible = false;
                            this.toolStripSeparator6.Visible = true;
                            this.新窗口打开.Visible = true;
                            this.toolStripSeparator2.Visible = true;
                            this.查看转发链接.Visible = false;
                            this.取消转发.Visible = false;
                            this.转发简历.Visible = true;
                            // A k18_parse of 0 on the list row hides both edit and re-parse.
                            // Re-parse visibility is then decided again from the file record
                            // below.
                            if (clickItem.k18_parse == 0)
                            {
                                this.编辑简历ToolStripMenuItem.Visible = false;
                                this.重新解析ToolStripMenuItem.Visible = false;
                            }
                            else
                            {
                                this.编辑简历ToolStripMenuItem.Visible = true;
                                this.重新解析ToolStripMenuItem.Visible = true;
                            }
                            //获取文件型简历信息，看是否可以重解析
                            var listFileList = resumeBLL.GetResumeAndFile(clickItem.id.ToString(), UserToken.TeamId);
                            if (listFileList != null && listFileList.Count > 0)
                            {
                                var fileinfo = listFileList[0];
                                // Re-parse is hidden when the file record's k18_parse is 0 or its
                                // real_source is 3 or 5. It is also hidden when no record comes
                                // back.
                                if (fileinfo.k18_parse == 0 || fileinfo.real_source == 3 || fileinfo.real_source == 5)
                                {
                                    this.重新解析ToolStripMenuItem.Visible = false;
                                }
                                else
                                {
                                    this.重新解析ToolStripMenuItem.Visible = true;
                                }
                            }
                            else
                            {
                                this.重新解析ToolStripMenuItem.Visible = false;
                            }
                            this.打印.Visible = true;
                        }
                        // Overrides the 转发简历 visibility set in either branch. Forwarding shows
                        // only when process status 23 is enabled.
                        this.转发简历.Visible = ControlManage.IsEnableProcessStatus(23);
                        menu_Normal.Show(this, point.X + 1, point.Y + 1);
                    }
                    else if (_mode == 2)
                    {
                        // Any _mode other than 1 or 2 shows no menu.
                        menu_Recycle.Show(this, point.X + 1, point.Y + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("listBox_Resumes_ItemClick" + ex.ToString());
            }
        }

        /// <summary>
        /// Moves the selected rows (not the ticked ones) to a folder chosen in TreeViewForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 移动_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox_Resumes.SelectedItems != null)
                {
                    List<string> lst = new List<string>();
                    foreach (DuiBaseControl dc in listBox_Resumes.SelectedItems)
                    {
                        tempResumesList temp = dc as tempResumesList;
                        lst.Add(temp.duiLabel_ID.Text.Trim());
                    }
                    // The detail panel's IsPermission is checked only when exactly one row is
                    // selected. Multi-row moves skip that check.
                    if (lst.Count == 1 && !ucResumeDetail_my.IsPermission)
                    {
                        ShowWarn("您没有权限执行此操作");
                        return;
                    }
                    if (lst.Count > 0)
                    {
                        string strTags = string.Join(",", lst);
                        var fm = new TreeViewForm(strTags);
                        if(lst.Count == 1)
                        {
                            // With one id the joined string contains no comma, so it converts
                            // directly to the resume id. That resume's folder is preselected in
                            // the tree.
                            EVLAVAN.HR.Model.Resume res = resumeBLL.GetResume(Convert.ToInt32(strTags), UserToken.TeamId);
                            FolderTreeNode_new ftn = new FolderTreeNode_new();
                            if (res != null)
                            {
                                int folder_id = res.folder_id.GetValueOrDefault();
                                MLocalFolder mlf = EVLAVAN.HR.BLL.BLocalFolder.GetInstance().QueryById(folder_id);
                                // If the local folder lookup returns null, the preselected node
                                // gets an empty id.
                                ftn.id = mlf != null ? mlf.folderID : string.Empty;
                                fm.SelectFolder = ftn;
                            }
                        }
                        if (fm.ShowDialog(this) == DialogResult.OK)
                        {
                            if (this.ReDataBind != null)
                            {
                                this.ReDataBind(sender, false, true);//移动刷新数据不包括企业简历
                            }
                        }
                        fm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("移动_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Tags the selected rows. After OK it refreshes the detail panel and reloads only the rows
        /// with those ids, instead of re-binding the whole list as the toolbar tag handler does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 标签_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox_Resumes.SelectedItems != null)
                {
                    List<string> lst = new List<string>();
                    foreach (DuiBaseControl dc in listBox_Resumes.SelectedItems)
                    {
                        tempResumesList temp = dc as tempResumesList;
                        lst.Add(temp.duiLabel_ID.Text.Trim());
                    }
                    if (lst.Count == 1 && !ucResumeDetail_my.IsPermission)
                    {
                        ShowWarn("您没有权限执行此操作");
                        return;
                    }
                    if (lst.Count > 0)
                    {
                        string strTags = string.Join(",", lst);
                        var fm = new EVLAVAN.HR.Main.Forms.Resume.SetReTagForm(strTags);
                        if (fm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ucResumeDetail_my.ucResumeDetailTop_my.SetTagsNum();
                            this.ucResumeDetail_my.ThreadGetResumeInfo(false);
                            ReLoadSelectItemByRids(strTags);
                        }
                        fm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("标签_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Downloads the ticked rows after the DownloadResume permission check. Unlike the other
        /// handlers, it has no zero-count check, so an empty id list is still handed to
        /// FrmDownLoad.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 下载_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.DownloadResume))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                List<string> lst = new List<string>();
                foreach (tempResumesList item in this.listBox_Resumes.Items)
                {
                    if (item.cb_Check.Checked)
                    {
                        lst.Add(item.duiLabel_ID.Text.Trim());
                    }
                }
                if (lst.Count == 1 && !ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("您没有权限执行此操作");
                    return;
                }
                var fm = new FrmDownLoad(lst);
                if (lst.Count == 1)
                {
                    // For a single resume, the download form defaults to the resume type currently
                    // shown in the detail panel.
                    fm.DefaultType = this.ucResumeDetail_my.GetResumeType();
                }
                // The dialog result causes no further action; the form is only disposed
                // afterwards.
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                }
                fm.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("下载_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// Exports the ticked rows after the ExportResumeExcel permission check. The form gets the
        /// same id string and type rule (2 for one, 3 for several) as forwarding, along with the
        /// path of the selected folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 导出_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ExportResumeExcel))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg);
                    return;
                }
                List<string> lst = new List<string>();
                foreach (tempResumesList item in this.listBox_Resumes.Items)
                {
                    if (item.cb_Check.Checked)
                    {
                        lst.Add(item.duiLabel_ID.Text.Trim());
                    }
                }
                if (lst.Count == 1 && !ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("您没有权限执行此操作");
                    return;
                }
                if (lst.Count > 0)
                {
                        string path = null;
                        // 获取文件夹目录
                        Image img;
                        // Only the folder path is used; the image returned through img is ignored.
                        path = FolderManage.GetInstance().GetFolderPath(_selectFolder, out img);

                        var msg = "导出将根据导出设置导出文档和excel文件。";
                        var frm = new FrmExport(msg, FrmExport.ExporType.Resumedata, MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning);
                        // Once the export form loads, the helper is asked to hide labelx_OpenPath
                        // in the frm container.
                        frm.Load += (s, e1) =>
                        {
                            WinFormsHelper.HideControlForEmptyContainer(frm, frm.labelx_OpenPath);
                        };
                        frm.Count = 0;
                        frm.Obj_id = string.Join(",", lst);
                        frm.Type = lst.Count == 1 ? 2 : 3;
                        frm.FolderPath = path;
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            // A success message only means the export was started, since the user
                            // is told the result may take some time.
                            ShowSuccess("简历导出操作已执行，有可能需要花费一定的时间，请稍后查看");
                        }
                        frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("导出_Click" + ex.ToString());
                // Unlike most handlers here, a failure is both logged and shown to the user as an
                // export warning.
                ShowWarn("导出异常，请重新尝试或联系客服人员");
            }
        }
        /// <summary>
        /// Builds a PrintModel for each ticked row with status "待打印". Only the first entry's rid is
        /// parsed and bound to the print form, though the whole list is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
        private void 打印_Click(object sender, EventArgs e)
        {
            try
            {
                List<PrintModel> lst = new List<PrintModel>();
                foreach (tempResumesList item in this.listBox_Resumes.Items)
                {
                    if (item.cb_Check.Checked)
                    {
                        PrintModel p = new PrintModel();
                        p.rid = item.duiLabel_ID.Text.Trim();
                        p.name = item.duiLabel_FullName.Text.Trim();
                        p.printstatus = "待打印";
                        lst.Add(p);
                    }
                }
                if (lst.Count == 1 && !ucResumeDetail_my.IsPermission)
                {
                    ShowWarn("您没有权限执行此操作");
                    return;
                }
                if (lst.Count > 0)
                {
                    var fm = new FrmResumePrint();
                    // The print form's default type comes from the detail panel, not from the row
                    // being printed.
                    fm.DefaultType = this.ucResumeDetail_my.GetResumeType();
                    fm.BindData(Int32.Parse(lst[0].rid));
                    fm.ShowDialog(this);
                    fm.Dispose();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("打印_Click" + ex.ToString());
                ShowWarn("打印异常，请重试");
            }
        }
    }
}
