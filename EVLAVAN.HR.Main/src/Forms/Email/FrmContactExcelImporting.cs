/*
 * Shows the progress and outcome of an Excel contact import in a small skinned dialog. Callers set
 * the counts and LinkType, then call ShowBra, BindData or SetMsg, possibly from a worker thread.
 * Each of those methods re-enters itself on the UI thread through Invoke and a matching private
 * delegate. BindData switches between a progress view and a completion view by comparing
 * FinishCount with TotalCount. SetMsg can instead replace the progress view with an error message.
 */
using DSkin.Controls;
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.Email
{
    /// <summary>
    /// 窗体导入Excel
    /// </summary>
    public partial class FrmContactExcelImporting : DSkin.Forms.DSkinForm
    {
        #region 字段&属性
        /// <summary>
        /// 完成数量
        /// </summary>
        int _finishCount = 0;
        /// <summary>
        /// Drives both the progress text and the completion test in BindData; it is not the number
        /// shown as successful on completion.
        /// </summary>
        public int FinishCount
        {
            get { return _finishCount; }
            set { _finishCount = value; }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        int _totalCount = 0;
        /// <summary>
        /// With TotalCount at 0, BindData goes straight to the completion view, because 0 &lt;=
        /// FinishCount.
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// 成功数量
        /// </summary>
        int _successCount = 0;
        /// <summary>
        /// Read only by the completion message, so it can differ from FinishCount.
        /// </summary>
        public int SuccessCount
        {
            get { return _successCount; }
            set { _successCount = value; }
        }

        /// <summary>
        /// 导入类型
        /// </summary>
        EnumEmail.EnumContactsType linkType;
        /// <summary>
        /// Only Outer selects the contacts wording in the completion message; every other value
        /// gets the enterprise-customer wording.
        /// </summary>
        public EnumEmail.EnumContactsType LinkType
        {
            get { return linkType; }
            set { linkType = value; }
        }
        #endregion

        #region 构造函数
        public FrmContactExcelImporting()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            try
            {
                // Invoke blocks until BindData has run on the UI thread, so the else branch always
                // does the actual work.
                if (this.InvokeRequired)
                {
                    DGBindData dgBindData = new DGBindData(BindData);
                    this.Invoke(dgBindData);
                }
                else
                {
                    // The system buttons stay hidden during progress and only come back in the
                    // completion branch or in SetMsg.
                    this.ShowSystemButtons = false;
                    pic_success.Visible = false;
                    lb_success.Visible = false;
                    lb_ErrorMsg.Visible = false;
                    lb_ImportingMsg.Visible = true;
                    // The labels sit almost on top of each other (y 7 and 9), so z-order decides
                    // which one is readable.
                    lb_ImportingMsg.BringToFront();
                    lb_ImportingMsg.Text = string.Format("正在导入，已成功{0}条,总{1}条...", _finishCount, _totalCount);
                    // Example: total 10, finish 7 leaves the progress text; finish 10 (or more)
                    // switches to the completion view.
                    if (_totalCount <= _finishCount)
                    {
                        this.ShowSystemButtons = true;
                        string _LinkType = linkType == EnumEmail.EnumContactsType.Outer ? "导入联系人" : "导入企业客户";
                        lb_success.Text = string.Format("{0}完成，已成功{1}条,总{2}条", _LinkType, _successCount, _totalCount);
                        lb_ErrorMsg.Visible = false;
                        lb_ImportingMsg.Visible = false;
                        pic_success.Visible = true;
                        lb_success.Visible = true;

                        pic_success.BringToFront();
                        lb_success.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a calling worker thread never sees them.
                WebApi.Log("窗体导入Excel--绑定数据--BindData错误信息：" + ex.ToString());

            }
        }

        /// <summary>
        /// 显示或者隐藏
        /// </summary>
        public void ShowBra(bool isVisible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGShowBra dgShowBra = new DGShowBra(ShowBra);
                    this.Invoke(dgShowBra, isVisible);
                }
                else
                {
                    this.Visible = isVisible;
                    // Only showing the form refreshes its contents; hiding it leaves the labels as
                    // they were.
                    if (isVisible)
                    {
                        this.BringToFront();
                        this.BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("窗体导入Excel--显示或者隐藏--ShowBra错误信息：" + ex.ToString());
            }
        }

        /// <summary>
        /// 操作提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="isError"></param>
        public void SetMsg(string msg, bool isError)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGSetMsg dgSetMsg = new DGSetMsg(SetMsg);
                    this.Invoke(dgSetMsg, msg, isError);
                }
                else
                {
                    // When isError is false, msg is not displayed; the call only hides the
                    // progress label and restores the system buttons.
                    this.lb_ImportingMsg.Visible = false;
                    if (isError)
                    {
                        this.lb_ErrorMsg.Visible = true;
                        this.lb_ErrorMsg.Text = msg;
                        this.lb_ErrorMsg.BringToFront();
                        this.pic_success.Visible = false;
                        this.lb_success.Visible = false;
                    }
                    this.ShowSystemButtons = true;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("窗体导入Excel--操作提示--SetMsg错误信息：" + ex.ToString());
            }
        }
        #endregion

        #region 委托
        /// <summary>
        /// Signatures mirror the public methods so each can pass itself to Invoke with its own
        /// arguments.
        /// </summary>
        private delegate void DGBindData();
        private delegate void DGShowBra(bool isVisible);
        private delegate void DGSetMsg(string msg, bool isError);
        #endregion

        #region 事件
        /// <summary>
        /// 触发窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmExcelImporting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close, however it is triggered, reports OK to the code that showed the dialog.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
