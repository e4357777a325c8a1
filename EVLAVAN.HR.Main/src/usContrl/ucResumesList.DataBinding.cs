/*
 * Declares the resume list control's public events, sets its start state and look, and fills its
 * list box with one page of resumes. The constructor seeds the paging, filter and sort fields,
 * builds the designer controls, then styles the menus and scroll bars. ClearListData switches the
 * control to its searching look. BindData switches it back, updates the pager and manage bar from
 * the total count, picks which empty-state panels to show, rebinds the list box and restores the
 * selected resume. BindData moves itself onto the UI thread, so a background search can call it
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
	public partial class ucResumesList : BaseUserContrl
	{
		[Description("添加简历")]
		public event ucResumesList.AddResumesClickEventHandler AddResumesClick;

		[Description("点击时间按钮排序搜索")]
		public event ucResumesList.OnAccurateSearchEventHandler OnAccurateSearch;

		[Description("城市显示")]
		public event ucResumesList.OnSearchCityEventHandler OnSearchCity;

		[Description("修改标签之后")]
		public event ucResumesList.EditedLableEventHandler EditedLable;

		[Description("点击左边菜单栏搜索")]
		public event ucResumesList.LeftMenuBarClickEventHandler LeftMenuBarClick;

		[Description("没选中简历事件")]
		public event ucResumesList.NotResumeClickEventHandler NotResumeClick;

		[Description("点击控件时,隐藏已打开的搜索历史记录")]
		public event ucResumesList.HideSearchClickEventHandler HideSearchClick;

		[Description("点击全部搜索")]
		public event ucResumesList.AllSearchClickEventHandler AllSearchClick;

		[Description("点击全部搜索")]
		public event ucResumesList.AccurateSearchClickEventHandler AccurateSearchClick;

		[Description("管理渠道账号")]
		public event EventHandler ManageChannelAccountClick;

		[Description("筛选条件发生改变时")]
		public event EventHandler SearchConditionChange;

		public ucResumesList()
		{
			// Fields get their start values before InitializeComponent runs, so any handler fired
			// while the designer controls are built already sees them.
			resumeBLL = new ResumeBLL();
			ufBll = new UploadFileInfoBLL();
			// Stays false until BindData sets it, just before the list box receives its
			// DataSource.
			IsBingDataed = false;
			// -1 means no selection has been recorded yet. BindData restores the saved scroll
			// value only when this is 0 or more.
			_lastTimeSelectIndex = -1;
			_lastTimeScrValue = 0;
			_minWidth = 358;
			_type = 0;
			allResumeCount = 0;
			_source = 0;
			_cate = 0;
			_folderId = "";
			_keyWord = "";
			_isLocationSerach = true;
			_mode = 1;
			_synchronCount = 0;
			_totalCount = 0;
			_synchronType = 0;
			_timeSort = "最近更新时间";
			toolTipfm = null;
			mobileTipfm = null;
			folder = null;
			components = null;
			// Must run before the try block, because every statement in that block uses a control
			// that this call creates.
			InitializeComponent();
			// A styling failure is logged and swallowed, so the control is still built with its
			// default look.
			try
			{
				_ucResumesListManage_my = ucResumesListManage_My;
				menu_Normal.Renderer = new MyMenuRender(menu_Normal);
				menu_Recycle.Renderer = new MyMenuRender(menu_Recycle);
				编辑简历MenuItem = 编辑简历ToolStripMenuItem;
				// Both scroll bars start with no arrows and a fully transparent thumb. BindData
				// later gives the bottom one a gray background once rows exist.
				dscrbar_Right.ShowArrow = false;
				dscrbar_Right.BackColor = Color.Transparent;
				dscrbar_Right.Fillet = true;
				dscrbar_Right.ScrollBarPadding = 0;
				dscrbar_Right.ScrollBarNormalColor = Color.Transparent;
				dscrbar_Right.ScrollBarHoverColor = Color.Transparent;
				dscrbar_Right.ScrollBarPressColor = Color.Transparent;
				dscrbar_Bottom.ShowArrow = false;
				dscrbar_Bottom.BackColor = Color.Transparent;
				dscrbar_Bottom.Fillet = true;
				dscrbar_Bottom.ScrollBarPadding = 0;
				dscrbar_Bottom.ScrollBarNormalColor = Color.Transparent;
				dscrbar_Bottom.ScrollBarHoverColor = Color.Transparent;
				dscrbar_Bottom.ScrollBarPressColor = Color.Transparent;
				// Wheel scrolling over the list goes to this control's own handler.
				listBox_Resumes.MouseWheel += listBox_Resumes_MouseWheel;
			}
			catch (Exception ex)
			{
				WebApi.Log("简历列表初始化异常:" + ex.ToString());
			}
		}

		/// <summary>
		/// Acts only when exactly one resume is selected, and passes that resume's status to the
		/// context menu. With zero or several selected it does nothing, and state is not assigned.
		/// </summary>
		private void ucResumeDetail_my_GetState(object sender, EventArgs e, ref string state)
		{
			if (listBox_Resumes.SelectedItems.Length == 1)
			{
				// Each list item is a tempResumesList row template, and its RowData holds the
				// bound ResumeList.
				ucContextMenuStrip_My.SetSelectedStatus(((ResumeList)((tempResumesList)listBox_Resumes.SelectedItems[0]).RowData).status);
			}
		}

		/// <summary>
		/// Empties the list and shows the searching label and picture, hiding the list panel, right
		/// scroll bar and bottom panel. BindData reverses these same five settings.
		/// </summary>
		public void ClearListData()
		{
			listBox_Resumes.Items.Clear();
			pnl_SrcMove.Visible = false;
			dui_lb_search_resuming.Visible = true;
			dui_pb_search_resuming.Visible = true;
			dscrbar_Right.Visible = false;
			pnl_Bottom.Visible = false;
			pnl_Back.BringToFront();
		}

		public void BindData(List<ResumeList> list_Resumes, int TotalCount, int CurrentPage, Control c, bool IsClickLeft, List<SearchCondition> conditionList = null, bool isHomeSelect = false, bool isSelectItem = false, EnumSearchResumeType searchResumeType = EnumSearchResumeType.Direct)
		{
			try
			{
				// Invoke is synchronous. It re-enters BindData on the UI thread with the same nine
				// arguments in signature order, and the else branch then does the work.
				if (base.InvokeRequired)
				{
					DGBindData method = BindData;
					this.Invoke(method, new object[]
					{
						list_Resumes,
						TotalCount,
						CurrentPage,
						c,
						IsClickLeft,
						conditionList,
						isHomeSelect,
						isSelectItem,
						searchResumeType
					});
				}
				else
				{
					pnl_SrcMove.Visible = true;
					dui_lb_search_resuming.Visible = false;
					dui_pb_search_resuming.Visible = false;
					dscrbar_Right.Visible = true;
					pnl_Bottom.Visible = true;
					// 0 is used when no folder is selected.
					int folderType = ((_selectFolder != null) ? _selectFolder.type : 0);
					ucResumesListManage_My.IsCheckAll = false;
					ucResumesListManage_My.AllCount = TotalCount;
					// With no results the pager shows page 0, whatever page was requested.
					ucResumesListManage_My.CurrentPage = ((TotalCount > 0) ? CurrentPage : 0);
					// Ceiling division. For 45 resumes and 20 per page, 45 % 20 is 5, so 45 / 20 +
					// 1 gives 3 pages. For 40 resumes it gives exactly 2.
					ucResumesListManage_My.AllPage = ((TotalCount % PageSize == 0) ? (TotalCount / PageSize) : (TotalCount / PageSize + 1));
					ucResumesListManage_My.PageSize = PageSize;
					AllResumeCount = TotalCount;
					if (list_Resumes == null || list_Resumes.Count <= 0)
					{
						// An empty result shows the message panel for the search type at the top
						// of the area. Other enum values leave both panels as they were.
						switch (searchResumeType)
						{
						case EnumSearchResumeType.Direct:
							pnl_currentDirect_result.Visible = true;
							pnl_currentDirect_result.Location = new Point(0, 25);
							pnl_all_result.Visible = false;
							break;
						case EnumSearchResumeType.All:
							pnl_all_result.Visible = true;
							pnl_all_result.Location = new Point(0, 25);
							pnl_currentDirect_result.Visible = false;
							break;
						}
					}
					ucPage_Page.CurrentPage = CurrentPage;
					ucPage_Page.TotalCount = TotalCount;
					// c is optional, and a null control is simply skipped.
					if (c != null)
					{
						c.Enabled = true;
					}
					ucBottomTool.GetInstance().SetLoading(false);
					pnl_Back.BringToFront();
					// There are three branches. The first covers a left-menu click or an empty
					// keyword. The second covers a keyword search with no hits. The third covers a
					// keyword search with hits.
					if (IsClickLeft || string.IsNullOrEmpty(_keyWord))
					{
						if (list_Resumes == null || list_Resumes.Count == 0)
						{
							pnl_Back.Visible = true;
							// When filter conditions produced nothing, the no-match panel replaces
							// the add-resume prompts.
							if (conditionList != null && conditionList.Count > 0)
							{
								pnl_BackNull.Visible = true;
								pnl_Add1.Visible = false;
								pnl_Add2.Visible = false;
								pnl_grab_nodata.Visible = false;
							}
							else
							{
								pnl_BackNull.Visible = false;
								if (folderType == 2 || _folderId == "D4A3FFE7-65DA-4702-9D8A-7ED1C9DE26A8" || _folderId == "80A33399-96C8-41B1-914F-AF683BA81FE6" || _folderId == "7616F004-398F-446F-859B-A7B971AC66AA")
								{
									pnl_Add1.Visible = true;
									pnl_Add2.Visible = false;
									pnl_grab_nodata.Visible = false;
								}
								else
								{
									pnl_Add1.Visible = true;
									pnl_Add2.Visible = false;
									pnl_grab_nodata.Visible = false;
								}
							}
							ucResumeDetail_my.Visible = false;
							ucMultiResume_my.Visible = false;
							ucResumeNoData_my.Visible = true;
							IsShowNoData(true);
							dscrbar_Right.BackColor = Color.Transparent;
							dscrbar_Right.ScrollBarNormalColor = Color.Transparent;
							dscrbar_Bottom.BackColor = Color.Transparent;
							dscrbar_Bottom.ScrollBarNormalColor = Color.Transparent;
							// The handler receives false plus a prompt to add resumes only when
							// the list is empty and no filter conditions were given.
							if (this.LeftMenuBarClick != null)
							{
								if (conditionList != null && conditionList.Count > 0)
								{
									this.LeftMenuBarClick(true, "");
								}
								else
								{
									this.LeftMenuBarClick(false, "您还没有简历，先添加简历再进行查找吧！");
								}
							}
						}
						else
						{
							// Rows exist, but the detail area keeps its no-data view until a
							// resume is selected.
							dscrbar_Bottom.BackColor = Color.FromArgb(245, 245, 245);
							ucResumeDetail_my.Visible = false;
							ucMultiResume_my.Visible = false;
							ucResumeNoData_my.Visible = true;
							pnl_BackNull.Visible = false;
							pnl_Back.Visible = false;
							pnl_Add1.Visible = false;
							pnl_Add2.Visible = false;
							IsShowNoData(true);
							if (this.LeftMenuBarClick != null)
							{
								if (conditionList != null && conditionList.Count > 0)
								{
									this.LeftMenuBarClick(true, "");
								}
								else
								{
									this.LeftMenuBarClick(true, "请选择简历吧!");
								}
							}
						}
					}
					else if (list_Resumes == null || list_Resumes.Count == 0)
					{
						pnl_BackNull.Visible = true;
						pnl_Back.Visible = true;
						// For a location search with no conditions, the user is prompted to add
						// resumes. Otherwise the handler gets true with an empty message.
						if (IsLocationSerach)
						{
							if (this.LeftMenuBarClick != null)
							{
								if (conditionList != null && conditionList.Count > 0)
								{
									this.LeftMenuBarClick(true, "");
								}
								else
								{
									this.LeftMenuBarClick(false, "您还没有简历，先添加简历再进行查找吧！");
								}
							}
						}
						else if (this.LeftMenuBarClick != null)
						{
							this.LeftMenuBarClick(true, "");
						}
						pnl_Add1.Visible = false;
						pnl_Add2.Visible = false;
						pnl_grab_nodata.Visible = false;
						ucResumeDetail_my.Visible = false;
						ucMultiResume_my.Visible = false;
						ucResumeNoData_my.Visible = true;
						IsShowNoData(true);
						dscrbar_Right.BackColor = Color.Transparent;
						dscrbar_Right.ScrollBarNormalColor = Color.Transparent;
						dscrbar_Bottom.BackColor = Color.Transparent;
						dscrbar_Bottom.ScrollBarNormalColor = Color.Transparent;
					}
					else
					{
						pnl_BackNull.Visible = false;
						pnl_Back.Visible = false;
						pnl_Add1.Visible = false;
						pnl_Add2.Visible = false;
						pnl_grab_nodata.Visible = false;
						// Same light gray bottom bar as the non-keyword branch when rows exist.
						dscrbar_Bottom.BackColor = Color.FromArgb(245, 245, 245);
						if (this.LeftMenuBarClick != null)
						{
							if ((conditionList != null && conditionList.Count > 0) || !string.IsNullOrEmpty(_keyWord))
							{
								this.LeftMenuBarClick(true, "");
							}
							else
							{
								this.LeftMenuBarClick(true, "请选择简历吧!");
							}
						}
					}
					// Items are cleared and the template is set before the DataSource, so every
					// new row is built from tempResumesList.
					listBox_Resumes.Items.Clear();
					listBox_Resumes.Template = typeof(tempResumesList);
					IsBingDataed = true;
					listBox_Resumes.DataSource = list_Resumes;
					listBox_Resumes.LayoutContent();
					// The scroll position is restored only when the caller asks for it, the page
					// has rows and an earlier selection was recorded.
					if (isSelectItem && list_Resumes != null && list_Resumes.Count > 0 && _lastTimeSelectIndex >= 0)
					{
						dscrbar_Right.Value = _lastTimeScrValue;
					}
					// The selection is found by resume id, not by position. For example, if
					// _selectRid is 57 and that resume is now fourth, Items[3] is selected. If it
					// is absent, FindIndex returns -1 and nothing is selected.
					if (list_Resumes != null && list_Resumes.Count > 0 && _selectRid > 0)
					{
						int selectIndex = list_Resumes.FindIndex((ResumeList x) => x.id == _selectRid);
						if (selectIndex >= 0)
						{
							listBox_Resumes.Items[selectIndex].IsSelected = true;
						}
					}
					// Subscribers are notified last, after the rows and selection are in place.
					if (this.DataBinded != null)
					{
						this.DataBinded(this, null);
					}
				}
			}
			catch (Exception ex)
			{
				// Any binding error is logged and swallowed, so the controls may be left partly
				// updated.
				WebApi.Log("简历列表绑定数据异常:" + ex.ToString());
			}
		}
	}
}
