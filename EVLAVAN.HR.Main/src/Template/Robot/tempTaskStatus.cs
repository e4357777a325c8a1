using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 任务列表的任务状态：开关（status 为 1 时开启）与运行记录按钮
    /// </summary>
    public class tempTaskStatus : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private IContainer components;
        private SmDuiToggleButton tg_status;
        private SmDuiButton btn_run_record;

        public tempTaskStatus()
        {
            components = null;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A missing status counts as stopped.
            object status = Eval("status");
            tg_status.SetCheckedButNoChange(status != null && Convert.ToInt32(status) == 1);
        }

        /// <summary>
        /// 正要切换开关：列表可设置 IsCancel 保持原状态
        /// </summary>
        private void tg_status_CheckedBefore(object sender, CheckedBeforeEventArgs e)
        {
            SendTask(DuiGridListColumn.ItemEvent.CheckChanging, e);
        }

        /// <summary>
        /// 开关已切换：列表启动或停止任务，失败时把开关改回
        /// </summary>
        private void tg_status_CheckedChanged(object sender, EventArgs e)
        {
            SendTask(DuiGridListColumn.ItemEvent.PlayStop, tg_status);
        }

        private void btn_run_record_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask(ConstTask.Task_OpenLog, null);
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
            this.tg_status = new SmDuiToggleButton();
            this.btn_run_record = new SmDuiButton();
            // 
            // tg_status
            // 
            this.tg_status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tg_status.Location = new Point(0, 12);
            this.tg_status.Name = "tg_status";
            this.tg_status.Size = new Size(32, 16);
            this.tg_status.CheckedBefore += new EventHandler<CheckedBeforeEventArgs>(this.tg_status_CheckedBefore);
            this.tg_status.CheckedChanged += new EventHandler(this.tg_status_CheckedChanged);
            // 
            // btn_run_record
            // 
            this.btn_run_record.BaseColor = Color.Transparent;
            this.btn_run_record.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_run_record.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.pic_task_record_hov;
            this.btn_run_record.Icon = EVLAVAN.HR.Main.Properties.Resources.pic_task_record_nor;
            this.btn_run_record.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            this.btn_run_record.Location = new Point(42, 12);
            this.btn_run_record.Name = "btn_run_record";
            this.btn_run_record.ShowButtonBorder = false;
            this.btn_run_record.Size = new Size(16, 16);
            this.btn_run_record.ToolTip = ConstTask.Task_OpenLog;
            this.btn_run_record.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_run_record_MouseClick);
            // 
            // tempTaskStatus
            // 
            this.Controls.Add(this.tg_status);
            this.Controls.Add(this.btn_run_record);
            this.Size = new Size(78, 40);
        }
    }
}
