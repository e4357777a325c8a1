/*
 * Drives sending interview invitations for a set of resumes, with one grid row per
 * InterviewInfoModel, per-row interview rounds, an examiner drop-down, and email and SMS tabs fed
 * by company and email templates. The constructor builds the designer controls, adds a hidden
 * no-data overlay and prepares a round-settings drop-down. The Load handler then styles the grid,
 * shows step one, wires the child-control events and starts timer1. Selecting a grid row reads
 * that row's last round to enable or lock the round drop-down and the SMS box. Previewing rewrites
 * every source row before opening an HTML preview, and confirming an edit writes a mobile or email
 * back into both the row model and its grid cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using System.Threading;
using EVLAVAN.HR.Controls.DropDownList;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    public partial class FrmInterview : Forms.BaseForm.FrmBaseForm
    {
        public EVLAVAN.HR.Common.Enums.EnumZpProcessState EnumZpProcessState { get; set; }
        /// <summary>
        /// Backing value for Type, copied into both template controls during Load. It must
        /// therefore be set before the form loads, because later changes do not reach those
        /// controls.
        /// </summary>
        private int _type = 0;
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _goDemoManage = 0;
        public int GoDemoManage
        {
            get { return _goDemoManage; }
            set { _goDemoManage = value; }
        }
        private int smsTotal = 0;
        public int SmsTotal
        {
            get { return smsTotal; }
            set { smsTotal = value; }
        }
        /// <summary>
        /// Picks the tab selected by SetCbk at load: 1 and 3 select email, 2 selects SMS, and any
        /// other value leaves the tab bar as the designer set it. The default of 1 therefore opens
        /// on the email tab.
        /// </summary>
        private int sendType = 1;
        public int SendType
        {
            get { return sendType; }
            set { sendType = value; }
        }

        /// <summary>
        /// Rows behind the form. The preview handler copies them into a new list, but the row
        /// objects are shared, so its edits also change the rows held here.
        /// </summary>
        private BindingList<EVLAVAN.HR.Main.Model.InterviewInfoModel> list_Source = new BindingList<EVLAVAN.HR.Main.Model.InterviewInfoModel>();
        private List<EVLAVAN.HR.Main.Model.CollaboratorModel> selectInterwerItems = null;
        public List<EVLAVAN.HR.Main.Model.EmaiTplModel> list_EmaiTplModel;
        public List<EVLAVAN.HR.Main.Model.EmailCompany> list_EmailCompany;
        public List<EVLAVAN.HR.Main.Model.BindCBModel> list_sendEmail = null;
        public List<EVLAVAN.HR.Main.Model.SmsModel> list_sms;
        private string interviewer_tpl = string.Empty;
        private string qrCode = string.Empty;
        private bool same_process = false;
        private string _rid;
        /// <summary>
        /// Overlay created once and sized to pnl_content_1 by InitucResumeNoData. It stays hidden
        /// until Load makes it visible and brings it to the front.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucResumeNoData noData = new EVLAVAN.HR.Main.usContrl.Common.ucResumeNoData();
        private ResumeSendEmail resumeSendEmail = new ResumeSendEmail();
        private bool IsSendSuccess = false;
        /// <summary>
        /// Inline editor whose SureClick and CancelClick handlers are attached in Load. Confirming
        /// writes the entered text into the selected row.
        /// </summary>
        private ucEditInfo ucEditInfo_my = new ucEditInfo();
        private FrmInfoToolTip frmToolTip;
        private FrmCertification frmCerToolTip;
        private bool is_enterprise;
        /// <summary>
        /// Created in the constructor rather than by InitializeComponent. Its select and button
        /// events are attached only in Load.
        /// </summary>
        private SmDuiDropDownListInner dropDownList_Turns;

        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pan_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_content_1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private EVLAVAN.HR.Controls.SmButton btn_position;
        private DSkin.Controls.DSkinBaseControl btn_SetTime;
        private EVLAVAN.HR.Main.usContrl.Common.ucDuiDropDowDateTimePicker1 ucDuiDateTimePicker1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinBaseControl baseCtrl_invterview;
        private DSkin.Controls.DSkinGridList gridList_resume;
        private DSkin.Controls.DSkinLinearGradientBrush dSkinLinearGradientBrush1;
        private DSkin.Controls.DSkinNewPanel pnl_content_2;
        private DSkin.Controls.DSkinNewPanel pnl_content_3;
        private DSkin.Controls.DSkinPanel pnl_content_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_save;
        private DSkin.Controls.DSkinPanel pnl_content_2_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_previous;
        private EVLAVAN.HR.Controls.SmButton btn_send;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.DirectUI.DuiLabel dui_lb_1;
        private DSkin.DirectUI.DuiLabel dui_lb_num;
        private DSkin.DirectUI.DuiLabel dui_lb_2;
        private DSkin.Controls.DSkinTabBar tabBar_interview;
        private DSkin.Controls.DSkinTabItem tabItem_email;
        private DSkin.Controls.DSkinTabItem tabItem_SMS;
        private DSkin.Controls.DSkinTabControl tbCtrl_Main;
        private DSkin.Controls.DSkinTabPage tabPage_email;
        private DSkin.Controls.DSkinTabPage tabPage_SMS;
        private ucInterviewerDropDown ucInterviewerDropDown_my;
        private ucCustomEmailTemplate ucCustomEmailTemplate_my;
        private ucCustomCompanyTemplate ucCustomCompanyTemplate_my;
        private DSkin.Controls.DSkinLabel lb_msg;
        private DSkin.Controls.DSkinLabel lb_list_msg;
        private EVLAVAN.HR.Main.usContrl.Common.ucInterviewContextMenuStrip ucInterviewContextMenuStrip_my;
        private DSkin.DirectUI.DuiLabel dui_lb_text;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.SmButton btn_close;
        private DSkin.Controls.DSkinPanel pnl_success_info;
        private DSkin.Controls.DSkinPanel pnl_QrCode;
        private EVLAVAN.HR.Main.usContrl.Common.ucWxQRCode dSk_PicBox;
        private DSkin.Controls.DSkinBaseControl pic_success;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private System.Windows.Forms.Timer timer1;
        private DSkin.Controls.DSkinLabel lb_select;
        private EVLAVAN.HR.Controls.SmButton btn_preview;
        private DSkin.Controls.DSkinPictureBox pic_step1;
        private DSkin.Controls.DSkinPictureBox pic_step2;
        private DSkin.Controls.DSkinPictureBox pic_step3;
        private DSkin.Controls.DSkinNewPanel pnl_content_1_top2;
        private DSkin.Controls.DSkinNewPanel pnl_content_1_top1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinCheckBox cb_email;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel lb_info;
        private DSkin.Controls.DSkinCheckBox cb_SMS;
        private DSkin.Controls.DSkinBaseControl baseCtrl_sms;
        private DSkin.DirectUI.DuiLabel dui_cb_shengyu;
        private DSkin.DirectUI.DuiLabel dui_cb_tiaoshu;
        private DSkin.DirectUI.DuiLabel dui_cb_tiaoshu_unit;
        private DSkin.DirectUI.DuiLabel dui_cb_kouchu;
        // Separator placed by SetSmsLocation (FrmInterview.SendSteps.cs); InitializeComponent does not create it.
        private DSkin.DirectUI.DuiLabel dui_cb_jg = new DSkin.DirectUI.DuiLabel();
        // Holds the collaborator buttons renamed by SetCollaborator (FrmInterview.RowActions.cs); InitializeComponent does not create it.
        private DSkin.Controls.DSkinBaseControl panelControl_my = new DSkin.Controls.DSkinBaseControl();
        private DSkin.DirectUI.DuiLabel dui_cb_recharge;
        private DSkin.DirectUI.DuiLabel dui_cb_kuohao_right;
        private DSkin.DirectUI.DuiLabel dui_cb_kouchu_unit;
        private DSkin.Controls.DSkinPanel pnl_content_2_top;
        private DSkin.Controls.DSkinPanel pnl_content_2_content;
        private DSkin.Controls.DSkinBaseControl baseCtrl_sms_info;
        private DSkin.DirectUI.DuiLabel dui_lb_info;
        private EVLAVAN.HR.Controls.SmButton btn_next;
        public DSkin.Controls.DSkinCheckBox cb_candidate;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList ddl_Turns;

        public FrmInterview(string rid)
        {
            // InitializeComponent must run before InitucResumeNoData, because that method reads
            // pnl_content_1's size and adds to its Controls. If the order were reversed it would
            // fail, and the failure would only be logged.
            InitializeComponent();
            CreadItem();
            _rid = rid;
            InitucResumeNoData();
            // The round-settings list is 160 pixels wide and shows an extra button next to its
            // items. The handlers for that button and for item selection are connected later, in
            // Load.
            dropDownList_Turns = new SmDuiDropDownListInner();
            dropDownList_Turns.ButtonText = "轮次设置";
            dropDownList_Turns.ShowButton = true;
            dropDownList_Turns.Width = 160;
        }

        /// <summary>
        /// 普通企业信息
        /// </summary>
        /// <returns></returns>
        private DSkin.Controls.DSkinPanel PnlEnterprise()
        {
            DSkin.Controls.DSkinPanel pnl = new DSkin.Controls.DSkinPanel();
            DSkin.Controls.DSkinPictureBox pic = new DSkin.Controls.DSkinPictureBox();
            SmButton btnEcertification = new SmButton();

            pnl.BackColor = Color.Transparent;
            // Adding the button before the picture gives it index 0 in the panel's Controls, which
            // WinForms draws in front. This keeps the button visible and clickable over the
            // full-size picture.
            pnl.Controls.Add(btnEcertification);
            pnl.Controls.Add(pic);
            pnl.Location = new Point(291, 405);
            pnl.Name = "pnl";
            pnl.Size = new Size(206, 115);
            pnl.TabIndex = 193;
            pnl.Text = "";

            pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_cer_info;
            pic.Image = null;
            pic.Images = null;
            pic.Location = new System.Drawing.Point(0, 0);
            pic.Name = "dSkinPictureBox1";
            pic.Size = new System.Drawing.Size(206, 115);
            pic.TabIndex = 2;

            btnEcertification.AdaptImage = true;
            btnEcertification.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            btnEcertification.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            btnEcertification.ButtonBorderWidth = 1;
            btnEcertification.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEcertification.DialogResult = System.Windows.Forms.DialogResult.None;
            btnEcertification.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnEcertification.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            btnEcertification.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            btnEcertification.HoverIcon = null;
            btnEcertification.HoverImage = null;
            btnEcertification.HoverIsShowButtonBorder = false;
            btnEcertification.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            btnEcertification.HoverTextColor = System.Drawing.Color.Empty;
            btnEcertification.Icon = null;
            btnEcertification.IconLocationType = DSkin.Controls.DSkinButton.EnumIconLocationType.IconAndText;
            btnEcertification.IconPadding = 0;
            btnEcertification.IconTopPadding = 5;
            btnEcertification.IconToTextPadding = 0;
            btnEcertification.IsDrawText = false;
            btnEcertification.IsIconLeftToRight = true;
            btnEcertification.IsPureColor = true;
            btnEcertification.IsShowText = true;
            btnEcertification.Location = new System.Drawing.Point(20, 76);
            btnEcertification.Name = "btnEcertification";
            btnEcertification.NormalImage = null;
            btnEcertification.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            btnEcertification.PressedIcon = null;
            btnEcertification.PressedImage = null;
            btnEcertification.PressedTextColor = System.Drawing.Color.Empty;
            btnEcertification.Radius = 4;
            btnEcertification.ShowButtonBorder = false;
            btnEcertification.Size = new System.Drawing.Size(170, 26);
            btnEcertification.TabIndex = 3;
            btnEcertification.Text = "立即进行企业认证";
            btnEcertification.TextAlign = ContentAlignment.MiddleCenter;
            btnEcertification.TextPadding = 0;
            // The handler is a lambda bound to this one button, so it cannot be detached later by
            // name.
            btnEcertification.Click += (object sender, EventArgs e) =>
            {
                // This walks up the parent chain from the button. The certification dialog opens
                // only when the panel sits inside the MainForm. Otherwise the click does nothing.
                Control control = sender as Control;
                while (control != null)
                {
                    if (control is MainForm)
                    {
                        FrmEcertification frmEcertification = new FrmEcertification("1");
                        frmEcertification.StartPosition = FormStartPosition.CenterScreen;
                        frmEcertification.TopMost = true;
                        // ShowDialog blocks until the certification dialog closes. The return that
                        // follows ends the walk at the first MainForm found.
                        frmEcertification.ShowDialog();
                        frmEcertification = null;
                        return;
                    }
                    control = control.Parent;
                }
                return;
            };

            return pnl;
        }

        /// <summary>
        /// Translates SendType into the selected tab. Load calls it first, so whatever SendType
        /// holds when the form loads decides the opening tab; for example, 2 opens SMS and 3 opens
        /// email.
        /// </summary>
        private void SetCbk()
        {
            switch (sendType)
            {
                case 1:
                    this.tabBar_interview.SetSelect(this.tabItem_email);
                    break;
                case 2:
                    this.tabBar_interview.SetSelect(this.tabItem_SMS);
                    break;
                case 3:
                    this.tabBar_interview.SetSelect(this.tabItem_email);
                    break;
                default:
                    break;
            }
        }

        #region 简历无数据显示
        /// <summary>
        /// 初始化简历无数据显示
        /// </summary>
        private void InitucResumeNoData()
        {
            try
            {
                noData.Location = new Point(0, 0);
                noData.Size = new Size(pnl_content_1.Width, pnl_content_1.Height);

                noData.Msg = "";
                noData.PiImg = Properties.Resources.ResumeLoading;
                noData.ReLoad();
                noData.Visible = false;
                pnl_content_1.Controls.Add(noData);
            }
            catch (Exception ex)
            {
                WebApi.Log("InitucResumeNoData()" + ex.ToString());
            }
        }
        #endregion

        #region 初始化窗口
        /// <summary>
        /// The order matters: tab choice, grid styling, step one, enterprise setup, event wiring,
        /// overlay, InitInterview, InitTurns, then the timer. An exception at any step skips every
        /// later step and is only logged.
        /// </summary>
        private void frmInvitation_Load(object sender, EventArgs e)
        {
            try
            {
                // Returns early in the designer, so no events are wired and no loading runs at
                // design time.
                if (DesignMode)
                    return;

                SetCbk();

                gridList_resume.VScrollBar.ShowArrow = false;
                gridList_resume.VScrollBar.ShowBorder = false;
                gridList_resume.VScrollBar.BackColor = Color.Transparent;
                gridList_resume.VScrollBar.Fillet = true;
                gridList_resume.VScrollBar.BackgroundRender.RenderBorders = false;
                gridList_resume.VScrollBar.ScrollBarPadding = 0;
                gridList_resume.VScrollBar.ScrollBarLenght = 50;
                gridList_resume.VScrollBar.Borders.AllWidth = 0;
                gridList_resume.VScrollBar.ScrollBarNormalColor = System.Drawing.ColorTranslator.FromHtml("#C1C1C1");
                gridList_resume.VScrollBar.ScrollBarHoverColor = System.Drawing.ColorTranslator.FromHtml("#999999");
                gridList_resume.VScrollBar.ScrollBarPressColor = System.Drawing.ColorTranslator.FromHtml("#999999");
                gridList_resume.VScrollBar.Width = 8;
                gridList_resume.VScrollBar.Value = 0;
                // Pins the 8-pixel scrollbar to the grid's right edge. For example, a grid 600
                // pixels wide places it at x = 592.
                gridList_resume.VScrollBar.Location = new System.Drawing.Point(gridList_resume.Width - this.gridList_resume.VScrollBar.Width, 0);

                pnl_content_1_top1.VerticalScroll.Visible = false;
                pnl_content_1_top1.HorizontalScroll.Visible = false;
                pnl_content_1_top2.VerticalScroll.Visible = false;
                pnl_content_1_top2.HorizontalScroll.Visible = false;
                ShowPanl(EnumSteps.Step_One);

                SetEnterprise();


                // Runs on every grid task, and it clears the round text first even when the reason
                // is not a selection. For a selection, it closes the open popup if the round list
                // was clicked. Otherwise it reads the selected row's rounds.
                this.gridList_resume.AcceptTask += (object sender1, DSkin.DirectUI.AcceptTaskEventArgs e1) =>
                {
                    ddl_Turns.Text = "";
                    if (Equals(e1.Reason, DSkin.DirectUI.GridListOperatorReason.Select))
                    {
                        if (this.ddl_Turns.IsClicked)
                        {
                            this.ClosePopup();
                        }
                        else
                        {
                            InterviewInfoModel rowData = this.gridList_resume.SelectedItem.RowData as InterviewInfoModel;

                            if (rowData != null)
                            {
                                // The cast through object with "as" yields null when turns is not
                                // a List<TurnsModel>. In that case, and when the list is empty,
                                // the round controls keep their state and SetBtn is not called.
                                List<TurnsModel> turns = ((object)rowData.turns as List<TurnsModel>);

                                if (turns != null && turns.Count > 0)
                                {
                                    // Only the last round decides the controls' state, so earlier
                                    // rounds have no effect here.
                                    TurnsModel turnsModel = turns[turns.Count - 1];
                                    // Rounds 1 to 5 are shown by their enum description. For
                                    // example, a last round of 2 with IsSend false enables both
                                    // controls and shows the description of round 2. Above 5, the
                                    // custom text is shown and only the drop-down is disabled, so
                                    // cb_SMS keeps its previous state.
                                    if (turnsModel.turns <= 5)
                                    {
                                        // The chained assignment gives both the SMS box and the
                                        // drop-down the value !IsSend, so a round already sent
                                        // locks both.
                                        cb_SMS.Enabled = ddl_Turns.Enabled = turnsModel.IsSend ? false : true;

                                        ddl_Turns.Text = EVLAVAN.HR.Common.Utils.GetEnumDesc((EnumInterviewTurns)turnsModel.turns);
                                    }
                                    else
                                    {
                                        ddl_Turns.Text = turnsModel.custom;
                                        ddl_Turns.Enabled = false;
                                    }
                                    SetBtn(tabBar_interview.SelectItem);
                                }
                            }
                        }
                    }
                };
                // Multicast handlers run in subscription order, so this second subscriber runs
                // after the lambda above has already updated the round controls.
                this.gridList_resume.AcceptTask += DuiLabel_MouseDown;

                ddl_Turns.SelectAfter += ddl_Turns_SelectAfter;
                ddl_Turns.ClickButton += ddl_Turns_ClickButton;


                ucInterviewerDropDown_my.SelectChange += ucInterviewerDropDown_My_SelectChange;
                ucInterviewerDropDown_my.InterviewerClick += ucInterviewerDropDown_InterviewerClick;
                ucInterviewerDropDown_my.lb_txt = dui_lb_text;
                ucInterviewerDropDown_my.BtnAddText = "添加考官";

                dropDownList_Turns.DropDownListSelectChange += dropDownList_Turns_DropDownListSelectChange;
                dropDownList_Turns.ClickButton += dropDownList_Turns_ClickButton;
                ucInterviewContextMenuStrip_my.SelectChange += ucInterviewDropDownList_SelectChange;
                ucInterviewContextMenuStrip_my.InterviewerClick += ucInterviewerDropDown_InterviewerClick;
                ucInterviewContextMenuStrip_my.BtnAddText = "添加考官";
                ucCustomCompanyTemplate_my.PreviewClick += ucCustomCompanyTemplate_my_PreviewClick;
                ucCustomCompanyTemplate_my.AddCompanyClick += ucCompanyDropDown_my_AddCompanyClick;
                ucCustomCompanyTemplate_my.SelectClick += ucMailTemplateDropDown_my_SelectChange;
                // Both template controls receive the value of _type as it stands now. Setting Type
                // after Load leaves them unchanged.
                ucCustomCompanyTemplate_my.Type = _type;
                ucCustomCompanyTemplate_my.RechargeClick += dui_btn_recharge_MouseClick;
                ucCustomEmailTemplate_my.ReplyClick += ucCustomEmailTemplate_my_ReplyClick;
                ucCustomEmailTemplate_my.Type = _type;
                ucCustomEmailTemplate_my.InterviewerClick += ucInterviewerDropDown_InterviewerClick;
                ucCustomEmailTemplate_my.AddTemplClick += ucCustomEmailTemplate_AddTempl;
                // Toggling the template check re-runs the reply handler with a null sender and an
                // empty string, but only while at least one grid row is selected.
                ucCustomEmailTemplate_my.CheckChanged += (object sender1, EventArgs e1) =>
                {
                    if (gridList_resume.SelectedItems != null && gridList_resume.SelectedItems.Count > 0)
                        ucCustomEmailTemplate_my_ReplyClick(null, "");
                };
                ucEditInfo_my.SureClick += ucEditInfo_my_SureClick;
                // Cancel only closes the popup, and the row keeps its old values.
                ucEditInfo_my.CancelClick += (object sender1, EnumTextType e1) => { this.ClosePopup(); };

                // The overlay is shown and raised before InitInterview runs, so it covers the grid
                // while interview data is being initialised.
                this.noData.Visible = true;
                this.noData.BringToFront();

                InitInterview();

                this.InitTurns();

                // The timer is enabled last, so no tick can run before the handlers and data above
                // are in place.
                this.timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                WebApi.Log("frmInvitation_Load()" + ex.ToString());
            }
        }

        /// <summary>
        /// Clears the warning label only when a template was actually chosen. A null selection
        /// leaves any message showing.
        /// </summary>
        private void ucMailTemplateDropDown_my_SelectChange(object sender, EVLAVAN.HR.Main.Model.BindCBModel cb)
        {
            if (cb != null)
            {
                lb_msg.Visible = false;
                lb_msg.Text = "";
            }
        }

        /// <summary>
        /// Stamps every source row with the chosen company id (0 when none is chosen) and type 5,
        /// and normalises each dateline. It then posts the preview dialog to the UI message loop.
        /// </summary>
        private void ucCustomCompanyTemplate_my_PreviewClick(object sender, string url)
        {
            try
            {
                EmailCompany emailCompany = ucCustomCompanyTemplate_my.GetEmailCompany();
                List<InterviewInfoModel> list = new List<InterviewInfoModel>();
                list.AddRange(this.list_Source);
                var companyId = emailCompany != null ? emailCompany.id : 0;
                // Assigning members through the foreach variable compiles only because
                // InterviewInfoModel is a class. These writes therefore change the rows in
                // list_Source as well as the copy.
                foreach (InterviewInfoModel info in list)
                {
                    DateTime date;
                    info.company_id = companyId;
                    info.type = 5;
                    // TryParse uses the current culture. A parsed value is rewritten as
                    // "yyyy/MM/dd HH:mm", and anything unparseable, including null, becomes an
                    // empty string.
                    if (DateTime.TryParse(info.dateline, out date))
                    {
                        info.dateline = date.ToString("yyyy/MM/dd HH:mm");
                    }
                    else
                    {
                        info.dateline = string.Empty;
                    }
                }
                // BeginInvoke lets this handler return before the dialog opens. The outer catch
                // covers only the preparation above; inside the delegate, try/finally only ensures
                // the wait form is closed.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    try
                    {
                        WaitFormHelper.ShowWaitForm("正在生成预览...");
                        ShowHtmlModel model = new ShowHtmlModel();
                        model.IsShowBtn = false;
                        model.InterviewList = list;
                        model.EmailCompany = emailCompany;
                        model.DoType = (Int32)ShowHtmlType.CustomCompanyTemplate;

                        using (FrmShowHtmlByBrowser show = new FrmShowHtmlByBrowser(url, model, this))
                        {
                            // The wait form is closed before ShowDialog so it does not remain over
                            // the modal preview. The finally block closes it again for the path
                            // where creating the preview throws before this point.
                            WaitFormHelper.CloseWaitForm();
                            show.ShowDialog();
                        }
                    }
                    finally
                    {
                        WaitFormHelper.CloseWaitForm();
                    }
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("ucCustomCompanyTemplate_my_PreviewClick(),message=" + ex.ToString());
            }
        }

        /// <summary>
        /// Closes the popup first, then applies the confirmed text to the selected row. If no row
        /// is selected, or its RowData is not an InterviewInfoModel, the edit is dropped.
        /// </summary>
        private void ucEditInfo_my_SureClick(object sender, string content, EnumTextType _EnumTextType)
        {
            try
            {
                ClosePopup();
                DSkin.Controls.DSkinGridListRow gridListRow = gridList_resume.SelectedItem;
                if (gridListRow != null)
                {
                    InterviewInfoModel infoModel = gridListRow.RowData as InterviewInfoModel;
                    if (infoModel != null)
                    {
                        switch (_EnumTextType)
                        {
                            case EnumTextType.Mobile:
                                infoModel.mobile = content;
                                // Cell 1 holds the mobile number and cell 2 the email. Model and
                                // cell are updated together so the grid matches the data without a
                                // reload.
                                gridListRow.Cells[1].Value = content;
                                break;
                            case EnumTextType.Email:
                                infoModel.email = content;
                                gridListRow.Cells[2].Value = content;
                                // Re-applies the email checkbox with its current checked state, so
                                // that state is re-evaluated against the new address.
                                SetCb(cb_email, cb_email.Checked);
                                break;
                            // Round edits arriving here change nothing, and neither does any other
                            // text type.
                            case EnumTextType.Turns:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucEditInfo_my_SureClick()" + ex.ToString());
            }
        }
        #endregion
    }
}
