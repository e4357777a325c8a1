/*
 * Shows and edits a permission matrix of roles against menu entries. Each grid row is a
 * second-level menu entry under its first-level parent, built-in roles appear as image columns
 * with a tick, and up to two added interviewer roles appear as checkbox columns in slots 5 and 6.
 * On load the role list is fetched through WebApi into tempPermissionList, then BindData builds
 * the rows and columns and sizes the grid and the form. For each interviewer slot, a rename panel
 * named "id"+slot and an edit/delete panel named "spnl"+slot are placed by pixel position over its
 * header cell, each carrying the serialized role model in Tag. Adding calls WebApi directly, while
 * renaming, ticking and deleting update the grid and the shared fields count, addItemCount,
 * idsList0 and idsList1 at once and send the change on a background thread.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common.cell;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
    /// <summary>
    /// 权限设置窗体
    /// </summary>
    public partial class PermissionForm : BaseForm.FrmBaseForm
    {
        #region 局部变量

        /// <summary>
        /// 单元格操作类型
        /// </summary>
        enum AddOrEditDel
        {
            /// <summary>
            /// Selects the pixel offsets in GetCell_X and GetCell_Y: Add for the add-interviewer
            /// label, Edit for the edit/delete panel and EditTextBox for the rename box.
            /// </summary>
            Add,
            Edit,
            EditTextBox
        }

        //单元格数量
        private int count = 0;

        //权限集合数据
        private List<TempPermissionModel> tempPermissionList = null;

        /// <summary>
        /// 失去焦点的Id集合
        /// </summary>
        private List<string> idsList0 = new List<string>();

        /// <summary>
        /// 邀请人的Id集合
        /// </summary>
        private List<string> idsList1 = new List<string>();

        //动态添加的权限数量
        private int addItemCount = 0;

        //列的索引
        int[] indexList = new int[] { 5, 6 };

        //是否关闭
        private bool isClose = false;

        //字段名称
        private string name1 = "id5";

        /// <summary>
        /// name1 and name2 are the grid column names of the two interviewer slots, built as
        /// "id"+indexList[n]. CellContentClick and CellMouseEnter react only to these two names,
        /// and EditName and CellContentClick use idsList0 when the column is name1 and idsList1
        /// otherwise.
        /// </summary>
        private string name2 = "id6";

        //列的宽度
        private int itemWidth = 100;

        //系统自带的数量
        private int sysNumber = 0;

        //缓存列的索引
        private int tempIndex = 0;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PermissionForm()
        {
            // Must run first, because it creates gv_permission and the designer columns that the
            // next line and every later method touch.
            InitializeComponent();

            // With automatic generation off, binding the PermissionModel list shows only the
            // designer columns and the ones added by BindData and lb_add_Click. Otherwise every
            // public property of the model would get its own column.
            gv_permission.AutoGenerateColumns = false;
        }
        #endregion

        #region 处理方法
        /// <summary>
        /// 获取单元格的X坐标
        /// </summary>
        /// <param name="aed">枚举</param>
        /// <param name="count">数量</param>
        /// <returns></returns>
        private int GetCell_X(AddOrEditDel aed, int count)
        {
            // Role columns start after a 165-pixel left area, which is the 65-pixel name column
            // plus the default 100-pixel childName column, and each is itemWidth (100) wide.
            // Example with the grid at X = -1 and count = 3: Add gives -1 + 165 + 300 + 8 = 472,
            // while Edit and EditTextBox give 465.
            int cell_x = 0;
            switch (aed)
            {
                case AddOrEditDel.Add:
                    cell_x = gv_permission.Location.X + 165 + count * itemWidth + 8;
                    break;
                case AddOrEditDel.Edit:
                    cell_x = gv_permission.Location.X + 165 + count * itemWidth + 1;
                    break;
                case AddOrEditDel.EditTextBox:
                    cell_x = gv_permission.Location.X + 165 + count * itemWidth + 1;
                    break;
            }
            return cell_x;
        }

        /// <summary>
        /// 获取单元格的Y坐标
        /// </summary>
        /// <param name="aed">枚举</param>
        /// <param name="count">数量</param>
        /// <returns></returns>
        private int GetCell_Y(AddOrEditDel aed, int count)
        {
            // The count argument is ignored, so every overlay lands on the header row whatever
            // column it belongs to. Example with the grid at Y = 41: the Add label sits at 47
            // inside the 28-pixel header, and the 26- and 28-pixel panels sit at 42.
            int cell_y = 0;
            switch (aed)
            {
                case AddOrEditDel.Add:
                    cell_y = gv_permission.Location.Y + 6;
                    break;
                case AddOrEditDel.Edit:
                    cell_y = gv_permission.Location.Y + 1;
                    break;
                case AddOrEditDel.EditTextBox:
                    cell_y = gv_permission.Location.Y + 1;
                    break;
            }
            return cell_y;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // Resets the column counter that later places the add label; BindData sets it
                // again from the number of role headers.
                count = 0;
                List<PermissionModel> permissionList = new List<PermissionModel>();
                // With no menu status data, permissionList stays empty, no role columns are
                // created, and the grid shrinks to the 28-pixel header alone.
                if (StaticData.List_RecruitManageStatus != null && StaticData.List_RecruitManageStatus.Count > 0)
                {
                    #region 读取所有的一级菜单
                    // Only entries of type 1 or 3 that are selected take part, so a parent that is
                    // not selected cannot label any row.
                    var parentRmfList = StaticData.List_RecruitManageStatus.Where(p => (p.type == 1 || p.type == 3) && p.select == true).ToList();
                    // The top-level entries, ordered by id, serve only as a lookup for each
                    // child's parent id and name.
                    var parentRmfList2 = parentRmfList.Where(p => p.pid == 0).ToList().OrderBy(p => p.id).ToList();
                    #endregion
                    #region 读取所有的二级菜单
                    //去除职位
                    var chirldRmfList = parentRmfList.Where(p => p.pid != 0 && p.id != 5 && p.id != 29).OrderBy(p => p.sort).OrderBy(p => p.pid).ToList();
                    // One row is built per child entry. The child list above is ordered by pid
                    // with each group kept in sort order, because the later OrderBy is stable.
                    // CellPainting depends on rows with the same parent being adjacent so that it
                    // can merge their category cells.
                    for (int i = 0; i < chirldRmfList.Count; i++)
                    {
                        PermissionModel bean = new PermissionModel();
                        bean.chirdId = chirldRmfList[i].id;
                        bean.childName = chirldRmfList[i].name;
                        // A child whose parent is missing from the selected top-level list keeps
                        // the default id and name, so its row has no category text.
                        var parModel = parentRmfList2.Where(p => p.id == chirldRmfList[i].pid).FirstOrDefault();
                        if (parModel != null)
                        {
                            bean.id = parModel.id;
                            bean.name = parModel.name;
                        }
                        // tempPermissionList is null when GetPrivilege got no roles; rows then
                        // carry no role marks at all.
                        if (tempPermissionList != null && tempPermissionList.Count > 0)
                        {
                            // Entries with a non-zero gid are counted as added interviewer roles,
                            // and x is the count of built-in roles. The loop treats the first x
                            // entries as built-in and the rest as added. Example: 7 entries with 2
                            // non-zero gid give x = 5, so j = 0..4 are built-in and j = 5 and 6
                            // are added.
                            addItemCount = tempPermissionList.Where(p => p.gid != 0).Count();
                            int x = tempPermissionList.Count - addItemCount;
                            int l = 0;
                            for (int j = 0; j < tempPermissionList.Count; j++)
                            {
                                var mode = tempPermissionList[j];
                                // A role's action is a comma-separated list of the child ids it
                                // covers.
                                var modes = mode.action.Split(',');

                                // For a built-in role that covers this child, the row records the
                                // role's id and name, and GetIsCheck ticks image j. Built-in roles
                                // come first in j, so the isCheck5 and isCheck6 that GetIsCheck
                                // clears are set again afterwards by the added roles.
                                if (j < x)
                                {
                                    if (modes != null && modes.Length > 0)
                                    {
                                        foreach (var item in modes)
                                        {
                                            if (item == chirldRmfList[i].id.ToString())
                                            {
                                                bean.permissionId = mode.id;
                                                bean.permissionName = mode.name;
                                                GetIsCheck(bean, j);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    //获取其余2项
                                    //重新更换各个字段
                                    if (modes != null && modes.Length > 0)
                                    {
                                        foreach (var item in modes)
                                        {
                                            // Skips empty pieces, such as the one a trailing comma
                                            // leaves.
                                            if (string.IsNullOrEmpty(item)) continue;
                                            // A non-numeric piece throws here, which ends BindData
                                            // in its catch with the grid left unbound.
                                            int id = int.Parse(item);
                                            // l counts the added roles seen so far. The first one
                                            // maps to isCheck5 and idsList0, and the second to
                                            // isCheck6 and idsList1. The id lists gather the child
                                            // ids each interviewer already holds, because every
                                            // later change sends the whole list.
                                            if (l == 0 && item == chirldRmfList[i].id.ToString())
                                            {
                                                bean.isCheck5 = true;
                                                idsList0.Add(item);
                                            }
                                            else if (l == 1 && item == chirldRmfList[i].id.ToString())
                                            {
                                                bean.isCheck6 = true;
                                                idsList1.Add(item);
                                            }
                                        }
                                        l++;
                                    }
                                }
                            }
                        }

                        // The row is kept even when it has no parent or no role covers it.
                        permissionList.Add(bean);
                    }
                    #endregion
                }

                #region 展示自增列

                // Total number of role columns; it stays 0 when there are no rows, which gives a
                // grid width of 100 + 165 + 1 = 266.
                int number = 0;
                if (permissionList != null && permissionList.Count > 0)
                {
                    // The header names of the built-in roles come from the rows they matched,
                    // ordered by permissionId. Distinct runs on (name, permission id) pairs, so
                    // each role gives one header.
                    var listNames = permissionList.Where(p => !string.IsNullOrEmpty(p.permissionName)).OrderBy(p => p.permissionId).Select(p => new KeyValuePair<string, int>(p.permissionName, p.permissionId)).Distinct().ToList();
                    // tempPermissionList cannot be null here, because listNames is non-empty only
                    // when some row got a permissionName, and that requires a non-empty
                    // tempPermissionList.
                    if (listNames != null && listNames.Count > 0)
                    {
                        // Entries with a non-zero uid, ordered by id, supply the interviewer
                        // headers as (name, role id) pairs.
                        var tempListNameS = tempPermissionList.Where(p => p.uid != 0).OrderBy(p => p.id).Select(p => new KeyValuePair<string, int>(p.name, p.id)).ToList();
                        
                        // Appending after the built-in names keeps every index below sysNumber for
                        // a built-in role and every later index for an interviewer.
                        listNames.AddRange(tempListNameS);
                        //累加number
                        number = listNames.Count;
                        //动态更改GridView的宽度
                        gv_permission.Width += itemWidth * tempListNameS.Count();
                        //动态更改窗体的宽度
                        FormWidth(true, tempListNameS.Count());
                        //动态变更表头列
                        sysNumber = listNames.Count - tempListNameS.Count;
                        
                        // x walks indexList, so the first interviewer gets slot 5 and the second
                        // slot 6. A third interviewer would index past indexList and end in the
                        // catch.
                        int x = 0;
                        for (int i = 0; i < listNames.Count; i++)
                        {
                            // Built-in roles get image columns named "id0", "id1" and so on, each
                            // placed one display position after the columns currently displayed.
                            if (i < sysNumber)
                            {
                                //更改列
                                AddImgColumns("id" + i, listNames[i].Key, gv_permission.DisplayedColumnCount(true) + 1, i < 4 ? true : false);
                            }
                            else
                            {
                                // An interviewer gets a checkbox column named after its slot, plus
                                // hidden rename and edit/delete overlays positioned at column i,
                                // with the role id carried in their Tag.
                                var index = indexList[x];
                                //添加列
                                AddColumns("id" + index, listNames[i].Key, gv_permission.DisplayedColumnCount(true) + 1, false);
                                //添加增删改
                                IsShowAddEditOrDel(listNames[i].Value, index, i, false);
                                //添加完后数量累加
                                x++;
                            }
                        }
                    }

                    //添加职位操作列
                    AddPermissionColumns();
                    //设置新增权限的按钮位置
                    count = (listNames != null && listNames.Count > 0) ? listNames.Count : 0;
                    // The add label sits just right of the last role column. Example: 5 built-in
                    // roles and 1 interviewer give count = 6, so X = -1 + 165 + 600 + 8 = 772 and
                    // Y = 47.
                    AddPermissionSet(GetCell_X(AddOrEditDel.Add, count), GetCell_Y(AddOrEditDel.Add, count));

                }

                #endregion

                //动态设置GridView的高度
                gv_permission.Height = permissionList.Count * gv_permission.RowTemplate.Height + gv_permission.ColumnHeadersHeight;
                //动态设置初始窗体高度
                this.Height = gv_permission.Height + CaptionHeight;
                //动态计算GridView的宽度
                gv_permission.Width = ((number + 1) * itemWidth) + 165 + 1;
                //动态计算form窗体的宽度
                this.Width = gv_permission.Width - 2;

                // The sizing above fits the grid to rows × 26 + 28 in height and (number + 1) ×
                // 100 + 166 in width. Example: 10 rows and 6 roles give 288 by 866, and a form 864
                // wide. The binding is cleared first so that the grid drops any earlier list
                // before the new one is bound to the columns just added.
                gv_permission.DataSource = null;
                gv_permission.DataSource = permissionList;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the form stays open with whatever columns and
                // overlays were created before the failure.
                WebApi.Log("PermissionForm.BindData()" + ex.ToString());
            }
        }

        /// <summary>
        /// 动态计算窗体的宽度
        /// </summary>
        /// <param name="isAdd"></param>
        private void FormWidth(bool isAdd, int itemCount)
        {
            // Example with itemWidth 100 and itemCount 2: the form grows or shrinks by 200 pixels.
            if (isAdd)
                this.Width += itemWidth * itemCount;
            else
            {
                this.Width -= itemWidth * itemCount;
            }
        }

        /// <summary>
        /// 获取权限方法
        /// </summary>
        void GetPrivilege()
        {
            // An error here, such as a missing status list or a reply without "obj", propagates to
            // PermissionForm_Load's catch, so BindData is then skipped.
            var result = WebApi.GetPrivilege();
            var parentRmfList = StaticData.List_RecruitManageStatus.Where(p => (p.type == 1 || p.type == 3) && p.pid == 0).ToList();
            if (result != null && result["obj"].Count() > 0)
            {
                // tempPermissionList is replaced only when "obj" has items; otherwise it keeps its
                // previous value, which is null on first load.
                tempPermissionList = Config.JSONStringToList<TempPermissionModel>(result["obj"].ToString());
            }
        }

        /// <summary>
        /// 生成增删改按钮
        /// </summary>
        void IsShowAddEditOrDel(int id, int index, int count, bool visible)
        {
            #region 编辑文本框
            // X follows the column position given by count, while Y ignores index. The model
            // stored in both overlays pairs the role id with the column name "id"+index, and
            // EditName, btnEdit_Click, btnDelete_Click and CellContentClick read it back later.
            var cell_XEdit = GetCell_X(AddOrEditDel.EditTextBox, count);
            var cell_YEdit = GetCell_Y(AddOrEditDel.EditTextBox, index);
            CreateTextBoxCtrl(cell_XEdit, cell_YEdit, visible, index, new TempPermissionModel { id = id, name = "id" + index });
            #endregion

            #region 修改删除按钮
            // The edit/delete panel covers the same header cell as the rename box, 1 pixel in from
            // the column edge. With visible false, both stay hidden until hover or edit.
            var cell_XDel = GetCell_X(AddOrEditDel.Edit, count);
            var cell_YDel = GetCell_Y(AddOrEditDel.Edit, index);
            CreateEditOrDelCtrl(cell_XDel, cell_YDel, visible, index, new TempPermissionModel { id = id, name = "id" + index });
            #endregion
        }

        #endregion

        #region 事件方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PermissionForm_Load(object sender, EventArgs e)
        {
            try
            {
                // GetPrivilege must run before BindData, because BindData reads tempPermissionList
                // to tick roles and build headers.
                GetPrivilege();
                BindData();
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.PermissionForm_Load方法" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取isCheck值
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="j"></param>
        void GetIsCheck(PermissionModel pm, int j)
        {
            // Every mark is reset before one is set, so each call leaves exactly one role marked
            // on the row (j from 0 to 6). Example: j = 2 sets isCheck2 to ic_yes and leaves the
            // other images white. For j of 5 or 6 the booleans are used instead.
            pm.isCheck0 = Resources.ic_white_img;
            pm.isCheck1 = Resources.ic_white_img;
            pm.isCheck2 = Resources.ic_white_img;
            pm.isCheck3 = Resources.ic_white_img;
            pm.isCheck4 = Resources.ic_white_img;
            pm.isCheck5 = false;
            pm.isCheck6 = false;

            if (j == 0)
            {
                pm.isCheck0 = Resources.ic_yes;
            }
            else if (j == 1)
            {
                pm.isCheck1 = Resources.ic_yes;
            }
            else if (j == 2)
            {
                pm.isCheck2 = Resources.ic_yes;
            }
            else if (j == 3)
            {
                pm.isCheck3 = Resources.ic_yes;
            }
            else if (j == 4)
            {
                pm.isCheck4 = Resources.ic_yes;
            }
            else if (j == 5)
            {
                pm.isCheck5 = true;
            }
            else if (j == 6)
            {
                pm.isCheck6 = true;
            }
        }

        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="dataPropertyName"></param>
        /// <param name="headerText"></param>
        /// <param name="displayIndex"></param>
        void AddColumns(string dataPropertyName, string headerText, int displayIndex, bool readOnly)
        {
            // Builds a checkbox column. Name equals DataPropertyName, so lookups by "id5" or "id6"
            // find it.
            var cl = new DataGridViewCheckBoxColumn();
            cl.DataPropertyName = dataPropertyName;
            cl.HeaderText = headerText;
            cl.Name = dataPropertyName;
            cl.Resizable = DataGridViewTriState.NotSet;
            cl.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The display index is set before the column is added, placing it after the columns
            // already displayed.
            cl.DisplayIndex = displayIndex;
            cl.ReadOnly = readOnly;

            var cell = new DataGridViewDisableCheckBoxCell();
            cell.FlatStyle = FlatStyle.System;
            // The custom cell's Enabled setting follows the readOnly argument, so passing false
            // keeps the checkbox clickable.
            cell.Enabled = readOnly ? false : true;

            cl.CellTemplate = cell;

            // Added at the end of the Columns collection; only its display order comes from
            // DisplayIndex.
            gv_permission.Columns.Add(cl);
        }

        /// <summary>
        /// 添加图片列
        /// </summary>
        /// <param name="dataPropertyName"></param>
        /// <param name="headerText"></param>
        /// <param name="displayIndex"></param>
        void AddImgColumns(string dataPropertyName, string headerText, int displayIndex, bool readOnly)
        {
            // Image columns serve the built-in roles, with ic_yes as the column's default image.
            var cl = new DataGridViewImageColumn();
            cl.DataPropertyName = dataPropertyName;
            cl.HeaderText = headerText;
            cl.Name = dataPropertyName;
            cl.Resizable = DataGridViewTriState.NotSet;
            cl.SortMode = DataGridViewColumnSortMode.NotSortable;
            cl.DisplayIndex = displayIndex;
            // The readOnly argument is not used by this method.
            cl.Image = Resources.ic_yes;
            gv_permission.Columns.Add(cl);
        }

        /// <summary>
        /// 职位列
        /// </summary>
        void AddPermissionColumns()
        {
            // A second column bound to childName is appended after the role columns.
            var cl = new DataGridViewTextBoxColumn();
            cl.DataPropertyName = "childName";
            cl.HeaderText = "";
            cl.Name = "childName";
            cl.Resizable = DataGridViewTriState.NotSet;
            cl.SortMode = DataGridViewColumnSortMode.NotSortable;
            cl.ReadOnly = true;
            gv_permission.Columns.Add(cl);
        }

        /// <summary>
        /// 动态添加的权限按钮
        /// </summary>
        void AddPermissionSet(int x, int y)
        {
            // The label is named "permissionSet" so that btnDelete_Click can find it in Controls
            // and move it.
            DSkinLabel label = new DSkinLabel();

            label.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            label.ForeColor = ColorTranslator.FromHtml("#3bbcf0");
            label.Location = new Point(x, y);
            label.Name = "permissionSet";
            label.Size = new Size(75, 18);
            label.TabIndex = 1500;
            label.Cursor = Cursors.Hand;
            label.Text = "新增面试官";
            // This call comes before the label has a parent; the call after Controls.Add is the
            // one that raises it above the grid.
            label.BringToFront();
            // Clicking adds an interviewer, and the hover handlers toggle underlining.
            label.Click += lb_add_Click;
            label.MouseEnter += Lab_MouseEnter;
            label.MouseLeave += Lab_MouseLeave;

            // Added to the form rather than the grid, so its position is in form coordinates like
            // the values from GetCell_X and GetCell_Y.
            this.Controls.Add(label);
            label.BringToFront();
        }

        /// <summary>
        /// 添加Label事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_add_Click(object sender, EventArgs e)
        {
            #region 处理方法
            // Order matters: first any open rename box is committed, then the limit of two is
            // checked, then the role is created and its column and overlays are built.
            try
            {
                DSkinLabel label = (DSkinLabel)sender;

                bool result = true;
                //获取编辑文本框的值
                for (int i = 0; i < indexList.Length; i++)
                {
                    // Checks each slot's rename panel, if that slot exists.
                    DSkinBaseControl dsbc = this.Controls["id" + indexList[i]] as DSkinBaseControl;
                    if (dsbc != null)
                    {
                        if (dsbc.Visible == true)
                        {
                            var tb = dsbc.DUIControls.Find(p => p.Name == "dataGridViewDuiTextBox" + indexList[i]) as DuiTextBox;
                            // An open rename box that is not selected gets committed first.
                            // LostFocus is unhooked meanwhile so that focus moving to EditName's
                            // message box does not re-enter the rename logic through
                            // baseContrl_LostFocus.
                            if (!tb.IsSelected)
                            {
                                dsbc.LostFocus -= baseContrl_LostFocus;
                                result = EditName(indexList[i]);
                                dsbc.LostFocus += baseContrl_LostFocus;
                            }
                            // An empty name stops the loop, and the check below aborts the add.
                            if (!result) break;
                        }
                    }
                }
                if (!result)
                {
                    return;
                }
                //限制只能添加2个面试官
                if (addItemCount >= 2)
                {
                    // addItemCount at 2 means both slots in indexList are taken.
                    FrmMessageBox fmb = new FrmMessageBox("最多只能添加2个面试官！", MessageBoxButtons.OK, "A", "恒点人才招聘管理系统", "", MessageBoxIcon.Warning);
                    fmb.ShowDialog(this);
                    fmb.Dispose();
                    return;
                }

                // uid stays 0 when the call returns nothing or no obj, and the new column then
                // carries role id 0.
                int uid = 0;
                string name = "邀请人";
                //添加新增权限并使用返回值
                var j = gv_permission.Columns[name1] != null ? indexList[1] : indexList[0];
                // j picks the free slot: 6 when a column "id5" exists, otherwise 5. The role is
                // sent with id 0, the default name 邀请人 and no child ids, and the returned obj is
                // parsed as its id.
                var result_priv = WebApi.SetPrivilege(0, name, "");
                if (result_priv != null)
                {
                    if (result_priv["obj"] != null)
                    {
                        // A non-numeric obj throws here and is caught below, before any column or
                        // overlay exists.
                        uid = int.Parse(result_priv["obj"].ToString());
                    }
                }

                //更改集合
                if (tempPermissionList == null) tempPermissionList = new List<TempPermissionModel>();
                // Keeps the local role list in step; BindData reads it only at load.
                tempPermissionList.Add(new TempPermissionModel { id = uid, name = "" });

                int colCount = gv_permission.DisplayedColumnCount(true);
                // The new column starts with an empty header, which the rename commit fills in.
                AddColumns("id" + j, "", colCount, false);

                // number is the overlay column position: sysNumber when no other interviewer panel
                // exists, sysNumber + 1 when one does. Example with sysNumber 5: the first
                // interviewer is at 5, X = -1 + 165 + 500 + 1 = 665; the second is at 6, X = 765.
                int number = sysNumber;
                if (this.Controls.Find("spnl" + indexList[0], false).Count() > 0 || this.Controls.Find("spnl" + indexList[1], false).Count() > 0)
                {
                    number = sysNumber + 1;
                }

                #region 添加编辑按钮
                var cell_XEdit = GetCell_X(AddOrEditDel.Edit, number);
                var cell_YEdit = GetCell_Y(AddOrEditDel.Edit, number);
                // The edit/delete panel starts hidden, and the rename box starts visible with the
                // default name so the user can type one at once.
                CreateEditOrDelCtrl(cell_XEdit, cell_YEdit, false, j, new TempPermissionModel { id = uid, name = "id" + j });
                #endregion

                #region 添加文本框

                var cell_XTB = GetCell_X(AddOrEditDel.EditTextBox, number);
                var cell_YTB = GetCell_Y(AddOrEditDel.EditTextBox, number);
                CreateTextBoxCtrl(cell_XTB, cell_YTB, true, j, new TempPermissionModel { id = uid, name = "id" + j, tempName = name });

                #endregion

                //设置默认值
                var list = (List<PermissionModel>)gv_permission.DataSource;
                // Each existing row starts unchecked in the new column.
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        gv_permission.Rows[i].Cells["id" + j].Value = false;
                    }
                }

                // One more column moves the add label 100 pixels right.
                count++;
                //动态设置权限位置
                label.Location = new Point(GetCell_X(AddOrEditDel.Add, count), GetCell_Y(AddOrEditDel.Add, count));
                //将职位列移到最后
                gv_permission.Columns["childName"].DisplayIndex = colCount + 1;
                //动态设置表格宽度
                gv_permission.Size = new Size(gv_permission.Width + itemWidth, gv_permission.Height);
                // Counted here so that the next click's limit check sees this interviewer.
                addItemCount++;

                FormWidth(true, 1);

                //给文本框赋焦点
                DSkinBaseControl dsbc2 = this.Controls["id" + j] as DSkinBaseControl;
                // Focus goes to the new rename box; leaving it later fires the panel's LostFocus,
                // which commits the name.
                DuiTextBox tb2 = dsbc2.DUIControls.Find(p => p.Name == "dataGridViewDuiTextBox" + j) as DuiTextBox;
                tb2.Focus();

            }
            catch (Exception ex)
            {
                // On failure, controls already added stay in place and only the log records it.
                WebApi.Log("PermissionForm.lb_add_Click" + ex.ToString());
                return;
            }
            #endregion
        }

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_MouseEnter(object sender, EventArgs e)
        {
            // Underlines the label while the pointer is over it; the last Font argument is the GDI
            // character set.
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                lb.Font = new Font("微软雅黑", 12F, FontStyle.Underline, GraphicsUnit.Pixel, 134);
            }
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lb = (DSkinLabel)sender;
            if (lb != null)
            {
                // Restores the regular style set when the label was created.
                lb.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            }
        }

        /// <summary>
        /// 创建单机编辑列名控件
        /// </summary>
        void CreateTextBoxCtrl(int x, int y, bool visible, int index, TempPermissionModel model)
        {
            // The rename panel shares the name "id"+index with its grid column but lives in the
            // form's Controls. At 98 × 28 it fits inside a 100-pixel column and the 28-pixel
            // header.
            DSkinBaseControl spnlTextBox = new DSkinBaseControl();
            spnlTextBox.Location = new System.Drawing.Point(x, y);
            spnlTextBox.Name = "id" + index;
            spnlTextBox.Size = new System.Drawing.Size(98, 28);
            spnlTextBox.TabIndex = 151;
            spnlTextBox.Borders.AllColor = ColorTranslator.FromHtml("#d9d9d9");
            spnlTextBox.Borders.AllWidth = 1;
            spnlTextBox.BackColor = ColorTranslator.FromHtml("#d9d9d9");
            // The serialized model in Tag is what EditName reads to get the role id and column
            // name.
            spnlTextBox.Tag = Config.JSONtoString(model);
            spnlTextBox.TabIndex = index;

            DuiTextBox tb = new DuiTextBox();
            //文本框
            tb = new DuiTextBox();
            tb.AutoSize = false;//设置 DuiTextBox 控件允许缩放
            tb.Controls.Add(tb.InnerScrollBar);
            tb.Cursor = System.Windows.Forms.Cursors.IBeam;
            tb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tb.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            tb.Location = new System.Drawing.Point(0, 0);
            tb.Name = "dataGridViewDuiTextBox" + index;
            tb.Size = new System.Drawing.Size(98, 28);
            // tempName is empty for overlays built at load; btnEdit_Click fills the text from the
            // header before showing the box.
            tb.Text = model.tempName;
            tb.Tag = Config.JSONtoString(model);
            tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Header names are capped at 10 characters.
            tb.MaxLength = 10;

            // TabIndex carries the slot number, which btnEdit_Click and btnDelete_Click use to
            // find the matching controls.
            tb.TabIndex = index;
            // Enter commits the name through txt_name_KeyDown.
            tb.KeyDown += txt_name_KeyDown;
            tb.Focus();
            tb.SelectAll();

            // Commits are tied to the panel losing focus, not the text box.
            spnlTextBox.LostFocus += baseContrl_LostFocus;

            spnlTextBox.DUIControls.Add(tb);
            this.Controls.Add(spnlTextBox);

            // Visibility is applied after the panel joins the form; hidden panels wait for
            // btnEdit_Click.
            spnlTextBox.Visible = visible;
            spnlTextBox.BringToFront();
        }

        /// <summary>
        /// 文本框失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseContrl_LostFocus(object sender, EventArgs e)
        {
            // isClose is true while the closing prompt is open, so the prompt taking focus does
            // not trigger a commit.
            if (!isClose)
            {
                DisplayEditName(false);
                // Clearing tempIndex lets the next focus loss commit again; DisplayEditName uses
                // it to skip a slot already committed in the current pass.
                tempIndex = 0;
            }
        }

        /// <summary>
        /// 文本框获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseContrl_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 文本框按下键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the form and commits every open rename box, hiding the
            // edit/delete panels as well.
            if (e.KeyCode == Keys.Return)
            {
                this.Focus();
                DisplayEditName(false);
            }
        }

        /// <summary>
        /// 创建修改删除
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="isVisible"></param>
        void CreateEditOrDelCtrl(int x, int y, bool isVisible, int index, TempPermissionModel model)
        {
            //设置编辑删除背景色
            DSkinBaseControl spnl = new DSkinBaseControl();
            // The panel is named "spnl"+index and lies over the header cell as a half-transparent
            // black layer (alpha 127) holding the 修改 and 删除 labels.
            spnl.Location = new Point(x, y);
            spnl.Name = "spnl" + index;
            spnl.Size = new Size(98, 26);
            spnl.TabIndex = index;
            spnl.Tag = Config.JSONtoString(model);
            spnl.BackColor = Color.FromArgb(127, 0, 0, 0);
            // Leaving the panel hides it; CellMouseEnter shows it again.
            spnl.MouseLeave += baseContrl_MouseLeaver;

            //编辑
            DuiLabel lb_edit = new DuiLabel();
            lb_edit.AutoSize = true;
            lb_edit.DesignModeCanResize = false;
            lb_edit.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_edit.ForeColor = Color.FromArgb(241, 241, 241);
            lb_edit.Location = new Point(8, 4);
            lb_edit.Name = "btnEdit" + index;
            lb_edit.Size = new Size(42, 18);
            lb_edit.Text = "修改";
            lb_edit.Tag = Config.JSONtoString(model);
            lb_edit.TabIndex = index;
            lb_edit.Cursor = Cursors.Hand;
            // Both labels carry the model in Tag and the slot in TabIndex for their click
            // handlers.
            lb_edit.MouseClick += btnEdit_Click;

            //删除
            DuiLabel lb_del = new DuiLabel();
            lb_del.AutoSize = true;
            lb_del.DesignModeCanResize = false;
            lb_del.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_del.ForeColor = Color.FromArgb(241, 241, 241);
            lb_del.Location = new Point(60, 4);
            lb_del.Name = "btnDelete" + index;
            lb_del.Size = new Size(29, 18);
            lb_del.Text = "删除";
            lb_del.Tag = Config.JSONtoString(model);
            lb_del.TabIndex = index;
            lb_del.Cursor = Cursors.Hand;
            lb_del.MouseClick += btnDelete_Click;

            spnl.DUIControls.Add(lb_edit);
            spnl.DUIControls.Add(lb_del);
            // Visibility is set before the panel is added; BringToFront then puts it over the
            // grid.
            spnl.Visible = isVisible;
            this.Controls.Add(spnl);
            spnl.BringToFront();
        }

        /// <summary>
        /// 移出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseContrl_MouseLeaver(object sender, EventArgs e)
        {
            // The slot number that Config.GetStringToNum reads from the panel name picks which
            // spnl panel to hide.
            DSkinBaseControl bc = (DSkinBaseControl)sender;
            int index = Config.GetStringToNum(bc.Name);
            if (this.Controls["spnl" + index] != null) this.Controls["spnl" + index].Visible = false;
        }

        /// <summary>
        /// 修改事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, DuiMouseEventArgs e)
        {
            try
            {
                DuiLabel lb = (DuiLabel)sender;

                // model.name is the column name, "id5" or "id6", whose header text the rename box
                // starts with.
                TempPermissionModel model = Config.JSONStringToT<TempPermissionModel>(lb.Tag.ToString());

                // lb.TabIndex holds the slot, so "id"+slot is the rename panel over the same
                // header.
                DSkinBaseControl dsbc = this.Controls["id" + lb.TabIndex] as DSkinBaseControl;
                dsbc.Visible = true;

                // The box is filled with the current header, selected and focused, and the overlay
                // is hidden so the box is the only thing visible there.
                DuiTextBox tb = dsbc.DUIControls["dataGridViewDuiTextBox" + lb.TabIndex] as DuiTextBox;
                tb.Text = gv_permission.Columns[model.name].HeaderText;
                tb.SelectAll();
                tb.Focus();
                this.Controls["spnl" + lb.TabIndex].Visible = false;
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.btnEdit_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 删除事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, DuiMouseEventArgs e)
        {
            int id = 0;
            try
            {
                // The role is removed only after OK; Cancel just disposes the prompt.
                FrmMessageBox fmb = new FrmMessageBox("删除该面试官，面试反馈内容也将一同删除，确定删除吗？", MessageBoxButtons.OKCancel, "A", "恒点人才招聘管理系统", "", MessageBoxIcon.Warning);
                if (fmb.ShowDialog(this) == DialogResult.OK)
                {
                    // Before this branch, the column and both overlays of the slot are removed,
                    // and the panel's position is kept in point.
                    DuiLabel lb = (DuiLabel)sender;

                    TempPermissionModel model = Config.JSONStringToT<TempPermissionModel>(lb.Tag.ToString());
                    id = model.id;//获取权限的id

                    //获取列的索引
                    int index = Config.GetStringToNum(lb.Name);

                    //移除编辑列名
                    gv_permission.Columns.Remove(model.name);

                    //获取全局控件位置
                    var point = this.Controls["spnl" + lb.TabIndex].Location;

                    //移除编辑删除容器
                    this.Controls.RemoveByKey("spnl" + lb.TabIndex);

                    //移除文本容器
                    this.Controls.RemoveByKey("id" + lb.TabIndex);

                    // Deleting a slot clears its id list so a later interviewer reusing that slot
                    // starts with none. If the other slot sits to the right, its overlays move
                    // into the freed position. Example: deleting slot 5 at X 665 with slot 6 at
                    // 765 moves slot 6's panels to 665, matching its column, which the grid has
                    // already shifted left.
                    if (lb.TabIndex == 5)
                    {
                        // A fresh list for slot 5 so its old child ids are not sent for a new
                        // role.
                        idsList0 = new List<string>();
                        //查询是否存在索引为6的控件位置
                        var dsbc = this.Controls["spnl" + 6];
                        //判断删除的位置是否在索引为6的控件之前
                        if (dsbc != null && dsbc.Location.X > point.X)
                        {
                            //更改控件的位置
                            this.Controls["spnl" + 6].Visible = false;
                            // Moved controls are hidden; hover or edit shows them again at the new
                            // place.
                            this.Controls["spnl" + 6].Location = point;
                            this.Controls["id" + 6].Visible = false;
                            this.Controls["id" + 6].Location = point;
                        }
                    }
                    else if (lb.TabIndex == 6)
                    {
                        // Same as above for slot 6, moving slot 5's overlays if they were to its
                        // right.
                        idsList1 = new List<string>();
                        //查询是否存在索引为5的控件位置
                        var dsbc = this.Controls["spnl" + 5];
                        //判断删除的位置是否在索引为5的控件之前
                        if (dsbc != null && dsbc.Location.X > point.X)
                        {
                            //更改控件的位置
                            this.Controls["spnl" + 5].Visible = false;
                            this.Controls["spnl" + 5].Location = point;
                            this.Controls["id" + 5].Visible = false;
                            this.Controls["id" + 5].Location = point;
                        }
                    }

                    // Undoes lb_add_Click's increments, so the add label moves 100 pixels left and
                    // the limit check allows another add.
                    count--;
                    addItemCount--;

                    //动态更改新增权限的位置
                    this.Controls["permissionSet"].Location = new Point(GetCell_X(AddOrEditDel.Add, count), GetCell_Y(AddOrEditDel.Add, count));
                    //动态更改GridView的宽度
                    gv_permission.Size = new Size(gv_permission.Width - itemWidth, gv_permission.Height);

                    //动态更改窗体的宽度
                    FormWidth(false, 1);

                    // The grid has already changed and success is shown before the server call
                    // runs on a background thread. DelPrivilege reports any failure on its own.
                    Thread th = new Thread(DelPrivilege);
                    th.IsBackground = true;
                    th.Start(new object[] { id });

                    ShowSuccess("删除成功", false);

                }

                // The prompt is disposed on both OK and Cancel.
                fmb.Dispose();

            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.btnDelete_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 删除权限方法
        /// </summary>
        /// <param name="obj"></param>
        void DelPrivilege(object obj)
        {
            try
            {
                // The argument is an object array whose first item is the role id.
                int id = (int)((object[])obj)[0];

                var result = WebApi.DelPrivilege(id);
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.DelPrivilege" + ex.ToString());

                // After a failed request the form keeps the role removed and only shows this
                // message.
                ShowError("网络错误，请稍后重试！", false);
            }
        }

        /// <summary>
        ///  绘制DataGridView外边框
        /// </summary>
        void gv_permission_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only data cells of column 1, the category name, are painted by hand to merge
                // runs of equal names. Example with names A, A, B: row 0 draws the text but no
                // bottom line, row 1 draws only the bottom line, and row 2 draws both.
                if (e.ColumnIndex == 1 && e.RowIndex != -1)
                {
                    using (Brush gridBrush = new SolidBrush(this.gv_permission.GridColor), backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                    {
                        using (Pen gridLinePen = new Pen(gridBrush))
                        {
                            // 画背景
                            e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                            // 画横线
                            if (e.RowIndex < this.gv_permission.Rows.Count - 1 && this.gv_permission.Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value.ToString() != e.Value.ToString() || e.RowIndex == this.gv_permission.Rows.Count - 1)
                            {
                                // A bottom line is drawn only where the next row's name differs or
                                // on the last row, which makes equal neighbours look like one
                                // cell.
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left - 1, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Left, e.CellBounds.Left, e.CellBounds.Bottom - 1);
                            }

                            // 画竖线
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            // The text is written only in the first row of a run. A null value in
                            // a neighbouring row makes the comparisons throw, which is logged and
                            // skipped.
                            if (e.Value != null)
                            {
                                // 上下相同不写入值
                                if (e.RowIndex > 0 && this.gv_permission.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value.ToString() == e.Value.ToString())
                                {
                                }
                                else
                                { e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 8, e.CellBounds.Y + 5, StringFormat.GenericDefault); }
                            }
                            // Marking the cell handled stops the grid from painting its own
                            // content over this drawing.
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_CellPainting" + ex.ToString());
            }
        }

        /// <summary>
        /// 绘制表格顶部左侧单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_permission_Paint(object sender, PaintEventArgs e)
        {
            #region 绘制表格顶部左侧单元格
            try
            {
                // Only the rectangle object is reused; its bounds are overwritten with the
                // top-left 165 × 28 header area covering the name and childName headers.
                var bounds = gv_permission.GetCellDisplayRectangle(0, -1, true);

                bounds.X = 0;
                bounds.Y = 0;
                bounds.Width = 165;
                bounds.Height = gv_permission.ColumnHeadersHeight;

                // The fill matches the header background (247, 246, 239), so the two headers show
                // as one labelled 权限类别.
                e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#f7f6ef")), bounds);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                e.Graphics.DrawString("权限类别", gv_permission.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(gv_permission.ColumnHeadersDefaultCellStyle.ForeColor), bounds, format);

            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_Paint" + ex.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 编辑方法
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool EditName(int index)
        {
            try
            {
                // The rename panel and text box are found by the slot number. The model in the
                // box's Tag gives the role id and the column name.
                DSkinBaseControl dsbc = (DSkinBaseControl)this.Controls["id" + index];
                DuiTextBox tb = dsbc.DUIControls.Find(p => p.Name == "dataGridViewDuiTextBox" + index) as DuiTextBox;

                TempPermissionModel model = Config.JSONStringToT<TempPermissionModel>(tb.Tag.ToString());

                // An empty name is refused and focus goes back to the box, and the false result
                // stops lb_add_Click from adding.
                if (string.IsNullOrEmpty(tb.Text))
                {
                    FrmMessageBox fmb = new FrmMessageBox("内容不能为空！", MessageBoxButtons.OK, "A", "恒点人才招聘管理系统", "", MessageBoxIcon.Warning);
                    fmb.ShowDialog(this);
                    fmb.Dispose();
                    tb.Focus();
                    return false;
                }

                //修改权限名称
                int id = model.id;
                // The whole set of child ids for the slot is sent with the new name, so the server
                // receives the full state. Example: idsList0 holding "12" and "15" sends "12,15".
                Thread th = new Thread(SetPrivilege);
                th.IsBackground = true;
                th.Start(new object[] { id, tb.Text, string.Join(",", model.name == name1 ? idsList0 : idsList1) });

                // The header changes at once without waiting for the background request.
                gv_permission.Columns[model.name].HeaderText = tb.Text;
                this.Controls["id" + index].Visible = false;
                this.Controls["spnl" + index].Visible = false;

            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.EditName方法" + ex.ToString());
            }
            // Only the empty-name case returns false; an exception is logged and still returns
            // true.
            return true;
        }

        /// <summary>
        /// 显示正在编辑的列名
        /// </summary>
        /// <param name="visible"></param>
        private bool DisplayEditName(bool visible)
        {
            // Commits each visible rename box and sets both edit/delete panels to the given
            // visibility. When a visible box belongs to the slot in tempIndex, which was already
            // committed in this pass, the loop stops, and the remaining panels keep their
            // visibility.
            bool result = true;
            for (int i = 0; i < indexList.Length; i++)
            {
                if (this.Controls["id" + indexList[i]] != null)
                {
                    if (this.Controls["id" + indexList[i]].Visible == true)
                    {
                        if (tempIndex == indexList[i])
                        {
                            break;
                        }
                        else
                        {
                            // Recording the slot before EditName lets a nested focus loss during
                            // its message box see the slot as already handled.
                            tempIndex = indexList[i];
                            result = EditName(indexList[i]);
                        }
                    }
                }

                if (this.Controls["spnl" + indexList[i]] != null)
                {
                    this.Controls["spnl" + indexList[i]].Visible = visible;
                }
            }
            return result;
        }

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_permission_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //判断有多少个自定义字段
                string name = gv_permission.Columns[e.ColumnIndex].Name;
                // Only header cells (row -1) of the two interviewer columns show the edit/delete
                // panel.
                if ((name == name1 || name == name2) && e.RowIndex == -1)
                {
                    int index = Config.GetStringToNum(name);
                    if (this.Controls["id" + index] != null)
                    {
                        // The panel stays hidden while that slot's rename box is open, so the two
                        // overlays never show together.
                        if (this.Controls["id" + index].Visible == false)
                        {
                            this.Controls["spnl" + index].Visible = true;
                            this.Controls["spnl" + index].BringToFront();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_CellMouseEnter" + ex.ToString());
            }
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_permission_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //判断有多少个自定义字段
                string name = gv_permission.Columns[e.ColumnIndex].Name;
                // Leaving any data cell hides both panels. Moving from the header onto the panel
                // is left alone; the panel hides itself on its own MouseLeave.
                if (e.RowIndex != -1)
                {
                    if (this.Controls["spnl" + indexList[0]] != null) this.Controls["spnl" + indexList[0]].Visible = false;
                    if (this.Controls["spnl" + indexList[1]] != null) this.Controls["spnl" + indexList[1]].Visible = false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_CellMouseLeave" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_permission_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //判断是否为自定义的面试官列
                string name = gv_permission.Columns[e.ColumnIndex].Name;
                // Only the interviewer checkbox columns change permissions; the built-in image
                // columns are ignored.
                if (name != name1 && name != name2)
                {
                    return;
                }

                // EditedFormattedValue gives the checkbox state after this click, since the cell's
                // Value is not yet committed during CellContentClick.
                bool eii = (bool)gv_permission.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                // The hidden chirdId column holds the child menu id used in the permission lists.
                string childId = gv_permission.Rows[e.RowIndex].Cells["chirdId"].Value.ToString();
                // Checking adds the child id to the slot's list, and unchecking removes it.
                if (eii)
                {
                    if (name == name1 && !idsList0.Contains(childId))
                    {
                        idsList0.Add(childId);
                    }
                    else
                    {
                        idsList1.Add(childId);
                    }
                }
                else
                {
                    if (name == name1 && idsList0.Contains(childId))
                    {
                        idsList0.Remove(childId);
                    }
                    else
                    {
                        idsList1.Remove(childId);
                    }
                }

                int index = Config.GetStringToNum(name);
                string headerText = gv_permission.Columns[e.ColumnIndex].HeaderText;

                // The role id comes from the Tag of the slot's edit/delete panel, so that panel
                // must exist for every interviewer column.
                TempPermissionModel model = Config.JSONStringToT<TempPermissionModel>(this.Controls["spnl" + index].Tag.ToString());
                int id = model.id;

                Thread th = new Thread(SetPrivilege);
                th.IsBackground = true;
                // The current header and the whole id list for the slot are sent, not just the
                // change.
                th.Start(new object[] { id, headerText, string.Join(",", name == name1 ? idsList0 : idsList1) });

            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_CellContentClick" + ex.ToString());
            }

        }

        /// <summary>
        /// 设置权限
        /// </summary>
        /// <param name="obj"></param>
        void SetPrivilege(object obj)
        {
            try
            {
                // The argument is an object array holding the role id, the header text and the
                // comma-joined child ids, in that order.
                int id = (int)((object[])obj)[0];
                string headerText = (string)((object[])obj)[1];
                string childIdStr = (string)((object[])obj)[2];

                // The reply is not read, and failures are only logged.
                var result = WebApi.SetPrivilege(id, headerText, childIdStr);
            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.gv_permission_CellContentClick方法" + ex.ToString());
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PermissionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool b = false;
                // Closing is blocked while any visible rename box is empty.
                for (int i = 0; i < indexList.Length; i++)
                {
                    DSkinBaseControl dsbc = this.Controls["id" + indexList[i]] as DSkinBaseControl;
                    if (dsbc != null)
                    {
                        if (dsbc.Visible == true)
                        {
                            var tb = dsbc.DUIControls.Find(p => p.Name == "dataGridViewDuiTextBox" + indexList[i]) as DuiTextBox;

                            if (string.IsNullOrEmpty(tb.Text))
                            {
                                b = true;
                                // isClose stays true while the prompt is open so that
                                // baseContrl_LostFocus does not commit the empty name; OK sets it
                                // back.
                                isClose = true;
                                FrmMessageBox fmb = new FrmMessageBox("内容不能为空！", MessageBoxButtons.OK, "A", "恒点人才招聘管理系统", "", MessageBoxIcon.Warning);
                                if (fmb.ShowDialog(this) == DialogResult.OK)
                                {
                                    isClose = false;
                                }
                                fmb.Dispose();
                                tb.Focus();
                                break;
                            }
                        }
                    }
                }
                // A non-empty open box does not block closing, and its text is not committed here.
                e.Cancel = b ? true : false;

            }
            catch (Exception ex)
            {
                WebApi.Log("PermissionForm.PermissionForm_FormClosing方法" + ex.ToString());
            }
        }

        /// <summary>
        /// 重新调整位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PermissionForm_SizeChanged(object sender, EventArgs e)
        {
            // Centres the hint label across the form width after BindData or an add or delete
            // resizes the form. Example: a width of 866 and a label 172 wide give X = (866 - 172)
            // / 2 = 347.
            dui_msg.Location = new Point((this.Width - dui_msg.Width) / 2, dui_msg.Location.Y);
        }
        #endregion
    }
}
