/*
 * A home-page card lists task schedule entries loaded from the web API and opens the matching list
 * in the robot window when a row is clicked. RebindingData runs the request on a background task,
 * turns data.msg_list into TaskScheduleModel objects and passes them to BindData. BindData moves
 * to the UI thread, clears the list box and builds one 34-pixel row per entry, or shows the
 * no-data placeholder. The switch button fills the shared ucSwitchSearchItem with two options and
 * shows it as a popup, and its OnAccurateSearch callback feeds ShowAccurateSearch. That method
 * stores the chosen type in searchType and in the title label's Tag, and the parameterless
 * RebindingData reads the Tag back, so outside refreshes keep the last chosen type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Common.Robot;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.Robot;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// 任务计划
    /// </summary>
    public partial class ucTaskScheduleList : BaseUserContrl
    {
        /// <summary>
        /// The signature matches BindData, so the method can be wrapped and marshalled to the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void DGBindData(List<TaskScheduleModel> list);
        /// <summary>
        /// 无数据
        /// </summary>
        private ucSmallNoData noData = new ucSmallNoData();
        /// <summary>
        /// 点击更多
        /// </summary>
        [Description("点击更多")]
        public event MoreClickEventHandler MoreClick;
        /// <summary>
        /// 点击更多
        /// </summary>  
        public delegate void MoreClickEventHandler();

        /// <summary>
        /// 跳转
        /// </summary>
        [Description("跳转")]
        public event SelectStatusEventHandler SelectStatus;
        /// <summary>
        /// 跳转
        /// </summary>  
        /// <param name="sender"></param>
        public delegate void SelectStatusEventHandler(object sender, StatusResume selectResume);

        /// <summary>
        /// 搜索类型
        /// </summary>
        int searchType = 1;

        /// <summary>
        /// 搜索类型
        /// </summary>
        public int SearchType { get { return searchType; } }

        /// <summary>
        /// Builds the designer layout, then centres the placeholder on the control's current size
        /// (220 x 214 from the designer) and puts it in pnl_all, where IsShowNoData can bring it
        /// above the list box.
        /// </summary>
        public ucTaskScheduleList()
        {
            InitializeComponent();
            noData.Location = new Point((this.Width - noData.Width) / 2, (this.Height - noData.Height) / 2);
            pnl_all.Controls.Add(noData);
            // Adds a hidden label named toolTipNc to pnl_all, and the hover handlers look it up by
            // that name, so it has to exist before they run.
            CreateToolTip();
            ScrollbarManage.SetScrollBar(Listbox_lb);

            _ucSearchItem = new ucSwitchSearchItem();
            // The popup content is created once and reused for every later click, and its choice
            // is routed into ShowAccurateSearch.
            _ucSearchItem.OnAccurateSearch += ShowAccurateSearch;
        }

        /// <summary>
        /// 切换搜索类型
        /// </summary>
        /// <param name="type"></param>
        public void ShowAccurateSearch(int type)
        {
            try
            {
                // searchType feeds the public SearchType and the preselection in the next popup,
                // while the Tag copy is what the parameterless RebindingData reads. Any value
                // other than 1 gets the second title.
                searchType = type;
                lb_task_type.Text = searchType == 1 ? "接收的简历" : "保存的简历";
                lb_task_type.Tag = searchType;
                // The popup is closed before the reload starts, and the reload returns at once
                // because its request runs on a background task.
                ClosePopup();
                RebindingData(type);
            }
            catch (Exception e)
            {
                //错误日志记录
                WebApi.Log("通过筛选内容获取个人信息出错。错误内容:" + e.ToString());
            }
        }

        /// <summary>
        /// 重新绑定数据列表
        /// </summary>
        private void RebindingData(int type)
        {
            try
            {
                // The web request runs off the UI thread so the card stays responsive, and
                // BindData moves the result back to the UI thread.
                Task.Factory.StartNew(() =>
                 {
                     JObject json = WebApi.GetPanelMsgList(3, type);
                     List<TaskScheduleModel> list = null;
                     // list stays null when status is false or when msg_list is missing or empty.
                     // BindData treats null as no data and shows the placeholder, so a failed load
                     // also clears the old rows.
                     if (json["status"].Value<bool>())
                     {
                         if (json["data"]["msg_list"] != null && json["data"]["msg_list"].Count() > 0)
                         {
                             list = json["data"]["msg_list"].ToObject<List<TaskScheduleModel>>();
                         }
                     }
                     // This call comes from the worker thread, and BindData detects that through
                     // InvokeRequired.
                     BindData(list);
                 });
            }
            catch (Exception e)
            {
                WebApi.Log("更新 任务计划 出错:" + e.ToString());
            }
        }

        /// <summary>
        /// 重新绑定数据列表
        /// </summary>
        public void RebindingData()
        {
            // Defaults to the first option when no type has been chosen yet, because the Tag is
            // only set by ShowAccurateSearch. If the Tag text does not parse, TryParse leaves type
            // at 0.
            int type = 1;
            if (lb_task_type.Tag != null)
            {
                int.TryParse(lb_task_type.Tag.ToString(), out type);
            }
            // Keeps the last selected type across outside refreshes: after choosing type 2 the Tag
            // holds 2, and this reloads type 2.
            RebindingData(type);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="list">列表数据源</param>
        public void BindData(List<TaskScheduleModel> list)
        {
            // When called from the background task, the method re-enters itself on the UI thread,
            // and Invoke blocks until the rebuild finishes.
            if (this.InvokeRequired)
            {
                DGBindData dg = new DGBindData(BindData);
                this.Invoke(dg,
                new object[] { list });
            }
            else
            {
                // Clearing first keeps rows from piling up across reloads and makes the stripe
                // colouring in CreatCtrl start from white again.
                Listbox_lb.Items.Clear();
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The loop index becomes each row's name suffix and its labels' TabIndex.
                        CreatCtrl(i, list[i]);
                    }
                    IsShowNoData(false);
                }
                else
                {
                    IsShowNoData(true);
                }
            }
        }

        /// <summary>
        /// 创建新的Item模板控件
        /// </summary>
        /// <param name="index">显示序号</param>
        /// <param name="model">值数据</param>
        private void CreatCtrl(int index, TaskScheduleModel model)
        {
            try
            {
                // Each row is a 34-pixel-high container as wide as the list box. It carries the
                // model in Tag so the click handler can read its type.
                DuiBaseControl baseControl = new DuiBaseControl();
                baseControl.AutoSize = false;
                baseControl.Location = new Point(0, 0);
                baseControl.Size = new Size(Listbox_lb.Width, 34);
                baseControl.Name = "baseControl" + index;
                baseControl.Cursor = Cursors.Hand;
                baseControl.Tag = model;
                //盛装列表的DIV 存入任务计划数据 
                baseControl.MouseClick += new EventHandler<DuiMouseEventArgs>(baseControl_MouseClick);
                //鼠标进入时改变背景色 
                baseControl.MouseEnter += baseControles_MouseEnter;
                //鼠标离开时改变示原有背景色 
                baseControl.MouseLeave += baseControles_MouseLeave;


                DuiLabel labelt = new DuiLabel();
                labelt.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                labelt.ForeColor = ColorTranslator.FromHtml("#555555");
                labelt.Location = new Point(10, 0);
                labelt.TextAlign = ContentAlignment.MiddleLeft;
                // The time column is 42 pixels wide, starting at x = 10.
                labelt.Text = model.task_time;
                labelt.AutoSize = false;
                labelt.Name = "lbTaskTime" + index;
                labelt.TabIndex = index;
                labelt.Tag = model;
                labelt.Virtualization = true;
                labelt.Size = new Size(42, 34);
                baseControl.Controls.Add(labelt);

                DuiLabel lbTask = new DuiLabel();
                lbTask.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                lbTask.ForeColor = ColorTranslator.FromHtml("#555555");
                // The name column starts after the time column with a 6-pixel gap: 10 + 42 + 6 =
                // 58. Its tooltip repeats the full name, which a 176-pixel label may cut short.
                lbTask.Location = new Point(labelt.Location.X + labelt.Width + 6, 0);
                lbTask.TextAlign = ContentAlignment.MiddleLeft;
                lbTask.Text = model.name;
                lbTask.AutoSize = false;
                lbTask.Name = "lbTaskType" + index;
                lbTask.TabIndex = index;
                lbTask.Virtualization = true;
                lbTask.Size = new Size(176, 34);
                lbTask.ToolTip = model.name;
                baseControl.Controls.Add(lbTask);


                // Stripes are chosen by the item count before this row is added. The first row
                // (count 0) is white, the second (count 1) light grey, the third white again, and
                // so on.
                if (Listbox_lb.Items.Count % 2 == 0)
                {
                    baseControl.BackColor = ColorTranslator.FromHtml("#FFFFFF");
                }
                else
                {
                    baseControl.BackColor = ColorTranslator.FromHtml("#f5f7fa");
                }
                Listbox_lb.Items.Add(baseControl);
            }
            catch (Exception e)
            {
                // A row that fails is logged and skipped, so the rest of the list still builds.
                WebApi.Log("任务计划 绑定 CreatCtrl 出错:" + e.ToString());
            }
        }
        //盛装列表的DIV的初始背景色 用于鼠标离开时还原 
        Color older;
        //鼠标进入时改变背景色 
        private void baseControles_MouseEnter(object sender, EventArgs e)
        {
            // Saves the row's stripe colour in the shared older field before highlighting it.
            // MouseLeave restores from that field, so enter and leave are expected in pairs for
            // one row at a time.
            DuiBaseControl baseControles = (DuiBaseControl)sender;
            if (baseControles != null)
            {
                older = baseControles.BackColor;
                baseControles.BackColor = ColorTranslator.FromHtml("#F0F7F9");
            }
        }
        //鼠标离开时改变示原有背景色 
        private void baseControles_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl baseControles = (DuiBaseControl)sender;
            if (baseControles != null)
            {
                // Restores the colour saved by the most recent MouseEnter.
                baseControles.BackColor = older;
            }
        }

        /// <summary>
        /// Looks up toolTipNc in pnl_all by name and puts the mobile number from the label's
        /// ApResumeModel Tag into it and into its inner label. It then positions the label from the
        /// hovered label's TabIndex: for TabIndex 2, y = (2 + 1) * 34 + 34 = 136.
        /// </summary>
        private void duiLabelnc_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                DuiLabel duiLabel = sender as DuiLabel;
                if (duiLabel != null)
                {
                    // Find returns an array, and indexing [0] throws when no such label exists,
                    // which the catch below logs.
                    DSkinLabel toolTip = pnl_all.Controls.Find("toolTipNc", false)[0] as DSkinLabel;
                    if (toolTip != null)
                    {
                        DuiLabel tips = toolTip.DUIControls.Find((p) => p.Name == "lbTaskTime") as DuiLabel;
                        if (tips != null)
                        {
                            ApResumeModel model = (ApResumeModel)duiLabel.Tag;
                            toolTip.Visible = true;
                            toolTip.Text = model.mobile;
                            tips.Text = model.mobile;
                            toolTip.Location = new Point(duiLabel.Location.X, (duiLabel.TabIndex + 1) * 34 + 34);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("鼠标移入 显示手机号 出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// Hides the same label, found by name, and leaves its text in place for the next
        /// MouseEnter.
        /// </summary>
        private void duiLabelnc_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DuiLabel duiLabel = sender as DuiLabel;
                if (duiLabel != null)
                {
                    DSkinLabel toolTip = pnl_all.Controls.Find("toolTipNc", false)[0] as DSkinLabel;
                    if (toolTip != null)
                    {
                        toolTip.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("鼠标移出 隐藏手机号 出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 无数据方法
        /// </summary>
        private void IsShowNoData(bool visible)
        {
            // Re-centres on each call because SizeChanged also runs this method. In a 220 x 214
            // control the placeholder sits at ((220 - w) / 2, (214 - h) / 2), and BringToFront
            // keeps it above the list box.
            noData.Location = new Point((this.Width - noData.Width) / 2, (this.Height - noData.Height) / 2);
            noData.Visible = visible;
            noData.Msg = "暂无数据~";
            noData.BringToFront();
            noData.Refresh();
            noData.ReLoad();
        }

        /// <summary>
        /// 点击刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_signIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands off to the shared robot window instead of reloading this card.
                SingleRobotForm.GetInstance().ShowTaskScheduleList();
            }
            catch (Exception ex)
            {
                WebApi.Log("点击刷新按钮 出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// 创建 修改手机号码 悬浮提示
        /// </summary>
        private void CreateToolTip()
        {
            try
            {
                // The label starts hidden and is placed and shown only by the hover handlers.
                DSkinLabel toolTipNc = new DSkinLabel();
                toolTipNc.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                toolTipNc.ForeColor = Color.Transparent;
                toolTipNc.Location = new Point(380, 16);
                toolTipNc.Name = "toolTipNc";
                toolTipNc.Size = new Size(125, 31);
                toolTipNc.TabIndex = 2;
                toolTipNc.Text = "复制";
                toolTipNc.TextAlign = ContentAlignment.MiddleCenter;
                toolTipNc.TextInnerPadding = new Padding(8, 10, 8, 0);
                toolTipNc.Visible = false;

                DuiPictureBox pc = new DuiPictureBox();
                pc.AutoSize = false;
                pc.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_triangle;
                pc.BackgroundImageLayout = ImageLayout.Center;
                pc.DesignModeCanMove = false;
                pc.DesignModeCanResize = false;
                pc.Dock = DockStyle.Top;
                pc.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
                pc.Images = null;
                pc.Location = new Point(0, 0);
                pc.Name = "pcDuiNc";
                pc.Size = new Size(34, 6);
                pc.SizeMode = PictureBoxSizeMode.Normal;
                // The triangle strip docks to the top 6 pixels, and the dark text label below
                // fills the rest, so the text sits under a pointer.
                toolTipNc.DUIControls.Add(pc);

                DuiLabel toolTip = new DuiLabel();
                toolTip.BackColor = Color.FromArgb(59, 59, 59);
                toolTip.DesignModeCanMove = false;
                toolTip.DesignModeCanResize = false;
                toolTip.Dock = DockStyle.Fill;
                toolTip.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                toolTip.ForeColor = Color.White;
                toolTip.Location = new Point(0, 6);
                // The hover handler finds this inner label by the name lbTaskTime among
                // toolTipNc's DUI controls, so the name must stay in sync.
                toolTip.Name = "lbTaskTime";
                toolTip.AutoSize = true;
                toolTip.Size = new Size(44, 15);
                toolTip.Text = "";
                toolTip.TextAlign = ContentAlignment.MiddleCenter;
                toolTip.TextInnerPadding = new Padding(18, 0, 0, 0);
                DuiPictureBox pcp = new DuiPictureBox();
                pcp.AutoSize = false;
                pcp.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_mobilephone3;
                pcp.BackgroundImageLayout = ImageLayout.Center;
                pcp.DesignModeCanMove = false;
                pcp.DesignModeCanResize = false;
                pcp.Dock = DockStyle.None;
                pcp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
                pcp.Images = null;
                pcp.Location = new Point(5, 3);
                pcp.Name = "pctoolTip";
                pcp.Size = new Size(16, 16);
                pcp.SizeMode = PictureBoxSizeMode.Normal;
                toolTip.Controls.Add(pcp);
                pcp.BringToFront(); //为保障删后能向前补位
                toolTipNc.DUIControls.Add(toolTip);
                // Added to pnl_all and brought to the front so it draws above the list rows.
                pnl_all.Controls.Add(toolTipNc);
                toolTipNc.BringToFront();
            }
            catch (Exception ex)
            {
                WebApi.Log("创建Tooltip方法 出错:" + ex.ToString());
            }
        }
        /// <summary>
        /// 点击任务计划记录项进入对应界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void baseControl_MouseClick(object sender, EventArgs e)
        {
            try
            {
                // Row containers carry a TaskScheduleModel in Tag, and its type picks which list
                // opens in the robot window. Any type other than 1, 2 or 3 does nothing.
                DuiBaseControl baseControles = (DuiBaseControl)sender;
                if (baseControles != null && baseControles.Tag != null)
                {

                    TaskScheduleModel taskSchedule = baseControles.Tag as TaskScheduleModel;
                    if (taskSchedule != null)
                    {
                        switch (taskSchedule.type)
                        {
                            case 1:
                                //退信
                                SingleRobotForm.GetInstance().ShowSaveMailList("");
                                break;
                            case 2:
                                //转移
                                SingleRobotForm.GetInstance().ShowMoveResumeList("");
                                break;
                            case 3:
                                //转发
                                SingleRobotForm.GetInstance().ShowForwardResumeList("");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("点击任务计划记录项进入对应界面 出错:" + ex.ToString());
            }
        }
        #region 重写滚动条
        //设置鼠标进入就选中控件，否则鼠标滚轮事件不工作
        private void Listbox_lb_MouseEnter(object sender, EventArgs e)
        {
            (sender as DSkinListBox).Select();
        }
        #endregion
        #region 筛选控件
        /// <summary>
        ///  获取搜索选项
        /// </summary>
        private void GetSearchOptionList(int type)
        {
            // Rebuilt on each click so the selection matches the current type. Type 2 marks only
            // the second option, and a type matching neither leaves both unselected.
            List<SearchTypeModel> result = new List<SearchTypeModel>();

            result.Add(new SearchTypeModel { name = "接收的简历", type = 1, IsSelected = false });
            result.Add(new SearchTypeModel { name = "保存的简历", type = 2, IsSelected = false });

            foreach (SearchTypeModel model in result)
            {
                if (model.type == type)
                {
                    model.IsSelected = true;
                }
                else
                {
                    model.IsSelected = false;
                }
            }
            // Fills the shared popup content before btn_switch_Click shows it.
            _ucSearchItem.BindData(result);
        }
        #endregion
        #region 点击状态筛选更改事件
        /// <summary>
        ///  左边类型切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_switch_Click(object sender, EventArgs e)
        {
            try
            {
                // Preselects the current searchType, then opens the popup anchored to the switch
                // button. The choice comes back through OnAccurateSearch.
                GetSearchOptionList(searchType);
                ShowPopup(_ucSearchItem, btn_switch);

            }
            catch (Exception ex)
            {
                WebApi.Log("点击筛选选项出错：" + ex.ToString());
            }
        }
        #endregion
        #region 设置状态筛选
        /// <summary>
        /// Created once in the constructor and kept for the control's lifetime. Dispose releases it
        /// and clears the reference.
        /// </summary>
        ucSwitchSearchItem _ucSearchItem = null;

        /// <summary>
        /// 大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucTaskScheduleList_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the placeholder's current visibility and only re-centres it.
            IsShowNoData(noData.Visible);
        }
        #region 资源释放
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposes the reused popup content and the placeholder and nulls their fields before
            // the base class disposes the rest.
            if (disposing && _ucSearchItem != null)
            {
                _ucSearchItem.Dispose();
                _ucSearchItem = null;
            }
            if (disposing && noData != null)
            {
                noData.Dispose();
                noData = null;
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
