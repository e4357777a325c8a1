/*
 * Dialog that adds or edits one collaborator: name, mobile, email, department and a set of
 * privileges, saved through WebApi. Loading starts a background task that fetches the privilege
 * list and the department list. Privileges become checkboxes inside the cb_quanxian dropdown, and
 * their CheckedChanged handler keeps bindCBModelList in step with what is ticked. The department
 * box offers a filtered suggestion popup (ucCB) driven by Click and KeyUp, which share the
 * highlight position in index. Save validates, builds a new model from the fields and
 * bindCBModelList, and posts it on a worker thread; on success the form closes with
 * DialogResult.OK.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 新增或编辑协作人
    /// </summary>
    public partial class AddOrEditCollaboraForm : FrmBaseForm
    {
        /// <summary>
        /// 结果
        /// </summary>
        public CollaboratorModel Coll
        {
            // The getter and setter use the same backing field as edit mode. btn_sure_Click
            // assigns the built model here before submitting, and Edit later replaces it with the
            // saved model, so a caller reading Coll after OK gets the submitted data with its
            // server id.
            get { return _coll; }
            set { _coll = value; }
        }
        /// <summary>
        /// 编辑的数据
        /// </summary>
        private CollaboratorModel _coll = null;
        /// <summary>
        /// 部门name
        /// </summary>
        private ucCB ucCB_departName;
        /// <summary>
        /// 部门下拉框
        /// </summary>
        List<BindCBModel> cb_departList;
        /// <summary>
        /// 绑定列表
        /// </summary>
        List<BindCBModel> bindCBModelList = new List<BindCBModel>();
        /// <summary>
        /// 当前滚动选中的index
        /// </summary>
        private int index = -1;
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public AddOrEditCollaboraForm()
        {
            // The suggestion popup sits directly under base_depName's frame (its Y plus its
            // height) and stays hidden until a lookup finds matches. It is linked to txt_dpName
            // and brought to the front so it overlaps the fields below it.
            InitializeComponent();
            ucCB_departName = new ucCB();
            ucCB_departName.Location = new Point(base_depName.Location.X, base_depName.Location.Y + base_depName.Height);
            ucCB_departName.Visible = false;
            ucCB_departName.TxtName = txt_dpName;
            this.Controls.Add(ucCB_departName);
            ucCB_departName.BringToFront();//放到最上层
            ScrollbarManage.SetScrollBar(cb_quanxian);
        }

        /// <summary>
        /// 编辑时传入协作人
        /// </summary>
        /// <param name="coll"></param>
        public AddOrEditCollaboraForm(CollaboratorModel coll)
        {
            InitializeComponent();
            // A non-null _coll puts Load into edit mode, and its id is reused on save.
            this._coll = coll;
            ucCB_departName = new ucCB();
            ucCB_departName.Location = new Point(base_depName.Location.X, base_depName.Location.Y + base_depName.Height);
            ucCB_departName.Visible = false;
            ucCB_departName.TxtName = txt_dpName;
            this.Controls.Add(ucCB_departName);
            ucCB_departName.BringToFront();//放到最上层
            ScrollbarManage.SetScrollBar(cb_quanxian);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            // The name is checked after trimming, so a blank-only name counts as empty. The email
            // emptiness test below uses the raw text; padded text still reaches the format check,
            // which runs on the trimmed value.
            if (string.IsNullOrEmpty(txt_name.Text.Trim()))
            {
                lb_name_msg.Visible = true;
                txt_name.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txt_email.Text))
            {
                lb_email.Visible = true;
                lb_email.Text = "*email不能为空";
                txt_email.Focus();
                return;
            }
            var coll = new CollaboratorModel();
            if (cb_quanxian != null)
            {
                // privilegeNames always starts with the base privilege name. Ids come only from
                // the entries that follow it in the selection list.
                coll.privilegeNames = "基础权限";
                var ids = string.Empty;
                // The loop starts at 1 to skip the first selection entry, the base item with Id
                // "0". It is checked first when the checkboxes are built and is locked checked.
                // Example: selection [0 基础权限, 3 A, 7 B] gives ids ",3,7", so privilege is "3,7"
                // and privilegeNames is "基础权限,A,B". With only the base item selected, ids stays ""
                // and privilege is not set.
                for (int i = 1; i < bindCBModelList.Count(); i++)
                {
                    ids += "," + bindCBModelList[i].Id;
                    coll.privilegeNames += "," + bindCBModelList[i].Name;
                }
                if (ids != "")
                {
                    coll.privilege = ids.Substring(1);
                }
            }
            // An id of -1 marks a new collaborator. Edit uses a non-positive id to take the "add"
            // branch and read the server-assigned id.
            if (_coll != null)
            {
                coll.id = _coll.id;
            }
            else
            {
                coll.id = -1;
            }
            coll.name = txt_name.Text.Trim();
            coll.mobile = txt_phone.Text.Trim();
            coll.mail = txt_email.Text.Trim();
            var IsPass = true;
            lb_msg.Visible = false;
            // An empty department box stores the placeholder "部门" in both the id and name fields.
            coll.department = this.txt_dpName.Text.Trim() == String.Empty ? "部门" : this.txt_dpName.Text.Trim();
            coll.department_name = this.txt_dpName.Text.Trim() == String.Empty ? "部门" : this.txt_dpName.Text.Trim();
            // The mobile number is optional and is validated only when present. A bad number
            // clears IsPass but does not return, so the email check still runs and both messages
            // can show.
            if (!string.IsNullOrEmpty(coll.mobile))
            {
                if (!Config.IsHandset(coll.mobile))
                {
                    lb_phone.Visible = true;
                    IsPass = false;
                }
            }

            // A bad email format stops here straight away, whatever the phone result.
            if (!Config.IsEmail(coll.mail))
            {
                lb_email.Text = "*email格式有误";
                lb_email.Focus();
                lb_email.Visible = true;
                IsPass = false;
                return;
            }
            // This is reached with IsPass false only when the phone is invalid and the email is
            // valid, and then nothing is submitted.
            if (IsPass)
            {
                // Assigning Coll here also replaces _coll. Edit relies on this: in add mode _coll
                // was null, and it now holds the model with id -1.
                this.Coll = coll;
                lb_email.Visible = false;
                lb_phone.Visible = false;
                // The button stays disabled until Edit re-enables it on the UI thread, whatever
                // the outcome, so save cannot be clicked twice while a request is running.
                btn_sure.Enabled = false;
                btn_sure.Text = "保存中";
                Submit(coll);
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="model"></param>
        void Submit(CollaboratorModel model)
        {
            // As a background thread, this save request does not keep the process alive if the app
            // exits mid-save.
            Thread thread = new Thread(Edit);
            thread.IsBackground = true;
            thread.Start(new object[] { model });
        }
        /// <summary>
        /// 编辑协作人
        /// </summary>
        /// <param name="obj"></param>
        void Edit(object obj)
        {
            try
            {
                // The model comes wrapped in a one-element object array, as packed by Submit.
                CollaboratorModel model = (CollaboratorModel)((object[])obj)[0];
                //提交
                var job = WebApi.SetCollaborator(model);
                // Only a present and true "success" flag counts as saved. Anything else goes to
                // the else branch, which shows the server's "message" text.
                if (job["success"] != null && job["success"].Value<bool>())
                {
                    // _coll is the model set through Coll in btn_sure_Click. A positive id means
                    // an existing record; -1 means a new one.
                    if (_coll.id > 0)
                    {
                        _coll = model;
                        CollaboratorManage.GetInstance().Update(model);
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowSuccess("编辑成功!", true);
                        }));
                    }
                    else
                    {
                        // For a new record the server returns the new id in "data". It is stored
                        // on the model before it is cached and returned through Coll.
                        model.id = int.Parse(job["data"].ToString());
                        _coll = model;
                        CollaboratorManage.GetInstance().Update(model);
                        Invoke(new MethodInvoker(() =>
                        {
                            ShowSuccess("新增成功!", true);
                        }));
                    }
                    // All control access from this worker thread goes through Invoke, including
                    // restoring the button and closing the form with OK.
                    Invoke(new MethodInvoker(() =>
                    {
                        btn_sure.Enabled = true;
                        btn_sure.Text = "保存";
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        btn_sure.Enabled = true;
                        btn_sure.Text = "保存";
                        lb_msg.Visible = true;
                        lb_msg.Text = job["message"].ToString();
                    }));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error on the returned id, restores the button and
                // shows a generic retry message. The exception is then logged.
                Invoke(new MethodInvoker(() =>
                {
                    btn_sure.Enabled = true;
                    btn_sure.Text = "保存";
                    lb_msg.Visible = true;
                    lb_msg.Text = "编辑失败,请稍后重试！";
                }));
                WebApi.Log("Collaborator_编辑协作人异常" + ex.ToString());
            }
        }
        /// <summary>
        /// 动态添加ComboBox选项，并显示默认选中
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="cbList"></param>
        /// <param name="id"></param>
        public void AddComboBoxItems(DSkinComboBox cb, List<BindCBModel> cbList, string id)
        {
            // The items are rebuilt from scratch on every call, so reloading after PermissionForm
            // replaces the old checkboxes instead of adding to them.
            cb.Items.Clear();
            if (cbList != null && cbList.Count > 0)
            {
                for (int i = 0; i < cbList.Count; i++)
                {
                    DuiCheckBox cb_Check = this.CreateTrl(cbList[i].Name, cbList[i].Id, i, cb);
                    cb.Items.Add(cb_Check);
                    // Checked is set after the item is added, while DuiLabelCheckedChanged is
                    // already attached in CreateTrl. Items are processed in list order, so the
                    // base item is handled first.
                    cb_Check.Checked = cbList[i].IsCheck;
                    var iid = 0;
                    // An Id that does not parse leaves iid at 0, so ShowCheckbox treats that item
                    // like the base privilege: forced checked and disabled.
                    int.TryParse(cbList[i].Id, out iid);
                    ShowCheckbox(iid, cb_Check);
                }
            }
            cb.Refresh();
        }

        /// <summary>
        /// 显示checkbox
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cb_Check"></param>
        private void ShowCheckbox(int id, DuiCheckBox cb_Check)
        {
            // A non-zero id gets the normal selected images. Id 0, the base privilege, uses the
            // disabled images and is forced checked and disabled, so the user cannot remove it
            // from the selection.
            if (id != 0)
            {
                cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
                cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
                cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            }
            else
            {
                cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis1;
                cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis1;
                cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_dis1;
                cb_Check.Checked = true;
                cb_Check.Enabled = false;
            }
        }
        /// <summary>
        /// 创建本控件对象
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        /// <param name="index"></param>
        /// <param name="cb"></param>
        /// <returns></returns>
        private DuiCheckBox CreateTrl(string name, string id, int index, DSkinComboBox cb)
        {
            // The checkbox is styled like the dropdown: the width matches the combo box, rows are
            // 32 pixels high, and the back colour is the combo's BaseColor, which the mouse-leave
            // handler restores.
            DuiCheckBox cb_Check = new DuiCheckBox();
            cb_Check.AutoSize = false;
            cb_Check.Text = name;
            // Tag holds the privilege id as a string. DuiLabelCheckedChanged uses it to match
            // entries in bindCBModelList.
            cb_Check.Tag = id;
            cb_Check.Borders.BottomColor = System.Drawing.Color.Transparent;
            cb_Check.Borders.LeftColor = System.Drawing.Color.Transparent;
            cb_Check.Borders.RightColor = System.Drawing.Color.Transparent;
            cb_Check.Borders.TopColor = System.Drawing.Color.Transparent;
            cb_Check.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cb_Check.Checked = false;
            cb_Check.CheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            cb_Check.CheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            cb_Check.CheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_sel;
            cb_Check.CheckFlagColor = System.Drawing.Color.White;
            cb_Check.CheckFlagColorDisabled = System.Drawing.Color.Transparent;
            cb_Check.CheckRectBackColorDisabled = System.Drawing.Color.Transparent;
            cb_Check.CheckRectBackColorHighLight = System.Drawing.Color.Transparent;
            cb_Check.CheckRectBackColorNormal = System.Drawing.Color.Transparent;
            cb_Check.CheckRectBackColorPressed = System.Drawing.Color.Transparent;
            cb_Check.CheckRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            cb_Check.CheckRectColorDisabled = System.Drawing.Color.Transparent;
            cb_Check.CheckRectWidth = 16;
            cb_Check.CheckState = System.Windows.Forms.CheckState.Unchecked;
            cb_Check.Cursor = System.Windows.Forms.Cursors.Hand;
            cb_Check.UncheckedNormal = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_nor;
            cb_Check.UncheckedHover = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            cb_Check.UncheckedPressed = global::EVLAVAN.HR.Main.Properties.Resources.pic_checkBox_hov;
            cb_Check.ForeColor = System.Drawing.ColorTranslator.FromHtml("#555555");
            cb_Check.Font = new Font("Adobe 黑体 Std R", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cb_Check.BackColor = cb.BaseColor;
            cb_Check.TabIndex = index;
            cb_Check.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.DuiLabelMouseEnter);
            cb_Check.MouseLeave += new System.EventHandler(this.DuiLabelMouseLeaver);
            cb_Check.CheckedChanged += new System.EventHandler(this.DuiLabelCheckedChanged);
            cb_Check.Size = new Size(cb.Width, 32);
            cb_Check.InnerPaddingWidth = 5;
            cb_Check.TextOffset = new Point(0, 3);
            return cb_Check;
        }
        /// <summary>
        /// 鼠标移过时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuiLabelMouseEnter(object sender, EventArgs e)
        {
            ((DuiBaseControl)(DuiCheckBox)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("#005afe");
            ((DuiBaseControl)(DuiCheckBox)sender).BackColor = System.Drawing.ColorTranslator.FromHtml("#F4F6F8");
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuiLabelMouseLeaver(object sender, EventArgs e)
        {
            ((DuiBaseControl)(DuiCheckBox)sender).ForeColor = System.Drawing.ColorTranslator.FromHtml("#555555");
            ((DuiBaseControl)(DuiCheckBox)sender).BackColor = cb_quanxian.BaseColor;
        }
        /// <summary>
        /// 复选框状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuiLabelCheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                DuiCheckBox cb = (DuiCheckBox)(DuiCheckBox)sender;
                if (cb != null)
                {
                    //已有选中项
                    if (bindCBModelList != null && bindCBModelList.Count > 0)
                    {
                        // Entries are matched by Id, so each privilege appears at most once. A
                        // checked box is added only if it is missing, and an unchecked box is
                        // removed only if it is present.
                        var model = bindCBModelList.Where(p => p.Id == cb.Tag.ToString()).FirstOrDefault();
                        //不在已选列表
                        if (model == null)
                        {
                            //勾选
                            if (cb.Checked)
                            {
                                bindCBModelList.Add(new BindCBModel
                                {
                                    Id = cb.Tag.ToString(),
                                    Name = cb.Text,
                                });
                            }
                        }
                        else
                        {
                            //在已选列表，但已取消勾选
                            if (!cb.Checked)
                            {
                                bindCBModelList.Remove(model);
                            }
                        }
                    }
                    else
                    {
                        if (cb.Checked)
                        {
                            bindCBModelList.Add(new BindCBModel
                            {
                                Id = cb.Tag.ToString(),
                                Name = cb.Text,
                            });
                        }
                    }
                }
                // The combo text shows the selected names, cut to 12 characters. Example:
                // "基础权限,销售,财务部门" is exactly 12 and shows whole; adding ",A" makes 14, which shows
                // the first 12 followed by "..".
                var names = string.Join(",", bindCBModelList.Select(p => p.Name).ToList());
                if (names.Length > 12)
                {
                    names = names.Substring(0, 12) + "..";
                }
                cb_quanxian.Text = names;
            }
            catch (Exception ex)
            {
                WebApi.Log("AddOrEditCollaboraForm_DuiLabelCheckedChanged获取部门选择项异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 窗体加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddOrEditCollaboraForm_Load(object sender, EventArgs e)
        {
            // In edit mode the fields are filled from the passed model, with the department name
            // put in the text box. The privilege checkboxes are filled later by BindData.
            if (_coll != null)
            {
                this.Text = "编辑协作人";
                this.txt_name.Text = _coll.name;
                this.txt_phone.Text = _coll.mobile;
                this.txt_email.Text = _coll.mail;
                this.txt_dpName.Text = _coll.department_name;
                this.txt_dpName.SelectAll();
            }
            else
            {
                this.Text = "新增协作人";
            }
            // The privilege and department lists are fetched off the UI thread, so the form can
            // open before they arrive.
            ThreadBindData();
        }
        /// <summary>
        /// 线程开始
        /// </summary>
        private void ThreadBindData()
        {
            // The task runs on the thread pool, and BindData uses Invoke for control access.
            var t = new Task(BindData);
            t.Start();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData()
        {
            try
            {
                //权限
                JObject privilege = WebApi.GetPrivilege();
                JToken data = privilege["data"];
                if (privilege != null && data != null)
                {
                    var cbList = new List<BindCBModel>();
                    // The base privilege is always the first entry, with Id "0" and pre-checked.
                    // ShowCheckbox then locks it.
                    cbList.Add(new BindCBModel { Id = "0", Name = "基础权限", IsCheck = true });
                    // In edit mode privilegeNames is rebuilt from the fresh list, starting from
                    // the base name, so names no longer in the server list drop out.
                    if (_coll != null&&!string.IsNullOrEmpty(_coll.privilege))
                    {
                        _coll.privilegeNames = "基础权限";
                    }
                    for (int i = 0; i < data.Count(); i++)
                    {
                        var model = new BindCBModel();
                        model.Id = data[i]["id"].ToString();
                        model.Name = data[i]["name"].ToString();
                        if (_coll!=null&&!string.IsNullOrEmpty(_coll.privilege))
                        {
                            // Matching is by exact id within the comma list. Example: privilege
                            // "3,7" with server ids 3, 5, 7 checks 3 and 7 and appends their
                            // names; "13" would not match id 3.
                            if (_coll.privilege.Split(',').Contains(model.Id))
                            {
                                model.IsCheck = true;
                                _coll.privilegeNames += "," + model.Name;
                            }
                            else
                            {
                                model.IsCheck = false;
                            }
                        }
                        cbList.Add(model);
                    }
                    // Clearing bindCBModelList and rebuilding the items happen together on the UI
                    // thread.
                    Invoke(new Action(() =>
                    {
                        // Checkboxes are created on the UI thread. Only the list of models is
                        // built on the worker. The selection is rebuilt from the new checkboxes.
                        bindCBModelList.Clear();
                        AddComboBoxItems(cb_quanxian, cbList, "");
                    }));
                }
                // The department list is also loaded on this worker thread and stored in
                // cb_departList, which the UI-thread Click and KeyUp handlers read.
                GetJobTitle(Coll != null ? Coll.department : "");
            }
            catch (Exception ex)
            {
                WebApi.Log("AddOrEditCollaboraForm_BindData获取权限列表异常" + ex.ToString());
            }
        }

        private void pnl_content_Click(object sender, EventArgs e)
        {
            // The dropdown is set not to close on its own (AutoClose false), so clicks elsewhere
            // on the panel close it here.
            this.cb_quanxian.CloseDropDown();
        }

        private void AddOrEditCollaboraForm_Move(object sender, EventArgs e)
        {
            // This also closes the dropdown when the form moves, so it is not left behind at its
            // old screen position.
            this.cb_quanxian.CloseDropDown();
        }

        private void btn_quanxian_Click(object sender, EventArgs e)
        {
            // Privileges can be edited in a modal dialog. The list is reloaded afterwards so the
            // checkboxes reflect the changes, and the current selection is rebuilt from them.
            using (PermissionForm f = new PermissionForm())
            {
                f.ShowDialog(this);
            }
            ThreadBindData();
        }

        /// <summary>
        /// 获取部门列表
        /// </summary>
        private void GetJobTitle(string dapartment_Name)
        {
            try
            {
                JObject jobTitle = WebApi.GetJobTitle();
                // The response must hold data.department_list, where each item has "name" and
                // "id". A fresh list replaces the old one on every load.
                if (jobTitle != null && jobTitle["data"].Count() > 0)
                {
                    var data = jobTitle["data"]["department_list"];
                    if (data != null)
                    {
                        cb_departList = new List<BindCBModel>();
                        for (int i = 0; i < data.Count(); i++)
                        {
                            string name = data[i]["name"].ToString();
                            string id = data[i]["id"].ToString();
                            BindCBModel model = new BindCBModel();
                            model.Id = id;
                            model.Name = name;
                            cb_departList.Add(model);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("AddJob_GetJobTitle获取部门名称异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_dpName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var list = cb_departList;
                var dpName = txt_dpName.Text;
                // Up and Left move the highlight toward the top and stop at 0. Keys pressed while
                // the popup is hidden only change index.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
                {
                    if (index > 0)
                    {
                        index--;
                        if (index < 0)
                        {
                            index = 0;
                        }
                        if (ucCB_departName.Visible)
                        {
                            ucCB_departName.IsSelectedChanged(index);
                        }
                    }
                    return;
                }
                // Down and Right wrap around within the current matches. Example: 3 matches and
                // index 2; Down gives 3, which is more than 2, so the highlight goes back to 0. A
                // fresh index of -1 goes to 0.
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
                {
                    index++;
                    if (list != null && list.Count > 0)
                    {
                        if (index > list.Where(p => p.Name.Contains(dpName)).Count() - 1)
                        {
                            index = 0;
                        }
                    }
                    if (ucCB_departName.Visible)
                    {
                        ucCB_departName.IsSelectedChanged(index);
                    }
                    return;
                }
                // Enter with no highlight picks the first suggestion. Writing the name into the
                // box raises TextChanged, which resets index to -1.
                if (e.KeyCode == Keys.Return)
                {
                    if (index < 0)
                    {
                        index = 0;
                    }
                    if (ucCB_departName.Visible)
                    {
                        ucCB_departName.IsSelectedChanged(index);
                        txt_dpName.Text = ucCB_departName.GetName(index);
                        txt_dpName.SelectAll();
                    }
                    return;
                }
                // Ctrl+A and a lone Shift return early so they do not refilter or re-show the
                // popup.
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
                {
                    return;
                }
                if (e.KeyCode == Keys.ShiftKey)
                {
                    return;
                }

                // Any other key refilters by substring match on the current text and rebinds the
                // popup. The popup is shown only when something matches.
                if (list != null && list.Count > 0)
                {
                    list = list.Where(p => p.Name.Contains(dpName)).ToList();
                }
                ucCB_departName.BindData(list);

                ucCB_departName.Visible = list != null && list.Count > 0;
            }
            catch (Exception ex)
            {
                WebApi.Log("AddJob_txt_dpName_KeyUp填写部门信息异常" + ex.ToString());
            }
        }

        /// <summary>
        /// 点击部门输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_dpName_Click(object sender, EventArgs e)
        {
            var list = cb_departList;
            // Clicking the box restarts the highlight and shows all departments whose names
            // contain the current text.
            index = -1;
            var dpName = txt_dpName.Text;
            if (list != null)
            {
                list = list.Where(p => p.Name.Contains(dpName)).ToList();
            }
            ucCB_departName.BindData(list);
            ucCB_departName.Visible = list != null && list.Count > 0;
        }
        /// <summary>
        /// 开始手动输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_dpName_TextChanged(object sender, EventArgs e)
        {
            // Any text change, typed or from a picked suggestion, clears the highlight so keyboard
            // navigation starts again from the top.
            index = -1;
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_phone_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_phone.Text.Trim()))
            {
                // Live check: the phone error shows only for non-empty text that fails
                // Config.IsHandset, and an empty box hides it.
                lb_phone.Visible = !Config.IsHandset(txt_phone.Text.Trim());
            }
            else
            {
                this.lb_phone.Visible = false;
            }
        }
        /// <summary>
        /// 邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_email_TextChanged(object sender, EventArgs e)
        {
            // The message text depends on whether the box is empty, and visibility follows
            // Config.IsEmail on the trimmed text.
            this.lb_email.Text = string.IsNullOrEmpty(txt_email.Text) ? "*email不能为空" : "*email格式有误";
            this.lb_email.Visible = !Config.IsEmail(txt_email.Text.Trim());
        }

        /// <summary>
        /// 姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // The name warning shows while the trimmed name is empty.
            this.lb_name_msg.Visible = string.IsNullOrEmpty(txt_name.Text.Trim());
        }
        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box or the email box (both use this handler) triggers the same
            // save path as the save button. That path ignores its arguments.
            if (e.KeyCode == Keys.Return)
            {
                btn_sure_Click(null, null);
            }
        }
    }
}
