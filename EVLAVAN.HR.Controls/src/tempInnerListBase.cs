/*
 * List item template that paints a light blue background while the item is selected or hovered,
 * and lets a handler veto selection on click. Selection happens on mouse down or on mouse up
 * depending on DSkinListBox.MouseUpSelect. OnStartSelectItem is sent before the base handler and
 * OnEndSelectItem after it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;
using DSkin.Controls;

namespace EVLAVAN.HR.Controls
{
    public class tempInnerListBase : DSkinListItemTemplate
    {
        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);
            if (this.IsSelected)
                this.BackColor = Color.FromArgb(244,249,255);
            else
                this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Hover always highlights; OnMouseLeave then restores the colour according to the
        /// selection state.
        /// </summary>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            this.BackColor = Color.FromArgb(244, 249, 255);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.IsSelected)
                this.BackColor = Color.FromArgb(244, 249, 255);
            else
                this.BackColor = Color.Transparent;
        }


        /// <summary>
        /// With MouseUpSelect off, selection is handled on press; otherwise the press passes
        /// straight to the base class.
        /// </summary>
        protected override void OnMouseDown(DuiMouseEventArgs e)
        {
            if (!DSkinListBox.MouseUpSelect)
            {
                //发送开始选择指令
                var result = this.SendTask("OnStartSelectItem", this.RowData);
                // Only a bool false result vetoes the selection; null or any other type lets the
                // base handler select the item.
                if (result.Result == null || result.Result.GetType() != typeof(bool) || (bool)result.Result)
                {
                    base.OnMouseDown(e);
                    //发送选择结束指令
                    this.SendTask("OnEndSelectItem", this.RowData);
                }
            }
            else
            {
                base.OnMouseDown(e);
            }
        }
        /// <summary>
        /// Same protocol as OnMouseDown, applied on release when MouseUpSelect is on.
        /// </summary>
        protected override void OnMouseUp(DuiMouseEventArgs e)
        {
            if (DSkinListBox.MouseUpSelect)
            {
                //发送开始选择指令
                var result = this.SendTask("OnStartSelectItem", this.RowData);
                if (result.Result == null || result.Result.GetType() != typeof(bool) || (bool)result.Result)
                {
                    base.OnMouseUp(e);
                    //发送选择结束指令
                    this.SendTask("OnEndSelectItem", this.RowData);
                }
            }
            else
            {
                base.OnMouseUp(e);
            }
        }
    }
}
