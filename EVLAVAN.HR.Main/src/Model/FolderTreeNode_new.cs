/*
 * Wraps a folder as a node of a DSkin tree view and mirrors an MLocalFolder into it. Assigning
 * folder subscribes the node to the folder's PropertyChanged, and _folder_PropertyChanged copies
 * the changed folder fields into the node's type, pid, name, account type and icons. The setters
 * for name, icons, count, PermissionChange and UserChannels raise this node's own PropertyChanged
 * only when the value really changes, so listeners can redraw. AddChildFolder keeps the childTree
 * list and the visual Nodes collection in step, and Dispose detaches the node from the folder and
 * frees the icons.
 */
using System;
using EVLAVAN.HR.Model;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;


namespace EVLAVAN.HR.Main.Model
{
    public class FolderTreeNode_new : DSkin.Controls.DSkinTreeViewNode, INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given arguments when anyone is subscribed; every
        /// notifying setter below goes through here.
        /// </summary>
        protected virtual void OnCheckedChanged(PropertyChangedEventArgs e)
        {
            if (null != PropertyChanged) 
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// 系统菜单编号对应的名称，不是系统菜单时为空串
        /// </summary>
        public static string SystemFolderName(string id)
        {
            // TryParse must succeed and the number must be a defined SystemMenu value: "abc" or a
            // number outside the enum both give string.Empty, while a defined value gives its enum
            // member name.
            int value;
            return int.TryParse(id, out value) && Enum.IsDefined(typeof(EVLAVAN.HR.Common.Enums.SystemMenu), value) ? ((EVLAVAN.HR.Common.Enums.SystemMenu)value).ToString() : string.Empty;
        }

        public string folderId { get; set; }

        /// <summary>
        /// 上级文件夹ID（服务器返回的无权限文件夹）
        /// </summary>
        public string parent_id { get; set; }

        /// <summary>
        /// 文件夹内简历数
        /// </summary>
        public int resource_count { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 子文件夹
        /// </summary>
        public System.Collections.Generic.List<FolderTreeNode_new> childTree { get; set; }

        /// <summary>
        /// 所属账号的部门、姓名与ID
        /// </summary>
        public string account_cname { get; set; }
        public string account_username { get; set; }
        public string account_id { get; set; }

        /// <summary>
        /// 文件夹状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 加入子文件夹（同时作为树的子节点）
        /// </summary>
        public void AddChildFolder(FolderTreeNode_new child)
        {
            // childTree starts null and is created on the first add, so a node that never had
            // children still holds a null list.
            if (childTree == null)
            {
                childTree = new System.Collections.Generic.List<FolderTreeNode_new>();
            }
            childTree.Add(child);
            // The child is also put in the tree control's Nodes so it shows under this node;
            // adding to childTree alone does not display it.
            Nodes.Add(child);
        }
        public int type { get; set; }
        public int type_select { get; set; }
        public int source_id { get; set; }
        public int cate { get; set; }
        public int account_type { get; set; }
        public string id { get; set; }
        public string code { get; set; }

        private string _name;
        public string name 
        {
            get
            {
                return _name;
            }
            set
            {
                // Equal values are ignored, so assigning the same name again raises no
                // PropertyChanged.
                if (_name != value)
                {
                    _name = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("name"));
                }

            }
        }

        public string pid { get; set; }
        public int leve { get; set; }

        private Image _nor_icon;
        public Image nor_icon
        {
            get
            {
                return _nor_icon;
            }
            set
            {
                // Images are compared by reference, so setting the same Image object again raises
                // no event.
                if (_nor_icon != value)
                {
                    _nor_icon = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("nor_icon"));
                }

            }
        }

        private Image _sel_icon;
        public Image sel_icon
        {
            get
            {
                return _sel_icon;
            }
            set
            {
                if (_sel_icon != value)
                {
                    _sel_icon = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("sel_icon"));
                }

            }
        }

        private int _count;
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                if (_count != value)
                {
                    _count = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("count"));
                }

            }
        }
        public bool isFolder { get; set; }

        private MLocalFolder _folder;
        public MLocalFolder folder
        {
            get
            {
                return _folder;
            }
            set
            {
                if (_folder != value)
                {
                    _folder = null;
                    _folder = value;
                    if (_folder != null)
                    {
                        // Each new non-null folder gets this node's handler, so later changes on
                        // that folder flow into _folder_PropertyChanged.
                        _folder.PropertyChanged += new PropertyChangedEventHandler(_folder_PropertyChanged);
                    }
                }

            }
        }

        private string _permissionChange;
        public string PermissionChange
        {
            get { return _permissionChange; }
            set 
            {
                if (_permissionChange != value)
                {
                    _permissionChange = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("PermissionChange"));
                }
            }
        }

        private object _Param;
        public object Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        public int sort
        {
            // Forwards the folder's sort order; a node without a folder sorts as 0.
            get { if (folder != null) return folder.sort; return 0; }
        }

        private BindingList<MUserChannel> _userChannel;
        public BindingList<MUserChannel> UserChannels
        {
            get { return _userChannel; }
            set
            {
                if (_userChannel != value)
                {
                    _userChannel = value;
                    OnCheckedChanged(new PropertyChangedEventArgs("UserChannels"));
                }
            }
        }

        private void _folder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Guard so that a node that has been disposed no longer touches its properties or
            // icons.
            if (_disposed) return;


            // A type change refreshes type, parent id, folder flag and both icons.
            if (e.PropertyName == "type")
            {
                type = folder.type;
                // A folder of type 2 whose pid is -1 gets the fixed pid "-9903" instead of its
                // folderParentId; any other folder takes folderParentId as it is.
                pid = (folder.type==2 && folder.pid==-1) ? (-9903).ToString() : folder.folderParentId;
                isFolder = this.folder.type == 1;
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "folderName")
            {
                // The folder reports "folderName" but the value is read from folder_name; the name
                // setter then notifies this node's own listeners.
                name = folder.folder_name;
            }
            else if (e.PropertyName =="account_type")
            {
                this.account_type = folder.account_type;
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "apply_id")
            {
                 // apply_id, flag_id, flag_id_exclude and status change only the look, so these
                 // branches just ask GetFolderIcon again: true for nor_icon, false for sel_icon.
                 nor_icon = folder.GetFolderIcon(true);
                 sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "folderParentId")
            {
                // Same pid rule as the type branch, followed by an icon refresh.
                pid = (folder.type == 2 && folder.pid == -1) ? (-9903).ToString() : folder.folderParentId;
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "flag_id") 
            {
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "flag_id_exclude")
            {
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
            else if (e.PropertyName == "status") 
            {
                nor_icon = folder.GetFolderIcon(true);
                sel_icon = folder.GetFolderIcon(false);
            }
        }

        bool _disposed;
        /// <summary>
        /// 实现释放
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// Dispose() unsubscribes and disposes the icons. The finalizer (disposing false) leaves the icons: they are
        /// shared (MLocalFolder.GetFolderIcon gives every folder of a kind the same image), and freeing one on the
        /// finalizer thread while the tree draws it corrupts GDI+'s memory.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose, or the finalizer running after Dispose, returns here and does
            // nothing.
            if (_disposed) return;
            
            if (disposing)
            {
                if (_folder != null)
                {
                    // Removing the handler ends the folder's reference to this node through its
                    // event.
                    _folder.PropertyChanged -= new PropertyChangedEventHandler(_folder_PropertyChanged);
                    _folder = null;
                }
                if (_nor_icon != null)
                {
                    _nor_icon.Dispose();
                    _nor_icon = null;
                }
                if (_sel_icon != null)
                {
                    _sel_icon.Dispose();
                    _sel_icon = null;
                }
            }

            // Set on both paths so that any later call stops at the guard.
            _disposed = true;
        }

        /// <summary>
        /// 析构
        /// </summary>
        ~FolderTreeNode_new()
        {
            Dispose(false);
        }

        public int SetValues<T>(T item)
        {
            try
            {
                // Copies every writable public property of this node's runtime type from item by
                // reflection, reading item with this type's PropertyInfo objects, so item is
                // expected to have the same properties; the result is 1 on success.
                var props = GetType().GetProperties();
                foreach (PropertyInfo propertyInfo in props)
                {
                    if (propertyInfo.CanWrite)
                    {
                        // Nullable properties are converted to their underlying type, because
                        // Convert.ChangeType cannot target Nullable<T> directly.
                        if (propertyInfo.PropertyType.IsGenericType && propertyInfo.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                        {
                            NullableConverter nullableConverter = new NullableConverter(propertyInfo.PropertyType);

                            propertyInfo.SetValue(this, Convert.ChangeType(propertyInfo.GetValue(item, null), nullableConverter.UnderlyingType), null);
                        }
                        else
                        {
                            // Values go through the public setters, so notifying properties raise
                            // PropertyChanged and assigning folder subscribes this node to it.
                            propertyInfo.SetValue(this, Convert.ChangeType(propertyInfo.GetValue(item, null), propertyInfo.PropertyType), null);

                        }
                    }
                }
                return 1;
            }
            catch
            {
                // Any exception, such as item lacking a property or a failed conversion, ends the
                // copy with 0; properties set before the failure keep their new values.
                return 0;
            }

        }

        public FolderTreeNode_new()
        {
            // _name starts as an empty string rather than null, so assigning an empty name raises
            // no PropertyChanged.
            _name = string.Empty;
            _disposed = false;
        }
    }

}
