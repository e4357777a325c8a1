/*
 * Holds one folder node for a bound view. Most setters compare against the stored value and raise
 * PropertyChanged only on a real change. Several alternate names (id, folder_name, pid, client_id)
 * write the same fields as serverID, folderName, parentserverId and folderID and raise the same
 * property names. SetValues copies every writable property from another object by reflection, so
 * those change events fire as each value lands. GetFolderIcon picks an image from type,
 * account_type, isShare, parentserverId, channel_count and user_auth. MLocalFolderEquality matches
 * folders by id alone.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using EVLAVAN.HR.Common;

#endregion

namespace EVLAVAN.HR.Model
{
    public class MLocalFolder : INotifyPropertyChanged
    {
        private int _account_type;
        private int _channel_count;
        private string _folderID;
        private string _folderName;
        private string _folderParentId;
        private int _gid;
        private bool _isShare;
        private long _last_time;
        private string _remarks;
        /// <summary>
        /// Backs both parentserverId and pid; the value -1 selects the root branch in
        /// GetFolderIcon.
        /// </summary>
        private int _parentserverId;
        private int _see_by_all;
        /// <summary>
        /// Backs both serverID and id, so either property reads and writes the same number.
        /// </summary>
        private int _serverID;
        private int _sort;
        private int _type;
        private int _uid;
        private int _user_auth;
        /// <summary>
        /// Child folders. Nothing here creates the list, so it stays null until assigned, and
        /// replacing it raises no change event.
        /// </summary>
        private List<MLocalFolder> _sub;
        private int _source_id = 0;
        private int _channel_id = 0;
        private string _url;
        private int _ppid;
        private bool _has_auth;

        /// <summary>
        /// Starts as an empty delegate so the setters can invoke it without a null check. Removing
        /// every subscriber still leaves this no-op handler in place.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedEvent = delegate { };

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChangedEvent += value; }
            remove { _propertyChangedEvent -= value; }
        }

        public MLocalFolder()
        {
            // New folders start with has_auth true; without this line the field would default to
            // false.
            has_auth = true;
        }

        public string folderID
        {
            get { return _folderID; }
            set
            {
                // The inequality test keeps repeated assignments of an equal value from raising
                // events. String comparison here is by value, so assigning an equal string does
                // not notify.
                if (_folderID != value)
                {
                    _folderID = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("folderID"));
                }
            }
        }

        /// <summary>
        /// uid, gid and the other auto-style properties that follow store silently without raising
        /// PropertyChanged, so bound views do not refresh when only they change.
        /// </summary>
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        public string folderName
        {
            get { return _folderName; }
            set
            {
                if (_folderName != value)
                {
                    _folderName = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("folderName"));
                }
            }
        }

        public string folderParentId
        {
            get { return _folderParentId; }
            set
            {
                if (_folderParentId != value)
                {
                    _folderParentId = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("folderParentId"));
                }
            }
        }

        public int sort
        {
            get { return _sort; }
            set
            {
                if (_sort != value)
                {
                    _sort = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("sort"));
                }
            }
        }

        public int parentserverId
        {
            get { return _parentserverId; }
            set
            {
                if (_parentserverId != value)
                {
                    _parentserverId = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("parentserverId"));
                }
            }
        }

        public int serverID
        {
            get { return _serverID; }
            set
            {
                if (_serverID != value)
                {
                    _serverID = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("serverID"));
                }
            }
        }

        public long last_time
        {
            get { return _last_time; }
            set
            {
                if (_last_time != value)
                {
                    _last_time = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("last_time"));
                }
            }
        }

        public bool isShare
        {
            get { return _isShare; }
            set
            {
                if (_isShare != value)
                {
                    _isShare = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("isShare"));
                }
            }
        }

        /// <summary>
        /// Assigning a new list reference raises no notification, unlike the notifying setters
        /// around it.
        /// </summary>
        public List<MLocalFolder> sub
        {
            get { return this._sub; }
            set { this._sub = value; }
        }

        public int type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("type"));
                }
            }
        }

        public int account_type
        {
            get { return _account_type; }
            set
            {
                if (_account_type != value)
                {
                    _account_type = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("account_type"));
                }
            }
        }

        public int source_id
        {
            get { return _source_id; }
            set { _source_id = value; }
        }

        public int channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }

        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        public int ppid
        {
            get { return _ppid; }
            set { _ppid = value; }
        }

        public int see_by_all
        {
            get { return _see_by_all; }
            set
            {
                if (_see_by_all != value)
                {
                    _see_by_all = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("see_by_all"));
                }
            }
        }

        public string remarks
        {
            get { return _remarks; }
            set
            {
                if (_remarks != value)
                {
                    _remarks = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("remarks"));
                }
            }
        }

        public int channel_count
        {
            get { return _channel_count; }
            set
            {
                if (_channel_count != value)
                {
                    _channel_count = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("channel_count"));
                }
            }
        }

        public int user_auth
        {
            get { return _user_auth; }
            set
            {
                if (_user_auth != value)
                {
                    _user_auth = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("user_auth"));
                }
            }
        }

        /// <summary>
        /// Another view of _serverID that raises the serverID event, so bindings on serverID
        /// refresh when id is set and the two never disagree.
        /// </summary>
        public int id
        {
            get { return _serverID; }
            set
            {
                if (_serverID != value)
                {
                    _serverID = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("serverID"));
                }
            }
        }

        /// <summary>
        /// 目录层级（服务器文件夹数据的 dir_level）
        /// </summary>
        public int dir_level { get; set; }

        /// <summary>
        /// 同步标志（EnumFolderSyncType）
        /// </summary>
        public int isSync { get; set; }

        /// <summary>
        /// Writes _folderName exactly as folderName does and reports the change under folderName.
        /// </summary>
        public string folder_name
        {
            get { return _folderName; }
            set
            {
                if (_folderName != value)
                {
                    _folderName = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("folderName"));
                }
            }
        }

        /// <summary>
        /// Writes _parentserverId like parentserverId and reports the change under that name, so
        /// pid and parentserverId always read the same.
        /// </summary>
        public int pid
        {
            get { return _parentserverId; }
            set
            {
                if (_parentserverId != value)
                {
                    _parentserverId = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("parentserverId"));
                }
            }
        }

        /// <summary>
        /// Writes _folderID like folderID and reports the change under folderID.
        /// </summary>
        public string client_id
        {
            get { return _folderID; }
            set
            {
                if (_folderID != value)
                {
                    _folderID = value;
                    _propertyChangedEvent(this, new PropertyChangedEventArgs("folderID"));
                }
            }
        }

        /// <summary>
        /// Plain storage with no notification; the constructor sets it to true.
        /// </summary>
        public bool has_auth
        {
            get { return _has_auth; }
            set { _has_auth = value; }
        }

        /// <summary>
        ///     用给定的对象的属性值来设置当前属性(要求对象具有与当前类型相同的属性)
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="item">拥有属性的对象</param>
        /// <returns>是否赋值成功</returns>
        public int SetValues<T>(T item)
        {
            try
            {
                // GetType() takes the list from the runtime type, so a derived instance also
                // copies its own properties. Each PropertyInfo is then read from item, so item
                // must be an instance of that declaring type or GetValue throws.
                foreach (PropertyInfo _info in GetType().GetProperties())
                {
                    if (_info.CanWrite)
                    {
                        // Nullable<> properties are converted to their underlying type, because
                        // Convert.ChangeType cannot target Nullable<T> directly.
                        if (_info.PropertyType.IsGenericType &&
                            _info.PropertyType.GetGenericTypeDefinition().Equals(typeof (Nullable<>)))
                        {
                            var nullableConverter = new NullableConverter(_info.PropertyType);
                            _info.SetValue(this,
                                Convert.ChangeType(_info.GetValue(item, null), nullableConverter.UnderlyingType), null);
                        }
                        else
                        {
                            // Convert.ChangeType hands back a value already of the target type, so
                            // a list like sub ends up shared by reference. A null source for an
                            // int or bool property throws.
                            _info.SetValue(this, Convert.ChangeType(_info.GetValue(item, null), _info.PropertyType),
                                null);
                        }
                    }
                }
                // 1 means every writable property was assigned without error.
                return 1;
            }
            catch
            {
                // Any failure returns 0, but properties assigned before the failure keep their new
                // values, and their change events have already fired.
                return 0;
            }
        }

        /// <summary>
        ///     根据节点类型获取图标
        /// </summary>
        public Image GetFolderIcon(bool isNor)
        {
            Image backImg = null;
            //个人
            if (_type == 1)
            {
                //企业帐号
                if (_account_type == 0)
                {
                    // For type 1 with account_type 0, a shared folder gets the same image
                    // regardless of isNor. isNor only chooses between the nor and sel variants of
                    // an unshared folder.
                    if (_isShare)
                    {
                        backImg = FolderImage.ic_folder_shared;
                    }
                    else
                    {
                        backImg = isNor ? FolderImage.ic_folder_nor_2x : FolderImage.ic_folder_sel_2x;
                    }
                }
                //个人帐号
                else
                {
                    // Any account_type other than 0 falls into the b-image set.
                    if (_isShare)
                    {
                        backImg = FolderImage.ic_folder_b_shared;
                    }
                    else
                    {
                        backImg = isNor ? FolderImage.ic_folder_b_nor_2x : FolderImage.ic_folder_b_sel_2x;
                    }
                }
            }
            //企业
            else
            {
                //共享目录
                if (_parentserverId == -1)
                {
                    // Only folders with parentserverId -1 use these channel_count and user_auth
                    // tests, which ignore isShare and isNor. For example, channel_count 3 with
                    // user_auth 0 selects 共享目录_全部_已关联, while channel_count 0 with user_auth 2
                    // selects 共享目录_指定人.
                    if (channel_count > 0)
                    {
                        if (user_auth > 0)
                        {
                            backImg = FolderImage.共享目录_指定人_已关联_;
                        }
                        else
                        {
                            backImg = FolderImage.共享目录_全部_已关联;
                        }
                    }
                    else
                    {
                        if (user_auth > 0)
                        {
                            backImg = FolderImage.共享目录_指定人;
                        }
                        else
                        {
                            backImg = FolderImage.共享目录_全部;
                        }
                    }
                }
                //子目录
                else
                {
                    // Non-root folders of other types follow the same account_type and isShare
                    // choice as type 1. For example, type 2, pid 5, account_type 1, unshared and
                    // isNor false yields ic_folder_b_sel_2x.
                    if (_account_type == 0)
                    {
                        if (_isShare)
                        {
                            backImg = FolderImage.ic_folder_shared;
                        }
                        else
                        {
                            backImg = isNor ? FolderImage.ic_folder_nor_2x : FolderImage.ic_folder_sel_2x;
                        }
                    }
                    else
                    {
                        if (_isShare)
                        {
                            backImg = FolderImage.ic_folder_b_shared;
                        }
                        else
                        {
                            backImg = isNor ? FolderImage.ic_folder_b_nor_2x : FolderImage.ic_folder_b_sel_2x;
                        }
                    }
                }
            }
            // Every path above assigns backImg exactly once before it is returned.
            return backImg;
        }
    }

    /// <summary>
    /// Lets Distinct, HashSet and dictionaries treat folders with the same server id as one entry.
    /// </summary>
    public class MLocalFolderEquality : IEqualityComparer<MLocalFolder>
    {
        public bool Equals(MLocalFolder x, MLocalFolder y)
        {
            // Compares id, which reads serverID, so folders with different folderID but equal
            // serverID count as equal. Both arguments must be non-null.
            return x.id == y.id;
        }

        public int GetHashCode(MLocalFolder obj)
        {
            // Null folders hash to 0 instead of throwing.
            if (obj == null)
            {
                return 0;
            }
            // MLocalFolder declares no ToString override, so this hashes the type name and every
            // folder of one type gets the same code. That still agrees with Equals, but hashed
            // collections then compare every pair by id.
            return (obj.ToString().GetHashCode());
        }
    }
}
