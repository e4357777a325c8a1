using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Template.Robot
{
    /// <summary>
    /// 任务列表的操作列：任务日志、编辑、复制、删除，鼠标移入行时显示
    /// </summary>
    public class tempOpt : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private IContainer components;
        private SmDuiButton btn_log;
        private SmDuiButton btn_edit;
        private SmDuiButton btn_copy;
        private SmDuiButton btn_del;

        public tempOpt()
        {
            components = null;
            InitializeComponent();
            SetIsShowOptCtrl(false);
        }

        /// <summary>
        /// 显示或隐藏操作按钮
        /// </summary>
        public void SetIsShowOptCtrl(bool isShow)
        {
            btn_log.Visible = isShow;
            btn_edit.Visible = isShow;
            btn_copy.Visible = isShow;
            btn_del.Visible = isShow;
        }

        private void btn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Each button carries its task name in Tag.
            SendTask((string)((SmDuiButton)sender).Tag, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private SmDuiButton CreateButton(string taskName, int x, Image icon, Image hoverIcon)
        {
            SmDuiButton btn = new SmDuiButton();
            btn.BaseColor = Color.Transparent;
            btn.Cursor = System.Windows.Forms.Cursors.Hand;
            btn.HoverIcon = hoverIcon;
            btn.Icon = icon;
            btn.IconLocationType = DSkin.DirectUI.ButtonIconLocationType.ImageCenter;
            btn.Location = new Point(x, 12);
            btn.Name = taskName;
            btn.ShowButtonBorder = false;
            btn.Size = new Size(16, 16);
            btn.Tag = taskName;
            btn.ToolTip = taskName;
            btn.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btn_MouseClick);
            return btn;
        }

        private void InitializeComponent()
        {
            this.btn_log = CreateButton(ConstTask.Task_LogView, 0, EVLAVAN.HR.Main.Properties.Resources.pic_task_nor, EVLAVAN.HR.Main.Properties.Resources.pic_task_hov);
            this.btn_edit = CreateButton(ConstTask.Task_Edit, 24, EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_nor, EVLAVAN.HR.Main.Properties.Resources.pic_edit_task_hov);
            this.btn_copy = CreateButton(ConstTask.Task_Copy, 48, EVLAVAN.HR.Main.Properties.Resources.pic_copy_task_nor, EVLAVAN.HR.Main.Properties.Resources.pic_copy_task_hov);
            this.btn_del = CreateButton(ConstTask.Task_Del, 72, EVLAVAN.HR.Main.Properties.Resources.pic_task_del_nor, EVLAVAN.HR.Main.Properties.Resources.pic_task_del_hov);
            // 
            // tempOpt
            // 
            this.Controls.Add(this.btn_log);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.btn_del);
            this.Size = new Size(100, 40);
        }
    }
}
