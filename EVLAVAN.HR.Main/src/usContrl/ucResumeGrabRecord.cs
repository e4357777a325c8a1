/*
 * Keeps three resume-grab list boxes in sync with a shared BindingList of queue entries: "All"
 * shows every entry, "Grabbing" shows entries whose flag is 1, and "To do" shows entries whose
 * flag is 0, 3 or 4. Assigning DataSource rebuilds all three lists and subscribes to the list's
 * change events. After that, added items are inserted at the top of the lists, and changes to flag
 * move or remove tiles between lists. Actions raised by list tiles arrive through AcceptTask and
 * are handled by setting flag or opening dialogs. The tab labels' counts and PendingNum are
 * recomputed whenever a list box's items change.
 */
using DSkin.Win32.Com;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.DAL;
using EVLAVAN.HR.Email;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using TabPage = DSkin.Controls.DSkinTabPage;
using EVLAVAN.HR.Common.Enums;
namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumeGrabRecord : BaseUserContrl
    {
        /// <summary>
        /// Set once the 200-entry notice tile has been appended to listbox_All. Nothing here resets
        /// it, so the notice is added at most once per control instance, even if DataSource is
        /// reassigned.
        /// </summary>
        bool isAddedMax200 = false;
        /// <summary>
        /// Backing list shared with the caller. Every list-box tile is built from its entries, and
        /// its ListChanged event drives all later list updates.
        /// </summary>
        BindingList<ResumeGrabQueueInfo> _dataSource;
        /// <summary>
        /// Mirrors listbox_todo's item count. It is rewritten by SetListBoxCount each time that
        /// list changes.
        /// </summary>
        int pendingNum = 0;
        /// <summary>
        /// 查看源简历事件
        /// </summary>
        public event EventHandler ClickViewInResume;
        /// <summary>
        /// 新增统计事件
        /// </summary>
        public event EventHandler AddedCount;
        /// <summary>
        /// 绑定完成事件
        /// </summary>
        public event EventHandler BindSoruceCompeted;
        /// <summary>
        /// 不看源简历事件
        /// </summary>
        public event EventHandler FeedbackClick;
        /// <summary>
        /// 数据源
        /// </summary>
        public BindingList<ResumeGrabQueueInfo> DataSource
        {
            get { return _dataSource; }
            set
            {
                // The old list is unhooked on every assignment.
                if (_dataSource != null)
                {
                    _dataSource.AddingNew -= _dataSource_AddingNew;
                    _dataSource.ListChanged -= _dataSource_ListChanged;
                }
                _dataSource = value;
                if (_dataSource != null)
                {
                    _dataSource.AddingNew += _dataSource_AddingNew;
                    _dataSource.ListChanged += _dataSource_ListChanged;
                    // Without a window handle, Invoke cannot marshal to the UI thread. In that
                    // case only the handlers are attached, and the lists are not rebuilt here.
                    if (!this.IsHandleCreated)
                        return;
                    // Invoke runs synchronously on the UI thread, so the lists are fully rebuilt
                    // before the setter returns.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        //显示到列表中去
                        this.listbox_All.Items.Clear();
                        this.listbox_Grabbing.Items.Clear();
                        this.listbox_todo.Items.Clear();
                        tempResumesGrab temp;
                        foreach (var item in _dataSource)
                        {
                            // Each list box gets its own tempResumesGrab built from the same
                            // entry. Flag 1 goes to Grabbing, flags 0, 3 and 4 go to To do, and
                            // any other flag (e.g. 2) appears only in All.
                            temp = new tempResumesGrab(item);
                            temp.OnLoad(true);
                            this.listbox_All.Items.Add(temp);
                            //纳入正在抓取中
                            if (item.flag == 1)
                            {
                                temp = new tempResumesGrab(item);
                                temp.OnLoad(true);
                                listbox_Grabbing.Items.Add(temp);
                            }
                            else if (item.flag == 0 || item.flag == 3 || item.flag == 4)
                            {
                                //纳入待抓取中
                                temp = new tempResumesGrab(item);
                                temp.OnLoad(true);
                                listbox_todo.Items.Add(temp);
                            }
                        }
                        //统一触发绑定消息
                        if (this.BindSoruceCompeted != null)
                        {
                            // The entry count is passed boxed as the sender, with null args, so
                            // subscribers must unbox sender as an int.
                            this.BindSoruceCompeted(_dataSource.Count, null);
                        }
                        if (_dataSource.Count > 0) {
                            this.pnl_main.Visible = true;
                            // With 200 or more entries, a notice tile is appended once at the end
                            // of listbox_All. Later additions are inserted at index 0, so the
                            // notice stays last.
                            if (_dataSource.Count >= 200 && !isAddedMax200)
                            {
                                //添加到最后
                                this.listbox_All.Items.Add(GetImagMax200());
                                isAddedMax200 = true;
                            }
                        }
                        else
                        {
                            // An empty source hides the whole list area, leaving dSkinPanel1's
                            // background image visible.
                            this.pnl_main.Visible = false;
                        }
                    }));
                }
            }
        }
        /// <summary>
        /// 未处理数量
        /// </summary>
        public int PendingNum
        {
            // Reads the value last stored by SetListBoxCount; a value set through this property is
            // overwritten on the next To do list change.
            get { return pendingNum; }
            set { pendingNum = value; }
        }
        public ucResumeGrabRecord()
        {
            InitializeComponent();
        }


        private void ucResumeGrabRecord_Load(object sender, EventArgs e)
        {
            // Skipped in the designer because the scrollbar setup and task wiring need the running
            // app.
            if (DesignMode)
            {
                return;
            }
            ScrollbarManage.SetScrollBar(listbox_All);
            ScrollbarManage.SetScrollBar(listbox_Grabbing);
            ScrollbarManage.SetScrollBar(listbox_todo);
            // Only the To do and All lists route tile tasks here. Tiles in listbox_Grabbing raise
            // AcceptTask with no handler attached in this file.
            listbox_todo.AcceptTask += listbox_todo_AcceptTask;
            listbox_All.AcceptTask += listbox_todo_AcceptTask;
        }

        #region 任务
        /// <summary>
        /// Dispatches on e.TaskName and expects e.Data to be the tile's ResumeGrabQueueInfo. Most
        /// branches act by changing info.flag, which reaches the lists through
        /// _dataSource_ListChanged when the BindingList reports the change.
        /// </summary>
        private void listbox_todo_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            var list = (DSkin.Controls.DSkinListBox)sender;
            // Edit action: what it does depends on the entry's current flag; other flags fall
            // through with no effect.
            if (e.TaskName == "taskToEditData")
            {
                ResumeGrabQueueInfo info = e.Data as ResumeGrabQueueInfo;
                // Flag 0 moves to 1, so a change handler moves the tile from To do to Grabbing.
                if (info.flag == 0)
                {
                    //开始抓取
                    info.flag = 1;
                }
                else if (info.flag == 3)
                {
                    //部分可用
                    //资料可用，只是电话不存在；补录
                    GrabResumeNoPhone fnopc = new GrabResumeNoPhone();
                    // Flag 3 opens a modal form for the entry, which is disposed as soon as it
                    // closes.
                    fnopc.RowData = info;
                    fnopc.ShowDialog(this);
                    fnopc.Dispose();
                }
                else if (info.flag == 4)
                {
                    List<GraspingRepeat> temliststatus = new List<GraspingRepeat>();
                    temliststatus = Config.JSONStringToList<GraspingRepeat>(info.todoData) ?? new List<GraspingRepeat>();
                    //设置类型
                    if (temliststatus != null&&temliststatus.Count > 0) {
                        temliststatus.ForEach(p =>
                        {
                            // Type 2 marks a record with no mobile number, and type 1 marks one
                            // that has a number.
                            p.type = string.IsNullOrEmpty(p.mobile) ? 2 : 1;
                        });
                    }
                    //创建一个对象
                    GraspingRepeat tempType = new GraspingRepeat();
                    #region  属性设置
                    tempType.id = info.guid;
                    tempType.name = info.submitDataSerialize.name;
                    tempType.mobile = info.submitDataSerialize.mobile;
                    tempType.company = info.submitDataSerialize.last_company;
                    tempType.last_time = info.time.ToString();
                    tempType.source_name = info.param.channel_name;
                    tempType.job_title = info.submitDataSerialize.job_title;
                    tempType.rowData = info;
                    tempType.type =string.IsNullOrEmpty(tempType.mobile)?2:1;
                    tempType.isNew = true;
                    //插入到数据源前面
                    temliststatus.Insert(0, tempType);
                    #endregion
                    if (temliststatus != null && temliststatus.Count > 0)
                    {
                        temliststatus.ForEach(p =>
                        {
                            // int.TryParse leaves 0 when an id is not a number, so such ids are
                            // looked up as resume 0. This includes the current entry, whose id is
                            // its guid.
                            int rid = 0;
                            int.TryParse(p.id, out rid);
                            p.Belonger = TeamManage.GetInstance().GetMemberNameByRid(rid);
                        });
                    }
                    // The dialog is chosen by whether the current entry has a mobile number: with
                    // no number the similar-records form opens, otherwise the repeat form.
                    if (string.IsNullOrEmpty(tempType.mobile))
                    {
                        //显示弹窗选择
                        GrabResumeSimilar fmm = new GrabResumeSimilar();
                        fmm.ListSource = temliststatus;
                        var rel = fmm.ShowDialog(this);
                        if (rel == DialogResult.OK)
                        {

                        }
                        fmm.Dispose();
                    }
                    else
                    {
                        //显示弹窗选择
                        GrabResumeRepeat fmm = new GrabResumeRepeat();
                        fmm.ListSource = temliststatus;
                        var rel = fmm.ShowDialog(this);
                        if (rel == DialogResult.OK)
                        {

                        }
                        fmm.Dispose();
                    }
                }
            }
            // The resume is looked up only when rid is positive, so entries with rid 0 or less do
            // nothing here.
            if (e.TaskName == "taskCheckExsisit")
            {                   
                //最终确定简历不存在
                ResumeGrabQueueInfo info = e.Data as ResumeGrabQueueInfo;
                if (info.rid > 0)
                {
                    ResumeBLL resume = new ResumeBLL();
                    if (resume.IsExistsResume(info.rid, UserToken.TeamId))
                    {
                        SingleResume singleResume = SingleResume.GetInstance();
                        // Opens the resume viewer on this rid. It is given every positive rid in
                        // the source, in list order, as the set it can move through.
                        singleResume.Bind(info.rid, _dataSource.Where(k => k.rid > 0).Select(k => k.rid).ToList(), null);
                    }
                    else
                    {
                        // The resume no longer exists for the team, so the user is asked whether
                        // to remove the entry from the queue.
                        FrmMessageBox fcc = new FrmMessageBox("\r\n\r\n 抱歉，当前简历已被删除！", MessageBoxButtons.OKCancel, "当前简历已被删除", "移出队列", "查看其他简历", System.Windows.Forms.MessageBoxIcon.Exclamation);
                        var r = fcc.ShowDialog(this);
                        if (r == System.Windows.Forms.DialogResult.OK)
                        {
                            // Flag 9 is the removal signal. _dataSource_ListChanged takes the
                            // tiles out of all three lists and then removes the entry from
                            // _dataSource.
                            info.flag =9;
                        }
                        fcc.Dispose();
                    }
                }
            }
            //直接删除
            if (e.TaskName == "taskDelete")
            {
                ResumeGrabQueueInfo info = e.Data as ResumeGrabQueueInfo;
                // Deletion goes through the same flag-9 path, and the success toast is shown right
                // away.
                info.flag = 9;
                ShowSuccess("删除成功！");
            }
            else if (e.TaskName == "IgnoreSource")
            {
                //不看源简历
                ResumeGrabQueueInfo info = e.Data as ResumeGrabQueueInfo;
                if (FeedbackClick != null)
                {
                    // The entry itself is passed as the sender with empty args.
                    FeedbackClick(info,EventArgs.Empty);
                }
            }  
        }

        #endregion

        #region 事件
        /// <summary>
        /// 切换标签页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinTabBar1_TabControlSelectedIndexChanged(object sender, DSkin.Controls.DSkinTabBarEventArgs e)
        {
            // Restyles every tab: the selected one is bold at 14px and dark, and the others are
            // regular at 12px and grey.
            for (int i = 0; i < this.dSkinTabBar1.Items.Count; i++)
            {
                if (this.dSkinTabBar1.SelectedIndex == i)
                {
                    dSkinTabBar1.Items[i].Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                    dSkinTabBar1.Items[i].ForeColor = Color.FromArgb(65, 74, 96);
                    if (dSkinTabBar1.SelectedIndex != 0)
                    {
                        // Tabs 1 and 2 each hold an HTML label as their first child control. The
                        // selected tab shows its count without the red colour.
                        dSkinTabBar1.Items[i].Controls[0].Text = SetTabStyle(dSkinTabBar1.SelectedIndex, false);
                    }
                }
                else
                {
                    dSkinTabBar1.Items[i].Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                    dSkinTabBar1.Items[i].ForeColor = Color.FromArgb(102, 102, 102);
                    // Tab 0 has no child label, so it is skipped to avoid indexing Controls[0].
                    if (i != 0)
                    {
                        dSkinTabBar1.Items[i].Controls[0].Text = SetTabStyle(i, true);
                    }
                }
            }
        }
        /// <summary>
        /// 设置切换标签显示样式
        /// </summary>
        /// <param name="selectIndex">切换选中索引</param>
        /// <param name="isNormalShow">是否显示正常</param>
        /// <returns></returns>
        private string SetTabStyle(int selectIndex, bool isNormalShow)
        {
            // Index 1 gives the Grabbing name and count, and any other index gives the To do name
            // and count. For example, with 5 To do items and isNormalShow true, the result is "待抓取
            // <font color="#ff0000" size="12px">(5)</font> ".
            string str = string.Empty;
            string name = selectIndex == 1 ? "抓取中" : "待抓取";
            int count = selectIndex == 1 ? listbox_Grabbing.Items.Count : listbox_todo.Items.Count;
            if (isNormalShow)
            {
                str = string.Format("{0} <font color=\"#ff0000\" size=\"12px\">({1})</font> ", name, count);
            }
            else
            {
                str = string.Format("{0} <font size=\"12px\">({1})</font> ", name, count);
            }
            return str;
        }
        /// <summary>
        /// 关闭提示 模块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Hides only the notice strip; the tabs and lists stay as they are.
            this.pnl_veiw.Visible = false;
        }
        /// <summary>
        /// 数据源添加事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _dataSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }
        /// <summary>
        /// 数据源更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The list can change before the control has a handle, and in that case Invoke is not
            // possible, so the change is not shown.
            if(!this.IsHandleCreated)
                return;
            #region 新增数据
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // BindingList raises ItemAdded on whatever thread added the item, so the tile work
                // is marshalled to the UI thread.
                this.Invoke(new MethodInvoker(delegate()
                {
                    //触发统计事件
                    if (AddedCount != null)
                    {
                        // As with BindSoruceCompeted, the new total is passed boxed as the sender.
                        AddedCount(_dataSource.Count, null);
                    }
                    //显示列表
                    this.pnl_main.Visible = true;
                    // The notice is appended before the new tile is inserted at index 0, which
                    // keeps the notice at the end of listbox_All.
                    if (_dataSource.Count >= 200 && !isAddedMax200)
                    {
                        //添加到最后
                        this.listbox_All.Items.Add(GetImagMax200());
                        isAddedMax200 = true;
                    }
                    // e.NewIndex is the added item's position in _dataSource, and the tiles are
                    // placed at the top of the lists whatever that position is.
                    var info = _dataSource[e.NewIndex];
                    tempResumesGrab temp = new tempResumesGrab(info);
                    temp.OnLoad(true);
                    //插入到最前面
                    listbox_All.Items.Insert(0, temp);
                    //纳入正在抓取中
                    if (info.flag == 1)
                    {
                        temp = new tempResumesGrab(info);
                        temp.OnLoad(true);
                        listbox_Grabbing.Items.Insert(0, temp);
                    }
                    else if (info.flag == 0 || info.flag == 3 || info.flag == 4)
                    {
                        //纳入待抓取中
                        temp = new tempResumesGrab(info);
                        temp.OnLoad(true);
                        listbox_todo.Items.Insert(0, temp);
                    }
                }));
            }
            #endregion 
            #region 更新数据
            else if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Only changes to the flag property are handled; changes to other properties leave
                // the lists as they are.
                if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "flag")
                {
                    // For flag 9, tiles whose Name equals the entry's guid are removed from all
                    // three lists inside a synchronous Invoke. Only after that is the entry
                    // removed from _dataSource. flag_old is not updated on this path.
                    var info = _dataSource[e.NewIndex];
                    //清除
                    if (info.flag == 9)
                    {
                        //从待抓取集合中移去
                        Invoke(new MethodInvoker(delegate
                        {
                            //1、如果是在待抓取列表中
                            //2、如果是在抓取中
                            //3、如果是在抓取完成
                            var r1 = listbox_All.Items.Find(k => k.Name == info.guid);
                            if (r1 != null)
                            {
                                listbox_All.Items.Remove(r1);
                            }
                            var r2 = listbox_Grabbing.Items.Find(k => k.Name == info.guid);
                            if (r2 != null)
                            {
                                listbox_Grabbing.Items.Remove(r2);
                            }
                            var r3 = listbox_todo.Items.Find(k => k.Name == info.guid);
                            if (r3 != null)
                            {
                                listbox_todo.Items.Remove(r3);
                            }
                        }));
                        //触发删除后主界面更新
                        this._dataSource.Remove(info);
                    }
                    else if (info.flag_old == info.flag)
                    {
                        // The flag was set to the value it already had, so nothing moves and only
                        // a log line is written.
                        Config.LogGrab("重复变更GUID:" + info.guid);
                    }
                    else
                    {
                        //只选属性改变时，才进行更改
                        Invoke(new MethodInvoker(delegate
                        {
                            //1、待抓取->抓取中
                            //2、待抓取->抓取成功 (直接导入)
                            //3、待抓取->待插入 (导入)
                            //1、抓取中->待抓取
                            //2、抓取中->抓取成功
                            //3、抓取中->等待插入(导入)
                            if (info.flag_old == 1)
                            {
                                // From Grabbing (old flag 1): flags 0, 3 and 4 move the tile to
                                // the top of To do, and flag 2 drops it from Grabbing. The tile in
                                // All stays where it is.
                                if (info.flag == 0 || info.flag == 3 || info.flag == 4)
                                {
                                    //抓取中->待插入
                                    var r2 = listbox_Grabbing.Items.Find(k => k.Name == info.guid);
                                    if (r2 != null)
                                    {
                                        listbox_Grabbing.Items.Remove(r2);
                                        // The same tile instance is moved, and removing it first
                                        // means it is never in two lists at once.
                                        listbox_todo.Items.Insert(0, r2);
                                    }
                                    else
                                    {
                                        Config.LogGrab("抓取中->待插入:不存在GUID:" + info.guid);
                                    }
                                }
                                else if (info.flag == 2)
                                {
                                    //去除等待中的
                                    var r2 = listbox_Grabbing.Items.Find(k => k.Name == info.guid);
                                    if (r2 != null)
                                    {
                                        listbox_Grabbing.Items.Remove(r2);
                                    }
                                    else
                                    {
                                        Config.LogGrab("抓取中:抓取失败:不存在GUID:" + info.guid);
                                    }
                                }
                            }
                            //待抓取变化
                            else if (info.flag_old == 0 || info.flag_old == 3 || info.flag_old == 4)
                            {
                                // From To do (old flag 0, 3 or 4): flag 2 removes the tile, and
                                // flag 1 moves it to the top of Grabbing. Changes among 0, 3 and 4
                                // leave it in To do.
                                if (info.flag == 2)
                                {
                                    var r2 = listbox_todo.Items.Find(k => k.Name == info.guid);
                                    if (r2 != null)
                                    {
                                        listbox_todo.Items.Remove(r2);
                                    }
                                    else
                                    {
                                        Config.LogGrab("待插入-抓取失败:不存在GUID:" + info.guid);
                                    }
                                }
                                else if (info.flag == 1)
                                {
                                    //去除等待中的
                                    var r2 = listbox_todo.Items.Find(k => k.Name == info.guid);
                                    if (r2 != null)
                                    {
                                        listbox_todo.Items.Remove(r2);
                                        listbox_Grabbing.Items.Insert(0, r2);
                                    }
                                    else
                                    {
                                        Config.LogGrab("待抓取->抓取中:不存在GUID:" + info.guid);
                                    }
                                }
                            }
                            // Recorded on the UI thread after the move, so the next change is
                            // compared with this flag. For example, 0 then 1 then 2 moves the tile
                            // To do → Grabbing, then removes it.
                            info.flag_old = info.flag;
                        }));
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// 数据绑定完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listbox_All_DataSourceChanged(object sender, EventArgs e)
        {
            // All three list boxes share this handler and the ItemAdded and ItemRemoved handlers,
            // so sender tells which list to recount.
            SetListBoxCount(sender);
        }

        /// <summary>
        /// 新增事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listbox_All_ItemAdded(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            SetListBoxCount(sender);
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listbox_All_ItemRemoved(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            SetListBoxCount(sender);
        }

        private void listbox_All_ValueChanged(object sender, EventArgs e)
        {
            // Only listbox_All has ValueChanged wired to this handler.
            SetListBoxCount(sender);
        }
        /// <summary>
        /// 设置待抓取数量
        /// </summary>
        /// <param name="sender"></param>
        private void SetListBoxCount(object sender)
        {
            try
            {
                // A sender that is not a DSkinListBox throws here, and the catch below logs the
                // exception.
                var listBox = (DSkin.Controls.DSkinListBox)sender;
                if (listBox == null)
                {
                    return;
                }
                // An empty list is hidden so the panel background shows through; the visibility
                // change needs a created handle.
                if (listBox.IsHandleCreated)
                {
                    if (listBox.Items.Count > 0)
                    {
                        listBox.Visible = true;
                    }
                    else
                    {
                        listBox.Visible = false;
                    }
                }
                // Lists are told apart by the Name set in the designer. The tab labels are
                // rewritten in their unselected, red-count form until the next tab switch restyles
                // them.
                if (listBox.Name == listbox_Grabbing.Name)
                {
                    html_lab_saving.Text = SetTabStyle(1, true);
                }
                else if (listBox.Name == listbox_todo.Name)
                {
                    html_lab_doing.Text = SetTabStyle(2, true);
                    // PendingNum follows only the To do list, so a change to Grabbing or All
                    // leaves it unchanged.
                    pendingNum = listbox_todo.Items.Count;
                }
            }
            catch (Exception ex)
            {
                // Any failure while recounting is logged rather than rethrown from the list event.
                Config.Log("【SetListBoxHeight_ItemDelete】未处理异常：" + ex.ToString());
            }
        }

        private void listbox_All_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查看源简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_ViewInResume_Click(object sender, EventArgs e)
        {
            if (this.ClickViewInResume != null)
            {
                // Raised with a null sender and null args, so subscribers get no entry from this
                // event.
                ClickViewInResume(null, null);
            }
        }

        #endregion

        #region 其他方法
        /// <summary>
        /// 添加到最后图片
        /// </summary>
        /// <returns></returns>
        private DSkin.DirectUI.DuiBaseControl GetImagMax200()
        {
            // The notice tile is 254 pixels wide, matching the control's width, and 84 pixels
            // tall.
            var entMain = new DSkin.DirectUI.DuiBaseControl();
            entMain.Size = new Size(254, 84);
            DSkin.DirectUI.DuiPictureBox pic = new DSkin.DirectUI.DuiPictureBox();
            pic.Image = Resources.pic_ts200;
            pic.SizeMode = PictureBoxSizeMode.CenterImage;
            pic.Size = new Size(85, 254);
            // Docked to fill the tile, the picture takes the tile's size and draws the notice
            // image centred.
            pic.Dock = DockStyle.Fill;
            entMain.Controls.Add(pic);
            return entMain;
        }
        #endregion

    }
}
