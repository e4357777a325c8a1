/*
 * Shows a grid of interview candidates and lets the user prepare an offer by email or SMS. Each
 * candidate's details come up as the grid selection changes, and a placeholder covers the content
 * panel when nothing is selected. The constructors set the fields, build the controls and add the
 * placeholder, and the Load handler then styles the grid, wires the child template and interviewer
 * controls to local handlers, and starts loading. The handlers share the candidate list, the
 * current resume id and the placeholder. Edits from the info popup are written back into both the
 * selected row's model and its cells, and the company preview stamps the chosen company onto each
 * candidate before it is shown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using HPSocketCS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
	public partial class FrmOffer_new : FrmBaseForm
	{
		private EnumZpProcessState enumZpProcessState;

		private int _type;

		private int _goDemoManage;

		private int smsTotal;

		/// <summary>
		/// Send channel for SetCbk: 1 and 3 select the email tab, 2 selects the SMS tab, and any
		/// other value leaves the tab as it is. Both constructors start it at 1.
		/// </summary>
		private int sendType;

		/// <summary>
		/// Bound candidate rows. The company preview copies this list and fills in company and date
		/// fields on its items.
		/// </summary>
		private BindingList<InterviewInfoModel> list_Source;

		private List<CollaboratorModel> selectInterwerItems;

		public List<EmaiTplModel> list_EmaiTplModel;

		public List<EmailCompany> list_EmailCompany;

		public List<BindCBModel> list_sendEmail;

		public List<SmsModel> list_sms;

		private string interviewer_tpl;

		private List<BindCBModel> turnsList;

		private string qrCode;

		private bool same_process;

		/// <summary>
		/// Resume id of the candidate being worked on. The rid constructor sets it, and the grid
		/// task handler overwrites it with the id of each selected row.
		/// </summary>
		private string _rid;

		/// <summary>
		/// Placeholder panel placed over pnl_content_1. Its image and message are switched between
		/// the loading and the empty state.
		/// </summary>
		private ucResumeNoData noData;

		private ResumeSendEmail resumeSendEmail;

		private bool IsSendSuccess;

		private ucEditInfo ucEditInfo_my;

		private FrmInfoToolTip frmToolTip;

		private FrmCertification frmCerToolTip;

		private bool is_enterprise;

		private IContainer components;

		private DSkinPanel pnl_top;

		private DSkinPanel pan_main;

		private DSkinPanel pnl_content;

		private DSkinPanel pnl_content_1;

		private DSkinLabel dSkinLabel3;

		private SmButton btn_position;

		private DSkinBaseControl btn_SetTime;

		private ucDuiDropDowDateTimePicker1 ucDuiDateTimePicker1;

		private DSkinBaseControl baseCtrl_invterview;

		private DSkinGridList gridList_resume;

		private DSkinLinearGradientBrush dSkinLinearGradientBrush1;

		private DSkinNewPanel pnl_content_2;

		private DSkinNewPanel pnl_content_3;

		private DSkinPanel pnl_content_bottom;

		private SmButton btn_save;

		private DSkinPanel pnl_content_2_bottom;

		private SmButton btn_send;

		private PictureBox pictureBox1;

		private DSkinLabel dSkinLabel5;

		private DSkinLabel dSkinLabel4;

		private DuiLabel dui_lb_1;

		private DuiLabel dui_lb_num;

		private DuiLabel dui_lb_2;

		private DSkinTabBar tabBar_interview;

		private DSkinTabItem tabItem_email;

		private DSkinTabItem tabItem_SMS;

		private DSkinTabControl tbCtrl_Main;

		private DSkinTabPage tabPage_email;

		private DSkinTabPage tabPage_SMS;

		private ucInterviewerDropDown ucInterviewerDropDown_my;

		private ucCustomEmailTemplate ucCustomEmailTemplate_my;

		private ucCustomCompanyTemplate ucCustomCompanyTemplate_my;

		private DSkinLabel lb_msg;

		private DSkinLabel lb_list_msg;
		// Shows the send mode set by SetComposing (FrmOffer_new.SendSteps.cs); InitializeComponent does not create it.
		private DSkinLabel lb_composing = new DSkinLabel();

		private ucInterviewContextMenuStrip ucInterviewContextMenuStrip_my;

		private DuiLabel dui_lb_text;

		private DuiLabel duiLabel2;

		private DSkinPanel dSkinPanel1;

		private SmButton btn_close;

		private DSkinPanel pnl_success_info;

		private DSkinPanel pnl_QrCode;

		private ucWxQRCode dSk_PicBox;

		private DSkinBaseControl pic_success;

		private DuiPictureBox duiPictureBox1;

		private DuiLabel duiLabel1;

		private DSkinLabel dSkinLabel1;

		private System.Windows.Forms.Timer timer1;

		private DSkinLabel lb_select;

		private SmButton btn_preview;

		private DSkinPictureBox pic_step1;

		private DSkinPictureBox pic_step2;

		private DSkinPictureBox pic_step3;

		private DSkinNewPanel pnl_content_1_top2;

		private DSkinNewPanel pnl_content_1_top1;

		private DSkinBaseControl dSkinBaseControl2;

		private DSkinLabel dSkinLabel2;

		private DSkinLabel dSkinLabel6;

		private DSkinBaseControl dSkinBaseControl3;

		private DSkinCheckBox cb_email;

		private DSkinLabel dSkinLabel7;

		private DSkinLabel lb_info;

		private DSkinCheckBox cb_SMS;

		private DSkinBaseControl baseCtrl_sms;

		private DuiLabel dui_cb_shengyu;

		private DuiLabel dui_cb_tiaoshu;

		private DuiLabel dui_cb_tiaoshu_unit;

		private DuiLabel dui_cb_kouchu;

		private DuiLabel dui_cb_recharge;

		private DuiLabel dui_cb_kuohao_right;

		private DuiLabel dui_cb_kouchu_unit;

		private DSkinPanel pnl_content_2_top;

		private DSkinPanel pnl_content_2_content;

		private DSkinBaseControl baseCtrl_sms_info;

		private DuiLabel dui_lb_info;

		private SmButton btn_previous;

		private SmButton btn_next;

		public EnumZpProcessState EnumZpProcessState
		{
			get
			{
				return enumZpProcessState;
			}
			set
			{
				enumZpProcessState = value;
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

		public int GoDemoManage
		{
			get
			{
				return _goDemoManage;
			}
			set
			{
				_goDemoManage = value;
			}
		}

		public int SmsTotal
		{
			get
			{
				return smsTotal;
			}
			set
			{
				smsTotal = value;
			}
		}

		public int SendType
		{
			get
			{
				return sendType;
			}
			set
			{
				sendType = value;
			}
		}

		/// <summary>
		/// Fields are set before InitializeComponent. InitucResumeNoData runs last because it sizes
		/// the placeholder from pnl_content_1, which only exists once InitializeComponent has run.
		/// </summary>
		public FrmOffer_new()
		{
			sendType = 1;
			list_Source = new BindingList<InterviewInfoModel>();
			selectInterwerItems = null;
			list_sendEmail = null;
			interviewer_tpl = string.Empty;
			turnsList = null;
			qrCode = string.Empty;
			same_process = false;
			noData = new ucResumeNoData();
			resumeSendEmail = new ResumeSendEmail();
			IsSendSuccess = false;
			ucEditInfo_my = new ucEditInfo();
			components = null;
			InitializeComponent();
			CreadItem();
			InitucResumeNoData();
		}

		/// <summary>
		/// Same setup as the default constructor. The given rid is stored after CreadItem and
		/// before the placeholder is built, so it is in place before Load runs.
		/// </summary>
		public FrmOffer_new(string rid)
		{
			sendType = 1;
			list_Source = new BindingList<InterviewInfoModel>();
			selectInterwerItems = null;
			list_sendEmail = null;
			interviewer_tpl = string.Empty;
			turnsList = null;
			qrCode = string.Empty;
			same_process = false;
			noData = new ucResumeNoData();
			resumeSendEmail = new ResumeSendEmail();
			IsSendSuccess = false;
			ucEditInfo_my = new ucEditInfo();
			components = null;
			InitializeComponent();
			CreadItem();
			_rid = rid;
			InitucResumeNoData();
		}

		/// <summary>
		/// Moves the tab bar to match sendType. For example, sendType 3 selects the email tab, the
		/// same as 1.
		/// </summary>
		private void SetCbk()
		{
			switch (sendType)
			{
			case 1:
				tabBar_interview.SetSelect(tabItem_email);
				break;
			case 2:
				tabBar_interview.SetSelect(tabItem_SMS);
				break;
			case 3:
				tabBar_interview.SetSelect(tabItem_email);
				break;
			}
		}

		/// <summary>
		/// Uses the panel size at the time of the call, so the placeholder does not follow later
		/// resizing unless it is reset elsewhere. It stays hidden until Load shows it. Any
		/// exception is logged and not rethrown, which leaves the placeholder unattached.
		/// </summary>
		private void InitucResumeNoData()
		{
			try
			{
				noData.Location = new Point(0, 0);
				noData.Size = new Size(pnl_content_1.Width, pnl_content_1.Height);
				noData.Msg = StringTable.Get(90272);
				noData.PiImg = Resources.ResumeLoading;
				noData.ReLoad();
				noData.Visible = false;
				pnl_content_1.Controls.Add(noData);
			}
			catch (Exception ex)
			{
				WebApi.Log(StringTable.Get(253476) + ex);
			}
		}

		/// <summary>
		/// Skips all setup in the designer. The order matters: the tab choice and grid styling come
		/// first, then the first step is shown, then handlers are attached, and the interview data
		/// is loaded and the timer started only after the handlers exist.
		/// </summary>
		private void frmInvitation_Load(object sender, EventArgs e)
		{
			try
			{
				if (DesignMode)
				{
					return;
				}
				SetCbk();
				gridList_resume.VScrollBar.ShowArrow = false;
				gridList_resume.VScrollBar.ShowBorder = false;
				gridList_resume.VScrollBar.BackColor = Color.Transparent;
				gridList_resume.VScrollBar.Fillet = true;
				gridList_resume.VScrollBar.BackgroundRender.RenderBorders = false;
				gridList_resume.VScrollBar.ScrollBarPadding = 0;
				gridList_resume.VScrollBar.ScrollBarLenght = 50;
				gridList_resume.VScrollBar.Borders.AllWidth = 0;
				gridList_resume.VScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml(StringTable.Get(45238));
				gridList_resume.VScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml(StringTable.Get(45256));
				gridList_resume.VScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml(StringTable.Get(45256));
				gridList_resume.VScrollBar.Width = 8;
				gridList_resume.VScrollBar.Value = 0;
				// Pins the 8-pixel scrollbar to the grid's right edge. A 400-pixel-wide grid puts
				// it at x = 392.
				gridList_resume.VScrollBar.Location = new Point(gridList_resume.Width - gridList_resume.VScrollBar.Width, 0);
				pnl_content_1_top1.VerticalScroll.Visible = false;
				pnl_content_1_top1.HorizontalScroll.Visible = false;
				pnl_content_1_top2.VerticalScroll.Visible = false;
				pnl_content_1_top2.HorizontalScroll.Visible = false;
				ShowPanl(EnumSteps.InterviewInvitationList);
				SetEnterprise();
				// Every grid task goes through this handler. AddNewTask queues in Cover mode, so
				// it replaces any pending task. The check below always falls to the empty
				// placeholder for an add-new task, while the selected row keeps its data.
				gridList_resume.AcceptTask += delegate(object mysender, AcceptTaskEventArgs evt)
				{
					bool showEmpty = false;
					switch (evt.Task)
					{
					case Enums.AcceptTaskType.AddNewTask:
						if (gridList_resume.SelectedItem != null && gridList_resume.SelectedItem.RowData != null)
						{
							// Without this flag, an add-new task would keep showing the previous
							// candidate's details instead of the empty state.
							showEmpty = true;
						}
						evt.Task = Enums.AcceptTaskType.AddNewTask;
						evt.Mode = Enums.QueueMode.Cover;
						break;
					case Enums.AcceptTaskType.SelectChangeTask:
						break;
					}
					if (!showEmpty && gridList_resume.SelectedItem != null && gridList_resume.SelectedItem.RowData != null)
					{
                        // The id is updated before InitRow and RunCheckedChanged run, so _rid
                        // matches the row they process.
                        _rid = ((InterviewInfoModel)gridList_resume.SelectedItem.RowData).rid;
						InitRow();
						RunCheckedChanged();
					}
					else
					{
						// Also reached when no row is selected or the row carries no data. In that
						// case the empty-interview image and message replace the loading state.
						noData.PiImg = Resources.InterviewEmpty;
						noData.Msg = StringTable.Get(90307);
						noData.MsgColor = EVLAVAN.HR.Common.Config.ResumeEmpty;
						noData.Visible = true;
						noData.BringToFront();
					}
				};
				// A second subscriber, so each grid task reaches both this handler and the inline
				// one above.
				gridList_resume.AcceptTask += dui_list_TaskFire;
				ucInterviewerDropDown_my.SelectChange += new ucInterviewerDropDown.SelectChangeEventHandler(ucInterviewerDropDown_My_SelectChange);
				ucInterviewerDropDown_my.InterviewerClick += new ucInterviewerDropDown.InterviewerClickEventHandler(ucInterviewerDropDown_InterviewerClick);
				// Gives the dropdown the form's label so it can write the chosen interviewer text
				// there.
				ucInterviewerDropDown_my.lb_txt = dui_lb_text;
				ucInterviewerDropDown_my.BtnAddText = StringTable.Get(253542);
				ucInterviewContextMenuStrip_my.SelectChange += new ucInterviewContextMenuStrip.SelectChangeEventHandler(ucInterviewDropDownList_SelectChange);
				ucInterviewContextMenuStrip_my.InterviewerClick += new ucInterviewContextMenuStrip.CustomTurnClickEventHandler(ucInterviewerDropDown_InterviewerClick);
				ucInterviewContextMenuStrip_my.BtnAddText = StringTable.Get(253542);
				ucCustomCompanyTemplate_my.PreviewClick += new ucCustomCompanyTemplate.PreviewClickEventHandler(ucCustomCompanyTemplate_my_PreviewClick);
				ucCustomCompanyTemplate_my.AddCompanyClick += new ucCustomCompanyTemplate.AddCompanyClickEventHandler(ucCompanyDropDown_my_AddCompanyClick);
				ucCustomCompanyTemplate_my.SelectClick += new ucCustomCompanyTemplate.SelectClickEventHandler(ucMailTemplateDropDown_my_SelectChange);
				// The child controls get _type only once, here. Setting Type after Load does not
				// reach them.
				ucCustomCompanyTemplate_my.Type = _type;
				ucCustomCompanyTemplate_my.RechargeClick += new ucCustomCompanyTemplate.RechargeClickEventHandler(dui_btn_recharge_MouseClick);
				ucCustomEmailTemplate_my.ReplyClick += new ucCustomEmailTemplate.ReplyClickEventHandler(ucCustomEmailTemplate_my_ReplyClick);
				ucCustomEmailTemplate_my.Type = _type;
				ucCustomEmailTemplate_my.InterviewerClick += new ucCustomEmailTemplate.InterviewerClickEventHandler(ucInterviewerDropDown_InterviewerClick);
				ucCustomEmailTemplate_my.AddTemplClick += new ucCustomEmailTemplate.AddTemplClickEventHandler(ucCustomEmailTemplate_AddTempl);
				ucEditInfo_my.SureClick += new ucEditInfo.SureClickEventHandler(ucEditInfo_my_SureClick);
				// Cancel only closes the popup, and nothing is written back to the row.
				ucEditInfo_my.CancelClick += delegate
				{
					ClosePopup();
				};
				// The placeholder starts visible and on top while the interview list loads.
				noData.Visible = true;
				noData.BringToFront();
				InitInterview();
				// The timer is enabled last, after the handlers and data loading it may depend on
				// are in place.
				timer1.Enabled = true;
			}
			catch (Exception ex)
			{
				WebApi.Log(StringTable.Get(253558) + ex);
			}
		}

		/// <summary>
		/// Builds a fixed-size 206×115 panel at (291, 405) with a background picture and a rounded
		/// button at (20, 76). The panel is returned without being added to any parent, so the
		/// caller must place it.
		/// </summary>
		private DSkinPanel PnlEnterprise()
		{
			DSkinPanel dSkinPanel = new DSkinPanel();
			DSkinPictureBox dSkinPictureBox = new DSkinPictureBox();
			SmButton smButton = new SmButton();
			dSkinPanel.BackColor = Color.Transparent;
			dSkinPanel.Controls.Add(smButton);
			dSkinPanel.Controls.Add(dSkinPictureBox);
			dSkinPanel.Location = new Point(291, 405);
			dSkinPanel.Name = StringTable.Get(253614);
			dSkinPanel.Size = new Size(206, 115);
			dSkinPanel.TabIndex = 193;
			dSkinPanel.Text = StringTable.Get(51212);
			dSkinPictureBox.BackgroundImage = Resources.pic_cer_info;
			dSkinPictureBox.Image = null;
			dSkinPictureBox.Images = null;
			dSkinPictureBox.Location = new Point(0, 0);
			dSkinPictureBox.Name = StringTable.Get(51726);
			dSkinPictureBox.Size = new Size(206, 115);
			dSkinPictureBox.TabIndex = 2;
			smButton.AdaptImage = true;
			smButton.BaseColor = Color.FromArgb(76, 137, 251);
			smButton.ButtonBorderColor = Color.FromArgb(76, 137, 251);
			smButton.ButtonBorderWidth = 1;
			smButton.Cursor = Cursors.Hand;
			smButton.DialogResult = DialogResult.None;
			smButton.Font = new Font(StringTable.Get(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			smButton.ForeColor = Color.FromArgb(254, 255, 255, 255);
			smButton.HoverColor = Color.FromArgb(48, 116, 242);
			smButton.HoverIcon = null;
			smButton.HoverImage = null;
			smButton.HoverIsShowButtonBorder = false;
			smButton.HoverShowButtonBorderColor = Color.Empty;
			smButton.HoverTextColor = Color.Empty;
			smButton.Icon = null;
			smButton.IconLocationType = 1;
			smButton.IconPadding = 0;
			smButton.IconTopPadding = 5;
			smButton.IconToTextPadding = 0;
			smButton.IsDrawText = false;
			smButton.IsIconLeftToRight = true;
			smButton.IsPureColor = true;
			smButton.IsShowText = true;
			smButton.Location = new Point(20, 76);
			smButton.Name = StringTable.Get(99704);
			smButton.NormalImage = null;
			smButton.PressColor = Color.FromArgb(48, 116, 242);
			smButton.PressedIcon = null;
			smButton.PressedImage = null;
			smButton.PressedTextColor = Color.Empty;
			smButton.Radius = 4;
			smButton.ShowButtonBorder = false;
			smButton.Size = new Size(170, 26);
			smButton.TabIndex = 3;
			smButton.Text = StringTable.Get(238680);
			smButton.TextAlign = ContentAlignment.MiddleCenter;
			smButton.TextPadding = 0;
			smButton.Click += delegate
			{
				try
				{
					// Picks the certification dialog from the account state: cer_info with Type 2
					// when the account was not certificated at first, otherwise FrmCompanyCertif
					// with Type 3 and the account's CerQueType. Both dialogs are modal to this
					// form.
					if (!AccountConf.IsCertificatedAtFirst)
					{
						cer_info cer_info = new cer_info();
						cer_info.Type = 2;
						cer_info.ShowDialog(this);
					}
					else
					{
						FrmCompanyCertif frmCompanyCertif = new FrmCompanyCertif();
						frmCompanyCertif.Type = 3;
						frmCompanyCertif.CerQueType = AccountConf.CerQueType;
						frmCompanyCertif.ShowDialog(this);
					}
				}
				catch (Exception ex)
				{
					WebApi.Log(StringTable.Get(253580) + ex);
				}
			};
			return dSkinPanel;
		}

		/// <summary>
		/// Clears the validation message once a template is chosen. A null selection leaves the
		/// message as it was.
		/// </summary>
		private void ucMailTemplateDropDown_my_SelectChange(object sender, BindCBModel cb)
		{
			if (cb != null)
			{
				lb_msg.Visible = false;
				lb_msg.Text = "";
			}
		}

		/// <summary>
		/// Fills a preview context with the URL, this form as owner, the selected company and a
		/// list built from list_Source, then shows it.
		/// </summary>
		private void ucCustomCompanyTemplate_my_PreviewClick(object sender, string url)
		{
			try
			{
				int companyId = 0;
				EmailCompany emailCompany = ucCustomCompanyTemplate_my.GetEmailCompany();
				List<InterviewInfoModel> list = new List<InterviewInfoModel>();
				list.AddRange(list_Source);
				CompanyPreviewContext previewContext = new CompanyPreviewContext();
				previewContext.url = url;
				previewContext.owner = this;
				previewContext.emailCompany = emailCompany;
				previewContext.list = list;
				// A null company gives id 0, which is then written onto every item.
				companyId = ((previewContext.emailCompany != null) ? previewContext.emailCompany.id : 0);
				foreach (InterviewInfoModel item in previewContext.list)
				{
					DateTime result = default(DateTime);
					item.company_id = companyId;
					item.type = 6;
					// A dateline that parses is rewritten in the table-defined format, and one
					// that does not parse, such as an empty or malformed string, becomes empty.
					if (DateTime.TryParse(item.dateline, out result))
					{
						item.dateline = result.ToString(StringTable.Get(68942));
					}
					else
					{
						item.dateline = string.Empty;
					}
				}
				// BeginInvoke queues the preview on the UI thread, so it opens after this click
				// handler has returned.
				BeginInvoke(new MethodInvoker(previewContext.ShowPreview));
			}
			catch (Exception ex)
			{
				WebApi.Log(StringTable.Get(253632) + ex);
			}
		}

		/// <summary>
		/// Closes the popup first, then writes the edited value into the selected row. Nothing is
		/// changed when no row is selected, when the row data is not an InterviewInfoModel, or when
		/// the text type is neither mobile nor email.
		/// </summary>
		private void ucEditInfo_my_SureClick(object sender, string content, EnumTextType _EnumTextType)
		{
			try
			{
				ClosePopup();
				DSkinGridListRow selectedItem = gridList_resume.SelectedItem;
				if (selectedItem != null)
				{
					InterviewInfoModel interviewInfoModel = selectedItem.RowData as InterviewInfoModel;
					if (interviewInfoModel != null)
					{
						switch (_EnumTextType)
						{
						case EnumTextType.手机号:
							interviewInfoModel.mobile = content;
							// Cell 1 shows the mobile number and cell 2 the email, so the grid
							// stays in step with the model without a rebind.
							selectedItem.Cells[1].Value = content;
							break;
						case EnumTextType.邮箱:
							interviewInfoModel.email = content;
							selectedItem.Cells[2].Value = content;
							// SetCb is re-run with the checkbox's current state so the email
							// option reflects the new address.
							SetCb(cb_email, cb_email.Checked);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log(StringTable.Get(253740) + ex);
			}
		}

		/// <summary>
		/// Only an OK result adds the new company to list_EmailCompany and rebinds the company
		/// control, so the new entry shows up in the dropdown. The dialog is disposed whether or
		/// not the user confirmed.
		/// </summary>
		private void ucCompanyDropDown_my_AddCompanyClick()
		{
			try
			{
				EditCompanyForm editCompanyForm = new EditCompanyForm();
				if (editCompanyForm.ShowDialog(this) == DialogResult.OK)
				{
					list_EmailCompany.Add(editCompanyForm.eCompany);
					ucCustomCompanyTemplate_my.BindData();
				}
				editCompanyForm.Dispose();
			}
			catch (Exception ex)
			{
				WebApi.Log(StringTable.Get(253816) + ex);
			}
		}
	}
}
