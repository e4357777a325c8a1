/*
 * A WinForms user control that lists collaborators with tick boxes, filters them by search text,
 * and writes the ticked entries into a recipient text box owned by the host. BindData binds a list
 * to ListBox_mailBox. Unless the call comes from a search, it also stores that list in list, which
 * later searches filter and rebind. The AcceptTask handler attached on Load keeps _selectItems in
 * step with the ticks and rewrites the recipient box from it. lab_add_Click opens the add dialog,
 * reloads every collaborator, ticks again those already in the box, and rebinds. The host must
 * assign TxtEmail before a row is ticked or a collaborator is added.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucMailBoxList : DSkinUserControl
    {
        /// <summary>
        /// Has the same signature as BindData, so Invoke can call BindData back on the UI thread
        /// with the original arguments.
        /// </summary>
        private delegate void DGBindData(List<CollaboratorModel> userList, bool isSearch, bool isSelect = false);
        /// <summary>
        /// The full set that searches filter. It stays null until the first BindData call with
        /// isSelect false, and lab_add_Click replaces it after a reload.
        /// </summary>
        public List<CollaboratorModel> list=null;

        /// <summary>
        /// Holds the ticked collaborators in the order they were ticked. The constructor creates it
        /// empty, but the setter can replace it with any list, null included.
        /// </summary>
        private List<CollaboratorModel> _selectItems;
        public List<CollaboratorModel> SelectItems
        {
            get { return _selectItems; }
            set { _selectItems = value; }
        }
        /// <summary>
        /// The host supplies this box through TxtEmail. The tick handler and lab_add_Click write to
        /// it without a null check.
        /// </summary>
        private TextBox _txt_email;
        public TextBox TxtEmail
        {
            get { return _txt_email; }
            set { _txt_email = value; }
        }
        public ucMailBoxList()
        {
            InitializeComponent();
            
            //修改滚动条样式
            ScrollbarManage.SetScrollBar(this.ListBox_mailBox);
            // Starting empty lets lab_add_Click search and append to it without checking for null.
            _selectItems = new List<CollaboratorModel>(); 
        }
        /// <summary>
        /// Rebinds the list to userList and shows the empty-list hint when it is null or empty.
        /// isSearch picks the hint wording; isSelect true leaves list, the full set that searches
        /// filter, untouched.
        /// </summary>
        public  void BindData(List<CollaboratorModel> userList, bool isSearch,bool isSelect=false)
        {
            // Binding from another thread is marshalled back onto the UI thread with the same
            // arguments.
            if (this.InvokeRequired)
            {
                DGBindData d = new DGBindData(this.BindData);
                this.Invoke(d, new object[] { userList, isSearch, isSelect });
            }
            else
            {
                // Every row of userList is drawn with tempMailBoxList, and the old items are
                // cleared before the new source is set.
                ListBox_mailBox.Items.Clear();
                ListBox_mailBox.Template = typeof(tempMailBoxList);
                ListBox_mailBox.DataSource = userList;
                if (!isSelect)
                {
                    list = userList;
                }
                if (userList != null && userList.Count > 0)
                {
                    pb_no_data.Visible = false;
                    lb_no_data.Visible = false;
                }
                else
                {
                    pb_no_data.Visible = true;
                    lb_no_data.Visible = true;
                    string txt =(isSearch ? "未搜索到相关邮箱" : "您还没有协作人，请先添加协作人信息");
                    this.lb_no_data.Text = txt;
                    // The hint label is recentred horizontally each time, because its text and
                    // width change.
                    this.lb_no_data.Location = new Point((this.Width - this.lb_no_data.Width) / 2, this.lb_no_data.Location.Y);
                }
            }
        }
        private void ucMailBoxList_Load(object sender, EventArgs e)
        {
            // The try block covers only attaching the handler, so exceptions raised later inside
            // the handler are not caught here.
            try
            {
                // The tick handler is attached only at run time, so the designer never runs it.
                if (!base.DesignMode)
                {
                    // Ticking or unticking a row raises AcceptTask with that row's
                    // CollaboratorModel; the recipient box is then rebuilt from _selectItems, so
                    // selection order sets the text order.
                    this.ListBox_mailBox.AcceptTask += (s, k) =>
                    {
                        // The row's data object is the same CollaboratorModel held in the bound
                        // list, so its IsCheck already shows the new tick state.
                        CollaboratorModel coll = (CollaboratorModel)k.Data;
                        if (this._selectItems != null && _selectItems.Count > 0)
                        {
                            // A ticked row whose id is already in _selectItems replaces that entry,
                            // so its name and address appear once in the box.
                            var colls = _selectItems.Where(p => p.id == coll.id).FirstOrDefault();
                            if (colls != null)
                            {
                                if (coll.IsCheck == false)
                                {
                                    // Only an unticked row that is already selected is removed;
                                    // the matching entry in list is also cleared so the tick stays
                                    // off after a search rebinds from list.
                                    _selectItems.Remove(colls);
                                    list.Where(p => p.id == coll.id).FirstOrDefault().IsCheck = false;
                                }
                                else
                                    _selectItems[_selectItems.IndexOf(colls)] = coll;
                            }
                            else
                                _selectItems.Add(coll);
                        }
                        else
                            _selectItems.Add(coll);
                        // Each entry is written as name（mail） with full-width brackets and joined
                        // with ";", e.g. two picks give "A（a@x）;B（b@x）". An empty selection writes
                        // an empty string.
                        List<string> contas = new List<string>();
                        if (_selectItems != null&&_selectItems.Count>0)
                        {
                            foreach (var v in _selectItems)
                            {
                                string conta = v.name + "（" + v.mail + "）";
                                contas.Add(conta);
                            }
                        }
                        _txt_email.Text = string.Join(";", contas);
                    };
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the handler name as a prefix and are not shown to the
                // user.
                WebApi.Log("ucMailBoxList_Load：" + ex.ToString());
            }


        }

        private void lab_add_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel item = sender as DSkinLabel;
            if (item != null)
            {
                // Highlights the add label while the pointer is over it.
                item.ForeColor = ColorTranslator.FromHtml("#66BFEF");
            }
        }

        private void lab_add_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel item = sender as DSkinLabel;
            if (item != null)
            {
                // Restores the designer colour: #8B99AA is RGB 139,153,170, the ForeColor set in
                // InitializeComponent.
                item.ForeColor = ColorTranslator.FromHtml("#8B99AA");
            }
        }
        /// <summary>
        /// 新增协作人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_add_Click(object sender, EventArgs e)
        {
            // The dialog is kept on top and shown modally, owned by this control.
            AddOrEditCollaboraForm formAdd = new AddOrEditCollaboraForm();
            formAdd.TopMost = true;

            if (formAdd.ShowDialog(this) == DialogResult.OK)
            {
                //查询协作人信息
                List<CollaboratorModel> lcoll = new List<CollaboratorModel>();
                // After a new collaborator is saved, the full list is reloaded and rows whose mail
                // already appears in the recipient box are ticked again.
                lcoll = CollaboratorManage.GetInstance().Query("");
                //原有的邮箱地址
                    for (int i = 0; i < lcoll.Count; i++)
                    {
                        //选择邮箱地址（里面有可能有重复的邮箱，可以做标记，不让其重复显示）
                        string txt = this._txt_email.Text;
                        // Box entries written by the tick handler have the form name（mail）, and
                        // bare addresses are added here; both forms are matched.
                        if (txt != "")
                        {
                        //字符串转成数组
                            string[] emailarr = txt.Split(';');
                            
                            // The box text is split on ";" and each piece is compared exactly, so
                            // a piece with a stray space does not match. For example, "A（a@x）;b@x"
                            // matches A by its full form and B by its bare address.
                            bool flag = emailarr.Contains(lcoll[i].mail) || emailarr.Contains(lcoll[i].name + "（" + lcoll[i].mail + "）");
                            if (flag == true)
                            {
                                lcoll[i].IsCheck = true;
                                // A match with an id already in _selectItems is replaced by the
                                // freshly loaded object, so later ticks find it by id.
                                var old = this._selectItems.FirstOrDefault(p => p.id == lcoll[i].id);
                                if (old != null)
                                    this._selectItems[this._selectItems.IndexOf(old)] = lcoll[i];
                                else
                                    this._selectItems.Add(lcoll[i]);
                            }
                            
                        }
                        //最后一次循环赋值，只显示新增协作人的邮箱，注：如果原本有邮箱，就需要追加
                        if (i == lcoll.Count - 1)
                        {
                            // The last entry of the reloaded list is ticked and added, and its
                            // bare address is appended to the box. An empty reload skips the loop,
                            // so nothing is added.
                            lcoll[i].IsCheck = true;
                            this._selectItems.Add(lcoll[i]);
                            // A box holding only whitespace is overwritten rather than appended
                            // to. For example, " " becomes "c@x", while "a@x" becomes "a@x;c@x".
                            if (this._txt_email.Text.Trim() == string.Empty)
                            {
                                this._txt_email.Text = lcoll[i].mail;
                            }
                            else
                            {
                              this._txt_email.Text += ';' + lcoll[i].mail;
                            }
                        
                        }
                    }
                    // The reloaded list replaces list and is bound as a non-search view, so
                    // searches then filter the new set.
                    list = lcoll;
                    this.BindData(list, false);

                }
            
            // The dialog is disposed whether or not it returned OK.
            formAdd.Dispose();

        }
        #region 搜索框事件
        /// <summary>
        /// Filters list by a substring match on name, mail or mobile, case-sensitive. The result is
        /// bound with isSelect true so list keeps the full set; empty search text rebinds a copy of
        /// every entry.
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            if (this.txt_select.Text != "")
            {
                string txt_select = this.txt_select.Text;

                List<CollaboratorModel> list_biao = new List<CollaboratorModel>();

                if (list != null)
                {
                    // Matches are collected in the order of list, so the filtered view keeps that
                    // order.
                    for (int i = 0; i < list.Count(); i++)
                    {
                        // A null name, mail or mobile on any entry throws here.
                        if (list[i].name.Contains(txt_select) || list[i].mail.Contains(txt_select)||list[i].mobile.Contains(txt_select))
                        {

                            list_biao.Add(list[i]);
                        }
                    }
                }
                
                // isSearch true makes an empty result show the "no matching mailbox" hint instead
                // of the "no collaborators" one.
                this.BindData(list_biao, true,true);
            }
            else
            {
                // A new list holding the same objects is bound, so list itself is never the data
                // source. Ticks still reach list because the objects are shared.
                List<CollaboratorModel> list_biao = new List<CollaboratorModel>();

                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count(); i++)
                    {
                            list_biao.Add(list[i]);
                        
                    }
                }
                // With the search text cleared, isSearch is still true, so an empty list shows the
                // search hint rather than the "add collaborators" hint.
                this.BindData(list_biao, true, true);

            }
        }

        private void txt_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes null for both arguments, because btn_select_Click reads neither.
                btn_select_Click(null, null);
            }
        }

        private void txt_search_MouseEnter(object sender, EventArgs e)
        {
            // The text box, the button and the background picture all share this handler, so
            // hovering over any of them highlights the whole search box.
            pb_backImg.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_1_hov;
        }

        private void txt_search_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal search box background when the pointer leaves any of the three
            // controls.
            pb_backImg.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_1;
        }
        #endregion
        private void ListBox_mailBox_MouseEnter(object sender, EventArgs e)
        {
        }
        #region 搜索框输入字符后面的搜索按钮查询方法
        /// <summary>
        /// Every keystroke reruns the search, so the Enter handler and button repeat the same
        /// filter.
        /// </summary>
        private void txt_select_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text also fires this handler, which rebinds the full set through the
            // empty-text branch.
            btn_select_Click(null, null);
        }
        #endregion

        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose skips it unless something else
        /// sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and wires their search, hover, add and Load events.
        /// SuspendLayout and ResumeLayout batch the layout work until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMailBoxList));
            this.txt_select = new DSkin.Controls.DSkinTextBox();
            this.btn_select = new DSkin.Controls.DSkinButton();
            this.pb_backImg = new DSkin.Controls.DSkinPictureBox();
            this.lab_add = new DSkin.Controls.DSkinLabel();
            this.pnl_mail = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.lb_no_data = new DSkin.Controls.DSkinLabel();
            this.pb_no_data = new DSkin.Controls.DSkinPictureBox();
            this.ListBox_mailBox = new DSkin.Controls.DSkinListBox();
            this.pnl_mail.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_select
            // 
            this.txt_select.BackColor = System.Drawing.Color.White;
            this.txt_select.BitmapCache = false;
            this.txt_select.BorderColor = System.Drawing.Color.Transparent;
            this.txt_select.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_select.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.txt_select.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_select.ForeColor = System.Drawing.Color.Black;
            this.txt_select.HoverBorderColor = System.Drawing.Color.Transparent;
            this.txt_select.Location = new System.Drawing.Point(117, 14);
            this.txt_select.MaxLength = 30;
            this.txt_select.Name = "txt_select";
            this.txt_select.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_select.Size = new System.Drawing.Size(83, 16);
            this.txt_select.TabIndex = 85;
            this.txt_select.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_select.WaterColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txt_select.WaterFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_select.WaterText = "搜索";
            this.txt_select.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_select.TextChanged += new System.EventHandler(this.txt_select_TextChanged);
            this.txt_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_select_KeyDown);
            this.txt_select.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.txt_select.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // btn_select
            // 
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_select.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_select.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.btn_select.HoverColor = System.Drawing.Color.Empty;
            this.btn_select.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_nor;
            this.btn_select.IsPureColor = true;
            this.btn_select.Location = new System.Drawing.Point(202, 12);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_2_hov;
            this.btn_select.PressColor = System.Drawing.Color.Empty;
            this.btn_select.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_nor;
            this.btn_select.Radius = 0;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new System.Drawing.Size(26, 20);
            this.btn_select.TabIndex = 84;
            this.btn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            this.btn_select.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.btn_select.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // pb_backImg
            // 
            this.pb_backImg.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.Searchbox_fillet_1;
            this.pb_backImg.Image = null;
            this.pb_backImg.Images = null;
            this.pb_backImg.Location = new System.Drawing.Point(107, 12);
            this.pb_backImg.Name = "pb_backImg";
            this.pb_backImg.Size = new System.Drawing.Size(96, 20);
            this.pb_backImg.TabIndex = 83;
            this.pb_backImg.Text = "";
            this.pb_backImg.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.pb_backImg.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // lab_add
            // 
            this.lab_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_add.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lab_add.Location = new System.Drawing.Point(12, 13);
            this.lab_add.Name = "lab_add";
            this.lab_add.Size = new System.Drawing.Size(51, 18);
            this.lab_add.TabIndex = 82;
            this.lab_add.Text = "+ 新增";
            this.lab_add.Click += new System.EventHandler(this.lab_add_Click);
            this.lab_add.MouseEnter += new System.EventHandler(this.lab_add_MouseEnter);
            this.lab_add.MouseLeave += new System.EventHandler(this.lab_add_MouseLeave);
            // 
            // pnl_mail
            // 
            this.pnl_mail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_mail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_mail.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_mail.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.pnl_mail.Controls.Add(this.dSkinLabel2);
            this.pnl_mail.Controls.Add(this.dSkinLabel1);
            this.pnl_mail.Location = new System.Drawing.Point(1, 44);
            this.pnl_mail.Name = "pnl_mail";
            this.pnl_mail.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_mail.RightBottom")));
            this.pnl_mail.Size = new System.Drawing.Size(238, 26);
            this.pnl_mail.TabIndex = 86;
            this.pnl_mail.Text = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dSkinLabel2.Location = new System.Drawing.Point(90, 4);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel2.TabIndex = 84;
            this.dSkinLabel2.Text = "邮箱";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.dSkinLabel1.Location = new System.Drawing.Point(12, 4);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(29, 18);
            this.dSkinLabel1.TabIndex = 83;
            this.dSkinLabel1.Text = "姓名";
            // 
            // pnl_content
            // 
            this.pnl_content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.lb_no_data);
            this.pnl_content.Controls.Add(this.pb_no_data);
            this.pnl_content.Controls.Add(this.ListBox_mailBox);
            this.pnl_content.Location = new System.Drawing.Point(1, 71);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(238, 160);
            this.pnl_content.TabIndex = 87;
            this.pnl_content.Text = "";
            // 
            // lb_no_data
            // 
            this.lb_no_data.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_no_data.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_no_data.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
            this.lb_no_data.Location = new System.Drawing.Point(80, 109);
            this.lb_no_data.Name = "lb_no_data";
            this.lb_no_data.Size = new System.Drawing.Size(79, 18);
            this.lb_no_data.TabIndex = 88;
            this.lb_no_data.Text = "暂无数据";
            // 
            // pb_no_data
            // 
            this.pb_no_data.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_ill_15;
            this.pb_no_data.Image = null;
            this.pb_no_data.Images = null;
            this.pb_no_data.Location = new System.Drawing.Point(29, 32);
            this.pb_no_data.Name = "pb_no_data";
            this.pb_no_data.Size = new System.Drawing.Size(180, 53);
            this.pb_no_data.TabIndex = 1;
            this.pb_no_data.Text = "";
            // 
            // ListBox_mailBox
            // 
            this.ListBox_mailBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_mailBox.BackColor = System.Drawing.Color.Transparent;
            this.ListBox_mailBox.Location = new System.Drawing.Point(0, 1);
            this.ListBox_mailBox.Name = "ListBox_mailBox";
            this.ListBox_mailBox.ScrollBarWidth = 12;
            this.ListBox_mailBox.Size = new System.Drawing.Size(238, 158);
            this.ListBox_mailBox.TabIndex = 0;
            this.ListBox_mailBox.Text = "";
            this.ListBox_mailBox.Value = 0D;
            this.ListBox_mailBox.MouseEnter += new System.EventHandler(this.ListBox_mailBox_MouseEnter);
            // 
            // ucMailBoxList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_mail);
            this.Controls.Add(this.txt_select);
            this.Controls.Add(this.btn_select);
            this.Controls.Add(this.pb_backImg);
            this.Controls.Add(this.lab_add);
            this.Name = "ucMailBoxList";
            this.Size = new System.Drawing.Size(240, 233);
            this.Load += new System.EventHandler(this.ucMailBoxList_Load);
            this.pnl_mail.ResumeLayout(false);
            this.pnl_mail.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox_mailBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DSkin.Controls.DSkinTextBox txt_select;
        private DSkin.Controls.DSkinButton btn_select;
        private DSkin.Controls.DSkinPictureBox pb_backImg;
        private DSkin.Controls.DSkinLabel lab_add;
        private DSkin.Controls.DSkinPanel pnl_mail;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel pnl_content;
        /// <summary>
        /// Its AcceptTask event, subscribed on Load, drives the selection and the recipient text.
        /// </summary>
        private DSkin.Controls.DSkinListBox ListBox_mailBox;
        /// <summary>
        /// BindData shows this image and lb_no_data whenever the bound list is null or empty.
        /// </summary>
        private DSkin.Controls.DSkinPictureBox pb_no_data;
        private DSkin.Controls.DSkinLabel lb_no_data;
    }
}
