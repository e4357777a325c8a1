using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 写邮件时收件人输入框下的联系人下拉列表：按输入筛出的联系人，点选或回车选中一项
    /// </summary>
    public class ucMailDropDownList : DSkinUserControl
    {
        /// <summary>
        /// 列表绑定的联系人
        /// </summary>
        public List<CollaboratorModel> List_DataSouce { get; set; }

        public delegate void SelectChangeEventHandler(object sender, CollaboratorModel cb);
        /// <summary>
        /// 点选联系人时
        /// </summary>
        public event SelectChangeEventHandler SelectChange;

        public ucMailDropDownList()
        {
            InitializeComponent();
            ScrollbarManage.SetScrollBar(ListBox_mail);
        }

        private delegate void DGBindData(List<CollaboratorModel> list);

        public void BindData(List<CollaboratorModel> list)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DGBindData(BindData), list);
            }
            else
            {
                ListBox_mail.Items.Clear();
                ListBox_mail.DataSource = null;
                ListBox_mail.Template = typeof(tempEmail);
                ListBox_mail.DataSource = list;
                ListBox_mail.DataBind();
            }
        }

        private void ucMailDropDownList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            ListBox_mail.AcceptTask += (s, k) =>
            {
                CollaboratorModel model = k.Data as CollaboratorModel;
                this.Visible = false;
                if (model != null && SelectChange != null)
                {
                    SelectChange(this, model);
                }
            };
        }

        /// <summary>
        /// 用上下键移动时高亮第 index 项，其余还原
        /// </summary>
        public void IsSelectedChanged(int index)
        {
            try
            {
                for (int i = 0; i < ListBox_mail.Items.Count; i++)
                {
                    ListBox_mail.Items[i].BackColor = i == index ? ColorTranslator.FromHtml("#DDDDDD") : Color.White;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucMailDropDownList,设置选中背景色异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 取第 index 项联系人并收起列表；取不到时为 null
        /// </summary>
        public CollaboratorModel GetName(int index)
        {
            Visible = false;
            List<CollaboratorModel> list = ListBox_mail.DataSource as List<CollaboratorModel>;
            if (list == null || index < 0 || index >= list.Count)
            {
                return null;
            }
            return list[index];
        }

        private void ListBox_mail_MouseEnter(object sender, EventArgs e)
        {
            ListBox_mail.Select();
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

        private void InitializeComponent()
        {
            this.ListBox_mail = new DSkin.Controls.DSkinListBox();
            this.SuspendLayout();
            this.ListBox_mail.BackColor = Color.Transparent;
            this.ListBox_mail.Dock = DockStyle.Fill;
            this.ListBox_mail.Name = "ListBox_mail";
            this.ListBox_mail.ScrollBarWidth = 12;
            this.ListBox_mail.MouseEnter += new System.EventHandler(this.ListBox_mail_MouseEnter);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.ListBox_mail);
            this.Name = "ucMailDropDownList";
            this.Size = new System.Drawing.Size(300, 160);
            this.Load += new System.EventHandler(this.ucMailDropDownList_Load);
            this.ResumeLayout(false);
        }

        DSkinListBox ListBox_mail;
    }
}
