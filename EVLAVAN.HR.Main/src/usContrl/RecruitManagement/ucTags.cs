/*
 * A drop-down tag picker that lists BindCBModel entries and fills the TextBox assigned through
 * TxtName. BindData binds the list on the UI thread with the tempCB item template. When an item is
 * accepted, its Name goes into that TextBox and the control hides itself. IsSelectedChanged and
 * GetName let the owner highlight and read an entry by index. The manage button opens
 * LabelManageForm with the form held in sf and raises OnTagClick only when that dialog returns OK.
 * TxtName must be set before an item is accepted, because the accept handler writes to it
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using System.Drawing;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using DSkin;
using DSkin.Controls;
namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    /// <summary>
    /// 标签
    /// </summary>
    public class ucTags : DSkinUserControl
    {
        private IContainer components = null;

        /// <summary>
        /// Shows the tags; BindData renders each item with the tempCB template.
        /// </summary>
        private DSkinListBox ListBox_name;

        private SmButton btn_manageTag;

        /// <summary>
        /// 数据
        /// </summary>
        private List<BindCBModel> _list;
        /// <summary>
        /// 属性
        /// </summary>
        public List<BindCBModel> list
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
            }
        }
        /// <summary>
        /// 输入框
        /// </summary>
        private TextBox _txt_name;
        /// <summary>
        /// 属性
        /// </summary>
        public TextBox TxtName
        {
            get
            {
                return _txt_name;
            }
            set
            {
                _txt_name = value;
            }
        }
        /// <summary>
        /// 标签设置窗体
        /// </summary>
        private SetReTagForm _sf;
        /// <summary>
        /// 标签设置
        /// </summary>
        public SetReTagForm sf
        {
            get
            {
                return _sf;
            }
            set
            {
                _sf = value;
            }
        }
        /// <summary>
        /// 触发标签管理
        /// </summary>
        public delegate void OnTagClickEventHandler();
        /// <summary>
        /// 触发标签管理
        /// </summary>
        [Description("触发标签管理")]
        public event OnTagClickEventHandler OnTagClick;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucTags()
        {
            InitializeComponent();
            // The scroll bar styling runs after InitializeComponent, because ListBox_name only
            // exists once that call has created it.
            ScrollbarManage.SetScrollBar(ListBox_name);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private delegate void DGBindData(List<BindCBModel> cbList);
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="cbList"></param>
        public void BindData(List<BindCBModel> cbList)
        {
            // Calls from a worker thread are marshalled to the UI thread; Invoke is synchronous,
            // so the caller waits until the rebinding has finished.
            if (this.InvokeRequired)
            {
                DGBindData bind = new DGBindData(BindData);
                this.Invoke(bind, new object[] { cbList });
            }
            else
            {
                // Clears the old items and detaches the old source before the template is set, so
                // the whole new list is rendered with tempCB.
                ListBox_name.Items.Clear();
                ListBox_name.DataSource = null;
                this.ListBox_name.Template = typeof(tempCB);
                // GetName later casts DataSource back to List<BindCBModel>, so the source must
                // stay that type.
                this.ListBox_name.DataSource = cbList;
                this.ListBox_name.DataBind();
                ListBox_name.Refresh();
            }
        }



        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            // Gives a label the hover text colour; lab_add_MouseLeave restores the normal colour.
            DSkinLabel tempCb = (DSkinLabel)sender;
            if (tempCb != null)
            {
                tempCb.ForeColor = ColorTranslator.FromHtml("#FF6D00");
            }
        }
        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel tempCb = (DSkinLabel)sender;
            if (tempCb != null)
            {
                tempCb.ForeColor = ColorTranslator.FromHtml("#1A1A1A");
            }
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucCB_Load(object sender, EventArgs e)
        {
            try
            {
                // The accept handler is not attached in the designer.
                if (!DesignMode)
                {
                    //加载时选中
                    ListBox_name.AcceptTask += (s, k) =>
                    {
                        BindCBModel model = (BindCBModel)k.Data;
                        _txt_name.Text = model != null ? model.Name : "";
                        this.Visible = false;
                    };

                }
            }
            catch (Exception ex)
            {
                // Errors during load are logged and not rethrown.
                WebApi.Log("ucCB_Load" + ex.ToString());
            }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        /// <param name="index"></param>
        public void IsSelectedChanged(int index)
        {
            try
            {
                // Gives the item at index the highlight background and label colour and resets
                // every other item; an index of -1 or past the end matches nothing and clears all
                // highlights.
                if (ListBox_name != null && ListBox_name.Items.Count > 0)
                {
                    for (int i = 0; i < ListBox_name.Items.Count; i++)
                    {
                        // The item may have no control named lab_name, so only its text colour is
                        // guarded; the background is still set.
                        DSkin.DirectUI.DuiBaseControl ds = ListBox_name.Items[i].Controls.Find(p => p.Name == "lab_name");
                        if (i == index)
                        {
                            if (ds != null)
                                ds.ForeColor = ColorTranslator.FromHtml("#FF6D00");
                            ListBox_name.Items[i].BackColor = ColorTranslator.FromHtml("#FFF5EB");
                        }
                        else
                        {
                            if (ds != null)
                                ds.ForeColor = ColorTranslator.FromHtml("#595959");
                            ListBox_name.Items[i].BackColor = Color.White;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("IsSelectedChanged:" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取文本框内部信息
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetName(int index)
        {
            // Returns an empty string on any failure, such as an out-of-range index or an unset
            // DataSource, or when the Name is null.
            string str = "";
            try
            {
                // The popup is hidden before the lookup, so it closes even when the read fails.
                this.Visible = false;
                List<BindCBModel> tempGroup = (List<BindCBModel>)ListBox_name.DataSource;
                str = tempGroup[index].Name != null ? tempGroup[index].Name : "";
            }
            catch (Exception ex)
            {
                WebApi.Log("GetName:" + ex.ToString());
                str = "";
            }
            return str;
        }
        /// <summary>
        /// 标签管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_setTag_Click(object sender, EventArgs e)
        {
            // Hides the popup before the modal dialog opens.
            this.Visible = false;
            LabelManageForm labelManageForm = new LabelManageForm(sf);
            // Subscribers are notified only when the dialog returns OK; cancelling or closing
            // raises nothing.
            if (labelManageForm.ShowDialog(this) == DialogResult.OK)
            {
                if (OnTagClick != null)
                {
                    OnTagClick();
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            labelManageForm.Dispose();
        }

        /// <summary>
        /// 移入列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_name_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 移入设置标签按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // On hover the button's border is turned off.
            this.btn_manageTag.DuiBackgroundRender.RenderBorders = false;
        }
        /// <summary>
        /// 移出设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves, the outside border type is set again before borders are
            // re-enabled, restoring the designer look.
            this.btn_manageTag.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Outside;
            this.btn_manageTag.DuiBackgroundRender.RenderBorders = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
        /// Designer layout: a 130 px list at the top and the manage button at y 140 inside the 174
        /// px control; the button is anchored to the bottom, left and right.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListBox_name = new DSkinListBox();
            this.btn_manageTag = new SmButton();
            ((ISupportInitialize)(this.ListBox_name)).BeginInit();
            this.SuspendLayout();
            // 
            // ListBox_name
            // 
            this.ListBox_name.BackColor = Color.Transparent;
            this.ListBox_name.Location = new Point(1, 0);
            this.ListBox_name.ScrollBarWidth = 12;
            this.ListBox_name.Size = new Size(426, 130);
            this.ListBox_name.TabIndex = 0;
            this.ListBox_name.Value = 0D;
            this.ListBox_name.MouseEnter += new EventHandler(this.ListBox_name_MouseEnter);
            // 
            // btn_manageTag
            // 
            this.btn_manageTag.AdaptImage = true;
            this.btn_manageTag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btn_manageTag.BaseColor = Color.White;
            this.btn_manageTag.Borders.AllWidth = 0;
            this.btn_manageTag.Borders.BottomWidth = 0;
            this.btn_manageTag.Borders.LeftWidth = 0;
            this.btn_manageTag.Borders.RightWidth = 0;
            this.btn_manageTag.Borders.TopWidth = 0;
            this.btn_manageTag.ButtonBorderColor = Color.Transparent;
            this.btn_manageTag.ButtonBorderPenHov = null;
            this.btn_manageTag.ButtonBorderWidth = 0;
            this.btn_manageTag.ButtonStyle = default(EVLAVAN.HR.Controls.ButtonStyle);
            this.btn_manageTag.Cursor = Cursors.Hand;
            this.btn_manageTag.DialogResult = DialogResult.None;
            this.btn_manageTag.DuiBackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
            this.btn_manageTag.DuiBackgroundRender.BorderType = DSkin.DirectUI.BorderTypes.Outside;
            this.btn_manageTag.DuiBackgroundRender.Radius = 4;
            this.btn_manageTag.DuiBackgroundRender.RenderBorders = true;
            this.btn_manageTag.Font = new Font(this.btn_manageTag.Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_manageTag.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.btn_manageTag.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_manageTag.HoverIcon = null;
            this.btn_manageTag.HoverImage = null;
            this.btn_manageTag.HoverIsShowButtonBorder = false;
            this.btn_manageTag.HoverShowButtonBorderColor = Color.Empty;
            this.btn_manageTag.HoverTextColor = Color.White;
            this.btn_manageTag.Icon = null;
            this.btn_manageTag.IconLocationType = 1;
            this.btn_manageTag.IconPadding = 0;
            this.btn_manageTag.IconTopPadding = 5;
            this.btn_manageTag.IconToTextPadding = 0;
            this.btn_manageTag.IsAutoCreatButtonBorderPenNor = false;
            this.btn_manageTag.IsDrawText = false;
            this.btn_manageTag.IsIconLeftToRight = true;
            this.btn_manageTag.IsPureColor = true;
            this.btn_manageTag.IsShowText = true;
            this.btn_manageTag.Location = new Point(10, 140);
            this.btn_manageTag.NormalImage = null;
            this.btn_manageTag.PressColor = Color.FromArgb(76, 137, 251);
            this.btn_manageTag.PressedIcon = null;
            this.btn_manageTag.PressedImage = null;
            this.btn_manageTag.PressedTextColor = Color.White;
            this.btn_manageTag.Radius = 4;
            this.btn_manageTag.ShowButtonBorder = false;
            this.btn_manageTag.Size = new Size(408, 26);
            this.btn_manageTag.TabIndex = 142;
            this.btn_manageTag.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_manageTag.TextPadding = 0;
            this.btn_manageTag.Click += new EventHandler(this.btn_setTag_Click);
            this.btn_manageTag.MouseEnter += new EventHandler(this.btn_MouseEnter);
            this.btn_manageTag.MouseLeave += new EventHandler(this.btn_MouseLeave);
            // 
            // ucTags
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.btn_manageTag);
            this.Controls.Add(this.ListBox_name);
            this.Size = new Size(428, 174);
            this.Load += new EventHandler(this.ucCB_Load);
            ((ISupportInitialize)(this.ListBox_name)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
