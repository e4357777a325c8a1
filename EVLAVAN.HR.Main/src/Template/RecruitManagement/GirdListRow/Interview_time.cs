/*
 * Displays and edits a date inside a grid-list cell through a date picker and writes the chosen
 * date back into the row's data object. OnLoad finds this cell's column and its alignment, then
 * shows the bound value as yyyy/MM/dd, or Config.defaultDate when the value does not parse;
 * ValueChanged repeats that parse. A change to the picker text is stored in the row property named
 * by the column's DataPropertyName and in the cell Value.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    /// <summary>
    /// 时间行样式
    /// </summary>
    public class Interview_time : DSkinGirdListCellTemplate
    {
        ContentAlignment textAlign = new ContentAlignment();
        /// <summary>
        /// Column position of this cell in its row. It stays -1 until OnLoad finds it, and while it
        /// is negative duiDateTime_TextChanged skips writing to the row object.
        /// </summary>
        private int nIndex = -1;
        private System.ComponentModel.IContainer components = null;
        private EVLAVAN.HR.Main.usContrl.Common.ucDuiDateTimePicker1 duiDateTime;
        public Interview_time()
        {
            InitializeComponent();
        }

        #region 初始化加载字段

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // The cell is matched by reference in its row's Cells, and that position indexes
                // the grid's Columns to read the column settings.
                nIndex = base.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
                textAlign = base.DSkinGridList.Columns[nIndex].Item.TextAlign;

                DateTime DT = new DateTime();

                // A null or unparseable value shows Config.defaultDate and leaves SelectDateTime
                // as it was.
                if (base.Value != null && DateTime.TryParse(base.Value.ToString(), out DT))
                {
                    this.duiDateTime.Text = Config.DateTimeFormat(DT, "yyyy/MM/dd");
                    this.duiDateTime.SelectDateTime = DT;
                }
                else {//如果时间错误直接文本为空

                    this.duiDateTime.Text = Config.defaultDate;
                }



                this.duiDateTime.ColorType = 101;

            }
            catch (Exception ee)
            {
                _2haoZP.Common.WebApi.Log("时间行加载异常。" + ee.ToString());
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 通过sizechange事件重置时间控件的位置
        /// </summary>
        private void Interview_time_SizeChanged(object sender, EventArgs e)
        {
            //刷新对齐方式
            nIndex = base.DSkinGridListCell.DSkinGridListRow.Cells.FindIndex(k => k == base.DSkinGridListCell);
            // The alignment is read again on every resize. For example, a 150x26 cell with the
            // 90x24 picker in a MiddleCenter column puts the picker at (30, 1); any other
            // alignment keeps its X and centres only Y.
            textAlign = base.DSkinGridList.Columns[nIndex].Item.TextAlign;
            if (textAlign == ContentAlignment.MiddleCenter)
            {
                //自动居中
                this.duiDateTime.Location = new System.Drawing.Point(((base.Width - this.duiDateTime.Width) / 2), ((base.Height - this.duiDateTime.Height) / 2));
            }
            else {
                //有些有左对齐，行间默认居中
                this.duiDateTime.Location = new System.Drawing.Point(this.duiDateTime.Location.X, ((base.Height - this.duiDateTime.Height) / 2));
            }

        }
        #endregion

        private void Interview_time_ValueChanged(object sender, EventArgs e)
        {
            DateTime DT = new DateTime();

            if (base.Value != null && DateTime.TryParse(base.Value.ToString(), out DT))
            {
                this.duiDateTime.Text = Config.DateTimeFormat(DT, "yyyy/MM/dd");
                this.duiDateTime.SelectDateTime = DT;
            }
            else
            {//如果时间错误直接文本为空

                this.duiDateTime.Text = Config.defaultDate;
            }
        }

        private void duiDateTime_TextChanged(object sender, EventArgs e)
        {
            if (nIndex >= 0)
            {
                var DataPropertyName = base.DSkinGridList.Columns[nIndex].DataPropertyName;
                // The property is set through reflection with the display text, so the row type
                // needs a writable property of that name that accepts a string.
                if (DataPropertyName != string.Empty)
                {
                    PropertyInfo pinfo = base.DSkinGridListCell.DSkinGridListRow.RowData.GetType().GetProperty(DataPropertyName);
                    pinfo.SetValue(base.DSkinGridListCell.DSkinGridListRow.RowData, this.duiDateTime.Text, null);
                }
            }
            // Value is updated even when no column index or property name is known.
            base.Value = this.duiDateTime.Text;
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
            this.duiDateTime = new EVLAVAN.HR.Main.usContrl.Common.ucDuiDateTimePicker1();
            ((System.ComponentModel.ISupportInitialize)(this.duiDateTime.InnerListBox)).BeginInit();
            this.duiDateTime.SuspendLayout();
            this.duiDateTime.AdaptImage = false;
            this.duiDateTime.AutoSize = true;
            this.duiDateTime.BaseColor = System.Drawing.Color.Transparent;
            this.duiDateTime.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.duiDateTime.ButtonBorderWidth = 0;
            this.duiDateTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiDateTime.DateTimeFormat = "yyyy/MM/dd";
            this.duiDateTime.DefaultText = null;
            this.duiDateTime.Font = new System.Drawing.Font(base.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiDateTime.HoverColor = System.Drawing.Color.Empty;
            this.duiDateTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duiDateTime.InnerListBox.Location = new System.Drawing.Point(1, 2);
            this.duiDateTime.InnerListBox.Name = "";
            this.duiDateTime.InnerListBox.Size = new System.Drawing.Size(0, 21);
            this.duiDateTime.InnerListBox.TabIndex = 0;
            this.duiDateTime.InnerListBox.Value = 0D;
            this.duiDateTime.IsPureColor = true;
            this.duiDateTime.IsShowDateTime = true;
            this.duiDateTime.IsShowPbImg = true;
            this.duiDateTime.IsShowShortTime = true;
            this.duiDateTime.Location = new System.Drawing.Point(0, 0);
            this.duiDateTime.Name = "duiDateTime";
            this.duiDateTime.PressColor = System.Drawing.Color.Transparent;
            this.duiDateTime.Radius = 2;
            this.duiDateTime.SelectDateTime = new System.DateTime(((long)(0)));
            this.duiDateTime.SelectionRange = null;
            this.duiDateTime.SelectMaxDay = 1;
            this.duiDateTime.ShowArrow = false;
            this.duiDateTime.Size = new System.Drawing.Size(90, 24);
            this.duiDateTime.Text = Config.defaultDate;
            this.duiDateTime.TextInnerPadding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.duiDateTime.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.duiDateTime.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.duiDateTime.ToolStripDropDown.MinimumSize = new System.Drawing.Size(0, 0);
            this.duiDateTime.ToolStripDropDown.Name = "";
            this.duiDateTime.ToolStripDropDown.Resizable = false;
            this.duiDateTime.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.duiDateTime.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.duiDateTime.ToolStripDropDown.Size = new System.Drawing.Size(102, 25);
            this.duiDateTime.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.duiDateTime.TextChanged += new System.EventHandler(this.duiDateTime_TextChanged);
            this.Controls.Add(this.duiDateTime);
            this.DesignModeCanMove = false;
            this.DesignModeCanResize = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Size = new System.Drawing.Size(150, 26);
            this.ValueChanged += new System.EventHandler(this.Interview_time_ValueChanged);
            this.SizeChanged += new System.EventHandler(this.Interview_time_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.duiDateTime.InnerListBox)).EndInit();
            this.duiDateTime.ResumeLayout();
        }
    }
}
