/*
 * Bundles the outcome of a drop-down selection change: the chosen object, its display text,
 * whether it is now selected and the DSkin control involved. The constructor fills all four
 * through the property setters, and a handler can replace any of them later.
 */
using System;
using System.Runtime.CompilerServices;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Controls
{
    public class DropDownListSelectChangeEventArgs : EventArgs
    {
        private string _selectText;
        private object _selectObj;
        private bool _isSelect;
        private DuiBaseControl _control;

        /// <summary>
        /// The argument order puts the object before its text, the reverse of the field order;
        /// nothing is checked, so a null object, text or control passes straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DropDownListSelectChangeEventArgs(object selectObj, string selectText, bool isSelect, DuiBaseControl control)
        {
            this.SelectText = selectText;
            this.SelectObj = selectObj;
            this.IsSelect = isSelect;
            this.Control = control;
        }

        public string SelectText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _selectText; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _selectText = value; }
        }

        public object SelectObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _selectObj; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _selectObj = value; }
        }

        public bool IsSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isSelect; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isSelect = value; }

        }

        public DuiBaseControl Control
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _control; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _control = value; }
        }
    }
}
