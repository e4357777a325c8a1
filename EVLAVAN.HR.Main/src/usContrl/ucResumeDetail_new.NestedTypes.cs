/*
 * Declares delegate signatures for the resume detail control's events, plus a nested helper that
 * moves the control's tab bar to a requested tab. The helper holds the owning control and a target
 * tab value. Callers set both fields, then call ApplySelectTab, which selects the matching tab
 * item only when that item is visible. Otherwise the current selection stays as it was.
 */
using System.Windows.Forms;

using DSkin.DirectUI;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;
using DSkin.Demo;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using System.IO.Compression;
using Newtonsoft.Json.Linq;
namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeDetail_new : MiniBlinkJsFunction
    {
        #region 信息变更
        /// <summary>
        /// Optional parameters let a handler be invoked with only the sender, in which case
        /// isEnable is true and isSelectItem is false.
        /// </summary>
        public delegate void ReDataBindEventHandler(object sender, bool isEnable = true, bool isSelectItem = false);
        #endregion
        #region 定义是否加载完成标志的事件
        #endregion
        #region 定义是否置为默认简历的事件
        #endregion
        #region 定义删除简历触发事件
        /// <summary>
        /// Handlers receive only the rid value, so they must look up anything else about the resume
        /// themselves.
        /// </summary>
        public delegate void DeleteClickEventHandler(int rid);
        #region AuthorityLockShowInfo事件
        /// <summary>
        /// 权限锁定提示事件
        /// </summary>
        public delegate void AuthorityLockShowInfoEventHandler(EnumAuthorityType authorityType, string msg, int rid);
        #endregion
        #endregion

        #region 获取数据库状态
        #endregion

        #region 选中简历页签
        private sealed partial class TabSelection
        {
            /// <summary>所属的简历详情控件</summary>
            public ucResumeDetail_new control;
            /// <summary>要切换到的页签</summary>
            public EnumResumeSelectTab selectTab;

            /// <summary>
            /// 按指定页签切换（页签可见时）
            /// </summary>
            public void ApplySelectTab()
            {
                // Both fields must be set before this call. A null control throws for every tab
                // except None, because only None's case never touches it. A value with no case
                // here falls through the switch and changes nothing.
                switch (selectTab)
                {
                    // None is an explicit no-op, so the tab the user is on stays selected.
                    case EnumResumeSelectTab.None:
                        break;
                    case EnumResumeSelectTab.Standard:
                        // A hidden tab is never selected. The request is silently dropped rather
                        // than falling back to another tab, and each later case follows the same
                        // rule.
                        if (control.tabItem_standerd.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_standerd);
                        }
                        break;
                    case EnumResumeSelectTab.OriginalFile:
                        if (control.tabItem_originalFile.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_originalFile);
                        }
                        break;
                    case EnumResumeSelectTab.Report:
                        if (control.tabItem_Report.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_Report);
                        }
                        break;
                    case EnumResumeSelectTab.Interview:
                        if (control.tabItem_interview.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_interview);
                        }
                        break;
                    case EnumResumeSelectTab.Evaluate:
                        if (control.tabItem_evaluate.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_evaluate);
                        }
                        break;
                    case EnumResumeSelectTab.OperationRecords:
                        if (control.tabItem_optRecords.Visible)
                        {
                            control.tabBar_resume.SetSelect(control.tabItem_optRecords);
                        }
                        break;
                }
            }
        }
        #endregion
    }
}
