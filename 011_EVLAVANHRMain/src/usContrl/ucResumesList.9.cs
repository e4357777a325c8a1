using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.BLL.Service;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.helper;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.DAL.Service;
using EVLAVAN.HR.EPPlus.CsvSupport;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Controller;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.ResumesManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.PdfView;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.WinApi.GDI;
using EVLAVAN.HR.WinApi.user32.gdi;
using EVLAVAN.HR.WinApi.user32.message;
using ResumesUpdate = EVLAVAN.HR.Main.Forms.ResumesManagement.ResumesUpdate;

namespace EVLAVAN.HR.Main.usContrl
{
	public partial class ucResumesList : BaseUserContrl
	{
		/// <summary>
		/// Signature for marshalling a page of results back to the UI thread via Invoke; optional
		/// parameters default to a plain home-list bind with no search conditions and no item
		/// selection.
		/// </summary>
		private delegate void DGBindData(List<ResumeList> list_Resumes, int TotalCount, int CurrentPage, Control c, bool IsClickLeft, List<SearchCondition> conditionList = null, bool isHomeSelect = false, bool isSelectItem = false, EVLAVAN.HR.Common.Enums.EnumSearchResumeType searchResumeType = EnumSearchResumeType.HOME_LIST);
		private delegate void DGSetSynchronCount(bool isClickLeft);
		private delegate void DGSetSingleParse(tempResumesList temp);
		private delegate void DGRemoveListBoxResumes(string folderId);
		private delegate void DGCreatRecruitManageMenu();
		public delegate void AddResumesClickEventHandler(int type);
		public delegate void LeftMenuBarClickEventHandler(bool isData, string resultMsg);
		/// <summary>
		/// Carries the resume id and the mode it should be opened in, so a handler does not read
		/// the current selection itself.
		/// </summary>
		public delegate void SelectResumedEventHandler(object sender, int rid, EnumMode mode);
		public delegate void EditedLableEventHandler(object sender, EventArgs e);
		public delegate void ExcludeReadedClickEventHandler(object sender);
		public delegate void AccurateSearchClickEventHandler();
		public delegate void HideSearchClickEventHandler();
		public delegate void AllSearchClickEventHandler(object obj);
		/// <summary>
		/// When isShowData is false, the panel has no resume to show.
		/// </summary>
		public delegate void NotResumeClickEventHandler(bool isShowData, int rid);
		public delegate void DragItemClickEventHandler(object sender, EventArgs e);
		public delegate void CancelDragItemClickEventHandler(object sender, EventArgs e);
		public delegate void DataBindedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Optional flags default to enabled with no item selection, so a rebind that omits them
		/// leaves the list usable and unselected.
		/// </summary>
		public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);
		public delegate void OnSearchCityEventHandler(int type);
		/// <summary>
		/// Subscribers receive both the requested page and the page size, so they can reload
		/// without reading the pager state.
		/// </summary>
		public delegate void OnPageClickEventHandler(int selectPage, int pageSize);
		public delegate void OnAccurateSearchEventHandler(EnumSearchTypeSort type);
	}
}
