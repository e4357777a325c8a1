/*
 * A dialog that edits per-region salary ratios: it fetches the saved regions from the server,
 * draws one row of controls per region in flp, and posts the edited list back as JSON. Each row is
 * a panel whose children (province, city, ratio box, set-as-base and delete buttons) share a
 * numeric suffix equal to the panel's TabIndex. Every later pass finds a row's controls by that
 * suffix. The chosen area lives in BaseAreaModel objects kept in the province and city buttons'
 * Tags, and the base flag is a bool in the set button's Tag. GetBaseAreaList reads all of these
 * back into a fresh list, which IsVerify checks and SaveBaseArea sends. Two dropdowns are shared
 * by every row and find their row through their own Tag, and the index counter only grows while
 * rows are added by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.SalaryProposal;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.SalaryProposal
{
    /// <summary>
    /// 地区薪资设置
    /// </summary>
    public class FrmAreaSalarySet : FrmBaseForm
    {
        #region Data

        /// <summary>
        /// Province items for the province dropdown. Load fills it from GetAreaData with
        /// ConfigModel.ChineseAreaString, and each province button click binds the dropdown to it
        /// and searches it for the row's current pid.
        /// </summary>
        List<BindCBModel> provList = null;

        /// <summary>
        /// 省市区数据
        /// </summary>
        public List<BindCBModel> ProvList
        {
            // The property reads and writes the same field that Load assigns. Anything set from
            // outside before Load is replaced there.
            get { return provList; }
            set { provList = value; }
        }

        /// <summary>
        /// 数据库区域操作
        /// </summary>
        EVLAVAN.HR.BLL.DatabaseBLL databaseBLL = new DatabaseBLL();

        /// <summary>
        /// 默认比例
        /// </summary>
        readonly int defaultRatio;
        /// <summary>
        /// 省市不能同时存在 处理特殊省直辖市
        /// </summary>
        readonly string[] directlyUnderCity;
        /// <summary>
        /// 动态添加索引key
        /// </summary>
        int index = 0;
        #endregion

        #region Construction
        /// <summary>
        /// 地区薪资设置构造
        /// </summary>
        public FrmAreaSalarySet()
        {
            // This must run first: it creates flp, pnl_dynamic and both shared dropdowns, which
            // every other member of the form uses.
            InitializeComponent();
            // The base region's ratio, which the other rows are divided against.
            defaultRatio = 1;
            // For these names the province and city cannot both be chosen. The first child area
            // stands in as the city, and any second row with the same province counts as a
            // duplicate.
            directlyUnderCity = new[] { "北京", "天津", "上海", "重庆", "香港", "澳门", "台湾" };
            // This is called after InitializeComponent, because pnl_dynamic only exists once the
            // designer code has run.
            ScrollbarManage.SetScrollBar(this.pnl_dynamic);
        }
        #endregion

        #region Event
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAreaSalarySet_Load(object sender, EventArgs e)
        {
            // The designer runs Load too. The early return keeps it from calling the server.
            if (DesignMode) { return; }
            // The try covers only the synchronous part. BindData returns once its task is started,
            // so failures inside that task or its BeginInvoke callback are not caught here.
            try
            {
                // The rows are built later, on the UI thread, through BeginInvoke. The province
                // list below is assigned while this handler is still running.
                BindData();
                // The province list loads on the UI thread while BindData's request runs in the
                // background.
                provList = GetAreaData(ConfigModel.ChineseAreaString);
            }
            catch (Exception ex)
            {
                // After an error the form stays open with whatever was built before the exception.
                WebApi.Log("FrmAreaSalarySet-FrmAreaSalarySet_Load:" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定省|市数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private List<BindCBModel> GetAreaData(string id)
        {
            // Each City from the query becomes one BindCBModel with Id and Name copied across, in
            // the order the query returns them.
            List<BindCBModel> dataList = new List<BindCBModel>();
            // A null or empty result gives an empty list, never null.
            List<City> allProvniceList = databaseBLL.QueryCityByPid(id);
            if (allProvniceList != null && allProvniceList.Count > 0)
            {
                // The id is the parent area id. For the top level the caller passes
                // ConfigModel.ChineseAreaString, and for a city list it passes the province id.
                allProvniceList.ForEach(p =>
                {
                    BindCBModel model = new BindCBModel();
                    model.Id = p.id;
                    model.Name = p.name;
                    dataList.Add(model);
                });
            }
            // Callers can call Find on the result without a null check, because it is never null.
            return dataList;
        }

        /// <summary>
        /// 设置加载状态窗体 true显示加载 false不显示
        /// </summary>
        /// <param name="isShow"></param>
        private void SetLoad(bool isShow)
        {
            // Invoke runs on the UI thread and waits, so callers on other threads also get the
            // panels switched.
            Invoke(new MethodInvoker(delegate
            {
                // Exactly one of the loading panel and the row panel is visible after this runs.
                this.pnl_dynamic.Visible = !isShow;
                this.pnl_load.Visible = isShow;
                if (isShow)
                {
                    // Bringing the loading panel to the front puts it above pnl_dynamic and
                    // pnl_no_data, which share pnl_content with it.
                    pnl_load.BringToFront();
                }
                else
                {
                    this.pnl_dynamic.BringToFront();
                    // flp is raised inside pnl_dynamic so the rows draw above anything else in
                    // that panel.
                    this.flp.BringToFront();
                }
            }));
        }

        /// <summary>
        /// 设置显示是否有数据
        /// </summary>
        /// <param name="isShow"></param>
        private void SetShowData(bool isShow)
        {
            // This switches only between the rows and the no-data picture. It leaves pnl_load
            // alone, so callers hide the loading panel first with SetLoad(false).
            this.pnl_dynamic.Visible = isShow;
            this.pnl_no_data.Visible = !isShow;
            if (isShow)
            {
                // The row panel is raised above pnl_no_data, which overlaps it inside pnl_content.
                this.pnl_dynamic.BringToFront();
            }
            else
            {
                // pnl_no_data shows a picture and a "no data" label from the designer.
                this.pnl_no_data.BringToFront();
            }
        }
        /// <summary>
        /// 获取地区薪资设置列表
        /// </summary>
        private void  BindData()
        {
            // Old rows are removed first, so the rows on screen match only the server's list.
            flp.Controls.Clear();
            // This is called on the UI thread, so the Invoke inside SetLoad runs at once, and the
            // loading panel is up before the request starts.
            SetLoad(true);

            // The request runs off the UI thread. Controls are touched only inside BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                // This blocks the worker thread until the server answers. The reply is read for
                // "status", then "data" or "msg".
                JObject job = WebApi.GetSalaryArea();
                // BeginInvoke sends the result handling back to the UI thread, because it creates
                // and adds controls.
                this.BeginInvoke(new Action(() =>
                {
                    // Loading is hidden before the rows are built, so they appear inside the now
                    // visible pnl_dynamic.
                    SetLoad(false);
                // A failed request shows the server's msg and leaves the row list empty, without
                // the no-data panel.
                if (job.Value<bool>("status"))
                {
                    // "data" is deserialised straight into BaseAreaModel, so the server's field
                    // names must match that model.
                    List<BaseAreaModel> list = job["data"].ToObject<List<BaseAreaModel>>();
                    // An empty or missing list falls through to the no-data panel.
                    if (list != null && list.Count > 0)
                    {

                        // The base row comes first, then rows by falling ratio.
                        list = list.OrderByDescending(p => p.is_base_area).ThenByDescending(p => p.ratio).ToList();
                        // Each list item becomes one row panel, added to flp in this sorted order.
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Rows are numbered from 0 here. The add button continues from the
                            // last index.
                            this.index = i;
                            // After the loop, index holds the last row's number (n-1). For 3 rows
                            // it ends at 2, and the next added row gets 3.
                            InitComponet(list[i], this.index);
                        }
                        // Rows exist, so the no-data picture is hidden.
                        SetShowData(true);
                    }
                    else
                    {
                        // No rows leaves index at its earlier value, which is 0 on first load, so
                        // the first added row gets index 1.
                        SetShowData(false);
                    }
                }
                else
                {
                    // The server's message goes into the shared message label under the rows.
                    ControlManage.SetCtrlIsVisible(lb_msg, true, job.Value<string>("msg"));
                }
                // Focus moves to the scroll panel rather than to the first row's controls.
                this.pnl_dynamic.Select();
                }));
            });

        }

        /// <summary>
        /// 重新绑定数据
        /// </summary>
        /// <param name="list"></param>
        private void ReBindData(List<BaseAreaModel> list)
        {
            // The old row panels go first. The rebuilt rows restart at index 0, and because flp is
            // now empty their names cannot clash with old ones.
            flp.Controls.Clear();
            // The loading panel shows while the rows are rebuilt, just as in BindData.
            SetLoad(true);
            // The list is already in memory; the task only defers the rebuild until after the
            // loading panel shows.
            Task.Factory.StartNew(() =>
            {
                // The rebuild itself runs back on the UI thread, since it creates controls.
                this.BeginInvoke(new Action(() =>
                {
                    // Loading is hidden before rebuilding, so the new rows land in a visible
                    // panel.
                    SetLoad(false);
                    // An empty list leaves the flow panel cleared without showing the no-data
                    // panel.
                    if (list != null && list.Count > 0)
                    {
                        // The same null and count guard is repeated inside the outer one.
                        if (list != null && list.Count > 0)
                        {
                            // The rows are rebuilt in the order of the list the set button sorted.
                            for (int i = 0; i < list.Count; i++)
                            {
                                // index is reset to each new position, so it ends at n-1 and later
                                // additions continue from there.
                                this.index = i;
                                InitComponet(list[i], this.index);
                            }
                            // The no-data panel is hidden because at least one row was rebuilt.
                            SetShowData(true);
                        }
                        else
                        {
                            // This branch is reached only if the list is empty, and the outer
                            // guard has already excluded that case.
                            SetShowData(false);
                        }
                    }
                    // Focus returns to the scroll panel once the rebuild has finished.
                    this.pnl_dynamic.Select();
                }));
            });
        }

        /// <summary>
        /// 判断是否为集团地区
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool IsBaseArea(BaseAreaModel model)
        {
            // A null model (a row added by hand) and any is_base_area other than 1 both count as
            // not the base.
            if (model != null && model.is_base_area == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        /// <param name="index"></param>
        private void InitComponet(BaseAreaModel model, int index)
        {
            // One row is built from model (null for a new row). The same model object becomes the
            // Tag of the province, city and delete buttons, and every child gets name prefix +
            // index and TabIndex = index.
            DSkin.Controls.DSkinPanel pnl = new DSkin.Controls.DSkinPanel();
            pnl.BackColor = System.Drawing.Color.Transparent;
            // Control names end in the row index, and later lookups rebuild them from
            // pnl.TabIndex. Each index must be unique among current rows.
            pnl.Name = "pnl_" + index;
            // The row width, 560, matches flp and pnl_dynamic. The fixed height of 36 is the step
            // by which flp grows or shrinks.
            pnl.Size = new System.Drawing.Size(560, 36);
            pnl.Dock = System.Windows.Forms.DockStyle.Top;
            pnl.Margin = new System.Windows.Forms.Padding(0);
            // TabIndex is what the rest of the form reads back as the row key.
            pnl.Tag = index;
            pnl.TabIndex = index;
            // The panel is added before its position is read, so Location.Y below reflects where
            // the flow panel placed it.
            this.flp.Controls.Add(pnl);

            //计算 flowpanel 高度
            int FlowPanleHeight = pnl.Location.Y + pnl.Height;
            // The flow panel grows by one row height when the new row's bottom goes past its
            // height, so the scroll panel can reach every row. Delete shrinks it by the same
            // amount when this row grew it.
            bool grown = FlowPanleHeight > this.flp.Height;
            if (grown)
                this.flp.Height = this.flp.Height + pnl.Height;

            #region 省
            // The province button shows the chosen province name and opens the shared province
            // dropdown under itself.
            SmButton btn_province = new SmButton();
            btn_province.AdaptImage = true;
            btn_province.BaseColor = System.Drawing.Color.Empty;
            btn_province.BaseColorDis = System.Drawing.Color.Empty;
            btn_province.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            btn_province.ButtonBorderColorDis = System.Drawing.Color.Empty;
            btn_province.ButtonBorderPenHov = null;
            btn_province.ButtonBorderWidth = 1;
            btn_province.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            btn_province.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_province.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_province.DisIcon = null;
            btn_province.DisImage = null;
            btn_province.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_province.ForeColorDis = System.Drawing.Color.Empty;
            btn_province.HoverColor = System.Drawing.Color.White;
            btn_province.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_province.HoverImage = null;
            btn_province.HoverIsShowButtonBorder = true;
            btn_province.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn_province.HoverTextColor = System.Drawing.Color.Empty;
            btn_province.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_province.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            btn_province.IconPadding = 5;
            btn_province.IconTopPadding = 5;
            btn_province.IconToTextPadding = 10;
            btn_province.IsAutoCreatButtonBorderPenNor = false;
            btn_province.IsDrawText = false;
            btn_province.IsIconLeftToRight = false;
            btn_province.IsShowText = true;
            // The row's children sit at fixed x positions, left to right: 20 province, 115 city,
            // 225 ratio, 405 set, 517 delete.
            btn_province.Location = new System.Drawing.Point(20, 10);
            btn_province.Name = "prov_" + index;
            btn_province.NormalImage = null;
            btn_province.PressColor = System.Drawing.Color.White;
            btn_province.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_province.PressedImage = null;
            btn_province.PressedTextColor = System.Drawing.Color.Empty;
            btn_province.Radius = 2;
            btn_province.ShowButtonBorder = true;
            btn_province.Size = new System.Drawing.Size(90, 26);
            btn_province.TabIndex = index;
            // Rows from the server show their saved province name, and new rows show the
            // placeholder.
            btn_province.Text = (model != null && !string.IsNullOrEmpty(model.pname)) ? model.pname : "选择省份";
            btn_province.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_province.TextPadding = 0;
            // For a new row this Tag is null until a province is picked.
            // _ucDropDownprov_SelectChange then attaches a model.
            btn_province.Tag = model;
            // Hover turns the text blue and leaving sets it back to dark grey. Both handlers are
            // shared with the city button.
            btn_province.MouseEnter += new System.EventHandler(btn_MouseEnter);
            btn_province.MouseLeave += new System.EventHandler(btn_MouseLeave);
            btn_province.Click += (c, e) =>
            {
                // The dropdown is shared, so its texts and flags are set again on every click, in
                // case another row's click left different values.
                _ucDropDownProv.DefaultText = "选择省份";
                // The designer sets IsAutoHeight to true, and each click turns it off before
                // showing the list.
                _ucDropDownProv.IsAutoHeight = false;
                _ucDropDownProv.IsAutoClose = true;
                // Both dropdowns are shared by all rows. Tag records which row's button opened it,
                // and the SelectChange handlers write back to that button.
                this._ucDropDownProv.Tag = btn_province;
                // Every click rebinds the full province list, so the list shows no state left from
                // another row.
                this._ucDropDownProv.BindDropDownItem(provList);
                // The Tag is read at click time, not captured at build time, so it reflects any
                // province chosen since the row was built.
                BaseAreaModel baseAreaModel = btn_province.Tag as BaseAreaModel;
                if (baseAreaModel != null && !string.IsNullOrEmpty(baseAreaModel.pname))
                {
                    // provList is loaded in Load after BindData starts. Find returns null when the
                    // id is not in the list.
                    BindCBModel model1 = this.provList.Find(p => p.Id == baseAreaModel.pid.ToString());
                    this._ucDropDownProv.SetSelectItem(model1);
                }
                // Coordinates are relative to the row panel, so the list opens just below this
                // button.
                this._ucDropDownProv.Show(btn_province.Parent, btn_province.Location.X, btn_province.Location.Y + btn_province.Height);
            };
            pnl.Controls.Add(btn_province);
            #endregion

            #region 市
            // The city button lists the children of the row's chosen province and writes the
            // chosen city into its Tag model.
            SmButton btn_city = new SmButton();
            btn_city.AdaptImage = true;
            btn_city.BaseColor = System.Drawing.Color.Empty;
            btn_city.BaseColorDis = System.Drawing.Color.Empty;
            btn_city.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            btn_city.ButtonBorderColorDis = System.Drawing.Color.Empty;
            btn_city.ButtonBorderPenHov = null;
            btn_city.ButtonBorderWidth = 1;
            btn_city.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            btn_city.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_city.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_city.DisIcon = null;
            btn_city.DisImage = null;
            btn_city.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_city.ForeColor = System.Drawing.Color.FromArgb(254, 51, 51, 51);
            btn_city.ForeColorDis = System.Drawing.Color.Empty;
            btn_city.HoverColor = System.Drawing.Color.White;
            btn_city.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_city.HoverImage = null;
            btn_city.HoverIsShowButtonBorder = true;
            btn_city.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn_city.HoverTextColor = System.Drawing.Color.Empty;
            btn_city.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_city.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            btn_city.IconPadding = 5;
            btn_city.IconTopPadding = 5;
            btn_city.IconToTextPadding = 10;
            btn_city.IsAutoCreatButtonBorderPenNor = false;
            btn_city.IsDrawText = false;
            btn_city.IsIconLeftToRight = false;
            btn_city.IsShowText = true;
            // The city button sits to the right of the province button, at the same height.
            btn_city.Location = new System.Drawing.Point(115, 10);
            btn_city.Name = "city_" + index;
            btn_city.NormalImage = null;
            btn_city.PressColor = System.Drawing.Color.White;
            btn_city.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
            btn_city.PressedImage = null;
            btn_city.PressedTextColor = System.Drawing.Color.Empty;
            btn_city.Radius = 2;
            btn_city.ShowButtonBorder = true;
            btn_city.Size = new System.Drawing.Size(90, 26);
            btn_city.TabIndex = index;
            // Saved rows show their city name, and rows without a city show the placeholder.
            btn_city.Text = (model != null && !string.IsNullOrEmpty(model.cname)) ? model.cname : "选择城市";
            btn_city.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_city.TextPadding = 0;
            // For server rows this is the same object as the province button's Tag, so pid and cid
            // live in one model there.
            btn_city.Tag = model;
            btn_city.MouseEnter += new System.EventHandler(btn_MouseEnter);
            btn_city.MouseLeave += new System.EventHandler(btn_MouseLeave);
            btn_city.Click += (c, e) =>
            {
                // The Tag holds the province id too, written by SetCity or shared with the
                // province button, and that id picks which cities to list.
                BaseAreaModel tempModel = btn_city.Tag as BaseAreaModel;
                // With no province chosen, an empty id is passed, and GetAreaData returns an empty
                // list when nothing is found.
                string idCity = (tempModel != null && tempModel.pid > 0 )? tempModel.pid.ToString() : string.Empty;
                // The city list is queried again on every click, not cached, so it always follows
                // the current province.
                List<BindCBModel> dataList = GetAreaData(idCity);
                _ucDropDownCity.DefaultText = "选择城市";
                _ucDropDownCity.IsAutoHeight = false;
                _ucDropDownCity.IsAutoClose = true;
                // The Tag is set before binding, so a selection event raised during binding still
                // finds this row's button.
                this._ucDropDownCity.Tag = btn_city; this._ucDropDownCity.BindDropDownItem(dataList);
                if (tempModel != null && tempModel.cid > 0)
                {
                    // The saved city is preselected by matching its cid against the string ids. A
                    // Find miss passes null to SetSelectItem.
                    BindCBModel selectModel = dataList.Find(p => p.Id == tempModel.cid.ToString());
                    this._ucDropDownCity.SetSelectItem(selectModel);
                }
                // Like the province list, the city list opens directly under its button inside the
                // row panel.
                this._ucDropDownCity.Show(btn_city.Parent, btn_city.Location.X, btn_city.Location.Y + btn_city.Height);
            };
            pnl.Controls.Add(btn_city);
            #endregion

            #region 比例
            // The ratio text box holds the region's ratio relative to the base row, which always
            // reads 1.
            SmTextBoxIcon txt_quotient = new SmTextBoxIcon();
            txt_quotient.BitmapCache = false;
            txt_quotient.ClearButtonHover = null;
            txt_quotient.ClearButtonNor = null;
            txt_quotient.ClearButtonWith = 30;
            txt_quotient.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            txt_quotient.DuiBackgroundRender.Radius = 4;
            txt_quotient.DuiBackgroundRender.RenderBorders = true;
            txt_quotient.Icon = null;
            txt_quotient.IconDock = System.Windows.Forms.DockStyle.None;
            txt_quotient.IconHover = null;
            txt_quotient.IconWidth = 0;
            txt_quotient.IsShowClear = false;
            txt_quotient.IsShowSplitters = false;
            // This is the third control in the row, between the city button and the set button.
            txt_quotient.Location = new System.Drawing.Point(225, 10);
            // At most four characters. Non-digit keys are blocked by CheckDigitFormat: Handled
            // true drops the key.
            txt_quotient.MaxLength = 4;
            txt_quotient.Name = "quotient_" + index;
            txt_quotient.RightBottom = null;
            txt_quotient.Size = new System.Drawing.Size(160, 26);
            txt_quotient.SplittersColor = System.Drawing.Color.Empty;
            txt_quotient.SplittersHeight = 12;
            txt_quotient.TabIndex = index;
            txt_quotient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_quotient.TextPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            txt_quotient.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            txt_quotient.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // The placeholder shows only while the box is empty, which is the case for a newly
            // added row.
            txt_quotient.WaterText = "请输入比例(支持最高4个自然数)";
            // A new row (model null) starts empty and fails validation until a ratio is typed.
            txt_quotient.Text = model != null ? model.ratio.ToString() : string.Empty;
            // Every key press goes through CheckDigitFormat, and its result decides whether the
            // key is dropped.
            txt_quotient.KeyPress += (c, e) =>
            {
                e.Handled = ControlManage.CheckDigitFormat(txt_quotient, e);
            };
            pnl.Controls.Add(txt_quotient);
            #endregion

            #region 设置
            // The set button makes this row the base region. Its text, icon, border and enabled
            // state are assigned only by SetStyle at the end of this method.
            EVLAVAN.HR.Controls.SmButton btn_set = new EVLAVAN.HR.Controls.SmButton();
            btn_set.BaseColor = System.Drawing.Color.Empty;
            btn_set.BaseColorDis = System.Drawing.Color.Empty;
            btn_set.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            btn_set.ButtonBorderColorDis = System.Drawing.Color.Empty;
            btn_set.ButtonBorderPenHov = null;
            btn_set.ButtonBorderWidth = 1;
            btn_set.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            btn_set.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_set.DisIcon = null;
            btn_set.DisImage = null;
            btn_set.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btn_set.ForeColorDis = System.Drawing.Color.Empty;
            btn_set.HoverColor = System.Drawing.Color.Empty;
            btn_set.HoverIcon = null;
            btn_set.HoverImage = null;
            btn_set.HoverIsShowButtonBorder = true;
            btn_set.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn_set.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn_set.Icon = null;
            btn_set.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            btn_set.IconTopPadding = 5;
            btn_set.IconToTextPadding = 0;
            btn_set.IsAutoCreatButtonBorderPenNor = false;
            btn_set.IsDrawText = false;
            btn_set.IsIconLeftToRight = true;
            btn_set.IsShowText = true;
            // This sits between the ratio box and the delete button.
            btn_set.Location = new System.Drawing.Point(405, 10);
            btn_set.Name = "set_" + index;
            btn_set.NormalImage = null;
            btn_set.PressColor = System.Drawing.Color.White;
            btn_set.PressedIcon = null;
            btn_set.PressedImage = null;
            btn_set.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
            btn_set.Radius = 2;
            btn_set.ShowButtonBorder = true;
            btn_set.Size = new System.Drawing.Size(100, 26);
            btn_set.TabIndex = index;
            btn_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btn_set.TextPadding = 0;
            pnl.Controls.Add(btn_set);
            #endregion

            #region 删除
            // The delete button removes only this row's panel from flp. Nothing reaches the server
            // until the list is saved.
            EVLAVAN.HR.Controls.SmButton btn_del = new EVLAVAN.HR.Controls.SmButton();
            btn_del.BaseColor = System.Drawing.Color.Empty;
            btn_del.BaseColorDis = System.Drawing.Color.Empty;
            btn_del.ButtonBorderColor = System.Drawing.Color.Empty;
            btn_del.ButtonBorderColorDis = System.Drawing.Color.Empty;
            btn_del.ButtonBorderPenHov = null;
            btn_del.ButtonBorderWidth = 1;
            btn_del.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            btn_del.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_del.DialogResult = System.Windows.Forms.DialogResult.None;
            btn_del.DisIcon = null;
            btn_del.DisImage = null;
            btn_del.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            btn_del.ForeColorDis = System.Drawing.Color.Empty;
            btn_del.HoverColor = System.Drawing.Color.Empty;
            btn_del.HoverIcon = null;
            btn_del.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            btn_del.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            btn_del.HoverTextColor = System.Drawing.Color.Empty;
            btn_del.Icon = null;
            btn_del.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            btn_del.IconPadding = 0;
            btn_del.IconTopPadding = 5;
            btn_del.IconToTextPadding = 0;
            btn_del.IsAutoCreatButtonBorderPenNor = false;
            btn_del.IsIconLeftToRight = true;
            btn_del.IsShowText = true;
            // It is placed 5 pixels lower than the other controls because it is only 16 pixels
            // high.
            btn_del.Location = new System.Drawing.Point(517, 15);
            btn_del.Name = "del_" + index;
            btn_del.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            btn_del.PressColor = System.Drawing.Color.Empty;
            btn_del.PressedIcon = null;
            // The pressed image is the hover image. SetStyle swaps the normal image for a disabled
            // look on the base row.
            btn_del.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_delete3_hov;
            btn_del.PressedTextColor = System.Drawing.Color.Empty;
            btn_del.Radius = 10;
            btn_del.ShowButtonBorder = false;
            btn_del.Size = new System.Drawing.Size(16, 16);
            btn_del.TabIndex = index;
            btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The model is attached here too, as on the province and city buttons.
            btn_del.Tag = model;
            btn_del.Click += (obj, e) =>
            {
                // Removing the panel drops its model from GetBaseAreaList. The index counter is
                // not lowered, so names stay unique.
                this.flp.Controls.Remove(pnl);
                // grown was captured when this row was added. Only a row that made flp taller
                // takes that height back, so flp stays at least as tall as before the first extra
                // row.
                if (grown)
                    this.flp.Height = this.flp.Height - pnl.Height;
            };
            pnl.Controls.Add(btn_del);
            #endregion

            //设置
            btn_set.Click += delegate (object sender, EventArgs e)
            {
                // currentRatio stays 0 if the text does not parse as a decimal.
                decimal currentRatio = 0;
                // The province Tag is the row's selection state. A missing model or pid 0 means no
                // province has been chosen yet.
                BaseAreaModel province_model = btn_province.Tag as BaseAreaModel;
                if (province_model == null || province_model.pid == 0)
                {
                    // Each failed check writes its message into lb_msg, moves focus to the failing
                    // control and stops before anything is restyled.
                    ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请选择省份！");
                    btn_province.Focus();
                    return;
                }
                // The text is trimmed first, so a box holding only spaces counts as empty.
                if (string.IsNullOrEmpty(txt_quotient.Text.Trim()))
                {
                    ControlManage.SetCtrlIsVisible(this.lb_msg, true, "请输入比例！");
                    txt_quotient.Focus();
                    return;
                }
                // Text that fails to parse also leaves currentRatio at 0, so it gets the same
                // "cannot be 0" message as a typed 0.
                if (!decimal.TryParse(txt_quotient.Text.Trim(), out currentRatio) || currentRatio == 0)
                {
                    // A zero ratio must be stopped here because it becomes the divisor in
                    // SetBaseArea.
                    if (currentRatio == 0)
                    {
                        ControlManage.SetCtrlIsVisible(this.lb_msg, true, "比例系数不能为0");
                        txt_quotient.Focus();
                        return;
                    }
                }


                // An error message left over from an earlier check is cleared once this row
                // passes.
                ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");
                // Order matters here. First this row is styled and locked as the base and set to
                // 1. Then the other rows are rescaled against the ratio it had before. Last, the
                // whole list is read back from the controls and rebuilt.
                bool isBaseArea = true;
                // SetStyle also disables this row's set button and stores true in its Tag. That
                // Tag is what GetBaseAreaList reads as is_base_area.
                SetStyle(isBaseArea, btn_province, btn_city, txt_quotient, btn_set, btn_del);
                // The base row's ratio is always shown as defaultRatio (1). currentRatio keeps the
                // typed value for the rescale in SetBaseArea.
                txt_quotient.Text = this.defaultRatio.ToString();
                // The closure's index equals this row panel's TabIndex, so SetBaseArea skips this
                // row. Every other row, including the previous base, is rescaled and restyled as
                // ordinary with its set Tag false.
                SetBaseArea(index, currentRatio);

                // GetBaseAreaList takes is_base_area from the Tag that SetStyle puts on each set
                // button, so only this row now carries 1. The sort then puts it first.
                List<BaseAreaModel> list = GetBaseAreaList();
                // The list holds one entry per row panel, so it is empty only when flp holds no
                // rows.
                if (list != null && list.Count > 0)
                {
                    // Same order as BindData: the base row first (is_base_area 1 before 0), then
                    // the highest ratio. The rebuild renumbers rows 0..n-1 and restores that
                    // order.
                    list = list.OrderByDescending(p => p.is_base_area).ThenByDescending(p => p.ratio).ToList();
                    // The rebuild replaces every row, including this one, so the closures and
                    // names of the current controls are dropped.
                    ReBindData(list);
                }
            };
            // Rows from the server come styled by is_base_area. New rows (model null) come styled
            // as ordinary rows.
            SetStyle(IsBaseArea(model), btn_province, btn_city, txt_quotient, btn_set, btn_del);
        }

        /// <summary>
        /// 设置集团地区，其余地区按比例等比计算
        /// </summary>
        /// <param name="currentIndex"></param>
        private void SetBaseArea(int currentIndex, decimal currentRatio)
        {
            // The rows are walked in display order. Each other row's ratio is divided by the new
            // base's old ratio, and the row is restyled as ordinary.
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    // Rows are found by the panel's TabIndex, which InitComponet sets to the same
                    // index used in the child control names. This is why the "prov_", "city_",
                    // "quotient_", "set_" and "del_" prefixes must stay in step with InitComponet.
                    Control pnl = flp.Controls[i];
                    // Only row panels are handled. Any other control type in flp is skipped.
                    if (pnl != null && pnl is DSkin.Controls.DSkinPanel)
                    {
                        // The panel's TabIndex is the suffix its child names were built with.
                        var index = pnl.TabIndex;
                        if (index == currentIndex)
                        {
                            // The row being made the base is skipped. Its text box is set to 1 by
                            // the caller, and dividing it by itself here would give the same
                            // value.
                            continue;
                        }
                        SmButton btn_province = new SmButton();
                        // Find is not recursive, so it searches only this row's own children. If
                        // nothing matches, the fresh SmButton created above stands in, so SetStyle
                        // never gets null.
                        Control[] ctrls_pro = pnl.Controls.Find("prov_" + index, false);
                        if (ctrls_pro != null && ctrls_pro.Count() > 0)
                        {
                            if (ctrls_pro[0] is SmButton)
                                btn_province = ctrls_pro[0] as SmButton;
                        }

                        // The city button is restyled along with the province button, so the whole
                        // row is unlocked.
                        SmButton btn_city = new SmButton();
                        Control[] ctrls_city = pnl.Controls.Find("city_" + index, false);
                        if (ctrls_city != null && ctrls_city.Count() > 0)
                        {
                            if (ctrls_city[0] is SmButton)
                                btn_city = ctrls_city[0] as SmButton;
                        }

                        // An empty ratio box is left empty and only restyled. Validation catches
                        // it on save.
                        SmTextBoxIcon txt_quotient = new SmTextBoxIcon();
                        Control[] ctrls_txt = pnl.Controls.Find("quotient_" + index, false);
                        if (ctrls_txt != null && ctrls_txt.Count() > 0)
                        {
                            if (ctrls_txt[0] is SmTextBoxIcon)
                            {
                                txt_quotient = ctrls_txt[0] as SmTextBoxIcon;
                                if (!string.IsNullOrEmpty(txt_quotient.Text.Trim()))
                                {
                                    // Each other row is rescaled so the new base row reads 1: new
                                    // = 1 × old ÷ currentRatio, rounded to two places. If the
                                    // chosen row had 1.5, a row with 3 becomes 2 and a row with 1
                                    // becomes 0.67. currentRatio has already been checked to be
                                    // non-zero.
                                    decimal ratio = this.defaultRatio * Convert.ToDecimal(txt_quotient.Text.Trim()) / currentRatio;
                                    // Math.Round uses banker's rounding by default: 0.125 becomes
                                    // 0.12 and 0.135 becomes 0.14.
                                    txt_quotient.Text = Math.Round(ratio, 2).ToString();
                                }
                            }
                        }

                        // The set button is looked up so that a former base row gets its text,
                        // icon and enabled state back.
                        SmButton btn_set = new EVLAVAN.HR.Controls.SmButton();
                        Control[] ctrls_set = pnl.Controls.Find("set_" + index, false);
                        if (ctrls_set != null && ctrls_set.Count() > 0)
                        {
                            if (ctrls_set[0] is SmButton)
                                btn_set = ctrls_set[0] as SmButton;
                        }

                        // The delete button is looked up so that a former base row can be deleted
                        // again.
                        SmButton btn_del = new EVLAVAN.HR.Controls.SmButton();
                        Control[] ctrls_del = pnl.Controls.Find("del_" + index, false);
                        if (ctrls_del != null && ctrls_del.Count() > 0)
                        {
                            if (ctrls_del[0] is SmButton)
                                btn_del = ctrls_del[0] as SmButton;
                        }
                        // Every other row ends up as ordinary. This is how a previous base loses
                        // the role, because its set button's Tag becomes false.
                        bool isBaseArea = false;
                        SetStyle(isBaseArea, btn_province, btn_city, txt_quotient, btn_set, btn_del);
                    }
                }
            }
        }

        /// <summary>
        /// 设置 地区 信息
        /// </summary>
        /// <param name="isBaseArea"></param>
        /// <param name="btn_province"></param>
        /// <param name="btn_city"></param>
        /// <param name="txt_quotient"></param>
        /// <param name="btn_set"></param>
        /// <param name="btn_del"></param>
        private void SetStyle(bool isBaseArea, EVLAVAN.HR.Controls.SmButton btn_province, EVLAVAN.HR.Controls.SmButton btn_city, EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_quotient, EVLAVAN.HR.Controls.SmButton btn_set, EVLAVAN.HR.Controls.SmButton btn_del)
        {
            // The base row is greyed and disabled in every field, so its province, city, ratio and
            // delete cannot be changed.
            btn_province.ForeColor = isBaseArea ? System.Drawing.Color.FromArgb(254, 187, 187, 187) : System.Drawing.Color.FromArgb(254, 51, 51, 51);
            // The base row gets a light grey background and ordinary rows get white.
            btn_province.BaseColor = isBaseArea ? System.Drawing.Color.FromArgb(244, 244, 244) : System.Drawing.Color.White;
            // A disabled base row cannot open the shared dropdowns, so its area cannot change
            // while it is the base.
            btn_province.Enabled = !isBaseArea;

            btn_city.ForeColor = isBaseArea ? System.Drawing.Color.FromArgb(254, 187, 187, 187) : System.Drawing.Color.FromArgb(254, 51, 51, 51);
            btn_city.BaseColor = isBaseArea ? System.Drawing.Color.FromArgb(244, 244, 244) : System.Drawing.Color.White;
            // The city button follows the same rule as the province button.
            btn_city.Enabled = !isBaseArea;

            txt_quotient.BackColor = isBaseArea ? System.Drawing.Color.FromArgb(244, 244, 244) : System.Drawing.Color.White;
            txt_quotient.ForeColor = isBaseArea ? System.Drawing.Color.FromArgb(187, 187, 187) : System.Drawing.Color.FromArgb(51, 51, 51);
            // The base row's ratio box stays disabled, so its text stays at the 1 written by the
            // set button.
            txt_quotient.Enabled = !isBaseArea;

            // Only the base row shows the base icon on its set button, padded by 12. Ordinary rows
            // show no icon.
            btn_set.Icon = isBaseArea ? global::EVLAVAN.HR.Main.Properties.Resources.pic_base_area : null;
            btn_set.IconPadding = isBaseArea ? 12 : 0;
            btn_set.Cursor = isBaseArea ? System.Windows.Forms.Cursors.Default : System.Windows.Forms.Cursors.Hand;

            // The text switches between the base label and the set-as-base action label.
            btn_set.Text = isBaseArea ? "集团地区" : "设置为集团地区";
            btn_set.ForeColor = isBaseArea ? System.Drawing.Color.FromArgb(76, 137, 251) : System.Drawing.Color.FromArgb(51, 51, 51);
            // The base label shows no border, either normally or on hover.
            btn_set.ShowButtonBorder = isBaseArea ? false : true;
            btn_set.HoverIsShowButtonBorder = isBaseArea ? false : true;
            // Disabling the set button stops a second click on the current base from rescaling the
            // other rows again.
            btn_set.Enabled = !isBaseArea;
            // GetBaseAreaList reads this Tag to set is_base_area, so it must hold a bool.
            btn_set.Tag = isBaseArea;

            // The disabled delete picture marks that the base row cannot be removed.
            btn_del.NormalImage = isBaseArea ? global::EVLAVAN.HR.Main.Properties.Resources.pic_delete3_dis : global::EVLAVAN.HR.Main.Properties.Resources.pic_delete3_nor;
            btn_del.Enabled = !isBaseArea;
        }

        /// <summary>
        ///鼠标移到省市
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // This handler is attached only to the province and city buttons in InitComponet.
            EVLAVAN.HR.Controls.SmButton btn = (EVLAVAN.HR.Controls.SmButton)sender;
            if (btn != null)
            {
                // This is the same blue used for hover borders across the row.
                btn.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            }
        }
        /// <summary>
        /// 鼠标离开省市
        /// </summary>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            EVLAVAN.HR.Controls.SmButton btn = (EVLAVAN.HR.Controls.SmButton)sender;
            if (btn != null)
            {
                // The text goes back to the dark grey that SetStyle uses for ordinary rows.
                btn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            }
        }

        /// <summary>
        /// 添加地区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The no-data picture is replaced by the row panel before the first new row is added
            // to it.
            SetShowData(true);
            // The counter only grows, so a new row never reuses the name suffix of an existing
            // row, even after deletes.
            index = index + 1;
            // A null model gives empty placeholders, an empty ratio box and ordinary styling.
            InitComponet(null, this.index);
            // Focus goes to the scroll panel, not to the new row's controls.
            this.pnl_dynamic.Select();
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closing discards every unsaved row. Nothing is sent to the server.
            this.Close();
        }

        /// <summary>
        /// 点击确定保存地区薪资设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            try
            {
                #region 保存验证
                // The list is read from the rows on screen, so it includes rows added by hand and
                // excludes deleted ones.
                List<BaseAreaModel> list = GetBaseAreaList();
                if (list == null || list.Count == 0)
                {
                    // No row panels at all is reported here, before IsVerify runs.
                    ControlManage.SetCtrlIsVisible(this.lb_msg, true, "地区不能为空，请选择地区");
                    return;
                }
                else
                {
                    string msg = string.Empty;//验证提示内容
                    // IsVerify checks the rows in display order and reports the first failure it
                    // finds.
                    if (!IsVerify(list, out msg))
                    {
                        ControlManage.SetCtrlIsVisible(this.lb_msg, true, msg);
                        return;
                    }
                }
                ControlManage.SetCtrlIsVisible(this.lb_msg, false, "");
                #endregion
                // Saving replaces the whole setting, hence the confirmation.
                FrmMessageBox m1 = new FrmMessageBox("保存地区薪资设置", MessageBoxButtons.OKCancel, "确定", "取消", "确定清空设置全部重新设置？", MessageBoxIcon.Exclamation);
                // Only OK continues. Cancel leaves the rows as they are for more editing.
                if (m1.ShowDialog(this) == DialogResult.OK)
                {
                    //检查是否缺少面试评估权限
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.interviewEvaluationSalary))
                    {
                        // A missing interview evaluation permission shows the consultation dialog
                        // and returns without saving.
                        FrmConsultationTip frmTip = new FrmConsultationTip();
                        frmTip.ShowDialog(this);
                        frmTip.Dispose();
                        return;
                    }

                    //检查是否缺少简历薪资建议权限
                    if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeSalarySuggest))
                    {
                        // The second permission check shows the shared no-permission message
                        // instead.
                        ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                        return;
                    }
                    // The button stays disabled until SaveBaseArea's callback enables it again on
                    // the UI thread.
                    ControlManage.SetCtrlIsEnable(this.btn_sure, false, "提交中");

                    // The save request runs on a worker thread, so the dialog stays responsive
                    // while it waits.
                    Task.Factory.StartNew(() =>
                    {
                        // The list was built before the confirmation and is not read from the
                        // controls again.
                        SaveBaseArea(list);
                    });
                }
                // The dialog is disposed only on this path. Cancel and the permission returns skip
                // it.
                m1.Dispose();
            }
            catch (Exception ex)
            {
                // After an exception the button gets back its normal text and is enabled again, so
                // the user can retry.
                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "确定");
                WebApi.Log("FrmAreaSalarySet-btn_sure_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// 保存地区薪资设置
        /// </summary>
        /// <param name="list"></param>
        private void SaveBaseArea(List<BaseAreaModel> list)
        {
            // This runs on a worker thread. Only the result handling is marshalled back.
            JObject job = WebApi.UpdateRating(EnumSalaryType.Area, EVLAVAN.HR.Common.Config.JSONTToString(list));
            // BeginInvoke brings the result handling back to the UI thread, because it touches
            // controls and the form's DialogResult.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // On failure the form stays open with the rows unchanged and shows the server's
                // msg.
                if (job.Value<bool>("status"))
                {
                    // Setting DialogResult closes a modal form, which tells the caller that the
                    // save succeeded.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    ControlManage.SetCtrlIsVisible(this.lb_msg, true, job.Value<string>("msg"));
                }
                // The button is enabled again after either outcome. On success the form is already
                // closing.
                ControlManage.SetCtrlIsEnable(this.btn_sure, true, "确定");
            }));
        }

        /// <summary>
        /// 校验地区
        /// </summary>
        /// <param name="list"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool IsVerify(List<BaseAreaModel> list, out string msg)
        {
            // The rows are walked in display order, and the first failing row stops the walk. Each
            // row is checked for a province, then province duplicates, city duplicates and the
            // ratio.
            bool isPass = true;
            msg = string.Empty;
            // An empty list fails with msg left empty. The caller reports that case itself first.
            if (list == null || list.Count == 0) { isPass = false; return isPass; }
            // This walks the live row panels, not the list. The list only supplies the rows
            // compared for duplicates.
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    // Only row panels are validated. Any other control type in flp is skipped.
                    Control pnl = flp.Controls[i];
                    if (pnl != null && pnl is DSkin.Controls.DSkinPanel)
                    {
                        // Validation walks the live rows, not the list, so that focus can move to
                        // the failing control. The list is used only for counting duplicates.
                        Control[] ctrls_pro = pnl.Controls.Find("prov_" + pnl.TabIndex, false);
                        if (ctrls_pro != null && ctrls_pro.Count() > 0)
                        {
                            if (ctrls_pro[0] is SmButton)
                            {
                                EVLAVAN.HR.Controls.SmButton btn_province = ctrls_pro[0] as EVLAVAN.HR.Controls.SmButton;
                                // The province model comes from the button Tag, the same source
                                // GetBaseAreaList used to build the list.
                                BaseAreaModel provModel = btn_province.Tag as BaseAreaModel;
                                // A row with no province fails before its city and ratio are
                                // checked. The first failing row stops the loop and sets msg.
                                if (provModel == null || provModel.pid == 0)
                                {
                                    isPass = false;
                                    msg = "请选择省份！";
                                    // Focus goes to the failing row's province button, so the user
                                    // sees which row is wrong.
                                    btn_province.Focus();
                                    break;
                                }
                                else
                                {
                                    // The city control is looked up only once the row has a
                                    // province.
                                    Control[] ctrls_city = pnl.Controls.Find("city_" + pnl.TabIndex, false);
                                    if (ctrls_city != null && ctrls_city.Count() > 0)
                                    {
                                        if (ctrls_city[0] is SmButton)
                                        {
                                            EVLAVAN.HR.Controls.SmButton btn_city = ctrls_city[0] as EVLAVAN.HR.Controls.SmButton;
                                            BaseAreaModel cityModel = btn_city.Tag as BaseAreaModel;
                                            // A row with no city model counts as cid 0, the same
                                            // as a cleared city.
                                            int cityId = cityModel != null ? cityModel.cid : 0;

                                            // This counts rows that clash with this row at
                                            // province level. The first case is a row with the
                                            // same province and no city (cid 0) when this row also
                                            // has no city. The second case is any row in the same
                                            // province when the province is one of
                                            // directlyUnderCity, whatever its city. More than one
                                            // match includes this row itself, so it is a
                                            // duplicate.
                                            List<BaseAreaModel> provMaxProLST = list.Where(p => (p.pid == provModel.pid && cityId == p.cid && cityId == 0) || (p.pid == provModel.pid && directlyUnderCity.Contains(provModel.pname))).ToList();
                                            // Two rows of a province with no city both match each
                                            // other, so the count is 2 and the save fails. A
                                            // no-city row and a row with a city in the same
                                            // ordinary province do not clash: the no-city row
                                            // matches only itself. Two rows of a province named in
                                            // directlyUnderCity always clash, whatever their
                                            // cities.
                                            if (provMaxProLST != null && provMaxProLST.Count > 1)
                                            {
                                                isPass = false;
                                                msg = "省级或直辖市地区不能重复";
                                                break;
                                            }



                                            // City duplicates are compared only by a non-zero cid.
                                            // Rows with no city are left to the province check
                                            // above.
                                            List<BaseAreaModel> provMaxCityLST = list.Where(p => p.cid != 0 && p.cid == cityId).ToList();
                                            // Because the list includes this row, a count above 1
                                            // means a second row holds the same non-zero cid.
                                            if (provMaxCityLST != null && provMaxCityLST.Count > 1)
                                            {
                                                isPass = false;
                                                msg = "地区中城市不能重复";
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The ratio is checked on every row that passed the province checks,
                        // including the base row, whose box reads 1.
                        Control[] ctrls_txt = pnl.Controls.Find("quotient_" + pnl.TabIndex, false);
                        if (ctrls_txt != null && ctrls_txt.Count() > 0)
                        {
                            if (ctrls_txt[0] is SmTextBoxIcon)
                            {
                                decimal ratio = 0;
                                SmTextBoxIcon txt_quotient = ctrls_txt[0] as SmTextBoxIcon;
                                // An empty or blank ratio box fails, and focus moves to it.
                                if (string.IsNullOrEmpty(txt_quotient.Text.Trim()))
                                {
                                    isPass = false;
                                    msg = "请输入比例！";
                                    txt_quotient.Focus();
                                    break;
                                }
                                // Text that does not parse as a decimal gets past this check.
                                if (decimal.TryParse(txt_quotient.Text.Trim(), out ratio))
                                {
                                    // Only a parsed zero fails here, because a zero ratio cannot
                                    // serve as a divisor when rows are rescaled.
                                    if (ratio == 0)
                                    {
                                        isPass = false;
                                        msg = "比例系数不能为0";
                                        txt_quotient.Focus();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This is true only if every row passed all checks.
            return isPass;
        }

        /// <summary>
        /// 整理数据
        /// </summary>
        /// <returns></returns>
        private List<BaseAreaModel> GetBaseAreaList()
        {
            // One model is built per row panel, in display order, from the Tags and text on
            // screen.
            List<BaseAreaModel> arearList = new List<BaseAreaModel>();
            // With no rows the list comes back empty, and btn_sure_Click reports that.
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    Control pnl = flp.Controls[i];
                    if (pnl != null && pnl is DSkin.Controls.DSkinPanel)
                    {
                        // Every panel yields one model, even if nothing was chosen. Missing parts
                        // stay at their defaults (pid/cid 0, ratio 0, is_base_area 0), and
                        // IsVerify relies on those to reject the row.
                        BaseAreaModel model = new BaseAreaModel();

                        EVLAVAN.HR.Controls.SmButton btn_province = new EVLAVAN.HR.Controls.SmButton();
                        Control[] ctrls_pro = pnl.Controls.Find("prov_" + pnl.TabIndex, false);
                        if (ctrls_pro != null && ctrls_pro.Count() > 0)
                        {
                            if (ctrls_pro[0] is SmButton)
                            {
                                btn_province = ctrls_pro[0] as SmButton;
                                if (btn_province.Tag != null)
                                {
                                    // The province and city buttons may share one BaseAreaModel:
                                    // InitComponet gives both the same model as Tag. Values are
                                    // therefore copied field by field into a new model.
                                    BaseAreaModel provModel = btn_province.Tag as BaseAreaModel;
                                    // The as cast assumes the Tag is a BaseAreaModel. The Tag is
                                    // set only to that type or left null.
                                    model.pid = provModel.pid;
                                    model.pname = provModel.pname;
                                }
                            }
                        }

                        EVLAVAN.HR.Controls.SmButton btn_city = new EVLAVAN.HR.Controls.SmButton();
                        Control[] ctrls_city = pnl.Controls.Find("city_" + pnl.TabIndex, false);
                        if (ctrls_city != null && ctrls_city.Count() > 0)
                        {
                            if (ctrls_city[0] is SmButton)
                            {
                                btn_city = ctrls_city[0] as SmButton;
                                if (btn_city.Tag != null)
                                {
                                    BaseAreaModel cityModel = btn_city.Tag as BaseAreaModel;
                                    // The city's model supplies only cid and cname. pid was taken
                                    // from the province button above.
                                    model.cid = cityModel.cid;
                                    model.cname = cityModel.cname;
                                }
                            }
                        }

                        SmTextBoxIcon txt_quotient = new SmTextBoxIcon();
                        Control[] ctrls_txt = pnl.Controls.Find("quotient_" + pnl.TabIndex, false);
                        if (ctrls_txt != null && ctrls_txt.Count() > 0)
                        {
                            if (ctrls_txt[0] is SmTextBoxIcon)
                            {
                                txt_quotient = ctrls_txt[0] as SmTextBoxIcon;
                                // An empty box becomes 0. Other text is passed to
                                // Convert.ToDecimal, so text that is not a number throws here.
                                model.ratio = string.IsNullOrEmpty(txt_quotient.Text.Trim()) ? 0 : Convert.ToDecimal(txt_quotient.Text.Trim());
                            }
                        }

                        // The set button's bool Tag is the only source of the base flag in the
                        // saved list.
                        Control[] ctrls_set = pnl.Controls.Find("set_" + pnl.TabIndex, false);
                        if (ctrls_set != null && ctrls_set.Count() > 0)
                        {
                            if (ctrls_set[0] is SmButton)
                            {
                                EVLAVAN.HR.Controls.SmButton btn_set = ctrls_set[0] as SmButton;
                                if (btn_set.Tag != null)
                                {
                                    // The set button's Tag is the bool written by SetStyle. A row
                                    // whose Tag was never set counts as not the base.
                                    bool isBaseArea = Convert.ToBoolean(btn_set.Tag);
                                    // The bool becomes 1 or 0, the same encoding IsBaseArea reads
                                    // when rows are built.
                                    model.is_base_area = isBaseArea ? 1 : 0;
                                }
                            }
                        }
                        // A row is added even when its controls were not found, and then it
                        // carries default values.
                        arearList.Add(model);
                    }
                }
            }
            return arearList;
        }

        /// <summary>
        /// 省市区选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ucDropDownprov_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Any exception in this handler is logged, and the row keeps whatever was assigned
            // before the failure.
            try
            {
                // The Tag was set by the province click, so the selection goes to the row whose
                // button opened the dropdown.
                EVLAVAN.HR.Controls.SmButton btn_province = this._ucDropDownProv.Tag as EVLAVAN.HR.Controls.SmButton;
                // When isRest ends up true, SetCity clears the city below.
                bool isRest = false;//重置下级地区

                // This stays 0 when the choice is cancelled, so SetCity then also writes pid 0
                // into the city model.
                int provID = 0;//省份ID
                // A null SelectObj stands for the default item or a cancel.
                if (e.SelectObj != null)
                {
                    //选中有效值
                    BindCBModel model = e.SelectObj as BindCBModel;
                    // The shown text is cut by GetCnEnSubString to 20 here and to 10 for the city,
                    // while the tooltip keeps the full name.
                    btn_province.Text = ConvertObjectData.GetCnEnSubString(e.SelectText, 20);
                    // When the row came from the server, this Tag is the same object as the city
                    // button's Tag, so changing pid here also changes the city's model.
                    BaseAreaModel sourceModel = (BaseAreaModel)btn_province.Tag;
                    // A new row has no model yet, so one is created and attached at the end of
                    // this branch.
                    if (sourceModel == null) sourceModel = new BaseAreaModel();
                    // The chosen item's string Id is converted to the int pid used throughout the
                    // models.
                    provID = Convert.ToInt32(model.Id);
                    // Provinces listed in directlyUnderCity have no separate city choice. The
                    // first child area is filled into the city button automatically.
                    if (directlyUnderCity.Contains(model.Name))
                    {
                        // The children of the chosen province are queried, and the first one
                        // becomes the city.
                        List<BindCBModel> cityList = GetAreaData(model.Id);
                        if (cityList != null && cityList.Count > 0)
                        {
                            BindCBModel cityModel = cityList[0];
                            // For these provinces the city is filled in at once, so isRest stays
                            // false and the auto-filled city is not cleared.
                            SetCity(btn_province.TabIndex, provID, Convert.ToInt32(cityModel.Id), cityModel.Name);
                        }
                    }
                    else
                    {
                        //选中了新省的值则重置市区SelectChange
                        if (model.Id != sourceModel.pid.ToString())
                        {
                            // Picking the same province again keeps the city, and picking a
                            // different one clears it.
                            isRest = true;
                        }
                    }

                    // The province model is updated in place. For server rows the city button's
                    // Tag is this same object.
                    sourceModel.pname = model.Name;
                    sourceModel.pid = Convert.ToInt32(model.Id);
                    // For a new row this attaches the model created above. It is a separate object
                    // from the one SetCity puts on the city button.
                    btn_province.Tag = sourceModel;
                    // The tooltip keeps the full name, because the button text may have been
                    // shortened.
                    ControlManage.SetToolTip(btn_province, e.SelectText);
                }
                else
                {
                    //无效值：取消|放弃
                    isRest = true;
                    // Cancelling puts the placeholder back and clears the province id and name in
                    // the model.
                    btn_province.Text = _ucDropDownProv.DefaultText;
                    // The existing Tag model is reused here, and no new one is created.
                    BaseAreaModel sourceModel = (BaseAreaModel)btn_province.Tag;
                    sourceModel.pname = string.Empty;
                    sourceModel.pid = 0;
                    btn_province.Tag = sourceModel;
                    ControlManage.SetToolTip(btn_province, btn_province.Text);
                }

                // The city is cleared only when the province was cancelled or actually changed.
                if (isRest)
                {
                    // A cid of 0 makes SetCity show the city placeholder and clear the city name.
                    SetCity(btn_province.TabIndex, provID, 0, string.Empty);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmAreaSalarySet-_ucDropDownprov_SelectChange:" + ex.ToString());
            }
        }

        /// <summary>
        /// 重置市级
        /// </summary>
        /// <param name="index"></param>
        /// <param name="pId"></param>
        /// <param name="cId"></param>
        /// <param name="cName"></param>
        private void SetCity(int index, int pId, int cId, string cName)
        {
            // GetSmButton never returns null. If no row matches, it returns a new button that is
            // not on screen, and the change is lost.
            EVLAVAN.HR.Controls.SmButton btn_city = GetSmButton("city_", index);
            // GetSmButton never returns null, so this check always passes.
            if (btn_city != null)
            {
                //重置市级地区
                BaseAreaModel sourceModel = (BaseAreaModel)btn_city.Tag;
                // A newly added row has a null Tag, so a model is created on first use.
                if (sourceModel == null) sourceModel = new BaseAreaModel();
                // The province id is copied into the city's model because the city click reads pid
                // from its own Tag to list cities.
                sourceModel.pid = pId;
                // A cid of 0 shows the city dropdown's placeholder instead of cName.
                btn_city.Text = cId == 0 ? _ucDropDownCity.DefaultText : cName;
                sourceModel.cname = cName;
                sourceModel.cid = cId;
                btn_city.Tag = sourceModel;
                // The tooltip matches the text now shown on the button.
                ControlManage.SetToolTip(btn_city, btn_city.Text);
            }
        }
        /// <summary>
        /// 市级下拉菜单选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ucDropDownCity_SelectChange(object sender, DropDownListSelectChangeEventArgs e)
        {
            // Failures are logged, and the city button keeps whatever was assigned before the
            // failure.
            try
            {
                // The city click put its own button in this Tag, so the selection lands on the
                // right row.
                EVLAVAN.HR.Controls.SmButton btn_city = this._ucDropDownCity.Tag as EVLAVAN.HR.Controls.SmButton;
                if (e.SelectObj != null)
                {
                    //选中有效值
                    BindCBModel model = e.SelectObj as BindCBModel;
                    // The city name is cut to 10 for display. The full name is kept in the model
                    // and the tooltip.
                    btn_city.Text = ConvertObjectData.GetCnEnSubString(e.SelectText, 10);
                    // This assumes the Tag has a model. For a new row, the city click fills it
                    // only after a province has been set through SetCity.
                    BaseAreaModel sourceModel = (BaseAreaModel)btn_city.Tag;
                    // For server rows the model is shared with the province button, so the city
                    // change is visible through both Tags.
                    sourceModel.cname = model.Name;
                    sourceModel.cid = Convert.ToInt32(model.Id);
                    ControlManage.SetToolTip(btn_city, e.SelectText);
                    // The same model object is written back, which keeps the Tag set explicitly.
                    btn_city.Tag = sourceModel;
                }
                else
                {
                    //无效值
                    btn_city.Text = _ucDropDownCity.DefaultText;
                    // Cancelling clears only the city fields and keeps the province id in the same
                    // model.
                    BaseAreaModel sourceModel = (BaseAreaModel)btn_city.Tag;
                    sourceModel.cname = string.Empty;
                    // cid 0 marks "no city" for the duplicate checks in IsVerify.
                    sourceModel.cid = 0;
                    btn_city.Tag = sourceModel;
                    ControlManage.SetToolTip(btn_city, btn_city.Text);

                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmAreaSalarySet-_ucDropDownCity_SelectChange:" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取指定对象
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private SmButton GetSmButton(string name, int index)
        {
            // This starts as a detached button so callers always get an instance. The loop stops
            // at the first row that owns a control with this name.
            EVLAVAN.HR.Controls.SmButton tempButton = new EVLAVAN.HR.Controls.SmButton();
            // Every row panel is searched, because the caller knows only the index, not which
            // panel it belongs to.
            if (flp.Controls != null && flp.Controls.Count > 0)
            {
                for (int i = 0; i < flp.Controls.Count; i++)
                {
                    Control pnl = flp.Controls[i];
                    if (pnl != null && pnl is DSkin.Controls.DSkinPanel)
                    {
                        // The name is prefix plus index, for example "city_3" for the city button
                        // of the row numbered 3.
                        Control[] ctrls = pnl.Controls.Find(name + index, false);
                        if (ctrls != null && ctrls.Count() > 0)
                        {
                            if (ctrls[0] is SmButton)
                            {
                                // The first match wins. Row indexes are unique, so at most one row
                                // has this name.
                                tempButton = ctrls[0] as SmButton;
                                break;
                            }
                        }
                    }
                }
            }
            // If no row has the control, this is the detached button created at the top.
            return tempButton;
        }
        #endregion

        #region Support
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when called from Dispose, not
            // from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The two shared dropdowns are never added to a control collection, so they are
            // disposed here by hand.
            if (disposing && this._ucDropDownProv != null)
            {
                this._ucDropDownProv.Dispose();
                this._ucDropDownProv = null;
            }
            if (disposing && this._ucDropDownCity != null)
            {
                this._ucDropDownCity.Dispose();
                this._ucDropDownCity = null;
            }
            // The base form then disposes the controls it owns, including the row panels still in
            // flp.
            base.Dispose(disposing);
        }

        #region 设计器中的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAreaSalarySet));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_load = new DSkin.Controls.DSkinPanel();
            this.ucLoading1 = new EVLAVAN.HR.Main.usContrl.Common.ucLoading();
            this.pnl_no_data = new DSkin.Controls.DSkinPanel();
            this.baseContrl = new DSkin.Controls.DSkinBaseControl();
            this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.pnl_dynamic = new DSkin.Controls.DSkinNewPanel();
            this.flp = new DSkin.Controls.DSkinFlowLayoutPanel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.btn_add = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.btn_sure = new EVLAVAN.HR.Controls.SmButton();
            this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
            this._ucDropDownProv = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle();
            this._ucDropDownCity = new EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle();
            this.pnl_main.SuspendLayout();
            this.pnl_info = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_info.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_dynamic.SuspendLayout();
            this.pnl_load.SuspendLayout();
            this.pnl_no_data.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.dSkinPanel1);
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_top);
            this.pnl_main.Controls.Add(this.pnl_bottom);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(560, 440);
            this.pnl_main.TabIndex = 1;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.pnl_dynamic);
            this.pnl_content.Controls.Add(this.pnl_load);
            this.pnl_content.Controls.Add(this.pnl_no_data);
            this.pnl_content.Location = new System.Drawing.Point(0, 85);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(560, 285);
            this.pnl_content.TabIndex = 152;
            this.pnl_content.Text = "dSkinPanel1";
            // 
            // pnl_load
            // 
            this.pnl_load.BackColor = System.Drawing.Color.White;
            this.pnl_load.Controls.Add(this.ucLoading1);
            this.pnl_load.Location = new System.Drawing.Point(0, 0);
            this.pnl_load.Name = "pnl_load";
            this.pnl_load.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_load.RightBottom")));
            this.pnl_load.Size = new System.Drawing.Size(560, 290);
            this.pnl_load.TabIndex = 8;
            this.pnl_load.Text = "";
            // 
            // ucLoading1
            // 
            this.ucLoading1.BackColor = System.Drawing.Color.White;
            this.ucLoading1.BitmapCache = false;
            this.ucLoading1.Location = new System.Drawing.Point(128, 16);
            this.ucLoading1.Name = "ucLoading1";
            this.ucLoading1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ucLoading1.RightBottom")));
            this.ucLoading1.Size = new System.Drawing.Size(288, 248);
            this.ucLoading1.TabIndex = 0;
            // 
            // pnl_no_data
            // 
            this.pnl_no_data.BackColor = System.Drawing.Color.White;
            this.pnl_no_data.Controls.Add(this.baseContrl);
            this.pnl_no_data.Location = new System.Drawing.Point(0, 30);
            this.pnl_no_data.Name = "pnl_no_data";
            this.pnl_no_data.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_no_data.RightBottom")));
            this.pnl_no_data.Size = new System.Drawing.Size(560, 230);
            this.pnl_no_data.TabIndex = 5;
            this.pnl_no_data.Text = "";
            this.pnl_no_data.Visible = false;
            // 
            // baseContrl
            // 
            this.baseContrl.DUIControls.Add(this.dui_pic);
            this.baseContrl.DUIControls.Add(this.duiLabel1);
            this.baseContrl.Location = new System.Drawing.Point(73, 21);
            this.baseContrl.Name = "baseContrl";
            this.baseContrl.Size = new System.Drawing.Size(414, 188);
            this.baseContrl.TabIndex = 3;
            this.baseContrl.Text = "dSkinBaseControl1";
            // 
            // dui_pic
            // 
            this.dui_pic.AutoSize = false;
            this.dui_pic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big;
            this.dui_pic.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_no_position_big};
            this.dui_pic.Location = new System.Drawing.Point(127, 2);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new System.Drawing.Size(160, 160);
            this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.duiLabel1.Location = new System.Drawing.Point(176, 165);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(54, 18);
            this.duiLabel1.Text = "暂无数据";
            this.duiLabel1.Virtualization = true;
            // 
            // pnl_dynamic
            // 
            this.pnl_dynamic.BackColor = System.Drawing.Color.Transparent;
            this.pnl_dynamic.Controls.Add(this.flp);
            this.pnl_dynamic.Location = new System.Drawing.Point(0, 0);
            this.pnl_dynamic.Name = "pnl_dynamic";
            this.pnl_dynamic.Size = new System.Drawing.Size(560, 290);
            this.pnl_dynamic.TabIndex = 6;
            this.pnl_dynamic.Text = "";
            // 
            // flp
            // 
            this.flp.BackColor = System.Drawing.Color.Transparent;
            this.flp.BitmapCache = false;
            this.flp.Location = new System.Drawing.Point(0, 0);
            this.flp.Margin = new System.Windows.Forms.Padding(0);
            this.flp.Name = "flp";
            this.flp.RightBottom = ((System.Drawing.Image)(resources.GetObject("flp.RightBottom")));
            this.flp.Size = new System.Drawing.Size(560, 285);
            this.flp.TabIndex = 3;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.dSkinBaseControl1);
            this.pnl_top.Controls.Add(this.btn_add);
            this.pnl_top.Controls.Add(this.dSkinLabel2);
            this.pnl_top.Controls.Add(this.dSkinLabel1);
            this.pnl_top.Location = new System.Drawing.Point(0, 47);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(560, 38);
            this.pnl_top.TabIndex = 151;
            this.pnl_top.Text = "dSkinPanel1";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinBaseControl1.Location = new System.Drawing.Point(20, 34);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(518, 1);
            this.dSkinBaseControl1.TabIndex = 3;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // btn_add
            // 
            this.btn_add.BaseColor = System.Drawing.Color.Empty;
            this.btn_add.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_add.ButtonBorderPenHov = null;
            this.btn_add.ButtonBorderWidth = 0;
            this.btn_add.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.DisIcon = null;
            this.btn_add.DisImage = null;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_add.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_add.HoverColor = System.Drawing.Color.Empty;
            this.btn_add.HoverIcon = null;
            this.btn_add.HoverImage = null;
            this.btn_add.HoverIsShowButtonBorder = false;
            this.btn_add.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_add.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_add3;
            this.btn_add.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            this.btn_add.IconPadding = 0;
            this.btn_add.IconTopPadding = 5;
            this.btn_add.IconToTextPadding = 2;
            this.btn_add.IsAutoCreatButtonBorderPenNor = false;
            this.btn_add.IsDrawText = false;
            this.btn_add.IsIconLeftToRight = true;
            this.btn_add.IsShowText = true;
            this.btn_add.Location = new System.Drawing.Point(464, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.White;
            this.btn_add.PressedIcon = null;
            this.btn_add.PressedImage = null;
            this.btn_add.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_add.Radius = 10;
            this.btn_add.ShowButtonBorder = false;
            this.btn_add.Size = new System.Drawing.Size(86, 23);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "新增地区";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(250, 7);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "薪资比例";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(70, 7);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(63, 21);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "地区";
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.White;
            this.pnl_bottom.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnl_bottom.Controls.Add(this.lb_msg);
            this.pnl_bottom.Controls.Add(this.btn_sure);
            this.pnl_bottom.Controls.Add(this.btn_cancel);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 370);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(560, 70);
            this.pnl_bottom.TabIndex = 150;
            this.pnl_bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(75)))), ((int)(((byte)(52)))));
            this.lb_msg.Location = new System.Drawing.Point(18, 2);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(525, 14);
            this.lb_msg.TabIndex = 156;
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
            this.btn_sure.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            this.btn_sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DisIcon = null;
            this.btn_sure.DisImage = null;
            this.btn_sure.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_sure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_sure.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_sure.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.HoverIcon = null;
            this.btn_sure.HoverImage = null;
            this.btn_sure.HoverIsShowButtonBorder = false;
            this.btn_sure.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverTextColor = System.Drawing.Color.White;
            this.btn_sure.Icon = null;
            this.btn_sure.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            this.btn_sure.IconPadding = 0;
            this.btn_sure.IconTopPadding = 0;
            this.btn_sure.IconToTextPadding = 0;
            this.btn_sure.IsAutoCreatButtonBorderPenNor = false;
            this.btn_sure.IsDrawText = false;
            this.btn_sure.IsIconLeftToRight = true;
            this.btn_sure.IsShowText = true;
            this.btn_sure.Location = new System.Drawing.Point(287, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_sure.PressedIcon = null;
            this.btn_sure.PressedImage = null;
            this.btn_sure.PressedTextColor = System.Drawing.Color.White;
            this.btn_sure.Radius = 32;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(80, 32);
            this.btn_sure.TabIndex = 154;
            this.btn_sure.Text = "确定";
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
            this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Always;
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_cancel.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_cancel.HoverColor = System.Drawing.Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = EVLAVAN.HR.Controls.IconLocationType.Right;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new System.Drawing.Point(187, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = System.Drawing.Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new System.Drawing.Size(80, 32);
            this.btn_cancel.TabIndex = 153;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // _ucDropDownProv
            // 
            this._ucDropDownProv.Arrow = System.Drawing.Color.Black;
            this._ucDropDownProv.Back = System.Drawing.Color.White;
            this._ucDropDownProv.BackRadius = 1;
            this._ucDropDownProv.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this._ucDropDownProv.CheckedImage = null;
            this._ucDropDownProv.DefaultText = "选择省份";
            this._ucDropDownProv.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this._ucDropDownProv.Fore = System.Drawing.Color.Black;
            this._ucDropDownProv.HoverFore = System.Drawing.Color.White;
            this._ucDropDownProv.IsAutoClose = true;
            this._ucDropDownProv.IsAutoHeight = true;
            this._ucDropDownProv.IsInsertDefaultItem = true;
            this._ucDropDownProv.ItemAnamorphosis = true;
            this._ucDropDownProv.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownProv.ItemBorderShow = true;
            this._ucDropDownProv.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownProv.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownProv.ItemRadius = 1;
            this._ucDropDownProv.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownProv.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownProv.Name = "_ucDropDownprov";
            this._ucDropDownProv.RadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownProv.ShowSearch = true;
            this._ucDropDownProv.Size = new System.Drawing.Size(61, 4);
            this._ucDropDownProv.SkinAllColor = true;
            this._ucDropDownProv.TitleAnamorphosis = true;
            this._ucDropDownProv.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this._ucDropDownProv.TitleRadius = 4;
            this._ucDropDownProv.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this._ucDropDownProv.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this._ucDropDownprov_SelectChange);
            // 
            // _ucDropDownCity
            // 
            this._ucDropDownCity.Arrow = System.Drawing.Color.Black;
            this._ucDropDownCity.Back = System.Drawing.Color.White;
            this._ucDropDownCity.BackRadius = 1;
            this._ucDropDownCity.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this._ucDropDownCity.CheckedImage = null;
            this._ucDropDownCity.DefaultText = "选择城市";
            this._ucDropDownCity.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this._ucDropDownCity.Fore = System.Drawing.Color.Black;
            this._ucDropDownCity.HoverFore = System.Drawing.Color.White;
            this._ucDropDownCity.IsAutoClose = true;
            this._ucDropDownCity.IsAutoHeight = true;
            this._ucDropDownCity.IsInsertDefaultItem = true;
            this._ucDropDownCity.ItemAnamorphosis = true;
            this._ucDropDownCity.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCity.ItemBorderShow = true;
            this._ucDropDownCity.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCity.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCity.ItemRadius = 1;
            this._ucDropDownCity.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownCity.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this._ucDropDownCity.Name = "_ucDropDownprov";
            this._ucDropDownCity.RadiusStyle = DSkin.Common.RoundStyle.None;
            this._ucDropDownCity.ShowSearch = true;
            this._ucDropDownCity.Size = new System.Drawing.Size(61, 4);
            this._ucDropDownCity.SkinAllColor = true;
            this._ucDropDownCity.TitleAnamorphosis = true;
            this._ucDropDownCity.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this._ucDropDownCity.TitleRadius = 4;
            this._ucDropDownCity.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this._ucDropDownCity.SelectChange += new System.EventHandler<EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs>(this._ucDropDownCity_SelectChange);
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder;
            this.dSkinPictureBox5.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.ic_kindly_reminder};
            this.dSkinPictureBox5.Location = new System.Drawing.Point(10, 8);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(18, 18);
            this.dSkinPictureBox5.TabIndex = 160;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(51)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(29, 7);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(462, 18);
            this.dSkinLabel5.TabIndex = 161;
            this.dSkinLabel5.Text = "最多可设置8个非集团地区，省级/直辖市/城市不可重复";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.pnl_info);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 47);
            this.dSkinPanel1.TabIndex = 154;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // pnl_info
            // 
            this.pnl_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(246)))), ((int)(((byte)(236)))));
            this.pnl_info.Controls.Add(this.dSkinLabel5);
            this.pnl_info.Controls.Add(this.dSkinPictureBox5);
            this.pnl_info.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(236)))), ((int)(((byte)(216)))));
            this.pnl_info.DuiBackgroundRender.Radius = 4;
            this.pnl_info.DuiBackgroundRender.RenderBorders = true;
            this.pnl_info.Location = new System.Drawing.Point(19, 15);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_info.RightBottom")));
            this.pnl_info.Size = new System.Drawing.Size(520, 32);
            this.pnl_info.TabIndex = 0;
            this.pnl_info.Text = "dSkinPanel1";
            // 
            // FrmAreaSalarySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmAreaSalarySet";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "地区薪资设置";
            this.Load += new System.EventHandler(this.FrmAreaSalarySet_Load);
            this.pnl_main.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            this.pnl_dynamic.ResumeLayout(false);
            this.pnl_load.ResumeLayout(false);
            this.pnl_no_data.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The designer's component container. Dispose checks it for null before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPanel pnl_content;
        /// <summary>
        /// The scroll host for the rows. SetScrollBar in the constructor applies to it, and SetLoad
        /// and SetShowData toggle its visibility.
        /// </summary>
        private DSkin.Controls.DSkinNewPanel pnl_dynamic;
        /// <summary>
        /// This holds the row panels. Every pass that reads or rescales rows walks its Controls,
        /// and InitComponet and the delete button change its height.
        /// </summary>
        private DSkin.Controls.DSkinFlowLayoutPanel flp;
        /// <summary>
        /// This covers the rows while data is loading. It is switched only by SetLoad.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_load;
        private EVLAVAN.HR.Main.usContrl.Common.ucLoading ucLoading1;
        /// <summary>
        /// This is shown when the server returns no rows and hidden again as soon as a row is
        /// added.
        /// </summary>
        private DSkin.Controls.DSkinPanel pnl_no_data;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        /// <summary>
        /// This adds an empty row with the next index number.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton btn_add;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        /// <summary>
        /// The single message line for validation errors and server messages.
        /// </summary>
        private DSkin.Controls.DSkinLabel lb_msg;
        /// <summary>
        /// This is disabled while a save is running and enabled again when the save returns or
        /// throws.
        /// </summary>
        private EVLAVAN.HR.Controls.SmButton btn_sure;
        private EVLAVAN.HR.Controls.SmButton btn_cancel;
        /// <summary>
        /// The one province list shared by every row. Its Tag names the button that opened it.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle _ucDropDownProv;
        /// <summary>
        /// The one city list shared by every row. Its Tag names the city button that opened it.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle _ucDropDownCity;
        private DSkin.Controls.DSkinBaseControl baseContrl;
        private DSkin.DirectUI.DuiPictureBox dui_pic;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel pnl_info;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox5;
        #endregion
    }
}
