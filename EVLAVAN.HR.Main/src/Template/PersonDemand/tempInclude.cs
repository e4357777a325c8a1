using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model.PersonDemand;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    /// <summary>
    /// 收录公司列表项：公司名称、专属状态与删除按钮
    /// </summary>
    public class tempInclude : DSkinListItemTemplate
    {
        private IContainer components;
        private IncludeCompanyModel _model;
        private DuiLabel lb_company;
        private DuiLabel lb_status;
        private SmDuiButton btn_del;

        public tempInclude()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _model = RowData as IncludeCompanyModel;
            if (_model != null)
            {
                lb_company.Text = _model.company;
                lb_company.ToolTip = _model.company;
                lb_status.Text = _model.status_info;
            }
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("delete", _model);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_company = new DuiLabel();
            this.lb_status = new DuiLabel();
            this.btn_del = new SmDuiButton();
            // 
            // lb_company
            // 
            this.lb_company.AutoSize = false;
            this.lb_company.AutoEllipsis = true;
            this.lb_company.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_company.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_company.Location = new Point(10, 6);
            this.lb_company.Name = "lb_company";
            this.lb_company.Size = new Size(196, 18);
            // 
            // lb_status
            // 
            this.lb_status.AutoSize = false;
            this.lb_status.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_status.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb_status.Location = new Point(10, 26);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new Size(196, 18);
            // 
            // btn_del
            // 
            this.btn_del.BaseColor = Color.Transparent;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            this.btn_del.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            this.btn_del.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_del.Location = new Point(214, 17);
            this.btn_del.Name = "btn_del";
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new Size(16, 16);
            this.btn_del.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_del_MouseClick);
            // 
            // tempInclude
            // 
            this.BackColor = Color.FromArgb(248, 249, 251);
            this.Controls.Add(this.lb_company);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.btn_del);
            this.Size = new Size(240, 50);
        }
    }
}
