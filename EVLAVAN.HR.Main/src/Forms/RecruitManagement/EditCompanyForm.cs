/*
 * Runs a dialog that adds, edits or shows one company record: template name, company name,
 * contact, phone, address, a province/city/area choice and a rich-text introduction. On Load the
 * title is chosen from the form type and the view flag, and BindData fills the fields and the
 * three linked location lists. The two change handlers rebuild the lower lists whenever a higher
 * one changes. Save checks the input, copies it into a new EmailCompany, disables the Save button
 * and runs AddOrEdit on a worker thread. That thread sends the text to a content check and then to
 * the web API, and posts the result back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Model;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading;
using Newtonsoft.Json.Linq;
using Knote.Widgets;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class EditCompanyForm : FrmBaseForm
    {
        /// <summary>
        /// Source of the city and region lists, looked up by parent id, and of single city lookups.
        /// </summary>
        DatabaseBLL databaseBLL = new DatabaseBLL();
        /// <summary>
        /// Input record for edit or view. After a successful save it is replaced by the saved
        /// record, with the server id on add, so a caller that sees DialogResult.OK can read it.
        /// </summary>
        public EmailCompany eCompany = null;

        /// <summary>
        /// True only while Load runs, so a province change raised during BindData leaves cb_area's
        /// items in place.
        /// </summary>
        bool isload = false; //判断第一次加载
        /// <summary>
        /// Any value other than 0 or 1 leaves the title as set in the designer and leaves ec.id
        /// unassigned on save.
        /// </summary>
        private int _formType = 0; //0.新增 1.编辑

        /// <summary>
        /// These two hold the index last selected in each list and are set at the end of the
        /// matching change handler.
        /// </summary>
        private int prov_selectIndex = -1;
        private int city_selectIndex = -1;

        public int FormType
        {
            get { return _formType; }
            set { _formType = value; }
        }
        /// <summary>
        /// Form type 1 needs a non-null eCompany, because saving copies eCompany.id. The editor
        /// must exist before Load, since BindData writes to it.
        /// </summary>
        public EditCompanyForm(int formType, EmailCompany eCompany = null)
        {
            //形参赋值
            InitializeComponent();
            FormType = formType;
            this.eCompany = eCompany;
            //手动初始化编辑器
            CreatEdit();
        }

        /// <summary>
        /// Opens in add mode, with form type 0 and no company. This constructor also applies
        /// ScrollbarManage to the three location lists.
        /// </summary>
        public EditCompanyForm()
        {
            InitializeComponent();
            //手动初始化编辑器
            CreatEdit();
            ScrollbarManage.SetScrollBar(cb_prov);
            ScrollbarManage.SetScrollBar(cb_city);
            ScrollbarManage.SetScrollBar(cb_area);
        }

        private void EditCompanyForm_Load(object sender, EventArgs e)
        {
            isload = true;

            //设置窗口状态
            if (_formType == 0) //新增
            {
                this.Text = "新增";
            }
            else if (_formType == 1) //编辑
            {
                this.Text = "编辑";
            }

            // The view flag outranks the form type, so an edit opened for viewing shows "查看".
            if (eCompany != null)
            {
                if (eCompany.is_view == true)
                {
                    this.Text = "查看";
                }
            }

            //绑定数据
            BindData(eCompany);
            isload = false;
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not get OK.
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 界面校验
        /// </summary>
        /// <param name="baseCtrl">控件</param>
        /// <param name="lb">警告</param>
        /// <param name="msg">信息</param>
        /// <param name="isError">是否出错</param>
        private void SetControl(DSkin.Controls.DSkinBaseControl baseCtrl, DSkin.Controls.DSkinLabel lb, string msg, bool isError)
        {
            // Marks the error by turning the field's frame red and showing the label.
            if (isError)
            {
                baseCtrl.Borders.AllColor = Color.Red;
                lb.Text = msg;
                lb.Visible = true;
            }
            else
            {
                // "#d9d9d9" is RGB 217,217,217, the frame colour the designer gives these fields,
                // so clearing returns the normal look.
                baseCtrl.Borders.AllColor = ColorTranslator.FromHtml("#d9d9d9");
                lb.Text = msg;
                lb.Visible = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
       
        {
            // Checks run in order (template name, company name, phone), and the first failure
            // focuses its field and returns, so each click shows at most one new error.
            if (string.IsNullOrEmpty(txt_tpmlName.Text.Trim()))
            {
                SetControl(base_tpmlName, lb_error_tmplname, "请填写模板名称！", true);
                txt_tpmlName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                SetControl(baseCtr_name, lb_error_name, "请填写公司名称！", true);
                txt_name.Focus();
                return;
            }

            //验证手机号
            if (!string.IsNullOrEmpty(txt_tel.Text.Trim()))
            {
                // The text needs a digit first and last and at least six digits, "+" or "-"
                // between them, so at least 8 characters. "12345678" passes, but "1234567" fails
                // because only 5 characters lie between its ends. An empty phone is allowed.
                Regex isMobile = new Regex(@"^([0-9])([0-9]|\+|-){6,}[0-9]$");
                if (!isMobile.IsMatch(txt_tel.Text.Trim()))
                {
                    SetControl(baseCtrl_tel, lb_error_tel, "联系电话格式错误！", true);
                    txt_tel.Focus();
                    return;
                }
            }

            EmailCompany ec = new EmailCompany();

            if (_formType == 0)//新增
            {
                // -1 marks a new record, and the server returns the real id later.
                ec.id = -1;
            }
            else if (_formType == 1)//编辑
            {
                ec.id = eCompany.id;
            }

            // Validation trimmed the text, but these values are stored as typed, spaces included.
            ec.tpl_name = txt_tpmlName.Text;
            ec.name = txt_name.Text;
            ec.tel = txt_tel.Text;
            ec.contacts = txt_contacts.Text;
            ec.addr = txt_addr.Text;
            ec.introduce = this.uEdit.GetHtmlContent();

            if (cb_prov.SelectedDuiControl != null && cb_prov.SelectedDuiControl.Tag != null)
            {
                // The selected item's Tag is read as the location id. With no selection or no Tag
                // the value is -1.
                ec.province = Convert.ToInt32(cb_prov.SelectedDuiControl.Tag);
            }
            else
            {
                ec.province = -1;
            }

            if (cb_city.SelectedDuiControl != null && cb_city.SelectedDuiControl.Tag != null)
            {
                ec.city = Convert.ToInt32(cb_city.SelectedDuiControl.Tag);
            }
            else
            {
                ec.city = -1;
            }

            if (cb_area.SelectedDuiControl != null && cb_area.SelectedDuiControl.Tag != null)
            {
                ec.area = Convert.ToInt32(cb_area.SelectedDuiControl.Tag);
            }
            else
            {
                ec.area = -1;
            }

            // Disabling Save before the thread starts blocks a second submit. Each failure path in
            // AddOrEdit turns it back on.
            IsSubmit(true);
            Submit(ec);
        }

        /// <summary>
        /// 是否允许提交
        /// </summary>
        /// <param name="isSubmit">提交</param>
        private void IsSubmit(bool isSubmit)
        {
            // Also used by the worker's callbacks to return the button to "保存".
            btn_sure.Enabled = !isSubmit;
            btn_sure.Text = isSubmit ? "保存中..." : "保存";
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void Submit(EmailCompany ec)
        {
            // The network calls run off the UI thread. IsBackground stops the thread from keeping
            // the process alive after the app exits. The record is wrapped in an object array to
            // fit ParameterizedThreadStart.
            Thread th = new Thread(new ParameterizedThreadStart(AddOrEdit));
            th.IsBackground = true;
            th.Start(new object[] { ec });
        }

        /// <summary>
        /// 文字审核后新增或编辑公司
        /// </summary>
        /// <param name="obj">公司信息</param>
        private void AddOrEdit(object obj)
        {
            try
            {
                // Runs on the worker thread, so every control change below goes through Invoke or
                // BeginInvoke.
                EmailCompany ec = (EmailCompany)((object[])obj)[0];

                String message = String.Empty;
                // Name, contact, address, introduction HTML and phone are joined with "@" into one
                // text for the check. The template name is not part of it.
                string checktxt = ec.name + "@" + ec.contacts + "@" + ec.addr + "@" + ec.introduce + "@" + ec.tel;
                // On false, message carries the check's reason, which is logged while the user
                // sees only a generic failure.
                bool istrue = EVLAVAN.HR.Upload.BaiduAi.TextReview.SpamV2(checktxt, ref message);
                if (!istrue)
                {
                    _2haoZP.Common.WebApi.Log("智能审核：" + message);
                    // BeginInvoke needs a live window handle, so the UI update is skipped if the
                    // form was closed while the check ran.
                    if (base.IsHandleCreated && !base.IsDisposed && !Disposing)
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            IsSubmit(false);
                            ShowWarn("保存失败", false);
                        }));
                    return;
                }

                // The reply's Success flag decides the outcome. On success Data holds the new id
                // for an add. On failure it may hold an error code.
                JObject job = _2haoZP.Common.WebApi.SetEmailCompany(ec);
                if (job["Success"] != null && job["Success"].Value<bool>())
                {
                    string info = string.Empty;
                    if (_formType == 0) //新增
                    {
                        //返回自动加进去的id
                        ec.id = int.Parse(job["Data"].ToString());
                        info = "新增公司成功！";
                    }
                    else //编辑
                    {
                        info = "编辑公司成功！";
                    }

                    //赋值给public公司
                    eCompany = ec;

                    // Invoke waits until the UI thread has shown the message, set OK and closed
                    // the form.
                    Invoke(new MethodInvoker(() =>
                    {
                        IsSubmit(false);
                        ShowSuccess(info, true);

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        IsSubmit(false);
                        // A duplicate template name is shown inline on the template field rather
                        // than as a popup.
                        if (job["Data"].ToString() == "tpl_name_is_exist")
                        {
                            SetControl(base_tpmlName, lb_error_tmplname, "模板名称已存在", true);
                        }
                        else
                        {
                            ShowWarn("保存失败", false);
                        }
                    }));
                }
            }
            catch (Exception e)
            {
                // Failures from the check, the API call or parsing end here. The log write happens
                // after the UI update is queued.
                if (base.IsHandleCreated && !base.IsDisposed && !Disposing)
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        IsSubmit(false);
                        ShowError("保存失败", false);
                    }));
                _2haoZP.Common.WebApi.Log("保存失败：" + e.ToString());
            }
        }

        #region 编辑企业
        /// <summary>
        /// 绑定数据到界面
        /// </summary>
        /// <param name="ec">公司信息</param>
        public void BindData(EmailCompany ec)
        {
            try
            {
                // "-1" is the parent id used for the top-level list.
                string qt_pid = "-1"; //-1查询全国地区 

                if (ec != null)
                {
                    txt_name.Text = ec.name;
                    txt_addr.Text = ec.addr;
                    txt_contacts.Text = ec.contacts;
                    txt_tel.Text = ec.tel;
                    txt_tpmlName.Text = ec.tpl_name;  
                    uEdit.Html = ec.introduce;

                    // View mode disables the inputs and Save, so nothing can be submitted.
                    isEnable(!ec.is_view);

                    //绑定省份
                    int prov = eCompany.province > 0 ? eCompany.province : -1;
                    // A province id of 0 or less becomes -1, which selects the "全国" placeholder
                    // that BindLocation always adds first.
                    BindLocation(cb_prov, prov.ToString(), "-1", "全国");

                    //根据Id查询是否返回结果
                    City city = databaseBLL.QueryCity(ec.city.ToString());
                    qt_pid = city != null ? city.pid : "-1"; //-1查询全国地区 

                    //绑定市区
                    int ct = ec.city > 0 ? ec.city : -1;
                    // Each list is filled with the children of the level above. With a province of
                    // -1, the city list is queried with parent "-1".
                    BindLocation(cb_city, ct.ToString(), prov.ToString(), "全省");

                    //绑定区
                    int ar = ec.area > 0 ? ec.area : -1;
                    BindLocation(cb_area, ar.ToString(), ct.ToString(), "全市");
                }
                else
                {
                    //绑定省份
                    BindLocation(cb_prov, "-1", "-1", "全国");

                    //绑定市区
                    BindLocation(cb_city, "-1", qt_pid, "全省");

                    //绑定区
                    BindLocation(cb_area, "-1", null, "全市");
                }

            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the form stays open with whatever had been
                // filled before the failure.
                _2haoZP.Common.WebApi.Log("BindData error:" + e.ToString());
            }
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        private void isEnable(bool blEnable)
        {
            //公司名称
            SetTextEnable(txt_name, blEnable);
            // The frame behind each text box is greyed with it so the two match.
            SetTextEnable(baseCtr_name, blEnable);

            //联系人name
            SetTextEnable(txt_contacts, blEnable);
            SetTextEnable(baseCtrl_contacts, blEnable);

            //联系人tel
            SetTextEnable(txt_tel, blEnable);
            SetTextEnable(baseCtrl_tel, blEnable);

            //下拉控件
            SetTextEnable(cb_prov, blEnable);
            SetTextEnable(cb_city, blEnable);
            SetTextEnable(cb_area, blEnable);


            //公司地址
            SetTextEnable(txt_addr, blEnable);
            SetTextEnable(baseCtrl_addr, blEnable);

            //保存
            this.btn_sure.Enabled = blEnable;
            //公司介绍
            this.uEdit.IsDisable = !blEnable;
        }

        /// <summary>
        /// 设置TextBox是否可用
        /// </summary>
        private void SetTextEnable(DSkin.Controls.DSkinTextBox txt, bool isEnable)
        {
            // Enabled colours return to the designer's text colour, 51,51,51. Disabled fields use
            // light grey on WhiteSmoke.
            txt.Enabled = isEnable;
            if (isEnable)
            {
                txt.BackColor = Color.White;
                txt.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else
            {
                txt.BackColor = Color.WhiteSmoke;
                txt.ForeColor = Color.FromArgb(193, 193, 193);
            }
        }

        /// <summary>
        /// 设置BaseControl是否可用
        /// </summary>
        private void SetTextEnable(DSkin.Controls.DSkinBaseControl baseCtrl, bool isEnable)
        {
            baseCtrl.Enabled = isEnable;
            if (isEnable)
            {
                baseCtrl.BackColor = Color.White;
                baseCtrl.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else
            {
                baseCtrl.BackColor = Color.WhiteSmoke;
                baseCtrl.ForeColor = Color.FromArgb(193, 193, 193);
            }
        }

        /// <summary>
        /// 设置ComboBox是否可用
        /// </summary>
        private void SetTextEnable(DSkin.Controls.DSkinComboBox cb, bool isEnable)
        {
            if (isEnable)
            {
                cb.BaseColor = Color.White;
                cb.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else
            {
                cb.BaseColor = Color.WhiteSmoke;
                cb.ForeColor = Color.FromArgb(193, 193, 193);
            }

            // Colours are set before Enabled changes. The combo uses BaseColor where the other
            // overloads use BackColor.
            cb.Enabled = isEnable;
        }

        /// <summary>
        /// 多级地区绑定
        /// </summary>
        /// <param name="id">特定位置</param>
        /// <param name="pid">父位置</param>
        /// <param name="initName">初始值</param>
        private void BindLocation(DSkin.Controls.DSkinComboBox cb, string id, string pid, string initName)
        {
            // The list always starts with a "-1" placeholder named initName, then the children of
            // pid. A null or empty query leaves just the placeholder. The id argument picks the
            // item to select.
            List<BindCBModel> list = new List<BindCBModel>();

            List<City> _citys = databaseBLL.QueryCityByPid(pid);
            list.Add(new BindCBModel { Id = "-1", Name = initName });

            if (_citys != null && _citys.Count() > 0)
            {
                foreach (var city in _citys)
                {
                    list.Add(new BindCBModel { Id = city.id, Name = city.name });
                }
            }
            ControlManage.AddComboBoxItems(cb, list, id);
        }

        /// <summary>
        /// 省份下拉框改变
        /// </summary>
        private void cb_prov_SelectedIndexChanged(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinComboBox cb = (DSkin.Controls.DSkinComboBox)sender;

            // After load, a new province clears cb_area so it does not keep districts of the
            // previous city.
            if (!isload)
            {
                //将市区清空
                this.cb_area.Items.Clear();
                this.cb_area.Refresh();
            }
            //绑定市区
            DSkin.DirectUI.DuiLabel dl = cb.SelectedDuiControl as DSkin.DirectUI.DuiLabel;
            // With no selected label, cb_city keeps its old items.
            if (dl != null)
            {
                var _tagId = dl.Tag.ToString();
                List<City> _citys = databaseBLL.QueryCityByPid(_tagId);
                List<BindCBModel> _listPoss = new List<BindCBModel>();
                _listPoss.Add(new BindCBModel { Id = "-1", Name = "全省" });
                if (_citys != null && _citys.Count > 0)
                {
                    foreach (var city in _citys)
                    {
                        _listPoss.Add(new BindCBModel { Id = city.id, Name = city.name });
                    }
                }
                // The city list is rebuilt from the province's children with "全省" selected.
                ControlManage.AddComboBoxItems(this.cb_city, _listPoss, "-1");
            }

            prov_selectIndex = cb.SelectedIndex;
        }

        /// <summary>
        /// 市区下拉框改变
        /// </summary>
        private void cb_city_SelectedIndexChanged(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinComboBox cb = (DSkin.Controls.DSkinComboBox)sender;

            //绑定区
            DSkin.DirectUI.DuiLabel dl = cb.SelectedDuiControl as DSkin.DirectUI.DuiLabel;
            // The area list is rebuilt from the chosen city's children. With no selection it holds
            // only the "全市" placeholder.
            if (dl != null)
            {
                var _tagId = dl.Tag.ToString();
                List<City> _citys = databaseBLL.QueryCityByPid(_tagId);
                List<BindCBModel> _listCounts = new List<BindCBModel>();
                _listCounts.Add(new BindCBModel { Id = "-1", Name = "全市" });
                if (_citys != null && _citys.Count > 0)
                {
                    foreach (var city in _citys)
                    {
                        _listCounts.Add(new BindCBModel { Id = city.id, Name = city.name });
                    }
                }
                ControlManage.AddComboBoxItems(this.cb_area, _listCounts, "-1");
            }
            else
            {
                List<BindCBModel> _listCounts = new List<BindCBModel>();
                _listCounts.Add(new BindCBModel { Id = "-1", Name = "全市" });
                ControlManage.AddComboBoxItems(this.cb_area, _listCounts, "-1");
            }

            city_selectIndex = cb.SelectedIndex;
        }

        #endregion

        #region 编辑器

        //加载编辑器
        private void CreatEdit()
        {
            // The editor is built in code at y=335 with height 274, so it ends at 609, where the
            // designer places the button panel. Its anchors let it grow with the form.
            NewKEditor uEdit = new Knote.Widgets.NewKEditor();
            uEdit.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            uEdit.BackColor = Color.Transparent;
            uEdit.Html = "";
            uEdit.ImeMode = ImeMode.Inherit;
            uEdit.Location = new System.Drawing.Point(30, 335);
            uEdit.Name = "uEdit";
            uEdit.Size = new System.Drawing.Size(660, 274 );
            this.Controls.Add(uEdit);
            this.uEdit = uEdit;
        }

        /// <summary>
        /// Set by CreatEdit. BindData, save and FormClosed all use it, so each constructor must
        /// call CreatEdit.
        /// </summary>
        private NewKEditor uEdit = null;

        #endregion

        /// <summary>
        /// Releases the editor when the dialog closes. The editor is created in code, not by the
        /// designer.
        /// </summary>
        private void EditCompanyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //关闭清空编辑器
            uEdit.Dispose();
        }

        //检验公司名称
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // Re-checks on each change, so the error clears as soon as a non-blank name is typed.
            if (!string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                SetControl(baseCtr_name, lb_error_name, "请填写公司名称！", false);
            }
            else
            {
                SetControl(baseCtr_name, lb_error_name, "请填写公司名称！", true);
            }
        }

        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name or template field submits only while Save is enabled, so it cannot
            // start a second save or save in view mode.
            if (e.KeyCode == Keys.Return && btn_sure.Enabled)
            {
                btn_sure_Click(null, null);
            }
        }

        //校验模板名称
        private void txt_tpmlName_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the name check for the template name field.
            if (!string.IsNullOrEmpty(txt_tpmlName.Text.Trim()))
            {
                SetControl(base_tpmlName, lb_error_tmplname, "请填写模板名称！", false);
            }
            else
            {
                SetControl(base_tpmlName, lb_error_tmplname, "请填写模板名称！", true);
            }
        }

        //校验联系人电话
        private void txt_tel_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_tel.Text.Trim()))
            {
                // Uses the same pattern as the save check. A blank phone clears the error because
                // the phone is optional.
                Regex isMobile = new Regex(@"^([0-9])([0-9]|\+|-){6,}[0-9]$");
                if (!isMobile.IsMatch(txt_tel.Text.Trim()))
                {
                    SetControl(baseCtrl_tel, lb_error_tel, "联系电话格式错误！", true);
                }
                else
                {
                    SetControl(baseCtrl_tel, lb_error_tel, "联系电话格式错误！", false);
                }
            }
            else
            {
                SetControl(baseCtrl_tel, lb_error_tel, "联系电话格式错误！", false);
            }
        }
    }
}
