/*
 * A drop-down style control that shows a list of BindCBModel rows, each drawn with the tempCB
 * template, and reports which row the user picks. Rows come either from List_DataSouce, which is
 * bound when the control loads, or from BindData. BindData may be called from any thread, rebinds
 * the list and resizes the control to fit its content. When a row is accepted, its Id is stored as
 * the selection and SelectChange is raised with that row. Setting SelectId finds the row with that
 * Id in the bound list and selects it, or clears the selection.
 */
namespace EVLAVAN.HR.Main.usContrl.Team
{
    using DSkin;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using StringProtection;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Template.RecruitManagement;

    public class ucIndustryDropDownList : DSkinUserControl
    {
        private IContainer components = null;
        private DSkinListBox dSk_listBox;
        private List<BindCBModel> _list_DataSouce;
        /// <summary>
        /// Holds the Id of the last accepted row or the value last set through SelectId; it is
        /// compared with BindCBModel.Id by string equality.
        /// </summary>
        private string _selectId;

        /// <summary>
        /// Raised after the user accepts a row, passing that row; nothing is raised when no handler
        /// is attached.
        /// </summary>
        [Description("选中")]
        public event SelectChangeEventHandler SelectChange;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucIndustryDropDownList()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindData(List<BindCBModel> cityList)
        {
            List<BindCBModel> dataSource = this.dSk_listBox.DataSource as List<BindCBModel>;
            // Invoke runs BindData again on the UI thread and blocks until it finishes, so the
            // list is only touched on the thread that owns it.
            if (base.InvokeRequired)
            {
                DGBindData method = new DGBindData(this.BindData);
                base.Invoke(method, new object[] { cityList });
            }
            else
            {
                // Clearing first drops rows from an earlier bind before DataBind builds the new
                // ones from cityList.
                this.dSk_listBox.Items.Clear();
                this.dSk_listBox.Template = typeof(tempCB);
                this.dSk_listBox.DataSource = cityList;
                this.dSk_listBox.DataBind();
                // For a null or empty list, the styling and resizing are skipped, so the control
                // keeps its previous size.
                if ((cityList != null) && (cityList.Count > 0))
                {
                    this.dSk_listBox.InnerScrollBar.BackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
                    this.dSk_listBox.InnerScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml(StringDecoder.Decode(45238));
                    this.dSk_listBox.InnerScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml(StringDecoder.Decode(45256));
                    this.dSk_listBox.InnerScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml(StringDecoder.Decode(45256));
                    this.dSk_listBox.Borders.AllColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
                    this.dSk_listBox.Width = base.Width;
                    // The list grows or shrinks to its content height, and the control then takes
                    // that same height, so every row shows without empty space below.
                    this.dSk_listBox.Height = this.dSk_listBox.ContentSize.Height;
                    base.Height = this.dSk_listBox.Height;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsSelectedItem(BindCBModel k)
        {
            // With plain string equality, a null _selectId matches rows whose Id is also null.
            return k.Id == this._selectId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dSk_listBox_AcceptTask(object sender, AcceptTaskEventArgs e)
        {
            // The cast assumes every accepted item carries a BindCBModel; any other data throws
            // InvalidCastException.
            BindCBModel data = (BindCBModel)e.Data;
            this._selectId = data.Id;
            if (this.SelectChange != null)
            {
                this.SelectChange(this, data);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dSk_listBox = new DSkinListBox();
            ((ISupportInitialize)this.dSk_listBox).BeginInit();
            base.SuspendLayout();
            this.dSk_listBox.BackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.dSk_listBox.Location = new Point(0, 0);
            this.dSk_listBox.Name = StringDecoder.Decode(430752);
            this.dSk_listBox.ScrollBarWidth = 12;
            this.dSk_listBox.Size = new Size(0xcc, 0x4a);
            this.dSk_listBox.TabIndex = 0;
            this.dSk_listBox.Text = StringDecoder.Decode(78174);
            this.dSk_listBox.Value = 0.0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.dSk_listBox);
            base.Name = StringDecoder.Decode(430778);
            base.Size = new Size(0xce, 0x4d);
            base.Load += new EventHandler(this.ucIndustryDropDownList_Load);
            ((ISupportInitialize)this.dSk_listBox).EndInit();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucIndustryDropDownList_Load(object sender, EventArgs e)
        {
            // Only the value of List_DataSouce at load time is bound; setting that property later
            // does not rebind unless BindData is called.
            this.dSk_listBox.DataSource = this._list_DataSouce;
            // The handler is hooked only on Load, so SelectChange fires only once the control has
            // loaded.
            this.dSk_listBox.AcceptTask += new EventHandler<AcceptTaskEventArgs>(this.dSk_listBox_AcceptTask);
        }

        public List<BindCBModel> List_DataSouce
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._list_DataSouce;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._list_DataSouce = value;
            }
        }

        public string SelectId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._selectId = value;
                // With no List<BindCBModel> bound nothing matches. The first matching row's index is
                // used to pick from Items, relying on Items following data source order.
                int index = (this.dSk_listBox.DataSource as List<BindCBModel>)?.FindIndex(new Predicate<BindCBModel>(this.IsSelectedItem)) ?? -1;
                // An Id with no matching row clears any previous selection, while _selectId still
                // keeps the new value.
                if (index >= 0)
                {
                    this.dSk_listBox.SelectedItem = this.dSk_listBox.Items[index];
                }
                else
                {
                    this.dSk_listBox.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// cb is the row that was accepted.
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

        /// <summary>
        /// The signature matches BindData so that Invoke can call it again with the same list.
        /// </summary>
        private delegate void DGBindData(List<BindCBModel> cityList);
    }
}
