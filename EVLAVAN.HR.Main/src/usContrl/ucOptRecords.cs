/*
 * Shows a list of operation log entries and lets the user filter it by operator and by entry type
 * through two popup option lists. The full, unfiltered entries sit in the public dataList.
 * Clicking a header label builds a ucSearchOption list, either from fixed type options or from the
 * distinct operators in dataList. The popup's callback stores the choice in
 * searchType/twoType/searchOptName and calls SelectBindData, which filters dataList and hands the
 * result to BindData. BindData rebuilds the list box rows through CreatCtrl on the UI thread and
 * switches the empty-state view on or off.
 */
using DSkin.DirectUI;
using DSkin.Controls;
using DSkin.Core;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;
using System.Linq;
using EVLAVAN.HR.Main.Properties;
using System.Windows;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucOptRecords : BaseUserContrl
    {
        private int _rid;
        private ResumeBLL resumeBLL = new ResumeBLL();
        private ucNoData noData = new ucNoData();
        private Rectangle rtl = default(Rectangle);
        private ucSearchOption _ucSearchOption;
        private ucSearchOption _ucSearchOptionName;
        /// <summary>
        /// Current type filter read by SelectBindData: 0 keeps entries of type 1 and 2, any other
        /// value must equal an entry's type. ShowAccurateSearch sets it and ReBindData resets it to
        /// 0.
        /// </summary>
        private int searchType = 1;
        /// <summary>
        /// Second-level filter paired with searchType and matched against an entry's type_id; only
        /// ShowAccurateSearch changes it.
        /// </summary>
        private int twoType = 0;
        /// <summary>
        /// Operator filter; the literal "不限" means no operator filter and is also the first option
        /// in the operator popup.
        /// </summary>
        private string searchOptName = "不限";
        /// <summary>
        /// Full entry set that every filter pass starts from; the operator popup also derives its
        /// names from it.
        /// </summary>
        public List<OperationModel> dataList = new List<OperationModel>();
        private List<OperationModel> tempList = new List<OperationModel>();
        /// <summary>
        /// Running sum of row heights: reset at the start of each non-empty BindData and increased
        /// by every CreatCtrl call.
        /// </summary>
        private int allItemHeight = 0;

        /// <summary>
        /// Lets BindData marshal its own call onto the control's thread.
        /// </summary>
        private delegate void DGBindData(List<OperationModel> dataList);

        public int Rid
        {
            get => _rid;
            set => _rid = value;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucOptRecords()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because listBox_records only exists once the
            // designer code has run.
            ScrollbarManage.SetScrollBar(listBox_records);
            // Two separate popup instances are used, and each subscribes to a different event, so
            // a type pick reaches ShowAccurateSearch and an operator pick reaches
            // ShowAccurateSearchName.
            _ucSearchOption = new ucSearchOption();
            _ucSearchOption.OnAccurateSearch += ShowAccurateSearch;
            _ucSearchOptionName = new ucSearchOption();
            _ucSearchOptionName.OnAccurateSearchName += ShowAccurateSearchName;
        }

        /// <summary>
        /// 获取搜索类型
        /// </summary>
        /// <param name="type"></param>
        /// <param name="twoType"></param>
        private void GetSearchOptionList(int type, int twoType)
        {
            // The four type options are rebuilt on every open; the IsSelected values given here
            // are overwritten by the loop below.
            List<SearchTypeModel> listSearch = new List<SearchTypeModel>();
            listSearch.Add(new SearchTypeModel { name = "不限", type = 0, IsSelected = true });
            listSearch.Add(new SearchTypeModel { name = "发布的职位", type = 1, IsSelected = false });
            listSearch.Add(new SearchTypeModel { name = "候选人", type = 1, type_id = 1, IsSelected = false });
            listSearch.Add(new SearchTypeModel { name = "系统", type = 2, IsSelected = false });
            foreach (var item in listSearch)
            {
                // Selects the option whose type and type_id both match the current filter, e.g.
                // searchType 1 with twoType 1 selects 候选人; if no option matches, none is selected.
                if (item.type == type && item.type_id == twoType)
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
            // The popup is 32 px per option plus 4, so the four options give 132 px.
            _ucSearchOption.Height = (listSearch.Count * 32) + 4;
            _ucSearchOption.BindData(listSearch);
        }

        private void GetSearchOptionNameList(string optName)
        {
            List<SearchTypeModel> listSearchName = new List<SearchTypeModel>();
            // "不限" always comes first and is selected when no operator filter is active.
            listSearchName.Add(new SearchTypeModel { name = "不限", type = 0, IsSelected = optName == "不限" ? true : false });
            if (dataList != null && dataList.Count > 0)
            {
                // GroupBy yields each distinct operator once, in order of first appearance;
                // operators A, B, A give the options 不限, A, B.
                var dg = dataList.GroupBy(g => g.Operator).Select(p => new { Operator = p.Key });
                foreach (var item in dg)
                {
                    listSearchName.Add(new SearchTypeModel { name = item.Operator, type = 0, IsSelected = item.Operator == optName ? true : false });
                }
            }
            // Uses the same sizing as the type popup: three options give 3 × 32 + 4 = 100 px.
            _ucSearchOptionName.Height = (listSearchName.Count * 32) + 4;
            _ucSearchOptionName.BindData(listSearchName);
        }

        /// <summary>
        /// 搜索栏类型选择
        /// </summary>
        /// <param name="type"></param>
        public void ShowAccurateSearch(int type, int twoType)
        {
            try
            {
                // The new filter is stored before rebinding, because SelectBindData reads these
                // fields rather than parameters.
                searchType = type;
                this.twoType = twoType;
                ClosePopup();
                // The label mirrors the choice; a type outside 0–2 shows "不限" while searchType
                // keeps that value.
                switch (type)
                {
                    case 0:
                        lb_optType.Text = "不限";
                        break;
                    case 1:
                        lb_optType.Text = twoType == 0 ? "发布的职位" : "候选人";
                        break;
                    case 2:
                        lb_optType.Text = "系统";
                        break;
                    default:
                        lb_optType.Text = "不限";
                        break;
                }
                // Filters from the full dataList. pnl_content_Resize also calls this method, so a
                // resize reapplies the current filter.
                SelectBindData(dataList);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.ShowAccurateSearch 错误日志：" + ex.ToString());
            }
        }

        /// <summary>
        /// 搜索栏姓名选择
        /// </summary>
        /// <param name="name"></param>
        public void ShowAccurateSearchName(string name)
        {
            try
            {
                // The raw name is kept for filtering even when the label text is shortened below.
                searchOptName = name;
                ClosePopup();
                // Names longer than six characters show their first six followed by "..."; the
                // tooltip keeps the full name.
                dui_lb_OptName.Text = name.Length > 6 ? name.Substring(0, 6) + "..." : name;
                dui_lb_OptName.ToolTip = name;
                // dui_lb_OptName is AutoSize, so after its text changes the arrow icon is moved to
                // follow the label's new width.
                SetOptLocation();
                SelectBindData(dataList);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.ShowAccurateSearch 错误日志：" + ex.ToString());
            }
        }

        /// <summary>
        /// 搜索栏操作人操作类型筛选数据
        /// </summary>
        /// <param name="listOpt"></param>
        private void SelectBindData(List<OperationModel> listOpt)
        {
            // A null or empty dataList binds null, which shows the no-data view.
            if (dataList != null && dataList.Count > 0)
            {
                List<OperationModel> list = new List<OperationModel>();
                // The operator filter runs first, and the type filter then narrows its result.
                if (searchOptName != "不限")
                {
                    list = dataList.Where(p => p.Operator == searchOptName).ToList();
                }
                // When no entry matches the operator, or no operator filter is set, the whole
                // dataList is used instead of an empty result. An operator absent from dataList
                // therefore still shows every entry that passes the type filter.
                if (list == null || list.Count == 0)
                {
                    list = dataList;
                }
                if (searchType == 0)
                {
                    // Under type 0, only types 1 and 2 remain, so entries with any other type are
                    // left out.
                    list = list.Where(p => p.type == 1 || p.type == 2).ToList();
                }
                else
                {
                    // twoType 0 keeps the entries of the chosen type, except candidate entries
                    // (type_id 1) under type 1. A non-zero twoType also has to match type_id, which
                    // splits type 1 into posted jobs and candidates.
                    if (twoType == 0)
                    {
                        list = list.Where(p => p.type == searchType && (searchType != 1 || p.type_id != 1)).ToList();
                    }
                    else
                    {
                        list = list.Where(p => p.type == searchType && p.type_id == twoType).ToList();
                    }
                }
                BindData(list);
            }
            else
            {
                BindData(null);
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindData(List<OperationModel> dataList)
        {
            try
            {
                // Called off the UI thread, it re-invokes itself through DGBindData on the
                // control's thread and returns, since the list box may only be changed there.
                if (InvokeRequired)
                {
                    DGBindData delegateData = new DGBindData(BindData);
                    Invoke(delegateData, new object[] { dataList });
                    return;
                }
                // Rows are cleared on every call, so rebinding replaces the list instead of
                // appending to it.
                listBox_records.Items.Clear();
                if (dataList != null && dataList.Count > 0)
                {
                    allItemHeight = 0;
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        var content = dataList[i].Content;
                        // The total count is passed so CreatCtrl can leave out the separator after
                        // the last row.
                        CreatCtrl(dataList[i].AddTime, dataList[i].Operator, content, i, dataList[i].Id, dataList.Count, dataList[i].type, dataList[i].in_group);
                    }
                }
                // A non-empty list is raised above the no-data placeholder; an empty or null list
                // is sent behind it and the placeholder is shown.
                if (dataList != null && dataList.Count > 0)
                {
                    listBox_records.BringToFront();
                    IsShowNoData(false);
                }
                else
                {
                    listBox_records.SendToBack();
                    IsShowNoData(true);
                }
                SetOptLocation();
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.BindData 错误日志：" + ex.ToString());
            }
        }

        /// <summary>
        /// 创建控件
        /// </summary>
        /// <param name="addTime"></param>
        /// <param name="operater"></param>
        /// <param name="content"></param>
        /// <param name="index"></param>
        /// <param name="id"></param>
        /// <param name="allcount"></param>
        /// <param name="type">1：职位或候选人，其他：系统</param>
        /// <param name="in_group">为true时不显示分享图标</param>
        private void CreatCtrl(string addTime, string operater, string content, int index, int id, int allcount, int type, bool in_group)
        {
            // Each row is a container as wide as the list box, 34 px high at first and later
            // resized to its content. Its parts sit at fixed x positions: time at 33, operator at
            // 186, type icon at 342, content from 361.
            DuiBaseControl mailItem = new DuiBaseControl();
            mailItem.AutoSize = false;
            mailItem.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            mailItem.Location = new System.Drawing.Point(0, 0);
            mailItem.Size = new Size(listBox_records.Width, 34);
            mailItem.TabIndex = index;
            mailItem.Name = "ctrl_timeLine_" + index;

            //时间
            DuiTextBox tb_time = new DuiTextBox();
            tb_time.AutoSize = false;
            tb_time.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            tb_time.ForeColor = ColorTranslator.FromHtml("#666666");
            tb_time.Location = new System.Drawing.Point(33, 0);
            tb_time.Size = new System.Drawing.Size(200, 34);
            tb_time.Borders.AllWidth = 0;
            tb_time.Text = addTime;
            tb_time.Name = "tb_time_" + index;
            mailItem.Controls.Add(tb_time);

            //操作人
            DuiLabel lb_name = new DuiLabel();
            lb_name.AutoSize = true;
            lb_name.AutoEllipsis = false;
            lb_name.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            lb_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
            lb_name.Location = new System.Drawing.Point(186, 8);
            lb_name.Size = new System.Drawing.Size(112, 34);
            lb_name.Text = operater.GetCnEnSubString(18);
            // The label text is shortened by GetCnEnSubString; the tooltip carries the full
            // operator name.
            lb_name.ToolTip = operater;
            lb_name.Name = "lb_name_" + index;
            mailItem.Controls.Add(lb_name);

            DuiPictureBox pi_share = new DuiPictureBox();
            pi_share.AutoSize = false;
            pi_share.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_exit3;
            pi_share.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pi_share.Images = null;
            // The share icon's x follows the operator label's width, so it sits just right of the
            // name.
            pi_share.Location = new Point(lb_name.Location.X + lb_name.Width, 10);
            pi_share.Name = "pi_share";
            pi_share.Size = new Size(14, 14);
            pi_share.SizeMode = PictureBoxSizeMode.Normal;
            pi_share.ToolTip = $"单独分享该条内容";
            // The share icon is added only for entries not in a group and whose operator is not
            // "系统".
            if (!in_group && operater != "系统")
                mailItem.Controls.Add(pi_share);

            DuiPictureBox positionpi = new DuiPictureBox();
            positionpi.AutoSize = false;
            // Type 1 gets the recruitment-process icon; every other type gets the other-positions
            // icon.
            switch (type)
            {
                case 1:
                    positionpi.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_recruitmentprocess2;
                    break;
                default:
                    positionpi.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_otherpositions;
                    break;
            }
            positionpi.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            positionpi.Images = null;
            positionpi.Location = new Point(342, 10);
            positionpi.Name = "pi_share";
            positionpi.Size = new Size(16, 16);
            positionpi.SizeMode = PictureBoxSizeMode.Normal;
            mailItem.Controls.Add(positionpi);

            DuiHtmlLabel duiHtml1 = new DuiHtmlLabel();
            // Only the height auto-sizes, so once Width and Text are set, Height reflects the
            // wrapped content that the row and separator sizes below depend on.
            duiHtml1.AutoSizeHeightOnly = true;
            duiHtml1.BaseStylesheet = null;
            duiHtml1.CanFocus = true;
            duiHtml1.DesignModeCanResize = false;
            duiHtml1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            duiHtml1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
            duiHtml1.Location = new System.Drawing.Point(361, 8);
            duiHtml1.IsMoveParentPaint = false;
            // Fills the row less a 10 px right margin: at width 671 this gives 671 − 361 − 10 =
            // 300 px.
            duiHtml1.Width = mailItem.Width - duiHtml1.Location.X - 10;
            duiHtml1.Text = content.GetHtmlFont();
            duiHtml1.Name = "ucr_html_" + index;
            duiHtml1.TabIndex = index;
            duiHtml1.Cursor = Cursors.Hand;
            duiHtml1.BringToFront();

            // Row height is content height plus 20, e.g. a 36 px label gives a 56 px row.
            mailItem.Height = duiHtml1.Height + 20;
            // A separator is added to every row except the last, 9 px below the content's bottom;
            // a label at y 8 and 36 px high puts the line at y 53.
            if (allcount != index + 1)
            {
                DuiPictureBox pic_line = new DuiPictureBox();
                pic_line.Size = new Size(listBox_records.Width, 1);
                pic_line.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top;
                pic_line.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.line_4_2x;
                pic_line.Image = null;
                pic_line.Location = new System.Drawing.Point(0, duiHtml1.Location.Y + duiHtml1.Height + 9);
                pic_line.Name = "pic_line_" + index;
                pic_line.TabIndex = index;
                mailItem.Controls.Add(pic_line);
            }
            allItemHeight += mailItem.Height;
            // The content label is added after the icons and the separator.
            mailItem.Controls.Add(duiHtml1);
            listBox_records.Items.Add(mailItem);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void ReBindData()
        {
            // Runs through Invoke on every call. It resets the type and operator filters and their
            // labels, then binds dataList directly, so entries of any type show until the next
            // filter pass; twoType keeps its value.
            Invoke(new MethodInvoker(() =>
            {
                searchType = 0;
                searchOptName = "不限";
                lb_optType.Text = "不限";
                dui_lb_OptName.Text = searchOptName;
                BindData(dataList);
            }));
        }

        /// <summary>
        /// 无数据时显示的提示界面
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoData(bool visible)
        {
            // The message and image are set again on each call, then the placeholder is refreshed
            // and reloaded.
            ucNoData_my.Visible = visible;
            ucNoData_my.Msg = "暂无日志";
            ucNoData_my.PiImg = EVLAVAN.HR.Main.Properties.Resources.ill_8;
            ucNoData_my.BringToFront();
            ucNoData_my.Refresh();
            ucNoData_my.ReLoad();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucOptRecords_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer the load handler returns at once; at run time it does nothing
                // further.
                if (DesignMode)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.ucOptRecords_Load 错误日志：" + ex.ToString());
            }
        }

        private void pnl_content_Resize(object sender, EventArgs e)
        {
            // Keeps the content panel 43 px shorter than the control, which leaves room for the
            // header strip.
            pnl_content.Height = Height - 43;
            // Centers the placeholder: a 680 px panel and a 418 px placeholder give x = 131.
            ucNoData_my.Location = new Point((pnl_content.Width - ucNoData_my.Width) / 2, (pnl_content.Height - ucNoData_my.Height) / 2);
            // The list box stays 9 px narrower than the panel.
            listBox_records.Width = pnl_content.Width - 9;
            // Reapplying the current filter rebuilds every row at the new width through
            // SelectBindData and BindData.
            ShowAccurateSearch(searchType, twoType);
        }

        private void listBox_records_MouseEnter(object sender, EventArgs e)
        {
        }
        
        private void lb_optType_Click(object sender, EventArgs e)
        {
            try
            {
                // The option list is rebuilt on each open, so its selection reflects the current
                // filter.
                GetSearchOptionList(searchType, twoType);
                ShowPopup(_ucSearchOption, lb_optType);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.lb_optType_Click 错误日志：" + ex.ToString());
            }
        }

        private void lb_optType_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml("#ff6633");
            // Expects the arrow picture to be the label's first DUI child, as InitializeComponent
            // adds it. On both enter and leave only the text color changes; the same arrow image
            // is set each time.
            DuiPictureBox picIcon = label.DUIControls[0] as DuiPictureBox;
            picIcon.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optType_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml("#666666");
            DuiPictureBox picIcon = label.DUIControls[0] as DuiPictureBox;
            picIcon.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optName_MouseEnter(object sender, EventArgs e)
        {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml("#ff6633");
            pic_optName.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optName_MouseLeave(object sender, EventArgs e)
        {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml("#666666");
            pic_optName.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optName_Click(object sender, EventArgs e)
        {
            try
            {
                // The operator list is rebuilt from the current dataList on each open, so newly
                // added operators appear.
                GetSearchOptionNameList(searchOptName);
                ShowPopup(_ucSearchOptionName, lb_optName);
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.lb_optName_Click 错误日志：" + ex.ToString());
            }
        }

        private void SetOptLocation()
        {
            // Places the arrow 3 px into the name label's right edge and keeps its vertical
            // position.
            pic_optName.Location = new Point(dui_lb_OptName.Location.X + dui_lb_OptName.Width - 3, pic_optName.Location.Y);
        }

        private void listBox_records_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Adjusts the existing rows in place instead of rebuilding them.
                var items = listBox_records.Items;
                if (items != null && items.Count > 0)
                {
                    // The position counter rebuilds the name suffixes CreatCtrl gave each row,
                    // which relies on Items keeping creation order.
                    int index = 0;
                    foreach (var item in items)
                    {
                        var ctrl = item as DuiBaseControl;
                        if (ctrl != null)
                        {
                            ctrl.Width = listBox_records.Width;
                            var label = ctrl.Controls.Find(p => p.Name == ("ucr_html_" + index)) as DuiHtmlLabel;
                            if (label != null)
                            {
                                // Uses the same width formula as CreatCtrl, then resizes the row
                                // to the new wrapped height plus 20.
                                label.Width = ctrl.Width - label.Location.X - 10;
                                ctrl.Height = label.Height + 20;
                            }
                            var pic_line = ctrl.Controls.Find(p => p.Name == ("pic_line_" + index)) as DuiPictureBox;
                            if (pic_line != null)
                            {
                                // Moves the separator back to 9 px below the resized content.
                                pic_line.Location = new Point(0, label.Location.Y + label.Height + 9);
                                pic_line.Height = 1;
                            }
                        }
                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("ucOperationRecord.listBox_records_SizeChanged 错误日志：" + ex.ToString());
            }
        }

        private IContainer components = null;
        private DSkinPanel pnl_content;
        private ucNoData ucNoData_my;
        private DSkinPanel pnl_mail;
        private DSkinLabel lb_optType;
        private DSkinLabel lb_optName;
        private DSkinLabel dSkinLabel1;
        private DuiPictureBox pic_type;
        private DuiPictureBox pic_optName;
        private DuiLabel dui_lb_OptName;
        internal DSkinListBox listBox_records;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header strip pnl_mail, holding the operator filter label at x 191 and the
        /// type filter label at x 343, and the content panel below it, where the list box lies over
        /// the no-data placeholder. It also wires the resize, click and hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucOptRecords));
            pnl_content = new DSkinPanel();
            ucNoData_my = new ucNoData();
            listBox_records = new DSkinListBox();
            pnl_mail = new DSkinPanel();
            lb_optType = new DSkinLabel();
            pic_type = new DuiPictureBox();
            lb_optName = new DSkinLabel();
            dui_lb_OptName = new DuiLabel();
            pic_optName = new DuiPictureBox();
            dSkinLabel1 = new DSkinLabel();
            pnl_content.SuspendLayout();
            ((ISupportInitialize)listBox_records).BeginInit();
            pnl_mail.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_content
            // 
            pnl_content.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnl_content.BackColor = Color.White;
            pnl_content.Controls.Add(ucNoData_my);
            pnl_content.Controls.Add(listBox_records);
            pnl_content.Location = new Point(11, 41);
            pnl_content.Name = "pnl_content";
            pnl_content.RightBottom = (Image)resources.GetObject("pnl_content.RightBottom");
            pnl_content.Size = new Size(680, 482);
            pnl_content.TabIndex = 110;
            pnl_content.Text = "";
            pnl_content.Resize += new EventHandler(pnl_content_Resize);
            // 
            // ucNoData_my
            // 
            ucNoData_my.BackColor = Color.Transparent;
            ucNoData_my.BitmapCache = false;
            ucNoData_my.Location = new Point(130, 134);
            ucNoData_my.Msg = null;
            ucNoData_my.Name = "ucNoData_my";
            ucNoData_my.PiImg = EVLAVAN.HR.Main.Properties.Resources.ill_8;
            ucNoData_my.RightBottom = (Image)resources.GetObject("ucNoData_my.RightBottom");
            ucNoData_my.Size = new Size(418, 205);
            ucNoData_my.TabIndex = 1;
            // 
            // listBox_records
            // 
            listBox_records.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listBox_records.BackColor = Color.Transparent;
            listBox_records.Location = new Point(6, 0);
            listBox_records.Name = "listBox_records";
            listBox_records.ScrollBarWidth = 12;
            listBox_records.Size = new Size(671, 482);
            listBox_records.TabIndex = 0;
            listBox_records.Text = "";
            listBox_records.Value = 0D;
            listBox_records.SizeChanged += new EventHandler(listBox_records_SizeChanged);
            listBox_records.MouseEnter += new EventHandler(listBox_records_MouseEnter);
            // 
            // pnl_mail
            // 
            pnl_mail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnl_mail.BackColor = Color.FromArgb(238, 238, 238);
            pnl_mail.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            pnl_mail.Borders.LeftColor = Color.FromArgb(217, 217, 217);
            pnl_mail.Borders.RightColor = Color.FromArgb(217, 217, 217);
            pnl_mail.Borders.TopColor = Color.FromArgb(217, 217, 217);
            pnl_mail.Controls.Add(lb_optType);
            pnl_mail.Controls.Add(lb_optName);
            pnl_mail.Controls.Add(dSkinLabel1);
            pnl_mail.Location = new Point(11, 11);
            pnl_mail.Name = "pnl_mail";
            pnl_mail.RightBottom = (Image)resources.GetObject("pnl_mail.RightBottom");
            pnl_mail.Size = new Size(680, 30);
            pnl_mail.TabIndex = 109;
            pnl_mail.Text = "";
            // 
            // lb_optType
            // 
            lb_optType.AutoEllipsis = true;
            lb_optType.AutoSize = false;
            lb_optType.Cursor = Cursors.Hand;
            lb_optType.DUIControls.Add(pic_type);
            lb_optType.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            lb_optType.ForeColor = Color.FromArgb(51, 51, 51);
            lb_optType.Location = new Point(343, 6);
            lb_optType.Name = "lb_optType";
            lb_optType.Size = new Size(68, 18);
            lb_optType.TabIndex = 85;
            lb_optType.Text = "不限";
            lb_optType.TextAlign = ContentAlignment.MiddleRight;
            lb_optType.TextInnerPadding = new Padding(0, 0, 16, 0);
            lb_optType.Click += new EventHandler(lb_optType_Click);
            lb_optType.MouseEnter += new EventHandler(lb_optType_MouseEnter);
            lb_optType.MouseLeave += new EventHandler(lb_optType_MouseLeave);
            // 
            // pic_type
            // 
            pic_type.AutoSize = false;
            pic_type.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            pic_type.DesignModeCanMove = false;
            pic_type.DesignModeCanResize = false;
            pic_type.Dock = DockStyle.Right;
            pic_type.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pic_type.Images = null;
            pic_type.Location = new Point(52, 1);
            pic_type.Name = "pic_type";
            pic_type.Size = new Size(16, 18);
            pic_type.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // lb_optName
            // 
            lb_optName.AutoEllipsis = true;
            lb_optName.AutoSize = false;
            lb_optName.Cursor = Cursors.Hand;
            lb_optName.DUIControls.Add(dui_lb_OptName);
            lb_optName.DUIControls.Add(pic_optName);
            lb_optName.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            lb_optName.ForeColor = Color.FromArgb(51, 51, 51);
            lb_optName.Location = new Point(191, 6);
            lb_optName.Name = "lb_optName";
            lb_optName.Size = new Size(99, 18);
            lb_optName.TabIndex = 84;
            lb_optName.TextAlign = ContentAlignment.MiddleRight;
            lb_optName.TextInnerPadding = new Padding(0, 0, 16, 0);
            lb_optName.Click += new EventHandler(lb_optName_Click);
            lb_optName.MouseEnter += new EventHandler(lb_optName_MouseEnter);
            lb_optName.MouseLeave += new EventHandler(lb_optName_MouseLeave);
            // 
            // dui_lb_OptName
            // 
            dui_lb_OptName.AutoSize = true;
            dui_lb_OptName.Cursor = Cursors.Hand;
            dui_lb_OptName.DesignModeCanResize = false;
            dui_lb_OptName.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            dui_lb_OptName.ForeColor = Color.FromArgb(51, 51, 51);
            dui_lb_OptName.Location = new Point(0, 0);
            dui_lb_OptName.Name = "dui_lb_OptName";
            dui_lb_OptName.Size = new Size(42, 18);
            dui_lb_OptName.Text = "不限";
            // 
            // pic_optName
            // 
            pic_optName.AutoSize = false;
            pic_optName.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            pic_optName.Cursor = Cursors.Hand;
            pic_optName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pic_optName.Images = null;
            pic_optName.Location = new Point(40, 1);
            pic_optName.Name = "pic_optName";
            pic_optName.Size = new Size(16, 16);
            pic_optName.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // dSkinLabel1
            // 
            dSkinLabel1.Cursor = Cursors.Default;
            dSkinLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel1.Location = new Point(40, 6);
            dSkinLabel1.Name = "dSkinLabel1";
            dSkinLabel1.Size = new Size(29, 18);
            dSkinLabel1.TabIndex = 83;
            dSkinLabel1.Text = "";
            // 
            // ucOptRecords
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Borders.AllColor = Color.FromArgb(217, 217, 217);
            Borders.BottomColor = Color.FromArgb(217, 217, 217);
            Borders.LeftColor = Color.FromArgb(217, 217, 217);
            Borders.RightColor = Color.FromArgb(217, 217, 217);
            Borders.TopColor = Color.FromArgb(217, 217, 217);
            Controls.Add(pnl_content);
            Controls.Add(pnl_mail);
            Name = "ucOptRecords";
            Size = new Size(702, 525);
            Load += new EventHandler(ucOptRecords_Load);
            pnl_content.ResumeLayout(false);
            ((ISupportInitialize)listBox_records).EndInit();
            pnl_mail.ResumeLayout(false);
            pnl_mail.PerformLayout();
            ResumeLayout(false);
        }
    }
}
