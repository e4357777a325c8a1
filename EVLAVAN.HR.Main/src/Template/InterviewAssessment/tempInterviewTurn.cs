/*
 * A list-item template that shows one interview turn: its name, a badge shown when
 * c_is_score_open_show is 1, and a drop-down for picking the rating type from the other turns. On
 * its first load it takes its InterviewTurnContentModel from RowData and subscribes to
 * PropertyChanged. From then on, model changes refresh only the affected parts. Edit, delete and
 * drop-down choices are sent out through SendTask.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template.InterviewAssessment
{
    public class tempInterviewTurn : DSkinListItemTemplate
    {
        /// <summary>
        /// Becomes true at the end of the first OnLoad, so later loads reuse the bound model and do
        /// not subscribe again.
        /// </summary>
        bool _isFirstLoad;
        /// <summary>
        /// The row model bound on first load; every setter and handler reads it.
        /// </summary>
        InterviewTurnContentModel _interviewTurn;


        public tempInterviewTurn()
        {
            _isFirstLoad = false;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!_isFirstLoad)
            {
                _interviewTurn = RowData as InterviewTurnContentModel;
                // Subscribed once per template; Dispose removes this handler.
                _interviewTurn.PropertyChanged += _interviewTurn_PropertyChanged;
            }

            // SetTitle must run before SetScore, because SetScore places the badge using the title
            // label's final width.
            SetTitle();
            SetScore();
            SetTruns();

            _isFirstLoad = true;
        }

        private void SetTitle()
        {
            this.lb_turns_name.AutoSize = true;
            this.lb_turns_name.Text = _interviewTurn.self_turns_name;

            // The label is first auto-sized to measure the text, then capped at 140 px with an
            // ellipsis; a title measuring 180 px ends up 140 px wide and truncated.
            if (this.lb_turns_name.Width > 140)
            {
                this.lb_turns_name.AutoSize = false;
                this.lb_turns_name.Width = 140;
                this.lb_turns_name.AutoEllipsis = true;
            }
        }

        private void _interviewTurn_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "rating_type")
            {
                // The handler is detached while the selection is set from code, so
                // ddl_content_SelectAfter does not write rating_type back or send a task.
                this.ddl_content.SelectAfter -= new EventHandler<DropDownListSelectAfterEventArgs>(ddl_content_SelectAfter);
                this.ddl_content.SetSelectItemByField<InterviewTurnModel>("mtid", _interviewTurn.rating_type, true);
                this.ddl_content.SelectAfter += new EventHandler<DropDownListSelectAfterEventArgs>(ddl_content_SelectAfter);
            }
            else if (e.PropertyName == "turns_name")
            {
                SetTitle();
                SetScore();
            }
            else if (e.PropertyName == "c_is_score_open_show")
            {
                SetScore();
            }
            else if (e.PropertyName == "turns")
            {
                SetTruns();
            }
            else if (e.PropertyName == "c_is_delete")
            {
                this.Visible = !_interviewTurn.c_is_delete;
            }
        }

        private void SetTruns()
        {
            this.ddl_content.SelectAfter -= new EventHandler<DropDownListSelectAfterEventArgs>(ddl_content_SelectAfter);
            this.ddl_content.DataMember = "turn_content";
            // The list holds every turn except this one, so a turn can only pick another turn's
            // mtid as its rating type.
            this.ddl_content.DataSource = _interviewTurn.turns.Where(k => k.mtid != _interviewTurn.mtid).ToList();
            this.ddl_content.SetSelectItemByField<InterviewTurnModel>("mtid", _interviewTurn.rating_type, true);
            this.ddl_content.SelectAfter += new EventHandler<DropDownListSelectAfterEventArgs>(ddl_content_SelectAfter);
        }

        private void SetScore()
        {
            // Only the value 1 shows the badge; any other value hides it.
            bool isShow = _interviewTurn.c_is_score_open_show == 1;
            this.lb_is_score_open.Visible = isShow;

            if (isShow)
            {
                // The badge sits right after the title; a title at X 27 with width 140 puts the
                // badge at X 167.
                this.lb_is_score_open.Location = new Point(this.lb_turns_name.Location.X + this.lb_turns_name.Width, this.lb_is_score_open.Location.Y);
            }
        }

        private void btn_edit_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("编辑", _interviewTurn);
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("删除", _interviewTurn);
        }

        private void ddl_content_SelectAfter(object sender, DropDownListSelectAfterEventArgs e)
        {
            Main.Model.InterviewAssessment.InterviewTurnModel ss = e.SelectObj as Main.Model.InterviewAssessment.InterviewTurnModel;
            _interviewTurn.rating_type = ss.mtid;
            // The model is updated before the task is sent, and no payload goes with it.
            SendTask("修改评分方式", null);
        }

        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);

            if (this.IsSelected)
            {
                // The unselected color matches the BackColor set in InitializeComponent.
                this.BackColor = Color.FromArgb(235, 244, 255);
            }
            else
            {
                this.BackColor = Color.FromArgb(248, 249, 251);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The model's PropertyChanged holds a reference to this template, so the handler is
            // removed when the template is disposed.
            if (_interviewTurn != null)
            {
                _interviewTurn.PropertyChanged -= _interviewTurn_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.duiBaseControl1 = new DuiBaseControl();
            this.lb_turns_name = new DuiLabel();
            this.lb_is_score_open = new DuiLabel();
            this.duiLabel3 = new DuiLabel();
            this.ddl_content = new SmDuiDropDownList();
            this.btn_edit = new SmDuiButton();
            this.btn_del = new SmDuiButton();
            this.ddl_content.SuspendLayout();

            //
            // duiBaseControl1
            //
            this.duiBaseControl1.AutoSize = false;
            this.duiBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBaseControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl1.Location = new System.Drawing.Point(21, 24);
            this.duiBaseControl1.Name = "duiBaseControl1";
            this.duiBaseControl1.Size = new System.Drawing.Size(4, 12);
            //
            // lb_turns_name
            //
            this.lb_turns_name.AutoSize = true;
            this.lb_turns_name.DesignModeCanResize = false;
            this.lb_turns_name.Font = new System.Drawing.Font("PingFang SC", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_turns_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_turns_name.Location = new System.Drawing.Point(27, 19);
            this.lb_turns_name.Name = "lb_turns_name";
            this.lb_turns_name.Size = new System.Drawing.Size(92, 21);
            this.lb_turns_name.Text = "面试第1轮";
            //
            // lb_is_score_open
            //
            this.lb_is_score_open.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.lb_is_score_open.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(152)))), ((int)(((byte)(0)))));
            this.lb_is_score_open.BackgroundRender.Radius = 4;
            this.lb_is_score_open.BackgroundRender.RenderBorders = true;
            this.lb_is_score_open.Font = new System.Drawing.Font("PingFang SC", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_is_score_open.ForeColor = System.Drawing.Color.White;
            this.lb_is_score_open.Location = new System.Drawing.Point(122, 23);
            this.lb_is_score_open.Name = "lb_is_score_open";
            this.lb_is_score_open.Size = new System.Drawing.Size(30, 14);
            this.lb_is_score_open.Text = "开放";
            this.lb_is_score_open.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // duiLabel3
            //
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("PingFang SC", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel3.Location = new System.Drawing.Point(214, 22);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(66, 18);
            this.duiLabel3.Text = "评分方式：";
            //
            // ddl_content
            //
            this.ddl_content.AutoSize = false;
            this.ddl_content.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_content.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_content.DefaultText = "议项1";
            this.ddl_content.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_content.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_content.Font = new System.Drawing.Font("PingFang SC", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_content.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_content.IconHov = null;
            this.ddl_content.IconNor = null;
            this.ddl_content.IsButton = false;
            this.ddl_content.IsInsertDefaultItem = false;
            this.ddl_content.Location = new System.Drawing.Point(281, 17);
            this.ddl_content.Name = "ddl_content";
            this.ddl_content.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_content.SearchText = "";
            this.ddl_content.ShowButton = false;
            this.ddl_content.ShowSearch = false;
            this.ddl_content.Size = new System.Drawing.Size(134, 26);
            this.ddl_content.SelectAfter += new System.EventHandler<DropDownListSelectAfterEventArgs>(ddl_content_SelectAfter);
            //
            // btn_edit
            //
            this.btn_edit.BaseColor = System.Drawing.Color.Transparent;
            this.btn_edit.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_edit.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_edit.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_edit.ButtonBorderPenHov = null;
            this.btn_edit.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.DisIcon = EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_dis;
            this.btn_edit.DisImage = null;
            this.btn_edit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_edit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_edit.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_edit.HoverColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_hov;
            this.btn_edit.HoverIsShowButtonBorder = false;
            this.btn_edit.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_edit.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_nor;
            this.btn_edit.IconLocationType = 1;
            this.btn_edit.IconPadding = 0;
            this.btn_edit.IconTopPadding = 5;
            this.btn_edit.IconToTextPadding = 0;
            this.btn_edit.IsAutoCreatButtonBorderPenNor = false;
            this.btn_edit.IsDisable = false;
            this.btn_edit.IsIconLeftToRight = true;
            this.btn_edit.IsShowText = true;
            this.btn_edit.Location = new System.Drawing.Point(435, 24);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.PressColor = System.Drawing.Color.Empty;
            this.btn_edit.PressedIcon = null;
            this.btn_edit.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_edit.ShowButtonBorder = false;
            this.btn_edit.Size = new System.Drawing.Size(16, 16);
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_edit.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn_edit_MouseClick);
            //
            // btn_del
            //
            this.btn_del.BaseColor = System.Drawing.Color.Transparent;
            this.btn_del.BaseColorDis = System.Drawing.Color.Transparent;
            this.btn_del.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_del.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_del.ButtonBorderPenHov = null;
            this.btn_del.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.DisIcon = EVLAVAN.HR.Main.Properties.Resources.ic_delete_nor;
            this.btn_del.DisImage = null;
            this.btn_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_del.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            this.btn_del.HoverIsShowButtonBorder = false;
            this.btn_del.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_del.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_del.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            this.btn_del.IconLocationType = 1;
            this.btn_del.IconPadding = 0;
            this.btn_del.IconTopPadding = 5;
            this.btn_del.IconToTextPadding = 0;
            this.btn_del.IsAutoCreatButtonBorderPenNor = false;
            this.btn_del.IsDisable = false;
            this.btn_del.IsIconLeftToRight = true;
            this.btn_del.IsShowText = true;
            this.btn_del.Location = new System.Drawing.Point(467, 24);
            this.btn_del.Name = "btn_del";
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedIcon = null;
            this.btn_del.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_del.ShowButtonBorder = false;
            this.btn_del.Size = new System.Drawing.Size(16, 16);
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(btn_del_MouseClick);
            //
            // tempInterviewTurn
            //
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundRender.Radius = 8;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.duiBaseControl1);
            this.Controls.Add(this.lb_turns_name);
            this.Controls.Add(this.lb_is_score_open);
            this.Controls.Add(this.duiLabel3);
            this.Controls.Add(this.ddl_content);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_del);
            this.Margin = new System.Windows.Forms.Padding(0, 5, 8, 5);
            this.Size = new System.Drawing.Size(500, 60);
            this.ddl_content.ResumeLayout();
        }

        private IContainer components = null;
        private DuiBaseControl duiBaseControl1;
        private DuiLabel lb_turns_name;
        private DuiLabel lb_is_score_open;
        private DuiLabel duiLabel3;
        private SmDuiDropDownList ddl_content;
        private SmDuiButton btn_edit;
        private SmDuiButton btn_del;
    }
}
