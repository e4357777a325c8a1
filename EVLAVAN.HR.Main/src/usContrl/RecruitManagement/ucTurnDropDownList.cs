/*
 * A drop-down panel lists BindCBModel choices through a templated DSkin list box, shows a
 * placeholder picture when there is nothing to list, and offers a button for a custom choice.
 * BindData fills the list, switching to the UI thread when called from another thread. Once the
 * control loads, every item the list box accepts is passed on through SelectChange. The button
 * raises CustomTurnClick. SelectId selects a row by an offset index, and errors in the two event
 * handlers are logged rather than rethrown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucTurnDropDownList : DSkin.Controls.DSkinUserControl
    {

        public ucTurnDropDownList()
        {
            InitializeComponent();
            // The list box is exposed publicly as well, so outside code works on the same instance
            // that is configured here. This must follow InitializeComponent, because the list box
            // only exists after it.
            listBox_my = this.ListBox_mailBox;
            EVLAVAN.HR.Main.Common.ScrollbarManage.SetScrollBar(this.ListBox_mailBox);

        }
      
        /// <summary>
        /// The value is stored as given. BindData neither reads nor sets it, so it is not tied to
        /// what the list box shows.
        /// </summary>
        private List<BindCBModel> _list_DataSouce;
        public List<BindCBModel> List_DataSouce
        {
            get
            {
               return _list_DataSouce;
            }
            set
            {
                _list_DataSouce = value;
            }
        }



        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="cityList"></param>
        private delegate void DGBindData(List<BindCBModel> cityList);
        /// <summary>
        /// When called off the UI thread, this calls itself again through Invoke and waits, so the
        /// list box is only ever touched on its own thread.
        /// </summary>
        public void BindData(List<BindCBModel> cityList)
        {
            if (this.InvokeRequired)
            {
                var dg = new DGBindData(BindData);
                this.Invoke(dg, new object[] { cityList });
            }
            else
            {
                // Old rows are cleared first so that a rebind does not stack onto the previous
                // items.
                this.ListBox_mailBox.Items.Clear();
                // The template is set before DataSource and DataBind so that every row is built
                // with tempCB.
                this.ListBox_mailBox.Template = typeof(tempCB);
                this.ListBox_mailBox.DataSource = cityList;
                this.ListBox_mailBox.DataBind();
                // DataSource has already been assigned even when the list is null or empty. In
                // that case the placeholder is shown and raised above the list box.
                if (cityList != null && cityList.Count > 0)
                {
                    pb_no_data.Visible = false;
                    pb_no_data.SendToBack();
                }
                else
                {
                    pb_no_data.Visible = true;
                    pb_no_data.BringToFront();
                }


            }



        }

        private int _selectId;
        public int SelectId
        {

            get
            {
                return _selectId;
            }
            set
            {



                this._selectId = value;

                // The lookup is one past the stored value, so SelectId 2 selects Items[3]. A null
                // item clears the selection.
                int _id = this._selectId + 1;

                DuiBaseControl _item = this.ListBox_mailBox.Items[_id];
                if (_item != null)
                {

                    this.ListBox_mailBox.SelectedItem = _item;
                }
                else
                {
                    this.ListBox_mailBox.SelectedItem = null;
                }

            }

        }
        /// <summary>
        /// 当条件选择框方法被单击的时候发生。
        /// </summary>
        [Description("选中面试轮次")]
        public event SelectChangeEventHandler SelectChange;
        /// <summary>
        /// 点击自定义按钮
        /// </summary>
        [Description("自定义轮次")]
        public event CustomTurnClickEventHandler CustomTurnClick;
        /// <summary>
        /// 点击自定义事件
        /// </summary>
        public delegate void CustomTurnClickEventHandler();
        /// <summary>
        /// 被选中
        /// </summary>
        public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

        public DSkinListBox listBox_my;

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        private EVLAVAN.HR.Controls.SmButton btn_userDefined;


        /// <summary>
        /// The handler is hooked only at run time, not in the designer. The try covers only the
        /// subscription. The lambda runs later, when an item is accepted, and sits outside this
        /// try, so a failed BindCBModel cast there is not logged.
        /// </summary>
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.DesignMode)
                {
                    this.ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        BindCBModel _user = (BindCBModel)k.Data;

                        if (this.SelectChange != null)
                        {
                            this.SelectChange(this, _user);
                        }

                    };

                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("用户选择轮次下拉框报错：" + ex.ToString());
            }
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {

        }

        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Listeners get no arguments. Any exception they throw is logged and swallowed here.
        /// </summary>
        private void btn_userDefined_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CustomTurnClick != null)
                {
                    this.CustomTurnClick();
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("选择自定义轮次错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// While the pointer hovers, the button drops its border.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {

            this.btn_userDefined.DuiBackgroundRender.RenderBorders = false;
        }

        /// <summary>
        /// When the pointer leaves, the rectangular border type is restored and border drawing is
        /// turned back on.
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.btn_userDefined.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Rect;
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
        }

        /// <summary>
        /// The placeholder is centered horizontally and keeps its height. For example, a width of
        /// 150 with the 44-wide picture gives x = (150 - 44) / 2 = 53.
        /// </summary>
        private void ucTurnDropDownList_SizeChanged(object sender, EventArgs e)
        {
            pb_no_data.Location = new System.Drawing.Point((this.Width - pb_no_data.Width) / 2, pb_no_data.Location.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel sits at (1,1) and holds the placeholder and the list box. The list box fills
        /// the panel. The button is anchored to the bottom edge below the panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTurnDropDownList));
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.btn_userDefined = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 1);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(148, 114);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "pnl_content";
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_search_city;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(51, 7);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(44, 98);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "pb_no_data";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_mailBox.AutoFocus = true;
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(0, 0);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.SelectionMode = DSkin.Controls.SelectionModes.One;
            this.ListBox_mailBox.Size = new System.Drawing.Size(148, 114);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "ListBox_mailBox";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // btn_userDefined
            // 
            this.btn_userDefined.AdaptImage = true;
            this.btn_userDefined.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_userDefined.BaseColor = System.Drawing.Color.White;
            this.btn_userDefined.Borders.AllWidth = 0;
            this.btn_userDefined.Borders.BottomWidth = 0;
            this.btn_userDefined.Borders.LeftWidth = 0;
            this.btn_userDefined.Borders.RightWidth = 0;
            this.btn_userDefined.Borders.TopWidth = 0;
            this.btn_userDefined.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_userDefined.ButtonBorderWidth = 0;
            this.btn_userDefined.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_userDefined.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_userDefined.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_userDefined.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Rect;
            this.btn_userDefined.DuiBackgroundRender.Radius = 4;
            this.btn_userDefined.DuiBackgroundRender.RenderBorders = true;
            this.btn_userDefined.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_userDefined.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_userDefined.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_userDefined.HoverIcon = null;
            this.btn_userDefined.HoverImage = null;
            this.btn_userDefined.HoverIsShowButtonBorder = false;
            this.btn_userDefined.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_userDefined.HoverTextColor = System.Drawing.Color.White;
            this.btn_userDefined.Icon = null;
            this.btn_userDefined.IconLocationType = 1;
            this.btn_userDefined.IconPadding = 0;
            this.btn_userDefined.IconTopPadding = 5;
            this.btn_userDefined.IconToTextPadding = 0;
            this.btn_userDefined.IsDrawText = false;
            this.btn_userDefined.IsIconLeftToRight = true;
            this.btn_userDefined.IsPureColor = true;
            this.btn_userDefined.IsShowText = true;
            this.btn_userDefined.Location = new System.Drawing.Point(10, 120);
            this.btn_userDefined.Name = "btn_userDefined";
            this.btn_userDefined.NormalImage = null;
            this.btn_userDefined.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_userDefined.PressedIcon = null;
            this.btn_userDefined.PressedImage = null;
            this.btn_userDefined.PressedTextColor = System.Drawing.Color.White;
            this.btn_userDefined.Radius = 4;
            this.btn_userDefined.ShowButtonBorder = false;
            this.btn_userDefined.Size = new System.Drawing.Size(130, 26);
            this.btn_userDefined.TabIndex = 141;
            this.btn_userDefined.Text = "自定义轮次";
            this.btn_userDefined.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_userDefined.TextPadding = 0;
            this.btn_userDefined.Click += new System.EventHandler(this.btn_userDefined_Click);
            this.btn_userDefined.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn_userDefined.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // ucTurnDropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_userDefined);
            this.Controls.Add(this.pnl_content);
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.DuiBackgroundRender.Radius = 4;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "ucTurnDropDownList";
            this.Size = new System.Drawing.Size(150, 157);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.SizeChanged += new System.EventHandler(this.ucTurnDropDownList_SizeChanged);
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
