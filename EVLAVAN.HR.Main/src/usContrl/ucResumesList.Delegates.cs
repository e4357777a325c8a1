/*
 * Declares the delegate signatures of the resume list user control: one private, used for binding
 * a page of resumes, and ten public, which code outside the class can also name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
	public partial class ucResumesList : BaseUserContrl
	{
		/// <summary>
		/// Private, so only this class's own parts can name it. Calls through a variable of this
		/// type fill omitted trailing arguments from the defaults here, not the target method's.
		/// For example, leaving out searchResumeType passes HOME_LIST.
		/// </summary>
		private delegate void DGBindData(List<ResumeList> list_Resumes, int TotalCount, int CurrentPage, Control c, bool IsClickLeft, List<SearchCondition> conditionList = null, bool isHomeSelect = false, bool isSelectItem = false, EVLAVAN.HR.Common.Enums.EnumSearchResumeType searchResumeType = EnumSearchResumeType.HOME_LIST);
		public delegate void AddResumesClickEventHandler(int type);
		public delegate void LeftMenuBarClickEventHandler(bool isData, string resultMsg);
		public delegate void EditedLableEventHandler(object sender, EventArgs e);
		public delegate void ExcludeReadedClickEventHandler(object sender);
		public delegate void NotResumeClickEventHandler(bool isShowData, int rid);
		public delegate void DragItemClickEventHandler(object sender, EventArgs e);
		public delegate void CancelDragItemClickEventHandler(object sender, EventArgs e);
		public delegate void DataBindedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// The same default rule applies here: a call with only sender passes isEnable true and
		/// isSelectItem false.
		/// </summary>
		public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);
		/// <summary>
		/// A handler gets both the selected page and the page size from a single call.
		/// </summary>
		public delegate void OnPageClickEventHandler(int selectPage, int pageSize);
	}
}
