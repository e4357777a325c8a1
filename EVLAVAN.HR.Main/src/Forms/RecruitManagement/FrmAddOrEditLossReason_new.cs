/*
 * Lets the user pick a stage and edit the list of loss reasons for it, then saves that list
 * through WebApi. Load fills the stage drop-down, and when Type is above 0 it preselects that
 * stage. The select-change handler then stores the stage in type and runs GetOutReasonList on a
 * pool thread. That load binds a List<GetOutReasonModel> to list_box and records the server id in
 * id, and the add and OK buttons read that same list back from DataSource. OK trims and
 * de-duplicates the reasons, saves them with type and id, fills SaveResult and closes with
 * DialogResult.OK. Callers set Type and IsEnbaleDropDown before showing the form, because Load
 * reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Template.RecruitManagement;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 新增或修改战败原因窗口
    /// </summary>
    public class FrmAddOrEditLossReason_new : BaseForm.FrmBaseForm
    {
        /// <summary>
        /// Server id taken from the last successful load and sent back with SaveOutReason. Each
        /// successful load resets it to 0 before looking for a row id.
        /// </summary>
        int id = 0;
        /// <summary>
        /// A value set here before the form loads is replaced once a reason list loads
        /// successfully.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Stage id. A value above 0 set before Load preselects that stage, and every drop-down
        /// selection overwrites it with the chosen stage.
        /// </summary>
        int type;
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        string _reason;
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        /// <summary>
        /// Only InitTemplDropDown reads this, and only during Load, so changing it after the form
        /// has loaded does not reach ddl_main.
        /// </summary>
        bool _IsEnbaleDropDown = true;
        public bool IsEnbaleDropDown
        {
            get { return _IsEnbaleDropDown; }
            set { _IsEnbaleDropDown = value; }
        }

        /// <summary>
        /// Holds the trimmed, distinct reasons from the last successful save, and is null until one
        /// succeeds.
        /// </summary>
        string[] _saveResult;

        public string[] SaveResult
        {
            get { return _saveResult; }
            set { _saveResult = value; }
        }

        /// <summary>
        /// Only builds the controls. Type and IsEnbaleDropDown are read later, in Load.
        /// </summary>
        public FrmAddOrEditLossReason_new()
        {
            InitializeComponent();
        }
        private void FrmAddOrEditLossReason_new_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running the stage lookup and data loading.
            if (DesignMode) return;

            ScrollbarManage.SetScrollBar(list_box);
            // When Type is above 0, this call already starts the background load through the
            // select-change handler, so the visibility block below is reached only after that load
            // has been kicked off.
            this.InitTemplDropDown();
            // With no stage given, the form opens at its minimum height with the main panel
            // showing. Otherwise the loading panel stays up until selecting the stage in
            // InitTemplDropDown triggers the load.
            if (type <= 0)
            {
                this.pnl_main.Visible = true;
                this.pnl_loading.Visible = false;
                this.Height = MinimumSize.Height;
            }
            // Rows from tempLossReason raise the "delLossReason" task once their model is out of
            // the bound list. The row is removed from Items and the height is shrunk to match.
            this.list_box.AcceptTask += new EventHandler<DSkin.DirectUI.AcceptTaskEventArgs>((obj, ee) =>
            {
                if (ee.TaskName == "delLossReason")
                {
                    this.list_box.Items.Remove(ee.Source);
                    this.list_box.DataBind();
                    SetHeight();
                }
            });
        }

        #region 获取原因列表==

        /// <summary>
        /// Flips to the loading panel, fetches the reasons for this.Type off the UI thread, then
        /// binds them and shows the main panel. On a failure or exception the loading panel stays
        /// up with an error text.
        /// </summary>
        private void GetOutReasonList()
        {
            this.pnl_main.Visible = false;
            this.pnl_loading.Visible = true;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // The first argument is fixed at 1. The stage comes from Type, which the
                    // select-change handler has just set.
                    var job = WebApi.GetOutReasonList(1, this.Type);
                    // The response is read as an object with an "ok" flag, the rows under
                    // result.result, and a "msg" text for failures.
                    if (job["ok"].Value<bool>())
                    {
                        // This list object becomes the DataSource, and btn_add_Click and
                        // btn_ok_Click later read it back by casting DataSource, so the same
                        // instance has to stay bound.
                        List<GetOutReasonModel> list = job["result"]["result"].ToObject(typeof(List<GetOutReasonModel>)) as List<GetOutReasonModel>;
                        this.id = 0;
                        if (list.Count > 0)
                        {
                            // For example, with row ids null, 5 and 7, m is the row with 5, so
                            // this.id becomes 5.
                            var m = list.Where(p => p.id != null).FirstOrDefault();
                            // Only the first row with a non-null id sets this.id. If no row has
                            // one, or the list is empty, the id is 0.
                            this.id = m != null ? (m.id ?? 0) : 0;
                        }
                        // The list is built on the pool thread, and every control change goes back
                        // to the UI thread through BeginInvoke.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            // The stage is looked up again by Type only to get its display name,
                            // and an unknown id leaves the list's Text empty.
                            var model = StaticData.List_RecruitManageStatus.Where(p => p.id == this.Type).FirstOrDefault();
                            string name = "";
                            if (model != null) {
                                name = model.name;
                            }
                            this.list_box.Text = name;
                            // The template is set before DataSource and DataBind, so the new rows
                            // are built with tempLossReason.
                            this.list_box.Template =  typeof(tempLossReason);//设置阶段模板
                            this.list_box.DataSource = list;
                            this.list_box.DataBind();
                            // SetHeight counts list_box.Items, so it has to run after DataBind has
                            // filled them from the new list.
                            this.SetHeight();
                            this.pnl_main.Visible = true;
                            this.pnl_loading.Visible = false;
                        }));
                    }
                    else {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.pic_loading.Visible = false;
                            this.lb_loading.Visible = true;
                            // On a failed load the spinner is hidden, and the label on the loading
                            // panel shows the server message. The main panel stays hidden.
                            this.lb_loading.Text = job["msg"].Value<string>();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // The full exception is logged. The user sees only the fixed retry text on the
                    // loading panel.
                    WebApi.Log("获取战败原因列表：" + ex.ToString());
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.pic_loading.Visible = false;
                        this.lb_loading.Visible = true;
                        this.lb_loading.Text = "加载出错，请稍后再试";
                    }));
                }
            });
        }
        #endregion
        #region 初始化阶段下拉框==

        /// <summary>
        /// Builds one BindCBModel per stage of type 3, with Id set to the stage id as text and Name
        /// set to its name. An empty stage list leaves the drop-down with no items.
        /// </summary>
        private void InitTemplDropDown()
        {
            // Only stages whose type is 3 are offered for rejection reasons.
            var status = StaticData.List_RecruitManageStatus.Where(p => p.type == 3).ToList();
            List<BindCBModel> list = new List<BindCBModel>();
            if (status != null && status.Count > 0)
            {
                foreach (var p in status)
                {
                    list.Add(new BindCBModel() { Id = p.id.ToString(), Name = p.name });
                }
            }
           // The drop-down shows each item's Name, while the select-change handler reads back its
           // Id.
           this.ddl_main.DataMember = "Name";
           this.ddl_main.DataSource = list;
           // When this is false the user cannot change the preselected stage, so the dialog edits
           // only the stage passed in.
           this.ddl_main.Enabled = _IsEnbaleDropDown;//为true 代表可进行点击操作
           if (this.type > 0)
           {
               // This selects the stage passed in through Type. The select-change handler then
               // loads its reasons.
               this.ddl_main.SetSelectItemByField<BindCBModel>("Id", this.Type.ToString(), true);
           }
        }
        #endregion
        
        private void SetHeight() {
            // Called after the load, an add and a delete so the form follows the row count. For
            // example, 12 rows give the 706 px maximum.
            if (this.list_box.Items.Count > 10)
            {
                this.Height = MaximumSize.Height;
            }
            else {
                // Each row missing below 10 takes 46 px off the maximum height. With a maximum of
                // 706, 0 items give 246 and 4 items give 430; more than 10 items keeps the full
                // height and the list scrolls.
                this.Height =  MaximumSize.Height - (10 - this.list_box.Items.Count) * 46;
            }
        }

        #region 类型选择监听==

        /// <summary>
        /// Each selection, including the one made by InitTemplDropDown, reloads from the server and
        /// binds a new list. Rows added or edited under the previous stage are dropped.
        /// </summary>
        private void ddl_main_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            if (e.SelectObj != null)
            {
                // Id was built from an int in InitTemplDropDown, so parsing it back always
                // succeeds.
                this.type = int.Parse((e.SelectObj as EVLAVAN.HR.Main.Model.BindCBModel).Id);
                this.GetOutReasonList();
                // The list and buttons are made visible here, but pnl_main stays hidden until the
                // load started above finishes.
                this.pnl_list.Visible = true;
                this.pnl_Bottom.Visible = true;
            }
            else {
                this.pnl_list.Visible = false;
                this.pnl_Bottom.Visible = false;
                // With no stage chosen, the form falls back to its minimum height and the list and
                // buttons are hidden.
                this.Height = MinimumSize.Height;
            }
        }
        #endregion
        #region 添加原因按钮监听==

        /// <summary>
        /// The button is disabled while the row is added, and the finally block re-enables it on
        /// every path, including the early return at the limit.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            this.btn_add.Enabled = false;
            try
            {
                // Nothing happens until a stage has loaded its list. Before that the DataSource is
                // null.
                if (this.list_box.DataSource != null)
                {
                    // This is the same list instance GetOutReasonList bound, so the new row is
                    // added to the data that OK saves.
                    List<GetOutReasonModel> list = this.list_box.DataSource as List<GetOutReasonModel>;
                    // The limit of 30 counts rows, including blank ones that are not yet filled
                    // in.
                    if (list.Count >= 30)
                    {
                        this.ShowWarn("最多可以设置30个战败原因", false);
                        return;
                    }
                    // A blank model adds an empty editable row. Rebinding the same list refreshes
                    // the view.
                    list.Add(new GetOutReasonModel());
                    this.list_box.DataSource = list;
                    this.list_box.DataBind();
                    this.SetHeight();
                    // Scrolls the list so the new row is in view.
                    this.list_box.Value = 1;
                }
            }
            catch (Exception)
            {
            }
            finally {
                this.btn_add.Enabled = true;
            }
        }
        #endregion
        #region 取消按钮监听==

        /// <summary>
        /// Closes without saving, and SaveResult keeps whatever value it had.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 确定按钮监听==

        /// <summary>
        /// Checks in order that a stage is chosen and that at least one row exists, reporting
        /// problems in lb_msg. Only then does it save.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.ddl_main.SelectObj == null)
            {
                this.lb_msg.Text = "请设置阶段";
            }
            else if (this.list_box.Items.Count == 0)
            {
                this.lb_msg.Text = "请至少设置1个战败原因";
            }
            else {
              
                List<GetOutReasonModel> list = this.list_box.DataSource as List<GetOutReasonModel>;
                // Blank reasons are dropped, and the rest are trimmed before Distinct, so " a" and
                // "a" count as one reason. Saving a list of only blank rows sends an empty array,
                // because the count check above looks at rows, not text.
                List<string> listDistinct = list.Where(k => !string.IsNullOrEmpty(k.reason)).Select(k=>k.reason.Trim()).ToList().Distinct().ToList();

                // The reasons are sent as a single serialized string built from listDistinct.
                string data = Config.JSONtoString(listDistinct);
                // The button stays disabled until the finally block of the save task re-enables
                // it, so a second click cannot start a parallel save.
                this.btn_ok.Enabled = false;
                this.btn_ok.Text = "保存中...";
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // The id found by the last load is sent with the save. When it is 0 the
                        // success text reads as an add, otherwise as a change.
                        JObject job = WebApi.SaveOutReason(data, this.type, this.id);
                        if (job["ok"].Value<bool>())
                        {
                            // Set from the worker thread before the dialog closes, so a caller
                            // that reads SaveResult after DialogResult.OK sees the saved reasons.
                            // The value stays null if saving fails.
                            this._saveResult = listDistinct.ToArray();
                            // Invoke waits for the UI thread, so the success message and
                            // DialogResult are handled before the finally block posts the button
                            // reset.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // For example, id 5 from the load shows "修改", and id 0 shows "添加".
                                string r = id > 0 ? "修改" : "添加";
                                this.ShowSuccess(r, true);
                                // Setting DialogResult on a modal dialog closes it, so the finally
                                // block below re-enables a button on a form that is already
                                // closing.
                                this.DialogResult = DialogResult.OK;
                            }));
                        }
                        else
                        {
                            // This runs on the worker thread without Invoke, like the ShowError in
                            // the catch below.
                            this.ShowError(job["msg"].Value<string>(),false);
                        }
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("保存战败原因：" + ex.ToString());
                        this.ShowError("保存失败，请稍后再试",false);
                    }
                    finally {
                        // Runs after success, a server failure or an exception, and BeginInvoke
                        // moves the button reset onto the UI thread.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            this.btn_ok.Enabled = true;
                            this.btn_ok.Text = "确定";
                        }));
                    }
                });
            }
        }
        #endregion
        #region list_box 鼠标进入监听

        private void list_box_MouseEnter(object sender, EventArgs e)
        {
        }

        #endregion
        #region pnl_loading_SizeChanged==

        private void pnl_loading_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the label and the spinner vertically centred whenever the loading panel
            // resizes. For example, with a panel height of 666 and a label height of 21, the label
            // sits at y = 322.
            lb_loading.Location = new System.Drawing.Point(lb_loading.Location.X,
               (this.pnl_loading.Height - lb_loading.Height) / 2);
            // With the 80 px spinner in the 666 px panel this gives y = 293, the same as the
            // designer position.
            this.pic_loading.Location = new System.Drawing.Point(this.pic_loading.Location.X,
               (this.pnl_loading.Height - this.pic_loading.Height) / 2 );
        }
        #endregion 
       
        #region IDE代码==

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components container only on explicit disposal, then lets
            // the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOrEditLossReason_new));
            this.pnl_base = new DSkin.Controls.DSkinPanel();
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_list = new DSkin.Controls.DSkinPanel();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.list_box = new DSkin.Controls.DSkinListBox();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.ddl_main = new EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_loading = new DSkin.Controls.DSkinPanel();
            this.lb_loading = new DSkin.Controls.DSkinLabel();
            this.pic_loading = new DSkin.Controls.DSkinPictureBox();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_box)).BeginInit();
            this.ddl_main.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.pnl_loading.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_base.BackColor = System.Drawing.Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Controls.Add(this.pnl_loading);
            this.pnl_base.Location = new System.Drawing.Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_base.RightBottom")));
            this.pnl_base.Size = new System.Drawing.Size(560, 666);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "smPanel1";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 666);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "smPanel1";
            this.pnl_main.Visible = false;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_list);
            this.pnl_content.Controls.Add(this.dSkinBaseControl1);
            this.pnl_content.Controls.Add(this.dSkinLabel2);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 596);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "panel_content";
            // 
            // pnl_list
            // 
            this.pnl_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_list.BackColor = System.Drawing.Color.Transparent;
            this.pnl_list.Controls.Add(this.btn_add);
            this.pnl_list.Controls.Add(this.list_box);
            this.pnl_list.Location = new System.Drawing.Point(0, 84);
            this.pnl_list.Name = "pnl_list";
            this.pnl_list.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_list.RightBottom")));
            this.pnl_list.Size = new System.Drawing.Size(560, 510);
            this.pnl_list.TabIndex = 6;
            this.pnl_list.Text = "smPanel1";
            this.pnl_list.Visible = false;
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.BaseColor = System.Drawing.Color.Empty;
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BackgoundColor;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = true;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.HoverTextColor = System.Drawing.Color.White;
            this.btn_add.Icon = null;
            this.btn_add.IconLocationType = DSkin.Controls.DSkinButton.IconStyle.IconOnText_AND_TextCentred;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 5;
            this.btn_add.IconToTextPadding = 0;
            this.btn_add.IsAutoCreatButtonBorderPenNor = true;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(79, 473);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.White;
            this.btn_add.Radius = 8;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(400, 26);
            this.btn_add.TabIndex = 5;
            this.btn_add.Text = "添加原因";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // list_box
            // 
            this.list_box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_box.BackColor = System.Drawing.Color.Transparent;
            this.list_box.Location = new System.Drawing.Point(28, 4);
            this.list_box.Name = "list_box";
            this.list_box.ScrollBarWidth = 12;
            this.list_box.Size = new System.Drawing.Size(529, 460);
            this.list_box.TabIndex = 4;
            this.list_box.Text = "已选维度";
            this.list_box.Value = 0D;
            this.list_box.MouseEnter += new System.EventHandler(this.list_box_MouseEnter);
            // 
            // dSkinBaseControl1
            // 
            // 
            // 
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.ddl_main);
            this.dSkinBaseControl1.DUIControls.Add(this.duiLabel1);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(27, 52);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(465, 38);
            this.dSkinBaseControl1.TabIndex = 3;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // ddl_main
            // 
            this.ddl_main.AutoSize = false;
            this.ddl_main.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ddl_main.DefaultFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.ddl_main.DefaultText = "请选择";
            this.ddl_main.DisBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ddl_main.DisBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ddl_main.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ddl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ddl_main.HovBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.ddl_main.IconHov = null;
            this.ddl_main.IconNor = null;
            this.ddl_main.IsInsertDefaultItem = false;
            this.ddl_main.Location = new System.Drawing.Point(100, 0);
            this.ddl_main.Name = "ddl_main";
            this.ddl_main.NorBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.ddl_main.SearchText = "";
            this.ddl_main.ShowButton = false;
            this.ddl_main.ShowSearch = false;
            this.ddl_main.Size = new System.Drawing.Size(340, 26);
            this.ddl_main.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this.ddl_main_SelectChange);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(0, 4);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(87, 18);
            this.duiLabel1.Text = "战败原因阶段";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(248, 15);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(19, 18);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "设置";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(27, 15);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(261, 18);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "简历处理阶段状态移动时，默认选择以下原因";
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = System.Drawing.Color.White;
            this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 596);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Bottom.RightBottom")));
            this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "Bottom";
            this.pnl_Bottom.Visible = false;
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = System.Drawing.Color.Empty;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BackgoundColor;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = DSkin.Controls.DSkinButton.IconStyle.IconOnText_AND_TextCentred;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(191, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ok.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.BackgoundColor;
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ok.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ok.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = DSkin.Controls.DSkinButton.IconStyle.IconOnText_AND_TextCentred;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new System.Drawing.Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new System.Drawing.Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "确定";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // pnl_loading
            // 
            this.pnl_loading.BackColor = System.Drawing.Color.White;
            this.pnl_loading.Controls.Add(this.lb_loading);
            this.pnl_loading.Controls.Add(this.pic_loading);
            this.pnl_loading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_loading.Location = new System.Drawing.Point(0, 0);
            this.pnl_loading.Name = "pnl_loading";
            this.pnl_loading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_loading.RightBottom")));
            this.pnl_loading.Size = new System.Drawing.Size(560, 666);
            this.pnl_loading.TabIndex = 156;
            this.pnl_loading.Text = "panel_content";
            this.pnl_loading.SizeChanged += new System.EventHandler(this.pnl_loading_SizeChanged);
            // 
            // lb_loading
            // 
            this.lb_loading.AutoSize = false;
            this.lb_loading.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_loading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_loading.Location = new System.Drawing.Point(130, 323);
            this.lb_loading.Name = "lb_loading";
            this.lb_loading.Size = new System.Drawing.Size(300, 21);
            this.lb_loading.TabIndex = 1;
            this.lb_loading.Text = "正在加载，请稍后...";
            this.lb_loading.Visible = false;
            // 
            // pic_loading
            // 
            this.pic_loading.Image = global::EVLAVAN.HR.Main.Properties.Resources.loading_85;
            this.pic_loading.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.loading_85};
            this.pic_loading.Location = new System.Drawing.Point(240, 293);
            this.pic_loading.Name = "pic_loading";
            this.pic_loading.Size = new System.Drawing.Size(80, 80);
            this.pic_loading.TabIndex = 0;
            this.pic_loading.Text = "pictureBox1";
            // 
            // FrmAddOrEditLossReason_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 706);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.MaximumSize = new System.Drawing.Size(560, 706);
            this.MinimumSize = new System.Drawing.Size(560, 190);
            this.Name = "FrmAddOrEditLossReason_new";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmAddOrEditLossReason_new.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "设置战败原因";
            this.Load += new System.EventHandler(this.FrmAddOrEditLossReason_new_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.list_box)).EndInit();
            this.ddl_main.ResumeLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_loading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// pnl_main and pnl_loading both fill pnl_base, and the code switches between the list view
        /// and the loading view by toggling their Visible flags.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_base;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_Bottom;
        private DSkin.Controls.DSkinLabel lb_msg;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private EVLAVAN.HR.Controls.SmButton btn_ok;
        /// <summary>
        /// Visible by default from the designer, while pnl_main starts hidden, so the form opens on
        /// the loading view until Load or a finished load swaps them.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_loading;
        private DSkin.Controls.DSkinLabel lb_loading;
        private DSkin.Controls.DSkinPictureBox pic_loading;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// Items are BindCBModel instances built in InitTemplDropDown, and SelectObj is cast back
        /// to that type.
        /// </summary>
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_main;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private EVLAVAN.HR.Controls.SmButton btn_add;
        /// <summary>
        /// Bound to a List&lt;GetOutReasonModel&gt; that btn_add_Click and btn_ok_Click cast back
        /// from DataSource, and its rows raise "delLossReason" tasks handled in Load.
        /// </summary>
        private DSkin.Controls.DSkinListBox list_box;
        private DSkin.Controls.DSkinPanel pnl_list;

        #endregion


    }
}
