/*
 * Shows the progress and outcome of a resume import in a small window. A caller sets TotalCount,
 * FinishCount and SuccessCount, then calls BindData or ShowBra to redraw a progress bar with a
 * "processed x of y" line. Once the finished count reaches the total, the window switches to a
 * success line holding a link. Clicking the link raises VeiwExcel. SetMsg ends the progress
 * display early with either an error text or the success view. Each public method may be called
 * from a worker thread, because it re-runs itself on the UI thread.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmExcelImporting : DSkinForm
    {
        /// <summary>
        /// These delegate types let BindData, SetMsg and ShowBra pass themselves and their
        /// arguments to Invoke when called off the UI thread.
        /// </summary>
        private delegate void DGBindData();

        private delegate void DGSetMsg(string msg, bool isError);

        private delegate void DGShowBra(bool isVisible);

        /// <summary>
        /// Raised with the HtmlLinkClickedEventArgs of the clicked link, so handlers get the link
        /// data through the EventArgs parameter.
        /// </summary>
        public delegate void VeiwExcelEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 点击查看
        /// </summary>
        [Description("点击查看时")]
        public event VeiwExcelEventHandler VeiwExcel;



        /// <summary>
        /// These are plain fields with no locking. A worker can update them through the properties
        /// and then call BindData, which reads them on the UI thread.
        /// </summary>
        private int _finishCount;
        private int _totalCount;
        private int _successCount;
        /// <summary>
        /// 已完成处理的数量
        /// </summary>
        public int FinishCount { get => _finishCount; set => _finishCount = value; }
        /// <summary>
        /// 总量
        /// </summary>
        public int TotalCount { get => _totalCount; set => _totalCount = value; }
        /// <summary>
        /// 成功数量
        /// </summary>
        public int SuccessCount { get => _successCount; set => _successCount = value; }

        public FrmExcelImporting()
        {
            InitializeComponent();
        }

        public void BindData()
        {
            try
            {
                // Invoke is synchronous, so a calling worker thread waits until the window has
                // been redrawn.
                if (this.InvokeRequired)
                {
                    DGBindData dGBindData = new DGBindData(BindData);
                    this.Invoke(dGBindData, new object[] { });
                }
                else
                {
                    // Each call first resets to the in-progress view and hides the close buttons,
                    // and only then decides whether the import is complete.
                    this.ShowSystemButtons = false;
                    pic_success.Visible = false;
                    lb_success.Visible = false;
                    lb_ErrorMsg.Visible = false;
                    pb_DownLoad.Visible = true;
                    lb_ImportingMsg.Visible = true;
                    pb_DownLoad.BringToFront();
                    lb_ImportingMsg.BringToFront();
                    this.pb_DownLoad.Maximum = _totalCount;
                    this.pb_DownLoad.Value = _finishCount;
                    // For example, with TotalCount 50 and FinishCount 20, the bar sits at 20 of 50
                    // and the text reads "已处理 20 条 / 50 条".
                    this.lb_ImportingMsg.Text = $"已处理 {_finishCount} 条 / {_totalCount} 条";
                    // Uses <= rather than ==, so a finished count past the total also counts as
                    // complete. A total of 0 shows the success view on the first call.
                    if (_totalCount <= _finishCount)
                    {
                        this.ShowSystemButtons = true;
                        this.lb_ErrorMsg.Visible = false;

                        this.pb_DownLoad.Visible = false;
                        this.lb_ImportingMsg.Visible = false;

                        this.pic_success.Visible = true;
                        this.lb_success.Visible = true;
                        this.pic_success.BringToFront();
                        // The <url> tag makes the second part a clickable link, which is handled
                        // by lb_success_LinkClicked.
                        this.lb_success.Text = $"成功导入 {_successCount} 条简历   <url='导入信息'>查看详情</url>";
                        this.lb_success.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the window can stay in a half-updated state.
                WebApi.Log("简历信息导入BINDDATA异常：" + ex.ToString());
            }
        }

        public void ShowBra(bool isVisible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGShowBra dGShowBra = new DGShowBra(ShowBra);
                    this.Invoke(dGShowBra, new object[] { isVisible });
                }
                else
                {
                    // Hiding only changes visibility. Showing also brings the window forward and
                    // redraws it from the current counters.
                    this.Visible = isVisible;
                    if (isVisible)
                    {
                        this.BringToFront();
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("简历信息导入SHOWBRA异常：" + ex.ToString());
            }
        }

        public void SetMsg(string msg, bool isError)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetMsg dGSetMsg = new DGSetMsg(SetMsg);
                    this.Invoke(dGSetMsg, new object[] { msg, isError });
                }
                else
                {
                    // The progress bar and count text are hidden in both branches, whatever the
                    // counters say.
                    this.pb_DownLoad.Visible = false;
                    this.lb_ImportingMsg.Visible = false;
                    if (isError)
                    {
                        this.lb_ErrorMsg.Visible = true;
                        this.lb_ErrorMsg.Text = msg;
                        this.lb_ErrorMsg.BringToFront();
                        this.pic_success.Visible = false;
                        this.lb_success.Visible = false;
                    }
                    else
                    {
                        // The success label keeps whatever text it last had, either the designer
                        // text or the count written by BindData.
                        this.pic_success.Visible = true;
                        this.lb_success.Visible = true;
                        this.pic_success.BringToFront();
                        this.lb_success.BringToFront();
                    }
                    // Restores the close button, which BindData hides while work is in progress.
                    this.ShowSystemButtons = true;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("简历信息导入SETMSG异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 标签上面的点击操作
        /// </summary>
        /// <param name="sender">发送源</param>
        private void lb_success_LinkClicked(object sender, DSkin.Html.Core.Entities.HtmlLinkClickedEventArgs e)
        {
            // With no subscribers, a click does nothing.
            if (this.VeiwExcel != null)
            {
                VeiwExcel(this, e);
            }
        }

        private void FrmExcelImporting_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The result is OK however the window was closed, whether by the close button, by
            // success or by an error.
            this.DialogResult = DialogResult.OK;
        }
    }
}
