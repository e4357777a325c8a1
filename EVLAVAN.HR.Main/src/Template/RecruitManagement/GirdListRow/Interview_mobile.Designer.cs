using DSkin.DirectUI;
using System.ComponentModel;
namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    partial class Interview_mobile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DuiTextBox dui_txt_value;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_txt_value = new DSkin.DirectUI.DuiTextBox();
            this.SuspendLayout();
            
            this.dui_txt_value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.dui_txt_value.AutoSize = false;
            this.dui_txt_value.Borders.AllColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_txt_value.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_txt_value.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_txt_value.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_txt_value.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dui_txt_value.Controls.Add(this.dui_txt_value.InnerScrollBar);
            this.dui_txt_value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dui_txt_value.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_txt_value.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dui_txt_value.Location = new System.Drawing.Point(1, 0);
            this.dui_txt_value.Name = "dui_txt_value";
            this.dui_txt_value.Size = new System.Drawing.Size(110, 26);
            this.Controls.Add(this.dui_txt_value);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(121, 26);
            this.SizeChanged += new System.EventHandler(this.Interview_mobile_SizeChanged);
            this.ResumeLayout();

        }





        #endregion
    }
}
