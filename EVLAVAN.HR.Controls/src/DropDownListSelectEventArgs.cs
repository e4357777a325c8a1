/*
 * Defines two payloads for a drop-down selection, one raised before a choice is applied and one
 * after. The first lets a handler stop the choice by clearing a continue flag; the second reports
 * the whole chosen list and the control, with a shortcut to its first entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Controls
{
    public class DropDownListSelectBeforeEventArgs : EventArgs
    {
        private object _selectObj;
        private bool _isContinue;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public DropDownListSelectBeforeEventArgs(object selectObj)
        {
            this.SelectObj = selectObj;
            // Defaults to true, so the selection goes ahead unless some handler sets it to false.
            this.IsContinue = true;
        }

        public object SelectObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _selectObj; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _selectObj = value; }
        }

        public bool IsContinue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isContinue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isContinue = value; }

        }


    }

    public class DropDownListSelectAfterEventArgs : EventArgs
    {
        private DuiBaseControl _control;
        private List<object> _selectList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DropDownListSelectAfterEventArgs(List<object> selectList, DuiBaseControl control)
        {
            // The list is kept by reference, not copied, so later edits to that list are visible
            // here.
            this.SelectList = selectList;
            this.Control = control;
        }

        public DuiBaseControl Control
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _control; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _control = value; }
        }

        public List<object> SelectList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _selectList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _selectList = value; }
        }

        public object SelectObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns the first element or null: a list of [a, b] gives a, while an empty or
                // null list gives null.
                if (SelectList != null && SelectList.Count > 0)
                {
                    return SelectList[0];
                }
                return null;
            }
        }
    }
}
