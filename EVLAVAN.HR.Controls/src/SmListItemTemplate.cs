/*
 * Builds a list item whose row data can be replaced locally and whose mouse handling asks the
 * owning list, through SendTask, whether a press or release should go ahead. RowData feeds both
 * Eval and the task payloads. MouseUpSelect on the SmDuiListBox or DSkinListBox owner decides
 * whether the check runs on mouse down or on mouse up.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls.DirectUI;

namespace EVLAVAN.HR.Controls
{
    public class SmListItemTemplate : DSkinListItemTemplate
    {
        private object _rowData;
        /// <summary>
        /// A non-null local value wins; assigning null falls back to the base value. Because of
        /// new, code holding a DSkinListItemTemplate reference reads the base value instead.
        /// </summary>
        public new object RowData
        {
            get
            {
                if(_rowData == null)
                {
                    return base.RowData;
                }
                else
                {
                    return _rowData;
                }
            }

            set
            {
                _rowData = value;
            }
        }

        protected SmDuiListBox SmDuiListBox
        {
            get
            {
                // Yields null when the owner is not an SmDuiListBox.
                return this.Parent.InnerDuiControl.Parent as SmDuiListBox;
            }
        }

        public object Eval(String dataField)
        {
            return DSkinGridList.GetItemData(RowData, dataField);
        }

        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            bool isForce = false;

            // If the SmDuiListBox test fails, DSkinListBox is checked next, so either owner
            // selecting on mouse down forces the check.
            if (this.SmDuiListBox != null && this.SmDuiListBox.MouseUpSelect == false)
            {
                isForce = true;
            }
            else if (DSkinListBox != null && DSkinListBox.MouseUpSelect == false)
            {
                isForce = true;
            }

            if (isForce)
            {
                TaskResult taskResult = base.SendTask("MouseDown", RowData);
                // The gate continues unless a bool false comes back. For example, null or a string
                // proceeds, while false skips the base handler and the MouseUpSelect task.
                if (taskResult.Result == null || taskResult.Result.GetType() != typeof(bool) || (bool)taskResult.Result == true)
                {
                    base.OnMouseDown(e);
                    base.SendTask("MouseUpSelect", RowData);
                }
            }
            else
            {
                base.OnMouseDown(e);
            }
        }

        protected override void OnMouseUp(DuiMouseEventArgs e)
        {
            bool isForce = false;

            if (this.SmDuiListBox != null && this.SmDuiListBox.MouseUpSelect == true)
            {
                isForce = true;
            }
            else if (DSkinListBox != null && DSkinListBox.MouseUpSelect == true)
            {
                isForce = true;
            }

            if (isForce)
            {
                // The release path sends the same MouseDown task name and applies the same bool
                // gate before running the base handler.
                TaskResult taskResult = base.SendTask("MouseDown", RowData);
                if (taskResult.Result == null || taskResult.Result.GetType() != typeof(bool) || (bool)taskResult.Result == true)
                {
                    base.OnMouseUp(e);
                    base.SendTask("MouseUpSelect", RowData);
                }
            }
            else
            {
                base.OnMouseUp(e);
            }
        }
    }
}
