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
    /// 评估表打分题的一个评分项：序号、名称、说明、分值与删除按钮
    /// </summary>
    public class tempScoreFormSubScore : SmListItemTemplate
    {
        private bool _isFirstLoad = true;
        private ScoreFormItemSubModel _subModel;
        private DuiLabel lb_seq;
        private SmDuiTextBoxIcon txt_label;
        private SmDuiTextBoxIcon txt_msg;
        private SmDuiTextBoxIcon txt_score;
        private SmDuiButton btn_del;

        public tempScoreFormSubScore()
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
                this.txt_msg.Text = this._subModel.msg;
                this.txt_score.Text = this._subModel.score.HasValue ? this._subModel.score.Value.ToString() : string.Empty;
                this._isFirstLoad = false;
            }
            this.SetSeq();
            this.SetCanDelete();
        }

        private void _subModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "id")
            {
                this.SetSeq();
            }
            else if (e.PropertyName == "c_is_can_del")
            {
                this.SetCanDelete();
            }
        }

        private void SetSeq()
        {
            this.lb_seq.Text = this._subModel.id.ToString();
        }

        //只剩1个评分项时不能删除
        private void SetCanDelete()
        {
            this.btn_del.Visible = this._subModel.c_is_can_del;
        }

        private void txt_label_TextChanged(object sender, EventArgs e)
        {
            this._subModel.label = this.txt_label.Text.Trim();
        }

        private void txt_msg_TextChanged(object sender, EventArgs e)
        {
            this._subModel.msg = this.txt_msg.Text.Trim();
        }

        //分值不是整数时为空
        private void txt_score_TextChanged(object sender, EventArgs e)
        {
            int score;
            this._subModel.score = int.TryParse(this.txt_score.Text.Trim(), out score) ? score : null;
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

        private SmDuiTextBoxIcon CreateTextBox(string name, int x, int width, int maxLength, string waterText, EventHandler textChanged)
        {
            SmDuiTextBoxIcon txt = new SmDuiTextBoxIcon();
            txt.AutoSize = false;
            txt.BackColor = Color.White;
            txt.DesignModeCanMove = false;
            txt.Location = new Point(x, 4);
            txt.MaxLength = maxLength;
            txt.Name = name;
            txt.Radius = 4;
            txt.Size = new Size(width, 26);
            txt.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            txt.WaterText = waterText;
            txt.TextChanged += textChanged;
            return txt;
        }

        private void InitializeComponent()
        {
            this.lb_seq = new DuiLabel();
            this.txt_label = this.CreateTextBox("txt_label", 30, 140, 20, "评分项名称", this.txt_label_TextChanged);
            this.txt_msg = this.CreateTextBox("txt_msg", 180, 330, 100, "评分说明", this.txt_msg_TextChanged);
            this.txt_score = this.CreateTextBox("txt_score", 520, 70, 4, "分值", this.txt_score_TextChanged);
            this.btn_del = new SmDuiButton();
            // 
            // lb_seq
            // 
            this.lb_seq.AutoSize = false;
            this.lb_seq.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_seq.Location = new Point(0, 4);
            this.lb_seq.Name = "lb_seq";
            this.lb_seq.Size = new Size(24, 26);
            this.lb_seq.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_del
            // 
            this.btn_del.BaseColor = Color.Transparent;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DesignModeCanMove = false;
            this.btn_del.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            this.btn_del.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            this.btn_del.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_del.Location = new Point(602, 9);
            this.btn_del.Name = "btn_del";
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new Size(16, 16);
            this.btn_del.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_del_MouseClick);
            // 
            // tempScoreFormSubScore
            // 
            this.Controls.Add(this.lb_seq);
            this.Controls.Add(this.txt_label);
            this.Controls.Add(this.txt_msg);
            this.Controls.Add(this.txt_score);
            this.Controls.Add(this.btn_del);
            this.Size = new Size(635, 34);
        }
    }
}
