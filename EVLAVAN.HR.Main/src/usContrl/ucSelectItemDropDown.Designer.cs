using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucSelectItemDropDown : DSkin.DirectUI.DuiComboBox
    {
        private DSkin.DirectUI.DuiPictureBox pic_close;
        private BindCBModel _selectCB;
        private string _selectId;
        private string _defaultText;
        private List<BindCBModel> _list_DataSource;
        private Size dropDownSize;
        /// <summary>
        /// 选中的选项
        /// </summary>
        public BindCBModel SelectCB
        {
            get { return _selectCB; }
            set { _selectCB = value; }
        }
        /// <summary>
        /// 默认文本
        /// </summary>
        [Category("自定义属性")]
        [Description("默认文本")]
        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; }
        }
        /// <summary>
        /// 数据源
        /// </summary>
        [Category("自定义属性")]
        [Description("数据源")]
        public List<BindCBModel> List_DataSource
        {
            get { return _list_DataSource; }
            set { _list_DataSource = value; }
        }
        /// <summary>
        /// 下拉框大小
        /// </summary>
        public Size DropDownSize
        {
            get { return dropDownSize; }
            set { dropDownSize = value; }
        }
        #region  构造函数
        /// <summary>
        /// ucSelectItemDropDown构造函数
        /// </summary>
        public ucSelectItemDropDown()
        {
            _selectId = string.Empty;
            _defaultText = string.Empty;
            DropDownSize = new Size(250, 170);
            InitializeComponent();
        }
        #endregion
        #region  事件


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            base.Items.Clear();
            this.AutoDrawSelecedItem = false;
            this.IsDrawText = false;
            base.ToolStripDropDown.Items.Clear();
            base.ToolStripDropDown.AutoSize = false;
            base.ToolStripDropDown.Opened += ToolStripDropDown_Opened;
            if (string.IsNullOrEmpty(_selectId))
            {
                lb_txt.Text = _defaultText;
                SetForeColor();
            }
            ucSelectItemDropDownList_My = new ucSelectItemDropDownList();
            //类别搜索控件选中改变时
            ucSelectItemDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
            ucSelectItemDropDownList_My.Size = DropDownSize;
            ucCtrl = new UserControl();
            ucCtrl.BorderStyle = BorderStyle.None;
            ucCtrl.Controls.Add(ucSelectItemDropDownList_My);
            if (ucSelectItemDropDownList_My != null && _list_DataSource != null)
            {
                ucSelectItemDropDownList_My.List_DataSouce = _list_DataSource;
                ucSelectItemDropDownList_My.BindData(_list_DataSource);
                if (_selectId != string.Empty)
                {
                    ucSelectItemDropDownList_My.SelectId = _selectId;
                }
            }

            ToolStripControlHost stripHost = new ToolStripControlHost(ucCtrl);
            base.ToolStripDropDown.Padding = base.ToolStripDropDown.Margin = stripHost.Padding = stripHost.Margin = Padding.Empty;
            stripHost.Margin = Padding.Empty;
            base.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
            ucCtrl.Size = ucSelectItemDropDownList_My.Size;
            ucCtrl.MinimumSize = ucCtrl.Size;
            ucCtrl.MaximumSize = ucCtrl.Size;
            ucCtrl.Location = Point.Empty;
            ucCtrl.BorderStyle = BorderStyle.None;
            base.ToolStripDropDown.Size = ucCtrl.Size;
            base.ToolStripDropDown.DropShadowEnabled = false;
            base.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
            base.ToolStripDropDown.Items.Add(stripHost);
        }

        void ToolStripDropDown_Opened(object sender, EventArgs e)
        {
            if (ucSelectItemDropDownList_My != null)
            {
                ucSelectItemDropDownList_My.Focus();
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>

        public void DataBind()
        {
            if (ucSelectItemDropDownList_My != null && _list_DataSource != null)
            {
                ucSelectItemDropDownList_My.List_DataSouce = _list_DataSource;
                ucSelectItemDropDownList_My.BindData(_list_DataSource);
            }
        }

        private UserControl ucCtrl;
        /// <summary>
        /// 选自类别改变时
        /// </summary>
        /// <param name="cb"></param>

        private void ucSearchDropDownList_My_SelectChange(object sender, BindCBModel cb)
        {
            try
            {
                lb_txt.Text = cb.Name;
                SelectCB = cb;
                _selectId = cb.Id;
                SetForeColor();
                CloseDropDown();
                if (SelectChange != null)
                {
                    SelectChange(sender, cb);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(383972) + ex.ToString());
            }
        }

        #endregion

        #region 清除选项
        /// <summary>
        /// 外部设置选择项id 通过id来
        /// 绑定ctroller 该方法需要在表示赋值完成之后来调用
        /// </summary>
        /// <param name="source_id">id/code 相同的编码</param>
        public void SetSelectById(int source_id)
        {
            if (source_id != -1) _selectId = source_id.ToString();
            if (_list_DataSource != null)
            {
                BindCBModel cb = _list_DataSource.Find(k => k.Id == source_id.ToString());
                if (cb != null)
                {
                    SelectCB = cb;
                    _selectId = cb.Id;
                    lb_txt.Text = cb.Name;
                    SetForeColor();
                    if (ucSelectItemDropDownList_My != null)
                    {
                        ucSelectItemDropDownList_My.SelectId = cb.Id;
                    }
                }

            }
        }
        /// <summary>
        /// 清空选择项
        /// 1.删除_selectId
        /// 2.设置标题文本为默认值
        /// 3.设置显示文本刷新
        /// </summary>
        public void CleaarSelect()
        {
            _selectId = string.Empty;
            SelectCB = null;
            lb_txt.Text = _defaultText;
            SetForeColor();
            if (ucSelectItemDropDownList_My != null)
            {
                ucSelectItemDropDownList_My.SelectId = string.Empty;
            }
        }
        #endregion

        #region 设置标题文本的颜色
        private void SetForeColor()
        {
            //重新设置字体颜色
            if (Enabled)
            {
                if (string.IsNullOrEmpty(_selectId))
                {
                    //#bbbbbb
                    lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
                }
                else
                {
                    lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
                }
            }
            else
            {
                lb_txt.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(98036));
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            SetForeColor();
        }
        #endregion

        #region Visual Studio Designer生成的代码

        /// <summary>
        /// 选中改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cb"></param>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

        private DSkin.DirectUI.DuiLabel lb_txt;

        /// <summary>
        /// 选中改变时
        /// </summary>
        [Category("自定义"), Description("选中改变时")]
        public event SelectChangeEventHandler SelectChange;

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_close = new DSkin.DirectUI.DuiPictureBox();
            this.lb_txt = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).BeginInit();
            this.SuspendLayout();

            //
            // pic_close
            //
            this.pic_close.AutoSize = false;
            this.pic_close.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            this.pic_close.BackgroundImageLayout = ImageLayout.Center;
            this.pic_close.DesignModeCanMove = false;
            this.pic_close.DesignModeCanResize = false;
            this.pic_close.DesignModeCanSelect = false;
            this.pic_close.Dock = DockStyle.Right;
            this.pic_close.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_close.Images = null;
            this.pic_close.Location = new System.Drawing.Point(225, 0);
            this.pic_close.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(378216);
            this.pic_close.Size = new System.Drawing.Size(25, 26);

            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;

            this.pic_close.Virtualization = true;
            //
            // lb_txt
            //
            this.lb_txt.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.lb_txt.AutoEllipsis = true;
            this.lb_txt.DesignModeCanSelect = false;
            this.lb_txt.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_txt.Location = new System.Drawing.Point(9, 4);
            this.lb_txt.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(90256);
            this.lb_txt.Size = new System.Drawing.Size(260, 18);
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_txt.Virtualization = true;

            this.AutoDrawSelecedItem = false;
            this.AutoEllipsis = true;
            this.BackColor = Color.White;
            this.ButtonBorderColor = Color.FromArgb(232, 232, 232);
            this.Controls.Add(this.pic_close);
            this.Controls.Add(this.lb_txt);
            this.Cursor = System.Windows.Forms.Cursors.Hand;

            this.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.HoverColor = Color.FromArgb(102, 156, 255);
            this.InnerListBox.BackColor = Color.Transparent;
            this.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
            this.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
            this.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.InnerListBox.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(540646);
            this.InnerListBox.ScrollBarWidth = 12;
            this.InnerListBox.ShowScrollBar = false;
            this.InnerListBox.TabIndex = 0;
            this.InnerListBox.Value = 0D;
            this.IsDrawText = true;

            this.PressColor = Color.FromArgb(102, 156, 255);
            this.Radius = 2;
            this.ShowArrow = false;

            this.Size = new System.Drawing.Size(250, 26);
            this.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);

            this.ToolStripDropDown.BackColor = Color.White;
            this.ToolStripDropDown.BorderColor = Color.White;
            this.ToolStripDropDown.DropShadowEnabled = false;
            this.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(540601);
            this.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ToolStripDropDown.Resizable = false;
            this.ToolStripDropDown.ResizeGridColor = Color.White;
            this.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;

            this.MouseEnter += this.ucConditionFolderDropUp_MouseEnter;
            this.MouseLeave += this.ucConditionFolderDropUp_MouseLeave;
            ((System.ComponentModel.ISupportInitialize)(this.InnerListBox)).EndInit();
            this.ResumeLayout();
        }

        /// <summary>
        /// 鼠标划过控件
        /// 边框开始为彩色
        /// </summary>
        private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
        }
        /// <summary>
        /// 鼠标离开控件
        /// 恢复边框颜色
        /// </summary>
        private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
        {
            this.ButtonBorderColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(54950));
        }

        #endregion

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && pic_close != null) { pic_close.Dispose(); pic_close = null; }
            if (disposing && ucSelectItemDropDownList_My != null) { ucSelectItemDropDownList_My.Dispose(); ucSelectItemDropDownList_My = null; }
            if (disposing && ucCtrl != null) { ucCtrl.Dispose(); ucCtrl = null; }

            base.Dispose(disposing);
        }

        private EVLAVAN.HR.Main.usContrl.RecruitManagement.ucSelectItemDropDownList ucSelectItemDropDownList_My;
    }
}
