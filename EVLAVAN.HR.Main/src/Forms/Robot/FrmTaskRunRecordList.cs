/*
 * Shows robot task run records in a dialog. The records can be filtered by task type, status, date
 * range and task name, and are paged 20 at a time. Callers can preset filters through the public
 * properties before or after the form loads; _isLoad decides whether a setter writes to the
 * controls now or leaves it to TaskRunRecordList_Load. The search button, the pager and ReBindData
 * all end in BindData, which fetches one page through WebApi on a worker thread and binds the
 * result back on the UI thread. Row actions raised by the list template come in through AcceptTask
 * and open a resume, a resume folder or the result list for that task type.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.DirectUI;
using EVLAVAN.HR.Controls.MonthCalendar;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template.Robot;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
	public class FrmTaskRunRecordList : FrmBaseForm
	{
		/// <summary>
		/// Only changes through the TaskName setter; BindData reads the text box itself, so
		/// anything typed there overrides this field.
		/// </summary>
		private string _taskName;

		/// <summary>
		/// 0 means no type was preset, and matches the "all types" entry Id.
		/// </summary>
		private int _taskType;

		private int _status;

		/// <summary>
		/// The range BindData filters on, kept here rather than read from the picker. It is updated
		/// by RunTime and by date_time_SelectChange, and null means no date filter.
		/// </summary>
		private SmSelectionRange _runTime;

		/// <summary>
		/// Used both for the pager and for the request, so the two always agree on page size.
		/// </summary>
		private int _pageSize;

		/// <summary>
		/// False until the end of TaskRunRecordList_Load; before that the dropdowns have no items
		/// to select.
		/// </summary>
		private bool _isLoad;

		private IContainer components;

		private DSkinPanel dSkinPanel1;

		private DSkinBaseControl dSkinBaseControl1;

		private SmDuiDropDownList ddl_task_type;

		private SmDuiDropDownList ddl_status;

		private SmDuiDateTimePicker date_time;

		private SmTextBoxIcon txt_task_name;

		private SmButton btn_search;

		private ucPage2 ucPage_Page;

		private DSkinListBox listBox_recode;

		private DSkinPanel pnl_recode_list;

		private DSkinBaseControl base_noData;

		private DuiPictureBox duiPictureBox1;

		private DuiLabel duiLabel1;

		private DSkinPictureBox pic_loading;

		/// <summary>
		/// The text box exists once InitializeComponent has run, so this setter writes to it at
		/// once, with no load check.
		/// </summary>
		public string TaskName
		{
			get
			{
				return this._taskName;
			}
			set
			{
				if (this._taskName != value)
				{
					this._taskName = value;
					this.txt_task_name.Text = value;
				}
			}
		}

		public int TaskType
		{
			get
			{
				return this._taskType;
			}
			set
			{
				this._taskType = value;
				// Before Load the dropdown has no data source yet; the value is only stored and
				// applied in TaskRunRecordList_Load.
				if (this._isLoad && this._taskType > 0)
				{
					this.ddl_task_type.SetSelectItemByField<BindCBModel>("Id", this._taskType.ToString(), true);
				}
			}
		}

		public int Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
				// Status uses -1 for "not set", since 0 is the real "all statuses" entry; TaskType
				// uses 0 for that instead.
				if (this._isLoad && this._status > -1)
				{
					this.ddl_status.SetSelectItemByField<BindCBModel>("Id", this._status.ToString(), true);
				}
			}
		}

		public SmSelectionRange RunTime
		{
			get
			{
				return this._runTime;
			}
			set
			{
				this._runTime = value;
				// A null range is ignored here; Load is what clears the picker when no range was
				// given.
				if (this._isLoad && this._runTime != null)
				{
					this.date_time.SelectionRange = this._runTime.SelectionRange();
				}
			}
		}

		/// <summary>
		/// The defaults mark TaskType and Status as not preset, so Load falls back to its default
		/// dropdown picks.
		/// </summary>
		public FrmTaskRunRecordList()
		{
			this.InitializeComponent();
			this._taskType = 0;
			this._status = -1;
			this._pageSize = 20;
			this._isLoad = false;
		}

		/// <summary>
		/// Load only prepares the filters and the list; it sends no query. The list fills on
		/// ReBindData, a search or a page click.
		/// </summary>
		private void TaskRunRecordList_Load(object sender, EventArgs e)
		{
			ScrollbarManage.SetScrollBar(this.listBox_recode);
			this.ucPage_Page.PageSize = this._pageSize;
			this.listBox_recode.Template = typeof(tempTaskRunList);
			// The Id strings are what BindData sends as task_type, with "0" for every type.
			List<BindCBModel> list = new List<BindCBModel>
			{
				new BindCBModel
				{
					Id = "0",
					Name = "所有类型"
				},
				new BindCBModel
				{
					Id = "1",
					Name = "采集邮件"
				},
				new BindCBModel
				{
					Id = "2",
					Name = "转移简历"
				},
				new BindCBModel
				{
					Id = "3",
					Name = "转发简历"
				}
			};
			this.ddl_task_type.DataMember = "Name";
			this.ddl_task_type.DataSource = list;
			if (this._taskType > 0)
			{
				this.ddl_task_type.SetSelectItemByField<BindCBModel>("Id", this._taskType.ToString(), true);
			}
			else
			{
				// Index 1 rather than 0 is used as the default pick; the shown code does not say
				// whether the control counts from 0 or 1.
				this.ddl_task_type.SetSelectItem(1, true);
			}
			// The Id strings are what BindData sends as status, with "0" for every status.
			List<BindCBModel> list2 = new List<BindCBModel>
			{
				new BindCBModel
				{
					Id = "0",
					Name = "所有状态"
				},
				new BindCBModel
				{
					Id = "1",
					Name = "已完成"
				},
				new BindCBModel
				{
					Id = "2",
					Name = "部分报错"
				}
			};
			this.ddl_status.DataMember = "Name";
			this.ddl_status.DataSource = list2;
			if (this._status > -1)
			{
				this.ddl_status.SetSelectItemByField<BindCBModel>("Id", this._status.ToString(), true);
			}
			else
			{
				this.ddl_status.SetSelectItem(1, true);
			}
			// Applies a range given before load. Otherwise the picker is emptied, which matches a
			// null _runTime in BindData.
			if (this._runTime != null)
			{
				this.date_time.SelectionRange = this._runTime.SelectionRange();
			}
			else
			{
				this.date_time.SelectionRange = null;
			}
			// Subscribed here rather than in InitializeComponent, so row actions are handled only
			// once the form has loaded.
			this.listBox_recode.AcceptTask += new EventHandler<AcceptTaskEventArgs>(this.listBox_recode_AcceptTask);
			// Set last, so property setters called after this point write straight to the
			// controls.
			this._isLoad = true;
		}

		internal void ReBindData()
		{
			// Goes through the button so a rebind always resets to page 1, as a search does.
			this.btn_search.PerformClick();
		}

		private void btn_search_Click(object sender, EventArgs e)
		{
			// A new search starts from page 1; paging keeps the filters and only changes the page.
			this.ucPage_Page.CurrentPage = 1;
			this.BindData();
		}

		/// <summary>
		/// Clears the list and shows the loading image, then requests the current page with all
		/// filters and binds the reply.
		/// </summary>
		private void BindData()
		{
			// Filters are read on the UI thread before the worker starts; the worker only sees
			// these captured copies.
			int p = this.ucPage_Page.CurrentPage;
			string task_type = this.ddl_task_type.GetSelectObj<BindCBModel>().Id.ToString();
			string status = this.ddl_status.GetSelectObj<BindCBModel>().Id.ToString();
			// Stays empty when no range is chosen, and the request is sent with no date filter.
			string dateline = string.Empty;
			string task_name = this.txt_task_name.Text.Trim();
			if (this._runTime != null)
			{
				// The end date is pushed to its last second (add a day, minus one second), so a
				// range ending on the 5th covers all of the 5th; both ends are sent as Unix
				// seconds.
				dateline = string.Format("from={0} and to={1}", ConvertObjectData.ToUnixTimeInt(this._runTime.Start), ConvertObjectData.ToUnixTimeInt(this._runTime.End.AddDays(1.0).AddSeconds(-1.0)));
			}
			// The list is hidden and emptied before the request, so rows from an earlier page
			// never show beside the loading image.
			this.base_noData.Visible = false;
			this.pic_loading.Visible = true;
			this.listBox_recode.Visible = false;
			this.listBox_recode.Items.Clear();
			// The web request runs on a pool thread and only the result handling is marshalled
			// back through Invoke, so the list and pager are touched on the UI thread alone.
			Task.Factory.StartNew(delegate
			{
				JObject job = WebApi.GetTaskLogList(p, this._pageSize, task_type, status, dateline, task_name);
				this.Invoke(new MethodInvoker(delegate
				{
					try
					{
						// The reply carries Success, then Data.TotalCount and Data.Data on
						// success, or Msg on failure. A missing key makes the indexing fail, which
						// lands in the catch.
						if (job["Success"].Value<bool>())
						{
							int totalCount = job["Data"]["TotalCount"].Value<int>();
							List<TaskRunRecodeModel> list = job["Data"]["Data"].ToObject(typeof(List<TaskRunRecodeModel>)) as List<TaskRunRecodeModel>;
							this.listBox_recode.DataSource = list;
							this.listBox_recode.DataBind();
							// TotalCount is the full match count across all pages, not the number
							// of rows on this page.
							this.ucPage_Page.TotalCount = totalCount;
							// Scroll position is reset so a new page starts at the top.
							this.listBox_recode.Value = 0.0;
							// An empty result hides the whole list panel, pager included, and
							// shows the no-data view.
							if (totalCount == 0)
							{
								this.pnl_recode_list.Visible = false;
								this.base_noData.Visible = true;
							}
							else
							{
								this.pnl_recode_list.Visible = true;
								this.base_noData.Visible = false;
							}
						}
						else
						{
							// On a failed reply the list panel keeps its last visibility, and the
							// no-data view is shown on top of it.
							this.ShowError(job["Msg"].Value<string>(), false);
							this.base_noData.Visible = true;
						}
					}
					catch (Exception ex)
					{
						this.ShowError("数据解析失败", false);
						this.base_noData.Visible = true;
						// The raw response is logged with the exception so a malformed payload can
						// be traced.
						WebApi.Log("BindData error: " + ex.ToString() + " data=" + job.ToString());
					}
					finally
					{
						// Runs on success, failure and parse errors alike, so the loading image
						// never stays up.
						this.pic_loading.Visible = false;
						this.listBox_recode.Visible = true;
					}
				}));
			});
		}

		/// <summary>
		/// Unlike a search, this keeps the chosen page and only reloads it, with the filters as
		/// they stand now.
		/// </summary>
		private void ucPage_Page_OnPageClick(int selectPage, int pageSize)
		{
			this.ucPage_Page.CurrentPage = selectPage;
			this.BindData();
		}

		/// <summary>
		/// Gives the list focus while the mouse is over it.
		/// </summary>
		private void listBox_recode_MouseEnter(object sender, EventArgs e)
		{
			this.listBox_recode.Select();
		}

		/// <summary>
		/// Only the stored range changes here; the list reloads on the next search or page click.
		/// </summary>
		private void date_time_SelectChange(object sender, TimeEventArgs e)
		{
			if (e.SelectionRange == null)
			{
				this._runTime = null;
			}
			else
			{
				this._runTime = new SmSelectionRange(e.SelectionRange);
			}
		}

		/// <summary>
		/// Standard disposal of the designer container, then of the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The filter row is at the top, the list panel holds the loading image,
		/// the list and the pager, and the no-data view sits over it. The search, page, date, mouse
		/// and Load handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmTaskRunRecordList));
			this.dSkinPanel1 = new DSkinPanel();
			this.btn_search = new SmButton();
			this.txt_task_name = new SmTextBoxIcon();
			this.dSkinBaseControl1 = new DSkinBaseControl();
			this.ddl_task_type = new SmDuiDropDownList();
			this.ddl_status = new SmDuiDropDownList();
			this.date_time = new SmDuiDateTimePicker();
			this.pnl_recode_list = new DSkinPanel();
			this.pic_loading = new DSkinPictureBox();
			this.listBox_recode = new DSkinListBox();
			this.ucPage_Page = new ucPage2();
			this.base_noData = new DSkinBaseControl();
			this.duiPictureBox1 = new DuiPictureBox();
			this.duiLabel1 = new DuiLabel();
			this.dSkinPanel1.SuspendLayout();
			this.ddl_task_type.SuspendLayout();
			this.ddl_status.SuspendLayout();
			this.date_time.SuspendLayout();
			this.pnl_recode_list.SuspendLayout();
			((ISupportInitialize)this.listBox_recode).BeginInit();
			base.SuspendLayout();
			this.dSkinPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dSkinPanel1.BackColor = Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.btn_search);
			this.dSkinPanel1.Controls.Add(this.txt_task_name);
			this.dSkinPanel1.Controls.Add(this.dSkinBaseControl1);
			this.dSkinPanel1.Controls.Add(this.pnl_recode_list);
			this.dSkinPanel1.Controls.Add(this.base_noData);
			this.dSkinPanel1.Location = new Point(0, 40);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new Size(940, 510);
			this.dSkinPanel1.TabIndex = 0;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.btn_search.BaseColor = Color.FromArgb(76, 137, 251);
			this.btn_search.BaseColorDis = Color.FromArgb(125, 76, 137, 251);
			this.btn_search.ButtonBorderColor = Color.FromArgb(76, 137, 251);
			this.btn_search.ButtonBorderColorDis = Color.FromArgb(125, 76, 137, 251);
			this.btn_search.ButtonBorderPenHov = null;
			this.btn_search.ButtonBorderWidth = 1;
			this.btn_search.ButtonStyle = ButtonStyle.Normal;
			this.btn_search.DialogResult = DialogResult.None;
			this.btn_search.DisIcon = null;
			this.btn_search.DisImage = null;
			this.btn_search.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btn_search.ForeColor = Color.FromArgb(254, 255, 255, 255);
			this.btn_search.ForeColorDis = Color.Empty;
			this.btn_search.HoverColor = Color.FromArgb(48, 116, 242);
			this.btn_search.HoverIcon = null;
			this.btn_search.HoverImage = null;
			this.btn_search.HoverIsShowButtonBorder = true;
			this.btn_search.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
			this.btn_search.HoverTextColor = Color.Empty;
			this.btn_search.Icon = null;
			this.btn_search.IconLocationType = 1;
			this.btn_search.IconPadding = 0;
			this.btn_search.IconTopPadding = 5;
			this.btn_search.IconToTextPadding = 0;
			this.btn_search.IsAutoCreatButtonBorderPenNor = false;
			this.btn_search.IsDrawText = false;
			this.btn_search.IsIconLeftToRight = true;
			this.btn_search.IsShowText = true;
			this.btn_search.Location = new Point(790, 30);
			this.btn_search.Name = "btn_search";
			this.btn_search.NormalImage = null;
			this.btn_search.PressColor = Color.FromArgb(48, 116, 242);
			this.btn_search.PressedIcon = null;
			this.btn_search.PressedImage = null;
			this.btn_search.PressedTextColor = Color.Empty;
			this.btn_search.Radius = 8;
			this.btn_search.ShowButtonBorder = true;
			this.btn_search.Size = new Size(80, 26);
			this.btn_search.TabIndex = 2;
			this.btn_search.Text = "搜索";
			this.btn_search.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_search.TextPadding = 0;
			this.btn_search.Click += new EventHandler(this.btn_search_Click);
			this.txt_task_name.BitmapCache = false;
			this.txt_task_name.ClearButtonHover = null;
			this.txt_task_name.ClearButtonNor = null;
			this.txt_task_name.ClearButtonWith = 30;
			this.txt_task_name.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
			this.txt_task_name.DuiBackgroundRender.Radius = 4;
			this.txt_task_name.DuiBackgroundRender.RenderBorders = true;
			this.txt_task_name.Icon = Resources.pic_search_nor;
			this.txt_task_name.IconDock = DockStyle.Left;
			this.txt_task_name.IconHover = Resources.pic_search_hov;
			this.txt_task_name.IconWidth = 32;
			this.txt_task_name.IsShowClear = false;
			this.txt_task_name.IsShowSplitters = false;
			this.txt_task_name.Location = new Point(600, 30);
			this.txt_task_name.MaxLength = 50;
			this.txt_task_name.Name = "txt_task_name";
			this.txt_task_name.RightBottom = (Image)componentResourceManager.GetObject("txt_task_name.RightBottom");
			this.txt_task_name.Size = new Size(180, 26);
			this.txt_task_name.SplittersColor = Color.Empty;
			this.txt_task_name.SplittersHeight = 12;
			this.txt_task_name.TabIndex = 1;
			this.txt_task_name.TextAlign = HorizontalAlignment.Left;
			this.txt_task_name.TextPadding = new Padding(0);
			this.txt_task_name.WaterColor = Color.FromArgb(187, 187, 187);
			this.txt_task_name.WaterFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.txt_task_name.WaterText = "请输入任务名称";
			this.dSkinBaseControl1.DUIControls.Add(this.ddl_task_type);
			this.dSkinBaseControl1.DUIControls.Add(this.ddl_status);
			this.dSkinBaseControl1.DUIControls.Add(this.date_time);
			this.dSkinBaseControl1.Location = new Point(30, 30);
			this.dSkinBaseControl1.Name = "dSkinBaseControl1";
			this.dSkinBaseControl1.Size = new Size(560, 26);
			this.dSkinBaseControl1.TabIndex = 0;
			this.dSkinBaseControl1.Text = "dSkinBaseControl1";
			this.ddl_task_type.AutoSize = false;
			this.ddl_task_type.BackColor = Color.White;
			this.ddl_task_type.Cursor = Cursors.Hand;
			this.ddl_task_type.DefaultFontColor = Color.FromArgb(51, 51, 51);
			this.ddl_task_type.DefaultText = "所有类型";
			this.ddl_task_type.DisBackColor = Color.FromArgb(244, 244, 244);
			this.ddl_task_type.DisBorderColor = Color.FromArgb(232, 232, 232);
			this.ddl_task_type.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.ddl_task_type.ForeColor = Color.FromArgb(51, 51, 51);
			this.ddl_task_type.HovBorderColor = Color.FromArgb(76, 137, 251);
			this.ddl_task_type.IconHov = null;
			this.ddl_task_type.IconNor = null;
			this.ddl_task_type.IsInsertDefaultItem = false;
			this.ddl_task_type.Location = new Point(0, 0);
			this.ddl_task_type.Name = "ddl_task_type";
			this.ddl_task_type.NorBorderColor = Color.FromArgb(217, 217, 217);
			this.ddl_task_type.SearchText = "";
			this.ddl_task_type.ShowButton = false;
			this.ddl_task_type.ShowSearch = false;
			this.ddl_task_type.Size = new Size(180, 26);
			this.ddl_status.AutoSize = false;
			this.ddl_status.BackColor = Color.White;
			this.ddl_status.Cursor = Cursors.Hand;
			this.ddl_status.DefaultFontColor = Color.FromArgb(51, 51, 51);
			this.ddl_status.DefaultText = "所有状态";
			this.ddl_status.DisBackColor = Color.FromArgb(244, 244, 244);
			this.ddl_status.DisBorderColor = Color.FromArgb(232, 232, 232);
			this.ddl_status.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.ddl_status.ForeColor = Color.FromArgb(51, 51, 51);
			this.ddl_status.HovBorderColor = Color.FromArgb(76, 137, 251);
			this.ddl_status.IconHov = null;
			this.ddl_status.IconNor = null;
			this.ddl_status.IsInsertDefaultItem = false;
			this.ddl_status.Location = new Point(190, 0);
			this.ddl_status.Name = "ddl_status";
			this.ddl_status.NorBorderColor = Color.FromArgb(217, 217, 217);
			this.ddl_status.SearchText = "";
			this.ddl_status.ShowButton = false;
			this.ddl_status.ShowSearch = false;
			this.ddl_status.Size = new Size(180, 26);
			this.date_time.AutoSize = false;
			this.date_time.BackColor = Color.White;
			this.date_time.Cursor = Cursors.Hand;
			this.date_time.DateTimeFormat = "yyyy-MM-dd";
			this.date_time.DefaultFontColor = Color.FromArgb(51, 51, 51);
			this.date_time.DefaultText = "选择时间";
			this.date_time.DisBackColor = Color.FromArgb(244, 244, 244);
			this.date_time.DisBorderColor = Color.FromArgb(232, 232, 232);
			this.date_time.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.date_time.ForeColor = Color.FromArgb(51, 51, 51);
			this.date_time.HovBorderColor = Color.FromArgb(76, 137, 251);
			this.date_time.IconHov = Resources.ic_Date_hov;
			this.date_time.IconMargin = new Padding(8, 0, 0, 0);
			this.date_time.IconNor = Resources.ic_Date_nor;
			this.date_time.IsShowClear = false;
			this.date_time.IsShowDateTime = true;
			this.date_time.IsShowIcon = true;
			this.date_time.IsShowShortTime = true;
			this.date_time.Location = new Point(380, 0);
			this.date_time.Name = "date_time";
			this.date_time.NorBorderColor = Color.FromArgb(217, 217, 217);
			this.date_time.SelectDateTime = new DateTime(0L);
			this.date_time.SelectionRange = null;
			this.date_time.SelectMaxDay = 30;
			this.date_time.Size = new Size(180, 26);
			this.date_time.TextInnerPadding = new Padding(0);
			this.date_time.SelectChange += new EventHandler<TimeEventArgs>(this.date_time_SelectChange);
			this.pnl_recode_list.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnl_recode_list.BackColor = Color.Transparent;
			this.pnl_recode_list.Controls.Add(this.pic_loading);
			this.pnl_recode_list.Controls.Add(this.listBox_recode);
			this.pnl_recode_list.Controls.Add(this.ucPage_Page);
			this.pnl_recode_list.Location = new Point(0, 75);
			this.pnl_recode_list.Name = "pnl_recode_list";
			this.pnl_recode_list.RightBottom = (Image)componentResourceManager.GetObject("pnl_recode_list.RightBottom");
			this.pnl_recode_list.Size = new Size(940, 435);
			this.pnl_recode_list.TabIndex = 104;
			this.pnl_recode_list.Text = "dSkinPanel3";
			this.pic_loading.Image = Resources.loading_85;
			this.pic_loading.Images = new Image[]
			{
				Resources.loading_85
			};
			this.pic_loading.Location = new Point(430, 124);
			this.pic_loading.Name = "pic_loading";
			this.pic_loading.Size = new Size(80, 80);
			this.pic_loading.TabIndex = 104;
			this.pic_loading.Text = "dSkinPictureBox2";
			this.pic_loading.Visible = false;
			this.listBox_recode.BackColor = Color.Transparent;
			this.listBox_recode.ItemSize = new Size(879, 70);
			this.listBox_recode.Location = new Point(30, 1);
			this.listBox_recode.Name = "listBox_recode";
			this.listBox_recode.ScrollBarWidth = 12;
			this.listBox_recode.Size = new Size(880, 350);
			this.listBox_recode.TabIndex = 103;
			this.listBox_recode.Text = "dSkinListBox1";
			this.listBox_recode.Value = 0.0;
			this.listBox_recode.MouseEnter += new EventHandler(this.listBox_recode_MouseEnter);
			this.ucPage_Page.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.ucPage_Page.BackColor = Color.Transparent;
			this.ucPage_Page.BitmapCache = false;
			this.ucPage_Page.CurrentPage = 0;
			this.ucPage_Page.Location = new Point(30, 380);
			this.ucPage_Page.Name = "ucPage_Page";
			this.ucPage_Page.Page = 0;
			this.ucPage_Page.PageSize = 20;
			this.ucPage_Page.RightBottom = (Image)componentResourceManager.GetObject("ucPage_Page.RightBottom");
			this.ucPage_Page.Size = new Size(880, 28);
			this.ucPage_Page.TabIndex = 102;
			this.ucPage_Page.TotalCount = 0;
			this.ucPage_Page.OnPageClick += new ucPage2.OnPageClickEventHandler(this.ucPage_Page_OnPageClick);
			this.base_noData.DUIControls.Add(this.duiPictureBox1);
			this.base_noData.DUIControls.Add(this.duiLabel1);
			this.base_noData.Location = new Point(390, 155);
			this.base_noData.Name = "base_noData";
			this.base_noData.Size = new Size(160, 200);
			this.base_noData.TabIndex = 105;
			this.base_noData.Text = "base_noData";
			this.duiPictureBox1.AutoSize = false;
			this.duiPictureBox1.DesignModeCanMove = false;
			this.duiPictureBox1.DesignModeCanResize = false;
			this.duiPictureBox1.DesignModeCanSelect = false;
			this.duiPictureBox1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.duiPictureBox1.Image = Resources.pic_no_position_big;
			this.duiPictureBox1.Images = new Image[]
			{
				Resources.pic_no_position_big
			};
			this.duiPictureBox1.Location = new Point(0, 0);
			this.duiPictureBox1.Name = "duiPictureBox1";
			this.duiPictureBox1.Size = new Size(160, 160);
			this.duiPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.duiLabel1.DesignModeCanMove = false;
			this.duiLabel1.DesignModeCanResize = false;
			this.duiLabel1.DesignModeCanSelect = false;
			this.duiLabel1.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.duiLabel1.ForeColor = Color.FromArgb(153, 153, 153);
			this.duiLabel1.Location = new Point(0, 167);
			this.duiLabel1.Name = "duiLabel1";
			this.duiLabel1.Size = new Size(160, 21);
			this.duiLabel1.Text = "(＞人＜；)暂无数据，请更换筛选条件后重试。";
			this.duiLabel1.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(940, 550);
			base.CloseBox.HoverImage = (Image)componentResourceManager.GetObject("CloseBox.HoverImage");
			base.CloseBox.NormalImage = (Image)componentResourceManager.GetObject("CloseBox.NormalImage");
			base.CloseBox.PressBackColor = Color.Transparent;
			base.CloseBox.Size = new Size(37, 39);
			base.Controls.Add(this.dSkinPanel1);
			base.MaxBox.HoverImage = (Image)componentResourceManager.GetObject("MaxBox.HoverImage");
			base.MaxBox.NormalImage = (Image)componentResourceManager.GetObject("MaxBox.NormalImage");
			base.MaxBox.PressBackColor = Color.Transparent;
			base.MaxBox.Size = new Size(37, 39);
			base.Name = "FrmTaskRunRecordList";
			base.NormalBox.HoverImage = (Image)componentResourceManager.GetObject("NormalBox.HoverImage");
			base.NormalBox.NormalImage = (Image)componentResourceManager.GetObject("NormalBox.NormalImage");
			base.NormalBox.PressBackColor = Color.Transparent;
			base.NormalBox.Size = new Size(37, 39);
			this.Text = "任务执行记录";
			base.Load += new EventHandler(this.TaskRunRecordList_Load);
			this.dSkinPanel1.ResumeLayout(false);
			this.ddl_task_type.ResumeLayout();
			this.ddl_status.ResumeLayout();
			this.date_time.ResumeLayout();
			this.pnl_recode_list.ResumeLayout(false);
			((ISupportInitialize)this.listBox_recode).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Dispatches on the action name sent by a row of the list template, with the row's
		/// TaskRunRecodeModel in ee.Data.
		/// </summary>
		private void listBox_recode_AcceptTask(object obj, AcceptTaskEventArgs ee)
		{
			if (ee.TaskName == "CheckResume")
			{
				SingleResume instance = SingleResume.GetInstance();
				TaskRunRecodeModel taskRunRecodeModel = ee.Data as TaskRunRecodeModel;
				// Opens the shared resume viewer for the record's resume_id.
				instance.Bind(taskRunRecodeModel.resume_id, null, null, 0);
				return;
			}
			if (ee.TaskName == "GotoResumeFolder")
			{
				TaskRunRecodeModel taskRunRecodeModel2 = ee.Data as TaskRunRecodeModel;
				// For this action the record's from_to is treated as the id of the target folder.
				int from_to = taskRunRecodeModel2.from_to;
				// A null result means the folder no longer exists, so the user is warned and
				// nothing else happens.
				FolderTreeNode_new folderById = FolderManage.GetInstance().GetFolderById(from_to);
				if (folderById == null)
				{
					base.ShowWarn("该文件夹已删除", false);
					return;
				}
				// Folders the current role may not open are refused, and the message includes the
				// role name.
				if (!FolderManage.GetInstance().IsFolderPermission(folderById))
				{
					base.ShowWarn(string.Format("当前为{0}，不能查看该文件夹下的简历", AuthorityManage.RoleName), false);
					return;
				}
				// Switching to another user's folder set is a blocking call, so it runs off the UI
				// thread and the main form is only driven after it succeeds.
				if (folderById.folder.uid != FolderManage.GetInstance().SelectUid)
				{
					Task.Factory.StartNew(delegate
					{
						if (FolderManage.GetInstance().ChangeFoder(folderById.folder.uid))
						{
							base.BeginInvoke(new MethodInvoker(delegate
							{
								MenuManage.GetInstance().ShowMainForm();
								MenuManage.GetInstance().GotoResume();
								FolderManage.GetInstance().SetSelectFolder(folderById);
							}));
							return;
						}
						// On failure the error is shown from the worker thread, without
						// BeginInvoke.
						base.ShowError("更换简历文件夹失败，请稍后再试", false);
					});
					return;
				}
				// Same folder owner: no switch needed, so navigation happens at once.
				MenuManage.GetInstance().ShowMainForm();
				MenuManage.GetInstance().GotoResume();
				FolderManage.GetInstance().SetSelectFolder(folderById);
				return;
			}
			if (ee.TaskName == "ShowResumeList")
			{
				TaskRunRecodeModel taskRunRecodeModel3 = ee.Data as TaskRunRecodeModel;
				// Each task type opens its own result list; other types do nothing.
				if (taskRunRecodeModel3.task_type == EnumTaskType.采集邮件)
				{
					SingleRobotForm.GetInstance().ShowSaveMailList("");
					return;
				}
				if (taskRunRecodeModel3.task_type == EnumTaskType.转移简历)
				{
					SingleRobotForm.GetInstance().ShowMoveResumeList("");
					return;
				}
				if (taskRunRecodeModel3.task_type == EnumTaskType.转发简历)
				{
					SingleRobotForm.GetInstance().ShowForwardResumeList("");
				}
			}
		}
	}
}
