/*
 * Handles tag selection in the résumé search control and cleans up when the control is disposed. A
 * tag list selection is passed to the shared ItemSelectChange logic under the tags' condition key.
 * Disposal frees the designer components and detaches the control from the permission-change event
 * on the AuthorityManage singleton.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 查询控件（简历）
    /// </summary>
    public partial class ucCondition_new : BaseUserContrl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_Tag_ItemSelectedChanged(object sender, DuiControlEventArgs e)
        {
            // Exceptions are logged and not rethrown, so a failed selection never escapes the UI
            // event.
            try
            {
                DSkinListItemTemplate template = e.Control as DSkinListItemTemplate;
                if (template == null)
                {
                    return;
                }
                // tag is null when RowData is not a ConditionItem, and it is still passed on.
                ConditionItem tag = template.RowData as ConditionItem;
                // Creates the condition list lazily, so it is never null after a selection.
                if (_list_SearchCondition == null) _list_SearchCondition = new List<SearchCondition>();
                // The tags' condition key, as BindTags reads the selection back.
                ItemSelectChange(e.Control, tag, "datas.tag_list.tag_name");
            }
            catch (System.Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("listBox_Tag_ItemSelectedChanged\r\n" + ex.ToString());
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whatever disposing is, so the singleton drops its reference to this
            // control. A new delegate can remove the handler because delegates compare by target
            // and method.
            EVLAVAN.HR.Main.Common.AuthorityManage.GetInstance().UserPermissionChange -= new System.EventHandler<UserPermissionChangeEventArgs>(AuthorityManage_UserPermissionChange);
            base.Dispose(disposing);
        }
    }
}
