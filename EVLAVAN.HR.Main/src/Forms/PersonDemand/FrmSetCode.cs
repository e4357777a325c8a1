/*
 * Loads the template-field rows and option names for a process code from the web API on a worker
 * task. It builds one row per field (label, picker button, optional asterisk and remark) in a
 * scrolling panel, and lets the user map each field through a shared single-select or checkbox
 * dropdown. Each picker button's Tag holds its row's JobMapModel: the dropdown handlers write
 * choices into it, and validation and saving read it back by control name. jobMapList acts as a
 * cache that BindData refetches only when it is null or empty, so save and refresh clear it first.
 * A code typed in the editor panel becomes processCode only after the server accepts it, and
 * Confirm sends the mapping, the option list and processCode, closing with OK on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model.PersonDemand;
using Newtonsoft.Json.Linq;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    /// <summary>
    /// This dialog maps template fields to staffing-request form fields for the current process
    /// code, checks required fields and saves the mapping.
    /// </summary>
    public class FrmSetCode : FrmBaseForm
    {
        #region 构造函数
        /// <summary>
        /// processCode starts as an empty string and multilist as an empty list. A caller may set
        /// ProcessCode before the form loads; the first load still sends an empty code, but the
        /// label and later refreshes use the value set.
        /// </summary>
        public FrmSetCode()
        {
            InitializeComponent();
            this.processCode = string.Empty;
            this.multilist = new List<BindCBModel>();

            // The row panel is set up for scrolling before any rows exist, because rows are added
            // to it later at run time.
            EVLAVAN.HR.Main.Common.ScrollbarManage.SetScrollBar(pnl_new_content);
        }
        #endregion

        #region 属性
        /// <summary>
        /// Holds the rows from the last successful fetch. Save and refresh call Clear on this same
        /// instance, so a caller holding the list from JobMapList sees it emptied.
        /// </summary>
        private List<JobMapModel> jobMapList;
        /// <summary>
        /// 下拉框列表映射
        /// </summary>
        [Browsable(false)]
        public List<JobMapModel> JobMapList
        {
            // Returns the cached instance itself, not a copy.
            get { return jobMapList; }
            set { jobMapList = value; }
        }

        /// <summary>
        /// Holds option names wrapped as BindCBModel with only Name set. It is replaced only when
        /// the server sends a non-empty list, so a fetch with no options keeps the previous list,
        /// or null before any fetch.
        /// </summary>
        private List<BindCBModel> dropdownList;
        /// <summary>
        /// 下拉框列表
        /// </summary>
        [Browsable(false)]
        public List<BindCBModel> DropdownList
        {
            get { return dropdownList; }
            set { dropdownList = value; }
        }

        /// <summary>
        /// The code shown in lb_processCode and sent by refresh and by the final save. It is set
        /// from the typed text only after the server accepts that text.
        /// </summary>
        private string processCode;
        /// <summary>
        /// 推荐码
        /// </summary>
        [Browsable(false)]
        public string ProcessCode
        {
            get { return processCode; }
            set { processCode = value; }
        }

        /// <summary>
        /// 多选列表
        /// </summary>
        private List<BindCBModel> multilist;
        #endregion

        #region 事件
        /// <summary>
        /// Sets the refresh tooltip and starts the first load. Any exception is only logged, and
        /// the form stays as it is.
        /// </summary>
        private void FrmSetCode_Load(object sender, EventArgs e)
        {
            try
            {
                // This returns early in the designer so that no server call is made at design
                // time.
                if (this.DesignMode) { return; }
                string tipInfo = clsPublicHelper.ol99ukmDA(84772);
                ControlManage.SetToolTip(this.btn_refresh, tipInfo);
                // Both flags false: the first fetch sends an empty code and always rebuilds the
                // rows it gets.
                BindData(false,false);
            }
            catch (Exception ex)
            {
                WebApi.Log(clsPublicHelper.ol99ukmDA(84792) + ex.ToString());
            }
        }
        /// <summary>
        /// 转换钉钉审批内容推荐码
        /// </summary>
        private void SetProcessCode()
        {
            // Runs once before the fetch and once after it on the UI thread. The second call picks
            // up a newly accepted code.
            lb_processCode.Text = processCode;
            // lb_modified is placed right after the code label, 6 px to the left of its right
            // edge, so it follows the label's width as the code changes.
            lb_modified.Location = new Point(lb_processCode.Location.X + lb_processCode.Width - 6, lb_modified.Location.Y);
        }
        /// <summary>
        /// 获取求这是预设
        /// </summary>
        /// <param name="isModified"></param>
        /// <param name="isRequestDingding"></param>
        private void BindData(bool isModified,bool isRequestDingding)
        {
            // Shows the loading panel, then fetches and rebinds on a worker task. This try only
            // catches exceptions thrown before or while the task starts; exceptions inside the
            // task body do not reach its catch.
            try
            {
                // A message left by an earlier attempt is hidden before the new request.
                ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                SetProcessCode();

                #region 绑定控件
                // IsShowLoad(true) swaps the rows for the loading panel and disables the bottom
                // buttons until the rebinding finishes.
                IsShowLoad(true);
                // jobMapList and dropdownList are written on this worker thread and read later
                // inside the BeginInvoke callbacks on the UI thread.
                Task.Factory.StartNew(() =>
                {
                    // Stays true unless the response reports failure; with isModified it decides
                    // whether the rows are rebuilt.
                    bool blResult = true;
                    // The server is only asked when the cached list is null or empty. Save and
                    // refresh clear jobMapList before calling so that a new fetch happens; a
                    // non-empty list just rebinds the cached rows.
                    if (jobMapList == null || jobMapList.Count == 0)
                    {
                        // On the first load isRequestDingding is false, so an empty code is sent.
                        // Only a save sends the typed text, and only a refresh sends the current
                        // processCode.
                        string _processCode = string.Empty;
                        if (isRequestDingding)
                        {
                            _processCode = isModified == true ? txt_code.Text.Trim() : processCode;
                        }
                        // This call blocks only the worker thread; the UI keeps showing the
                        // loading panel meanwhile.
                        JObject jObject  = WebApi.GetDDUserDemandSetting(_processCode);
                        // This reads the success flag. Any other response leaves the current rows
                        // in place and shows the server's message.
                        bool boolenOK = jObject[clsPublicHelper.ol99ukmDA(252)].Value<bool>();
                        // The data node must exist as well as the flag being true. A true flag
                        // with no data node takes the else branch and shows the message field.
                        if (boolenOK && jObject[clsPublicHelper.ol99ukmDA(120)] != null)
                        {
                            // A new list object replaces the cache. BindJobMap later reads it
                            // through JobMapList.
                            jobMapList = jObject[clsPublicHelper.ol99ukmDA(120)][clsPublicHelper.ol99ukmDA(365776)].ToObject<List<JobMapModel>>();
                            // The option names travel next to the rows in the same data node.
                            List<string> list = jObject[clsPublicHelper.ol99ukmDA(120)][clsPublicHelper.ol99ukmDA(365796)].ToObject<List<string>>();
                            // A missing or empty option list leaves dropdownList as it was.
                            if (list!=null && list.Count>0)
                            {
                                dropdownList = new List<BindCBModel>();
                                list.ForEach(p =>
                                {
                                    // Null or empty names are skipped, so a list such as [A, "",
                                    // B] yields two options.
                                    if (!string.IsNullOrEmpty(p))
                                    {
                                        dropdownList.Add(new BindCBModel() { Name = p });
                                    }
                                });
                            }
                            // processCode takes the typed code only after the server accepts it. A
                            // rejected code leaves processCode, and with it the code used by the
                            // final save, unchanged.
                            if (isModified)
                            {
                                // This callback is queued before the rebinding callback below, and
                                // the UI thread runs them in order. processCode therefore holds
                                // the new code when SetProcessCode runs there.
                                BeginInvoke(new MethodInvoker(() =>
                                  {
                                      processCode = txt_code.Text.Trim();
                                      ControlManage.SetCtrlIsEnable(btn_save, true, clsPublicHelper.ol99ukmDA(47806));
                                      // Only the header is re-enabled here. The rows disabled by
                                      // SetDisable(false) are replaced by new, enabled controls in
                                      // BindJobMap, and the bottom buttons come back through
                                      // IsShowLoad(false).
                                      SetTitleIsEable(true);
                                      pnl_modified.Visible = false;
                                      pnl_modified.SendToBack();
                                  }));
                                blResult = true;
                            }
                            // Refresh was disabled by btn_refresh_Click; it is re-enabled after a
                            // good response.
                            ControlManage.SetCtrlIsEnable(btn_refresh, true, clsPublicHelper.ol99ukmDA(84852));
                        }
                        else
                        {
                            // The editor panel stays open on a failed code save, so the user can
                            // correct the code and try again.
                            ControlManage.SetCtrlIsVisible(lb_msg, true, jObject[clsPublicHelper.ol99ukmDA(9474)].Value<string>());
                            // Save was disabled by btn_save_Click and is re-enabled so the user
                            // can retry.
                            ControlManage.SetCtrlIsEnable(btn_save, true, clsPublicHelper.ol99ukmDA(47806));
                            ControlManage.SetCtrlIsEnable(btn_refresh, true, clsPublicHelper.ol99ukmDA(84852));
                            blResult = false;
                        }
                    }
                    // The rebinding is marshalled back to the UI thread because this lambda runs
                    // on a worker task.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        // For a failed code save processCode is unchanged, so the label keeps the
                        // last accepted code.
                        SetProcessCode();

                        // Rows are rebuilt unless a new code was submitted and its load failed.
                        // The condition reduces to !(isModified && !blResult), so after a failed
                        // code change the rows from the last good code stay on screen.
                        if (!(isModified && (isModified && blResult == false)))
                        {
                            BindDropDownMultiple();
                            // After a failed refresh this still runs, but jobMapList is the
                            // emptied cache, so BindJobMap does nothing and the old row controls
                            // stay with their Tags. On a first load that fails the cache is null,
                            // and nothing is built.
                            BindJobMap(this.JobMapList);
                        }
                        // Runs on every path inside the task, so the loading panel always gives
                        // way to the rows.
                        IsShowLoad(false);
                    }));
                });
                #endregion
            }
            catch (Exception ex)
            {
                // Re-enables both buttons because the worker that would normally re-enable them
                // may never have started.
                ControlManage.SetCtrlIsEnable(btn_save, true, clsPublicHelper.ol99ukmDA(47806));
                ControlManage.SetCtrlIsEnable(btn_refresh, true, clsPublicHelper.ol99ukmDA(84852));
                WebApi.Log(clsPublicHelper.ol99ukmDA(84860) + ex.ToString());
            }
        }
        /// <summary>
        /// 绑定多选下拉
        /// </summary>
        private void BindDropDownMultiple()
        {
            // The checkbox list is bound once per rebinding and shared by every multi-select row.
            // The single list is bound again on each click instead.
            _ucDropDownCheckBox.IsInsertDefaultItem = true;
            _ucDropDownCheckBox.IsAutoHeight = false;
            _ucDropDownCheckBox.DefaultText = clsPublicHelper.ol99ukmDA(84906);
            // Gets the whole option list; which items are checked is set per click from the row's
            // var_map.
            _ucDropDownCheckBox.BindDropDownItem(dropdownList);

        }
        /// <summary>
        /// 绑定需求映射
        /// </summary>
        private void BindJobMap(List<JobMapModel> list)
        {
            // A null list (first load failed) or an empty list (failed refresh) returns at once
            // without touching the panel.
            if (list != null && list.Count > 0)
            {
                // Old rows are removed only when the new list has entries. An empty result leaves
                // the previous rows in place.
                pnl_new_content.Controls.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // Indices are 1-based. Row i lands at y = 41*index minus a per-control offset,
                    // and its controls get index as a name suffix.
                    int index = i + 1;
                    CreateCtrl(list[i], index);
                }
                // The spacer takes the index after the last row, so three rows put it at index 4.
                SetTempCtrl(list.Count + 1);
            }
        }
        /// <summary>
        /// 插入临时控件
        /// </summary>
        /// <param name="index"></param>
        private void SetTempCtrl(int index)
        {
            // One spacer per rebinding; Controls.Clear in BindJobMap removes the previous one.
            DSkin.Controls.DSkinLabel lb_id = new DSkin.Controls.DSkinLabel();
            lb_id.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            lb_id.Name = clsPublicHelper.ol99ukmDA(84916);
            lb_id.Size = new System.Drawing.Size(63, 21);
            // This is a blank spacer label after the last row. Its top is 41*index - 40, so with
            // three rows index is 4 and y is 124. It extends the panel's scroll range past the
            // last button.
            lb_id.Location = new Point(17, 20 * index + (index - 1) * 21 - 20);
            lb_id.TabIndex = 3;
            lb_id.Text = string.Empty;
            pnl_new_content.Controls.Add(lb_id);
        }
        /// <summary>
        /// 创建下拉控件
        /// </summary>
        private void CreateCtrl(JobMapModel jobMapModel, int index)
        {
            // Adds the row's controls straight to pnl_new_content, two to four per row. The
            // name-based loops in SetDisable, IsVerification and GetJobMap walk that collection.
            // Only is_must equal to 1 draws the red asterisk.
            if (jobMapModel.is_must == 1)
            {
                DSkin.Controls.DSkinLabel lb_starred = new DSkin.Controls.DSkinLabel();
                lb_starred.AutoSize = false;
                lb_starred.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                lb_starred.ForeColor = System.Drawing.Color.Red;
                // Every row uses a pitch of 41 px. The asterisk top is 41*index - 18: 23 for row 1
                // and 64 for row 2.
                lb_starred.Location = new Point(8, 20 * index + (index - 1) * 21 + 3);
                // The asterisk carries an index suffix too, but SetDisable does not look it up, so
                // it stays red while the rows are disabled.
                lb_starred.Name = clsPublicHelper.ol99ukmDA(84934) + index;
                lb_starred.Size = new System.Drawing.Size(10, 15);
                lb_starred.TabIndex = 93;
                lb_starred.Text = clsPublicHelper.ol99ukmDA(84952);
                pnl_new_content.Controls.Add(lb_starred);
            }
            // The field label shows var_cn, the field's display text. The same text also appears
            // in the required-field message.
            DSkin.Controls.DSkinLabel lb_id = new DSkin.Controls.DSkinLabel();
            lb_id.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // Row controls are named with a 1-based index suffix. SetDisable, IsVerification and
            // GetJobMap rely on these exact names to find each row again.
            lb_id.Name = clsPublicHelper.ol99ukmDA(84958) + index;
            lb_id.Size = new System.Drawing.Size(63, 21);
            // The field label top is 41*index - 23: 18 for row 1 and 59 for row 2.
            lb_id.Location = new Point(17, 20 * index + (index - 1) * 21 - 2);
            lb_id.TabIndex = 3;
            lb_id.Text = jobMapModel.var_cn;
            pnl_new_content.Controls.Add(lb_id);

            // The picker button shows the current value and opens one of the two shared dropdowns
            // when clicked.
            var btn_dingding = new SmButton();
            btn_dingding.AdaptImage = true;
            btn_dingding.BaseColor = System.Drawing.Color.Empty;
            btn_dingding.BaseColorDis = System.Drawing.Color.Empty;
            btn_dingding.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            btn_dingding.ButtonBorderColorDis = System.Drawing.Color.Empty;
            btn_dingding.ButtonBorderPenHov = null;
            btn_dingding.ButtonBorderWidth = 1;
            btn_dingding.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            btn_dingding.Cursor = Cursors.Hand;
            btn_dingding.DialogResult = DialogResult.None;
            btn_dingding.DisIcon = null;
            btn_dingding.DisImage = null;
            btn_dingding.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_dingding.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            btn_dingding.ForeColorDis = System.Drawing.Color.Empty;
            btn_dingding.HoverColor = System.Drawing.Color.White;
            btn_dingding.HoverIcon = Properties.Resources.pic_putong_xiala;
            btn_dingding.HoverImage = null;
            btn_dingding.HoverIsShowButtonBorder = true;
            btn_dingding.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            btn_dingding.HoverTextColor = System.Drawing.Color.Empty;
            btn_dingding.Icon = Properties.Resources.pic_putong_xiala;
            btn_dingding.IconLocationType = 1;
            btn_dingding.IconPadding = 5;
            btn_dingding.IconTopPadding = 5;
            btn_dingding.IconToTextPadding = 10;
            btn_dingding.IsAutoCreatButtonBorderPenNor = false;
            btn_dingding.IsDrawText = false;
            btn_dingding.IsIconLeftToRight = false;
            btn_dingding.IsShowText = true;
            // IsVerification and GetJobMap find this button by this prefix plus index.
            btn_dingding.Name = clsPublicHelper.ol99ukmDA(84972) + index;
            btn_dingding.NormalImage = null;
            btn_dingding.PressColor = System.Drawing.Color.White;
            btn_dingding.PressedIcon = Properties.Resources.pic_putong_xiala;
            btn_dingding.PressedImage = null;
            btn_dingding.PressedTextColor = System.Drawing.Color.Empty;
            btn_dingding.Radius = 2;
            btn_dingding.ShowButtonBorder = true;
            btn_dingding.Size = new System.Drawing.Size(150, 26);
            // The button top is 41*index - 26: 15 for row 1 and 56 for row 2. That keeps it in
            // line with the label on the same 41 px pitch.
            btn_dingding.Location = new Point(133, 15 * index + (index - 1) * 26);
            btn_dingding.TabIndex = 157;
            // The Tag holds the row's JobMapModel. Both dropdown handlers write the chosen value
            // into var_map here, and validation and GetJobMap later read these Tags rather than
            // jobMapList.
            btn_dingding.Tag = jobMapModel;
            // On first bind a single-select value is shown in full. After a pick, the select
            // handler cuts the text to 20.
            string tipInfo = jobMapModel.var_map;
            // An empty value on a required field keeps the button text null, so the button shows
            // no text; an optional field shows the default prompt instead.
            if (string.IsNullOrEmpty(jobMapModel.var_map))
            {
                if (jobMapModel.is_must == 0)
                {
                    tipInfo = clsPublicHelper.ol99ukmDA(84906);
                    ControlManage.SetToolTip(btn_dingding, tipInfo);
                }
            }
            else
            {
                // is_select 0 means single-select; the tooltip repeats the full value.
                if (jobMapModel.is_select == 0)
                {
                    ControlManage.SetToolTip(btn_dingding, tipInfo);
                }
                else
                {
                    // A multi-select value is stored as one comma-joined string. It is split here
                    // to rebuild the checked items.
                    List<string> nameList = jobMapModel.var_map.Split(',').ToList();
                    // multilist is replaced for each multi-select row, so after binding it holds
                    // the items of the last such row. The checkbox handler also overwrites it.
                    multilist = new List<BindCBModel>();
                    // Split never returns null; "A,B" gives two items, A and B, and "A,,B" also
                    // gives an empty-name item.
                    if (nameList != null && nameList.Count > 0)
                    {
                        for (int j = 0; j < nameList.Count; j++)
                        {
                            multilist.Add(new BindCBModel() { Name = nameList[j] });
                        }
                    }
                    // The button text is cut to 20 via GetCnEnSubString, while the tooltip keeps
                    // the full joined list.
                    tipInfo = ConvertObjectData.GetCnEnSubString(string.Join(clsPublicHelper.ol99ukmDA(6578), multilist.Select(p => p.Name)), 20);
                    ControlManage.SetToolTip(btn_dingding, string.Join(clsPublicHelper.ol99ukmDA(6578), multilist.Select(p => p.Name)));
                }
            }
            // For a required field with no value tipInfo is still null here, so no text is shown.
            btn_dingding.Text = tipInfo;
            btn_dingding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_dingding.TextPadding = 0;
            btn_dingding.MouseEnter += (object obj, EventArgs e) =>
            {
                // Hover and leave colours come from looked-up HTML colour strings.
                btn_dingding.ForeColor = System.Drawing.ColorTranslator.FromHtml(clsPublicHelper.ol99ukmDA(1080));
            };
            btn_dingding.MouseLeave += (object obj, EventArgs e) =>
            {
                btn_dingding.ForeColor = System.Drawing.ColorTranslator.FromHtml(clsPublicHelper.ol99ukmDA(94826));
            };
            // The closure keeps this row's button, so each click knows which row it belongs to.
            btn_dingding.Click += (object obj, EventArgs e) =>
            {
                if (btn_dingding.Tag == null) { return; }

                // The Tag is the same JobMapModel object held in jobMapList, so edits made through
                // it also show in the cache.
                JobMapModel _jobMapModel = btn_dingding.Tag as JobMapModel;
                // is_select 1 opens the checkbox list, which stays open for several picks; any
                // other value opens the single list, which closes after one pick.
                if (_jobMapModel.is_select == 1)
                {
                    _ucDropDownCheckBox.IsAutoClose = false;
                    // The shared dropdown remembers which button opened it; the select-after
                    // handler writes back through that button's Tag.
                    _ucDropDownCheckBox.Tag = btn_dingding;
                    if (!string.IsNullOrEmpty(_jobMapModel.var_map))
                    {
                        // Pre-checks the items whose named property matches one of the stored
                        // names, split on ','.
                        _ucDropDownCheckBox.SetSelectItemByField<BindCBModel>(clsPublicHelper.ol99ukmDA(68912), _jobMapModel.var_map.Split(',').Select(p => (object)p).ToList());
                    }
                    // Coordinates are in the button's parent, so the list opens just under the
                    // button inside the row panel.
                    _ucDropDownCheckBox.Show(btn_dingding.Parent, btn_dingding.Location.X, btn_dingding.Location.Y + btn_dingding.Height);
                }
                else
                {
                    // For the two var values checked here no empty default item is inserted, so
                    // those fields cannot be set back to empty from the list.
                    _ucDropDownSingle.IsInsertDefaultItem = _jobMapModel.var == clsPublicHelper.ol99ukmDA(314) || _jobMapModel.var == clsPublicHelper.ol99ukmDA(22512) ? false : true;
                    // The default item shows the same prompt text used for empty optional buttons.
                    _ucDropDownSingle.DefaultText = clsPublicHelper.ol99ukmDA(84906);
                    _ucDropDownSingle.IsAutoHeight = false;
                    _ucDropDownSingle.IsAutoClose = true;
                    _ucDropDownSingle.Tag = btn_dingding;
                    // Rebound on each click because IsInsertDefaultItem can differ from row to
                    // row.
                    _ucDropDownSingle.BindDropDownItem(dropdownList);
                    if (!string.IsNullOrEmpty(_jobMapModel.var_map))
                    {
                        // Find returns null when the saved value is no longer among the server's
                        // options.
                        var model = this.dropdownList.Find(p => p.Name == _jobMapModel.var_map);
                        _ucDropDownSingle.SetSelectItem(model);
                    }
                    _ucDropDownSingle.Show(btn_dingding.Parent, btn_dingding.Location.X, btn_dingding.Location.Y + btn_dingding.Height);
                }
            };
            
            // The button is added after its handlers are wired, and before the optional remark
            // label.
            pnl_new_content.Controls.Add(btn_dingding);

            // The remark label is created only for non-empty remarks, which is why a row has two
            // to four controls.
            if (!string.IsNullOrEmpty(jobMapModel.remarks))
            {
                DSkin.Controls.DSkinLabel lb_tip = new DSkin.Controls.DSkinLabel();
                lb_tip.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                lb_tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
                // SetDisable finds the remark by this prefix plus index.
                lb_tip.Name = clsPublicHelper.ol99ukmDA(85000) + index;
                lb_tip.Size = new System.Drawing.Size(103, 18);
                // The remark label top is 41*index - 21: 20 for row 1 and 61 for row 2.
                lb_tip.Location = new Point(297, 23 * index + (index - 1) * 18 - 3);
                lb_tip.TabIndex = 160;
                lb_tip.Text = jobMapModel.remarks;
                pnl_new_content.Controls.Add(lb_tip);
            }

        }
        /// <summary>
        /// 设置按钮启用禁用
        /// </summary>
        /// <param name="blEnable"></param>
        private void SetBtn(bool blEnable)
        {
            // Called by IsShowLoad and SetDisable, so the bottom buttons are off both while
            // loading and while the code editor is open.
            btn_cancel.Enabled = blEnable;
            // Disabled buttons get grey colours because the custom buttons do not grey themselves.
            btn_cancel.BaseColor = blEnable == true ? System.Drawing.Color.Transparent : System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            btn_cancel.ForeColor = blEnable == true ? System.Drawing.Color.FromArgb(254, ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102))))) : System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));

            btn_sure.Enabled = blEnable;
            // When disabled, confirm keeps its blue but with alpha 153, so it looks faded rather
            // than grey.
            btn_sure.BaseColor = blEnable == true ? System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251))))) : System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            btn_sure.ButtonBorderColor = blEnable == true ? System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251))))) : System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            // Border width 0 hides the border while disabled.
            btn_sure.ButtonBorderWidth = blEnable == true ? 1 : 0;
        }
        /// <summary>
        /// 设置短语部分是否启用禁用
        /// </summary>
        /// <param name="blEnable"></param>
        private void SetTitleIsEable(bool blEnable) 
        {
            // This greys out the header row and the refresh button during code editing.
            Color gray = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            Color black= Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));

            lb_rentara.ForeColor = blEnable == true ? black : gray;
            lb_rentara.Enabled = blEnable;
            lb_dingding.ForeColor = blEnable == true ? black : gray;
            lb_dingding.Enabled = blEnable;
            lb_desc.ForeColor = blEnable == true ? black : gray;
            lb_desc.Enabled = blEnable;
            // The refresh button is also enabled and disabled elsewhere through ControlManage,
            // whichever ran last wins.
            btn_refresh.Enabled = blEnable;
        }
        /// <summary>
        /// 设置控件是否可修改
        /// </summary>
        /// <param name="blEnable"></param>
        private void SetDisable(bool blEnable)
        {
            // Covers the header, the bottom buttons and, by name, each row's label, button and
            // remark. The asterisks and the spacer are left as they are.
            SetTitleIsEable(blEnable);
            SetBtn(blEnable);
            Color gray = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            Color black = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));

            if (pnl_new_content.Controls != null && pnl_new_content.Controls.Count > 0)
            {
                // The loop bound is the number of child controls, which is at least the number of
                // rows because each row adds two to four controls. Indices with no matching name
                // find nothing and are skipped.
                for (int i = 0; i < pnl_new_content.Controls.Count; i++)
                {
                    int index = i + 1;
                    // Example: 3 rows, one required and one with a remark, give 9 controls. The
                    // loop tries indices 1 to 9, and indices 4 to 9 match nothing.
                    Control[] ctrlLabel = pnl_new_content.Controls.Find(clsPublicHelper.ol99ukmDA(84958) + index, true);
                    if (ctrlLabel != null && ctrlLabel.Count() > 0)
                    {
                        if (ctrlLabel[0] is DSkin.Controls.DSkinLabel)
                        {
                            DSkin.Controls.DSkinLabel lb = ctrlLabel[0] as DSkin.Controls.DSkinLabel;
                            lb.ForeColor = blEnable == true ? black : gray;
                            lb.Enabled = blEnable;
                        }
                    }

                    Control[] ctrlButton = pnl_new_content.Controls.Find(clsPublicHelper.ol99ukmDA(84972) + index, true);
                    if (ctrlButton != null && ctrlButton.Count() > 0)
                    {
                        if (ctrlButton[0] is SmButton)
                        {
                            SmButton btn = ctrlButton[0] as SmButton;
                            btn.Enabled = blEnable;
                            btn.ForeColor = blEnable == true ? black : gray;
                        }
                    }

                    Control[] ctrlTip = pnl_new_content.Controls.Find(clsPublicHelper.ol99ukmDA(85000) + index, true);
                    if (ctrlTip != null && ctrlTip.Count() > 0)
                    {
                        if (ctrlTip[0] is DSkin.Controls.DSkinLabel)
                        {
                            DSkin.Controls.DSkinLabel lb = ctrlTip[0] as DSkin.Controls.DSkinLabel;
                            lb.ForeColor = blEnable == true ? black : gray;
                            lb.Enabled = blEnable;
                        }
                    }
                }
            }
        }
        #region 编辑推荐码
        /// <summary>
        /// 编辑码推荐规则
        /// </summary>
        private void btn_codeTip_Click(object sender, EventArgs e)
        {
            // Shows the code rules for the demand approval type.
            FrmCodeTips frmtip = new FrmCodeTips(EVLAVAN.HR.Common.Enums.EnumApprovalType.Demand);
            frmtip.ShowDialog(this);
            // The tips dialog is modal, so it is disposed as soon as it closes.
            frmtip.Dispose();
        }
        private void lb_modified_MouseEnter(object sender, EventArgs e)
        {
            // A direct cast, so the null check only matters for a null sender.
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                // A new underlined font is built on each hover and replaced by a regular one on
                // leave.
                lb.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        private void lb_modified_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lb = (DSkin.Controls.DSkinLabel)sender;
            if (lb != null)
            {
                lb.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        private void lb_modified_Click(object sender, EventArgs e)
        {
            // The editor opens with the current accepted code, not with text left over from the
            // last attempt.
            txt_code.Text = processCode;
            ControlManage.SetCtrlIsVisible(lb_msg,false,"");
            pnl_modified.Visible = true;
            pnl_modified.BringToFront();

            // While the code editor is open, the rows, headers and bottom buttons are greyed out.
            // Cancel reverses this through SetDisable(true).
            SetDisable(false);
        }
        #endregion

        /// <summary>
        /// 保存输入推荐码
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or blank code is refused before any request is made.
                if (string.IsNullOrEmpty(txt_code.Text.Trim()))
                {
                    // Shows a looked-up message in the shared message label and keeps focus in the
                    // box.
                    ControlManage.SetCtrlIsVisible(lb_msg, true, clsPublicHelper.ol99ukmDA(85018));
                    txt_code.Focus();
                    return;
                }

                // Clearing the cache forces BindData to fetch the mapping for the typed code.
                if (jobMapList != null && jobMapList.Count > 0) jobMapList.Clear();
                // Save stays disabled until BindData re-enables it after success, a failed
                // response or an exception.
                ControlManage.SetCtrlIsEnable(btn_save, false, clsPublicHelper.ol99ukmDA(85050));
                // isModified true sends the typed code; isRequestDingding true makes BindData send
                // a code at all.
                BindData(true,true);
            }
            catch (Exception ex)
            {
                WebApi.Log(clsPublicHelper.ol99ukmDA(85066) + ex.ToString());
            }
        }
        private void btn_code_cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves processCode and the rows unchanged; the text typed in the box is
            // replaced when the editor next opens.
            pnl_modified.Visible = false;
            pnl_modified.SendToBack();
            ControlManage.SetCtrlIsVisible(lb_msg, false,"");
            // Re-enables the header, the bottom buttons and every row found by name.
            SetDisable(true);
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        private void IsShowLoad(bool isShowLoad)
        {
            // pnl_load and pnl_new_content share the same rectangle inside pnl_code, so showing
            // one hides the other.
            pnl_load.Visible = isShowLoad;
            // Exactly one of the loading panel and the row panel is shown at a time.
            pnl_new_content.Visible = !isShowLoad;
            // The bottom buttons are off while loading and on again when the rows appear.
            SetBtn(!isShowLoad);
            if (isShowLoad)
            {
                pnl_load.BringToFront();
            }
            else
            {
                pnl_new_content.BringToFront();
                // Focus goes to the row panel so that its scrollbar reacts to the wheel.
                pnl_new_content.Select();
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                // The old text is cleared first so a stale message cannot linger when validation
                // passes.
                lb_msg.Text = string.Empty;
                string msg = string.Empty;
                // Blocks the save when a required row has no value; msg names the first such
                // field.
                if (!IsVerification(out msg))
                {
                    
                    ControlManage.SetCtrlIsVisible(lb_msg, true, msg);
                    return;
                }
                else
                {
                    ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                }

                // Confirm is disabled while saving so that a second click cannot start a second
                // save. It is re-enabled on failure.
                ControlManage.SetCtrlIsEnable(btn_sure, false, clsPublicHelper.ol99ukmDA(85124));
                
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // This runs on a worker task. The result is inspected back on the UI thread,
                        // and the dialog closes with OK only when the server reports success.
                        string userDemandJobMap = GetJobMap();
                        // The full option list is sent along with the mapping. dropdownList must be
                        // non-null at this point.
                        string userDemandJson = Config.JSONTToString(dropdownList.Select(p => p.Name).ToList());
                        // Sends the accepted processCode, the mapping JSON (an empty string when
                        // there are no rows) and the JSON of all option names.
                        JObject jObject =WebApi.SaveDDUserDemandSetting(processCode, userDemandJobMap, userDemandJson);
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            // The success flag is read on the UI thread.
                            bool boolenOK = jObject[clsPublicHelper.ol99ukmDA(252)].Value<bool>();
                            if (boolenOK)
                            {
                                // Setting DialogResult on a form shown with ShowDialog closes it
                                // and returns OK to the caller.
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                // On failure the server's message is shown and the dialog stays
                                // open.
                                ControlManage.SetCtrlIsVisible(lb_msg, true, jObject[clsPublicHelper.ol99ukmDA(9474)].Value<string>());
                                // Confirm is re-enabled so the user can try again.
                                ControlManage.SetCtrlIsEnable(btn_sure, true, clsPublicHelper.ol99ukmDA(85140));
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log(clsPublicHelper.ol99ukmDA(85148) + ex.ToString());
                        // An exception on the worker is logged, and confirm is re-enabled on the
                        // UI thread.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            ControlManage.SetCtrlIsEnable(btn_sure, true, clsPublicHelper.ol99ukmDA(85140));
                        }));
                    }
                });

            }
            catch (Exception ex)
            {
                // Covers exceptions thrown before the worker starts, such as in validation.
                ControlManage.SetCtrlIsEnable(btn_sure, true, clsPublicHelper.ol99ukmDA(85140));
                WebApi.Log(clsPublicHelper.ol99ukmDA(85148) + ex.ToString());
            }
        }
        /// <summary>
        /// 验证必填参数
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool IsVerification(out string msg)
        {
            // Example: rows 1 and 3 are required and only row 3 is empty. The search reaches index
            // 3, msg is formatted with row 3's var_cn, and the result is false.
            msg = string.Empty;
            bool blResult = true;

            if (pnl_new_content.Controls != null && pnl_new_content.Controls.Count > 0)
            {
                // Same name-based lookup as SetDisable. It stops at the first required row whose
                // value is empty and reports only that field.
                for (int i = 0; i < pnl_new_content.Controls.Count; i++)
                {
                    int index = i + 1;
                    Control[] ctrlButton = pnl_new_content.Controls.Find(clsPublicHelper.ol99ukmDA(84972) + index, true);
                    if (ctrlButton != null && ctrlButton.Count() > 0)
                    {
                        if (ctrlButton[0] is SmButton)
                        {
                            SmButton btn = ctrlButton[0] as SmButton;
                            // Rows are checked through their button Tags, so values picked in the
                            // dropdowns are what count.
                            if (btn.Tag != null)
                            {
                                JobMapModel model = btn.Tag as JobMapModel;
                                if (model != null && model.is_must == 1 && string.IsNullOrEmpty(model.var_map))
                                {
                                    blResult = false;
                                    // The looked-up format string takes var_cn as its first
                                    // argument.
                                    msg = string.Format(clsPublicHelper.ol99ukmDA(85206), model.var_cn);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return blResult;
        }
        /// <summary>
        /// 获取映射
        /// </summary>
        /// <returns></returns>
        private string GetJobMap()
        {
            // One entry per row, keyed by var, with empty values included. A row for "a" set to
            // "x" and a row for "b" left empty both go into the dictionary.
            Dictionary<string, string> list = new Dictionary<string, string>();
            if (pnl_new_content.Controls != null && pnl_new_content.Controls.Count > 0)
            {
                for (int i = 0; i < pnl_new_content.Controls.Count; i++)
                {
                    int index = i + 1;
                    Control[] ctrlButton = pnl_new_content.Controls.Find(clsPublicHelper.ol99ukmDA(84972) + index, true);
                    if (ctrlButton != null && ctrlButton.Count() > 0)
                    {
                        if (ctrlButton[0] is SmButton)
                        {
                            SmButton btn = ctrlButton[0] as SmButton;
                            if (btn.Tag != null)
                            {
                                JobMapModel model = btn.Tag as JobMapModel;
                                // Tags that are not JobMapModel give null here and are skipped.
                                if (model != null)
                                {
                                    // Dictionary.Add throws if two rows share the same var, and
                                    // the exception is caught by the caller's try. The keys are
                                    // the template fields and the values are the chosen form
                                    // fields.
                                    list.Add(model.var, model.var_map);
                                }
                            }
                        }
                    }
                }
            }

            // With no rows this returns an empty string instead of an empty JSON object.
            if (list!=null && list.Count>0)
            {
                // The dictionary is serialized with the same helper used for the option list.
                string jsonValue = Config.JSONTToString(list);
                return jsonValue;
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Closing a modal form this way returns Cancel to the caller, and nothing is saved.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Focus follows the mouse here so the wheel scrolls the rows.
        /// </summary>
        private void pnl_new_content_MouseEnter(object sender, EventArgs e)
        {
            // Hovering gives the row panel focus so that mouse-wheel scrolling works without a
            // click.
            pnl_new_content.Select();
        }

        private void pnl_content_MouseEnter(object sender, EventArgs e)
        {
            // Entering the outer content area also gives the row panel focus.
            pnl_new_content.Select();
        }

        /// <summary>
        /// Writes the single-select choice into the button that opened the list, which was stored
        /// in the dropdown's Tag by the click handler.
        /// </summary>
        private void _ucDropDownSingle_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            try
            {
                SmButton btn = _ucDropDownSingle.Tag as SmButton;
                // A null SelectObj means the default item was picked, which clears the field's
                // value.
                if (e.SelectObj != null)
                {
                    BindCBModel model = e.SelectObj as BindCBModel;
                    // The button shows the text cut to 20; var_map gets the option's full Name.
                    btn.Text = ConvertObjectData.GetCnEnSubString(e.SelectText, 20);
                    JobMapModel jobMapModel = (JobMapModel)btn.Tag;
                    // This changes the shared JobMapModel, so jobMapList sees the same value.
                    jobMapModel.var_map = model.Name;
                    // Reassigning the Tag stores the same object again.
                    btn.Tag = jobMapModel;

                    // The tooltip shows the full text while the button shows text cut to 20.
                    ControlManage.SetToolTip(btn as Control, e.SelectText);
                }
                else
                {
                    // The default item clears the value; a required row then fails validation.
                    btn.Text = _ucDropDownSingle.DefaultText;
                    JobMapModel jobMapModel = (JobMapModel)btn.Tag;
                    jobMapModel.var_map = string.Empty;
                    btn.Tag = jobMapModel;

                    ControlManage.SetToolTip(btn as Control, btn.Text);
                }
            }
            catch (Exception ex) { WebApi.Log(clsPublicHelper.ol99ukmDA(85224) + ex.ToString()); }
        }

        /// <summary>
        /// Rebuilds the row's value from every checked item each time the checkbox list reports a
        /// selection.
        /// </summary>
        private void smDuiMultiDropDownListInner_DropDownListSelectAfter(object sender, EVLAVAN.HR.Controls.DropDownListSelectAfterEventArgs e)
        {
            try
            {
                string buttonText = string.Empty;
                SmButton btn = _ucDropDownCheckBox.Tag as SmButton;

                // An empty selection clears var_map, so a required field fails validation again.
                if (e.SelectList != null && e.SelectList.Count > 0)
                {
                    // multilist is rebuilt from the current selection; the earlier contents are
                    // dropped.
                    multilist = new List<BindCBModel>();
                    e.SelectList.ForEach(p =>
                        {
                            // The name is read by reflection because the selected items are typed
                            // as object here.
                            multilist.Add(new BindCBModel() { Name = (string)p.GetType().GetProperty(clsPublicHelper.ol99ukmDA(68912)).GetValue(p, null) });
                        });
                    // Button text uses the joined names cut to 20.
                    buttonText = ConvertObjectData.GetCnEnSubString(string.Join(clsPublicHelper.ol99ukmDA(6578), multilist.Select(p => p.Name)), 20);
                    btn.Text = string.IsNullOrEmpty(buttonText) ? _ucDropDownCheckBox.DefaultText : buttonText;
                    JobMapModel jobMapModel = (JobMapModel)btn.Tag;
                    // The full joined names go into var_map and become the saved value for this
                    // row.
                    jobMapModel.var_map = string.Join(clsPublicHelper.ol99ukmDA(6578), multilist.Select(p => p.Name));
                    btn.Tag = jobMapModel;
                    // An empty join falls back to the default prompt for both the button text and
                    // the tooltip.
                    ControlManage.SetToolTip(btn as Control, string.IsNullOrEmpty(jobMapModel.var_map) ? _ucDropDownCheckBox.DefaultText : jobMapModel.var_map);
                }
                else
                {
                    // An empty selection resets the button to the default prompt.
                    btn.Text = _ucDropDownCheckBox.DefaultText;
                    JobMapModel jobMapModel = (JobMapModel)btn.Tag;
                    jobMapModel.var_map = string.Empty;
                    btn.Tag = jobMapModel;

                    // The tooltip is set to the now empty value.
                    ControlManage.SetToolTip(btn as Control, jobMapModel.var_map);
                }
            }
            catch (Exception ex) { WebApi.Log(clsPublicHelper.ol99ukmDA(85224) + ex.ToString()); }
        }

        /// <summary>
        /// Refetches the rows for the accepted processCode and discards the cached rows.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                ControlManage.SetCtrlIsVisible(lb_msg, false, "");
                // Clearing the cache forces a fresh fetch for the current processCode.
                if (jobMapList != null && jobMapList.Count > 0) jobMapList.Clear();
                // Refresh is disabled until BindData re-enables it.
                ControlManage.SetCtrlIsEnable(btn_refresh, false, clsPublicHelper.ol99ukmDA(85314));
                // isModified false: the request uses processCode, not the typed text.
                BindData(false,true);
            }
            catch (Exception ex)
            {
                WebApi.Log(clsPublicHelper.ol99ukmDA(85330) + ex.ToString());
            }
        }

        private void txt_code_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box goes through the same checks as the save button.
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the code box behaves the same as clicking save.
                btn_save_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Also disposes the two dropdowns, which are not in any Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is never assigned in InitializeComponent, so this branch does not run
                // here.
                components.Dispose();
            }
            // The two dropdowns are never added to a Controls collection, so they are disposed
            // here by hand, when disposing (not from the finalizer).
            if (disposing && _ucDropDownCheckBox != null) { _ucDropDownCheckBox.Dispose(); _ucDropDownCheckBox = null; }
            if (disposing && _ucDropDownSingle != null) { _ucDropDownSingle.Dispose(); _ucDropDownSingle = null; }
           
            // The base form then disposes its child controls, including the row controls built at
            // run time.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Stays null because the designer code creates no components for it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the fixed layout: a top info bar, a code line with a hidden editor panel over it,
        /// a bordered area where the loading panel and the row panel share one rectangle under a
        /// header row, and a bottom bar. The two dropdowns are created and wired here but never
        /// added to the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetCode));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_code = new DSkin.Controls.DSkinPanel();
            this.pnl_new_content = new DSkin.Controls.DSkinNewPanel();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.btn_refresh = new EVLAVAN.HR.Controls.SmButton();
            this.lb_desc = new DSkin.Controls.DSkinLabel();
            this.lb_dingding = new DSkin.Controls.DSkinLabel();
            this.lb_rentara = new DSkin.Controls.DSkinLabel();
            this.lb_modified = new DSkin.Controls.DSkinLabel();
            this.lb_processCode = new DSkin.Controls.DSkinLabel();
            this.btn_codeTip = new DSkin.Controls.DSkinButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.lb_info = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_modified = new DSkin.Controls.DSkinPanel();
            this.btn_code_cancel = new EVLAVAN.HR.Controls.SmButton();
            this.btn_save = new EVLAVAN.HR.Controls.SmButton();
            this.txt_code = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this._ucDropDownSingle = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle();
            this._ucDropDownCheckBox = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownCheckBox();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_code.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_modified.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = clsPublicHelper.ol99ukmDA(51238);
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(51258))));
            this.pnl_main.Size = new System.Drawing.Size(560, 680);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = clsPublicHelper.ol99ukmDA(51212);
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_code);
            this.pnl_content.Controls.Add(this.lb_modified);
            this.pnl_content.Controls.Add(this.lb_processCode);
            this.pnl_content.Controls.Add(this.btn_codeTip);
            this.pnl_content.Controls.Add(this.dSkinLabel1);
            this.pnl_content.Controls.Add(this.dSkinPanel1);
            this.pnl_content.Controls.Add(this.pnl_modified);
            this.pnl_content.Location = new System.Drawing.Point(0, 0);
            this.pnl_content.Name = clsPublicHelper.ol99ukmDA(51302);
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(51328))));
            this.pnl_content.Size = new System.Drawing.Size(560, 610);
            this.pnl_content.TabIndex = 149;
            this.pnl_content.Text = clsPublicHelper.ol99ukmDA(51212);
            this.pnl_content.MouseEnter += new System.EventHandler(this.pnl_content_MouseEnter);
            // 
            // pnl_code
            // 
            this.pnl_code.BackColor = System.Drawing.Color.Transparent;
            this.pnl_code.Controls.Add(this.pnl_new_content);
            this.pnl_code.Controls.Add(this.pnl_load);
            this.pnl_code.Controls.Add(this.pnl_top);
            this.pnl_code.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_code.DuiBackgroundRender.RenderBorders = true;
            this.pnl_code.Location = new System.Drawing.Point(30, 105);
            this.pnl_code.Name = clsPublicHelper.ol99ukmDA(85394);
            this.pnl_code.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(85414))));
            this.pnl_code.Size = new System.Drawing.Size(500, 505);
            this.pnl_code.TabIndex = 166;
            this.pnl_code.Text = clsPublicHelper.ol99ukmDA(51476);
            // 
            // pnl_new_content
            // 
            this.pnl_new_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_new_content.Location = new System.Drawing.Point(0, 30);
            this.pnl_new_content.Name = clsPublicHelper.ol99ukmDA(85458);
            this.pnl_new_content.Size = new System.Drawing.Size(500, 475);
            this.pnl_new_content.TabIndex = 1;
            this.pnl_new_content.Text = clsPublicHelper.ol99ukmDA(84852);
            this.pnl_new_content.MouseEnter += new System.EventHandler(this.pnl_new_content_MouseEnter);
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 30);
            this.pnl_load.Name = clsPublicHelper.ol99ukmDA(85492);
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(85512))));
            this.pnl_load.Size = new System.Drawing.Size(500, 475);
            this.pnl_load.TabIndex = 168;
            this.pnl_load.Text = clsPublicHelper.ol99ukmDA(51476);
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(100, 92);
            this.ucLoading1.Name = clsPublicHelper.ol99ukmDA(85556);
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(85580))));
            this.ucLoading1.Size = new System.Drawing.Size(300, 300);
            this.ucLoading1.TabIndex = 0;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.pnl_top.Controls.Add(this.btn_refresh);
            this.pnl_top.Controls.Add(this.lb_desc);
            this.pnl_top.Controls.Add(this.lb_dingding);
            this.pnl_top.Controls.Add(this.lb_rentara);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = clsPublicHelper.ol99ukmDA(69240);
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(69258))));
            this.pnl_top.Size = new System.Drawing.Size(500, 30);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = clsPublicHelper.ol99ukmDA(51378);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BaseColor = System.Drawing.Color.Empty;
            this.btn_refresh.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_refresh.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_refresh.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_refresh.ButtonBorderPenHov = null;
            this.btn_refresh.ButtonBorderWidth = 0;
            this.btn_refresh.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_refresh.DisIcon = null;
            this.btn_refresh.DisImage = null;
            this.btn_refresh.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_refresh.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(150)))), ((int)(((byte)(163)))), ((int)(((byte)(179)))));
            this.btn_refresh.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_refresh.HoverColor = System.Drawing.Color.Empty;
            this.btn_refresh.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_refresh_hov;
            this.btn_refresh.HoverImage = null;
            this.btn_refresh.HoverIsShowButtonBorder = false;
            this.btn_refresh.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_refresh.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_refresh.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_refresh_nor;
            this.btn_refresh.IconLocationType = 1;
            this.btn_refresh.IconPadding = 0;
            this.btn_refresh.IconTopPadding = 5;
            this.btn_refresh.IconToTextPadding = 0;
            this.btn_refresh.IsAutoCreatButtonBorderPenNor = false;
            this.btn_refresh.IsDrawText = false;
            this.btn_refresh.IsIconLeftToRight = true;
            this.btn_refresh.IsShowText = true;
            this.btn_refresh.Location = new System.Drawing.Point(215, 6);
            this.btn_refresh.Name = clsPublicHelper.ol99ukmDA(85628);
            this.btn_refresh.NormalImage = null;
            this.btn_refresh.PressColor = System.Drawing.Color.Empty;
            this.btn_refresh.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_refresh_hov;
            this.btn_refresh.PressedImage = null;
            this.btn_refresh.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_refresh.Radius = 10;
            this.btn_refresh.ShowButtonBorder = false;
            this.btn_refresh.Size = new System.Drawing.Size(76, 20);
            this.btn_refresh.TabIndex = 6;
            this.btn_refresh.Text = clsPublicHelper.ol99ukmDA(84852);
            this.btn_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_refresh.TextPadding = 0;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // lb_desc
            // 
            this.lb_desc.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_desc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_desc.Location = new System.Drawing.Point(297, 7);
            this.lb_desc.Name = clsPublicHelper.ol99ukmDA(85000);
            this.lb_desc.Size = new System.Drawing.Size(29, 18);
            this.lb_desc.TabIndex = 5;
            this.lb_desc.Text = clsPublicHelper.ol99ukmDA(85654);
            // 
            // lb_dingding
            // 
            this.lb_dingding.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_dingding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_dingding.Location = new System.Drawing.Point(130, 7);
            this.lb_dingding.Name = clsPublicHelper.ol99ukmDA(85662);
            this.lb_dingding.Size = new System.Drawing.Size(79, 18);
            this.lb_dingding.TabIndex = 4;
            this.lb_dingding.Text = clsPublicHelper.ol99ukmDA(85688);
            // 
            // lb_rentara
            // 
            this.lb_rentara.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_rentara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_rentara.Location = new System.Drawing.Point(17, 7);
            this.lb_rentara.Name = clsPublicHelper.ol99ukmDA(85704);
            this.lb_rentara.Size = new System.Drawing.Size(103, 18);
            this.lb_rentara.TabIndex = 3;
            this.lb_rentara.Text = clsPublicHelper.ol99ukmDA(85724);
            // 
            // lb_modified
            // 
            this.lb_modified.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_modified.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_modified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_modified.Location = new System.Drawing.Point(262, 68);
            this.lb_modified.Name = clsPublicHelper.ol99ukmDA(85744);
            this.lb_modified.Size = new System.Drawing.Size(34, 21);
            this.lb_modified.TabIndex = 165;
            this.lb_modified.Text = clsPublicHelper.ol99ukmDA(85770);
            this.lb_modified.Click += new System.EventHandler(this.lb_modified_Click);
            this.lb_modified.MouseEnter += new System.EventHandler(this.lb_modified_MouseEnter);
            this.lb_modified.MouseLeave += new System.EventHandler(this.lb_modified_MouseLeave);
            // 
            // lb_processCode
            // 
            this.lb_processCode.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_processCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_processCode.Location = new System.Drawing.Point(154, 68);
            this.lb_processCode.Name = clsPublicHelper.ol99ukmDA(85778);
            this.lb_processCode.Size = new System.Drawing.Size(56, 21);
            this.lb_processCode.TabIndex = 4;
            this.lb_processCode.Text = clsPublicHelper.ol99ukmDA(85810);
            // 
            // btn_codeTip
            // 
            this.btn_codeTip.ButtonBorderWidth = 1;
            this.btn_codeTip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_codeTip.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_codeTip.HoverColor = System.Drawing.Color.Empty;
            this.btn_codeTip.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_doubt_hov;
            this.btn_codeTip.Location = new System.Drawing.Point(130, 72);
            this.btn_codeTip.Name = clsPublicHelper.ol99ukmDA(85826);
            this.btn_codeTip.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_doubt_nor;
            this.btn_codeTip.PressColor = System.Drawing.Color.Empty;
            this.btn_codeTip.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_doubt_hov;
            this.btn_codeTip.Radius = 10;
            this.btn_codeTip.ShowButtonBorder = true;
            this.btn_codeTip.Size = new System.Drawing.Size(16, 16);
            this.btn_codeTip.TabIndex = 3;
            this.btn_codeTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_codeTip.TextPadding = 0;
            this.btn_codeTip.Click += new System.EventHandler(this.btn_codeTip_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(27, 68);
            this.dSkinLabel1.Name = clsPublicHelper.ol99ukmDA(69776);
            this.dSkinLabel1.Size = new System.Drawing.Size(108, 21);
            this.dSkinLabel1.TabIndex = 2;
            this.dSkinLabel1.Text = clsPublicHelper.ol99ukmDA(85852);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.dSkinPanel1.Controls.Add(this.lb_info);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dSkinPanel1.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(30, 20);
            this.dSkinPanel1.Name = clsPublicHelper.ol99ukmDA(51212);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(75304))));
            this.dSkinPanel1.Size = new System.Drawing.Size(500, 32);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = clsPublicHelper.ol99ukmDA(51212);
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.lb_info.Location = new System.Drawing.Point(38, 8);
            this.lb_info.Name = clsPublicHelper.ol99ukmDA(85880);
            this.lb_info.Size = new System.Drawing.Size(264, 18);
            this.lb_info.TabIndex = 1;
            this.lb_info.Text = clsPublicHelper.ol99ukmDA(85898);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_tip_small;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(15, 8);
            this.dSkinPictureBox1.Name = clsPublicHelper.ol99ukmDA(51726);
            this.dSkinPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = clsPublicHelper.ol99ukmDA(51726);
            // 
            // pnl_modified
            // 
            this.pnl_modified.BackColor = System.Drawing.Color.White;
            this.pnl_modified.Controls.Add(this.btn_code_cancel);
            this.pnl_modified.Controls.Add(this.btn_save);
            this.pnl_modified.Controls.Add(this.txt_code);
            this.pnl_modified.Location = new System.Drawing.Point(149, 65);
            this.pnl_modified.Name = clsPublicHelper.ol99ukmDA(85944);
            this.pnl_modified.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(85972))));
            this.pnl_modified.Size = new System.Drawing.Size(404, 30);
            this.pnl_modified.TabIndex = 167;
            this.pnl_modified.Text = clsPublicHelper.ol99ukmDA(51378);
            this.pnl_modified.Visible = false;
            // 
            // btn_code_cancel
            // 
            this.btn_code_cancel.AdaptImage = true;
            this.btn_code_cancel.BackColor = System.Drawing.Color.White;
            this.btn_code_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_code_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_code_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_code_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_code_cancel.ButtonBorderPenHov = null;
            this.btn_code_cancel.ButtonBorderWidth = 1;
            this.btn_code_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            this.btn_code_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_code_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_code_cancel.DisIcon = null;
            this.btn_code_cancel.DisImage = null;
            this.btn_code_cancel.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_code_cancel.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_code_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_code_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_code_cancel.HoverIcon = null;
            this.btn_code_cancel.HoverImage = null;
            this.btn_code_cancel.HoverIsShowButtonBorder = true;
            this.btn_code_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_code_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_code_cancel.Icon = null;
            this.btn_code_cancel.IconLocationType = 1;
            this.btn_code_cancel.IconPadding = 0;
            this.btn_code_cancel.IconTopPadding = 0;
            this.btn_code_cancel.IconToTextPadding = 0;
            this.btn_code_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_code_cancel.IsDrawText = false;
            this.btn_code_cancel.IsIconLeftToRight = true;
            this.btn_code_cancel.IsShowText = true;
            this.btn_code_cancel.Location = new System.Drawing.Point(320, 2);
            this.btn_code_cancel.Name = clsPublicHelper.ol99ukmDA(86024);
            this.btn_code_cancel.NormalImage = null;
            this.btn_code_cancel.PressColor = System.Drawing.Color.White;
            this.btn_code_cancel.PressedIcon = null;
            this.btn_code_cancel.PressedImage = null;
            this.btn_code_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_code_cancel.Radius = 4;
            this.btn_code_cancel.ShowButtonBorder = true;
            this.btn_code_cancel.Size = new System.Drawing.Size(60, 26);
            this.btn_code_cancel.TabIndex = 156;
            this.btn_code_cancel.Text = clsPublicHelper.ol99ukmDA(47798);
            this.btn_code_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_code_cancel.TextPadding = 0;
            this.btn_code_cancel.Click += new System.EventHandler(this.btn_code_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.AdaptImage = true;
            this.btn_save.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_save.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_save.ButtonBorderPenHov = null;
            this.btn_save.ButtonBorderWidth = 1;
            this.btn_save.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_save.DisIcon = null;
            this.btn_save.DisImage = null;
            this.btn_save.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_save.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_save.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_save.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.HoverIcon = null;
            this.btn_save.HoverImage = null;
            this.btn_save.HoverIsShowButtonBorder = false;
            this.btn_save.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_save.HoverTextColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.IconLocationType = 1;
            this.btn_save.IconPadding = 0;
            this.btn_save.IconTopPadding = 0;
            this.btn_save.IconToTextPadding = 0;
            this.btn_save.IsAutoCreatButtonBorderPenNor = false;
            this.btn_save.IsDrawText = false;
            this.btn_save.IsIconLeftToRight = true;
            this.btn_save.IsShowText = true;
            this.btn_save.Location = new System.Drawing.Point(247, 2);
            this.btn_save.Name = clsPublicHelper.ol99ukmDA(86058);
            this.btn_save.NormalImage = null;
            this.btn_save.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_save.PressedIcon = null;
            this.btn_save.PressedImage = null;
            this.btn_save.PressedTextColor = System.Drawing.Color.White;
            this.btn_save.Radius = 4;
            this.btn_save.ShowButtonBorder = true;
            this.btn_save.Size = new System.Drawing.Size(60, 26);
            this.btn_save.TabIndex = 155;
            this.btn_save.Text = clsPublicHelper.ol99ukmDA(47806);
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_save.TextPadding = 0;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_code
            // 
            this.txt_code.BitmapCache = false;
            this.txt_code.ClearButtonHover = null;
            this.txt_code.ClearButtonNor = null;
            this.txt_code.ClearButtonWith = 30;
            this.txt_code.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.txt_code.DuiBackgroundRender.Radius = 4;
            this.txt_code.DuiBackgroundRender.RenderBorders = true;
            this.txt_code.Icon = null;
            this.txt_code.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_code.IconHover = null;
            this.txt_code.IconWidth = 0;
            this.txt_code.IsShowClear = false;
            this.txt_code.IsShowSplitters = false;
            this.txt_code.Location = new System.Drawing.Point(5, 2);
            this.txt_code.MaxLength = 60;
            this.txt_code.Name = clsPublicHelper.ol99ukmDA(86078);
            this.txt_code.RightBottom = null;
            this.txt_code.Size = new System.Drawing.Size(228, 26);
            this.txt_code.SplittersColor = System.Drawing.Color.Empty;
            this.txt_code.SplittersHeight = 12;
            this.txt_code.TabIndex = 5;
            this.txt_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_code.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_code.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_code.WaterFont = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_code.WaterText = null;
            this.txt_code.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.txt_code_KeyDown);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 610);
            this.pnl_bottom.Name = clsPublicHelper.ol99ukmDA(53754);
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(53778))));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 148;
            this.pnl_bottom.Text = clsPublicHelper.ol99ukmDA(51378);
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(18, 2);
            this.lb_msg.Name = clsPublicHelper.ol99ukmDA(51502);
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 155;
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_sure.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_sure.ButtonBorderPenHov = null;
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = 1;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = clsPublicHelper.ol99ukmDA(86098);
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 32;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 154;
            this.btn_sure.Text = clsPublicHelper.ol99ukmDA(85140);
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cancel.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cancel.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Style1;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font(clsPublicHelper.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(254, ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(187, 19);
            this.btn_cancel.Name = clsPublicHelper.ol99ukmDA(51518);
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = clsPublicHelper.ol99ukmDA(47798);
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // _ucDropDownSingle
            // 
            this._ucDropDownSingle.Arrow = System.Drawing.Color.Black;
            this._ucDropDownSingle.Back = System.Drawing.Color.White;
            this._ucDropDownSingle.BackRadius = 1;
            this._ucDropDownSingle.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this._ucDropDownSingle.CheckedImage = null;
            this._ucDropDownSingle.DefaultText = "";
            this._ucDropDownSingle.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this._ucDropDownSingle.Fore = System.Drawing.Color.Black;
            this._ucDropDownSingle.HoverFore = System.Drawing.Color.White;
            this._ucDropDownSingle.IsAutoClose = true;
            this._ucDropDownSingle.IsAutoHeight = true;
            this._ucDropDownSingle.IsInsertDefaultItem = false;
            this._ucDropDownSingle.ItemAnamorphosis = true;
            this._ucDropDownSingle.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownSingle.ItemBorderShow = true;
            this._ucDropDownSingle.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownSingle.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownSingle.ItemRadius = 1;
            this._ucDropDownSingle.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownSingle.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownSingle.Name = clsPublicHelper.ol99ukmDA(86118);
            this._ucDropDownSingle.RadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownSingle.ShowSearch = true;
            this._ucDropDownSingle.Size = new System.Drawing.Size(61, 4);
            this._ucDropDownSingle.SkinAllColor = true;
            this._ucDropDownSingle.TitleAnamorphosis = true;
            this._ucDropDownSingle.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this._ucDropDownSingle.TitleRadius = 4;
            this._ucDropDownSingle.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this._ucDropDownSingle.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this._ucDropDownSingle_SelectChange);
            // 
            // _ucDropDownCheckBox
            // 
            this._ucDropDownCheckBox.Arrow = System.Drawing.Color.Black;
            this._ucDropDownCheckBox.Back = System.Drawing.Color.White;
            this._ucDropDownCheckBox.BackRadius = 1;
            this._ucDropDownCheckBox.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this._ucDropDownCheckBox.CheckedImage = null;
            this._ucDropDownCheckBox.DefaultText = "";
            this._ucDropDownCheckBox.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this._ucDropDownCheckBox.Fore = System.Drawing.Color.Black;
            this._ucDropDownCheckBox.HoverFore = System.Drawing.Color.White;
            this._ucDropDownCheckBox.IsAutoClose = true;
            this._ucDropDownCheckBox.IsAutoHeight = true;
            this._ucDropDownCheckBox.IsInsertDefaultItem = false;
            this._ucDropDownCheckBox.ItemAnamorphosis = true;
            this._ucDropDownCheckBox.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCheckBox.ItemBorderShow = true;
            this._ucDropDownCheckBox.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCheckBox.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCheckBox.ItemRadius = 4;
            this._ucDropDownCheckBox.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownCheckBox.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCheckBox.Name = clsPublicHelper.ol99ukmDA(86156);
            this._ucDropDownCheckBox.RadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownCheckBox.ShowSearch = true;
            this._ucDropDownCheckBox.Size = new System.Drawing.Size(61, 4);
            this._ucDropDownCheckBox.SkinAllColor = true;
            this._ucDropDownCheckBox.TitleAnamorphosis = true;
            this._ucDropDownCheckBox.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this._ucDropDownCheckBox.TitleRadius = 4;
            this._ucDropDownCheckBox.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this._ucDropDownCheckBox.DropDownListSelectAfter += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectAfterEventArgs>(this.smDuiMultiDropDownListInner_DropDownListSelectAfter);
            // 
            // FrmSetCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 720);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86198))));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86262))));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86328))));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86388))));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = clsPublicHelper.ol99ukmDA(86450);
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86474))));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(clsPublicHelper.ol99ukmDA(86540))));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = clsPublicHelper.ol99ukmDA(86608);
            this.Load += new System.EventHandler(this.FrmSetCode_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_content.PerformLayout();
            this.pnl_code.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.pnl_modified.ResumeLayout(false);
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel lb_info;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinButton btn_codeTip;
        private DSkin.Controls.DSkinLabel lb_processCode;
        private DSkin.Controls.DSkinLabel lb_modified;
        private DSkin.Controls.DSkinPanel pnl_code;
        /// <summary>
        /// Hosts the run-time rows that BindJobMap and CreateCtrl build and the name-based loops
        /// search.
        /// </summary>
        private DSkin.Controls.DSkinNewPanel pnl_new_content;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinLabel lb_rentara;
        private DSkin.Controls.DSkinLabel lb_dingding;
        private DSkin.Controls.DSkinLabel lb_desc;
        private EVLAVAN.HR.Controls.SmButton btn_refresh;
        /// <summary>
        /// The code editor panel, hidden at start and toggled by lb_modified_Click, save and
        /// cancel.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_modified;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_code;
        private EVLAVAN.HR.Controls.SmButton btn_save;
        private EVLAVAN.HR.Controls.SmButton btn_code_cancel;
        /// <summary>
        /// Covers the rows while a fetch is running.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_load;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading ucLoading1;
        /// <summary>
        /// Single-select list shared by all rows with is_select other than 1.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle _ucDropDownSingle;
        /// <summary>
        /// Checkbox list shared by all rows with is_select 1.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucDropDownCheckBox _ucDropDownCheckBox;
        /// <summary>
        /// One message label for validation errors, server messages and empty-code errors; each new
        /// action hides or replaces it.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_msg;
        #endregion
    }
}
