/*
 * Renders one editable evaluation-dimension row of a list box, bound to a TurnsBaseModel taken
 * from RowData. On load, the row numbers its title from its list position, marks hidden dimensions
 * and offers deletion only for unsaved rows. Typing writes the trimmed name back into the same
 * model object. Hover and focus handlers switch the border between blue and grey, and SetWater
 * shows or hides a hint label laid over the text box. Deleting removes the model from the list's
 * DataSource at the index captured on load, then sends "toDeleteOption" so the owner can rebind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public class tempTurns : DSkin.Controls.DSkinListItemTemplate
    {
        public tempTurns()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The index is taken once at load, so the delete handler removes by this position; it
            // is only right while the list is unchanged since load.
            _rowIndex = this.DSkinListBox.Items.IndexOf(this);

            // The cast yields null for any other row type, and the next lines then throw.
            TurnsBaseModel ruleBase = this.RowData as TurnsBaseModel;

            txt_truns_name.Text=ruleBase.name;
            this.Text = ruleBase.name;
            // The title is 1-based: the row at index 0 reads 评估维度1, and the row at index 2 reads
            // 评估维度3.
            lb_title.Text = string.Format("评估维度{0}", (_rowIndex + 1));
            // Any is_hide value other than 1, such as 0 or 2, leaves the hidden marker invisible.
            lb_hide.Visible = ruleBase.is_hide == 1;

            // Only rows without a stored id (id not above zero) can be deleted here.
            if (ruleBase.id > 0)//不是新建
            {
                btn_del.Visible = false;
            }
            else
            {
                btn_del.Visible = true;
            }

            // Called after the name is loaded, so the hint stays away for rows that already have a
            // name.
            SetWater();

            isloaded = true;
        }

        /// <summary>
        /// Border turns blue on hover, matching the focused look.
        /// </summary>
        private void base_text_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base_text.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
        }

        private void base_text_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the box keeps the blue border while the text box still has focus.
            if (!txt_truns_name.Focused)
            {
                // This grey is the border colour the designer sets at start, so leaving restores
                // the resting look.
                base_text.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        private void base_text_FocusedChanged(object sender, EventArgs e)
        {
            if (!txt_truns_name.Focused)
            {
                base_text.BackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            }
            else
            {
                base_text.BackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            }

            // A focus change reruns the hint check: gaining focus always clears the hint, and
            // losing it with an empty box shows the hint again.
            SetWater();
        }
        private void btn_del_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Disabled first so a second click cannot remove another row at the same index before
            // the list refreshes.
            this.btn_del.Enabled = false;

            (this.DSkinListBox.DataSource as System.Collections.Generic.List<TurnsBaseModel>).RemoveAt(_rowIndex);
            // The owner is asked to rebind; until then the row stays on screen while its data is
            // already gone.
            this.SendTask("toDeleteOption", this);
        }

        private void txt_truns_name_TextChanged(object sender, EventArgs e)
        {
            // Same cast as in OnLoad; the name is written onto the RowData instance itself.
            TurnsBaseModel ruleBase = this.RowData as TurnsBaseModel;

            // The model keeps the trimmed name, so trailing spaces typed by the user never reach
            // it.
            ruleBase.name = this.txt_truns_name.Text.Trim();

            // The row's own Text follows the trimmed name, as OnLoad set it from the model.
            this.Text = this.txt_truns_name.Text.Trim();

            SetWater();
        }

        private void lb_water_FocusedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The hint shows only when the box is unfocused and empty; a single space still counts as
        /// text and hides it.
        /// </summary>
        private void SetWater()
        {
            if (txt_truns_name.Focused)
            {

                lb_water.Text = string.Empty;
            }
            else
            {

                if (this.txt_truns_name.Text != string.Empty)
                {

                    lb_water.Text = string.Empty;
                }
                else
                {

                    // The hint mentions a 12-character limit, which matches the MaxLength of 12
                    // set on the text box.
                    lb_water.Text = "请输入维度名称（最多12个字）";
                }
            }
        }

        /// <summary>
        /// Focus goes to the text box and then to its container; nothing happens for a read-only
        /// box.
        /// </summary>
        internal void SetEdit()
        {
            if (!txt_truns_name.ReadOnly)
            {
                txt_truns_name.Focus();
                base_text.Focus();

            }

        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.base_text = new DSkin.DirectUI.DuiBaseControl();
            this.btn_del = new DSkin.DirectUI.DuiButton();
            this.lb_hide = new DSkin.DirectUI.DuiLabel();
            this.txt_truns_name = new EVLAVAN.HR.Controls.DirectUI.SmDuiTextBox();
            this.lb_water = new DSkin.DirectUI.DuiLabel();
            this.base_text.SuspendLayout();
            ((DSkin.DirectUI.DuiBaseControl)(this.txt_truns_name)).SuspendLayout();
            // 
            // lb_title
            // 
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.lb_title.Location = new System.Drawing.Point(29, 14);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(50, 18);
            this.lb_title.Text = "评估维度";
            this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // base_text
            // 
            this.base_text.AutoSize = false;
            this.base_text.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_text.BackgroundRender.Radius = 4;
            this.base_text.BackgroundRender.RenderBorders = true;
            this.base_text.Controls.Add(this.txt_truns_name);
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
            this.btn_del.Location = new System.Drawing.Point(451, 17);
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
            // lb_hide
            // 
            this.lb_hide.AutoSize = true;
            this.lb_hide.DesignModeCanResize = false;
            this.lb_hide.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_hide.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lb_hide.Location = new System.Drawing.Point(27, 29);
            this.lb_hide.Name = "lb_hide";
            this.lb_hide.Size = new System.Drawing.Size(66, 18);
            this.lb_hide.Text = "(此维度隐藏)";
            this.lb_hide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_truns_name
            // 
            this.txt_truns_name.AllowPasteImage = false;
            this.txt_truns_name.AutoSize = false;
            this.txt_truns_name.BackColor = System.Drawing.Color.Transparent;
            this.txt_truns_name.Controls.Add(this.txt_truns_name.InnerScrollBar);
            this.txt_truns_name.Controls.Add(this.lb_water);
            this.txt_truns_name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_truns_name.DesignModeCanMove = false;
            this.txt_truns_name.DesignModeCanResize = false;
            this.txt_truns_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_truns_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_truns_name.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.txt_truns_name.IsShowWordsCount = false;
            this.txt_truns_name.Location = new System.Drawing.Point(10, 0);
            this.txt_truns_name.Margin = new System.Windows.Forms.Padding(10,0,0,0);
            this.txt_truns_name.MaxLength = 12;
            this.txt_truns_name.Name = "txt_truns_name";
            this.txt_truns_name.Size = new System.Drawing.Size(330, 26);
            this.txt_truns_name.TextChanged += new System.EventHandler(this.txt_truns_name_TextChanged);
            this.txt_truns_name.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.base_text_MouseEnter);
            this.txt_truns_name.MouseLeave += new System.EventHandler(this.base_text_MouseLeave);
            this.txt_truns_name.FocusedChanged += new System.EventHandler(this.base_text_FocusedChanged);
            // 
            // lb_water
            // 
            this.lb_water.DesignModeCanMove = false;
            this.lb_water.DesignModeCanResize = false;
            this.lb_water.DesignModeCanSelect = false;
            this.lb_water.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_water.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_water.ForeColor = System.Drawing.Color.FromArgb(187,187,187);
            this.lb_water.Location = new System.Drawing.Point(0, 0);
            this.lb_water.Name = "lb_water";
            this.lb_water.Size = new System.Drawing.Size(330, 26);
            this.lb_water.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_water.Virtualization = true;
            this.lb_water.FocusedChanged += new System.EventHandler(this.lb_water_FocusedChanged);
            // 
            // tempTurns
            // 
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.base_text);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.lb_hide);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Size = new System.Drawing.Size(485, 46);
            this.base_text.ResumeLayout();
            ((DSkin.DirectUI.DuiBaseControl)(this.txt_truns_name)).ResumeLayout();

        }
        #endregion
        /// <summary>
        /// List position captured in OnLoad; btn_del_MouseClick removes the DataSource entry at
        /// this index.
        /// </summary>
        private int _rowIndex;
        private bool isloaded = false;
        private SmDuiTextBox txt_truns_name;
        private DuiLabel lb_title;
        private DuiBaseControl base_text;
        private DuiButton btn_del;
        /// <summary>
        /// Docked to fill the text box it sits in, so the hint text appears where typing would.
        /// </summary>
        private DuiLabel lb_water;
        private DuiLabel lb_hide;

    }
}
