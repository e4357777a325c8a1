/*
 * Shows a small status card for a batch import: callers set TotalCount, FinishCount and
 * SuccessCount, then call ShowBra(true) or BindData to redraw it, or SetMsg to show a message
 * instead. Each public update method re-invokes itself on the UI thread when called from another
 * thread, and it logs any exception rather than throwing. The card shows one of three stacked,
 * docked panels: progress, finished or message. Clicking the finished panel's link raises
 * VeiwExcel and disposes the control, while the close button hides the parent and disposes the
 * control.
 */
using DSkin.Controls;
using DSkin.Html.Core.Entities;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using System;
using System.ComponentModel;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucExcelImporting : DSkinUserControl
    {
        /// <summary>
        /// Handlers receive this control as sender and the HtmlLinkClickedEventArgs of the clicked
        /// link as e.
        /// </summary>
        public delegate void VeiwExcelEventHandler(object sender, EventArgs e);

        [Description("点击查看时")]
        public event VeiwExcelEventHandler VeiwExcel;


        /// <summary>
        /// The counts are plain stored values with no checks, so the display only changes when
        /// BindData runs after they are set.
        /// </summary>
        private int _finishCount;
        public int FinishCount
        {
            get { return _finishCount; }
            set { _finishCount = value; }
        }
        private int _totalCount;
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _successCount;
        public int SuccessCount
        {
            get { return _successCount; }
            set { _successCount = value; }
        }

        private FolderTreeNode_new _selectFolder;
        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }
        public ucExcelImporting()
        {
            InitializeComponent();
        }

        private delegate void DGBindData();
        /// <summary>
        /// Each call resets the card to the progress panel, so a message shown by SetMsg is
        /// replaced. The bar runs from 0 to TotalCount with FinishCount as its value; for example,
        /// total 10 and finished 4 shows "任务：共10个 已完成4个".
        /// </summary>
        public void BindData()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGBindData d = BindData;
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    this.btn_Close.Visible = false;
                    pnl_ErrorMsg.Visible = false;
                    this.pnl_finish.Visible = false;
                    this.pnl_Importing.Visible = true;
                    this.pb_DownLoad.Maximum = this._totalCount;
                    this.pb_DownLoad.Value = this._finishCount;
                    this.lb_ImportingMsg.Text = string.Format("任务：共{0}个 已完成{1}个", this._totalCount, this._finishCount);
                    // The finished view is chosen once the finished count reaches or passes the
                    // total. With total 3 and finished 3 it switches. A total of 0 counts as
                    // finished at once.
                    if (this._totalCount <= this._finishCount)
                    {
                        this.pnl_ErrorMsg.Visible = false;
                        this.pnl_finish.Visible = true;
                        this.pnl_Importing.Visible = false;
                        // The designer's 查看详情 link stays after the count; its click raises VeiwExcel.
                        this.lb_Success.Text = string.Format("成功：共{0}个，导入中途可查看，请勿关闭软件 <a style=\"color: rgb(63, 110, 200); text-decoration: underline;\" href=\"查看详情\">查看详情</a>", this._successCount);
                        this.btn_Close.Visible = true;
                        // The close button is raised above the docked panels so that, anchored
                        // top-right, it stays visible and clickable.
                        this.btn_Close.BringToFront();
                    }


                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMsg_BindData::::" + ex.ToString());
            }
        }

        private delegate void DGShowBra(bool isVisible);
        /// <summary>
        /// Hiding only clears Visible. Showing also brings the card to the front and redraws it
        /// from the current counts.
        /// </summary>
        public void ShowBra(bool isVisible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGShowBra d = ShowBra;
                    this.Invoke(d, new object[] { isVisible });
                }
                else
                {
                    this.Visible = isVisible;
                    if (isVisible)
                    {
                        BringToFront();
                        this.BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ShowBra::" + ex.ToString());
            }
        }

        private delegate void DGSetMsg(string msg, bool isError);
        /// <summary>
        /// The message panel replaces the other two. With isError true, the close button appears so
        /// the user can dismiss the card. With false, the button is hidden and the card stays until
        /// a later update.
        /// </summary>
        public void SetMsg(string msg, bool isError)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetMsg d = SetMsg;
                    this.Invoke(d, new object[] { msg, isError });

                }
                else
                {
                    pnl_ErrorMsg.Visible = true;
                    this.pnl_finish.Visible = false;
                    this.pnl_Importing.Visible = false;
                    lb_ErrorMsg.Text = msg;
                    if (isError)
                    {
                        this.btn_Close.Visible = true;
                        this.btn_Close.BringToFront();
                    }
                    else
                    {
                        this.btn_Close.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("SetMsg::::" + ex.ToString());
            }
        }
        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UploadDetail_Click(object sender, EventArgs e)
        {
            ResumeLocalUpload.GetInstance().OpenLocalUploadDetail();
        }


        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // The parent container is hidden first, and then this control is disposed, which also
            // unhooks the link handler.
            this.Parent.Visible = false;
            this.Dispose();
        }

        public void DataLoading()
        {
        }
        /// <summary>
        /// 点击查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Success_LinkClicked(object sender, HtmlLinkClickedEventArgs e)
        {
            // The event fires before disposal, so subscribers still see a live control; once they
            // return, the control is disposed.
            if (VeiwExcel != null)
            {
                VeiwExcel(this, e);
            }
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is unhooked on every Dispose call, whether or not disposing is true.
            lb_Success.LinkClicked -= lb_Success_LinkClicked;
            base.Dispose(disposing);
        }
    }
}
