/*
 * Shows a list of BindCBModel items as a drop-down style picker: a DSkin list box renders each
 * item through the tempCB template, and accepting an item writes its Name into the caller's
 * TextBox and hides this control. Callers assign TxtName, then call BindData, which is moved onto
 * the UI thread when needed. IsSelectedChanged highlights one row by index, and GetName hides the
 * control and returns the name at an index. Errors in loading, highlighting and lookup are logged
 * through WebApi.Log instead of being thrown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucCB : DSkinUserControl
    {
        List<BindCBModel> _list;
        public List<BindCBModel> list
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
            }
        }
        /// <summary>
        /// Text box that receives the chosen name; it must be set before an item is accepted,
        /// because the AcceptTask handler writes to it without a null check.
        /// </summary>
        public TextBox TxtName
        {
            get
            {
                return _txt_name;
            }
            set
            {
                _txt_name = value;
            }
        }
        public ucCB()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_name);
        }

        private delegate void DGBindData(List<BindCBModel> cbList);

        /// <summary>
        /// Called off the UI thread, it calls itself again through a synchronous Invoke with the
        /// same list. On the UI thread it clears the old rows and source, sets the row template,
        /// and only then binds cbList, so the rows come only from the new list.
        /// </summary>
        public void BindData(List<BindCBModel> cbList)
        {
            if (InvokeRequired)
            {

                DGBindData dg = new DGBindData(BindData);
                this.Invoke(dg,cbList );
            }
            else
            {
                ListBox_name.Items.Clear();
                ListBox_name.DataSource = null;
                ListBox_name.Template = (typeof(tempCB));
                ListBox_name.DataSource = cbList;
                ListBox_name.DataBind();
            }
        }
       
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
                lab.ForeColor = ColorTranslator.FromHtml("#0000FF");
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
                lab.ForeColor = ColorTranslator.FromHtml("#000000");
        }

        private void ucCB_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached only at run time, not in the designer; an accepted row
                // whose data is null puts an empty string in the text box.
                if (!DesignMode)
                {
                    ListBox_name.AcceptTask += (s, k) =>
                    {
                        BindCBModel enty = (BindCBModel)k.Data;
                        TxtName.Text = enty != null ? enty.Name : "";
                        this.Visible = false;
                    };
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucCB,加载数据异常：" + ex.ToString());
            }
        }
        /// <summary>
        /// Walks every row: the row at index gets blue "_txtname" text on grey, and each other row
        /// gets black text on white. For example, with index 2 of 5 rows, only row 2 is grey. An
        /// out-of-range index leaves every row unhighlighted.
        /// </summary>
        public void IsSelectedChanged(int index)
        {
            try
            {
                if (ListBox_name != null && ListBox_name.Items.Count > 0)
                {
                    for (int i = 0; i < ListBox_name.Items.Count; i++)
                    {
                        var item = ListBox_name.Items[i].Controls;
                        DuiBaseControl dua = item.Find(p => p.Name == "_txtname");
                        if (i == index)
                        {
                            if (dua != null) dua.ForeColor = ColorTranslator.FromHtml("#0000FF");
                            ListBox_name.Items[i].BackColor = ColorTranslator.FromHtml("#DDDDDD");
                            continue;
                        }
                        else if (dua != null) dua.ForeColor = ColorTranslator.FromHtml("#000000");
                        ListBox_name.Items[i].BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCB,设置选中背景色异常：" + ex.ToString());
            }
        }
        public string GetName(int index)
        {
            try
            {
                // Hiding comes first, so the control is hidden even when the lookup below fails.
                Visible = false;
            
                // An out-of-range index, or a DataSource that is not a List<BindCBModel>, throws
                // here; it is logged and "" is returned.
                List<BindCBModel> li = (List<BindCBModel>)ListBox_name.DataSource;
                string str = (li[index].Name != null) ? li[index].Name : "";
                return str;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ucCB,获取选择数据异常：" + ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Moving focus to the list box whenever the pointer enters it.
        /// </summary>
        private void ListBox_name_MouseEnter(object sender, EventArgs e)
        {
            ListBox_name.Select();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;


        private TextBox _txt_name;


        private void InitializeComponent()
        {
            this.ListBox_name = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_name)).BeginInit();
            this.SuspendLayout();

            this.ListBox_name.BackColor = Color.Transparent;
            this.ListBox_name.Location = new System.Drawing.Point(2, 0);
            this.ListBox_name.Name = "ListBox_name";
            this.ListBox_name.ScrollBarWidth = 12;
            this.ListBox_name.Size = new System.Drawing.Size(166, 130);
            this.ListBox_name.TabIndex = 0;
            this.ListBox_name.Text = "dSkinListBox1";
            this.ListBox_name.Value = 0D;
            this.ListBox_name.MouseEnter += new System.EventHandler(this.ListBox_name_MouseEnter);
            // 
            // ucCB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Controls.Add(this.ListBox_name);
            this.Name = "ucCB";
            this.Size = new System.Drawing.Size(170, 135);
            this.Load += new System.EventHandler(this.ucCB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_name)).EndInit();
            this.ResumeLayout(false);

        }

        DSkinListBox ListBox_name;
    }
}
