/*
 * Extends the drop-down list panel with inline add, edit and delete, each of which the owner
 * confirms through the EditData event. When IsEditInner is true, the add button is swapped for a
 * hidden text box: Enter raises an Add request on a background task, and Escape closes the box
 * without raising anything. Item-level requests arrive through list_data's AcceptTask event, which
 * is hooked on Load, and are mapped by task name to Delete, Modify or a reload of every item. Each
 * outcome depends on the handler setting Result, and the UI changes that follow are sent back with
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using System.Threading.Tasks;
using EVLAVAN.HR.Controls.TextBox;

namespace EVLAVAN.HR.Controls.DropDownList
{
    /// <summary>
    /// 下拉选择控件
    /// </summary>
    public class SmDuiDropDownListInnerEdit : SmDuiDropDownListInner
    {
        /// <summary>
        /// 编辑数据
        /// </summary>
        public virtual event EventHandler<EditDataEventArgs> EditData = null;
        /// <summary>
        /// 数据编辑
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnEditData(EditDataEventArgs e)
        {
            // Handlers can run off the UI thread, because the Enter path raises this event from a
            // task. They report acceptance by setting Result on the event args.
            if (this.EditData != null)
                this.EditData(this, e);
            return;
        }
        /// <summary>
        /// 是否为改变数据内容时触发改变
        /// </summary>
        private bool _isEditInner = true;
        /// <summary>
        /// 获取或设置是否编辑内部数据
        /// </summary>
        public bool IsEditInner { get => _isEditInner; set => _isEditInner = value; }
        /// <summary>
        /// 水印提示
        /// </summary>
        private string _textBoxWater = string.Empty;
        /// <summary>
        /// 输入框水印
        /// </summary>
        public string TextBoxWater { get => _textBoxWater; set { _textBoxWater = value; this.txt_add.WaterText = value; } }
        /// <summary>
        /// 文本长度
        /// </summary>
        public int TextBoxMaxLength { get => this.txt_add.MaxLength; set => this.txt_add.MaxLength = value; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public SmDuiDropDownListInnerEdit() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmDuiDropDownListInnerEdit_Load(object sender, EventArgs e)
        {
            // The subscription is made on Load rather than in the constructor, so item tasks are
            // only handled once the control has loaded.
            this.list_data.AcceptTask += OnTask;
        }
        /// <summary>
        /// A button was clicked.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClickButton(EventArgs e)
        {
            // When inline editing is on, the click opens the input box in place of the button. The
            // base click behaviour runs only when inline editing is off.
            if (this._isEditInner)
            {
                this.txt_add.Visible = true;
                this.btn_add.Visible = false;
            }
            else
                base.OnClickButton(e);
            return;
        }
        /// <summary>
        /// 键盘按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_add_KeyDown(object sender, KeyEventArgs e)
        {
            // The text is read here on the UI thread and captured by the task, so the worker never
            // touches the text box itself.
            string typedText = this.txt_add.Text;
            // Only Enter submits. Each Enter press starts its own task, so pressing it twice
            // quickly raises two Add requests for the same text.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                Task.Factory.StartNew(() =>
                {
                    EditDataEventArgs ed = new EditDataEventArgs(EditDataStatus.Add, null, typedText);
                    this.OnEditData(ed);
                    // If the handler leaves Result false, the box stays open with its text, so the
                    // user can correct it.
                    if (ed.Result)
                    {
                        // Invoke on a disposed control throws, so the reset is skipped when the
                        // control is going away while the handler runs.
                        if (!(this.Disposing || this.IsDisposed))
                            this.Invoke((MethodInvoker)(() =>
                            {
                                this.txt_add.Text = string.Empty;
                                this.txt_add.Visible = false;
                                this.btn_add.Visible = true;
                            }));
                    }
                });
            return;
        }
        /// <summary>
        /// 键盘弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_add_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the input and clears the typed text without raising EditData.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.txt_add.Text = string.Empty;
                this.txt_add.Visible = false;
                this.btn_add.Visible = true;
            }
            return;
        }
        /// <summary>
        /// 取消添加
        /// </summary>
        public void CancelEdit()
        {
            this.txt_add.Text = string.Empty;
            this.txt_add.Visible = false;
            this.btn_add.Visible = true;
            // Besides closing the input, re-runs every item's load, the same as the EditList_IsCanEdit
            // task.
            foreach (DuiBaseControl dbc in this.list_data.Items)
            {
                // TriggerLoad is called on each item in list_data.Items. The cost of this grows
                // with the number of items.
                dbc.TriggerLoad();
            }
        }
        /// <summary>
        /// 消息任务
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="E"></param>
        private void OnTask(object obj, AcceptTaskEventArgs E)
        {
            // Tasks are matched by exact name, and any other name is ignored with Result left
            // untouched. E.Source is cast to tempInnerListBase to read its RowData, and E.Data
            // carries the item's value.
            if (E.TaskName == "EditList_Del")
            {
                EditDataEventArgs ed = new EditDataEventArgs(EditDataStatus.Delete, ((tempInnerListBase)E.Source).RowData, E.Data);
                this.OnEditData(ed);
                // Result is copied back to the args so the item that raised the task sees the
                // handler's decision.
                E.Result = ed.Result;
                if (ed.Result)
                {
                    if (!(this.Disposing || this.IsDisposed))
                        this.Invoke((MethodInvoker)(() =>
                        {
                            // The selection is checked and changed while the item is still in the
                            // list, before it is removed.
                            if (E.Source.IsSelected)
                                this.SetSelectItem(0, true);
                            this.list_data.Items.Remove(E.Source);
                        }));
                }
            }
            else if (E.TaskName == "EditList_IsCanEdit")
            {                
                // This branch reloads all items and closes the add box, so an item entering edit
                // mode leaves no add input open. It always answers true.
                foreach (DuiBaseControl dbc in this.list_data.Items)
                {
                    dbc.TriggerLoad();
                }
                this.txt_add.Visible = false;
                this.btn_add.Visible = true;
                E.Result = true;
            }
            else if (E.TaskName == "EditList_Edit")
            {
                // A modify request carries the item's row data and the new value from E.Data.
                EditDataEventArgs ed = new EditDataEventArgs(EditDataStatus.Modify, ((tempInnerListBase)E.Source).RowData, E.Data);
                this.OnEditData(ed);
                E.Result = ed.Result;
                if (ed.Result)
                {
                    if (!(this.Disposing || this.IsDisposed))
                        this.Invoke((MethodInvoker)(() =>
                        {
                            // After an accepted edit, SetSelectItem is called with the RowData
                            // held by the event args, marshalled to the UI thread.
                            this.SetSelectItem(ed.RowData, true);
                        }));
                }
            }
        }

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are released here. The base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmDuiDropDownListInnerEdit));
            this.txt_add = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.pnl_add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_add
            // 
            this.pnl_add.Controls.Add(this.txt_add);
            this.pnl_add.Location = new System.Drawing.Point(1, 74);
            this.pnl_add.Controls.SetChildIndex(this.btn_add, 0);
            this.pnl_add.Controls.SetChildIndex(this.txt_add, 0);
            // 
            // list_data
            // 
            this.list_data.Size = new System.Drawing.Size(148, 27);
            // 
            // txt_add
            // 
            this.txt_add.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_add.BitmapCache = false;
            this.txt_add.ClearButtonHover = null;
            this.txt_add.ClearButtonNor = null;
            this.txt_add.ClearButtonWith = 30;
            this.txt_add.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_add.DuiBackgroundRender.RenderBorders = true;
            this.txt_add.Icon = null;
            this.txt_add.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_add.IconHover = null;
            this.txt_add.IconWidth = 0;
            this.txt_add.IsShowClear = false;
            this.txt_add.IsShowSplitters = false;
            this.txt_add.Location = new System.Drawing.Point(10, 10);
            this.txt_add.Name = "txt_add";
            this.txt_add.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_add.RightBottom")));
            this.txt_add.Size = new System.Drawing.Size(128, 26);
            this.txt_add.SplittersColor = System.Drawing.Color.Empty;
            this.txt_add.SplittersHeight = 12;
            this.txt_add.TabIndex = 1;
            this.txt_add.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_add.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_add.Visible = false;
            this.txt_add.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_add.WaterFont = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_add.WaterText = null;
            this.txt_add.KeyUp += this.txt_add_KeyUp;
            this.txt_add.KeyDown += this.txt_add_KeyDown;
            // 
            // SmDuiDropDownListInnerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "SmDuiDropDownListInnerEdit";
            this.Size = new System.Drawing.Size(150, 121);
            this.Load += new System.EventHandler(this.SmDuiDropDownListInnerEdit_Load);
            this.pnl_add.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.list_data)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 添加输入框
        /// </summary>
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_add;
    }
}
