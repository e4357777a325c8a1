/*
 * Shows a modal dialog where four fixed groups of resume filter options are picked alongside a
 * shared condition control. The constructor copies the caller's conditions into a list that the
 * condition control holds. Load then posts the data setup back to the UI thread while a loading
 * panel covers the form. A timer swaps the loading panel out once the control reports it has
 * loaded. Every select list feeds one handler that edits the control's list under the list's Tag.
 * Save hands that list back through List_SearchCondition and sets DialogResult to OK.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public class FrmSetResumeCondition : FrmBaseForm
    {
        /// <summary>
        /// 设置筛简历条件
        /// </summary>
        [Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SearchCondition> List_SearchCondition
        {
            // The caller reads this after ShowDialog returns. It is only assigned in
            // btn_save_Click, so it is null after a cancel.
            get; set;
        }

        /// <summary>
        /// 读取信息
        /// </summary>
        private List<ConditionItem> _list_Read;

        /// <summary>
        /// 有无手机号
        /// </summary>
        private List<ConditionItem> _list_Mobile;

        /// <summary>
        /// 简历类别
        /// </summary>
        private List<ConditionItem> _list_ResumeType;

        /// <summary>
        /// 简历分组
        /// </summary>
        private List<ConditionItem> _list_Catalog;

        usContrl.Common.ucLoading ucLoading;

        public FrmSetResumeCondition(List<SearchCondition> list)
        {
            InitializeComponent();
            // Stays null unless Save is pressed, so a null result means nothing was chosen to
            // return.
            List_SearchCondition = null;
            ucLoading = new usContrl.Common.ucLoading();
            ScrollbarManage.SetScrollBar(this.pnl_content);
            // Puts the loading panel above both the content and the bottom bar, so nothing can be
            // clicked until timer1_Tick swaps the panels.
            pnl_load.BringToFront();

            // The conditions and their items are copied, because the select handler edits them in
            // place and the caller's list must stay as it was when the dialog is cancelled.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Each copy keeps the source's condition, conditionName and filterKey. A null
                    // conditionList stays null, and a list becomes a new list of new ConditionItem
                    // objects with the same fields.
                    searchConditionList.Add(new SearchCondition
                    {
                        condition = item.condition,
                        conditionName = item.conditionName,
                        filterKey = item.filterKey,
                        conditionList = item.conditionList == null ? null : item.conditionList.Select(c => new ConditionItem { index = c.index, id = c.id, name = c.name, IsSelect = c.IsSelect, value = c.value, obj = c.obj }).ToList()
                    });
                }
            }

            // Assigned even when the caller passed null or an empty list, so the control starts
            // with an empty list rather than null. The select handler and Save both work on this
            // same list instance.
            ucCondition_new1.List_SearchCondition = searchConditionList;
        }

        private void FrmSetResumeCondition_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running the data loading when it hosts the form.
            if (DesignMode)
            {
                return;
            }

            // This try only covers scheduling the task. An exception thrown inside the BeginInvoke
            // delegate is raised on the UI thread, not in this catch.
            try
            {
                // The work is posted back to the UI thread with BeginInvoke, so Load returns first
                // and the form paints with the loading panel on top. Only then are the conditions
                // built.
                Task.Factory.StartNew(() =>
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        InitData();
                        // Started only after InitData has run, so the first IsLoad check comes 500
                        // ms after the data setup.
                        timer1.Start();
                        ucCondition_new1.SetScrollBarStyle(false);
                        InitAccount();
                    }));
                });
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmSetResumeCondition_Load===" + ex.ToString());
            }

        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list already exists when the
        /// constructor fills it.
        /// </summary>
        System.Collections.Generic.List<EVLAVAN.HR.Main.Model.SearchCondition> searchConditionList = new List<SearchCondition>();

        /// <summary>
        /// Each group is rebuilt as a fresh list, tagged with its key, bound as DataSource, and
        /// given to SetSelectList with whatever GetSelectConditionSource returns for that key and
        /// list. InitResumeCondition runs only after all four groups are set up.
        /// </summary>
        private void InitData()
        {
            InitRead();
            // The Tag is the key the select handler stores under. It must equal the key passed to
            // GetSelectConditionSource for that list.
            smselectList_Read.Tag = "Read";
            this.smselectList_Read.DataSource = _list_Read;
            smselectList_Read.SetSelectList<ConditionItem>(ucCondition_new1.GetSelectConditionSource("Read", this._list_Read));

            InitMobile();
            smselectList_Mobile.Tag = "Mobile";
            this.smselectList_Mobile.DataSource = _list_Mobile;
            this.smselectList_Mobile.SetSelectList<ConditionItem>(ucCondition_new1.GetSelectConditionSource("Mobile", this._list_Mobile));

            InitResumeType();
            this.smselectList_ResumeType.Tag = "ResumeType";
            this.smselectList_ResumeType.DataSource = _list_ResumeType;
            this.smselectList_ResumeType.SetSelectList<ConditionItem>(ucCondition_new1.GetSelectConditionSource("ResumeType", this._list_ResumeType));

            InitCatalog();
            this.smselectList_Catalog.Tag = "Catalog";
            this.smselectList_Catalog.DataSource = _list_Catalog;
            this.smselectList_Catalog.SetSelectList<ConditionItem>(ucCondition_new1.GetSelectConditionSource("Catalog", this._list_Catalog));

            InitResumeCondition();
        }

        private void InitRead()
        {
            // Ids 1 and 2 are what the select handler stores and compares. They must stay unique
            // within a list, or one deselect removes both items.
            _list_Read = new List<ConditionItem>();
            _list_Read.Add(new ConditionItem { id = 1, name = "企业已下载" });
            _list_Read.Add(new ConditionItem { id = 2, name = "企业未下载" });
        }

        private void InitMobile()
        {
            _list_Mobile = new List<ConditionItem>();
            _list_Mobile.Add(new ConditionItem { id = 1, name = "有手机号" });
            _list_Mobile.Add(new ConditionItem { id = 2, name = "无手机号" });
        }

        private void InitResumeType()
        {
            _list_ResumeType = new List<ConditionItem>();
            // Display order differs from id order here. Only the id is stored and compared, so the
            // items can be reordered freely.
            _list_ResumeType.Add(new ConditionItem { id = 2, name = "附件简历" });
            _list_ResumeType.Add(new ConditionItem { id = 1, name = "文本简历" });
        }

        private void InitCatalog()
        {
            // Like the resume types, id 2 is listed before id 1, and only the id is compared.
            _list_Catalog = new List<ConditionItem>();
            _list_Catalog.Add(new ConditionItem { id = 2, name = "已分组" });
            _list_Catalog.Add(new ConditionItem { id = 1, name = "未分组" });
        }

        private void InitResumeCondition()
        {
            SetConditionManage.GetInstance().GetMemberList(ucCondition_new1);
            SetConditionManage.GetInstance().GetResumesCondition(ucCondition_new1);
        }

        private void InitAccount()
        {
            // SelectFolder is replaced with a fresh node before GetChannelAccount runs.
            ucCondition_new1.SelectFolder = new FolderTreeNode_new();
            ucCondition_new1.GetChannelAccount();

        }


        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult returns Cancel from ShowDialog.
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // If anything here throws, the error is logged and DialogResult stays unset, so the
            // dialog remains open.
            try
            {
                // Returns the list the condition control holds now, including the four fixed
                // groups added by the select handler.
                this.List_SearchCondition = ucCondition_new1.List_SearchCondition;
                // Setting DialogResult closes a modal dialog. Cancel closes without it, leaving
                // List_SearchCondition null.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmSetResumeCondition_Save===" + ex.ToString());
            }
        }

        /// <summary>
        /// Also wired to the Mobile, ResumeType and Catalog row panels. The Read row panel does not
        /// use it.
        /// </summary>
        private void ucCondition_new1_MouseEnter(object sender, EventArgs e)
        {
            // Gives the scroll panel focus on hover so mouse-wheel input reaches it.
            this.pnl_content.Select();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // IsLoad is set by the condition control. Until it turns true, the 500 ms timer keeps
            // the loading panel in front. Once it does, the timer stops after one swap.
            if (this.ucCondition_new1.IsLoad)
            {

                this.timer1.Stop();
                this.pnl_content.BringToFront();
                this.pnl_content.Refresh();
                this.pnl_content.Select();
                // pnl_load covers the whole 560x640 area, bottom bar included. So after sending it
                // back, the bottom bar is raised again to keep the save and cancel buttons
                // visible.
                this.pnl_load.SendToBack();
                this.pnl_bottom.BringToFront();
                this.pnl_bottom.Refresh();
            }
        }

        /// <summary>
        /// Shared by the four select lists. Each list is held to at least 30 px, and its host grows
        /// with it. The host's row panel is 22 px taller, so a list grown to 52 px gives a 74 px
        /// row.
        /// </summary>
        private void smselectList_SizeChanged(object sender, EventArgs e)
        {
            // Only the four select lists' SizeChanged events are wired here, so sender is always
            // one of them.
            DuiBaseControl dui = sender as DuiBaseControl;
            if (dui.Height < 30)
            {
                dui.Height = 30;
            }

            dui.HostControl.Height = dui.Height;
            // At the 30 px minimum, the row panel becomes 52 px, which is 3 px below the 55 px set
            // in InitializeComponent.
            dui.HostControl.Parent.Height = dui.Height + 22;
        }

        /// <summary>
        /// Shared by the four select lists. Each list's Tag is used as the conditionName, and items
        /// are matched by id. A selection adds its id once per condition. A deselection removes
        /// that id and drops the whole condition when no ids remain.
        /// </summary>
        private void smselectList_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            try
            {
                // Events raised for anything other than a list item template are ignored.
                SmListItemTemplate selected = e.Control as EVLAVAN.HR.Controls.SmListItemTemplate;
                if (selected == null)
                {
                    return;
                }

                ConditionItem con = selected.RowData as ConditionItem;

                EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList list = sender as EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList;
                // The control may hold no list yet, and the first selection needs one to add to.
                if (this.ucCondition_new1.List_SearchCondition == null)
                    this.ucCondition_new1.List_SearchCondition = new List<SearchCondition>();

                // One of "Read", "Mobile", "ResumeType" or "Catalog", as set in InitData.
                var conditionKey = list.Tag.ToString();

                // Find returns the first condition with this name. A condition copied from the
                // caller under the same name is merged into rather than duplicated.
                var c = ucCondition_new1.List_SearchCondition.Find(k => k.conditionName == conditionKey);

                // Example: selecting id 1 under "Read" with no prior condition adds {conditionName
                // "Read", [id 1]}. Selecting id 2 then appends it to the same condition.
                // Deselecting both empties the list and drops the condition.
                if (e.Control.IsSelected)
                {
                    if (c != null)
                    {
                        if (c.conditionList != null)
                        {
                            // Stops a repeated select event from storing the same id twice.
                            if (!c.conditionList.Exists(k => k.id == con.id))
                            {
                                c.conditionList.Add(con);
                            }
                        }
                        else
                        {
                            c.conditionList = new List<ConditionItem>();
                            c.conditionList.Add(con);
                        }
                    }
                    else
                    {
                        // A condition built here carries only a name and items. Its condition and
                        // filterKey keep their default values.
                        c = new SearchCondition();
                        c.conditionName = conditionKey;
                        c.conditionList = new List<ConditionItem>();
                        c.conditionList.Add(con);
                        ucCondition_new1.List_SearchCondition.Add(c);
                    }
                }
                else
                {
                    if (c != null)
                    {
                        if (c.conditionList != null)
                        {
                            // Removes every entry with this id, including duplicates that came in
                            // with the caller's list.
                            var ct = c.conditionList.RemoveAll(k => k.id == con.id);

                            // Removes the emptied condition so the saved set carries no condition
                            // with an empty list.
                            if (c.conditionList.Count == 0)
                            {
                                // Removes every condition with this name, not only c.
                                ucCondition_new1.List_SearchCondition.RemoveAll(k => k.conditionName == conditionKey);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("smselectList_ItemSelectedChanged====" + ex.ToString());
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns timer1, so the timer is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout arithmetic: the four rows are docked Top at 55 px each and fill the 220 px
        /// condition panel. Their locations put Read at 0 and Catalog at 165. The condition control
        /// sits below them at y 224. The 570 px content panel plus the 70 px bottom bar fill
        /// pnl_main's 640 px, which starts at y 40 of the 680 px client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetResumeCondition));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinNewPanel();
            this.ucCondition_new1 = new EVLAVAN.HR.Main.usContrl.ucCondition_new();
            this.pnl_New_Condition = new DSkin.Controls.DSkinPanel();
            this.pnl_Catalog = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Catalog = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_ResumeType = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_ResumeType = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Mobile = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Mobile = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_Read_Info = new DSkin.Controls.DSkinPanel();
            this.duibase_Education = new DSkin.Controls.DSkinBaseControl();
            this.smselectList_Read = new EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_New_Condition.SuspendLayout();
            this.pnl_Catalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Catalog)).BeginInit();
            this.smselectList_Catalog.DuiDropDownList.SuspendLayout();
            this.pnl_ResumeType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_ResumeType)).BeginInit();
            this.smselectList_ResumeType.DuiDropDownList.SuspendLayout();
            this.pnl_Mobile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Mobile)).BeginInit();
            this.smselectList_Mobile.DuiDropDownList.SuspendLayout();
            this.pnl_Read_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Read)).BeginInit();
            this.smselectList_Read.DuiDropDownList.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Controls.Add(this.pnl_load);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 640);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.ucCondition_new1);
            this.pnl_content.Controls.Add(this.pnl_New_Condition);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Size = new System.Drawing.Size(560, 570);
            this.pnl_content.TabIndex = 148;
            this.pnl_content.Text = "dSkinNewPanel1";
            // 
            // ucCondition_new1
            // 
            this.ucCondition_new1.BackColor = System.Drawing.Color.Transparent;
            this.ucCondition_new1.BitmapCache = false;
            this.ucCondition_new1.IsLoad = false;
            this.ucCondition_new1.IsShowButtonLeft = false;
            this.ucCondition_new1.IsShowChannleAccountButton = false;
            this.ucCondition_new1.IsShowFolderDrop = false;
            this.ucCondition_new1.IsShowNerwPanelScrollBar = false;
            this.ucCondition_new1.IsShowShadowImg = false;
            this.ucCondition_new1.List_City = null;
            this.ucCondition_new1.List_De_job_title = null;
            this.ucCondition_new1.List_Last_job_title = null;
            this.ucCondition_new1.List_live = null;
            this.ucCondition_new1.List_Source = null;
            this.ucCondition_new1.List_Tag = null;
            this.ucCondition_new1.Location = new System.Drawing.Point(0, 224);
            this.ucCondition_new1.Name = "ucCondition_new1";
            this.ucCondition_new1.PanelMainBackColor = System.Drawing.Color.White;
            this.ucCondition_new1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucCondition_new1.RightBottom")));
            this.ucCondition_new1.SelectFolder = null;
            this.ucCondition_new1.SelectTeamMembers = null;
            this.ucCondition_new1.Size = new System.Drawing.Size(545, 384);
            this.ucCondition_new1.TabIndex = 4;
            this.ucCondition_new1.MouseEnter += new System.EventHandler(this.ucCondition_new1_MouseEnter);
            // 
            // pnl_New_Condition
            // 
            this.pnl_New_Condition.BackColor = System.Drawing.Color.Transparent;
            this.pnl_New_Condition.Controls.Add(this.pnl_Catalog);
            this.pnl_New_Condition.Controls.Add(this.pnl_ResumeType);
            this.pnl_New_Condition.Controls.Add(this.pnl_Mobile);
            this.pnl_New_Condition.Controls.Add(this.pnl_Read_Info);
            this.pnl_New_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_New_Condition.Location = new System.Drawing.Point(0, 0);
            this.pnl_New_Condition.Name = "pnl_New_Condition";
            this.pnl_New_Condition.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_New_Condition.RightBottom")));
            this.pnl_New_Condition.Size = new System.Drawing.Size(545, 220);
            this.pnl_New_Condition.TabIndex = 3;
            this.pnl_New_Condition.Text = "dSkinPanel1";
            // 
            // pnl_Catalog
            // 
            this.pnl_Catalog.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Catalog.Controls.Add(this.dSkinBaseControl3);
            this.pnl_Catalog.Controls.Add(this.dSkinLabel4);
            this.pnl_Catalog.Controls.Add(this.dSkinPictureBox4);
            this.pnl_Catalog.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Catalog.Location = new System.Drawing.Point(0, 165);
            this.pnl_Catalog.Name = "pnl_Catalog";
            this.pnl_Catalog.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Catalog.RightBottom")));
            this.pnl_Catalog.Size = new System.Drawing.Size(545, 55);
            this.pnl_Catalog.TabIndex = 5;
            this.pnl_Catalog.Text = "dSkinPanel2";
            this.pnl_Catalog.MouseEnter += new System.EventHandler(this.ucCondition_new1_MouseEnter);
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.DUIControls.Add(this.smselectList_Catalog);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(81, 10);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(459, 30);
            this.dSkinBaseControl3.TabIndex = 4;
            this.dSkinBaseControl3.Text = "dSkinBaseControl1";
            // 
            // smselectList_Catalog
            // 
            this.smselectList_Catalog.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Catalog.AddButton.BackgroundRender.BorderType = (DSkin.DirectUI.BorderTypes)1;
            this.smselectList_Catalog.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Catalog.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Catalog.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Catalog.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Catalog.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Catalog.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Catalog.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.smselectList_Catalog.AddButton.DisIcon = null;
            this.smselectList_Catalog.AddButton.DisImage = null;
            this.smselectList_Catalog.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Catalog.AddButton.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Catalog.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Catalog.AddButton.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Catalog.AddButton.HoverIcon = null;
            this.smselectList_Catalog.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Catalog.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Catalog.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Catalog.AddButton.Icon = null;
            this.smselectList_Catalog.AddButton.IconLocationType = 1;
            this.smselectList_Catalog.AddButton.IconPadding = 0;
            this.smselectList_Catalog.AddButton.IconTopPadding = 5;
            this.smselectList_Catalog.AddButton.IconToTextPadding = 0;
            this.smselectList_Catalog.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Catalog.AddButton.IsDisable = false;
            this.smselectList_Catalog.AddButton.IsDrawText = false;
            this.smselectList_Catalog.AddButton.IsIconLeftToRight = true;
            this.smselectList_Catalog.AddButton.IsShowText = true;
            this.smselectList_Catalog.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Catalog.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Catalog.AddButton.Name = "";
            this.smselectList_Catalog.AddButton.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Catalog.AddButton.PressedIcon = null;
            this.smselectList_Catalog.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Catalog.AddButton.Radius = 4;
            this.smselectList_Catalog.AddButton.ShowButtonBorder = false;
            this.smselectList_Catalog.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Catalog.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Catalog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.smselectList_Catalog.AutoSize = false;
            this.smselectList_Catalog.DataMember = "name";
            this.smselectList_Catalog.DesignModeCanMove = false;
            this.smselectList_Catalog.DuiDropDownList.AutoSize = false;
            this.smselectList_Catalog.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Catalog.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.smselectList_Catalog.DuiDropDownList.DefaultText = "请选择";
            this.smselectList_Catalog.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.smselectList_Catalog.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.smselectList_Catalog.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Catalog.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.smselectList_Catalog.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Catalog.DuiDropDownList.IconHov = null;
            this.smselectList_Catalog.DuiDropDownList.IconNor = null;
            this.smselectList_Catalog.DuiDropDownList.IsAutoWidth = false;
            this.smselectList_Catalog.DuiDropDownList.IsButton = false;
            this.smselectList_Catalog.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Catalog.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Catalog.DuiDropDownList.Name = "";
            this.smselectList_Catalog.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Catalog.DuiDropDownList.SearchText = "";
            this.smselectList_Catalog.DuiDropDownList.ShowButton = false;
            this.smselectList_Catalog.DuiDropDownList.ShowSearch = true;
            this.smselectList_Catalog.DuiDropDownList.Size = new System.Drawing.Size(100, 26);
            this.smselectList_Catalog.EnabledFloat = true;
            this.smselectList_Catalog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Catalog.ItemSize = new System.Drawing.Size(50, 20);
            this.smselectList_Catalog.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Catalog.Name = "smselectList_Catalog";
            this.smselectList_Catalog.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Catalog.RollSize = 20;
            this.smselectList_Catalog.ScrollBarWidth = 12;
            this.smselectList_Catalog.ShowCount = 15;
            this.smselectList_Catalog.ShowScrollBar = true;
            this.smselectList_Catalog.Size = new System.Drawing.Size(459, 1);
            this.smselectList_Catalog.SmoothScroll = false;
            this.smselectList_Catalog.Ulmul = true;
            this.smselectList_Catalog.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Catalog.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel4.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "简历分组";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPictureBox4.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new System.Drawing.Point(20, 54);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(505, 1);
            this.dSkinPictureBox4.TabIndex = 2;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // pnl_ResumeType
            // 
            this.pnl_ResumeType.BackColor = System.Drawing.Color.Transparent;
            this.pnl_ResumeType.Controls.Add(this.dSkinBaseControl2);
            this.pnl_ResumeType.Controls.Add(this.dSkinLabel3);
            this.pnl_ResumeType.Controls.Add(this.dSkinPictureBox3);
            this.pnl_ResumeType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_ResumeType.Location = new System.Drawing.Point(0, 110);
            this.pnl_ResumeType.Name = "pnl_ResumeType";
            this.pnl_ResumeType.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_ResumeType.RightBottom")));
            this.pnl_ResumeType.Size = new System.Drawing.Size(545, 55);
            this.pnl_ResumeType.TabIndex = 4;
            this.pnl_ResumeType.Text = "dSkinPanel2";
            this.pnl_ResumeType.MouseEnter += new System.EventHandler(this.ucCondition_new1_MouseEnter);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.DUIControls.Add(this.smselectList_ResumeType);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(81, 10);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(459, 30);
            this.dSkinBaseControl2.TabIndex = 4;
            this.dSkinBaseControl2.Text = "dSkinBaseControl1";
            // 
            // smselectList_ResumeType
            // 
            this.smselectList_ResumeType.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_ResumeType.AddButton.BackgroundRender.BorderType = (DSkin.DirectUI.BorderTypes)1;
            this.smselectList_ResumeType.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_ResumeType.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_ResumeType.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_ResumeType.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_ResumeType.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_ResumeType.AddButton.ButtonBorderPenHov = null;
            this.smselectList_ResumeType.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.smselectList_ResumeType.AddButton.DisIcon = null;
            this.smselectList_ResumeType.AddButton.DisImage = null;
            this.smselectList_ResumeType.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_ResumeType.AddButton.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_ResumeType.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_ResumeType.AddButton.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_ResumeType.AddButton.HoverIcon = null;
            this.smselectList_ResumeType.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_ResumeType.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_ResumeType.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_ResumeType.AddButton.Icon = null;
            this.smselectList_ResumeType.AddButton.IconLocationType = 1;
            this.smselectList_ResumeType.AddButton.IconPadding = 0;
            this.smselectList_ResumeType.AddButton.IconTopPadding = 5;
            this.smselectList_ResumeType.AddButton.IconToTextPadding = 0;
            this.smselectList_ResumeType.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_ResumeType.AddButton.IsDisable = false;
            this.smselectList_ResumeType.AddButton.IsDrawText = false;
            this.smselectList_ResumeType.AddButton.IsIconLeftToRight = true;
            this.smselectList_ResumeType.AddButton.IsShowText = true;
            this.smselectList_ResumeType.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_ResumeType.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_ResumeType.AddButton.Name = "";
            this.smselectList_ResumeType.AddButton.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_ResumeType.AddButton.PressedIcon = null;
            this.smselectList_ResumeType.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_ResumeType.AddButton.Radius = 4;
            this.smselectList_ResumeType.AddButton.ShowButtonBorder = false;
            this.smselectList_ResumeType.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_ResumeType.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_ResumeType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.smselectList_ResumeType.AutoSize = false;
            this.smselectList_ResumeType.DataMember = "name";
            this.smselectList_ResumeType.DesignModeCanMove = false;
            this.smselectList_ResumeType.DuiDropDownList.AutoSize = false;
            this.smselectList_ResumeType.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_ResumeType.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.smselectList_ResumeType.DuiDropDownList.DefaultText = "请选择";
            this.smselectList_ResumeType.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.smselectList_ResumeType.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.smselectList_ResumeType.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_ResumeType.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.smselectList_ResumeType.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_ResumeType.DuiDropDownList.IconHov = null;
            this.smselectList_ResumeType.DuiDropDownList.IconNor = null;
            this.smselectList_ResumeType.DuiDropDownList.IsAutoWidth = false;
            this.smselectList_ResumeType.DuiDropDownList.IsButton = false;
            this.smselectList_ResumeType.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_ResumeType.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_ResumeType.DuiDropDownList.Name = "";
            this.smselectList_ResumeType.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_ResumeType.DuiDropDownList.SearchText = "";
            this.smselectList_ResumeType.DuiDropDownList.ShowButton = false;
            this.smselectList_ResumeType.DuiDropDownList.ShowSearch = true;
            this.smselectList_ResumeType.DuiDropDownList.Size = new System.Drawing.Size(100, 26);
            this.smselectList_ResumeType.EnabledFloat = true;
            this.smselectList_ResumeType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_ResumeType.ItemSize = new System.Drawing.Size(50, 20);
            this.smselectList_ResumeType.Location = new System.Drawing.Point(0, 0);
            this.smselectList_ResumeType.Name = "smselectList_ResumeType";
            this.smselectList_ResumeType.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_ResumeType.RollSize = 20;
            this.smselectList_ResumeType.ScrollBarWidth = 12;
            this.smselectList_ResumeType.ShowCount = 15;
            this.smselectList_ResumeType.ShowScrollBar = true;
            this.smselectList_ResumeType.Size = new System.Drawing.Size(459, 1);
            this.smselectList_ResumeType.SmoothScroll = false;
            this.smselectList_ResumeType.Ulmul = true;
            this.smselectList_ResumeType.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_ResumeType.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel3.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "简历类别";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPictureBox3.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(20, 54);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(505, 1);
            this.dSkinPictureBox3.TabIndex = 2;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // pnl_Mobile
            // 
            this.pnl_Mobile.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Mobile.Controls.Add(this.dSkinBaseControl1);
            this.pnl_Mobile.Controls.Add(this.dSkinLabel1);
            this.pnl_Mobile.Controls.Add(this.dSkinPictureBox1);
            this.pnl_Mobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Mobile.Location = new System.Drawing.Point(0, 55);
            this.pnl_Mobile.Name = "pnl_Mobile";
            this.pnl_Mobile.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Mobile.RightBottom")));
            this.pnl_Mobile.Size = new System.Drawing.Size(545, 55);
            this.pnl_Mobile.TabIndex = 3;
            this.pnl_Mobile.Text = "dSkinPanel2";
            this.pnl_Mobile.MouseEnter += new System.EventHandler(this.ucCondition_new1_MouseEnter);
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.DUIControls.Add(this.smselectList_Mobile);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(81, 10);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(459, 30);
            this.dSkinBaseControl1.TabIndex = 4;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // smselectList_Mobile
            // 
            this.smselectList_Mobile.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Mobile.AddButton.BackgroundRender.BorderType = (DSkin.DirectUI.BorderTypes)1;
            this.smselectList_Mobile.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Mobile.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Mobile.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Mobile.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Mobile.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Mobile.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Mobile.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.smselectList_Mobile.AddButton.DisIcon = null;
            this.smselectList_Mobile.AddButton.DisImage = null;
            this.smselectList_Mobile.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Mobile.AddButton.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Mobile.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Mobile.AddButton.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Mobile.AddButton.HoverIcon = null;
            this.smselectList_Mobile.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Mobile.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Mobile.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Mobile.AddButton.Icon = null;
            this.smselectList_Mobile.AddButton.IconLocationType = 1;
            this.smselectList_Mobile.AddButton.IconPadding = 0;
            this.smselectList_Mobile.AddButton.IconTopPadding = 5;
            this.smselectList_Mobile.AddButton.IconToTextPadding = 0;
            this.smselectList_Mobile.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Mobile.AddButton.IsDisable = false;
            this.smselectList_Mobile.AddButton.IsDrawText = false;
            this.smselectList_Mobile.AddButton.IsIconLeftToRight = true;
            this.smselectList_Mobile.AddButton.IsShowText = true;
            this.smselectList_Mobile.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Mobile.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Mobile.AddButton.Name = "";
            this.smselectList_Mobile.AddButton.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Mobile.AddButton.PressedIcon = null;
            this.smselectList_Mobile.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Mobile.AddButton.Radius = 4;
            this.smselectList_Mobile.AddButton.ShowButtonBorder = false;
            this.smselectList_Mobile.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Mobile.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Mobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.smselectList_Mobile.AutoSize = false;
            this.smselectList_Mobile.DataMember = "name";
            this.smselectList_Mobile.DesignModeCanMove = false;
            this.smselectList_Mobile.DuiDropDownList.AutoSize = false;
            this.smselectList_Mobile.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Mobile.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.smselectList_Mobile.DuiDropDownList.DefaultText = "请选择";
            this.smselectList_Mobile.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.smselectList_Mobile.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.smselectList_Mobile.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Mobile.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.smselectList_Mobile.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Mobile.DuiDropDownList.IconHov = null;
            this.smselectList_Mobile.DuiDropDownList.IconNor = null;
            this.smselectList_Mobile.DuiDropDownList.IsAutoWidth = false;
            this.smselectList_Mobile.DuiDropDownList.IsButton = false;
            this.smselectList_Mobile.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Mobile.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Mobile.DuiDropDownList.Name = "";
            this.smselectList_Mobile.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Mobile.DuiDropDownList.SearchText = "";
            this.smselectList_Mobile.DuiDropDownList.ShowButton = false;
            this.smselectList_Mobile.DuiDropDownList.ShowSearch = true;
            this.smselectList_Mobile.DuiDropDownList.Size = new System.Drawing.Size(100, 26);
            this.smselectList_Mobile.EnabledFloat = true;
            this.smselectList_Mobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Mobile.ItemSize = new System.Drawing.Size(50, 20);
            this.smselectList_Mobile.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Mobile.Name = "smselectList_Mobile";
            this.smselectList_Mobile.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Mobile.RollSize = 20;
            this.smselectList_Mobile.ScrollBarWidth = 12;
            this.smselectList_Mobile.ShowCount = 15;
            this.smselectList_Mobile.ShowScrollBar = true;
            this.smselectList_Mobile.Size = new System.Drawing.Size(459, 1);
            this.smselectList_Mobile.SmoothScroll = false;
            this.smselectList_Mobile.Ulmul = true;
            this.smselectList_Mobile.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Mobile.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel1.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "有无手机号";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 54);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(505, 1);
            this.dSkinPictureBox1.TabIndex = 2;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_Read_Info
            // 
            this.pnl_Read_Info.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Read_Info.Controls.Add(this.duibase_Education);
            this.pnl_Read_Info.Controls.Add(this.dSkinLabel2);
            this.pnl_Read_Info.Controls.Add(this.dSkinPictureBox2);
            this.pnl_Read_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Read_Info.Location = new System.Drawing.Point(0, 0);
            this.pnl_Read_Info.Name = "pnl_Read_Info";
            this.pnl_Read_Info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Read_Info.RightBottom")));
            this.pnl_Read_Info.Size = new System.Drawing.Size(545, 55);
            this.pnl_Read_Info.TabIndex = 2;
            this.pnl_Read_Info.Text = "dSkinPanel2";
            // 
            // duibase_Education
            // 
            this.duibase_Education.DUIControls.Add(this.smselectList_Read);
            this.duibase_Education.Location = new System.Drawing.Point(81, 10);
            this.duibase_Education.Name = "duibase_Education";
            this.duibase_Education.Size = new System.Drawing.Size(459, 30);
            this.duibase_Education.TabIndex = 4;
            this.duibase_Education.Text = "dSkinBaseControl1";
            // 
            // smselectList_Read
            // 
            this.smselectList_Read.AddButton.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Read.AddButton.BackgroundRender.BorderType = (DSkin.DirectUI.BorderTypes)1;
            this.smselectList_Read.AddButton.BackgroundRender.Radius = 2;
            this.smselectList_Read.AddButton.BackgroundRender.RenderBorders = true;
            this.smselectList_Read.AddButton.BaseColorDis = System.Drawing.Color.Empty;
            this.smselectList_Read.AddButton.ButtonBorderColor = System.Drawing.Color.Empty;
            this.smselectList_Read.AddButton.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.smselectList_Read.AddButton.ButtonBorderPenHov = null;
            this.smselectList_Read.AddButton.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.smselectList_Read.AddButton.DisIcon = null;
            this.smselectList_Read.AddButton.DisImage = null;
            this.smselectList_Read.AddButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Read.AddButton.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Read.AddButton.ForeColorDis = System.Drawing.Color.Empty;
            this.smselectList_Read.AddButton.HoverColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Read.AddButton.HoverIcon = null;
            this.smselectList_Read.AddButton.HoverIsShowButtonBorder = false;
            this.smselectList_Read.AddButton.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Read.AddButton.HoverTextColor = System.Drawing.Color.White;
            this.smselectList_Read.AddButton.Icon = null;
            this.smselectList_Read.AddButton.IconLocationType = 1;
            this.smselectList_Read.AddButton.IconPadding = 0;
            this.smselectList_Read.AddButton.IconTopPadding = 5;
            this.smselectList_Read.AddButton.IconToTextPadding = 0;
            this.smselectList_Read.AddButton.IsAutoCreatButtonBorderPenNor = false;
            this.smselectList_Read.AddButton.IsDisable = false;
            this.smselectList_Read.AddButton.IsDrawText = false;
            this.smselectList_Read.AddButton.IsIconLeftToRight = true;
            this.smselectList_Read.AddButton.IsShowText = true;
            this.smselectList_Read.AddButton.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Read.AddButton.Margin = new System.Windows.Forms.Padding(5);
            this.smselectList_Read.AddButton.Name = "";
            this.smselectList_Read.AddButton.PressColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Read.AddButton.PressedIcon = null;
            this.smselectList_Read.AddButton.PressedTextColor = System.Drawing.Color.White;
            this.smselectList_Read.AddButton.Radius = 4;
            this.smselectList_Read.AddButton.ShowButtonBorder = false;
            this.smselectList_Read.AddButton.Size = new System.Drawing.Size(35, 19);
            this.smselectList_Read.AddButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.smselectList_Read.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.smselectList_Read.AutoSize = false;
            this.smselectList_Read.DataMember = "name";
            this.smselectList_Read.DesignModeCanMove = false;
            this.smselectList_Read.DuiDropDownList.AutoSize = false;
            this.smselectList_Read.DuiDropDownList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smselectList_Read.DuiDropDownList.DefaultFontColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.smselectList_Read.DuiDropDownList.DefaultText = "请选择";
            this.smselectList_Read.DuiDropDownList.DisBackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.smselectList_Read.DuiDropDownList.DisBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.smselectList_Read.DuiDropDownList.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smselectList_Read.DuiDropDownList.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.smselectList_Read.DuiDropDownList.HovBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.smselectList_Read.DuiDropDownList.IconHov = null;
            this.smselectList_Read.DuiDropDownList.IconNor = null;
            this.smselectList_Read.DuiDropDownList.IsAutoWidth = false;
            this.smselectList_Read.DuiDropDownList.IsButton = false;
            this.smselectList_Read.DuiDropDownList.IsInsertDefaultItem = false;
            this.smselectList_Read.DuiDropDownList.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Read.DuiDropDownList.Name = "";
            this.smselectList_Read.DuiDropDownList.NorBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.smselectList_Read.DuiDropDownList.SearchText = "";
            this.smselectList_Read.DuiDropDownList.ShowButton = false;
            this.smselectList_Read.DuiDropDownList.ShowSearch = true;
            this.smselectList_Read.DuiDropDownList.Size = new System.Drawing.Size(100, 26);
            this.smselectList_Read.EnabledFloat = true;
            this.smselectList_Read.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.smselectList_Read.ItemSize = new System.Drawing.Size(50, 20);
            this.smselectList_Read.Location = new System.Drawing.Point(0, 0);
            this.smselectList_Read.Name = "smselectList_Read";
            this.smselectList_Read.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.smselectList_Read.RollSize = 20;
            this.smselectList_Read.ScrollBarWidth = 12;
            this.smselectList_Read.ShowCount = 15;
            this.smselectList_Read.ShowScrollBar = true;
            this.smselectList_Read.Size = new System.Drawing.Size(459, 1);
            this.smselectList_Read.SmoothScroll = false;
            this.smselectList_Read.Ulmul = true;
            this.smselectList_Read.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.smselectList_ItemSelectedChanged);
            this.smselectList_Read.SizeChanged += new System.EventHandler(this.smselectList_SizeChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new System.Drawing.Point(15, 16);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(66, 20);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "读取信息";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dSkinPictureBox2.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(20, 54);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(505, 1);
            this.dSkinPictureBox2.TabIndex = 2;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pnl_bottom.Controls.Add(this.btn_save);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 570);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 147;
            this.pnl_bottom.Text = "dSkinPanel3";
            // 
            // btn_save
            // 
            this.btn_save.AdaptImage = true;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderPenHov = null;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.DisIcon = null;
            this.btn_save.DisImage = null;
            this.btn_save.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_save.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_save.HoverIcon = null;
            this.btn_save.HoverImage = null;
            this.btn_save.HoverIsShowButtonBorder = false;
            this.btn_save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_save.HoverTextColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.IconLocationType = 1;
            this.btn_save.IconPadding = 0;
            this.btn_save.IconTopPadding = 0;
            this.btn_save.IconToTextPadding = 0;
            this.btn_save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_save.IsDrawText = false;
            this.btn_save.IsIconLeftToRight = true;
            this.btn_save.IsShowText = true;
            this.btn_save.Location = new System.Drawing.Point(290, 19);
            this.btn_save.Name = "btn_save";
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_save.PressedIcon = null;
            this.btn_save.PressedImage = null;
            this.btn_save.PressedTextColor = System.Drawing.Color.White;
            this.btn_save.Radius = 32;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(80, 32);
            this.btn_save.TabIndex = 154;
            this.btn_save.Text = "保存";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(190, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 0);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(560, 640);
            this.pnl_load.TabIndex = 3;
            this.pnl_load.Text = "dSkinPanel1";
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(130, 170);
            this.ucLoading1.Name = "ucLoading1";
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucLoading1.RightBottom")));
            this.ucLoading1.Size = new System.Drawing.Size(300, 300);
            this.ucLoading1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmSetResumeCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(248, 249, 251)};
            this.ClientSize = new System.Drawing.Size(560, 680);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmSetResumeCondition";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "设置筛简历条件";
            this.Load += new System.EventHandler(this.FrmSetResumeCondition_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_New_Condition.ResumeLayout(false);
            this.pnl_Catalog.ResumeLayout(false);
            this.smselectList_Catalog.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Catalog)).EndInit();
            this.pnl_ResumeType.ResumeLayout(false);
            this.smselectList_ResumeType.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_ResumeType)).EndInit();
            this.pnl_Mobile.ResumeLayout(false);
            this.smselectList_Mobile.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Mobile)).EndInit();
            this.pnl_Read_Info.ResumeLayout(false);
            this.smselectList_Read.DuiDropDownList.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smselectList_Read)).EndInit();
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_save;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinNewPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_New_Condition;
        private EVLAVAN.HR.Main.usContrl.ucCondition_new ucCondition_new1;
        private DSkin.Controls.DSkinPanel pnl_Read_Info;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinPanel pnl_Mobile;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinPanel pnl_ResumeType;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinPanel pnl_Catalog;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        /// <summary>
        /// The interval is 500 ms. It is started in the Load delegate and stopped in timer1_Tick
        /// once IsLoad is true.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Covers the full 560x640 main area, so it hides the bottom bar too while it is in front.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_load;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading ucLoading1;
        /// <summary>
        /// Hosts smselectList_Read. Its height follows that list through smselectList_SizeChanged.
        /// </summary>
        private DSkin.Controls.DSkinBaseControl duibase_Education;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Read;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Mobile;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_ResumeType;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        /// <summary>
        /// Bound to _list_Catalog under the Tag "Catalog". Like the other three lists, it uses the
        /// shared selection and size handlers.
        /// </summary>
        private EVLAVAN.HR.Controls.DirectUI.SmDuiSelectList smselectList_Catalog;
    }
}
