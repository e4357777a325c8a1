/*
 * Lists uploaded files (UploadFileInfo) in a DSkin list box, highlights one by file_id, and hands
 * the chosen file to the host through OnAccurateSearch. BindData binds the list, possibly from
 * another thread, and keeps it so the AcceptTask handler can repaint items by index. The handler
 * is attached in Load, outside the designer only. Items rendered by tempOriginalResume send
 * TASK_SELECT to move the highlight, and TASK_SEARCH to move it and also pass the whole model to
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.ResumeTemp;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucOriginalResume : DSkinUserControl
    {
        /// <summary>
        /// Holds the last list given to BindData and is null before that, so tasks then change no
        /// highlight. Its indices must match listBox_searchType.Items.
        /// </summary>
        List<UploadFileInfo> tempSearchTypeList = null;

        private IContainer components = null;

        private DSkinListBox listBox_searchType;

        private delegate void DGBindData(List<UploadFileInfo> searchTypeList);

        /// <summary>
        /// Subscribers get the whole UploadFileInfo of the clicked item, not only its file_id.
        /// </summary>
        public delegate void OnAccurateSearchEventHandler(UploadFileInfo model);

        [Description("点击搜索按钮时发生")]
        public event OnAccurateSearchEventHandler OnAccurateSearch;

        public ucOriginalResume()
        {
            InitializeComponent();
        }

        private void ucSearchType_Load(object sender, EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // This is not attached in design mode, so item tasks are handled only at run
                    // time.
                    listBox_searchType.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>(dList_myResumeType_AcceptTask);
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, and the list then reacts to no item tasks.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("用户自定义控件加载出错" + ex.ToString());
            }
        }

        public void BindData(List<UploadFileInfo> searchTypeList)
        {
            // Invoke waits for the UI thread, so the items exist when BindData returns to a
            // background caller.
            if (this.InvokeRequired)
            {
                // 当前线程不是拥有控件（TextBox）的线程。
                DGBindData d = new DGBindData(BindData);
                // 通过调用自己来访问控件。   
                // this -- 当前线程所在类的对象；   
                // this.Handle -- 控件所在线程的句柄。   
                this.Invoke(d, new object[] { searchTypeList });
            }
            else
            {
                listBox_searchType.Items.Clear();
                listBox_searchType.Template = typeof(tempOriginalResume);
                listBox_searchType.DataSource = searchTypeList;
                // Template and DataSource are set first, then DataBind is called to create the
                // items from them.
                this.listBox_searchType.DataBind();
                // The list is kept for IsSelectTempItem, which pairs it with Items by position.
                tempSearchTypeList = searchTypeList;
            }
        }

        /// <summary>
        /// 选中的Item
        /// </summary>
        /// <param name="seachTypeList"></param>
        /// <param name="file_id"></param>
        private void IsSelectTempItem(List<UploadFileInfo> seachTypeList, long file_id)
        {
            if (seachTypeList != null && seachTypeList.Count > 0)
            {
                for (int i = 0; i < seachTypeList.Count; i++)
                {
                    // Relies on Items[i] coming from seachTypeList[i], as it does right after
                    // BindData.
                    DSkinListItemTemplate tp = (DSkinListItemTemplate)listBox_searchType.Items[i];

                    //找到置顶标签
                    DuiBaseControl label_topTime = tp.Controls.Find(p => p.Name.Contains("label_topTime"));

                    // For example, with file_ids 10, 20 and 30 and file_id 20, item 1 turns
                    // #F6F7FA with a #477bec label, and items 0 and 2 turn white with #354058
                    // labels. Earlier highlights are cleared because every item is repainted.
                    if (seachTypeList[i].file_id == file_id)
                    {
                        tp.BackColor = ColorTranslator.FromHtml("#F6F7FA");
                        label_topTime.ForeColor = ColorTranslator.FromHtml("#477bec");
                    }
                    else
                    {
                        tp.BackColor = Color.White;
                        label_topTime.ForeColor = ColorTranslator.FromHtml("#354058");
                    }
                }
            }
        }

        private void dList_myResumeType_AcceptTask(object sender, AcceptTaskEventArgs e)
        {
            UploadFileInfo model;
            // A select task only repaints the highlight.
            if (e.Data != null && e.TaskName == "TASK_SELECT")
            {
                model = (UploadFileInfo)e.Data;
                if (model != null)
                {
                    IsSelectTempItem(tempSearchTypeList, model.file_id);
                }
            }
            else if (e.TaskName == "TASK_SEARCH")
            {
                // A null Data becomes a null model here and is skipped.
                model = (UploadFileInfo)e.Data;
                if (model != null)
                {
                    IsSelectTempItem(tempSearchTypeList, model.file_id);
                    if (OnAccurateSearch != null)
                    {
                        // The whole model is passed, so handlers can read any field of the file.
                        OnAccurateSearch(model);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the list box one pixel inside the grey 217,217,217 border of the 200x143 control.
        /// It has no anchor, so it keeps its size if the control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_searchType = new DSkinListBox();
            ((ISupportInitialize)this.listBox_searchType).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_searchType
            // 
            this.listBox_searchType.BackColor = Color.Transparent;
            this.listBox_searchType.DuiBackgroundRender.Radius = 4;
            this.listBox_searchType.Location = new Point(1, 1);
            this.listBox_searchType.Name = "listBox_searchType";
            this.listBox_searchType.ScrollBarWidth = 12;
            this.listBox_searchType.Size = new Size(198, 141);
            this.listBox_searchType.TabIndex = 0;
            this.listBox_searchType.Text = "";
            this.listBox_searchType.Value = 0D;
            // 
            // ucOriginalResume
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Borders.AllColor = Color.FromArgb(217, 217, 217);
            this.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = Color.FromArgb(217, 217, 217);
            this.Borders.TopColor = Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.listBox_searchType);
            this.Name = "ucOriginalResume";
            this.Size = new Size(200, 143);
            this.Load += new EventHandler(this.ucSearchType_Load);
            ((ISupportInitialize)this.listBox_searchType).EndInit();
            this.ResumeLayout(false);
        }
    }
}
