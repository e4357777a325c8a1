/*
 * Shows a list of past search keywords that the caller supplies through BindData, drawing each row
 * with the tempRightKeywordList template. On load it hooks the list box's AcceptTask callback. A
 * click task stores the chosen entry's keyword and raises SelectKeyWord; a delete task asks WebApi
 * to remove the entry and, on success, drops it from the bound list and rebinds. The clear label
 * removes all history the same way and binds an empty list. Errors in these paths are logged
 * through WebApi.Log rather than thrown.
 */
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucHistoryKeyword : DSkin.Controls.DSkinUserControl
    {
        public ucHistoryKeyword()
        {
            InitializeComponent();
        }

        public delegate void SelectKeyWordEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Raised with this control as sender; handlers read KeyWord or HistoryKeywordModel for the
        /// choice, since the EventArgs passed is the one captured from Load and carries nothing.
        /// </summary>
        [System.ComponentModel.Description("选择搜索关键字时")]
        public event SelectKeyWordEventHandler SelectKeyWord;

        #region 复写方法
        /// <summary>
        /// Besides the public setter, only the click path writes this, so it keeps the last clicked
        /// keyword.
        /// </summary>
        private string _keyWord = string.Empty;
        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyWord
        {
            get { return _keyWord; }
            set { _keyWord = value; }
        }
        /// <summary>
        /// Public alias of ListBox_history, assigned only in Load, so it is null until the control
        /// has loaded.
        /// </summary>
        public DSkin.Controls.DSkinListBox dskin_listBox;
        #endregion

        #region 1.0方法
        /// <summary>
        /// Holds the same list instance given to BindData, not a copy: a delete removes from the
        /// caller's list, while a clear replaces this reference with a new empty list.
        /// </summary>
        List<HistoryKeyword> hisList = null;
        /// <summary>
        /// 当前操作的历史搜索关键字
        /// </summary>
        public HistoryKeyword HistoryKeywordModel;
        /// <summary>
        /// 绑定历史搜索关键字
        /// </summary>
        /// <param name="historyList"></param>
        public void BindData(List<HistoryKeyword> historyList)
        {

            try
            {
                // Data source is cleared, then the template set, then the list assigned; the
                // delete and clear paths repeat this order, and the delete path rebinds the very
                // list instance it has just edited.
                this.ListBox_history.DataSource = null;
                this.ListBox_history.Template = typeof(tempRightKeywordList);
                this.ListBox_history.DataSource = historyList;
                hisList = historyList;
            }
            catch (Exception ex)
            {
                WebApi.Log("ucHistoryKeyword绑定历史搜索关键字出错:" + ex.ToString());
            }
        }
        #endregion

        #region VS事件
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucHistoryKeyword_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the designer from running the sizing and handler wiring.
                if (this.DesignMode == false)
                {
                    // Stretches any rows bound before load to the list box width.
                    SizeChanged();
                    this.dskin_listBox = this.ListBox_history;
                    this.ListBox_history.AcceptTask += (s, k) =>
                    {

                        // The popup is hidden before the data is checked, so even a task with null
                        // Data closes it.
                        this.Visible = false;
                        this.HistoryKeywordModel = (HistoryKeyword)k.Data;
                        if (this.HistoryKeywordModel == null)
                        {
                            return;
                        }
                        if (k.TaskName == Taskname.EventClick)
                        {
                            this._keyWord = this.HistoryKeywordModel.keyword;
                            if (this.SelectKeyWord != null)
                            {
                                this.SelectKeyWord(this, e);
                            }
                        }
                        else if (k.TaskName == Taskname.EventDel)
                        {
                            // The delete path passes 1 with the entry id, whereas the clear path
                            // passes 2 with 0.
                            JObject msgobj = WebApi.DelSearchHistory(1, this.HistoryKeywordModel.id);
                            // A reply without "flag" counts as failure; the Load catch does not
                            // cover this handler, so nothing here may throw.
                            if (msgobj != null && (bool?)msgobj["flag"] == true)
                            {
                                // Matches on id and removes only the first match; if none is found
                                // the list and binding stay as they were.
                                var markmodel = hisList.Where(p => p.id == this.HistoryKeywordModel.id).FirstOrDefault();
                                if (markmodel != null)
                                {
                                    hisList.Remove(markmodel);
                                    if (hisList == null || hisList.Count == 0)
                                    {
                                        this.Visible = false;
                                    }
                                    this.ListBox_history.DataSource = null;
                                    this.ListBox_history.Template = typeof(tempRightKeywordList);
                                    this.ListBox_history.DataSource = hisList;
                                }
                            }
                            // Runs whether or not the server reported success, re-stretching the
                            // rows that the rebind rebuilt.
                            SizeChanged();
                        }
                    };
                }
            }
            catch (System.Exception ex)
            {
                WebApi.Log("ucHistoryKeyword窗口加载出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 清空历史搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_clear_Click(object sender, EventArgs e)
        {
            try
            {
                JObject msgobj = WebApi.DelSearchHistory(2, 0);
                // Here a reply without "flag" makes Value<bool> throw, which the catch logs,
                // leaving the list unchanged.
                if (msgobj != null && msgobj["flag"].Value<bool>())
                {
                    this.ListBox_history.DataSource = null;
                    this.ListBox_history.Template = typeof(tempRightKeywordList);
                    // Binds a fresh list, so the list the caller passed to BindData keeps its
                    // entries.
                    hisList = new List<HistoryKeyword>();
                    this.ListBox_history.DataSource = hisList;
                    this.Visible = false;
                }
            }
            catch (System.Exception emg)
            {
                WebApi.Log("ucHistoryKeyword清空历史搜索出错:" + emg.ToString());
            }
        }

        /// <summary>
        /// 窗口大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_history_SizeChanged(object sender, EventArgs e)
        {
            SizeChanged();
        }

        public void SizeChanged()
        {
            try
            {
                // Below 316 pixels the rows keep their widths; with the designer's 318-wide list
                // box each row is set to 318.
                if (this.ListBox_history.Width >= 316 && this.ListBox_history.Items.Count > 0)
                {
                    for (int i = 0; i < this.ListBox_history.Items.Count; i++)
                    {
                        this.ListBox_history.Items[i].Width = this.ListBox_history.Width;
                    }
                }
            }
            catch (System.Exception ex)
            {
                WebApi.Log("ucHistoryKeyword窗口大小改变出错:" + ex.ToString());
            }
        }

        private void Lab_clear_MouseEnter(object sender, EventArgs e)
        {
            ((DSkin.Controls.DSkinLabel)sender).ForeColor = ColorTranslator.FromHtml("#37BC9B");
        }

        /// <summary>
        /// #CCCCCC equals the designer's initial color (204, 204, 204), so leaving the label
        /// restores its starting look.
        /// </summary>
        private void Lab_clear_MouseLeave(object sender, EventArgs e)
        {
            ((DSkin.Controls.DSkinLabel)sender).ForeColor = ColorTranslator.FromHtml("#CCCCCC");
}
        #endregion

        #region 设计器
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header panel is docked at the top and is 35 high, and the middle panel fills the
        /// rest; the list box sits at (1,1) inside the middle panel, anchored on all sides so that
        /// it resizes with it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHistoryKeyword));
            this.ListBox_history = new DSkin.Controls.DSkinListBox();
            this.panl_history = new DSkin.Controls.DSkinPanel();
            this.panl_middle = new DSkin.Controls.DSkinPanel();
            this.panl_tophistory = new DSkin.Controls.DSkinPanel();
            this.Lab_clear = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_history)).BeginInit();
            this.panl_history.SuspendLayout();
            this.panl_middle.SuspendLayout();
            this.panl_tophistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListBox_history
            // 
            this.ListBox_history.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_history.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_history.Cursor = System.Windows.Forms.Cursors.Default;
            this.ListBox_history.Location = new System.Drawing.Point(1, 1);
            this.ListBox_history.Name = "ListBox_history";
            this.ListBox_history.ScrollBarWidth = 12;
            this.ListBox_history.Size = new System.Drawing.Size(318, 215);
            this.ListBox_history.TabIndex = 0;
            this.ListBox_history.Value = 0D;
            this.ListBox_history.SizeChanged += new System.EventHandler(this.ListBox_history_SizeChanged);
            // 
            // panl_history
            // 
            this.panl_history.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panl_history.BackColor = System.Drawing.Color.Transparent;
            this.panl_history.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_history.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_history.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_history.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_history.Controls.Add(this.panl_middle);
            this.panl_history.Controls.Add(this.panl_tophistory);
            this.panl_history.Location = new System.Drawing.Point(0, 0);
            this.panl_history.Name = "panl_history";
            this.panl_history.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_history.RightBottom")));
            this.panl_history.Size = new System.Drawing.Size(320, 253);
            this.panl_history.TabIndex = 4;
            // 
            // panl_middle
            // 
            this.panl_middle.BackColor = System.Drawing.Color.White;
            this.panl_middle.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_middle.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_middle.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_middle.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_middle.Borders.TopWidth = 0;
            this.panl_middle.Controls.Add(this.ListBox_history);
            this.panl_middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_middle.Location = new System.Drawing.Point(0, 35);
            this.panl_middle.Name = "panl_middle";
            this.panl_middle.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_middle.RightBottom")));
            this.panl_middle.Size = new System.Drawing.Size(320, 218);
            this.panl_middle.TabIndex = 1;
            // 
            // panl_tophistory
            // 
            this.panl_tophistory.BackColor = System.Drawing.Color.White;
            this.panl_tophistory.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_tophistory.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_tophistory.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_tophistory.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.panl_tophistory.Controls.Add(this.Lab_clear);
            this.panl_tophistory.Controls.Add(this.dSkinLabel1);
            this.panl_tophistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panl_tophistory.Location = new System.Drawing.Point(0, 0);
            this.panl_tophistory.Name = "panl_tophistory";
            this.panl_tophistory.RightBottom = ((System.Drawing.Image)(resources.GetObject("panl_tophistory.RightBottom")));
            this.panl_tophistory.Size = new System.Drawing.Size(320, 35);
            this.panl_tophistory.TabIndex = 0;
            // 
            // Lab_clear
            // 
            this.Lab_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_clear.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.Lab_clear.Location = new System.Drawing.Point(270, 7);
            this.Lab_clear.Name = "Lab_clear";
            this.Lab_clear.Size = new System.Drawing.Size(34, 21);
            this.Lab_clear.TabIndex = 1;
            this.Lab_clear.Click += new System.EventHandler(this.Lab_clear_Click);
            this.Lab_clear.MouseEnter += new System.EventHandler(this.Lab_clear_MouseEnter);
            this.Lab_clear.MouseLeave += new System.EventHandler(this.Lab_clear_MouseLeave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.dSkinLabel1.Location = new System.Drawing.Point(16, 7);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            // 
            // ucHistoryKeyword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panl_history);
            this.Name = "ucHistoryKeyword";
            this.Size = new System.Drawing.Size(320, 262);
            this.Load += new System.EventHandler(this.ucHistoryKeyword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_history)).EndInit();
            this.panl_history.ResumeLayout(false);
            this.panl_middle.ResumeLayout(false);
            this.panl_tophistory.ResumeLayout(false);
            this.panl_tophistory.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinListBox ListBox_history;
        private DSkin.Controls.DSkinPanel panl_history;
        private DSkin.Controls.DSkinPanel panl_middle;
        private DSkin.Controls.DSkinPanel panl_tophistory;
        private DSkin.Controls.DSkinLabel Lab_clear;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        #endregion
    }
}
