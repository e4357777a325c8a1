/*
 * Holds one resume-source record as a bindable model. The id, uid, gid and name setters raise
 * PropertyChanged only when the new value differs from the stored one. The sort and folder_sort
 * setters change silently, so bound views are not told about them.
 */
using System.ComponentModel;


namespace EVLAVAN.HR.Model
{
    public class MResumeSource : INotifyPropertyChanged
    {
        #region PropertyChanged熟悉

        /// <summary>
        /// Starts as an empty delegate so the setters can raise the event without a null check,
        /// even before anyone subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion


        private int _id;
        public int id
        {
            set { if (_id != value) { _id = value; PropertyChanged(this, new PropertyChangedEventArgs("id")); } }
            get { return this._id; }
        }

        /// <summary>
        /// 来源键：保存时记下的来源 id，再次打开时按它选中（FrmEmailSaveAs）
        /// </summary>
        public int baseKey
        {
            // Reads the same backing field as id, but setting id raises only "id" and never
            // "baseKey".
            get { return this._id; }
        }

        private int _uid;
        public int uid
        {
            get { return _uid; }
            set { if (_uid != value) { _uid = value; PropertyChanged(this, new PropertyChangedEventArgs("uid")); } }
        }

        private int _gid;
        public int gid
        {
            get { return _gid; }
            set { if (_gid != value) { _gid = value; PropertyChanged(this, new PropertyChangedEventArgs("gid")); } }
        }

        private string _name;
        public string name
        {
            get { return _name; }
            // String != compares contents, so assigning an equal string raises no event.
            set { if (_name != value) { _name = value; PropertyChanged(this, new PropertyChangedEventArgs("name")); } }
        } 

        private int _sort;
        public int sort
        {
            get { return _sort; }
            // There is no equality check or notification here, unlike id, uid, gid and name.
            set { _sort = value; }
        }

        private int? _folder_sort;
        public int? folder_sort
        {
            get { return _folder_sort; }
            set { _folder_sort = value; }
        }
        
    }
}
