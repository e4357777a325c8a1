/*
 * Adds, edits or views one email template. The left column picks a template type, can copy title
 * and body from another template of that type, and holds the name and the default flag; the right
 * column holds the variable buttons, the title box and the HTML body editor. On load, BindData
 * builds the variable buttons from the current type and fills the fields. GetEmailTpl then fetches
 * templates and types on a worker task and hands the results to the UI thread. Clicking a variable
 * inserts it into whichever of title or body last had focus. Save validates, skips unchanged data,
 * posts through WebApi.SetEmailTpl on a worker task and sets DialogResult OK on success.
 */
using DSkin.DirectUI;
using DSkin.Win32.ShellAPI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmAddOrEditTempl_new : FrmBaseForm
    {
        /// <summary>
        /// Comma-separated variable labels, one button per item. BindData overwrites it from the
        /// template type; if no type check matches, it keeps whatever was assigned through
        /// VariableStr.
        /// </summary>
        private string _variableStr;
        /// <summary>
        /// Template type, with -1 meaning none chosen. BindData picks the variable set from it, the
        /// loaded type list is preselected only when it is above 0, and save overwrites it from the
        /// dropdown selection.
        /// </summary>
        private int _type = -1;
        /// <summary>
        /// Extra variables, each shown as a button whose Tag is the entry itself. The list is also
        /// passed to the title box and to the label conversions of the body, so those can resolve
        /// entries by id.
        /// </summary>
        private List<EmailCompany> _variableCompanyList;
        /// <summary>
        /// Template being edited, or null for a new one. GetValues replaces it with a fresh model
        /// on every call, and picking a copy source replaces it with a modified clone.
        /// </summary>
        private EmaiTplModel _emailTpl;
        /// <summary>
        /// Baseline for the unchanged check in save. BindData resets it to EmailTpl on every call,
        /// and a successful save sets it to the saved model.
        /// </summary>
        public EmaiTplModel OldEmailTpl;
        /// <summary>
        /// Applied to the type dropdown only when the type list finishes loading, because
        /// GetEmailTpl disables the dropdown while loading.
        /// </summary>
        private bool _IsEnbaleDropDown = true;
        /// <summary>
        /// Read-only mode. BindData applies it only when a template is present, and GetEmailTpl
        /// skips filling the copy list when it is set.
        /// </summary>
        private bool isView = false;

        public string VariableStr
        {
            get
            {
                return _variableStr;
            }

            set
            {
                _variableStr = value;
            }
        }

        public int Type
        {
            get
            {
                return _type;
            }

            set
            {
                _type = value;
            }
        }

        public List<EmailCompany> VariableCompanyList
        {
            get
            {
                return _variableCompanyList;
            }

            set
            {
                _variableCompanyList = value;
            }
        }

        public EmaiTplModel EmailTpl
        {
            get
            {
                return _emailTpl;
            }

            set
            {
                _emailTpl = value;
            }
        }

        public bool IsEnbaleDropDown
        {
            get
            {
                return _IsEnbaleDropDown;
            }

            set
            {
                _IsEnbaleDropDown = value;
            }
        }

        /// <summary>
        /// Must be set before the form loads, since BindData and GetEmailTpl read it during Load.
        /// </summary>
        public bool IsView
        {
            get
            {
                return isView;
            }

            set
            {
                isView = value;
            }
        }

        public delegate void SetDefaultEventHandler(object sender, EventArgs e);

        [System.ComponentModel.Description("设置默认")]
        public event SetDefaultEventHandler SetDefault;

        private int nInsertTextbox = 0;  //插入到哪个文本框，0--内容，1--标题
        private int newBtnX = 5;
        private CommonOpt commonOpt = new CommonOpt();
        /// <summary>
        /// These focus subscriptions need the controls created by InitializeComponent. They keep
        /// nInsertTextbox pointing at the last focused target for variable inserts.
        /// </summary>
        public FrmAddOrEditTempl_new()
        {
            InitializeComponent();


            this.kEditor1.GotFocus += new System.EventHandler(this.kEditor1_GotFocus);
            this.kEditor1.HtmlFocused += new Knote.Widgets.NewKEditor.HtmlFocusedEventHandler(kEditor1_HtmlFocused);
            this.ucTextBoxLable_Title.GotFocus += new System.EventHandler(this.ucTextBoxLable_Title_GotFocus);

        }

        private void kEditor1_GotFocus(object sender, EventArgs e)
        {
            nInsertTextbox = 0;
        }

        /// <summary>
        /// Both editor focus events select the body as the target, so inserts go to the body
        /// whichever event the editor raises.
        /// </summary>
        private void kEditor1_HtmlFocused()
        {
            nInsertTextbox = 0;
        }

        private void ucTextBoxLable_Title_GotFocus(object sender, EventArgs e)
        {
            nInsertTextbox = 1;
        }

        /// <summary>
        /// The copy dropdown starts disabled; SetSelectCopyTpl enables it once a type is selected.
        /// BindData runs before GetEmailTpl, so the variable buttons and fields exist before remote
        /// data arrives. Any failure here is only logged.
        /// </summary>
        private void FrmAddOrEditTempl_new_Load(object sender, EventArgs e)
        {
            try
            {
                this.ucSelect_copyTemplate.Enabled = false;
                // Subscribed here rather than in the designer. From now on every SelectChange of
                // the type dropdown rebinds the variables and refilters the copy list.
                ucSelect_type.SelectChange += new EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(ucSelectTemplDropDown_my_SelectChange);
                this.BindData();
                this.GetEmailTpl();
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmAddOrEditTempl_new_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// _type changes only when an EmaiTplType is selected; on deselection it keeps its previous
        /// value.
        /// </summary>
        private void ucSelectTemplDropDown_my_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            if (e.IsSelect && e.SelectObj != null)
            {
                if (e.SelectObj.GetType() == typeof(EmaiTplType))
                {
                    EmaiTplType tplType = e.SelectObj as EmaiTplType;
                    this._type = tplType.type;

                }
            }

            newBtnX = 5;
            // Resets the panel's X to 0 and keeps its current vertical scroll offset.
            this.pnl_variable.Location = new Point(0, this.pnl_variable.Location.Y);
            // Rebuilds the variable buttons for the new type, then limits the copy list to
            // templates of that type.
            this.BindData();
            this.SetSelectCopyTpl();
        }

        private void InitTemplDropDown()
        {
            ucSelect_type.SetSelectItem(null, true);
            ucSelect_type.DefaultText = "加载中...";
            ucSelect_type.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    JObject json = EVLAVAN.HR._2haoZP.Common.WebApi.GetEmailType();
                    if ((bool)json["status"] == true)
                    {
                        List<EmaiTplType> list = json["data"].ToObject(typeof(List<EmaiTplType>)) as List<EmaiTplType>;
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            ucSelect_type.Enabled = IsEnbaleDropDown;
                            ucSelect_type.DataSource = list;
                            ucSelect_type.DefaultText = "请选择模板类型";
                            if (_type > 0 && list != null && list.Count > 0)
                            {
                                ucSelect_type.SetSelectItem(list.Find(k => k.type == _type), true);
                            }
                        }));

                    }
                    else
                    {
                        ucSelect_type.DefaultText = "请选择";
                        ShowWarn("请选择", false);
                    }
                }
                catch (Exception)
                {
                    ShowWarn("请选择", false);
                }
            });
        }

        public void BindData()
        {
            try
            {
                this.ucTextBoxLable_Title.SetValue("", _variableCompanyList);
                this.OldEmailTpl = this.EmailTpl;
                // The checks run in order and the last match wins, and each checks both the loaded
                // template and _type. Example: with _emailTpl.type 3 and _type 2, the type-2 set
                // is assigned first and the type-3 check then overwrites it.
                if ((_emailTpl != null && _emailTpl.type == 1) || _type == 1)
                {
                    _variableStr = "【姓名】,【邮箱】,【岗位】,【公司名】";
                }
                if ((_emailTpl != null && _emailTpl.type == 2) || _type == 2)
                {
                    _variableStr = "【姓名】,【邮箱】,【岗位】,【公司名】,【面试时间】，【面试地点】";
                }
                if ((_emailTpl != null && _emailTpl.type == 3) || _type == 3)
                {
                    _variableStr = "【姓名】,【邮箱】,【岗位】,【公司名】,【签到时间】，【签到地点】";
                }
                if ((_emailTpl != null && _emailTpl.type > 3) || _type > 3)
                {
                    // For types above 3 it joins the shared system labels, drops two of them and
                    // blanks a third with Replace.
                    _variableStr = string.Join(",", EVLAVAN.HR.Main.Common.EamilDemoManage.systemLabel.Where(k => k != "【入职时间】" && k != "【入职地点】").ToList()).Replace("【入职联系人】", "");
                }
                // Clearing first keeps repeated BindData calls from stacking buttons. The fixed
                // labels get a null Tag, so they insert by text and have no hover popup;
                // BindCompanyData then appends the extra variables after them.
                this.pnl_variable.Controls.Clear();
                if (!string.IsNullOrEmpty(_variableStr))
                {
                    string[] lables = _variableStr.Split(',');
                    foreach (string lable in lables)
                    {
                        EVLAVAN.HR.Controls.SmButton btn = CreatucButton(lable, null);
                        pnl_variable.Controls.Add(btn);
                    }

                    SetPnl();
                }
                this.BindCompanyData();



                // Only an existing template fills the fields and switches between view and edit
                // states; a new template keeps the designer defaults.
                if (_emailTpl != null)
                {

                    this.duiTxt_Name.Text = _emailTpl.name;
                    this.ucTextBoxLable_Title.SetValue(_emailTpl.title, _variableCompanyList);

                    cb_IsDefault.Checked = _emailTpl.is_default == 1 ? true : false;

                    if (IsView)
                    {
                        kEditor1.Html = EamilDemoManage.ConvertToLable(_emailTpl.content, this._variableCompanyList, false);
                        this.SetCtrlEnable(this.duiTxt_Name, false);
                        this.ucSelect_copyTemplate.Enabled = false;
                        this.duiTxt_Name.ReadOnly = true;
                        // Disabling the panel raises pnl_variable_EnabledChanged, which greys
                        // every variable button.
                        this.pnl_variable.Enabled = false;
                        this.kEditor1.IsDisable = true;
                        this.btn_save.Enabled = false;
                        // The save button is dimmed through an alpha of 125 over the normal blue.
                        this.btn_save.BaseColor = Color.FromArgb(125, 76, 137, 251);
                        this.btn_save.ButtonBorderColor = Color.Transparent;
                        cb_IsDefault.Enabled = false;
                        this.ucTextBoxLable_Title.Enabled = false;
                        this.Text = "查看模板";
                    }
                    else
                    {
                        kEditor1.Html = EamilDemoManage.ConvertToLable(_emailTpl.content, this._variableCompanyList, true);
                        this.SetCtrlEnable(this.duiTxt_Name, true);
                        this.duiTxt_Name.ReadOnly = false;
                        this.pnl_variable.Enabled = true;
                        this.kEditor1.IsDisable = false;
                        this.btn_save.Enabled = true;
                        this.btn_save.BaseColor = Color.FromArgb(76, 137, 251);
                        this.btn_save.ButtonBorderColor = Color.FromArgb(76, 137, 251);

                        cb_IsDefault.Enabled = true;
                        this.ucTextBoxLable_Title.Enabled = true;
                        this.Text = "编辑模板";
                    }


                }


            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("BindData:" + ex.ToString());
            }
        }

        /// <summary>
        /// Sizes the flow panel to its last child's bottom edge and shows the scrollbar only when
        /// that overflows the 68 px container. Example: last button at Y 62 with height 26 gives
        /// height 88, Maximum 20 and a thumb of (68 / 88) * 68 = 52 px. With no children nothing is
        /// recomputed.
        /// </summary>
        private void SetPnl()
        {
            if (pnl_variable.Controls.Count > 0)
            {
                Control controlLast = pnl_variable.Controls[pnl_variable.Controls.Count - 1];
                pnl_variable.Height = controlLast.Location.Y + controlLast.Height;
                if (pnl_variable.Height > pnl_variable_main.Height)
                {
                    ScrollBar_variable.Visible = true;
                    ScrollBar_variable.Maximum = pnl_variable.Height - pnl_variable_main.Height;
                    ScrollBar_variable.ScrollBarLenght = (int)(((pnl_variable_main.Height * 1.0) / pnl_variable.Height) * ScrollBar_variable.Height);
                }
                else
                {
                    ScrollBar_variable.Visible = false;
                }
            }
        }

        /// <summary>
        /// 滚动条滚动
        /// </summary>
        private void ScrollBar_variable_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int value = this.ScrollBar_variable.Value;
                // A negative Y moves the panel up inside its container. Example: Value 20 puts the
                // top at -20, so the bottom of an 88 px panel lines up with the container's 68 px
                // bottom.
                this.pnl_variable.Location = new Point(this.pnl_variable.Location.X, value * -1);
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("ScrollBar_variable_ValueChanged:" + ex.ToString());
            }

        }

        /// <summary>
        /// 从文字面板中滚动
        /// </summary>
        private void pnl_variable_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {

                // Only scrolls when the panel overflows. A downward wheel notch usually has Delta
                // -120, which adds 120 to Value.
                if (pnl_variable.Height > pnl_variable_main.Height)
                {
                    ScrollBar_variable.Value = ScrollBar_variable.Value + e.Delta * -1;
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("pnl_variable_MouseWheel:" + ex.ToString());
            }

        }

        /// <summary>
        /// Builds one variable button. Tag is null for fixed labels and an EmailCompany for extra
        /// variables. Every button inserts on click; only tagged buttons get the name
        /// "ucButton_Lable" and a hover popup. The button is returned even if setup failed partway.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton CreatucButton(string txt, object tag)
        {
            EVLAVAN.HR.Controls.SmButton btn = new EVLAVAN.HR.Controls.SmButton();
            try
            {
                btn.AutoEllipsis = true;
                btn.AdaptImage = true;
                btn.BaseColor = System.Drawing.ColorTranslator.FromHtml("#f9f9f9");
                btn.ButtonBorderWidth = 1;
                btn.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#f9f9f9");
                btn.DialogResult = System.Windows.Forms.DialogResult.None;
                btn.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                btn.HoverColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                btn.HoverIcon = null;
                btn.HoverImage = null;
                btn.HoverIsShowButtonBorder = true;
                btn.HoverShowButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                btn.HoverTextColor = System.Drawing.Color.White;
                btn.Icon = null;
                btn.IconPadding = 0;
                btn.IconToTextPadding = 0;
                btn.IsDrawText = false;
                btn.IsIconLeftToRight = true;
                btn.IsPureColor = true;
                btn.IsShowText = true;
                btn.Location = new System.Drawing.Point(0, 0);
                btn.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
                btn.NormalImage = null;
                btn.PressColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                btn.PressedIcon = null;
                btn.PressedImage = null;
                btn.PressedTextColor = System.Drawing.Color.White;
                btn.Radius = 8;
                btn.ShowButtonBorder = true;
                btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                btn.TextPadding = 0;
                btn.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
                btn.Text = txt;
                btn.Tag = tag;
                btn.Cursor = Cursors.Hand;
                // Width follows the measured text plus 21 px, capped at 115 px with ellipsis once
                // the text exceeds 93 px. Example: 60 px of text gives an 81 px button.
                Size sTxt = System.Windows.Forms.TextRenderer.MeasureText(btn.Text, btn.Font);
                if (sTxt.Width > 93)
                {
                    btn.Size = new System.Drawing.Size(115, 26);

                }
                else
                {
                    btn.Size = new System.Drawing.Size(sTxt.Width + 21, 26);

                }
                btn.Click += new System.EventHandler(this.newbtn_Click);
                if (tag != null)
                {
                    btn.Name = "ucButton_Lable";
                    btn.MouseEnter += new System.EventHandler(this.newbtn_MouseEnter);
                    btn.MouseLeave += new System.EventHandler(this.newbtn_MouseLeave);
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("CreatucButton:" + ex.ToString());
            }
            return btn;
        }

        /// <summary>
        /// 标签鼠标箭头移上变化
        /// </summary>
        private void newbtn_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                EVLAVAN.HR.Controls.SmButton btn = sender as EVLAVAN.HR.Controls.SmButton;
                btn.ForeColor = Color.White;
                EmailCompany company = btn.Tag as EmailCompany;
                ucCompanyView ucCompanyView1 = new ucCompanyView();
                ucCompanyView1.Company = company;
                ucCompanyView1.BindData();
                ShowPopup(ucCompanyView1, btn, false);
            }
            catch (Exception ex)
            {

                EVLAVAN.HR._2haoZP.Common.WebApi.Log("newbtn_MouseEnter:" + ex.ToString());
            }

        }

        /// <summary>
        /// 标签鼠标箭头离开变化
        /// </summary>
        private void newbtn_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                EVLAVAN.HR.Controls.SmButton btn = sender as EVLAVAN.HR.Controls.SmButton;
                btn.ForeColor = ColorTranslator.FromHtml("#4c89fb");
                this.Focus();
                ClosePopup();
            }
            catch (Exception ex)
            {

                EVLAVAN.HR._2haoZP.Common.WebApi.Log("newbtn_MouseLeave:" + ex.ToString());
            }
        }

        /// <summary>
        /// Inserts a variable into the target chosen by the last focus event. The title gets a
        /// non-editable span; the body gets a node from CreateHtmlLable.
        /// </summary>
        private void newbtn_Click(object sender, EventArgs e)
        {
            try
            {
                EVLAVAN.HR.Controls.SmButton btn = sender as EVLAVAN.HR.Controls.SmButton;
                if (nInsertTextbox == 1)
                {
                    if (btn.Tag == null)
                    {
                        // Fixed labels pass their button text into the span.
                        ucTextBoxLable_Title.InsertLable(string.Format(@"<span class=""variable"" contentEditable=""false"">【{0}】</span>&emsp13;", btn.Text));
                    }
                    else
                    {
                        EmailCompany company = btn.Tag as EmailCompany;
                        // For extra variables, the same {0} fills both data-id and the visible
                        // text, so the title shows the id.
                        ucTextBoxLable_Title.InsertLable(string.Format(@"<span class=""variable"" data-id=""{0}"" contentEditable=""false"">【{0}】</span>&emsp13;", company.id));
                    }
                }
                else
                {
                    if (btn.Tag == null)
                    {
                        kEditor1.InsertNode(EamilDemoManage.CreateHtmlLable(btn.Text, btn.Text, true));
                    }
                    else
                    {
                        EmailCompany company = btn.Tag as EmailCompany;
                        // In the body the node carries the id as key and tpl_name as display text.
                        kEditor1.InsertNode(EamilDemoManage.CreateHtmlLable(company.id.ToString(), company.tpl_name, true));
                    }
                }
            }
            catch (Exception ex)
            {

                EVLAVAN.HR._2haoZP.Common.WebApi.Log("newbtn_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// 启用或禁用所有标签
        /// </summary>
        private void pnl_variable_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.pnl_variable.Controls.Count; i++)
                {
                    if (pnl_variable.Controls[i].GetType().Name == "SmButton")
                    {
                        EVLAVAN.HR.Controls.SmButton btn = pnl_variable.Controls[i] as EVLAVAN.HR.Controls.SmButton;

                        this.SetCtrlEnable(btn, pnl_variable.Enabled);
                    }
                }
            }
            catch (Exception ex)
            {

                EVLAVAN.HR._2haoZP.Common.WebApi.Log("pnl_variable_EnabledChanged:" + ex.ToString());
            }
        }

        /// <summary>
        /// Enables or disables a control and restyles it. Matching uses exact runtime type, so
        /// subclasses and other types are left untouched.
        /// </summary>
        private void SetCtrlEnable(object obj, bool isEnable)
        {
            if (obj.GetType() == typeof(DSkin.DirectUI.DuiTextBox))
            {
                DSkin.DirectUI.DuiTextBox textBox = obj as DSkin.DirectUI.DuiTextBox;
                textBox.Enabled = isEnable;
                if (isEnable == true)
                {
                    // For a DuiTextBox, the background is set on the parent's inner control, the
                    // bordered host that surrounds the box.
                    textBox.Parent.InnerDuiControl.BackColor = Color.White;
                    textBox.ForeColor = Color.FromArgb(51, 51, 51);

                }
                else
                {
                    textBox.Parent.InnerDuiControl.BackColor = System.Drawing.ColorTranslator.FromHtml("#f9f9f9");
                    textBox.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");


                }
            }
            else if (obj.GetType() == typeof(EVLAVAN.HR.Controls.SmButton))
            {
                EVLAVAN.HR.Controls.SmButton button = obj as EVLAVAN.HR.Controls.SmButton;
                button.Enabled = isEnable;
                if (isEnable == true)
                {
                    button.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4c89fb");
                    button.BaseColor = System.Drawing.ColorTranslator.FromHtml("#f9f9f9");
                }
                else
                {
                    button.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                    button.BaseColor = System.Drawing.ColorTranslator.FromHtml("#bbbbbb");
                }
            }
            else if (obj.GetType() == typeof(ucSelectTemplDropDown))
            {
                ucSelectTemplDropDown dropDown = obj as ucSelectTemplDropDown;
                dropDown.Enabled = isEnable;
                if (isEnable == true)
                {
                    dropDown.BaseColor = Color.White;
                    dropDown.ForeColor = Color.FromArgb(51, 51, 51);

                }
                else
                {
                    dropDown.BaseColor = System.Drawing.ColorTranslator.FromHtml("#f9f9f9");
                    dropDown.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");

                }
            }
        }
        /// <summary>
        /// 拆入变量包含的标签
        /// </summary>
        public void BindCompanyData()
        {
            if (this._variableCompanyList != null)
            {
                for (int i = 0; i < _variableCompanyList.Count; i++)
                {
                    EVLAVAN.HR.Controls.SmButton btn = CreatucButton(_variableCompanyList[i].tpl_name, _variableCompanyList[i]);
                    pnl_variable.Controls.Add(btn);
                }

                SetPnl();
                pnl_variable.Refresh();
            }
        }

        /// <summary>
        /// One request returns both the saved templates (data.data) and the type list
        /// (data.tplType). The dropdown shows a loading state until the UI-thread callback binds
        /// the types.
        /// </summary>
        private void GetEmailTpl()
        {
            ucSelect_type.SetSelectItem(null, true);
            ucSelect_type.DefaultText = "加载中...";
            ucSelect_type.Enabled = false;
            Task task = new Task(() =>
            {
                JObject json;
                try
                {
                    json = EVLAVAN.HR._2haoZP.Common.WebApi.GetEmailTpl();
                    if ((bool)json["status"] == true)
                    {
                        if (json["data"]["data"] != null)
                        {
                            // Assigned on the worker thread and read later by SetSelectCopyTpl on
                            // the UI thread.
                            _list_Template = EVLAVAN.HR.Common.Config.JSONStringToList<EmaiTplModel>(json["data"]["data"].ToString());
                        }
                        if (json["data"]["tplType"] != null)
                        {
                            List<EmaiTplType> list_EmaiTplType = json["data"]["tplType"].ToObject(typeof(List<EmaiTplType>)) as List<EmaiTplType>;
                            // The type list is bound on the UI thread. The preselection uses _type
                            // as given by the caller.
                            this.BeginInvoke(new MethodInvoker(() => {
                                ucSelect_type.Enabled = IsEnbaleDropDown;
                                ucSelect_type.DataSource = list_EmaiTplType;
                                ucSelect_type.DefaultText = "请选择模板类型";
                                if (_type > 0 && list_EmaiTplType != null && list_EmaiTplType.Count > 0)
                                {
                                    ucSelect_type.SetSelectItem(list_EmaiTplType.Find(k => k.type == _type), true);
                                }
                            }));
                            

                        }
                        if (!isView)
                        {
                            // Its Invoke is queued after the BeginInvoke above, so on the UI
                            // thread the copy list is filtered after the types are bound.
                            this.SetSelectCopyTpl();
                        }

                    }
                    else
                    {
                        this.BeginInvoke(new MethodInvoker(() => {
                            ucSelect_type.DefaultText = "请选择";
                            ShowWarn("请选择", false);
                        }));
                        
                    }
                }
                catch
                {
                    this.BeginInvoke(new MethodInvoker(() => {
                        ucSelect_type.DefaultText = "请选择";
                        ShowWarn("请选择", false);
                    }));
                    
                }
            });
            task.Start();
        }

        /// <summary>
        /// 设置模板复制的默认选项
        /// </summary>
        private void SetSelectCopyTpl()
        {
            // Invoke throws without a live window handle, so a form closed before the request
            // returns is skipped. The method is called from both the UI thread and the worker.
            if (!this.IsHandleCreated || this.IsDisposed || this.Disposing)
            {
                return;
            }
            this.Invoke(new MethodInvoker(() =>
            {
                if (ucSelect_type.SelectObj != null)
                {
                    EmaiTplType emaiTplType = ucSelect_type.GetSelectObj<EmaiTplType>();
                    // Only templates of the selected type are offered; a missing template list
                    // gives an empty list.
                    List<EmaiTplModel> emaiTplModels = _list_Template == null ? new List<EmaiTplModel>() : _list_Template.FindAll(k => k.type == emaiTplType.type);
                    ucSelect_copyTemplate.DataSource = emaiTplModels;
                    ucSelect_copyTemplate.SetSelectItem(null, true);
                    // The previous copy selection is cleared on each refilter, and the dropdown
                    // stays disabled in view mode.
                    ucSelect_copyTemplate.Enabled = !isView;
                }
                else
                {
                    ucSelect_copyTemplate.DataSource = null;
                    ucSelect_copyTemplate.SetSelectItem(null, true);
                    ucSelect_copyTemplate.Enabled = false;
                }
            }));


        }

        /// <summary>
        /// Loads the chosen template's title and body into the editors without changing name, type
        /// or default flag.
        /// </summary>
        private void ucSelect_copyTemplate_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {

            if (e.IsSelect && e.SelectObj != null)
            {
                EmaiTplModel tpModel = e.SelectObj as EmaiTplModel;
                if (_emailTpl != null)
                {
                    // A JSON round trip clones _emailTpl before title and content change. The
                    // object shared with OldEmailTpl therefore keeps its old values for the
                    // unchanged check in save.
                    _emailTpl = JObject.FromObject(_emailTpl).ToObject<EmaiTplModel>();
                    _emailTpl.title = tpModel.title;
                    _emailTpl.content = tpModel.content;
                }
                this.ucTextBoxLable_Title.SetValue(tpModel.title, _variableCompanyList);
                this.kEditor1.Html = EamilDemoManage.ConvertToLable(tpModel.content, _variableCompanyList, true);
            }

        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// 设置保存按钮不可用
        /// </summary>
        private void SetBtn(string info, bool isEnable)
        {
            btn_save.Text = info;
            btn_save.Enabled = isEnable;

        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The dropdown selection is the source of truth for the saved type and overwrites
                // _type.
                if (ucSelect_type.SelectObj == null)
                {
                    this.PromtInfo("请选择模板类型", true);
                    return;
                }
                else
                {
                    EmaiTplType emaiTplType = ucSelect_type.SelectObj as EmaiTplType;
                    _type = emaiTplType.type;

                }
                // GetValues also replaces _emailTpl with the new values.
                EVLAVAN.HR.Main.Model.EmaiTplModel tpl = this.GetValues();
                tpl.type = _type;

                EVLAVAN.HR.Main.Model.EmaiTplModel oldTpl = OldEmailTpl;

                // The unchanged check runs before the empty checks and compares content, title,
                // name and default flag, but not type, so a type change alone counts as unedited.
                if (oldTpl != null && tpl.content == oldTpl.content && tpl.title == oldTpl.title && tpl.name == oldTpl.name && tpl.is_default == oldTpl.is_default)
                {
                    this.PromtInfo("请编辑后保存", true);
                    duiTxt_Name.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(tpl.name))
                {
                    this.PromtInfo("请输入模板名称", true);
                    duiTxt_Name.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(tpl.title))
                {
                    this.PromtInfo("请输入邮件标题", true);
                    ucTextBoxLable_Title.Focus();
                    return;
                }

                // Content counts as empty once HTML tags are stripped, so markup with no text is
                // rejected.
                if (string.IsNullOrEmpty(EVLAVAN.HR.Common.Config.ReplaceHtmlTag(tpl.content, 0)))
                {
                    this.PromtInfo("请输入模板内容", true);
                    kEditor1.Focus();
                    return;
                }




                this.PromtInfo("", false);
                this.SetBtn("保存中...", false);

                Task task = new Task(() =>
                {
                    try
                    {
                    JObject json = EVLAVAN.HR._2haoZP.Common.WebApi.SetEmailTpl(tpl);
                    if (json["status"] != null && (bool)json["status"] == true)
                    {
                        // A new template has id 0; the server's data field supplies its id, and
                        // the owner fields come from the current user token.
                        if (tpl.id == 0)
                        {
                            tpl.uid = EVLAVAN.HR.Common.Modl.UserToken.UserId;
                            tpl.gid = EVLAVAN.HR.Common.Modl.UserToken.TeamId;
                            tpl.id = int.Parse(json["data"].ToString());
                        }
                        // The saved model becomes the new baseline, so saving again with no edits
                        // is rejected.
                        this.OldEmailTpl = tpl;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetBtn("保存", true);
                            ShowSuccess("保存成功", true);

                        }));
                        // OK tells the caller a template was saved; on a form shown with
                        // ShowDialog it also closes the form.
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetBtn("保存", true);
                            ShowWarn("保存失败", false);

                        }));
                    }


                    }
                    catch (Exception taskEx)
                    {
                        EVLAVAN.HR._2haoZP.Common.WebApi.Log("btn_save_Click:" + taskEx.ToString());
                        this.Invoke(new MethodInvoker(() =>
                        {
                            SetBtn("保存", true);
                            ShowWarn("保存失败", false);
                        }));
                    }
                });
                task.Start();

            }
            catch (Exception ex)
            {
                this.SetBtn("保存", true);
                ShowWarn("保存失败", false);
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmAddOrEditTempl_new_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds a new model from the controls, carrying over id and uid, so a new template keeps
        /// id 0. Type is not set here; save assigns it. The result is also stored as _emailTpl.
        /// </summary>
        public EVLAVAN.HR.Main.Model.EmaiTplModel GetValues()
        {
            EVLAVAN.HR.Main.Model.EmaiTplModel tpl = new EVLAVAN.HR.Main.Model.EmaiTplModel();
            try
            {
                if (this._emailTpl != null)
                {
                    tpl.id = this._emailTpl.id;
                    tpl.uid = this._emailTpl.uid;
                }

                // Converts the editor's label markup back with ConvertToNoLable, the counterpart
                // of ConvertToLable used when loading.
                string content = EamilDemoManage.ConvertToNoLable(kEditor1.GetHtmlContent(), _variableCompanyList);

                tpl.content = content;

                tpl.is_default = cb_IsDefault.Checked == true ? 1 : 0;
                // Only the name is trimmed; the title is stored as the title box returns it.
                tpl.name = this.duiTxt_Name.Text.Trim();
                tpl.title = this.ucTextBoxLable_Title.GetText();
                _emailTpl = tpl;
            }
            catch (Exception ex)
            {

                EVLAVAN.HR._2haoZP.Common.WebApi.Log("GetValues:" + ex.ToString());
            }
            return tpl;
        }

        /// <summary>
        /// Writes the validation message to the red label in the bottom panel.
        /// </summary>
        private void PromtInfo(string msg, bool isShow)
        {
            lbMsg.Visible = isShow;
            lbMsg.Text = msg;
        }

        private void lb_help_Click(object sender, EventArgs e)
        {
            // BeginInvoke defers opening the help page in the shared browser until the click
            // handling returns.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                EVLAVAN.HR.Main.Common.SingleBrowser.GetInstance().OpenUrl(EVLAVAN.HR.Main.Common.UrlManage.webDomainName + "email/helpcenter");
            }));
        }

        private void lb_help_MouseEnter(object sender, EventArgs e)
        {
            // Underlines the help link while hovered; MouseLeave restores the regular font.
            lb_help.Font = new Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void lb_help_MouseLeave(object sender, EventArgs e)
        {
            lb_help.Font = new Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        private void pic_help_MouseEnter(object sender, MouseEventArgs e)
        {
            // The variable help tooltip is visible only while the pointer is over the help icon.
            lb_tootip_variable.Visible = true;
        }

        private void pic_help_MouseLeave(object sender, EventArgs e)
        {
            lb_tootip_variable.Visible = false;
        }

        private void duiTxt_Name_TextChanged(object sender, EventArgs e)
        {
            // The watermark label is shown only while the name box is empty.
            if (duiTxt_Name.Text == string.Empty)
            {
                dui_name_water.Visible = true;
            }
            else
            {
                dui_name_water.Visible = false;
            }
        }

        /// <summary>
        /// Opens the type editor with the current list. On OK it replaces the list, marks data as
        /// changed and selects the edited type. The dialog is disposed explicitly, since ShowDialog
        /// does not dispose it on close.
        /// </summary>
        private void ucSelect_type_ClickButton(object sender, EventArgs e)
        {
            FrmEditEmailTplType frm = new FrmEditEmailTplType();
            frm.List_EmaiTplType = ucSelect_type.DataSource as List<EmaiTplType>;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ucSelect_type.DataSource = frm.List_EmaiTplType;
                _isChangedData = true;
                ucSelect_type.SetSelectItem(frm.List_EmaiTplType.Find(k => k.type == frm.EditType), true);
            }
            frm.Dispose();
        }

        /// <summary>
        /// All templates from the last GetEmailTpl call, across every type; SetSelectCopyTpl
        /// filters them per type.
        /// </summary>
        private List<EmaiTplModel> _list_Template;
        /// <summary>
        /// Set when template types were edited, so closing reports OK even without a template save.
        /// </summary>
        private bool _isChangedData = false;

        private void FrmAddOrEditTempl_new_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isChangedData)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
