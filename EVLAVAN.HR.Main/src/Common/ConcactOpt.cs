/*
 * Drives keyboard selection in an email suggestion dropdown. The KeyUp handler moves a shared
 * highlight index with the Up and Down keys. On Enter it reads the highlighted CollaboratorModel
 * from the dropdown and raises SelectItemChange. itemIndex holds the highlight, where -1 means no
 * row is highlighted, and userList gives the bound used for wrapping. _ucMailDropDownList and
 * userList must be assigned before txt_email_KeyUp receives keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DSkin.DirectUI;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Common
{
    public  class ConcactOpt
    {
        public List<CollaboratorModel> userList = new List<CollaboratorModel>();
        [Description("选中改变时")]
        [Category("自定义")]
        public event SelectItemChangeEventHandler SelectItemChange;
        public delegate void SelectItemChangeEventHandler(object sender, CollaboratorModel cb);
        [Category("自定义")]
        [Description(@"重新绑定邮箱")]
        public event ReMailBoxListBindDataEventHandler ReMailBoxListBindData;
        public delegate void ReMailBoxListBindDataEventHandler(string mail);
        public ucMailDropDownList _ucMailDropDownList;
        public DuiTextBox txt_email;
        public int itemIndex = -1;//下拉列表被选中的项
        public void txt_email_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                List<CollaboratorModel> list1 = this.userList;
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at 0: at index 0 or -1 the key does nothing, so it never wraps to
                    // the bottom.
                    if (this.itemIndex > 0)
                    {
                        this.itemIndex--;
                        if (this.itemIndex < 0)
                            this.itemIndex = 0;
                        if (_ucMailDropDownList.Visible)
                        {
                            this._ucMailDropDownList.IsSelectedChanged(this.itemIndex);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    this.itemIndex++;
                    if (list1 != null && list1.Count > 0)
                    {
                        // Wraps to the top after the last row or after index 8, so at most nine
                        // rows can be reached. For example, with 12 users, Down at 8 gives 9,
                        // which resets to 0. With a null or empty list the index keeps growing
                        // without a bound.
                        if (this.itemIndex > (list1.Count - 1) || this.itemIndex > 8)
                            this.itemIndex = 0;
                    }
                    if (_ucMailDropDownList.Visible)
                    {
                        this._ucMailDropDownList.IsSelectedChanged(this.itemIndex);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {

                    // Enter with nothing highlighted (-1) picks the first row, and an out-of-range
                    // index is reset to 0 by the same bounds that Down uses.
                    if (this.itemIndex < 0)
                        this.itemIndex = 0;
                        if (list1 != null && list1.Count > 0)
                        {
                            if (this.itemIndex > (list1.Count - 1) || this.itemIndex > 8)
                                this.itemIndex = 0;
                        }
                    if (_ucMailDropDownList.Visible)
                    {
                        if (this.itemIndex >= 0)
                        {
                            this._ucMailDropDownList.IsSelectedChanged(this.itemIndex);
                            CollaboratorModel name = this._ucMailDropDownList.GetName(this.itemIndex);
                            if (this.SelectItemChange != null)
                            {
                                this.SelectItemChange(null, name);
                            }
                            // Resets to -1 so the next Down starts again at row 0.
                            this.itemIndex = -1;
                        }
                    }
                }
                else
                {
                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
                        return;

                    if (e.KeyCode == Keys.ShiftKey)
                        return;

                }
            }
            catch (Exception ex)
            {
                // Any exception, such as one from an unassigned dropdown, is logged with this
                // prefix and swallowed, so the key event never throws to the form.
                WebApi.Log("文本框按键按下事件：" + ex.ToString());
            }
        }
    }
}
