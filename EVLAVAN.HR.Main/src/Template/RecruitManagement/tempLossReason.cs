/*
 * Provides the list-item template for editing one loss reason. It shows a row number, a bordered
 * text box bound to the item's GetOutReasonModel, a watermark and a delete button. Typing writes
 * the trimmed text back into the model. The border turns blue on hover or focus. Delete removes
 * the model from the list box's DataSource by row index and then sends a "delLossReason" task.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public class tempLossReason : DSkinListItemTemplate
    {
        /// <summary>
        /// Captured once in OnLoad; the delete handler uses it as the index into the DataSource
        /// list, so it has to match this item's position in that list.
        /// </summary>
        private int _rowIndex;
        private bool isloaded = false;
        SmDuiTextBox txt_reason;
        DuiLabel lb_title;
        DuiBaseControl base_text;
        DuiButton btn_del;
        DuiLabel lb_water;

        public tempLossReason()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _rowIndex = DSkinListBox.Items.IndexOf(this);

            // RowData is expected to be a GetOutReasonModel; any other type leaves model null and
            // the next line throws.
            GetOutReasonModel model = RowData as GetOutReasonModel;
            txt_reason.Text = model.reason;
            this.Text = model.reason;
            // Numbers rows from 1, so index 0 shows "1.".
            lb_title.Text = string.Format("{0}.", _rowIndex + 1);
            SetWater();
            isloaded = true;
        }

        private void base_text_MouseEnter(object sender, MouseEventArgs e)
        {
            base_text.BackgroundRender.BorderColor = Color.FromArgb(76,137,251);
        }

        private void base_text_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the blue border while the text box still has focus.
            if (!txt_reason.Focused)
            {
                base_text.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        private void base_text_FocusedChanged(object sender, EventArgs e)
        {
            if (!txt_reason.Focused)
            {
                base_text.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
            else
            {
                base_text.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }
            SetWater();
        }

        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Disabled first so a repeated click cannot remove a second entry at the same index.
            btn_del.Enabled = false;
            (DSkinListBox.DataSource as  List<GetOutReasonModel>).RemoveAt(_rowIndex);
            // Sent after the model is removed, so the handler sees the list without it.
            SendTask("delLossReason", this);
        }

        private void txt_reason_TextChanged(object sender, EventArgs e)
        {
            GetOutReasonModel model = RowData as GetOutReasonModel;
            // The model and Text get trimmed text, while the box keeps exactly what was typed.
            model.reason = txt_reason.Text.Trim();
            this.Text = txt_reason.Text.Trim();
            SetWater();
        }

        private void lb_water_FocusedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置水印
        /// </summary>
        private void SetWater()
        {
            // The watermark shows only when the box is unfocused and empty, and it uses the list
            // box's Text, e.g. "【X】最多20个字" for Text "X".
            if (txt_reason.Focused)
            {
                lb_water.Text = string.Empty;
            }
            else {
                if (txt_reason.Text != string.Empty)
                {
                    lb_water.Text = string.Empty;
                }
                else
                {
                    lb_water.Text = string.Format("【{0}】最多20个字", DSkinListBox.Text);
                }
            }
        }

        /// <summary>
        /// Only defers to the base class; this template holds no components container of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_reason = new EVLAVAN.HR.Controls.DirectUI.SmDuiTextBox();
            this.lb_water = new DSkin.DirectUI.DuiLabel();
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.base_text = new DSkin.DirectUI.DuiBaseControl();
            this.btn_del = new DSkin.DirectUI.DuiButton();
            this.txt_reason.SuspendLayout();
            this.base_text.SuspendLayout();
            // 
            // txt_reason
            // 
            this.txt_reason.AllowPasteImage = false;
            this.txt_reason.AutoSize = false;
            this.txt_reason.BackColor = System.Drawing.Color.Transparent;
            this.txt_reason.Controls.Add(this.txt_reason.InnerScrollBar);
            this.txt_reason.Controls.Add(this.lb_water);
            this.txt_reason.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_reason.DesignModeCanMove = false;
            this.txt_reason.DesignModeCanResize = false;
            this.txt_reason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_reason.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_reason.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txt_reason.IsShowWordsCount = false;
            this.txt_reason.Location = new System.Drawing.Point(10, 0);
            this.txt_reason.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_reason.MaxLength = 40;
            this.txt_reason.Name = "txt_reason";
            this.txt_reason.Size = new System.Drawing.Size(330, 26);
            this.txt_reason.TextChanged += new System.EventHandler(this.txt_reason_TextChanged);
            this.txt_reason.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.base_text_MouseEnter);
            this.txt_reason.MouseLeave += new System.EventHandler(this.base_text_MouseLeave);
            this.txt_reason.FocusedChanged += new System.EventHandler(this.base_text_FocusedChanged);
            // 
            // lb_water
            // 
            this.lb_water.DesignModeCanMove = false;
            this.lb_water.DesignModeCanResize = false;
            this.lb_water.DesignModeCanSelect = false;
            this.lb_water.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_water.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_water.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_water.Location = new System.Drawing.Point(0, 0);
            this.lb_water.Name = "lb_water";
            this.lb_water.Size = new System.Drawing.Size(330, 26);
            this.lb_water.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_water.Virtualization = true;
            this.lb_water.FocusedChanged += new System.EventHandler(this.lb_water_FocusedChanged);
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_title.Location = new System.Drawing.Point(29, 16);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(50, 18);
            this.lb_title.Text = "1:";
            this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // base_text
            // 
            this.base_text.AutoSize = false;
            this.base_text.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.base_text.BackgroundRender.Radius = 4;
            this.base_text.BackgroundRender.RenderBorders = true;
            this.base_text.Controls.Add(this.txt_reason);
            this.base_text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.base_text.Location = new System.Drawing.Point(99, 10);
            this.base_text.Name = "base_text";
            this.base_text.Size = new System.Drawing.Size(340, 26);
            this.base_text.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.base_text_MouseEnter);
            this.base_text.MouseLeave += new System.EventHandler(this.base_text_MouseLeave);
            // 
            // btn_del
            // 
            this.btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_position_hov;
            this.btn_del.IsPureColor = false;
            this.btn_del.Location = new System.Drawing.Point(451, 18);
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_position_nor;
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_position_hov;
            this.btn_del.Radius = 0;
            this.btn_del.Size = new System.Drawing.Size(12, 12);
            this.btn_del.TabStop = false;
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_del_MouseClick);
            // 
            // tempLossReason
            // 
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.base_text);
            this.Controls.Add(this.btn_del);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Size = new System.Drawing.Size(485, 46);
            this.txt_reason.ResumeLayout();
            this.base_text.ResumeLayout();

        }
       
    }
}
