/*
 * Shows one bound entry in a DSkin list as a name label with a bracketed alternate name placed
 * right after it, and recolours the row on hover and selection. OnLoad reads RowData as
 * Model.BindCBModel, fills both labels, then moves the second label up against the first. The
 * hover, leave and selection handlers share one rule: a row whose background is #F0F5FE is never
 * recoloured by them. A click passes the row data on through SendTask under the "ResumeClick" key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common;


namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
    public class tempItem : DSkinListItemTemplate
    {
        public tempItem()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Matching the list box width makes each row span the list regardless of its
                // designer size of 200.
                this.Width = DSkinListBox.Width;

                var data = RowData as Model.BindCBModel;
                // If RowData is null or another type, both labels keep their designer text, but
                // the repositioning after this block still runs.
                if (data != null)
                {
                    #region 修改人才库专题处理长度
                    // Display text comes from GetCnEnSubString with a limit of 18, while the
                    // tooltip keeps data.Name exactly as bound.
                    string name = ConvertObjectData.GetCnEnSubString(data.Name, 18);

                    this.dui_lab_name.Text = name;
                    this.dui_lab_name.ToolTip = data.Name;
                    if (!string.IsNullOrEmpty(data.OtherName))
                    {
                        string other = string.Format("（{0}）", data.OtherName);
                        this.dui_lb_other.Text = other;
                        this.dui_lb_other.ToolTip = other;
                    }
                    else
                    {
                        // Clearing is needed because the label otherwise keeps its designer
                        // placeholder "（其他名称）".
                        this.dui_lb_other.Text = string.Empty;
                        this.dui_lb_other.ToolTip = string.Empty;
                    }
                    #endregion

                }
                //修正主词条与副词条相接显示问题
                dui_lb_other.Location = new Point(dui_lab_name.Location.X + dui_lab_name.Width - 3, dui_lb_other.Location.Y);
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged with the full exception text and swallowed,
                // so the row still appears.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("人才专题添加ITEM:" + ex.ToString());
            }
        }
        /// <summary>
        /// 鼠标移进
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempItem_MouseEnter(object sender, MouseEventArgs e)
        {
            // Only unselected rows get the hover grey; selected rows already carry it from the
            // selection handler.
            if (!IsSelected && this.BackColor != ColorTranslator.FromHtml("#F0F5FE"))
            {
                this.BackColor = ColorTranslator.FromHtml("#EFEFEF");
                dui_lab_name.ForeColor = ColorTranslator.FromHtml("#333333");
                dui_lb_other.ForeColor = ColorTranslator.FromHtml("#333333");
            }
        }
        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempItem_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                if (this.BackColor != ColorTranslator.FromHtml("#F0F5FE"))
                {
                    // Restores the resting look, the same colours the selection handler gives a
                    // deselected row.
                    this.BackColor = System.Drawing.Color.White;
                    dui_lab_name.ForeColor = ColorTranslator.FromHtml("#707070");
                    dui_lb_other.ForeColor = ColorTranslator.FromHtml("#666666");
                }
            }
        }
        /// <summary>
        /// 选中状态下修改文字颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempItem_IsSelectedChanged(object sender, EventArgs e)
        {
            // Deselecting restores the resting colours; selecting applies the same grey and dark
            // text as hover, so a selected row and a hovered row look alike.
            if (!IsSelected && this.BackColor != ColorTranslator.FromHtml("#F0F5FE"))
            {
                this.BackColor = System.Drawing.Color.White;
                dui_lab_name.ForeColor = ColorTranslator.FromHtml("#707070");
                dui_lb_other.ForeColor = ColorTranslator.FromHtml("#666666");
            }
            else
            {
                if (this.BackColor != ColorTranslator.FromHtml("#F0F5FE"))
                {
                    this.BackColor = ColorTranslator.FromHtml("#EFEFEF");
                    dui_lab_name.ForeColor = ColorTranslator.FromHtml("#333333");
                    dui_lb_other.ForeColor = ColorTranslator.FromHtml("#333333");
                }
            }
        }
        //单击显示当前人才库下面的关联简历
        /// <summary>
        /// 单击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tempItem_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // This direct cast throws if RowData holds another type, unlike the as-cast in OnLoad;
            // a null RowData passes through as null.
            var data = (Model.BindCBModel)RowData;
            this.SendTask("ResumeClick", data);
        }

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_lab_name = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_other = new DSkin.DirectUI.DuiLabel();
            // 
            // dui_lab_name
            // 
            this.dui_lab_name.AutoSize = true;
            this.dui_lab_name.DesignModeCanResize = false;
            this.dui_lab_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lab_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dui_lab_name.Location = new System.Drawing.Point(2, 7);
            this.dui_lab_name.Name = "dui_lab_name";
            this.dui_lab_name.Size = new System.Drawing.Size(54, 18);
            this.dui_lab_name.Text = "专题名称";
            this.dui_lab_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dui_lb_other
            // 
            this.dui_lb_other.AutoEllipsis = true;
            this.dui_lb_other.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_lb_other.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.dui_lb_other.Location = new System.Drawing.Point(60, 3);
            this.dui_lb_other.Name = "dui_lb_other";
            this.dui_lb_other.Size = new System.Drawing.Size(100, 26);
            this.dui_lb_other.Text = "（其他名称）";
            this.dui_lb_other.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tempItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dui_lab_name);
            this.Controls.Add(this.dui_lb_other);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Size = new System.Drawing.Size(200, 32);
            this.IsSelectedChanged += new System.EventHandler(this.tempItem_IsSelectedChanged);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempItem_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempItem_MouseClick);

        }
        #endregion
        private DuiLabel dui_lab_name;
        private DuiLabel dui_lb_other;

    }
}
