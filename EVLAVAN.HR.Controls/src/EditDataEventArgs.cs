/*
 * Holds two event payloads: one for search text changes, which a handler can use to stop a search,
 * and one describing a data edit, which a handler can use to report a result. Both start in a
 * default state set by their constructors and are otherwise plain field wrappers.
 */
using System;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Controls
{
    public class SearchTextChangedEventArgs : EventArgs
    {
        private string _text;
        private bool _isSearch;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public SearchTextChangedEventArgs(string text)
        {
            this.Text = text;
            // Starts as true, so a search runs unless a handler turns this off.
            this.IsSearch = true;
        }

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _text; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _text = value; }
        }

        public bool IsSearch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isSearch; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isSearch = value; }

        }


    }





    public class EditDataEventArgs : EventArgs
    {
        private EditDataStatus _editDataStatus;

        private object _editData;

        private object _rowData;

        private bool _result;


        /// <summary>
        /// Row data comes before edit data in the argument list; no argument is checked, so nulls
        /// are kept as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EditDataEventArgs(EditDataStatus editDataStatus, object rowData, object editData)
        {
            this.EditDataStatus = editDataStatus;
            this.RowData = rowData;
            this.EditData = editData;
        }

        public EditDataStatus EditDataStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _editDataStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _editDataStatus = value; }
        }

        public object EditData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _editData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _editData = value; }
        }

        public object RowData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rowData; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _rowData = value; }
        }

        /// <summary>
        /// Starts false because the constructor never assigns it, so a raiser that reads it sees
        /// false unless a handler set it to true.
        /// </summary>
        public bool Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _result; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _result = value; }
        }
    }
}
