/*
 * Shows a record's evaluation comments as a scrollable list of hand-built DirectUI rows, with two
 * drop-down filters, one by status text and one by operator name. A caller fills the public
 * dataList and calls ReBindData, which resets both filters and shows every entry. Choosing an
 * option in either popup stores it in statusName or searchOptName and rebuilds the list through
 * SelectBindData and then BindData, which creates one row per comment with CreatCtrl. Each row's
 * content label and separator line are named with the row index so that
 * listBox_records_SizeChanged can find and resize them later. Clicking a row's delete button
 * raises DeleteClick with the comment id, and nothing in this control changes dataList in
 * response.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;
//评价记录
namespace EVLAVAN.HR.Main.usContrl {
    public partial class ucEvaluationRecords : BaseUserContrl {

        /// <summary>
        /// Only stored and exposed through Rid; no method in this control reads it.
        /// </summary>
        private int _rid = 0;//简历表ID
        public int Rid { get => _rid; set => _rid = value; }

        /// <summary>
        /// 点击删除事件处理器
        /// </summary>
        /// <param name="commentId">评价id</param>
        public delegate void DeleteClickEventHandler(int commentId);

        /// <summary>
        /// 点击删除时
        /// </summary>
        [Description("点击删除时")]
        public event DeleteClickEventHandler DeleteClick;
        ResumeBLL resumeBLL = new ResumeBLL();//保存简历数据层
        Common.ucNoData noData = new Common.ucNoData();
        Rectangle rtl = new Rectangle();
        private ucSearchOption _ucSearchOption;
        private ucSearchOption _ucSearchOptionName;
        private string statusName = "全部操作";
        private string searchOptName = "全部操作人";
        /// <summary>
        /// Master list that both filters and both option builders read from. BindData has a
        /// parameter with the same name, so inside BindData the name refers to the filtered list
        /// passed in, not this field.
        /// </summary>
        public List<Model.CommentModel> dataList = new List<Model.CommentModel>();//所有操作记录
        private List<Model.OperationModel> tempList = new List<OperationModel>();//所有操作记录
        int allItemHeight = 0;
        /// <summary>
        /// Each filter gets its own ucSearchOption instance, wired to its own callback, so the
        /// status and operator popups keep separate option lists and selections.
        /// </summary>
        public ucEvaluationRecords() {
            InitializeComponent();
            _ucSearchOption = new ucSearchOption();
            _ucSearchOption.OnAccurateSearchName += new ucSearchOption.OnAccurateSearchNameEventHandler(ShowAccurateSearch);
            _ucSearchOptionName = new ucSearchOption();
            _ucSearchOptionName.OnAccurateSearchName += new ucSearchOption.OnAccurateSearchNameEventHandler(ShowAccurateSearchName);
            ScrollbarManage.SetScrollBar(listBox_records);
        }

        /// <summary>
        /// 获取筛选项
        /// </summary>
        private void GetSearchOptionList(string statusName) {
            // The "all" entry always comes first and is marked selected only when it is the
            // current filter; then one entry follows per distinct non-empty status_text in
            // dataList, in first-seen order.
            List<SearchTypeModel> listt = new List<SearchTypeModel>();
            listt.Add(new SearchTypeModel() { name = "全部操作", type = 0, IsSelected = statusName == "全部操作" ? true : false });
            if (dataList != null && dataList.Count > 0) {
                var groupStatus = dataList.GroupBy(g => g.status_text).Select(p => new { StatusName = p.Key });
                foreach (var item in groupStatus) {
                    if (!string.IsNullOrEmpty(item.StatusName)) {
                        listt.Add(new SearchTypeModel() { name = item.StatusName, type = 0, IsSelected = item.StatusName == statusName ? true : false });
                    }
                }
            }
            _ucSearchOption.BindData(listt);
        }

        /// <summary>
        /// 获取操作人筛选项
        /// </summary>
        private void GetSearchOptionNameList(string optName) {
            // Unlike the status list, operator names are not checked for empty, so a null or empty
            // name still produces its own entry.
            List<SearchTypeModel> listt = new List<SearchTypeModel>();
            listt.Add(new SearchTypeModel() { name = "全部操作人", type = 0, IsSelected = optName == "全部操作人" ? true : false });
            if (dataList != null && dataList.Count > 0) {
                var groupStatus = dataList.GroupBy(g => g.name).Select(p => new { Operator = p.Key });
                foreach (var item in groupStatus) {
                    listt.Add(new SearchTypeModel() { name = item.Operator, type = 0, IsSelected = item.Operator == optName ? true : false });
                }
            }
            _ucSearchOptionName.BindData(listt);
        }

        /// <summary>
        /// 点击筛选项
        /// </summary>
        public void ShowAccurateSearch(string status) {
            try {
                // The chosen status is stored before rebinding because SelectBindData reads
                // statusName rather than taking it as an argument.
                statusName = status;
                ClosePopup();
                // Names longer than 6 characters are cut to their first 6 characters plus "...";
                // for example, an 8-character status shows 6 characters and then "...". Unlike the
                // operator label, no tooltip is set here.
                dui_statusName.Text = status.Length > 6 ? status.Substring(0, 6) + "..." : status;
                SetStatusLocation();
                SelectBindData(dataList);
            } catch (Exception ex) {
                WebApi.Log("点击筛选状态方法报错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 展示操作人
        /// </summary>
        public void ShowAccurateSearchName(string name) {
            try {
                searchOptName = name;
                ClosePopup();
                // Same 6-character cut as the status label, but the full name is kept in the
                // tooltip.
                dui_lb_OptName.Text = name.Length > 6 ? name.Substring(0, 6) + "..." : name;
                dui_lb_OptName.ToolTip = name;
                SetOptLocation();
                SelectBindData(dataList);
            } catch (Exception ex) {
                WebApi.Log("点击筛选操作人方法报错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 查询筛选条件绑定数据
        /// </summary>
        private void SelectBindData(List<Model.CommentModel> listOpt) {
            // The operator filter runs first. If the chosen operator matches no entry, the list
            // falls back to the whole dataList before the status filter is applied, so that status
            // filter then runs over all operators.
            if (dataList != null && dataList.Count > 0) {
                List<Model.CommentModel> list = new List<Model.CommentModel>();
                // An operator of "all" leaves list empty here, and the fallback below then takes
                // the whole dataList.
                if (searchOptName != "全部操作人") {
                    list = dataList.Where(p => p.name == searchOptName).ToList();
                }
                if (list == null || list.Count == 0) {
                    list = dataList;
                }
                if (statusName != "全部操作") {
                    list = list.Where(p => p.status_text == statusName).ToList();
                }
                BindData(list);
            } else {
                // No data at all binds null, which clears the list and shows the empty-state
                // panel.
                BindData(null);
            }
        }


        public void ReBindData() {
            // Invoke is used unconditionally, so this can be called from a worker thread; it
            // resets both filters and their label texts before showing every entry of dataList.
            this.Invoke(new MethodInvoker(() => {
                statusName = "全部操作";
                searchOptName = "全部操作人";
                dui_statusName.Text = statusName;
                dui_lb_OptName.Text = searchOptName;
                BindData(dataList);
            }));
        }

        private delegate void DGBindData(List<Model.CommentModel> dataList);
        private void BindData(List<Model.CommentModel> dataList) {
            try {
                // When called off the UI thread, it re-enters itself through Invoke with the same
                // list, so all control changes below run on the UI thread.
                if (this.InvokeRequired) {
                    DGBindData dgBindData = new DGBindData(BindData);
                    this.Invoke(dgBindData, dataList);
                } else {
                    // Rows are rebuilt from scratch on every bind. Because row indexes start again
                    // at 0, the names that listBox_records_SizeChanged looks up stay in step with
                    // Items order.
                    listBox_records.Items.Clear();
                    if (dataList != null && dataList.Count > 0) {
                        allItemHeight = 0;
                        for (int i = 0; i < dataList.Count; i++) {
                            string content = dataList[i].Content;
                            // Passes the list count so CreatCtrl can leave out the separator under
                            // the last row.
                            CreatCtrl(dataList[i].UpdateTime, dataList[i].status_text, dataList[i].name, dataList[i].icoImg, dataList[i].tag, content, i, dataList[i].Id, dataList.Count, dataList[i].isShowDelete);
                        }
                    }
                    // Brings the list forward when there are rows; otherwise it sends the list
                    // back so the empty-state panel, which shares pnl_content, shows on top.
                    if (dataList != null && dataList.Count > 0) {
                        listBox_records.BringToFront();
                        IsShowNoData(false);
                    } else {
                        listBox_records.SendToBack();
                        IsShowNoData(true);
                    }
                    // The drop-down arrows are repositioned after the label texts may have changed
                    // width.
                    SetOptLocation();
                    SetStatusLocation();
                }
            } catch (Exception ex) {
                WebApi.Log("绑定选项数据时报错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 创建单条记录的dui控件集合
        /// </summary>
        /// <param name="operater">操作人</param>
        /// <param name="content">操作内容</param>
        private void CreatCtrl(string addTime, string statusName, string operater, Image icoImg, string tag, string content, int index, int id, int allcount, bool isShowDelete) {
            // Each row starts 34 pixels high and is resized further down to fit the wrapped
            // content label.
            DuiBaseControl dui = new DuiBaseControl();
            dui.AutoSize = false;
            dui.Anchor = ((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            dui.Location = new Point(0, 0);
            dui.Size = new Size(listBox_records.Width, 34);
            dui.TabIndex = index;
            dui.Name = "dui_list_opt_" + index;
            #region 时间
            DuiTextBox dui_add_time = new DuiTextBox();
            dui_add_time.AutoSize = false;
            dui_add_time.Font = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_add_time.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            dui_add_time.Location = new Point(33, 0);
            dui_add_time.Size = new Size(200, 34);
            dui_add_time.Borders.AllWidth = 0;
            dui_add_time.Text = addTime;
            dui_add_time.Name = "dui_add_time" + index;
            #endregion
            dui.Controls.Add(dui_add_time);

            #region 状态
            DuiLabel dui_status = new DuiLabel();
            dui_status.AutoSize = true;
            dui_status.AutoEllipsis = false;
            dui_status.Font = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_status.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            dui_status.Location = new Point(186, 8);
            dui_status.Size = new Size(112, 34);
            // The status text is shortened to a length of 18 by
            // ConvertObjectData.GetCnEnSubString, and the full text is kept in the tooltip.
            dui_status.Text = ConvertObjectData.GetCnEnSubString(statusName, 18);
            dui_status.ToolTip = statusName;
            dui_status.Name = "dui_status" + index;
            #endregion
            dui.Controls.Add(dui_status);

            #region 操作人
            DuiLabel dui_opt = new DuiLabel();
            dui_opt.AutoSize = true;
            dui_opt.AutoEllipsis = false;
            dui_opt.Font = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_opt.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            dui_opt.Location = new Point(298, 8);
            dui_opt.Size = new Size(112, 34);
            // The operator name is shortened the same way as the status, with the full name in the
            // tooltip.
            dui_opt.Text = ConvertObjectData.GetCnEnSubString(operater, 18);
            dui_opt.ToolTip = operater;
            dui_opt.Name = "dui_status" + index;
            #endregion
            dui.Controls.Add(dui_opt);

            #region 备注角标
            // The 7x7 marker image is drawn only when both an icon and a non-empty tag are
            // present.
            if (icoImg != null && !string.IsNullOrEmpty(tag)) {
                DuiPictureBox DuiPictureBox_lead = new DuiPictureBox();
                DuiPictureBox_lead.AutoSize = false;
                DuiPictureBox_lead.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                DuiPictureBox_lead.Image = icoImg;
                DuiPictureBox_lead.Location = new Point(410, 13);
                DuiPictureBox_lead.Name = "DuiPictureBox_lead";
                DuiPictureBox_lead.Size = new Size(7, 7);
                DuiPictureBox_lead.SizeMode = PictureBoxSizeMode.Normal;
                dui.Controls.Add(DuiPictureBox_lead);
            }
            #endregion

            #region 内容
            DuiHtmlLabel dui_content = new DuiHtmlLabel();
            dui_content.AutoSizeHeightOnly = true;
            dui_content.BaseStylesheet = null;
            dui_content.CanFocus = true;
            dui_content.DesignModeCanResize = false;
            dui_content.Font = new Font("黑体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dui_content.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            dui_content.Location = new Point(420, 8);
            dui_content.IsMoveParentPaint = false;
            // The label is built from tag and content: tag only gives the tag, both give tag + "："
            // + content (for example "A：B"), and otherwise it is the content alone, which may be
            // empty.
            string label = string.Empty;
            if (!string.IsNullOrEmpty(tag) && string.IsNullOrEmpty(content)) {
                label = tag;
            } else if (!string.IsNullOrEmpty(tag) && !string.IsNullOrEmpty(content)) {
                label = tag + "：" + content;
            } else {
                label = content;
            }
            // The content fills what is left of the row after its 420-pixel left offset and a
            // 30-pixel right margin; for a 670-pixel row that gives 670 - 420 - 30 = 220 pixels.
            dui_content.Width = dui.Width - dui_content.Location.X - 30;
            dui_content.Text = CommonOpt.GetHtmlFont(label);
            // This name must match the lookup in listBox_records_SizeChanged, which uses it to
            // re-wrap the content when the list width changes.
            dui_content.Name = "dui_list_opt_3_" + index;
            dui_content.TabIndex = index;
            dui_content.Cursor = Cursors.Hand;
            dui_content.BringToFront();
            // The row height follows the wrapped content height, because AutoSizeHeightOnly sets
            // that height once Width and Text are set. For example, content 36 pixels tall makes
            // the row 56 pixels high.
            dui.Height = dui_content.Height + 20;
            #endregion

            #region 删除
            if (isShowDelete) {
                DuiButton dui_del = new DuiButton();
                dui_del.Anchor = (((AnchorStyles.Top | AnchorStyles.Right)));
                dui_del.Cursor = Cursors.Hand;
                dui_del.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                dui_del.HoverColor = Color.Empty;
                dui_del.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_sel;
                dui_del.IsPureColor = true;

                //标记ID
                dui_del.Tag = id;

                // Sits 25 pixels in from the list's right edge and is anchored top-right so it
                // stays there when the row widens.
                dui_del.Location = new Point(listBox_records.Width - 25, 10);
                dui_del.Name = "dui_del_opt_del";
                dui_del.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_delete_nor;
                dui_del.PressColor = Color.Empty;
                dui_del.Size = new Size(14, 14);
                dui_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                dui_del.MouseClick += delegate (object obj, DuiMouseEventArgs e) {
                    DuiButton del_bt = (DuiButton)obj;
                    if (del_bt != null) {
                        int rid = 0;
                        // If the Tag cannot be parsed, rid stays 0 and DeleteClick is still raised
                        // with 0.
                        Int32.TryParse(del_bt.Tag.ToString(), out rid);
                        if (DeleteClick != null) {
                            DeleteClick(rid);
                        }

                    }
                };
                dui.Controls.Add(dui_del);
            }
            #endregion

            #region 分割线

            // Every row except the last gets a separator, placed 9 pixels below the bottom of the
            // content label.
            if (!(allcount == index + 1)) {
                DuiPictureBox line1 = new DuiPictureBox();
                line1.Size = new Size(listBox_records.Width, 1);
                line1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                line1.BackgroundImage = Resources.line_4_2x;
                line1.Image = null;
                line1.Location = new Point(0, dui_content.Location.Y + dui_content.Height + 9);
                // This name must match the lookup in listBox_records_SizeChanged so the line can
                // be moved when the content re-wraps.
                line1.Name = "dui_opt_line1_" + index;
                line1.TabIndex = index;
                dui.Controls.Add(line1);
            }
            #endregion
            // Adds up the row heights across one bind; BindData resets it to 0 only when it has
            // rows to build.
            allItemHeight += dui.Height;

            dui.Controls.Add(dui_content);
            listBox_records.Items.Add(dui);
        }

        /// <summary>
        /// 显示无数据提示
        /// </summary>
        /// <param name="visible"></param>
        private void IsShowNoData(bool visible) {
            // The message and picture are set again on every call, replacing the designer's image,
            // and ReLoad is called so the panel redraws with them.
            ucNoData_my.Visible = visible;
            ucNoData_my.Msg = "暂无任何记录";
            ucNoData_my.PiImg = Resources.ic_re_ill_14;
            ucNoData_my.BringToFront();
            ucNoData_my.Refresh();
            ucNoData_my.ReLoad();
        }

        private void ucOptRecords_Load(object sender, EventArgs e) {
            try {
                // Only the design-mode early return is done here; no data is loaded on Load.
                if (DesignMode) {
                    return;
                }
            } catch (Exception ex) {
                WebApi.Log("评价记录加载时报错：" + ex.ToString());
            }
        }

        private void pnl_content_Resize(object sender, EventArgs e) {
            // Keeps the content panel filling the control below the 41-pixel header strip, less 2
            // pixels; for example, a 525-pixel-high control gives a 482-pixel panel.
            pnl_content.Height = this.Height - 43;
            // Centres the empty-state panel inside the content panel after the resize.
            ucNoData_my.Location = new Point((pnl_content.Width - ucNoData_my.Width) / 2, (pnl_content.Height - ucNoData_my.Height) / 2);
            listBox_records.Width = pnl_content.Width - 9;
        }

        private void listBox_records_MouseEnter(object sender, EventArgs e) {

        }


        private void lb_optType_Click(object sender, EventArgs e) {
            try {
                // The option list is rebuilt from the current dataList each time before the popup
                // opens, so new statuses appear and the current choice is marked.
                GetSearchOptionList(statusName);
                ShowPopup(_ucSearchOption, lb_optType);
            } catch (Exception ex) {
                WebApi.Log("点击筛选评价状态时报错：" + ex.ToString());
            }
        }

        private void lb_optType_MouseEnter(object sender, EventArgs e) {
            // DUIControls[1] is pic_type, since the designer adds dui_statusName first and
            // pic_type second. Enter and leave both assign the same arrow image, so only the text
            // colour visibly changes.
            DSkinLabel label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml(ColorParam.text_info_col);
            DuiPictureBox pic = label.DUIControls[1] as DuiPictureBox;
            pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optType_MouseLeave(object sender, EventArgs e) {
            DSkinLabel label = (DSkinLabel)sender;
            label.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            DuiPictureBox pic = label.DUIControls[1] as DuiPictureBox;
            pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        /// <summary>
        /// Works on the named fields directly instead of on sender, but has the same effect as the
        /// status label's hover handlers.
        /// </summary>
        private void lb_optName_MouseEnter(object sender, EventArgs e) {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml(ColorParam.text_info_col);
            pic_optName.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optName_MouseLeave(object sender, EventArgs e) {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml(ColorParam.title_gray_col_333);
            pic_optName.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        }

        private void lb_optName_Click(object sender, EventArgs e) {
            try {
                // Mirrors lb_optType_Click, but for the operator filter and its own popup
                // instance.
                GetSearchOptionNameList(searchOptName);
                ShowPopup(_ucSearchOptionName, lb_optName);
            } catch (Exception ex) {
                WebApi.Log("点击筛选评价人时报错：" + ex.ToString());
            }
        }

        /// <summary>
        /// 设置筛选框的位置
        /// </summary>
        private void SetOptLocation() {
            // Places the arrow 3 pixels to the left of the label's right edge; for a label at x 0
            // that is 42 pixels wide, the arrow goes to x 39. It has to run again whenever the
            // label text changes its width.
            this.pic_optName.Location = new Point(this.dui_lb_OptName.Location.X + this.dui_lb_OptName.Width - 3, this.pic_optName.Location.Y);
        }
        /// <summary>
        /// 设置到指定的位置
        /// </summary>
        private void SetStatusLocation() {
            // Same placement rule as SetOptLocation, applied to the status label and its arrow.
            this.pic_type.Location = new Point(this.dui_statusName.Location.X + this.dui_statusName.Width - 3, this.pic_type.Location.Y);
        }

        private void listBox_records_SizeChanged(object sender, EventArgs e) {
            try {
                var ctrlList = listBox_records.Items;
                if (ctrlList != null && ctrlList.Count > 0) {
                    // The index counter relies on Items holding rows in creation order, so that it
                    // matches the index suffix each row was named with in CreatCtrl.
                    int index = 0;
                    foreach (Object item in ctrlList) {

                        var dui = item as DuiBaseControl;
                        if (dui != null) {
                            dui.Width = listBox_records.Width;
                            // Recomputes the content width with the same 420-pixel offset and
                            // 30-pixel margin as CreatCtrl, then refits the row height to the new
                            // wrap.
                            var dui_content = dui.Controls.Find(p => p.Name == "dui_list_opt_3_" + index) as DuiHtmlLabel;
                            if (dui_content != null) {
                                dui_content.Width = dui.Width - dui_content.Location.X - 30;
                                dui.Height = dui_content.Height + 20;
                            }
                            // The last row has no separator, so the lookup returns null for it and
                            // that row is skipped.
                            var line1 = dui.Controls.Find(p => p.Name == "dui_opt_line1_" + index) as DuiPictureBox;
                            if (line1 != null) {
                                line1.Location = new Point(0, dui_content.Location.Y + dui_content.Height + 9);
                                line1.Height = 1;
                            }
                        }
                        index++;
                    }
                }
            } catch (Exception ex) {
                WebApi.Log("评价记录窗口大小改变时报错：" + ex.ToString());
            }
        }
    }
}
