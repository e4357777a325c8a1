namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_Del
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dui_btn_delete = new DSkin.DirectUI.DuiButton();
            // 
            // dui_btn_delete
            // 
            this.dui_btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_btn_delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_btn_delete.HoverColor = System.Drawing.Color.Empty;
            this.dui_btn_delete.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_sel;
            this.dui_btn_delete.Location = new System.Drawing.Point(21, 1);
            this.dui_btn_delete.Name = "dui_btn_delete";
            this.dui_btn_delete.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_nor;
            this.dui_btn_delete.PressColor = System.Drawing.Color.Empty;
            this.dui_btn_delete.Size = new System.Drawing.Size(14, 14);
            this.dui_btn_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dui_btn_delete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.dui_btn_delete_MouseClick);
            // 
            // Interview_Del
            // 
            this.Controls.Add(this.dui_btn_delete);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(60, 17);
            this.SizeChanged += new System.EventHandler(this.Interview_Del_SizeChanged);
        }

        private DSkin.DirectUI.DuiButton dui_btn_delete;
    }
}
