/*
 * Pairs a date-and-time calendar on the left with the selected day's schedule list on the right.
 * On load (outside design mode) and on most calendar date changes, BindData fetches that day's
 * entries on a background task, then uses Invoke to bind them on the UI thread and switch between
 * the loading, list and empty-state views. The chosen time is matched against the loaded entries
 * to show or hide a red conflict label. Time clicks go out through SelectTimeClick, and window
 * messages are passed on to the calendar's time drop-down.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Controls.MonthCalendar;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.Schedule;

namespace EVLAVAN.HR.Main.usContrl.Common
{
	public class ucCalanderTimeNew : BaseUserContrl
	{
		/// <summary>
		/// Only read by ShowTimeConflict when colorType is 103, to leave out the entry with this
		/// id; entries with id 0 still count as conflicts.
		/// </summary>
		private int scheduleId = 0;

		private int colorType = 0;

		private DateRangeEventHandler onDateChanged;

		private SelectTimeEventHandler onSelectTime;

		private ucLoading _ucLoading = new ucLoading();

		/// <summary>
		/// Replaced as a whole by the background task in BindData and read on the UI thread; it may
		/// be null, which the readers handle.
		/// </summary>
		private List<ScheduleModel> scheduleList = new List<ScheduleModel>();

		private IContainer components = null;

		private DSkinBaseControl baseCtrl_line;

		private DSkinPanel pnl_right;

		private PictureBox pictureBox1;

		private DSkinLabel dSkinLabel1;

		private DSkinPanel pnl_content;

		private DSkinListBox listBox_schedule;

		private DSkinNewPanel pnl_no_data;

		private DSkinLabel lb_msg;

		private DSkinPictureBox pb_no_data;

		private DSkinLabel lb_info;

		internal SmCalendar _smCalendar;

		[Browsable(false)]
		[Category("自定义")]
		[Description("日程Id")]
		public int ScheduleId
		{
			get
			{
				return scheduleId;
			}
			set
			{
				scheduleId = value;
			}
		}

		[Category("自定义")]
		[Description("日程类型颜色")]
		public int ColorType
		{
			get
			{
				return colorType;
			}
			set
			{
				colorType = value;
			}
		}

		/// <summary>
		/// Stays at DateTime.MinValue until the first DateChanged, so BindData skips the conflict
		/// check until then.
		/// </summary>
		private DateTime selectDate
		{
			get;
			set;
		}

		[Description("获取日期时间事件")]
		[Category("自定义")]
		public event DateRangeEventHandler DateChanged
		{
			add
			{
				onDateChanged = (DateRangeEventHandler)Delegate.Combine(onDateChanged, value);
			}
			remove
			{
				onDateChanged = (DateRangeEventHandler)Delegate.Remove(onDateChanged, value);
			}
		}

		[Category("自定义")]
		[Description("选中时间后")]
		public event SelectTimeEventHandler SelectTimeClick
		{
			add
			{
				onSelectTime = (SelectTimeEventHandler)Delegate.Combine(onSelectTime, value);
			}
			remove
			{
				onSelectTime = (SelectTimeEventHandler)Delegate.Remove(onSelectTime, value);
			}
		}

		/// <summary>
		/// The date must be set after InitializeComponent, because that call resets SelectDatetime
		/// to tick 0.
		/// </summary>
		public ucCalanderTimeNew(DateTime selectDatetime)
		{
			InitializeComponent();
			_smCalendar.SelectDatetime = selectDatetime;
			_smCalendar.IsShowTime = true;
			pnl_content.Controls.Add(_ucLoading);
			SetLoading(visible: false);
			ScrollbarManage.SetScrollBar(listBox_schedule);
		}

		private void SetLoading(bool visible)
		{
			// Centers the spinner in pnl_content; for example, a 60-pixel-wide spinner in the
			// 194-pixel panel gets x = (194 - 60) / 2 = 67. Hiding it shows nothing else again,
			// because BindData chooses the next view.
			_ucLoading.Location = new Point((pnl_content.Width - _ucLoading.Width) / 2, (pnl_content.Height - _ucLoading.Height) / 2);
			_ucLoading.Visible = visible;
			if (visible)
			{
				_ucLoading.BringToFront();
				listBox_schedule.Visible = false;
				pnl_no_data.Visible = false;
				lb_info.Visible = false;
			}
		}

		private void _smCalendar_SelectTimeClick(object sender, DateEventArgs e)
		{
			// Exceptions thrown by subscribers are logged and swallowed, so the calendar stays
			// usable.
			try
			{
				if (onSelectTime != null)
				{
					onSelectTime(sender, e);
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("日程time选中后:" + ex.ToString());
			}
		}

		private void ShowTimeConflict(DateTime selectDt)
		{

			// Entries match on this string, which is precise to the minute, so seconds are
			// ignored.
			string selectTime = selectDt.ToString("yyyy-MM-dd HH:mm");
			if (colorType == 103)
			{
				// Under colorType 103, a match with the same id as scheduleId is ignored unless
				// that id is 0.
				if (scheduleList?.Exists((ScheduleModel p) => p.time == selectTime && (p.id != scheduleId || p.id == 0)) ?? false)
				{
					lb_info.Visible = true;
				}
				else
				{
					lb_info.Visible = false;
				}
			}
			else if (scheduleList?.Exists((ScheduleModel p) => p.time == selectTime) ?? false)
			{
				lb_info.Visible = true;
			}
			else
			{
				lb_info.Visible = false;
			}
		}

		private void ucCalanderTimeNew_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				BindData();
			}
		}

		private void BindData()
		{
			SetLoading(visible: true);
			// The fetch covers one day only, so start and end get the same string.
			Task.Factory.StartNew(delegate
			{
				string start = _smCalendar.SelectDatetime.ToString("yyyy-MM-dd");
				string end = _smCalendar.SelectDatetime.ToString("yyyy-MM-dd");
				int en_uid = -1;
				scheduleList = WebApi.GetTodayBusinessList(start, end, en_uid);
				// Invoke blocks the task until the bind finishes, because controls may only be
				// changed on the UI thread.
				Invoke((MethodInvoker)delegate
				{
					listBox_schedule.Items.Clear();
					listBox_schedule.Template = typeof(tempSchedule);
					listBox_schedule.DataSource = scheduleList;
					listBox_schedule.DataBind();
					SetLoading(visible: false);
					if (scheduleList != null && scheduleList.Count > 0)
					{
						pnl_no_data.Visible = false;
						listBox_schedule.Visible = true;
						listBox_schedule.BringToFront();
						// The check runs only when entries exist; otherwise lb_info stays hidden
						// from SetLoading(true).
						if (selectDate > DateTimePicker.MinimumDateTime)
						{
							ShowTimeConflict(selectDate);
						}
					}
					else
					{
						listBox_schedule.Visible = false;
						pnl_no_data.Visible = true;
						pnl_no_data.BringToFront();
					}
				});
			});
		}

		private void listBox_schedule_MouseEnter(object sender, EventArgs e)
		{
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (_smCalendar != null && _smCalendar.timeDropDown != null)
			{
				CommonOpt.WndProc(m, _smCalendar.timeDropDown);
			}
		}

		private void _smCalendar_DateChanged(object sender, DateEventArgs e)
		{
			// The check runs first against the current list; when a reload follows, BindData
			// checks again with the new list and the date stored here.
			ShowTimeConflict(e.SelectedDateTime);
			selectDate = e.SelectedDateTime;
			// A change that comes from a DuiTextBox only rechecks conflicts and does not fetch
			// again.
			if (sender != null && sender.GetType() != typeof(DuiTextBox))
			{
				BindData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucCalanderTimeNew));
			baseCtrl_line = new DSkinBaseControl();
			pnl_right = new DSkinPanel();
			pnl_content = new DSkinPanel();
			pnl_no_data = new DSkinNewPanel();
			lb_msg = new DSkinLabel();
			pb_no_data = new DSkinPictureBox();
			listBox_schedule = new DSkinListBox();
			dSkinLabel1 = new DSkinLabel();
			pictureBox1 = new PictureBox();
			lb_info = new DSkinLabel();
			_smCalendar = new SmCalendar();
			pnl_right.SuspendLayout();
			pnl_content.SuspendLayout();
			pnl_no_data.SuspendLayout();
			((ISupportInitialize)listBox_schedule).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			baseCtrl_line.Borders.AllColor = Color.FromArgb(232, 232, 232);
			baseCtrl_line.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			baseCtrl_line.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			baseCtrl_line.Borders.RightColor = Color.FromArgb(232, 232, 232);
			baseCtrl_line.Borders.TopColor = Color.FromArgb(232, 232, 232);
			baseCtrl_line.Location = new Point(266, 20);
			baseCtrl_line.Name = "baseCtrl_line";
			baseCtrl_line.Size = new Size(1, 347);
			baseCtrl_line.TabIndex = 1;
			baseCtrl_line.Text = "";
			pnl_right.BackColor = Color.Transparent;
			pnl_right.Controls.Add(pnl_content);
			pnl_right.Controls.Add(dSkinLabel1);
			pnl_right.Controls.Add(pictureBox1);
			pnl_right.Location = new Point(270, 0);
			pnl_right.Name = "pnl_right";
			pnl_right.RightBottom = (Image)resources.GetObject("pnl_right.RightBottom");
			pnl_right.Size = new Size(208, 388);
			pnl_right.TabIndex = 2;
			pnl_right.Text = "";
			pnl_content.BackColor = Color.Transparent;
			pnl_content.Controls.Add(pnl_no_data);
			pnl_content.Controls.Add(listBox_schedule);
			pnl_content.Location = new Point(3, 59);
			pnl_content.Name = "pnl_content";
			pnl_content.RightBottom = (Image)resources.GetObject("pnl_content.RightBottom");
			pnl_content.Size = new Size(194, 325);
			pnl_content.TabIndex = 2;
			pnl_content.Text = "";
			pnl_no_data.BackColor = Color.Transparent;
			pnl_no_data.Controls.Add(lb_msg);
			pnl_no_data.Controls.Add(pb_no_data);
			pnl_no_data.Location = new Point(23, 86);
			pnl_no_data.Name = "pnl_no_data";
			pnl_no_data.Size = new Size(154, 135);
			pnl_no_data.TabIndex = 3;
			pnl_no_data.Text = "";
			lb_msg.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_msg.ForeColor = Color.FromArgb(187, 187, 187);
			lb_msg.Location = new Point(50, 101);
			lb_msg.Name = "lb_msg";
			lb_msg.Size = new Size(54, 18);
			lb_msg.TabIndex = 3;
			lb_msg.Text = "";
			pb_no_data.Image = Resources.pic_no_position_small;
			pb_no_data.Images = new Image[] { Resources.pic_no_position_small };
			pb_no_data.Location = new Point(38, 14);
			pb_no_data.Name = "pb_no_data";
			pb_no_data.Size = new Size(80, 80);
			pb_no_data.TabIndex = 1;
			pb_no_data.Text = "";
			listBox_schedule.BackColor = Color.Transparent;
			listBox_schedule.ItemSize = new Size(100, 36);
			listBox_schedule.Location = new Point(13, 1);
			listBox_schedule.Name = "listBox_schedule";
			listBox_schedule.ScrollBarWidth = 12;
			listBox_schedule.Size = new Size(181, 320);
			listBox_schedule.TabIndex = 0;
			listBox_schedule.Text = "";
			listBox_schedule.Ulmul = true;
			listBox_schedule.Value = 0d;
			listBox_schedule.MouseEnter += listBox_schedule_MouseEnter;
			dSkinLabel1.Font = new Font("", 15f, FontStyle.Bold, GraphicsUnit.Pixel);
			dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
			dSkinLabel1.Location = new Point(39, 24);
			dSkinLabel1.Name = "dSkinLabel1";
			dSkinLabel1.Size = new Size(67, 22);
			dSkinLabel1.TabIndex = 1;
			dSkinLabel1.Text = "";
			pictureBox1.Image = Resources.pic_today_business;
			pictureBox1.Location = new Point(16, 26);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(18, 18);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			lb_info.Font = new Font("", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_info.ForeColor = Color.Red;
			lb_info.Location = new Point(105, 314);
			lb_info.Name = "lb_info";
			lb_info.Size = new Size(66, 18);
			lb_info.TabIndex = 3;
			lb_info.Text = "";
			lb_info.Visible = false;
			_smCalendar.BackColor = Color.White;
			((DSkinUserControl)_smCalendar).BitmapCache = false;
			_smCalendar.CurrenDayBackColor = Color.FromArgb(232, 240, 255);
			_smCalendar.CurrenMonthFontColor = Color.FromArgb(51, 51, 51);
			_smCalendar.HoverTextColor = Color.FromArgb(76, 137, 251);
			_smCalendar.Location = new Point(1, 1);
			_smCalendar.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
			_smCalendar.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			_smCalendar.Name = "_smCalendar";
			_smCalendar.NotCurrenMonthFontColor = Color.FromArgb(187, 187, 187);
			((DSkinUserControl)_smCalendar).RightBottom = (Image)resources.GetObject("_smCalendar.RightBottom");
			_smCalendar.SelectDatetime = new DateTime(0L);
			_smCalendar.Size = new Size(270, 388);
			_smCalendar.TabIndex = 0;
			_smCalendar.DateChanged += _smCalendar_DateChanged;
			_smCalendar.SelectTimeClick += _smCalendar_SelectTimeClick;
			BackColor = Color.White;
			base.Borders.AllColor = Color.FromArgb(217, 217, 217);
			base.Borders.BottomColor = Color.FromArgb(217, 217, 217);
			base.Borders.LeftColor = Color.FromArgb(217, 217, 217);
			base.Borders.RightColor = Color.FromArgb(217, 217, 217);
			base.Borders.TopColor = Color.FromArgb(217, 217, 217);
			base.Controls.Add(lb_info);
			base.Controls.Add(pnl_right);
			base.Controls.Add(baseCtrl_line);
			base.Controls.Add(_smCalendar);
			base.Margin = new Padding(0);
			base.Name = "ucCalanderTimeNew";
			base.Size = new Size(480, 388);
			base.Load += ucCalanderTimeNew_Load;
			pnl_right.ResumeLayout(false);
			pnl_right.PerformLayout();
			pnl_content.ResumeLayout(false);
			pnl_no_data.ResumeLayout(false);
			pnl_no_data.PerformLayout();
			((ISupportInitialize)listBox_schedule).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
