using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucSearchJobDropDownList : DSkin.Controls.DSkinUserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucSearchJobDropDownList()
        {
            InitializeComponent();
            EVLAVAN.HR.Main.Common.ScrollbarManage.SetScrollBar(ListBox_mailBox);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(ucSearchJobDropDownList)));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_no_data = new DSkin.Controls.DSkinNewPanel();
            this.lb_Included = new DSkin.Controls.DSkinLabel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.pnl_content.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 1);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(148, 164);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "dskinPanel1";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.Transparent;
            this.pnl_no_data.Controls.Add(this.lb_Included);
            this.pnl_no_data.Controls.Add(this.lb_msg);
            this.pnl_no_data.Controls.Add(this.pb_no_data);
            this.pnl_no_data.Location = new System.Drawing.Point(1, 1);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.Size = new System.Drawing.Size(148, 162);
            this.pnl_no_data.TabIndex = 2;
            this.pnl_no_data.Text = "dskinNewPanel1";
            // 
            // lb_Included
            // 
            this.lb_Included.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Included.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Included.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_Included.Location = new System.Drawing.Point(40, 126);
            this.lb_Included.Name = "lb_Included";
            this.lb_Included.Size = new System.Drawing.Size(79, 18);
            this.lb_Included.TabIndex = 4;
            this.lb_Included.Text = "去新增职业";
            this.lb_Included.Click += new System.EventHandler(this.lb_Included_Click);
            this.lb_Included.MouseEnter += new System.EventHandler(this.lb_Included_MouseEnter);
            this.lb_Included.MouseLeave += new System.EventHandler(this.lb_Included_MouseLeave);
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.lb_msg.Location = new System.Drawing.Point(32, 101);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(91, 18);
            this.lb_msg.TabIndex = 3;
            this.lb_msg.Text = "暂无职位";
            // 
            // pb_no_data
            // 
            this.pb_no_data.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_small;
            this.pb_no_data.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_small};
            this.pb_no_data.Location = new System.Drawing.Point(38, 14);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(80, 80);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "dskinPictureBox1";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_mailBox.AutoFocus = true;
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(1, 1);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.ListBox_mailBox.Size = new System.Drawing.Size(148, 162);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "dskinListBox1";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucSearchDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucSearchDropDownList";
            this.Size = new System.Drawing.Size(150, 166);
            this.Load += new System.EventHandler(this.ucSearchJobDropDownList_Load);
            this.Resize += new System.EventHandler(this.ucSearchDropDownList_Resize);
            this.pnl_content.ResumeLayout(false);
            this.pnl_no_data.ResumeLayout(false);
            this.pnl_no_data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        private DSkin.Controls.DSkinNewPanel pnl_no_data;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinLabel lb_Included;

        private List<EVLAVAN.HR.Main.Model.BindCBModel> _list_DataSouce = null;

        /// <summary>
        /// 数据源绑定
        /// </summary>
        public List<EVLAVAN.HR.Main.Model.BindCBModel> List_DataSouce
        {
            get { return _list_DataSouce; }
            set { _list_DataSouce = value; }
        }

        /// <summary>
        /// 被选中Item
        /// </summary>
        private string _selectId = null;
        /// <summary>
        /// 被选中Item
        /// </summary>
        public string SelectId
        {
            get
            {
                return _selectId;
            }
            set
            {
                _selectId = value;
                var result = this.ListBox_mailBox.Items.Find(k => k.Name == _selectId);
                if (result != null)
                {
                    this.ListBox_mailBox.SelectedItem = result;
                }
                else
                {                    
                    this.ListBox_mailBox.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// 选择改变事件
        /// </summary>
        [Description("选中职位")]
        public event SelectChangeEventHandler SelectChange;

        private string msg = null;

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Msg
        {
            get { return msg; }
            set { msg = value;
            this.lb_msg.Text = msg; }
        }


        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindData(List<EVLAVAN.HR.Main.Model.BindCBModel> cityList)
        {
            if (this.InvokeRequired)
            {
                DGBindData dGBindData = new DGBindData(this.BindData);
                this.Invoke(dGBindData, new Object[] { cityList });
            }
            else
            {
                this.ListBox_mailBox.Items.Clear();
                this.ListBox_mailBox.Template = typeof(EVLAVAN.HR.Main.Template.RecruitManagement.tempCB);
                this.ListBox_mailBox.DataSource = cityList;
                this.ListBox_mailBox.DataBind();
                if (cityList != null && cityList.Count > 0)
                {
                    this.ListBox_mailBox.Visible = true;
                    this.ListBox_mailBox.BringToFront();
                    this.pnl_no_data.Visible = false;
                    this.pnl_no_data.SendToBack();
                }
                else
                {
                    this.ListBox_mailBox.Visible = false;
                    this.pnl_no_data.Visible = true;
                    this.pnl_no_data.BringToFront();
                }
            }
        }


        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="cityList"></param>
        private delegate void DGBindData(List<EVLAVAN.HR.Main.Model.BindCBModel> cityList);

        private void ucSearchJobDropDownList_Load(object sender, EventArgs e)
        {
            try
            {

                if (!this.DesignMode)
                {
                    if (_selectId != null)
                    {
                        var ds = this.ListBox_mailBox.DataSource as List<EVLAVAN.HR.Main.Model.BindCBModel>;

                        var rn = ds.FindIndex(k => k.Id == _selectId);
                        if (rn >= 0)
                        {
                            this.ListBox_mailBox.SelectedItem = this.ListBox_mailBox.Items[rn];
                        }
                    }
                    this.ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        EVLAVAN.HR.Main.Model.BindCBModel info = (EVLAVAN.HR.Main.Model.BindCBModel)k.Data;
                        _selectId = info.Id;

                        if (SelectChange != null)
                        {
                            SelectChange(this, info);
                        }
                    };
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ucSearchJobDropDownList_Load>" + ex.ToString());
            }
        }


        /// <summary>
        /// 鼠标划过
        /// </summary>
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            var lab = (DSkin.Controls.DSkinLabel)sender;
            if (lab != null)
            {
                lab.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
            }
        }

        /// <summary>
        /// 鼠标划出
        /// </summary>
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            var lab = (DSkin.Controls.DSkinLabel)sender;
            if (lab != null)
            {
                lab.ForeColor = System.Drawing.ColorTranslator.FromHtml("#444444");
            }
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ucSearchDropDownList_Resize(object sender, EventArgs e)
        {
            this.pnl_no_data.Location = new System.Drawing.Point((this.Width - this.pnl_no_data.Width) / 2,                
                this.pnl_no_data.Location.Y);
        }

        private void lb_Included_Click(object sender, EventArgs e)
        {
            if (JumpIncluded != null)
            {
                JumpIncluded(sender, e);
            }
        }

        /// <summary>
        /// 去新增职位 划过事件
        /// </summary>
        private void lb_Included_MouseEnter(object sender, EventArgs e)
        {
            this.lb_Included.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 去新增职位 划出事件
        /// </summary>
        private void lb_Included_MouseLeave(object sender, EventArgs e)
        {
            this.lb_Included.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }


        /// <summary>
        /// 选择改变事件
        /// </summary>
        /// <param name="index"></param>
        public void IsSelectedChanged(int index)
        {
            try
            {
                if (ListBox_mailBox != null && ListBox_mailBox.Items.Count > 0)
                {
                    for (int i = 0; i < ListBox_mailBox.Items.Count; i++)
                    {
                        DuiLabel lbl_name = ListBox_mailBox.Items[i].Controls[0] as DuiLabel;
                        if (i == index)
                        {
                            if (lbl_name != null) lbl_name.ForeColor = System.Drawing.Color.White;
                            ListBox_mailBox.Items[i].BackColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                        }
                        else
                        {
                            if (lbl_name != null) lbl_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                            ListBox_mailBox.Items[i].BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("IsSelectedChanged》" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取职位名称
        /// </summary>
        /// <param name="index"></param>
        public EVLAVAN.HR.Main.Model.BindCBModel GetName(int index)
        {
            try
            {
                List<EVLAVAN.HR.Main.Model.BindCBModel> binds = (List<EVLAVAN.HR.Main.Model.BindCBModel>)ListBox_mailBox.DataSource;
                EVLAVAN.HR.Main.Model.BindCBModel bind = binds[index];
                return bind;
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("GetName" + ex.ToString());
                return null;
            }

        }

        #region 声明

        public delegate void SelectChangeEventHandler(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb);

        #endregion

        #region

        /// <summary>
        /// 去新增按钮
        /// </summary>
        [Description("跳转到收录")]
        public event EventHandler JumpIncluded;

        #endregion
    }
}
