/*
 * Shows one saved search keyword as a row in a DSkin list, with a summary label and a delete icon.
 * On load it reads the bound fields through Eval into a HistoryKeyword model and fills the labels
 * from it. The condition JSON is turned into a ConditionModel. Mouse and selection handlers switch
 * the row between a blue highlighted look and a white look. Hover styling is skipped while the row
 * is selected, so the selected look stays. Clicks pass the model to the host through SendTask,
 * tagged with either the keyword label's name or the delete icon's name.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Json;
using DSkin;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Template
{
    public class tempRightKeywordList : DSkin.Controls.DSkinListItemTemplate
    {
        public HistoryKeyword historyKeywordModel;//当前关键词数据
        /// <summary>
        /// Set true by hover and move, and false on leave, but only while the row is unselected;
        /// selection changes never touch it.
        /// </summary>
        public Boolean blIsFocus;
        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiLabel duiLabel_keyword;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.DirectUI.DuiPictureBox pic_Company;
        private DSkin.DirectUI.DuiLabel duiLab_keyword;
        private DSkin.DirectUI.DuiLabel duiLab_other;
        private DSkin.DirectUI.DuiPictureBox duiPb_delete;

        public tempRightKeywordList()
        {
            this.blIsFocus = false;
            //
            // 必需的设计器支持
            //
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // A new model is built on every load; a missing field falls back to an empty
                // string or an id of 0.
                historyKeywordModel = new HistoryKeyword();
                historyKeywordModel.keyword = this.Eval("keyword") != null ? this.Eval("keyword").ToString() : String.Empty;
                // If "id" is not an integer, Int32.Parse throws and the catch below ends filling
                // here, so the labels stay blank.
                historyKeywordModel.id = this.Eval("id") != null ? Int32.Parse(this.Eval("id").ToString()) : 0;
                historyKeywordModel.str = this.Eval("str") != null ? this.Eval("str").ToString() : "";
                historyKeywordModel.condition = this.Eval("condition") != null ? this.Eval("condition").ToString() : "";
                // Stays null when the condition is empty, so readers of conditionModel must handle
                // null; malformed JSON throws into the catch.
                historyKeywordModel.conditionModel = String.IsNullOrEmpty(historyKeywordModel.condition) ? null : FormJson(historyKeywordModel.condition);
                this.duiLab_keyword.Text = historyKeywordModel.keyword;
                this.duiLab_keyword.ToolTip = historyKeywordModel.keyword;
                // The label's Tag keeps the record id alongside its text.
                this.duiLab_keyword.Tag = historyKeywordModel.id;
                this.duiLab_other.Text = historyKeywordModel.str;
                this.duiLab_other.ToolTip = historyKeywordModel.str;
                // Only the presence of a bound "keyword" decides this, so a bound empty string
                // still shows the delete icon.
                this.duiPb_delete.Visible = this.Eval("keyword") != null ? true : false;
            }
            catch (Exception)
            {
            }

        }
        //将Json字符串还原成指定类型的对象
        //json数据
        public static ConditionModel FormJson(string jsonData)
        {

            // The JSON text is encoded as UTF-8 bytes because DataContractJsonSerializer reads
            // from a stream.
            using (MemoryStream ms = new MemoryStream(UTF8Encoding.UTF8.GetBytes(jsonData)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ConditionModel));
                ConditionModel objModel = (ConditionModel)serializer.ReadObject(ms);
                return objModel;
            }
        }

        private void tempRightKeywordList_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover uses the selected colours with a gray border; it is skipped when selected so
            // the darker selected border is not overwritten.
            if (!this.IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#dfe0e4");
                this.duiLab_keyword.ForeColor = Color.White;
                this.duiLab_other.ForeColor = Color.White;
                this.BackColor = ColorTranslator.FromHtml("#2690FF");
                this.blIsFocus = true;
            }
        }

        private void tempRightKeywordList_MouseLeave(object sender, EventArgs e)
        {
            // Restores the unselected look, which matches the unselected branch of the selection
            // handler.
            if (!this.IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#dfe0e4");
                this.duiLab_keyword.ForeColor = Color.FromArgb(144, 146, 165);
                this.duiLab_other.ForeColor = Color.FromArgb(144, 146, 165);
                this.BackColor = Color.White;
                this.blIsFocus = false;
            }
        }

        //选中状态改变
        private void tempRightKeywordList_IsSelectedChanged(object sender, EventArgs e)
        {

            // Selected rows get a #2487F3 border; deselecting resets to white even if the pointer
            // is still over the row, until the next MouseMove.
            if (!this.IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#dfe0e4");
                this.duiLab_keyword.ForeColor = Color.FromArgb(144, 146, 165);
                this.duiLab_other.ForeColor = Color.FromArgb(144, 146, 165);
                this.BackColor = Color.White;
            }
            else
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#2487F3");
                this.duiLab_keyword.ForeColor = Color.White;
                this.duiLab_other.ForeColor = Color.White;
                this.BackColor = ColorTranslator.FromHtml("#2690FF");
            }
        }

        //每个子项的鼠标点击
        private void tempRightKeywordList_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A click on the delete icon also reaches this row handler, with the icon as
            // OriginalSource; filtering it out keeps a delete from also sending the keyword-select
            // task.
            if (e.OriginalSource.Name != "duiPb_delete")
            {
                // The receiver tells the two actions apart by the control name passed here,
                // "duiLab_keyword" versus "duiPb_delete".
                this.SendTask(this.duiLab_keyword.Name, historyKeywordModel);
            }
        }
        //每个子项的鼠标移动
        private void tempRightKeywordList_MouseMove(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Repeats the enter styling on each move, so the highlight comes back after a
            // deselection while the pointer stays on the row.
            if (!this.IsSelected)
            {
                this.BackgroundRender.BorderColor = ColorTranslator.FromHtml("#dfe0e4");
                this.duiLab_keyword.ForeColor = Color.White;
                this.duiLab_other.ForeColor = Color.White;
                this.BackColor = ColorTranslator.FromHtml("#2690FF");
                this.blIsFocus = true;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void duiPb_delete_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Sends the whole model, so the receiver can identify the record by its id.
            this.SendTask(this.duiPb_delete.Name, historyKeywordModel);
        }

        private void duiPb_delete_MouseEnter(object sender, MouseEventArgs e)
        {
            // Swaps to the hover icon; MouseLeave restores the normal one set in
            // InitializeComponent.
            this.duiPb_delete.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_delete_2_hov;
        }

        private void duiPb_delete_MouseLeave(object sender, EventArgs e)
        {
            this.duiPb_delete.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_delete_2_2x;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_keyword = new DSkin.DirectUI.DuiLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.pic_Company = new DSkin.DirectUI.DuiPictureBox();
            this.duiLab_keyword = new DSkin.DirectUI.DuiLabel();
            this.duiLab_other = new DSkin.DirectUI.DuiLabel();
            this.duiPb_delete = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // duiLabel_keyword
            // 
            this.duiLabel_keyword.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel_keyword.Location = new System.Drawing.Point(0, 0);
            this.duiLabel_keyword.Name = "duiLabel_keyword";
            this.duiLabel_keyword.Size = new System.Drawing.Size(100, 12);
            // 
            // duiLabel1
            // 
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(100, 12);
            // 
            // duiLabel5
            // 
            this.duiLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel5.Location = new System.Drawing.Point(0, 0);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(100, 12);
            // 
            // duiLabel6
            // 
            this.duiLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel6.Location = new System.Drawing.Point(0, 0);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(100, 12);
            // 
            // duiLabel7
            // 
            this.duiLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel7.Location = new System.Drawing.Point(0, 0);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(100, 12);
            // 
            // pic_Company
            // 
            this.pic_Company.AutoSize = false;
            this.pic_Company.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pic_Company.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_Company.Images = null;
            this.pic_Company.Location = new System.Drawing.Point(372, 54);
            this.pic_Company.Name = "pic_Company";
            this.pic_Company.Size = new System.Drawing.Size(16, 21);
            this.pic_Company.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiLab_keyword
            // 
            this.duiLab_keyword.AutoEllipsis = true;
            this.duiLab_keyword.Borders.AllWidth = 0;
            this.duiLab_keyword.Borders.BottomWidth = 0;
            this.duiLab_keyword.Borders.LeftWidth = 0;
            this.duiLab_keyword.Borders.RightWidth = 0;
            this.duiLab_keyword.Borders.TopWidth = 0;
            this.duiLab_keyword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLab_keyword.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLab_keyword.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.duiLab_keyword.Location = new System.Drawing.Point(16, 11);
            this.duiLab_keyword.Name = "duiLab_keyword";
            this.duiLab_keyword.Size = new System.Drawing.Size(120, 21);
            this.duiLab_keyword.Text = "";
            this.duiLab_keyword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // duiLab_other
            // 
            this.duiLab_other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiLab_other.AutoEllipsis = true;
            this.duiLab_other.Borders.AllWidth = 0;
            this.duiLab_other.Borders.BottomWidth = 0;
            this.duiLab_other.Borders.LeftWidth = 0;
            this.duiLab_other.Borders.RightWidth = 0;
            this.duiLab_other.Borders.TopWidth = 0;
            this.duiLab_other.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiLab_other.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLab_other.ForeColor = System.Drawing.Color.DarkGray;
            this.duiLab_other.Location = new System.Drawing.Point(125, 11);
            this.duiLab_other.Name = "duiLab_other";
            this.duiLab_other.Size = new System.Drawing.Size(113, 21);
            this.duiLab_other.Text = "";
            this.duiLab_other.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.duiLab_other.ToolTip = "";
            // 
            // duiPb_delete
            // 
            this.duiPb_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiPb_delete.AutoSize = false;
            this.duiPb_delete.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_delete_2_2x;
            this.duiPb_delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPb_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPb_delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPb_delete.Images = null;
            this.duiPb_delete.Location = new System.Drawing.Point(241, 12);
            this.duiPb_delete.Name = "duiPb_delete";
            this.duiPb_delete.Size = new System.Drawing.Size(16, 21);
            this.duiPb_delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.duiPb_delete.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.duiPb_delete_MouseEnter);
            this.duiPb_delete.MouseLeave += new System.EventHandler(this.duiPb_delete_MouseLeave);
            this.duiPb_delete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiPb_delete_MouseClick);
            // 
            // tempRightKeywordList
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.duiLab_keyword);
            this.Controls.Add(this.duiLab_other);
            this.Controls.Add(this.duiPb_delete);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Size = new System.Drawing.Size(263, 40);
            this.Text = "";
            this.IsSelectedChanged += new System.EventHandler(this.tempRightKeywordList_IsSelectedChanged);
            this.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempRightKeywordList_MouseMove);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempRightKeywordList_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempRightKeywordList_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempRightKeywordList_MouseClick);
            this.ResumeLayout();
        }
    }
}
