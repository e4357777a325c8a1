/*
 * A list item template that shows a bound item's text in a label and highlights the label on hover
 * while the item is not selected. OnLoad reads the "item" and "Id" values from the bound data, and
 * a click wraps that id and text in a ProcessModel and hands it to SendTask. The task key is the
 * text of the type field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempProcessList : DSkinListItemTemplate
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Its text form is the key passed to SendTask on click.
        /// </summary>
        private int type;
        public tempProcessList()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //名称
            this.duiLabel_Item.Text = this.Eval("item").ToString();
            // A missing "Id" value becomes 0; text that is not a whole number makes int.Parse
            // throw.
            this.Id = this.Eval("Id")!=null? int.Parse(this.Eval("Id").ToString()):0;
        }
        private void tempProcess_MouseEnter(object sender, MouseEventArgs e)
        {
            // The hover styling is skipped for a selected item, so the selected look is not
            // overwritten.
            if (!IsSelected)
            {
                this.duiLabel_Item.Borders.AllColor = ColorTranslator.FromHtml("#349ded");
                this.duiLabel_Item.Borders.AllWidth = 1;
                this.duiLabel_Item.BackColor = ColorTranslator.FromHtml("#E7F3FD");
            }
        }

        private void tempProcess_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
            {
                // Undoes the enter styling: the border width goes back to 0 and the background
                // back to white.
                this.duiLabel_Item.Borders.AllWidth = 0;
                this.duiLabel_Item.BackColor = ColorTranslator.FromHtml("#ffffff");
            }
        }

        private void tempProcess_IsSelectedChanged(object sender, EventArgs e)
        {
           
        }

       

        private void tempProcess_MouseMove(object sender, DuiMouseEventArgs e)
        {

        }

        /// <summary>
        /// Uses the id stored in OnLoad, but reads "item" again from the bound data.
        /// </summary>
        private void tempProcessList_MouseClick(object sender, DuiMouseEventArgs e)
        {

            ProcessModel model = new ProcessModel();
            model.id = this.id;
            model.item= this.Eval("item").ToString();
            // For example, type 0 sends the key "0".
            SendTask(type.ToString(), model);
        }


        protected override void Dispose(bool disposing)
        {
            // components may still be null, because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duiLabel_Item = new DSkin.DirectUI.DuiLabel();
            this.duiLabel_Item.AutoSize = true;
            this.duiLabel_Item.Borders.AllWidth = 0;
            this.duiLabel_Item.Borders.BottomWidth = 0;
            this.duiLabel_Item.Borders.LeftWidth = 0;
            this.duiLabel_Item.Borders.RightWidth = 0;
            this.duiLabel_Item.Borders.TopWidth = 0;
            this.duiLabel_Item.Cursor = Cursors.Hand;
            this.duiLabel_Item.DesignModeCanResize = false;
            this.duiLabel_Item.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiLabel_Item.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.duiLabel_Item.Location = new System.Drawing.Point(5, 2);
            this.duiLabel_Item.Name = "duiLabel_Item";
            this.duiLabel_Item.Size = new System.Drawing.Size(120, 21);
            this.duiLabel_Item.Text = "处理中(0)";
            this.duiLabel_Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tempProcess
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.duiLabel_Item);
            this.Size = new System.Drawing.Size(127, 25);
            this.Text = "tempProcess";
            this.IsSelectedChanged += new System.EventHandler(this.tempProcess_IsSelectedChanged);
            this.MouseMove += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempProcess_MouseMove);
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempProcess_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.tempProcess_MouseLeave);
            this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempProcessList_MouseClick);
        }
        #endregion
        private DuiLabel duiLabel_Item;
 
    }
    /// <summary>
    /// Carries a clicked item's id and text to SendTask; the click handler leaves type unset.
    /// </summary>
    public class ProcessModel
    {
        public string item { get; set; }

        public int id { get; set; }

        public int type { get; set; }
    }
}
