/*
 * Lets the user pick a status, edit up to ten free-text reasons for it, and save them. The status
 * list comes from StaticData, filtered to type 3. Choosing a status (or presetting Type) starts a
 * background task that fetches that status's saved reasons from WebApi and marshals them into the
 * boxes txt_1 to txt_10 through Invoke. Saving serializes all ten boxes to a JSON array and posts
 * it on a background thread together with the current type and id. The shared fields tie this
 * together: type (selected status), id (set by the fetch, read by the save) and _reason (picks the
 * box to focus). A visible length warning in any lb_msgN label blocks the save.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public class FrmAddOrEditLossReason : Forms.BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Holds the id of the first loaded reason that has one. It is passed to SaveOutReason and
        /// decides between the add and edit messages. GetOutReasonList resets it to 0 on every
        /// fetch, so any value a caller sets through Id is overwritten once a status is loaded.
        /// </summary>
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// The selected status id. It is written by the caller, by the dropdown handler and by
        /// TryParse, and it is read by GetOutReasonList and EditReason when each of them runs.
        /// </summary>
        private int type;
        /// <summary>
        /// Set before the form loads. A value greater than 0 preselects and locks that status.
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Compared with each loaded reason to choose which box gets focus. If it is left null, it
        /// still differs from string.Empty, so box 1 or the matched box is focused.
        /// </summary>
        private string _reason;
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        /// <summary>
        /// Only read in the Load handler, so changing it after the form has loaded has no effect.
        /// It defaults to true.
        /// </summary>
        private bool _IsEnbaleDropDown = true;
        public bool IsEnbaleDropDown
        {
            get { return _IsEnbaleDropDown; }
            set { _IsEnbaleDropDown = value; }
        }

        /// <summary>
        /// Holds the ten box texts from the last save attempt that passed validation. It stays null
        /// if no such attempt has been made.
        /// </summary>
        private string[] _saveResult;
        public string[] SaveResult
        {
            get { return _saveResult; }
            set { _saveResult = value; }
        }

        public FrmAddOrEditLossReason()
        {
            // 0 means no saved reasons are known yet, so a save counts as an add until
            // GetOutReasonList finds an id.
            id = 0;
            InitializeComponent();
        }

        private void FrmAddOrEditLossReason_Load(object sender, EventArgs e)
        {
            try
            {
                // Returning here keeps the designer from running the StaticData lookups and web
                // calls below.
                if (DesignMode) return;

                ucSelectTemplDropDown_my.Enabled = _IsEnbaleDropDown;
                // A disabled dropdown is given a grey background so it looks read-only.
                ucSelectTemplDropDown_my.BaseColor = _IsEnbaleDropDown == false ? System.Drawing.ColorTranslator.FromHtml("#F5F6F8") : System.Drawing.Color.White;
                // Subscribed before SetSelectById runs further down, so the handler can also fire
                // for the preset selection.
                ucSelectTemplDropDown_my.SelectChange += new ucSelectTemplDropDown.SelectChangeEventHandler(ucSelectTemplDropDown_my_SelectChange);
                // The popup is as wide as the dropdown and 182 pixels tall.
                ucSelectTemplDropDown_my.DropDownSize = new System.Drawing.Size(ucSelectTemplDropDown_my.Width, 182);

                InitTemplDropDown();

                // A type greater than 0 means the caller preset a status, so its saved reasons are
                // loaded immediately.
                if (type > 0) ThreadGetOutReasonList();    //判断当前是否为批量添加

                if (type > 0)
                {
                    // SetSelectById comes after InitTemplDropDown because the list must be bound
                    // before an item can be selected. The status is then locked because the caller
                    // fixed it.
                    ucSelectTemplDropDown_my.SetSelectById(type);
                    ucSelectTemplDropDown_my.Enabled = false;
                }

                SetWaterText(type);    //设置提示文字
            }
            catch (Exception exp)
            {
                WebApi.Log("FrmAddOrEditLossReason-->Load()-->" + exp.ToString());
            }
        }

        private void ucSelectTemplDropDown_my_SelectChange(object sender, BindCBModel cb)
        {
            try
            {
                // If the id does not parse, type becomes 0, the placeholders clear and nothing is
                // loaded.
                int.TryParse(cb.Id, out type);
                SetWaterText(type);    //设置提示文字

                // Hides the "choose a status" warning that btn_sure_Click shows when nothing is
                // selected.
                if (cb != null) lb_select.Visible = false;

                // Each status change starts a new fetch; the task is not awaited, so the handler
                // returns before the reasons arrive.
                if (type > 0) ThreadGetOutReasonList();    //判断当前是否为批量添加
            }
            catch (Exception exp)
            {
                WebApi.Log("ucSelectTemplDropDown_my_SelectChange()-->" + exp.ToString());
            }
        }

        /// <summary>
        /// Looks up the display name of selectType and builds the placeholder from it for every
        /// box.
        /// </summary>
        private void SetWaterText(int selectType)
        {
            string waterText = "";
            // FirstOrDefault yields null when no status has this id, for example selectType 0,
            // leaving waterText empty.
            var model = StaticData.List_RecruitManageStatus.Where(p => p.id == selectType).FirstOrDefault();
            if (model != null) waterText = model.name;
            // All ten boxes get the same placeholder naming the chosen status. If no status
            // matches, the placeholder is empty.
            for (int i = 1; i <= 10; i++)
            {
                // The search is recursive because the boxes sit inside pnl_info, which is nested
                // in pnl_content and pnl_main.
                var controls = Controls.Find("txt_" + i, true);
                if (controls != null && controls.Count() > 0)
                {
                    if (controls[0] is DSkinTextBox textbox)
                    {
                        textbox.WaterText = (!string.IsNullOrEmpty(waterText)) ? string.Format("先拨通电话确认{0}原因，避免重复", waterText) : "";
                    }
                }
            }
        }

        /// <summary>
        /// Fills the dropdown once, during Load. The ids are stored as strings in BindCBModel, and
        /// the SelectChange handler parses them back.
        /// </summary>
        private void InitTemplDropDown()
        {
            // Only statuses with type 3 are offered. If there are none, an empty list is bound.
            var all = StaticData.List_RecruitManageStatus.Where(p => p.type == 3).ToList();
            var cur = new List<BindCBModel>();
            if (all != null && all.Count > 0)
            {
                foreach (var item in all)
                {
                    cur.Add(new BindCBModel { Id = item.id.ToString(), Name = item.name });
                }
            }
            ucSelectTemplDropDown_my.List_DataSource = cur;
            ucSelectTemplDropDown_my.DataBind();
        }

        private void ThreadGetOutReasonList()
        {
            // The task is not awaited, so the Load handler and the dropdown handler return before
            // the reasons arrive.
            var task = new System.Threading.Tasks.Task(GetOutReasonList);
            // Runs on a thread-pool task, so GetOutReasonList must reach the controls only through
            // Invoke.
            task.Start();
        }

        //查询原因列表
        private void GetOutReasonList()
        {
            // This reads Type when the task runs, so it uses whatever status is selected at that
            // moment.
            var webJson = WebApi.GetOutReasonList(1, this.Type);
            // Resetting id here means a response with no reasons leaves the next save counted as
            // an add.
            this.id = 0;
            // The boxes are cleared before the response is examined, so a failed or empty response
            // leaves them all empty.
            if (this.IsHandleCreated) Invoke(new Action(ClearText));
            if (webJson != null)
            {
                // Only a true status with a non-empty data token is accepted; the reason list
                // itself is read from the nested data.data token.
                if (webJson["status"] != null && (bool)webJson["status"] && webJson["data"].Count() > 0)
                {
                    var list = Config.JSONStringToList<GetOutReasonModel>((webJson["data"]["data"]).ToString());
                    if (list != null && list.Count > 0)
                    {
                        var model = list.Where(p => p.id.HasValue).FirstOrDefault();
                        // This takes the id of the first reason that has one, or 0 when none do.
                        // It is later passed to the save, where id > 0 selects the edit message
                        // and 0 the add message.
                        this.id = model != null ? model.id.Value : 0;
                        if (this.IsHandleCreated)
                        {
                            // Invoke needs a window handle, which is why the IsHandleCreated check
                            // comes first. If the form has no handle yet, the loaded reasons are
                            // not shown, though id has already been updated.
                            Invoke(new Action(() =>
                            {
                                // The boxes are cleared first so that a shorter list for a newly
                                // chosen status does not leave reasons from the previous status in
                                // the lower boxes.
                                ClearText();
                                int matchedIndex = 0;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (this._reason == list[i].reason)
                                    {
                                        // If several reasons match, the last one wins. If none
                                        // match, matchedIndex stays 0 and box 1 is the one focused.
                                        matchedIndex = i;
                                    }
                                    // Reason i goes to box txt_(i+1). With more than ten reasons,
                                    // txt_11 and higher are not found, so the extra reasons are
                                    // dropped.
                                    var controls = this.Controls.Find("txt_" + (i + 1), true);
                                    if (controls != null && controls.Count() > 0)
                                    {
                                        var tbx = controls[0];
                                        if (tbx != null) tbx.Text = list[i].reason;
                                    }
                                }
                                if (this._reason != string.Empty)
                                {
                                    // For example, if _reason equals list[2].reason, matchedIndex
                                    // is 2 and txt_3 gets the focus.
                                    var controls = this.Controls.Find("txt_" + (matchedIndex + 1), true);
                                    if (controls.Length > 0)
                                    {
                                        controls[0].Focus();
                                    }
                                }
                            }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清空所有文本
        /// </summary>
        private void ClearText()
        {
            // Setting each box to "" raises its TextChanged handler, which hides that box's length
            // warning because the trimmed length drops to 0.
            for (int i = 1; i <= 10; i++)
            {
                var controls = Controls.Find("txt_" + i, true);
                if (controls != null && controls.Count() > 0)
                {
                    if (controls[0] is DSkinTextBox textbox)
                    {
                        textbox.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// The form closes without setting DialogResult to OK, so a ShowDialog caller does not get
        /// OK.
        /// </summary>
        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectCB is null until a status is picked or preset, so the save stops and the
                // warning label is shown.
                if(ucSelectTemplDropDown_my.SelectCB == null)
                {
                    lb_select.Visible = true;
                    return;
                }

                bool can = true;
                // Saving stops while any length warning is visible, because btn_sure_Click checks
                // these labels rather than the text itself.
                for (int i = 1; i <= 10; i++)
                {
                    // The labels are found by the name pattern "lb_msg"+N. Renaming one silently
                    // removes it from this check.
                    var controls = this.Controls.Find("lb_msg" + i, true);
                    if (controls != null && controls.Count() > 0)
                    {
                        var control = controls[0];
                        if (control.Visible == true)
                        {
                            can = false;
                            break;
                        }
                    }
                }

                if (!can) return;

                // Empty boxes are always included, so the saved JSON always has ten entries in box
                // order.
                string[] items = new string[] { txt_1.Text, txt_2.Text, txt_3.Text,txt_4.Text ,txt_5.Text,txt_6.Text,txt_7.Text,txt_8.Text,txt_9.Text,txt_10.Text };
                // The JSON array keeps box order: index 0 is txt_1 and index 9 is txt_10.
                string turns = Config.JSONtoString(items);

                // This is set before the background save runs, so SaveResult holds the entries
                // even when the save fails.
                _saveResult = items;

                // The button is disabled so it cannot start a second save while the thread runs.
                // Every branch of EditReason enables it again.
                IsSubmit(true);
                // Passes the id as it stands now; a fetch finishing later cannot change the value
                // the thread receives.
                Submit(turns, id);
            }
            catch (Exception exp)
            {
                WebApi.Log("btn_sure_Click()-->" + exp.ToString());
            }
        }

        /// <summary>
        /// Passing true disables the button and shows the in-progress caption; passing false
        /// restores "确 定" and enables it again.
        /// </summary>
        private void IsSubmit(bool isSubmit)
        {
            this.btn_sure.Enabled = !isSubmit;
            this.btn_sure.Text = !isSubmit ? "确 定" : "修改中..";
        }

        /// <summary>
        /// 多线程提交数据
        /// </summary>
        private void Submit(string turns, int id)
        {
            System.Threading.Thread thread =
             new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(EditReason));
            // As a background thread, it does not keep the process alive if the application exits
            // during the request.
            thread.IsBackground = true;
            // The array order, JSON first and then id, must match the casts in EditReason.
            thread.Start(new object[] { turns, id });
        }

        /// <summary>
        /// 批量修改原因
        /// </summary>
        /// <param name="obj"></param>
        private void EditReason(object obj)
        {
            try
            {
                // The unpacking order mirrors the array built in Submit: JSON string first, then
                // the boxed int id.
                var json = (string)((object[])obj)[0];
                var id = (int)((object[])obj)[1];
                // This uses the type field as it is when the thread runs, that is, the status
                // chosen in the dropdown.
                var webJson = WebApi.SaveOutReason(json, type, id);
                // If webJson is null, indexing it throws and control falls to the catch below,
                // which re-enables the button and shows the error.
                if (webJson["status"] != null && (bool)webJson["status"])
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        string msg = id > 0 ? "修改成功" : "添加成功";
                        ShowSuccess(msg, true);
                        IsSubmit(false);
                        // On a form shown with ShowDialog, setting DialogResult closes the dialog
                        // and returns OK to the caller.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }));
                }
                else
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        IsSubmit(false);
                        string msg = id > 0 ? "修改失败" : "添加失败";
                        ShowWarn(msg, false);
                    }));
                }
            }
            catch (Exception exp)
            {
                // The catch block also runs on the worker thread, so it too reaches the controls
                // through Invoke.
                Invoke(new MethodInvoker(delegate
                {
                    IsSubmit(false);
                    ShowError("添加状态失败", false);
                }));
                WebApi.Log("EditReason()->" + exp);
            }
        }

        /// <summary>
        /// Attached to the MouseEnter and MouseLeave events of each bordered frame control, but it
        /// has an empty body.
        /// </summary>
        private void BaseControl_MouseEnter(object sender, EventArgs e)
        {
        }

        private void BaseControl_MouseLeave(object sender, EventArgs e)
        {
        }

        private void txt_1_TextChanged(object sender, EventArgs e)
        {
            var control_txt = (DSkinTextBox)sender;
            int index = 1;
            // One handler serves all ten boxes. Each box's Tag holds its index, "1" to "10", which
            // pairs txt_N with lb_msgN.
            int.TryParse(control_txt.Tag.ToString(), out index);
            // The box is looked up again by the index from Tag rather than used from sender, so
            // Tag must match the box's own name.
            var tmp = this.Controls.Find("txt_" + index, true);
            if (tmp != null && tmp.Count() > 0)
            {
                var control = tmp[0];
                var lbl_error = this.Controls.Find("lb_msg" + index, true);
                if (lbl_error != null && lbl_error.Count() > 0)
                {
                    var ctl_error = lbl_error[0];
                    // The warning shows above 20 characters after trimming, so 21 characters shows
                    // it and 20 does not. MaxLength is 200, so longer text can be typed, but the
                    // visible warning stops the save.
                    ctl_error.Visible = control.Text.Trim().Length > 20;
                }
            }
        }

        private void txt_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Checking btn_sure.Enabled stops Enter from starting a second save while
            // IsSubmit(true) is in effect.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter && btn_sure.Enabled)
            {
                // Enter in any box saves through the same checks as the OK button. The null
                // arguments are not used.
                btn_sure_Click(null, null);
            }
        }

        /// <summary>
        /// This is never assigned in InitializeComponent, so Dispose only reaches base.Dispose.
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
        /// Builds the layout: pnl_main holds the top, content and bottom panels. Each txt_N box has
        /// Tag "N" and MaxLength 200 and shares the TextChanged and KeyDown handlers. Each box is
        /// placed inside a 340×26 bordered base control, and the lb_msgN labels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOrEditLossReason));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_cancle = new EVLAVAN.HR.Controls.SmButton();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_info = new DSkin.Controls.DSkinPanel();
            this.lb_select = new DSkin.Controls.DSkinLabel();
            this.lb_msg10 = new DSkin.Controls.DSkinLabel();
            this.lb_msg9 = new DSkin.Controls.DSkinLabel();
            this.lb_msg8 = new DSkin.Controls.DSkinLabel();
            this.lb_msg6 = new DSkin.Controls.DSkinLabel();
            this.lb_msg7 = new DSkin.Controls.DSkinLabel();
            this.lb_msg5 = new DSkin.Controls.DSkinLabel();
            this.lb_msg4 = new DSkin.Controls.DSkinLabel();
            this.lb_msg3 = new DSkin.Controls.DSkinLabel();
            this.lb_msg2 = new DSkin.Controls.DSkinLabel();
            this.lb_msg1 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ucSelectTemplDropDown_my = new EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown();
            this.txt_10 = new DSkin.Controls.DSkinTextBox();
            this.txt_9 = new DSkin.Controls.DSkinTextBox();
            this.txt_8 = new DSkin.Controls.DSkinTextBox();
            this.txt_7 = new DSkin.Controls.DSkinTextBox();
            this.txt_6 = new DSkin.Controls.DSkinTextBox();
            this.txt_5 = new DSkin.Controls.DSkinTextBox();
            this.txt_4 = new DSkin.Controls.DSkinTextBox();
            this.txt_3 = new DSkin.Controls.DSkinTextBox();
            this.txt_2 = new DSkin.Controls.DSkinTextBox();
            this.txt_1 = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl8 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl9 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl10 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl11 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl12 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl7 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl6 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.pnl_main.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectTemplDropDown_my.InnerListBox)).BeginInit();
            this.ucSelectTemplDropDown_my.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(559, 639);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_cancle);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 569);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(559, 70);
            this.pnl_bottom.TabIndex = 2;
            this.pnl_bottom.Text = "";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancle.ForeColor = System.Drawing.Color.FromArgb(254, 76, 137, 251);
            this.btn_cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverIcon = null;
            this.btn_cancle.HoverImage = Resources.ic_bottom_hov;
            this.btn_cancle.HoverIsShowButtonBorder = false;
            this.btn_cancle.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverTextColor = System.Drawing.Color.White;
            this.btn_cancle.Icon = null;
            this.btn_cancle.IconLocationType = 1;
            this.btn_cancle.IconPadding = 0;
            this.btn_cancle.IconTopPadding = 5;
            this.btn_cancle.IconToTextPadding = 0;
            this.btn_cancle.IsDrawText = false;
            this.btn_cancle.IsIconLeftToRight = true;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.IsShowText = true;
            this.btn_cancle.Location = new System.Drawing.Point(189, 19);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = Resources.ic_bottom_nor_80;
            this.btn_cancle.PressColor = System.Drawing.Color.Empty;
            this.btn_cancle.PressedIcon = null;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_cancle.Radius = 10;
            this.btn_cancle.ShowButtonBorder = false;
            this.btn_cancle.Size = new System.Drawing.Size(80, 32);
            this.btn_cancle.TabIndex = 149;
            this.btn_cancle.Text = "";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = Resources.ic_bottom_hov;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 5;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(289, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = Resources.ic_bottom_nor;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = Resources.ic_bottom_hov;
            this.btn_sure.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = false;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 11;
            this.btn_sure.Text = "确 定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_info);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel10);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 34);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(559, 560);
            this.pnl_content.TabIndex = 1;
            this.pnl_content.Text = "";
            // 
            // pnl_info
            // 
            this.pnl_info.BackColor = System.Drawing.Color.Transparent;
            this.pnl_info.Controls.Add(this.lb_select);
            this.pnl_info.Controls.Add(this.lb_msg10);
            this.pnl_info.Controls.Add(this.lb_msg9);
            this.pnl_info.Controls.Add(this.lb_msg8);
            this.pnl_info.Controls.Add(this.lb_msg6);
            this.pnl_info.Controls.Add(this.lb_msg7);
            this.pnl_info.Controls.Add(this.lb_msg5);
            this.pnl_info.Controls.Add(this.lb_msg4);
            this.pnl_info.Controls.Add(this.lb_msg3);
            this.pnl_info.Controls.Add(this.lb_msg2);
            this.pnl_info.Controls.Add(this.lb_msg1);
            this.pnl_info.Controls.Add(this.dSkinBaseControl1);
            this.pnl_info.Controls.Add(this.txt_10);
            this.pnl_info.Controls.Add(this.txt_9);
            this.pnl_info.Controls.Add(this.txt_8);
            this.pnl_info.Controls.Add(this.txt_7);
            this.pnl_info.Controls.Add(this.txt_6);
            this.pnl_info.Controls.Add(this.txt_5);
            this.pnl_info.Controls.Add(this.txt_4);
            this.pnl_info.Controls.Add(this.txt_3);
            this.pnl_info.Controls.Add(this.txt_2);
            this.pnl_info.Controls.Add(this.txt_1);
            this.pnl_info.Controls.Add(this.dSkinLabel14);
            this.pnl_info.Controls.Add(this.dSkinLabel4);
            this.pnl_info.Controls.Add(this.dSkinBaseControl3);
            this.pnl_info.Controls.Add(this.dSkinLabel3);
            this.pnl_info.Controls.Add(this.dSkinBaseControl2);
            this.pnl_info.Controls.Add(this.dSkinLabel8);
            this.pnl_info.Controls.Add(this.dSkinBaseControl8);
            this.pnl_info.Controls.Add(this.dSkinLabel9);
            this.pnl_info.Controls.Add(this.dSkinBaseControl9);
            this.pnl_info.Controls.Add(this.dSkinLabel11);
            this.pnl_info.Controls.Add(this.dSkinBaseControl10);
            this.pnl_info.Controls.Add(this.dSkinLabel12);
            this.pnl_info.Controls.Add(this.dSkinBaseControl11);
            this.pnl_info.Controls.Add(this.dSkinLabel13);
            this.pnl_info.Controls.Add(this.dSkinBaseControl12);
            this.pnl_info.Controls.Add(this.dSkinLabel7);
            this.pnl_info.Controls.Add(this.dSkinBaseControl7);
            this.pnl_info.Controls.Add(this.dSkinLabel6);
            this.pnl_info.Controls.Add(this.dSkinBaseControl6);
            this.pnl_info.Controls.Add(this.dSkinLabel5);
            this.pnl_info.Controls.Add(this.dSkinBaseControl5);
            this.pnl_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_info.Location = new System.Drawing.Point(0, 0);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info.RightBottom")));
            this.pnl_info.Size = new System.Drawing.Size(559, 534);
            this.pnl_info.TabIndex = 72;
            this.pnl_info.Text = "";
            // 
            // lb_select
            // 
            this.lb_select.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_select.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_select.Location = new System.Drawing.Point(132, 52);
            this.lb_select.Name = "lb_select";
            this.lb_select.Size = new System.Drawing.Size(116, 18);
            this.lb_select.TabIndex = 164;
            this.lb_select.Text = "";
            this.lb_select.Visible = false;
            // 
            // lb_msg10
            // 
            this.lb_msg10.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg10.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg10.Location = new System.Drawing.Point(130, 515);
            this.lb_msg10.Name = "lb_msg10";
            this.lb_msg10.Size = new System.Drawing.Size(155, 18);
            this.lb_msg10.TabIndex = 163;
            this.lb_msg10.Text = "";
            this.lb_msg10.Visible = false;
            // 
            // lb_msg9
            // 
            this.lb_msg9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg9.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg9.Location = new System.Drawing.Point(130, 469);
            this.lb_msg9.Name = "lb_msg9";
            this.lb_msg9.Size = new System.Drawing.Size(155, 18);
            this.lb_msg9.TabIndex = 162;
            this.lb_msg9.Text = "";
            this.lb_msg9.Visible = false;
            // 
            // lb_msg8
            // 
            this.lb_msg8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg8.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg8.Location = new System.Drawing.Point(130, 423);
            this.lb_msg8.Name = "lb_msg8";
            this.lb_msg8.Size = new System.Drawing.Size(155, 18);
            this.lb_msg8.TabIndex = 161;
            this.lb_msg8.Text = "";
            this.lb_msg8.Visible = false;
            // 
            // lb_msg6
            // 
            this.lb_msg6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg6.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg6.Location = new System.Drawing.Point(130, 331);
            this.lb_msg6.Name = "lb_msg6";
            this.lb_msg6.Size = new System.Drawing.Size(155, 18);
            this.lb_msg6.TabIndex = 160;
            this.lb_msg6.Text = "";
            this.lb_msg6.Visible = false;
            // 
            // lb_msg7
            // 
            this.lb_msg7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg7.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg7.Location = new System.Drawing.Point(130, 376);
            this.lb_msg7.Name = "lb_msg7";
            this.lb_msg7.Size = new System.Drawing.Size(155, 18);
            this.lb_msg7.TabIndex = 159;
            this.lb_msg7.Text = "";
            this.lb_msg7.Visible = false;
            // 
            // lb_msg5
            // 
            this.lb_msg5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg5.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg5.Location = new System.Drawing.Point(130, 285);
            this.lb_msg5.Name = "lb_msg5";
            this.lb_msg5.Size = new System.Drawing.Size(155, 18);
            this.lb_msg5.TabIndex = 158;
            this.lb_msg5.Text = "";
            this.lb_msg5.Visible = false;
            // 
            // lb_msg4
            // 
            this.lb_msg4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg4.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg4.Location = new System.Drawing.Point(130, 240);
            this.lb_msg4.Name = "lb_msg4";
            this.lb_msg4.Size = new System.Drawing.Size(155, 18);
            this.lb_msg4.TabIndex = 157;
            this.lb_msg4.Text = "";
            this.lb_msg4.Visible = false;
            // 
            // lb_msg3
            // 
            this.lb_msg3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg3.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg3.Location = new System.Drawing.Point(130, 194);
            this.lb_msg3.Name = "lb_msg3";
            this.lb_msg3.Size = new System.Drawing.Size(155, 18);
            this.lb_msg3.TabIndex = 156;
            this.lb_msg3.Text = "";
            this.lb_msg3.Visible = false;
            // 
            // lb_msg2
            // 
            this.lb_msg2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg2.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg2.Location = new System.Drawing.Point(130, 148);
            this.lb_msg2.Name = "lb_msg2";
            this.lb_msg2.Size = new System.Drawing.Size(155, 18);
            this.lb_msg2.TabIndex = 155;
            this.lb_msg2.Text = "";
            this.lb_msg2.Visible = false;
            // 
            // lb_msg1
            // 
            this.lb_msg1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg1.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_msg1.Location = new System.Drawing.Point(130, 100);
            this.lb_msg1.Name = "lb_msg1";
            this.lb_msg1.Size = new System.Drawing.Size(155, 18);
            this.lb_msg1.TabIndex = 154;
            this.lb_msg1.Text = "";
            this.lb_msg1.Visible = false;
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ucSelectTemplDropDown_my);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(132, 24);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl1.TabIndex = 153;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ucSelectTemplDropDown_my
            // 
            this.ucSelectTemplDropDown_my.AutoDrawSelecedItem = false;
            this.ucSelectTemplDropDown_my.AutoEllipsis = true;
            this.ucSelectTemplDropDown_my.BackColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ucSelectTemplDropDown_my.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ucSelectTemplDropDown_my.DefaultText = "";
            this.ucSelectTemplDropDown_my.DropDownSize = new System.Drawing.Size(300, 81);
            this.ucSelectTemplDropDown_my.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucSelectTemplDropDown_my.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ucSelectTemplDropDown_my.HoverColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ucSelectTemplDropDown_my.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ucSelectTemplDropDown_my.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectTemplDropDown_my.InnerListBox.Name = "";
            this.ucSelectTemplDropDown_my.InnerListBox.ScrollBarWidth = 12;
            this.ucSelectTemplDropDown_my.InnerListBox.ShowScrollBar = false;
            this.ucSelectTemplDropDown_my.InnerListBox.Size = new System.Drawing.Size(0, 25);
            this.ucSelectTemplDropDown_my.InnerListBox.TabIndex = 0;
            this.ucSelectTemplDropDown_my.InnerListBox.Value = 0D;
            this.ucSelectTemplDropDown_my.IsPureColor = true;
            this.ucSelectTemplDropDown_my.List_DataSource = null;
            this.ucSelectTemplDropDown_my.Location = new System.Drawing.Point(0, 0);
            this.ucSelectTemplDropDown_my.Name = "ucSelectTemplDropDown_my";
            this.ucSelectTemplDropDown_my.PressColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.Radius = 2;
            this.ucSelectTemplDropDown_my.SelectCB = null;
            this.ucSelectTemplDropDown_my.ShowArrow = false;
            this.ucSelectTemplDropDown_my.Size = new System.Drawing.Size(340, 26);
            this.ucSelectTemplDropDown_my.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.ucSelectTemplDropDown_my.ToolStripDropDown.BackColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.DropShadowEnabled = false;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.ucSelectTemplDropDown_my.ToolStripDropDown.Name = "";
            this.ucSelectTemplDropDown_my.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.ucSelectTemplDropDown_my.ToolStripDropDown.Resizable = false;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
            this.ucSelectTemplDropDown_my.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.ucSelectTemplDropDown_my.ToolStripDropDown.Size = new System.Drawing.Size(18, 25);
            this.ucSelectTemplDropDown_my.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // txt_10
            // 
            this.txt_10.BackColor = System.Drawing.Color.White;
            this.txt_10.BitmapCache = false;
            this.txt_10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_10.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_10.Location = new System.Drawing.Point(142, 493);
            this.txt_10.MaxLength = 200;
            this.txt_10.Name = "txt_10";
            this.txt_10.Size = new System.Drawing.Size(320, 16);
            this.txt_10.TabIndex = 10;
            this.txt_10.Tag = "10";
            this.txt_10.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_10.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_10.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_10.WaterText = "";
            this.txt_10.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_10.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_9
            // 
            this.txt_9.BackColor = System.Drawing.Color.White;
            this.txt_9.BitmapCache = false;
            this.txt_9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_9.Location = new System.Drawing.Point(142, 447);
            this.txt_9.MaxLength = 200;
            this.txt_9.Name = "txt_9";
            this.txt_9.Size = new System.Drawing.Size(320, 16);
            this.txt_9.TabIndex = 9;
            this.txt_9.Tag = "9";
            this.txt_9.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_9.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_9.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_9.WaterText = "";
            this.txt_9.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_9.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_8
            // 
            this.txt_8.BackColor = System.Drawing.Color.White;
            this.txt_8.BitmapCache = false;
            this.txt_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_8.Location = new System.Drawing.Point(142, 401);
            this.txt_8.MaxLength = 200;
            this.txt_8.Name = "txt_8";
            this.txt_8.Size = new System.Drawing.Size(320, 16);
            this.txt_8.TabIndex = 121;
            this.txt_8.Tag = "8";
            this.txt_8.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_8.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_8.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_8.WaterText = "";
            this.txt_8.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_8.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_7
            // 
            this.txt_7.BackColor = System.Drawing.Color.White;
            this.txt_7.BitmapCache = false;
            this.txt_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_7.Location = new System.Drawing.Point(142, 355);
            this.txt_7.MaxLength = 200;
            this.txt_7.Name = "txt_7";
            this.txt_7.Size = new System.Drawing.Size(320, 16);
            this.txt_7.TabIndex = 7;
            this.txt_7.Tag = "7";
            this.txt_7.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_7.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_7.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_7.WaterText = "";
            this.txt_7.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_7.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_6
            // 
            this.txt_6.BackColor = System.Drawing.Color.White;
            this.txt_6.BitmapCache = false;
            this.txt_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_6.Location = new System.Drawing.Point(142, 309);
            this.txt_6.MaxLength = 200;
            this.txt_6.Name = "txt_6";
            this.txt_6.Size = new System.Drawing.Size(320, 16);
            this.txt_6.TabIndex = 6;
            this.txt_6.Tag = "6";
            this.txt_6.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_6.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_6.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_6.WaterText = "";
            this.txt_6.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_6.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_5
            // 
            this.txt_5.BackColor = System.Drawing.Color.White;
            this.txt_5.BitmapCache = false;
            this.txt_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_5.Location = new System.Drawing.Point(142, 263);
            this.txt_5.MaxLength = 200;
            this.txt_5.Name = "txt_5";
            this.txt_5.Size = new System.Drawing.Size(320, 16);
            this.txt_5.TabIndex = 5;
            this.txt_5.Tag = "5";
            this.txt_5.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_5.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_5.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_5.WaterText = "";
            this.txt_5.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_5.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_4
            // 
            this.txt_4.BackColor = System.Drawing.Color.White;
            this.txt_4.BitmapCache = false;
            this.txt_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_4.Location = new System.Drawing.Point(142, 217);
            this.txt_4.MaxLength = 200;
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new System.Drawing.Size(320, 16);
            this.txt_4.TabIndex = 4;
            this.txt_4.Tag = "4";
            this.txt_4.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_4.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_4.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_4.WaterText = "";
            this.txt_4.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_4.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_3
            // 
            this.txt_3.BackColor = System.Drawing.Color.White;
            this.txt_3.BitmapCache = false;
            this.txt_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_3.Location = new System.Drawing.Point(142, 171);
            this.txt_3.MaxLength = 200;
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new System.Drawing.Size(320, 16);
            this.txt_3.TabIndex = 3;
            this.txt_3.Tag = "3";
            this.txt_3.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_3.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_3.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_3.WaterText = "";
            this.txt_3.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_3.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_2
            // 
            this.txt_2.BackColor = System.Drawing.Color.White;
            this.txt_2.BitmapCache = false;
            this.txt_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_2.Location = new System.Drawing.Point(142, 125);
            this.txt_2.MaxLength = 200;
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new System.Drawing.Size(320, 16);
            this.txt_2.TabIndex = 2;
            this.txt_2.Tag = "2";
            this.txt_2.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_2.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_2.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_2.WaterText = "";
            this.txt_2.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_2.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // txt_1
            // 
            this.txt_1.BackColor = System.Drawing.Color.White;
            this.txt_1.BitmapCache = false;
            this.txt_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_1.Location = new System.Drawing.Point(142, 79);
            this.txt_1.MaxLength = 200;
            this.txt_1.Name = "txt_1";
            this.txt_1.Size = new System.Drawing.Size(320, 16);
            this.txt_1.TabIndex = 1;
            this.txt_1.Tag = "1";
            this.txt_1.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_1.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_1.WaterFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_1.WaterText = "";
            this.txt_1.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_1.TextChanged += new System.EventHandler(this.txt_1_TextChanged);
            this.txt_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_KeyDown);
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.AutoSize = false;
            this.dSkinLabel14.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel14.Location = new System.Drawing.Point(30, 29);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(89, 15);
            this.dSkinLabel14.TabIndex = 102;
            this.dSkinLabel14.Text = "";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel4.Location = new System.Drawing.Point(78, 80);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel4.TabIndex = 100;
            this.dSkinLabel4.Text = "";
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(132, 74);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl3.TabIndex = 101;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            this.dSkinBaseControl3.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl3.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new System.Drawing.Point(78, 126);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel3.TabIndex = 97;
            this.dSkinLabel3.Text = "";
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(132, 120);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl2.TabIndex = 98;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            this.dSkinBaseControl2.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl2.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel8.Location = new System.Drawing.Point(71, 491);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel8.TabIndex = 94;
            this.dSkinLabel8.Text = "";
            // 
            // dSkinBaseControl8
            // 
            this.dSkinBaseControl8.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl8.Location = new System.Drawing.Point(131, 488);
            this.dSkinBaseControl8.Name = "dSkinBaseControl8";
            this.dSkinBaseControl8.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl8.TabIndex = 95;
            this.dSkinBaseControl8.Text = "dSkinBaseControl8";
            this.dSkinBaseControl8.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl8.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.AutoSize = false;
            this.dSkinLabel9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel9.Location = new System.Drawing.Point(78, 447);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel9.TabIndex = 91;
            this.dSkinLabel9.Text = "";
            // 
            // dSkinBaseControl9
            // 
            this.dSkinBaseControl9.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl9.Location = new System.Drawing.Point(131, 442);
            this.dSkinBaseControl9.Name = "dSkinBaseControl9";
            this.dSkinBaseControl9.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl9.TabIndex = 92;
            this.dSkinBaseControl9.Text = "dSkinBaseControl9";
            this.dSkinBaseControl9.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl9.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.AutoSize = false;
            this.dSkinLabel11.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel11.Location = new System.Drawing.Point(78, 402);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel11.TabIndex = 88;
            this.dSkinLabel11.Text = "";
            // 
            // dSkinBaseControl10
            // 
            this.dSkinBaseControl10.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl10.Location = new System.Drawing.Point(131, 396);
            this.dSkinBaseControl10.Name = "dSkinBaseControl10";
            this.dSkinBaseControl10.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl10.TabIndex = 8;
            this.dSkinBaseControl10.Text = "dSkinBaseControl10";
            this.dSkinBaseControl10.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl10.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.AutoSize = false;
            this.dSkinLabel12.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel12.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel12.Location = new System.Drawing.Point(78, 357);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel12.TabIndex = 85;
            this.dSkinLabel12.Text = "";
            // 
            // dSkinBaseControl11
            // 
            this.dSkinBaseControl11.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl11.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl11.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl11.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl11.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl11.Location = new System.Drawing.Point(131, 350);
            this.dSkinBaseControl11.Name = "dSkinBaseControl11";
            this.dSkinBaseControl11.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl11.TabIndex = 86;
            this.dSkinBaseControl11.Text = "dSkinBaseControl11";
            this.dSkinBaseControl11.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl11.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel13.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel13.Location = new System.Drawing.Point(78, 311);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel13.TabIndex = 82;
            this.dSkinLabel13.Text = "";
            // 
            // dSkinBaseControl12
            // 
            this.dSkinBaseControl12.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl12.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl12.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl12.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl12.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl12.Location = new System.Drawing.Point(131, 304);
            this.dSkinBaseControl12.Name = "dSkinBaseControl12";
            this.dSkinBaseControl12.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl12.TabIndex = 83;
            this.dSkinBaseControl12.Text = "dSkinBaseControl12";
            this.dSkinBaseControl12.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl12.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new System.Drawing.Point(78, 266);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel7.TabIndex = 79;
            this.dSkinLabel7.Text = "";
            // 
            // dSkinBaseControl7
            // 
            this.dSkinBaseControl7.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl7.Location = new System.Drawing.Point(131, 258);
            this.dSkinBaseControl7.Name = "dSkinBaseControl7";
            this.dSkinBaseControl7.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl7.TabIndex = 80;
            this.dSkinBaseControl7.Text = "dSkinBaseControl7";
            this.dSkinBaseControl7.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl7.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel6.Location = new System.Drawing.Point(78, 220);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel6.TabIndex = 76;
            this.dSkinLabel6.Text = "";
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl6.Location = new System.Drawing.Point(131, 212);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl6.TabIndex = 77;
            this.dSkinBaseControl6.Text = "dSkinBaseControl6";
            this.dSkinBaseControl6.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl6.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dSkinLabel5.Location = new System.Drawing.Point(78, 172);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(51, 15);
            this.dSkinLabel5.TabIndex = 73;
            this.dSkinLabel5.Text = "";
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.LeftColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.RightColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Borders.TopColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.ForeColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(131, 166);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(340, 26);
            this.dSkinBaseControl5.TabIndex = 74;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            this.dSkinBaseControl5.MouseEnter += new System.EventHandler(this.BaseControl_MouseEnter);
            this.dSkinBaseControl5.MouseLeave += new System.EventHandler(this.BaseControl_MouseLeave);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(2, 14);
            this.dSkinLabel2.TabIndex = 73;
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Location = new System.Drawing.Point(0, 0);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(2, 14);
            this.dSkinLabel10.TabIndex = 74;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.White;
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(559, 34);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.DUIControls.Add(this.duiLabel1);
            this.dSkinLabel1.DUIControls.Add(this.duiLabel2);
            this.dSkinLabel1.DUIControls.Add(this.duiLabel3);
            this.dSkinLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel1.Location = new System.Drawing.Point(24, 16);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(515, 16);
            this.dSkinLabel1.TabIndex = 0;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(232, 18);
            this.duiLabel1.Text = "";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.duiLabel2.Location = new System.Drawing.Point(225, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(19, 18);
            this.duiLabel2.Text = "10";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.duiLabel3.Location = new System.Drawing.Point(244, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(17, 18);
            this.duiLabel3.Text = "";
            // 
            // FrmAddOrEditLossReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 679);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.Name = "FrmAddOrEditLossReason";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmAddOrEditLossReason_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucSelectTemplDropDown_my.InnerListBox)).EndInit();
            this.ucSelectTemplDropDown_my.ResumeLayout();
            this.pnl_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.Controls.DSkinTextBox txt_mail;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinTextBox dSkinTextBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPanel pnl_info;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl8;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl9;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl10;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl11;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl12;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl7;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl6;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel14;
        private EVLAVAN.HR.Controls.SmButton btn_cancle;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        /// <summary>
        /// These names are looked up as the strings "txt_"+N by SetWaterText, ClearText,
        /// GetOutReasonList and txt_1_TextChanged, so a rename breaks those lookups without a
        /// compile error.
        /// </summary>
        private DSkin.Controls.DSkinTextBox txt_1;
        private DSkin.Controls.DSkinTextBox txt_2;
        private DSkin.Controls.DSkinTextBox txt_3;
        private DSkin.Controls.DSkinTextBox txt_4;
        private DSkin.Controls.DSkinTextBox txt_5;
        private DSkin.Controls.DSkinTextBox txt_6;
        private DSkin.Controls.DSkinTextBox txt_7;
        private DSkin.Controls.DSkinTextBox txt_8;
        private DSkin.Controls.DSkinTextBox txt_9;
        private DSkin.Controls.DSkinTextBox txt_10;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// Hosted as a DirectUI control inside dSkinBaseControl1 rather than added to a Controls
        /// collection.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucSelectTemplDropDown ucSelectTemplDropDown_my;
        private DSkin.Controls.DSkinLabel lb_msg1;
        private DSkin.Controls.DSkinLabel lb_msg3;
        private DSkin.Controls.DSkinLabel lb_msg2;
        private DSkin.Controls.DSkinLabel lb_msg4;
        private DSkin.Controls.DSkinLabel lb_msg5;
        private DSkin.Controls.DSkinLabel lb_msg6;
        private DSkin.Controls.DSkinLabel lb_msg7;
        private DSkin.Controls.DSkinLabel lb_msg8;
        private DSkin.Controls.DSkinLabel lb_msg10;
        private DSkin.Controls.DSkinLabel lb_msg9;
        /// <summary>
        /// btn_sure_Click shows this label when no status is selected, and the SelectChange handler
        /// hides it again.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_select;
    }
}
