/*
 * Renders one row of a drop-down list as a hand-cursor panel holding a single label. On load, the
 * row shows its bound data as text and takes the width of its owning list box. Hovering selects
 * the row in that list. The resulting selection change recolours the row blue with white text, or
 * back to white with grey text. The constructor calls InitializeComponent, which wires both
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Template
{
    public class tempDropDownList : DSkinListItemTemplate
    {
        private IContainer components = null;
        private DuiLabel dui_lab_name;

        public tempDropDownList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Any failure in this block, such as a null RowData or no owning list box, is
                // caught and logged.
                dui_lab_name.Text = RowData.ToString();
                this.Text = RowData.ToString();//Ps:一定要赋值文本，要不然_focus 不处理文本框请求焦点处理！！

                this.Width = DSkinListBox.Width;
            }
            catch (Exception ee)
            { WebApi.Log("[错误]:tempTreeList 下拉框row模板加载出错." + ee.ToString()); }

        }

        //鼠标的时候选择当前的行
        private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
        {
            // The row may not be attached to a list box yet. Setting SelectedItem raises
            // IsSelectedChanged, which handles the recolouring.
            if (this.DSkinListBox != null)
            {
                this.DSkinListBox.SelectedItem = this;
            }
        }

        private void tempCorrelateLeft_IsSelectedChanged(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                this.BackColor = Color.White;
                this.ForeColor = ColorTranslator.FromHtml("#555555");
            }
            else
            {
                this.BackColor = ColorTranslator.FromHtml("#259BFF");
                this.ForeColor = ColorTranslator.FromHtml("#FFFFFF");
            }
        }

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
            this.dui_lab_name = new DuiLabel();
            this.dui_lab_name.AutoSize = true;
            this.dui_lab_name.DesignModeCanResize = false;
            this.dui_lab_name.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lab_name.ForeColor = Color.FromArgb(85, 85, 85);
            this.dui_lab_name.Location = new Point(10, 7);
            this.dui_lab_name.Name = "";
            this.dui_lab_name.Size = new Size(29, 18);
            this.dui_lab_name.Text = "";
            this.dui_lab_name.Virtualization = true;
            this.BackColor = Color.White;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            this.Borders.LeftWidth = 0;
            this.Borders.RightColor = Color.FromArgb(217, 217, 217);
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = Color.FromArgb(217, 217, 217);
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dui_lab_name);
            this.Cursor = Cursors.Hand;
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = DockStyle.Fill;
            this.Size = new Size(118, 32);
            this.Text = "";
            this.IsSelectedChanged += new EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
        }

    }
}
