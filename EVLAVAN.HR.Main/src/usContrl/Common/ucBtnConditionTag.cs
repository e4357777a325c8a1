/*
 * A toggle tag control: a rounded button fills it, and each click flips the selected state,
 * restyles the button and raises SelectItem on selecting or CloseItem on deselecting. Title writes
 * the same text to the button and to a hidden label, and on load the control's width is taken from
 * that label's width. Hover handlers recolour the border only while unselected. Callers can set
 * the state with or without raising events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.Controls;

using System.Drawing;
namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucBtnConditionTag : DSkinUserControl
    {
        
      
        public delegate void SelectItemEventHandler(object sender, EventArgs e);
        public delegate void CloseItemEventHandler(object sender, EventArgs e);

        [Description("选中时")]
        public event SelectItemEventHandler SelectItem;

        [Description("取消选中时")]
        public event CloseItemEventHandler CloseItem;
        
        /// <summary>
        /// Starts false. Only SetSelect() and SetUnSelect() change it. The click and hover handlers
        /// read it to choose their branch.
        /// </summary>
        private bool _isSelect;

        public bool IsSelect => _isSelect;

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                btn.Text = _title;
                lb.Text = _title;
            }
        }
        private string _title;

        private IContainer components = null;
        private DSkinLabel lb;
        private DSkinButton btn;

        public ucBtnConditionTag()
        {
            _isSelect = false;
            InitializeComponent();
        }
        private void ucBtnCondition_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // This runs once at load, so setting Title later does not resize the control.
                // Example: a label width of 116 gives a control width of 128.
                this.Width = 12 + this.lb.Width;//左右两边各6px，共12px
                Application.DoEvents();
            }

        }
        #region 鼠标移入、移出  个人追加方法
        /// <summary>
        /// When selected, the border already matches the fill, so hover leaves it alone.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (!_isSelect)
            {
                btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            }
        }
        /// <summary>
        /// Restores the unselected grey border, the same colour that SetUnSelect() sets.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if (!_isSelect)
            {
                btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            }
        }

        #endregion

        #region 控件事件
        /// <summary>
        /// The event is raised after the restyle, so handlers already see the new IsSelect value.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (!_isSelect)
            {
                SetSelect();
                if (SelectItem != null)
                    SelectItem(this, e);
            }
            else
            {
                SetUnSelect();
                if (CloseItem != null)
                    CloseItem(this, e);
            }
        }
        #endregion


        /// <summary>
        /// Passes null as the event args, unlike a click, so handlers must not rely on e.
        /// </summary>
        public void SetSelect(bool isSelect)
        {
            if (isSelect)
            {
                this.SetSelect();
                if (SelectItem != null)
                    SelectItem(this, null);
            }
            else
            {
                this.SetUnSelect();
                if (CloseItem != null)
                    CloseItem(this, null);
            }
        }

        /// <summary>
        /// Changes state and colours only and raises no event.
        /// </summary>
        public void SetSelect()
        {
            this._isSelect = true;
            this.btn.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn.PressColor = Color.FromArgb(48, 116, 242);
            this.btn.ForeColor = Color.White;
            this.btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
        }

        public void SetUnSelect()
        {
            this._isSelect = false;
            this.btn.BaseColor = Color.White;
            this.btn.HoverColor = Color.White;
            this.btn.PressColor = Color.White;
            this.btn.ForeColor = Color.FromArgb(76, 137, 251);
            this.btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
        }

        /// <summary>
        /// Only components is disposed here; the child controls are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb = new DSkinLabel();
            this.btn = new DSkinButton();
            this.SuspendLayout();
            // 
            // lb
            // 
            this.lb.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb.Location = new Point(0, 0);
            this.lb.Name = "";
            this.lb.Size = new Size(116, 18);
            this.lb.TabIndex = 1;
            this.lb.Text = "";
            this.lb.Visible = false;
            // 
            // btn
            // 
            this.btn.AdaptImage = true;
            this.btn.BaseColor = Color.White;
            this.btn.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn.ButtonBorderWidth = 1;
            this.btn.Cursor = Cursors.Hand;
            this.btn.DialogResult = DialogResult.None;
            this.btn.Dock = DockStyle.Fill;
            this.btn.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn.ForeColor = Color.FromArgb(76, 137, 251);
            this.btn.HoverColor = Color.White;
            this.btn.HoverImage = null;
            this.btn.IsPureColor = true;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "";
            this.btn.NormalImage = null;
            this.btn.PressColor = Color.White;
            this.btn.PressedImage = null;
            this.btn.Radius = 20;
            this.btn.ShowButtonBorder = true;
            this.btn.Size = new Size(56, 20);
            this.btn.TabIndex = 2;
            this.btn.Text = "";
            this.btn.TextAlign = ContentAlignment.MiddleCenter;
            this.btn.TextPadding = 0;
            this.btn.Click += new EventHandler(this.btn_Click);
            this.btn.MouseEnter += new EventHandler(this.btn_MouseEnter);
            this.btn.MouseLeave += new EventHandler(this.btn_MouseLeave);
            // 
            // ucBtnConditionTag
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.btn);
            this.Controls.Add(this.lb);
            this.Name = "";
            this.Size = new Size(56, 20);
            this.Load += new EventHandler(this.ucBtnCondition_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
