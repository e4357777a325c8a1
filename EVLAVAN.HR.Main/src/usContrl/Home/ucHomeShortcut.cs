/*
 * A home-page header control that shows the user's greeting, avatar, days count and points, a
 * daily sign-in button, four clickable count tiles and a row of quick-action buttons. The host
 * pushes numbers in through the properties, whose setters refresh the matching labels. Clicks on
 * tiles and buttons are raised as events for the host to act on. The control itself handles only
 * three actions: the sign-in web call, opening the lottery page and downloading the avatar.
 * Sign-in and the avatar download run on background tasks and return to the UI thread through
 * Invoke. The host must set SignPoint before the user signs in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Home
{
	public class ucHomeShortcut : BaseUserContrl
	{
		/// <summary>
		/// Raised through FoldersClick; the only value passed in this control is -1, from the
		/// resume tile.
		/// </summary>
		public delegate void FoldersClickEventHandler(int classify);

		/// <summary>
		/// Raised through AddResumesClick with the import type code of the clicked button.
		/// </summary>
		public delegate void AddResumesClickEventHandler(int type);

		/// <summary>
		/// Raised with the avatar's own sender and mouse arguments.
		/// </summary>
		public delegate void OpenPersonalCenterEventHandler(object sender, EventArgs e);

		/// <summary>
		/// The backing fields start at 0 or false, which matches the designer texts "0" and "0天",
		/// so setting a property to its default leaves the label as it is.
		/// </summary>
		private int days = 0;

		private int personDemandCount = 0;

		private int allResumeCount = 0;

		private int candidateCount = 0;

		private int scheduleCount = 0;

		private bool isSign = false;

		/// <summary>
		/// The point amount a successful sign-in adds to the total and shows in the fade-out label;
		/// the host supplies it.
		/// </summary>
		private int signPoint = 0;

		private int allSignInCount = 0;

		/// <summary>
		/// Created on first use by SetToolTip and then reused for every label.
		/// </summary>
		private DSkinToolTip dt;

		private IContainer components = null;

		private DSkinPanel pnl_top;

		private DSkinPanel pnl_bottom;

		private DSkinPanel pnl_left;

		private DSkinPanel pnl_right;

		private DSkinLabel lb_userInfo;

		private DSkinLabel lb_day_msg;

		private DSkinLabel lb_word_day;

		private DSkinLabel lb_integral_msg;

		private DSkinLabel lb_integral_count;

		private DSkinBaseControl dSkinBaseControl2;

		private DSkinBaseControl dSkinBaseControl1;

		private SmButton smButton1;

		private DSkinLabel lb_person_demand_count;

		private DSkinLabel lb_resume_db_count;

		private SmButton smButton2;

		private DSkinLabel lb_candidate_count;

		private SmButton smButton3;

		private DSkinBaseControl dSkinBaseControl3;

		private DSkinLabel lb_schedule_count;

		private SmButton smButton4;

		private DSkinBaseControl dSkinBaseControl4;

		private DSkinLabel dSkinLabel3;

		private SmButton btn_local;

		private DSkinBaseControl dSkinBaseControl5;

		private SmButton btn_mail;

		private SmButton btn_website;

		private DSkinBaseControl dSkinBaseControl6;

		private SmButton btn_check;

		private DSkinBaseControl dSkinBaseControl7;

		private SmButton btn_schedule;

		private DSkinBaseControl dSkinBaseControl8;

		private DSkinBaseControl pic_Head;

		private DuiPie duiPie_head;

		private DSkinPanel pnl_personDemand;

		private DSkinPanel pnl_resume;

		private DSkinPanel pnl_candidate;

		private DSkinPanel pnl_schedule;

		private DSkinLabel lb_sweepstakes;

		private DuiPictureBox pic_signIn;

		private DSkinLabel lb_add_signIn;

		/// <summary>
		/// Browsable(false) hides the property from the designer's property grid; AllSignInCount
		/// has no such attribute and so still appears there.
		/// </summary>
		[Browsable(false)]
		public int Days
		{
			get
			{
				return days;
			}
			set
			{
				// Each counter setter rewrites its label only when the value actually changes.
				if (days != value)
				{
					days = value;
					// The label shows the number followed by the 天 suffix, matching the designer
					// text "0天".
					lb_word_day.Text = days + "天";
				}
			}
		}

		[Browsable(false)]
		public int PersonDemandCount
		{
			get
			{
				return personDemandCount;
			}
			set
			{
				if (personDemandCount != value)
				{
					personDemandCount = value;
					lb_person_demand_count.Text = personDemandCount.ToString();
				}
			}
		}

		[Browsable(false)]
		public int AllResumeCount
		{
			get
			{
				return allResumeCount;
			}
			set
			{
				if (allResumeCount != value)
				{
					allResumeCount = value;
					lb_resume_db_count.Text = allResumeCount.ToString();
				}
			}
		}

		[Browsable(false)]
		public int CandidateCount
		{
			get
			{
				return candidateCount;
			}
			set
			{
				if (candidateCount != value)
				{
					candidateCount = value;
					lb_candidate_count.Text = candidateCount.ToString();
				}
			}
		}

		[Browsable(false)]
		public int ScheduleCount
		{
			get
			{
				return scheduleCount;
			}
			set
			{
				if (scheduleCount != value)
				{
					scheduleCount = value;
					lb_schedule_count.Text = scheduleCount.ToString();
				}
			}
		}

		[Browsable(false)]
		public bool IsSign
		{
			get
			{
				return isSign;
			}
			// Sets the sign-in button's image, cursor and enabled state to match the new value.
			set
			{
				if (isSign != value)
				{
					isSign = value;
					SetPicSignIn(isSign);
				}
			}
		}

		[Browsable(false)]
		public int SignPoint
		{
			get
			{
				return signPoint;
			}
			// Unlike the other properties, this has no label. It only stores the points the next
			// sign-in will add.
			set
			{
				signPoint = value;
			}
		}

		public int AllSignInCount
		{
			get
			{
				return allSignInCount;
			}
			set
			{
				if (allSignInCount != value)
				{
					allSignInCount = value;
					lb_integral_count.Text = allSignInCount.ToString();
				}
			}
		}

		/// <summary>
		/// The Description texts are what the designer shows for each event; every event is raised
		/// only when at least one handler is attached.
		/// </summary>
		[Description("打开个人中心")]
		public event OpenPersonalCenterEventHandler OpenPersonalCenter;

		[Description("触发文件夹事件")]
		public event FoldersClickEventHandler FoldersClick;

		[Description("添加简历")]
		public event AddResumesClickEventHandler AddResumesClick;

		[Description("检测简历")]
		public event EventHandler CheckResume;

		[Description("创建日程")]
		public event EventHandler AddSchedule;

		[Description("跳转到候选人")]
		public event EventHandler CandidateClick;

		[Description("待处理日程")]
		public event EventHandler PendingSchedule;

		[Description("用人需求跳转")]
		public event EventHandler PersondemandClick;

		public ucHomeShortcut()
		{
			// InitializeComponent also attaches the Load, SizeChanged, click and hover handlers,
			// so none of them fires before this call.
			InitializeComponent();
		}

		/// <summary>
		/// Tooltips are set only at run time, so the designer never creates the shared tooltip.
		/// </summary>
		private void ucHomeShortcut_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				SetTip();
			}
		}

		private void SetTip()
		{
			string caption = "描述：简历库中简历总数";
			SetToolTip(lb_day_msg, caption);
			SetToolTip(lb_word_day, caption);
			// The interpolation inserts the literal 50, so the caption text is fixed rather than
			// taken from SignPoint.
			string caption2 = $"描述：签到一次可获得随机{50}个积分数量";
			SetToolTip(lb_integral_msg, caption2);
			SetToolTip(lb_integral_count, caption2);
		}

		/// <summary>
		/// The avatar is downloaded on a thread pool task, and only the assignment to duiPie_head
		/// runs on the UI thread. Invoke waits for that assignment, so the downloaded image is
		/// disposed only after it. Nothing changes when there is no head URL or no image is
		/// returned, so the default avatar stays.
		/// </summary>
		public void UpdateHeaderImg()
		{
			if (!string.IsNullOrEmpty(UserToken.HeadUrl))
			{
				Task.Factory.StartNew((Action)delegate
				{
					using (HPHttpClient hPHttpClient = new HPHttpClient(UserToken.HeadUrl))
					{
						using (Image img = hPHttpClient.GetImage())
						{
							if (img != null)
							{
								Invoke((MethodInvoker)delegate
								{
									duiPie_head.BackgroundImage = ImageHelper.WaySOne(img);
								});
							}
						}
					}
				});
			}
		}

		/// <summary>
		/// The same greeting text is given as the tooltip because lb_userInfo has a fixed width of
		/// 190 with AutoEllipsis, so a long nickname is cut off on screen but stays readable on
		/// hover.
		/// </summary>
		public void GetUserInfo(string nickName)
		{
			// For example, at 09:30 with nickname "Li" the text becomes 早上好，Li.
			string greeting = $"{GetTimeName()}，{nickName}";
			lb_userInfo.Text = greeting;
			SetToolTip(lb_userInfo, greeting);
		}

		/// <summary>
		/// One tooltip instance is created lazily and shared by every label. Its style is reapplied
		/// on each call, so any caller gets the same look.
		/// </summary>
		private void SetToolTip(Control ctrl, string caption)
		{
			if (dt == null)
			{
				dt = new DSkinToolTip();
			}
			dt.BackColor = Color.White;
			dt.BackColor2 = Color.White;
			dt.ShowAlways = true;
			dt.Border = Color.FromArgb(118, 118, 118);
			// A new Font object is created on every call, even when the tooltip already exists.
			dt.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			dt.ForeColor = Color.FromArgb(87, 87, 87);
			dt.SetToolTip(ctrl, caption);
		}

		/// <summary>
		/// Hours 6–10 and 11–12 each get their own greeting, as do hours 13–18. Everything else,
		/// including midnight to 5, falls through to the evening greeting.
		/// </summary>
		private string GetTimeName()
		{
			if (DateTime.Now.Hour >= 6 && DateTime.Now.Hour < 11)
			{
				return "早上好";
			}
			if (DateTime.Now.Hour >= 11 && DateTime.Now.Hour < 13)
			{
				return "中午好";
			}
			if (DateTime.Now.Hour >= 13 && DateTime.Now.Hour < 19)
			{
				return "下午好";
			}
			return "晚上好";
		}

		/// <summary>
		/// Shared by all four count labels: the number is underlined on hover to mark it as
		/// clickable.
		/// </summary>
		private void lb_person_demand_count_MouseEnter(object sender, EventArgs e)
		{
			DSkinLabel dSkinLabel = sender as DSkinLabel;
			if (dSkinLabel != null)
			{
				// The 28 px size matches the designer font of the count labels, so only the
				// underline changes on hover.
				dSkinLabel.Font = new Font("微软雅黑", 28f, FontStyle.Underline, GraphicsUnit.Pixel);
			}
		}

		private void lb_person_demand_count_MouseLeave(object sender, EventArgs e)
		{
			DSkinLabel dSkinLabel = sender as DSkinLabel;
			if (dSkinLabel != null)
			{
				dSkinLabel.Font = new Font("微软雅黑", 28f, FontStyle.Regular, GraphicsUnit.Pixel);
			}
		}

		private void lb_person_demand_count_Click(object sender, EventArgs e)
		{
			if (this.PersondemandClick != null)
			{
				// The handler receives the label as sender, not this control.
				this.PersondemandClick(sender, e);
			}
		}

		/// <summary>
		/// The resume count opens the folder view with classify -1.
		/// </summary>
		private void lb_resume_db_count_Click(object sender, EventArgs e)
		{
			if (this.FoldersClick != null)
			{
				this.FoldersClick(-1);
			}
		}

		private void lb_candidate_count_Click(object sender, EventArgs e)
		{
			if (this.CandidateClick != null)
			{
				this.CandidateClick(sender, e);
			}
		}

		private void lb_schedule_count_Click(object sender, EventArgs e)
		{
			if (this.PendingSchedule != null)
			{
				this.PendingSchedule(sender, e);
			}
		}

		/// <summary>
		/// Each import button raises AddResumesClick with its own type code: local is 0, website is
		/// 4 and mail is 5.
		/// </summary>
		private void btn_local_Click(object sender, EventArgs e)
		{
			if (this.AddResumesClick != null)
			{
				this.AddResumesClick(0);
			}
		}

		private void btn_mail_Click(object sender, EventArgs e)
		{
			if (this.AddResumesClick != null)
			{
				this.AddResumesClick(5);
			}
		}

		private void btn_website_Click(object sender, EventArgs e)
		{
			if (this.AddResumesClick != null)
			{
				this.AddResumesClick(4);
			}
		}

		private void btn_check_Click(object sender, EventArgs e)
		{
			if (this.CheckResume != null)
			{
				this.CheckResume(sender, e);
			}
		}

		private void btn_schedule_Click(object sender, EventArgs e)
		{
			if (this.AddSchedule != null)
			{
				this.AddSchedule(sender, e);
			}
		}

		/// <summary>
		/// The avatar click forwards the DuiMouseEventArgs as plain EventArgs to the
		/// OpenPersonalCenter handlers.
		/// </summary>
		private void duiPie_head_MouseClick(object sender, DuiMouseEventArgs e)
		{
			if (this.OpenPersonalCenter != null)
			{
				this.OpenPersonalCenter(sender, e);
			}
		}

		/// <summary>
		/// Lays the four count tiles out left to right inside pnl_right. Each of the first three
		/// tiles is at least 152 px wide, and the schedule tile takes whatever width is left. For
		/// example, a width of 599 gives 599/4 = 149, which is under 152, so the tiles are 152,
		/// 152, 152 and 599 - 456 = 143. A width of 802 gives 200, 200, 200 and 202, so the last
		/// tile absorbs the remainder of the integer division.
		/// </summary>
		private void pnl_right_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				int minTileWidth = 152;
				if (pnl_right.Width / 4 < minTileWidth)
				{
					pnl_personDemand.Width = minTileWidth;
					pnl_resume.Width = minTileWidth;
					pnl_candidate.Width = minTileWidth;
					pnl_schedule.Width = pnl_right.Width - minTileWidth * 3;
				}
				else
				{
					int tileWidth = pnl_right.Width / 4;
					pnl_personDemand.Width = tileWidth;
					pnl_resume.Width = tileWidth;
					pnl_candidate.Width = tileWidth;
					pnl_schedule.Width = pnl_right.Width - tileWidth * 3;
				}
				// Each tile is placed at the right edge of the one before it. Widths must
				// therefore be set before locations, and tiles are positioned in this order.
				pnl_resume.Location = new Point(pnl_personDemand.Location.X + pnl_personDemand.Width, pnl_resume.Location.Y);
				pnl_candidate.Location = new Point(pnl_resume.Location.X + pnl_resume.Width, pnl_candidate.Location.Y);
				pnl_schedule.Location = new Point(pnl_candidate.Location.X + pnl_candidate.Width, pnl_schedule.Location.Y);
			}
			catch (Exception ex)
			{
				// A failure is only logged, so tiles set before the exception keep their new
				// widths and positions.
				WebApi.Log("ucHomeShortcut:pnl_right_SizeChanged:" + ex.ToString());
			}
		}

		private void lb_sweepstakes_MouseEnter(object sender, EventArgs e)
		{
			lb_sweepstakes.ForeColor = Color.FromArgb(76, 137, 251);
		}

		private void lb_sweepstakes_MouseLeave(object sender, EventArgs e)
		{
			lb_sweepstakes.ForeColor = Color.FromArgb(51, 51, 51);
		}

		private void lb_sweepstakes_Click(object sender, EventArgs e)
		{
			// ShellExecute with the open verb passes the URL to the system's default handler. The
			// query string is the value WebApi.GetAuth returns, appended after "?".
			WindowsAPI.ShellExecute(IntPtr.Zero, "open", UrlManage.homeDomainName + "/lottery/daily?" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
		}

		/// <summary>
		/// Sign-in runs the web call on a background task so the UI thread does not block. Every
		/// control update is marshalled back through Invoke, and only while the handle exists,
		/// because the control may already be closed when the reply arrives.
		/// </summary>
		private void pic_signIn_MouseClick(object sender, DuiMouseEventArgs e)
		{
			try
			{
				Task task = new Task(delegate
				{
					// A null reply ends the task silently: no message is shown and the button
					// stays enabled.
					JObject jObject = WebApi.Sign();
					if (jObject != null)
					{
						// The success flag is read by direct indexing. An exception inside this
						// task body is not caught by the surrounding try, which only covers
						// creating and starting the task.
						if (jObject["success"].Value<bool>())
						{
							if (base.IsHandleCreated)
							{
								Invoke((Action)delegate
								{
									// SignPoint must already hold the points for this sign-in,
									// since no value from the reply is used.
									IntegralGradient(SignPoint);
									SetPicSignIn(isSignIn: true);
									int signPoint = SignPoint;
									// This writes the field and the label directly instead of
									// going through AllSignInCount, so the label is updated even
									// though the setter's change check is bypassed.
									allSignInCount += signPoint;
									lb_integral_count.Text = allSignInCount.ToString();
								});
							}
						}
						else if (base.IsHandleCreated)
						{
							Invoke((Action)delegate
							{
								// On failure, the server's message is shown and the button stays
								// enabled so the user can retry.
								ShowWarn(jObject["message"].Value<string>());
							});
						}
					}
				});
				// The task is created cold and started here, so the click handler returns at once.
				task.Start();
			}
			catch (Exception ex)
			{
				WebApi.Log("ucHomeShortcut:pic_signIn_MouseClick:" + ex.ToString());
			}
		}

		/// <summary>
		/// 设置签到按钮
		/// </summary>
		private void SetPicSignIn(bool isSignIn)
		{
			// Signed-in shows the done image with a default cursor and disables the picture, so a
			// second click cannot start another sign-in; not signed-in restores the clickable
			// look.
			pic_signIn.Image = (isSignIn ? Resources.pic_signIned : Resources.pic_signIn);
			pic_signIn.Cursor = (isSignIn ? Cursors.Default : Cursors.Hand);
			pic_signIn.Enabled = !isSignIn;
		}

		/// <summary>
		/// 获取积分渐变
		/// </summary>
		private void IntegralGradient(int jifengs)
		{
			// Shows "+N" above the sign-in button and fades it out by lowering the alpha of its
			// blue colour on each callback from DoEffect. The callback returns true to keep going
			// and false once it is finished. Starting from 254, the first step draws alpha 252.
			// The 126th step draws alpha 2, and the 127th reaches 0, hides the label and returns
			// false.
			bool isDoing = false;
			lb_add_signIn.Visible = true;
			lb_add_signIn.Location = new Point(lb_add_signIn.Location.X, lb_add_signIn.Location.Y);
			isDoing = true;
			lb_add_signIn.Text = $"+{jifengs}";
			int transparency = 254;
			this.DoEffect(delegate
			{
				if (!isDoing)
				{
					return false;
				}
				transparency -= 2;
				if (transparency > 0)
				{
					lb_add_signIn.ForeColor = Color.FromArgb(transparency, 76, 137, 251);
					return true;
				}
				lb_add_signIn.Visible = false;
				return false;
			});
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose and only when it was
		/// assigned, and the base class is disposed last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 924×172 layout from two panels docked at the top. The 105 px top panel holds a
		/// 325 px left area with the avatar, greeting, days, points, sign-in and lottery link, and
		/// a 599 px right area anchored to both sides that holds the four count tiles. Their
		/// starting widths of 152, 152, 152 and 143 match what pnl_right_SizeChanged computes for
		/// 599. The 67 px bottom panel holds the five quick-action buttons, separated by 1 px
		/// dividers. All four count labels share the same MouseEnter and MouseLeave handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucHomeShortcut));
			pnl_top = new DSkinPanel();
			pnl_right = new DSkinPanel();
			pnl_schedule = new DSkinPanel();
			smButton4 = new SmButton();
			dSkinBaseControl4 = new DSkinBaseControl();
			lb_schedule_count = new DSkinLabel();
			pnl_candidate = new DSkinPanel();
			smButton3 = new SmButton();
			dSkinBaseControl3 = new DSkinBaseControl();
			lb_candidate_count = new DSkinLabel();
			pnl_resume = new DSkinPanel();
			lb_resume_db_count = new DSkinLabel();
			dSkinBaseControl2 = new DSkinBaseControl();
			smButton2 = new SmButton();
			pnl_personDemand = new DSkinPanel();
			smButton1 = new SmButton();
			dSkinBaseControl1 = new DSkinBaseControl();
			lb_person_demand_count = new DSkinLabel();
			pnl_left = new DSkinPanel();
			lb_add_signIn = new DSkinLabel();
			lb_sweepstakes = new DSkinLabel();
			pic_Head = new DSkinBaseControl();
			duiPie_head = new DuiPie();
			lb_integral_count = new DSkinLabel();
			lb_integral_msg = new DSkinLabel();
			lb_word_day = new DSkinLabel();
			lb_day_msg = new DSkinLabel();
			lb_userInfo = new DSkinLabel();
			pic_signIn = new DuiPictureBox();
			pnl_bottom = new DSkinPanel();
			btn_schedule = new SmButton();
			dSkinBaseControl8 = new DSkinBaseControl();
			btn_check = new SmButton();
			dSkinBaseControl7 = new DSkinBaseControl();
			btn_website = new SmButton();
			dSkinBaseControl6 = new DSkinBaseControl();
			btn_mail = new SmButton();
			dSkinBaseControl5 = new DSkinBaseControl();
			btn_local = new SmButton();
			dSkinLabel3 = new DSkinLabel();
			pnl_top.SuspendLayout();
			pnl_right.SuspendLayout();
			pnl_schedule.SuspendLayout();
			pnl_candidate.SuspendLayout();
			pnl_resume.SuspendLayout();
			pnl_personDemand.SuspendLayout();
			pnl_left.SuspendLayout();
			pnl_bottom.SuspendLayout();
			SuspendLayout();
			// pnl_top
			pnl_top.BackColor = Color.Transparent;
			pnl_top.Controls.Add(pnl_right);
			pnl_top.Controls.Add(pnl_left);
			pnl_top.Dock = DockStyle.Top;
			pnl_top.Location = new Point(0, 0);
			pnl_top.Name = "pnl_top";
			pnl_top.RightBottom = (Image)resources.GetObject("pnl_top.RightBottom");
			pnl_top.Size = new Size(924, 105);
			pnl_top.TabIndex = 0;
			pnl_top.Text = "dSkinPanel1";
			// pnl_right
			pnl_right.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnl_right.BackColor = Color.Transparent;
			pnl_right.Controls.Add(pnl_schedule);
			pnl_right.Controls.Add(pnl_candidate);
			pnl_right.Controls.Add(pnl_resume);
			pnl_right.Controls.Add(pnl_personDemand);
			pnl_right.Location = new Point(325, 0);
			pnl_right.Name = "pnl_right";
			pnl_right.RightBottom = (Image)resources.GetObject("pnl_right.RightBottom");
			pnl_right.Size = new Size(599, 105);
			pnl_right.TabIndex = 1;
			pnl_right.Text = "dSkinPanel2";
			pnl_right.SizeChanged += pnl_right_SizeChanged;
			// pnl_schedule
			pnl_schedule.BackColor = Color.Transparent;
			pnl_schedule.Controls.Add(smButton4);
			pnl_schedule.Controls.Add(dSkinBaseControl4);
			pnl_schedule.Controls.Add(lb_schedule_count);
			pnl_schedule.Location = new Point(456, 0);
			pnl_schedule.Name = "pnl_schedule";
			pnl_schedule.RightBottom = (Image)resources.GetObject("pnl_schedule.RightBottom");
			pnl_schedule.Size = new Size(143, 105);
			pnl_schedule.TabIndex = 15;
			pnl_schedule.Text = "dSkinPanel3";
			// smButton4
			smButton4.BaseColor = Color.Transparent;
			smButton4.BaseColorDis = Color.Empty;
			smButton4.ButtonBorderColor = Color.Empty;
			smButton4.ButtonBorderColorDis = Color.Empty;
			smButton4.ButtonBorderPenHov = null;
			smButton4.ButtonBorderWidth = 0;
			smButton4.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			smButton4.DialogResult = DialogResult.None;
			smButton4.DisIcon = null;
			smButton4.DisImage = null;
			smButton4.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			smButton4.ForeColor = Color.FromArgb(254, 29, 49, 87);
			smButton4.ForeColorDis = Color.Empty;
			smButton4.HoverColor = Color.Empty;
			smButton4.HoverIcon = null;
			smButton4.HoverImage = null;
			smButton4.HoverIsShowButtonBorder = false;
			smButton4.HoverShowButtonBorderColor = Color.Empty;
			smButton4.HoverTextColor = Color.Empty;
			smButton4.Icon = Resources.首页待处理日程;
			smButton4.IconLocationType = 1;
			smButton4.IconPadding = 0;
			smButton4.IconTopPadding = 5;
			smButton4.IconToTextPadding = 0;
			smButton4.IsAutoCreatButtonBorderPenNor = false;
			smButton4.IsIconLeftToRight = true;
			smButton4.IsShowText = false;
			smButton4.Location = new Point(20, 26);
			smButton4.Name = "smButton4";
			smButton4.NormalImage = null;
			smButton4.PressColor = Color.Empty;
			smButton4.PressedIcon = null;
			smButton4.PressedImage = null;
			smButton4.PressedTextColor = Color.Empty;
			smButton4.Radius = 10;
			smButton4.ShowButtonBorder = false;
			smButton4.Size = new Size(115, 27);
			smButton4.TabIndex = 10;
			smButton4.Text = "待处理日程";
			smButton4.TextAlign = ContentAlignment.MiddleCenter;
			smButton4.TextPadding = 0;
			// dSkinBaseControl4
			dSkinBaseControl4.BackColor = Color.FromArgb(255, 150, 150);
			dSkinBaseControl4.Location = new Point(3, 30);
			dSkinBaseControl4.Name = "dSkinBaseControl4";
			dSkinBaseControl4.Size = new Size(2, 53);
			dSkinBaseControl4.TabIndex = 9;
			dSkinBaseControl4.Text = "dSkinBaseControl4";
			// lb_schedule_count
			lb_schedule_count.Cursor = Cursors.Hand;
			lb_schedule_count.Font = new Font("微软雅黑", 28f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_schedule_count.ForeColor = Color.FromArgb(51, 51, 51);
			lb_schedule_count.Location = new Point(18, 51);
			lb_schedule_count.Name = "lb_schedule_count";
			lb_schedule_count.Size = new Size(27, 41);
			lb_schedule_count.TabIndex = 11;
			lb_schedule_count.Text = "0";
			lb_schedule_count.Click += lb_schedule_count_Click;
			lb_schedule_count.MouseEnter += lb_person_demand_count_MouseEnter;
			lb_schedule_count.MouseLeave += lb_person_demand_count_MouseLeave;
			// pnl_candidate
			pnl_candidate.BackColor = Color.Transparent;
			pnl_candidate.Controls.Add(smButton3);
			pnl_candidate.Controls.Add(dSkinBaseControl3);
			pnl_candidate.Controls.Add(lb_candidate_count);
			pnl_candidate.Location = new Point(304, 0);
			pnl_candidate.Name = "pnl_candidate";
			pnl_candidate.RightBottom = (Image)resources.GetObject("pnl_candidate.RightBottom");
			pnl_candidate.Size = new Size(152, 105);
			pnl_candidate.TabIndex = 14;
			pnl_candidate.Text = "dSkinPanel4";
			// smButton3
			smButton3.BaseColor = Color.Transparent;
			smButton3.BaseColorDis = Color.Empty;
			smButton3.ButtonBorderColor = Color.Empty;
			smButton3.ButtonBorderColorDis = Color.Empty;
			smButton3.ButtonBorderPenHov = null;
			smButton3.ButtonBorderWidth = 0;
			smButton3.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			smButton3.DialogResult = DialogResult.None;
			smButton3.DisIcon = null;
			smButton3.DisImage = null;
			smButton3.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			smButton3.ForeColor = Color.FromArgb(254, 29, 49, 87);
			smButton3.ForeColorDis = Color.Empty;
			smButton3.HoverColor = Color.Empty;
			smButton3.HoverIcon = null;
			smButton3.HoverImage = null;
			smButton3.HoverIsShowButtonBorder = false;
			smButton3.HoverShowButtonBorderColor = Color.Empty;
			smButton3.HoverTextColor = Color.Empty;
			smButton3.Icon = Resources.首页候选人;
			smButton3.IconLocationType = 1;
			smButton3.IconPadding = 0;
			smButton3.IconTopPadding = 5;
			smButton3.IconToTextPadding = 0;
			smButton3.IsAutoCreatButtonBorderPenNor = false;
			smButton3.IsIconLeftToRight = true;
			smButton3.IsShowText = false;
			smButton3.Location = new Point(20, 26);
			smButton3.Name = "smButton3";
			smButton3.NormalImage = null;
			smButton3.PressColor = Color.Empty;
			smButton3.PressedIcon = null;
			smButton3.PressedImage = null;
			smButton3.PressedTextColor = Color.Empty;
			smButton3.Radius = 10;
			smButton3.ShowButtonBorder = false;
			smButton3.Size = new Size(86, 27);
			smButton3.TabIndex = 7;
			smButton3.Text = "候选人";
			smButton3.TextAlign = ContentAlignment.MiddleCenter;
			smButton3.TextPadding = 0;
			// dSkinBaseControl3
			dSkinBaseControl3.BackColor = Color.FromArgb(158, 225, 183);
			dSkinBaseControl3.Location = new Point(3, 30);
			dSkinBaseControl3.Name = "dSkinBaseControl3";
			dSkinBaseControl3.Size = new Size(2, 53);
			dSkinBaseControl3.TabIndex = 6;
			dSkinBaseControl3.Text = "dSkinBaseControl3";
			// lb_candidate_count
			lb_candidate_count.Cursor = Cursors.Hand;
			lb_candidate_count.Font = new Font("微软雅黑", 28f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_candidate_count.ForeColor = Color.FromArgb(51, 51, 51);
			lb_candidate_count.Location = new Point(18, 51);
			lb_candidate_count.Name = "lb_candidate_count";
			lb_candidate_count.Size = new Size(27, 41);
			lb_candidate_count.TabIndex = 8;
			lb_candidate_count.Text = "0";
			lb_candidate_count.Click += lb_candidate_count_Click;
			lb_candidate_count.MouseEnter += lb_person_demand_count_MouseEnter;
			lb_candidate_count.MouseLeave += lb_person_demand_count_MouseLeave;
			// pnl_resume
			pnl_resume.BackColor = Color.Transparent;
			pnl_resume.Controls.Add(lb_resume_db_count);
			pnl_resume.Controls.Add(dSkinBaseControl2);
			pnl_resume.Controls.Add(smButton2);
			pnl_resume.Location = new Point(152, 0);
			pnl_resume.Name = "pnl_resume";
			pnl_resume.RightBottom = (Image)resources.GetObject("pnl_resume.RightBottom");
			pnl_resume.Size = new Size(152, 105);
			pnl_resume.TabIndex = 13;
			pnl_resume.Text = "dSkinPanel5";
			// lb_resume_db_count
			lb_resume_db_count.Cursor = Cursors.Hand;
			lb_resume_db_count.Font = new Font("微软雅黑", 28f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_resume_db_count.ForeColor = Color.FromArgb(51, 51, 51);
			lb_resume_db_count.Location = new Point(18, 51);
			lb_resume_db_count.Name = "lb_resume_db_count";
			lb_resume_db_count.Size = new Size(27, 41);
			lb_resume_db_count.TabIndex = 5;
			lb_resume_db_count.Text = "0";
			lb_resume_db_count.Click += lb_resume_db_count_Click;
			lb_resume_db_count.MouseEnter += lb_person_demand_count_MouseEnter;
			lb_resume_db_count.MouseLeave += lb_person_demand_count_MouseLeave;
			// dSkinBaseControl2
			dSkinBaseControl2.BackColor = Color.FromArgb(179, 206, 255);
			dSkinBaseControl2.Location = new Point(3, 30);
			dSkinBaseControl2.Name = "dSkinBaseControl2";
			dSkinBaseControl2.Size = new Size(2, 53);
			dSkinBaseControl2.TabIndex = 1;
			dSkinBaseControl2.Text = "dSkinBaseControl2";
			// smButton2
			smButton2.BaseColor = Color.Transparent;
			smButton2.BaseColorDis = Color.Empty;
			smButton2.ButtonBorderColor = Color.Empty;
			smButton2.ButtonBorderColorDis = Color.Empty;
			smButton2.ButtonBorderPenHov = null;
			smButton2.ButtonBorderWidth = 0;
			smButton2.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			smButton2.DialogResult = DialogResult.None;
			smButton2.DisIcon = null;
			smButton2.DisImage = null;
			smButton2.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			smButton2.ForeColor = Color.FromArgb(254, 29, 49, 87);
			smButton2.ForeColorDis = Color.Empty;
			smButton2.HoverColor = Color.Empty;
			smButton2.HoverIcon = null;
			smButton2.HoverImage = null;
			smButton2.HoverIsShowButtonBorder = false;
			smButton2.HoverShowButtonBorderColor = Color.Empty;
			smButton2.HoverTextColor = Color.Empty;
			smButton2.Icon = Resources.首页简历库;
			smButton2.IconLocationType = 1;
			smButton2.IconPadding = 0;
			smButton2.IconTopPadding = 5;
			smButton2.IconToTextPadding = 0;
			smButton2.IsAutoCreatButtonBorderPenNor = false;
			smButton2.IsIconLeftToRight = true;
			smButton2.IsShowText = false;
			smButton2.Location = new Point(20, 26);
			smButton2.Name = "smButton2";
			smButton2.NormalImage = null;
			smButton2.PressColor = Color.Empty;
			smButton2.PressedIcon = null;
			smButton2.PressedImage = null;
			smButton2.PressedTextColor = Color.Empty;
			smButton2.Radius = 10;
			smButton2.ShowButtonBorder = false;
			smButton2.Size = new Size(86, 27);
			smButton2.TabIndex = 4;
			smButton2.Text = "简历库";
			smButton2.TextAlign = ContentAlignment.MiddleCenter;
			smButton2.TextPadding = 0;
			// pnl_personDemand
			pnl_personDemand.BackColor = Color.Transparent;
			pnl_personDemand.Controls.Add(smButton1);
			pnl_personDemand.Controls.Add(dSkinBaseControl1);
			pnl_personDemand.Controls.Add(lb_person_demand_count);
			pnl_personDemand.Location = new Point(0, 0);
			pnl_personDemand.Name = "pnl_personDemand";
			pnl_personDemand.RightBottom = (Image)resources.GetObject("pnl_personDemand.RightBottom");
			pnl_personDemand.Size = new Size(152, 105);
			pnl_personDemand.TabIndex = 12;
			pnl_personDemand.Text = "dSkinPanel1";
			// smButton1
			smButton1.BaseColor = Color.Transparent;
			smButton1.BaseColorDis = Color.Empty;
			smButton1.ButtonBorderColor = Color.Empty;
			smButton1.ButtonBorderColorDis = Color.Empty;
			smButton1.ButtonBorderPenHov = null;
			smButton1.ButtonBorderWidth = 0;
			smButton1.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			smButton1.DialogResult = DialogResult.None;
			smButton1.DisIcon = null;
			smButton1.DisImage = null;
			smButton1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			smButton1.ForeColor = Color.FromArgb(254, 29, 49, 87);
			smButton1.ForeColorDis = Color.Empty;
			smButton1.HoverColor = Color.Empty;
			smButton1.HoverIcon = null;
			smButton1.HoverImage = null;
			smButton1.HoverIsShowButtonBorder = false;
			smButton1.HoverShowButtonBorderColor = Color.Empty;
			smButton1.HoverTextColor = Color.Empty;
			smButton1.Icon = Resources.首页用人需求;
			smButton1.IconLocationType = 1;
			smButton1.IconPadding = 0;
			smButton1.IconTopPadding = 5;
			smButton1.IconToTextPadding = 0;
			smButton1.IsAutoCreatButtonBorderPenNor = false;
			smButton1.IsIconLeftToRight = true;
			smButton1.IsShowText = false;
			smButton1.Location = new Point(15, 26);
			smButton1.Name = "smButton1";
			smButton1.NormalImage = null;
			smButton1.PressColor = Color.Empty;
			smButton1.PressedIcon = null;
			smButton1.PressedImage = null;
			smButton1.PressedTextColor = Color.Empty;
			smButton1.Radius = 10;
			smButton1.ShowButtonBorder = false;
			smButton1.Size = new Size(101, 27);
			smButton1.TabIndex = 2;
			smButton1.Text = "用人需求";
			smButton1.TextAlign = ContentAlignment.MiddleCenter;
			smButton1.TextPadding = 0;
			// dSkinBaseControl1
			dSkinBaseControl1.BackColor = Color.FromArgb(220, 222, 224);
			dSkinBaseControl1.Location = new Point(3, 30);
			dSkinBaseControl1.Name = "dSkinBaseControl1";
			dSkinBaseControl1.Size = new Size(2, 53);
			dSkinBaseControl1.TabIndex = 0;
			dSkinBaseControl1.Text = "dSkinBaseControl1";
			// lb_person_demand_count
			lb_person_demand_count.Cursor = Cursors.Hand;
			lb_person_demand_count.Font = new Font("微软雅黑", 28f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_person_demand_count.ForeColor = Color.FromArgb(51, 51, 51);
			lb_person_demand_count.Location = new Point(13, 51);
			lb_person_demand_count.Name = "lb_person_demand_count";
			lb_person_demand_count.Size = new Size(27, 41);
			lb_person_demand_count.TabIndex = 3;
			lb_person_demand_count.Text = "0";
			lb_person_demand_count.Click += lb_person_demand_count_Click;
			lb_person_demand_count.MouseEnter += lb_person_demand_count_MouseEnter;
			lb_person_demand_count.MouseLeave += lb_person_demand_count_MouseLeave;
			// pnl_left
			pnl_left.BackColor = Color.Transparent;
			pnl_left.Controls.Add(lb_add_signIn);
			pnl_left.Controls.Add(lb_sweepstakes);
			pnl_left.Controls.Add(pic_Head);
			pnl_left.Controls.Add(lb_integral_count);
			pnl_left.Controls.Add(lb_integral_msg);
			pnl_left.Controls.Add(lb_word_day);
			pnl_left.Controls.Add(lb_day_msg);
			pnl_left.Controls.Add(lb_userInfo);
			pnl_left.DUIControls.Add(pic_signIn);
			pnl_left.Location = new Point(0, 0);
			pnl_left.Name = "pnl_left";
			pnl_left.RightBottom = (Image)resources.GetObject("pnl_left.RightBottom");
			pnl_left.Size = new Size(325, 105);
			pnl_left.TabIndex = 0;
			pnl_left.Text = "dSkinPanel1";
			// lb_add_signIn
			lb_add_signIn.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_add_signIn.ForeColor = Color.FromArgb(76, 137, 251);
			lb_add_signIn.Location = new Point(47, 4);
			lb_add_signIn.Name = "lb_add_signIn";
			lb_add_signIn.Size = new Size(46, 18);
			lb_add_signIn.TabIndex = 24;
			lb_add_signIn.Text = "+0";
			lb_add_signIn.Visible = false;
			// lb_sweepstakes
			lb_sweepstakes.Cursor = Cursors.Hand;
			lb_sweepstakes.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_sweepstakes.ForeColor = Color.FromArgb(51, 51, 51);
			lb_sweepstakes.Location = new Point(238, 81);
			lb_sweepstakes.Name = "lb_sweepstakes";
			lb_sweepstakes.Size = new Size(51, 18);
			lb_sweepstakes.TabIndex = 23;
			lb_sweepstakes.Text = "每日抽奖";
			lb_sweepstakes.Click += lb_sweepstakes_Click;
			lb_sweepstakes.MouseEnter += lb_sweepstakes_MouseEnter;
			lb_sweepstakes.MouseLeave += lb_sweepstakes_MouseLeave;
			// pic_Head
			pic_Head.Cursor = Cursors.Default;
			pic_Head.DUIControls.Add(duiPie_head);
			pic_Head.Location = new Point(30, 20);
			pic_Head.Name = "pic_Head";
			pic_Head.Size = new Size(80, 80);
			pic_Head.TabIndex = 22;
			pic_Head.Text = "dSkinBaseControl1";
			// duiPie_head
			duiPie_head.AutoSize = false;
			duiPie_head.BackgroundImage = Resources.img_head_default_2x;
			duiPie_head.BackgroundImageLayout = ImageLayout.Stretch;
			duiPie_head.BorderAndEllipseGap = 0;
			duiPie_head.Cursor = Cursors.Hand;
			duiPie_head.EllipseBorderColor = Color.Transparent;
			duiPie_head.EllipseBorderPen = null;
			duiPie_head.EllipseBorderWidth = 1;
			duiPie_head.EllipseBrush = null;
			duiPie_head.EllipseColor = Color.Transparent;
			duiPie_head.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			duiPie_head.InnerPadding = 0;
			duiPie_head.Items = null;
			duiPie_head.Location = new Point(0, 0);
			duiPie_head.Name = "duiPie_head";
			duiPie_head.Size = new Size(80, 80);
			duiPie_head.StartAngle = -90;
			duiPie_head.MouseClick += duiPie_head_MouseClick;
			// lb_integral_count
			lb_integral_count.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_integral_count.ForeColor = Color.FromArgb(51, 51, 51);
			lb_integral_count.Location = new Point(168, 81);
			lb_integral_count.Name = "lb_integral_count";
			lb_integral_count.Size = new Size(12, 18);
			lb_integral_count.TabIndex = 4;
			lb_integral_count.Text = "0";
			// lb_integral_msg
			lb_integral_msg.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_integral_msg.ForeColor = Color.FromArgb(153, 153, 153);
			lb_integral_msg.Location = new Point(129, 81);
			lb_integral_msg.Name = "lb_integral_msg";
			lb_integral_msg.Size = new Size(42, 18);
			lb_integral_msg.TabIndex = 3;
			lb_integral_msg.Text = "积分：";
			// lb_word_day
			lb_word_day.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_word_day.ForeColor = Color.FromArgb(51, 51, 51);
			lb_word_day.Location = new Point(240, 60);
			lb_word_day.Name = "lb_word_day";
			lb_word_day.Size = new Size(24, 18);
			lb_word_day.TabIndex = 2;
			lb_word_day.Text = "0天";
			// lb_day_msg
			lb_day_msg.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_day_msg.ForeColor = Color.FromArgb(153, 153, 153);
			lb_day_msg.Location = new Point(129, 60);
			lb_day_msg.Name = "lb_day_msg";
			lb_day_msg.Size = new Size(116, 18);
			lb_day_msg.TabIndex = 1;
			lb_day_msg.Text = "已陪伴您的天数：";
			// lb_userInfo
			lb_userInfo.AutoEllipsis = true;
			lb_userInfo.AutoSize = false;
			lb_userInfo.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Pixel);
			lb_userInfo.ForeColor = Color.FromArgb(76, 137, 251);
			lb_userInfo.Location = new Point(129, 26);
			lb_userInfo.Name = "lb_userInfo";
			lb_userInfo.Size = new Size(190, 27);
			lb_userInfo.TabIndex = 0;
			lb_userInfo.Text = "早上好";
			// pic_signIn
			pic_signIn.AutoSize = false;
			pic_signIn.Cursor = Cursors.Hand;
			pic_signIn.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			pic_signIn.Image = Resources.pic_signIn;
			pic_signIn.Images = new Image[] { Resources.pic_signIn };
			pic_signIn.Location = new Point(0, 0);
			pic_signIn.Name = "pic_signIn";
			pic_signIn.Size = new Size(48, 46);
			pic_signIn.SizeMode = PictureBoxSizeMode.Normal;
			pic_signIn.MouseClick += pic_signIn_MouseClick;
			// pnl_bottom
			pnl_bottom.BackColor = Color.Transparent;
			pnl_bottom.Controls.Add(btn_schedule);
			pnl_bottom.Controls.Add(dSkinBaseControl8);
			pnl_bottom.Controls.Add(btn_check);
			pnl_bottom.Controls.Add(dSkinBaseControl7);
			pnl_bottom.Controls.Add(btn_website);
			pnl_bottom.Controls.Add(dSkinBaseControl6);
			pnl_bottom.Controls.Add(btn_mail);
			pnl_bottom.Controls.Add(dSkinBaseControl5);
			pnl_bottom.Controls.Add(btn_local);
			pnl_bottom.Controls.Add(dSkinLabel3);
			pnl_bottom.Dock = DockStyle.Top;
			pnl_bottom.Location = new Point(0, 105);
			pnl_bottom.Name = "pnl_bottom";
			pnl_bottom.RightBottom = (Image)resources.GetObject("pnl_bottom.RightBottom");
			pnl_bottom.Size = new Size(924, 67);
			pnl_bottom.TabIndex = 1;
			pnl_bottom.Text = "dSkinPanel1";
			// btn_schedule
			btn_schedule.BaseColor = Color.FromArgb(244, 244, 244);
			btn_schedule.BaseColorDis = Color.Empty;
			btn_schedule.ButtonBorderColor = Color.FromArgb(244, 244, 244);
			btn_schedule.ButtonBorderColorDis = Color.Empty;
			btn_schedule.ButtonBorderPenHov = null;
			btn_schedule.ButtonBorderWidth = 1;
			btn_schedule.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_schedule.Cursor = Cursors.Hand;
			btn_schedule.DialogResult = DialogResult.None;
			btn_schedule.DisIcon = null;
			btn_schedule.DisImage = null;
			btn_schedule.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_schedule.ForeColor = Color.FromArgb(254, 139, 153, 170);
			btn_schedule.ForeColorDis = Color.Empty;
			btn_schedule.HoverColor = Color.FromArgb(76, 137, 251);
			btn_schedule.HoverIcon = Resources.创建日程hov;
			btn_schedule.HoverImage = null;
			btn_schedule.HoverIsShowButtonBorder = true;
			btn_schedule.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_schedule.HoverTextColor = Color.White;
			btn_schedule.Icon = Resources.创建日程;
			btn_schedule.IconLocationType = 1;
			btn_schedule.IconPadding = 44;
			btn_schedule.IconTopPadding = 5;
			btn_schedule.IconToTextPadding = 5;
			btn_schedule.IsAutoCreatButtonBorderPenNor = false;
			btn_schedule.IsDrawText = false;
			btn_schedule.IsIconLeftToRight = true;
			btn_schedule.IsShowText = true;
			btn_schedule.Location = new Point(755, 15);
			btn_schedule.Name = "btn_schedule";
			btn_schedule.NormalImage = null;
			btn_schedule.PressColor = Color.FromArgb(76, 137, 251);
			btn_schedule.PressedIcon = Resources.创建日程hov;
			btn_schedule.PressedImage = null;
			btn_schedule.PressedTextColor = Color.White;
			btn_schedule.Radius = 4;
			btn_schedule.ShowButtonBorder = false;
			btn_schedule.Size = new Size(160, 32);
			btn_schedule.TabIndex = 9;
			btn_schedule.Text = "创建日程";
			btn_schedule.TextAlign = ContentAlignment.MiddleCenter;
			btn_schedule.TextInnerPadding = new Padding(15, 0, 0, 0);
			btn_schedule.TextPadding = 0;
			btn_schedule.Click += btn_schedule_Click;
			// dSkinBaseControl8
			dSkinBaseControl8.BackColor = Color.FromArgb(232, 232, 232);
			dSkinBaseControl8.Location = new Point(742, 21);
			dSkinBaseControl8.Name = "dSkinBaseControl8";
			dSkinBaseControl8.Size = new Size(1, 20);
			dSkinBaseControl8.TabIndex = 8;
			dSkinBaseControl8.Text = "dSkinBaseControl8";
			// btn_check
			btn_check.BaseColor = Color.FromArgb(244, 244, 244);
			btn_check.BaseColorDis = Color.Empty;
			btn_check.ButtonBorderColor = Color.FromArgb(244, 244, 244);
			btn_check.ButtonBorderColorDis = Color.Empty;
			btn_check.ButtonBorderPenHov = null;
			btn_check.ButtonBorderWidth = 1;
			btn_check.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_check.Cursor = Cursors.Hand;
			btn_check.DialogResult = DialogResult.None;
			btn_check.DisIcon = null;
			btn_check.DisImage = null;
			btn_check.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_check.ForeColor = Color.FromArgb(254, 139, 153, 170);
			btn_check.ForeColorDis = Color.Empty;
			btn_check.HoverColor = Color.FromArgb(76, 137, 251);
			btn_check.HoverIcon = Resources.简历查重hov;
			btn_check.HoverImage = null;
			btn_check.HoverIsShowButtonBorder = true;
			btn_check.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_check.HoverTextColor = Color.White;
			btn_check.Icon = Resources.简历查重;
			btn_check.IconLocationType = 1;
			btn_check.IconPadding = 44;
			btn_check.IconTopPadding = 5;
			btn_check.IconToTextPadding = 5;
			btn_check.IsAutoCreatButtonBorderPenNor = false;
			btn_check.IsDrawText = false;
			btn_check.IsIconLeftToRight = true;
			btn_check.IsShowText = true;
			btn_check.Location = new Point(571, 15);
			btn_check.Name = "btn_check";
			btn_check.NormalImage = null;
			btn_check.PressColor = Color.FromArgb(76, 137, 251);
			btn_check.PressedIcon = Resources.简历查重hov;
			btn_check.PressedImage = null;
			btn_check.PressedTextColor = Color.White;
			btn_check.Radius = 4;
			btn_check.ShowButtonBorder = false;
			btn_check.Size = new Size(160, 32);
			btn_check.TabIndex = 7;
			btn_check.Text = "简历查重";
			btn_check.TextAlign = ContentAlignment.MiddleCenter;
			btn_check.TextInnerPadding = new Padding(15, 0, 0, 0);
			btn_check.TextPadding = 0;
			btn_check.Click += btn_check_Click;
			// dSkinBaseControl7
			dSkinBaseControl7.BackColor = Color.FromArgb(232, 232, 232);
			dSkinBaseControl7.Location = new Point(560, 21);
			dSkinBaseControl7.Name = "dSkinBaseControl7";
			dSkinBaseControl7.Size = new Size(1, 20);
			dSkinBaseControl7.TabIndex = 6;
			dSkinBaseControl7.Text = "dSkinBaseControl7";
			// btn_website
			btn_website.BaseColor = Color.FromArgb(244, 244, 244);
			btn_website.BaseColorDis = Color.Empty;
			btn_website.ButtonBorderColor = Color.FromArgb(244, 244, 244);
			btn_website.ButtonBorderColorDis = Color.Empty;
			btn_website.ButtonBorderPenHov = null;
			btn_website.ButtonBorderWidth = 1;
			btn_website.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_website.Cursor = Cursors.Hand;
			btn_website.DialogResult = DialogResult.None;
			btn_website.DisIcon = null;
			btn_website.DisImage = null;
			btn_website.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_website.ForeColor = Color.FromArgb(254, 139, 153, 170);
			btn_website.ForeColorDis = Color.Empty;
			btn_website.HoverColor = Color.FromArgb(76, 137, 251);
			btn_website.HoverIcon = Resources.网站hov;
			btn_website.HoverImage = null;
			btn_website.HoverIsShowButtonBorder = true;
			btn_website.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_website.HoverTextColor = Color.White;
			btn_website.Icon = Resources.网站;
			btn_website.IconLocationType = 1;
			btn_website.IconPadding = 17;
			btn_website.IconTopPadding = 5;
			btn_website.IconToTextPadding = 5;
			btn_website.IsAutoCreatButtonBorderPenNor = false;
			btn_website.IsDrawText = false;
			btn_website.IsIconLeftToRight = true;
			btn_website.IsShowText = true;
			btn_website.Location = new Point(389, 15);
			btn_website.Name = "btn_website";
			btn_website.NormalImage = null;
			btn_website.PressColor = Color.FromArgb(76, 137, 251);
			btn_website.PressedIcon = Resources.网站hov;
			btn_website.PressedImage = null;
			btn_website.PressedTextColor = Color.White;
			btn_website.Radius = 4;
			btn_website.ShowButtonBorder = false;
			btn_website.Size = new Size(160, 32);
			btn_website.TabIndex = 5;
			btn_website.Text = "招聘网站导入";
			btn_website.TextAlign = ContentAlignment.MiddleCenter;
			btn_website.TextInnerPadding = new Padding(20, 0, 0, 0);
			btn_website.TextPadding = 0;
			btn_website.Click += btn_website_Click;
			// dSkinBaseControl6
			dSkinBaseControl6.BackColor = Color.FromArgb(232, 232, 232);
			dSkinBaseControl6.Location = new Point(380, 21);
			dSkinBaseControl6.Name = "dSkinBaseControl6";
			dSkinBaseControl6.Size = new Size(1, 20);
			dSkinBaseControl6.TabIndex = 4;
			dSkinBaseControl6.Text = "dSkinBaseControl6";
			// btn_mail
			btn_mail.BaseColor = Color.FromArgb(244, 244, 244);
			btn_mail.BaseColorDis = Color.Empty;
			btn_mail.ButtonBorderColor = Color.FromArgb(244, 244, 244);
			btn_mail.ButtonBorderColorDis = Color.Empty;
			btn_mail.ButtonBorderPenHov = null;
			btn_mail.ButtonBorderWidth = 1;
			btn_mail.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_mail.Cursor = Cursors.Hand;
			btn_mail.DialogResult = DialogResult.None;
			btn_mail.DisIcon = null;
			btn_mail.DisImage = null;
			btn_mail.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_mail.ForeColor = Color.FromArgb(254, 139, 153, 170);
			btn_mail.ForeColorDis = Color.Empty;
			btn_mail.HoverColor = Color.FromArgb(76, 137, 251);
			btn_mail.HoverIcon = Resources.邮箱hov;
			btn_mail.HoverImage = null;
			btn_mail.HoverIsShowButtonBorder = true;
			btn_mail.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_mail.HoverTextColor = Color.White;
			btn_mail.Icon = Resources.邮箱;
			btn_mail.IconLocationType = 1;
			btn_mail.IconPadding = 27;
			btn_mail.IconTopPadding = 5;
			btn_mail.IconToTextPadding = 5;
			btn_mail.IsAutoCreatButtonBorderPenNor = false;
			btn_mail.IsDrawText = false;
			btn_mail.IsIconLeftToRight = true;
			btn_mail.IsShowText = true;
			btn_mail.Location = new Point(211, 15);
			btn_mail.Name = "btn_mail";
			btn_mail.NormalImage = null;
			btn_mail.PressColor = Color.FromArgb(76, 137, 251);
			btn_mail.PressedIcon = Resources.邮箱hov;
			btn_mail.PressedImage = null;
			btn_mail.PressedTextColor = Color.White;
			btn_mail.Radius = 4;
			btn_mail.ShowButtonBorder = false;
			btn_mail.Size = new Size(160, 32);
			btn_mail.TabIndex = 3;
			btn_mail.Text = "邮箱导入";
			btn_mail.TextAlign = ContentAlignment.MiddleCenter;
			btn_mail.TextInnerPadding = new Padding(14, 0, 0, 0);
			btn_mail.TextPadding = 0;
			btn_mail.Click += btn_mail_Click;
			// dSkinBaseControl5
			dSkinBaseControl5.BackColor = Color.FromArgb(232, 232, 232);
			dSkinBaseControl5.Location = new Point(201, 21);
			dSkinBaseControl5.Name = "dSkinBaseControl5";
			dSkinBaseControl5.Size = new Size(1, 20);
			dSkinBaseControl5.TabIndex = 2;
			dSkinBaseControl5.Text = "dSkinBaseControl5";
			// btn_local
			btn_local.BaseColor = Color.FromArgb(244, 244, 244);
			btn_local.BaseColorDis = Color.Empty;
			btn_local.ButtonBorderColor = Color.FromArgb(244, 244, 244);
			btn_local.ButtonBorderColorDis = Color.Empty;
			btn_local.ButtonBorderPenHov = null;
			btn_local.ButtonBorderWidth = 1;
			btn_local.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_local.Cursor = Cursors.Hand;
			btn_local.DialogResult = DialogResult.None;
			btn_local.DisIcon = null;
			btn_local.DisImage = null;
			btn_local.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_local.ForeColor = Color.FromArgb(254, 139, 153, 170);
			btn_local.ForeColorDis = Color.Empty;
			btn_local.HoverColor = Color.FromArgb(76, 137, 251);
			btn_local.HoverIcon = Resources.本地上传hov;
			btn_local.HoverImage = null;
			btn_local.HoverIsShowButtonBorder = true;
			btn_local.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_local.HoverTextColor = Color.White;
			btn_local.Icon = Resources.本地上传;
			btn_local.IconLocationType = 1;
			btn_local.IconPadding = 27;
			btn_local.IconTopPadding = 5;
			btn_local.IconToTextPadding = 5;
			btn_local.IsAutoCreatButtonBorderPenNor = false;
			btn_local.IsDrawText = false;
			btn_local.IsIconLeftToRight = true;
			btn_local.IsShowText = true;
			btn_local.Location = new Point(32, 15);
			btn_local.Name = "btn_local";
			btn_local.NormalImage = null;
			btn_local.PressColor = Color.FromArgb(76, 137, 251);
			btn_local.PressedIcon = Resources.本地上传hov;
			btn_local.PressedImage = null;
			btn_local.PressedTextColor = Color.White;
			btn_local.Radius = 4;
			btn_local.ShowButtonBorder = false;
			btn_local.Size = new Size(160, 32);
			btn_local.TabIndex = 1;
			btn_local.Text = "本地上传";
			btn_local.TextAlign = ContentAlignment.MiddleCenter;
			btn_local.TextInnerPadding = new Padding(5, 0, 0, 0);
			btn_local.TextPadding = 0;
			btn_local.Click += btn_local_Click;
			// dSkinLabel3
			dSkinLabel3.AutoSize = false;
			dSkinLabel3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			dSkinLabel3.ForeColor = Color.FromArgb(187, 187, 187);
			dSkinLabel3.Location = new Point(9, 14);
			dSkinLabel3.Name = "dSkinLabel3";
			dSkinLabel3.Size = new Size(19, 39);
			dSkinLabel3.TabIndex = 0;
			dSkinLabel3.Text = "快捷";
			// ucHomeShortcut
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(pnl_bottom);
			Controls.Add(pnl_top);
			Name = "ucHomeShortcut";
			Size = new Size(924, 172);
			Load += ucHomeShortcut_Load;
			pnl_top.ResumeLayout(false);
			pnl_right.ResumeLayout(false);
			pnl_schedule.ResumeLayout(false);
			pnl_schedule.PerformLayout();
			pnl_candidate.ResumeLayout(false);
			pnl_candidate.PerformLayout();
			pnl_resume.ResumeLayout(false);
			pnl_resume.PerformLayout();
			pnl_personDemand.ResumeLayout(false);
			pnl_personDemand.PerformLayout();
			pnl_left.ResumeLayout(false);
			pnl_left.PerformLayout();
			pnl_bottom.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
