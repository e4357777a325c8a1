/*
 * Shows a paged list of the current user's locally uploaded resume files, filtered by an optional
 * add time and a status picked in the combo box, with a one-line summary of counts above it. The
 * find handler stores the filters in _addtime and _status, resets to page 1 and calls LoadData;
 * the pager and ReLoadData call LoadData too, so every page request reuses the last stored
 * filters. Row templates send tasks through AcceptTask. Preview raises OpenResumes, and re-upload
 * fetches the file again and hands it to ResumeLocalUpload before this control disposes itself.
 * AcceptTask is subscribed in Load, outside design mode.
 */
using DSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucLocalUploadDetail : BaseUsContrlLayer
    {

        public delegate void OpenResumesEventHandler(object sender, OpenResumesEventArgs e);
        [Description("点击打开简历时时")]
        public event OpenResumesEventHandler OpenResumes;

        /// <summary>
        /// Rows of the page now shown. Preview builds its id list from this, so it covers only the
        /// current page, not every match.
        /// </summary>
        List<EVLAVAN.HR.Model.UploadFileInfo> _list_Detail = null;

        /// <summary>添加时间
        /// 
        /// </summary>
        private string _addtime = string.Empty;

        /// <summary>上传状态
        /// 
        /// </summary>
        private string _status = string.Empty;


        public ucLocalUploadDetail()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_Detail);
        }

        private void ucLocalUpload_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            else
            {
                // Index 0 is what the find handler reads as "no status filter", because it only
                // filters when the index is above 0.
                this.ddl_Status.SelectedIndex = 0;
                ListBox_Detail.AcceptTask += ListBox_Detail_AcceptTask;
            }
         
        }

        void ListBox_Detail_AcceptTask(object s, DSkin.DirectUI.AcceptTaskEventArgs k)
        {
            var mSource = k.Source as tempLocalUploadDetail;
            var rowData = mSource.RowData as EVLAVAN.HR.Model.UploadFileInfo;
            switch (k.TaskName)
            {
                case "预览":

                    if (this.OpenResumes != null)
                    {
                        OpenResumesEventArgs oArgs = new OpenResumesEventArgs();
                        oArgs.rid = rowData.rid;

                        var rids = new List<int>();
                        // Rows whose rid is 0 or negative are skipped, so the list holds only this
                        // page's positive ids, in page order.
                        rids.AddRange(_list_Detail.Where(p => p.rid > 0).Select(p => p.rid).ToList());
                        oArgs.rids = rids;
                        this.OpenResumes(this, oArgs);
                    }
                    break;
                case "重新上传":
                case "ResumeReUpload": // the failed row's link (tempLocalUploadDetail) sends this task
                    UploadFileInfoBLL bll = new UploadFileInfoBLL();
                    var fileinfo = bll.GetFile(rowData.fileid, UserToken.UserId, UserToken.TeamId);
                    if (fileinfo != null)
                    {
                        // Only files in state -1 or 6 are sent for re-upload. For any other state,
                        // or if the file is no longer found, the page is reloaded so the row shows
                        // its current state.
                        if (fileinfo.state == -1 || fileinfo.state == 6)
                        {
                            List<EVLAVAN.HR.Model.UploadFileInfo> list_upload = new List<EVLAVAN.HR.Model.UploadFileInfo>();
                            list_upload.Add(fileinfo);
                            ResumeLocalUpload.GetInstance().OpenLocalReUpload(list_upload);
                            // The control is disposed right after the hand-off, so nothing after
                            // this in the handler may touch its controls.
                            this.Dispose();
                        }
                        else
                        {
                            ReLoadData();
                        }
                    }
                    else
                    {
                        ReLoadData();
                    }


                    break;
                default:
                    break;
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Hides the host and this control before disposing.
            this.Parent.Visible = false;
            this.Visible = false;
            this.Dispose();
        }

        public void OpenCtrl()
        {
            // Index 0 and a picker showing its DefaultText both mean "no filter" to the find
            // handler, so this resets both filters and then searches.
            this.ddl_Status.SelectedIndex = 0;
            this.duiDateTime_SetTime.Text = duiDateTime_SetTime.DefaultText;
            ucButton_Find_Click(null, null); 
        }

        void ReLoadData()
        {
            // Keeps the current page and page size and reuses the stored filters, so a refresh
            // does not jump back to page 1.
            LoadData(ucPage_Page.CurrentPage, ucPage_Page.PageSize);
        }

        void BindCountData(string addTime)
        {
            var bll = new UploadFileInfoBLL();
            var countmodel = bll.GetUploadedDetailCount(UserToken.UserId.ToString(), UserToken.TeamId, addTime);
            // Uses count entries 0, 1, 2 and 4.
            lb_UploadMsg.Text = string.Format("已成功导入{0}份简历，{1}份简历已存在自动过滤，导入失败{2}份，正在导入{3}份",
                countmodel[0], countmodel[1], countmodel[2], countmodel[4]
                );
            lb_UploadMsg.AutoSize = true;
            // AutoSize lets the label width fit the new text. The help button then sits 10 px past
            // its right edge; for example, X 20 plus width 349 puts the button at 379.
            btn_help.Location = new Point(lb_UploadMsg.Location.X + lb_UploadMsg.Width + 10, btn_help.Location.Y);
        }

        private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
        {
            this.pnl_NormalFile.Visible = true;
            ListBox_Detail.Items.Clear();
            ListBox_Detail.Template = typeof(tempLocalUploadDetail);
            // CurrentPage is set before LoadData so that ReLoadData later refreshes the same page.
            ucPage_Page.CurrentPage = selectPage;
            LoadData(ucPage_Page.CurrentPage, ucPage_Page.PageSize);
        }

        /// <summary>
        /// 绑定上传详情数据
        /// </summary>
        private void ucButton_Find_Click(object sender, EventArgs e)
        {
            try
            {
                _addtime = string.Empty;
                _status = string.Empty;
                // An empty string means no time filter is sent to the query.
                _addtime = this.duiDateTime_SetTime.Text == duiDateTime_SetTime.DefaultText ? string.Empty : this.duiDateTime_SetTime.Text.Trim();
                _status = ddl_Status.SelectedIndex > 0 ? this.ddl_Status.Text.Trim() : string.Empty;

                // Bulk re-upload is offered only for these two failure statuses.
                if (_status == "上传失败" || _status == "未通过")
                {
                    ucButton_AllReUpload.Visible = true;
                }
                else
                {
                    ucButton_AllReUpload.Visible = false;
                }


                // The filters have changed, so paging starts again from page 1.
                ucPage_Page.CurrentPage = 1;

                LoadData(ucPage_Page.CurrentPage, ucPage_Page.PageSize);

                BindCountData(_addtime);
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void LoadData(int currentPage, int pageSize)
        {
            int total = 0;
            var builder = new UploadFileInfoBLL();
            // total comes back by ref as the count of all matching rows, not just this page.
            _list_Detail = builder.GetUploadedDetail(UserToken.UserId.ToString(), UserToken.TeamId, _addtime, _status, currentPage, pageSize, ref total);

            ListBox_Detail.Items.Clear();
            ListBox_Detail.Template = typeof(tempLocalUploadDetail);
            ListBox_Detail.DataSource = _list_Detail;
            ucPage_Page.TotalCount = total;
            // With the designer's PageSize of 50, a total of 50 hides the pager and 51 shows it.
            if (total > ucPage_Page.PageSize)
            {
                pnl_Page.Visible = true;
            }
            else
            {
                pnl_Page.Visible = false;
            }
            // pnl_Upload fills the panel in front of the picture and label, so hiding it when
            // there are no rows shows that empty-state content.
            if (total == 0)
            {
                this.pnl_Upload.Visible = false;
            }
            else
            {
                this.pnl_Upload.Visible = true;
            }
        }

        /// <summary>
        /// 重新上传全部
        /// </summary>
        private void ucButton_AllReUpload_Click(object sender, EventArgs e)
        {
            var bll = new UploadFileInfoBLL();
            // Fetches the failed files for the stored add time only; the status filter is not
            // passed.
            var list = bll.GetUploadFail(UserToken.UserId, UserToken.TeamId, _addtime);
            ResumeLocalUpload.GetInstance().OpenLocalReUpload(list);
            this.Dispose();
        }


        private void ListBox_Detail_MouseEnter(object sender, EventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Shows the explanation of import failures as a popup next to the help button.
            base.ShowPopupTip(btn_help, "导入失败：简历信息不完整；简历识别失败；简历在前期已下载但未进入简历库（请先删除减历库相关简历，再返回该界面重新导入）");
        }


    }
}
