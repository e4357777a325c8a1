using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Model.InterviewAssessment;

namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    /// <summary>
    /// 评估表下拉/单选题的一个选项：选项文字与删除按钮
    /// </summary>
    public class tempScoreFormSubSelect : SmListItemTemplate
    {
        private bool _isFirstLoad = true;
        private ScoreFormItemSubModel _subModel;
        private SmDuiTextBoxIcon txt_label;
        private SmDuiButton btn_del;

        public tempScoreFormSubSelect()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this._isFirstLoad)
            {
                this._subModel = base.RowData as ScoreFormItemSubModel;
                this._subModel.PropertyChanged += this._subModel_PropertyChanged;
                this.txt_label.Text = this._subModel.label;
                this._isFirstLoad = false;
            }
            this.SetCanDelete();
        }

        private void _subModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "c_is_can_del")
            {
                this.SetCanDelete();
            }
        }

        //选项数不多于2个时不能删除
        private void SetCanDelete()
        {
            this.btn_del.Visible = this._subModel.c_is_can_del;
        }

        private void txt_label_TextChanged(object sender, EventArgs e)
        {
            this._subModel.label = this.txt_label.Text.Trim();
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this._subModel.c_is_can_del)
            {
                List<ScoreFormItemSubModel> list = (List<ScoreFormItemSubModel>)base.DSkinListBox.DataSource;
                list.Remove(this._subModel);
                base.DSkinListBox.Items.Remove(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (this._subModel != null)
            {
                this._subModel.PropertyChanged -= this._subModel_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_label = new SmDuiTextBoxIcon();
            this.btn_del = new SmDuiButton();
            this.txt_label.SuspendLayout();
            // 
            // txt_label
            // 
            this.txt_label.AutoSize = false;
            this.txt_label.BackColor = Color.White;
            this.txt_label.DesignModeCanMove = false;
            this.txt_label.Location = new Point(0, 4);
            this.txt_label.MaxLength = 50;
            this.txt_label.Name = "txt_label";
            this.txt_label.Radius = 4;
            this.txt_label.Size = new Size(560, 26);
            this.txt_label.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_label.WaterText = "请输入选项内容";
            this.txt_label.TextChanged += new EventHandler(this.txt_label_TextChanged);
            // 
            // btn_del
            // 
            this.btn_del.BaseColor = Color.Transparent;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DesignModeCanMove = false;
            this.btn_del.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            this.btn_del.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            this.btn_del.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_del.Location = new Point(572, 9);
            this.btn_del.Name = "btn_del";
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new Size(16, 16);
            this.btn_del.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_del_MouseClick);
            // 
            // tempScoreFormSubSelect
            // 
            this.Controls.Add(this.txt_label);
            this.Controls.Add(this.btn_del);
            this.Size = new Size(601, 34);
            this.txt_label.ResumeLayout();
        }
    }
}
