/*
 * Shows the operation history of one resume, identified by an id. On load, the records are fetched
 * from a web API on a background task, parsed into OperationModel items and kept in dataList. Each
 * record becomes one row in listBox_records. Two header labels open popups that filter by
 * operation type and by operator. A popup choice updates the shared filter fields searchType,
 * twoType and searchOptName, and then re-filters the cached dataList locally without calling the
 * API again. All list rebuilding goes through BindData, which moves the work onto the UI thread
 * when it is called from the fetch task.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 操作记录表单
    /// </summary>
    public class OperationRecordsForm : FrmBaseForm
    {
        /// <summary>
        /// -1 means no resume is set, and GetOperationRecords returns immediately in that case.
        /// </summary>
        private int _id = -1;
        //无数据界面
        private ucNoData noData = new ucNoData();
        private ResumeBLL resumeBLL = new ResumeBLL();
        private Rectangle rtl = new Rectangle();
        private ucSearchOption _ucSearchOption;//搜索类型
        private ucSearchOption _ucSearchOptionName;//搜索类型
        /// <summary>
        /// Type filter state: 0 means all, 1 is resume operations and 2 is other operations.
        /// twoType further splits type 1, where 0 is a plain resume operation and 1 is a batch
        /// operation.
        /// </summary>
        private int searchType = 0;//搜索类型
        private int twoType = 0;//搜索二级类型
        /// <summary>
        /// Operator filter; the value "全部" disables filtering by operator.
        /// </summary>
        private string searchOptName = "全部";//搜索类型

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel1;
        private DSkinPanel pnl_mail;
        private DSkinPanel pnl_content;
        private DSkinListBox listBox_records;
        private ucNoData ucNoData_my;
        private DSkinLabel lb_optType;
        private DuiPictureBox pic_type;
        private DSkinLabel lb_optName;
        private DuiLabel dui_lb_OptName;
        private DuiPictureBox pic_optName;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Without an id, _id stays -1, so loading shows nothing unless Id is set before the form
        /// loads.
        /// </summary>
        public OperationRecordsForm()
        {
            InitializeComponent();
            _ucSearchOption = new ucSearchOption();
            _ucSearchOption.OnAccurateSearch += ShowAccurateSearch;

            _ucSearchOptionName = new ucSearchOption();
            _ucSearchOptionName.OnAccurateSearchName += ShowAccurateSearchName;
        }

        public OperationRecordsForm(int id)
        {
            InitializeComponent();
            this._id = id;
            _ucSearchOption = new ucSearchOption();
            _ucSearchOption.OnAccurateSearch += ShowAccurateSearch;

            _ucSearchOptionName = new ucSearchOption();
            _ucSearchOptionName.OnAccurateSearchName += ShowAccurateSearchName;
        }

        /// <summary>
        /// The popup handlers are removed before each popup is disposed and its field is nulled, so
        /// a second Dispose call skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && noData != null)
            {
                noData.Dispose();
                noData = null;
            }
            if (disposing && _ucSearchOption != null)
            {
                _ucSearchOption.OnAccurateSearch -= ShowAccurateSearch;
                _ucSearchOption.Dispose();
                _ucSearchOption = null;
            }
            if (disposing && _ucSearchOptionName != null)
            {
                _ucSearchOptionName.OnAccurateSearchName -= ShowAccurateSearchName;
                _ucSearchOptionName.Dispose();
                _ucSearchOptionName = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The window title gets the resume's name if one exists. The first fetch uses type 0, and
        /// every later filter is applied locally to that result.
        /// </summary>
        private void OperationRecordsForm_Load(object sender, EventArgs e)
        {
            try
            {
                global::EVLAVAN.HR.Model.Resume resume = resumeBLL.GetResume(Id, global::EVLAVAN.HR.Common.Modl.UserToken.TeamId);
                if (resume != null)
                {
                    this.Text = !String.IsNullOrEmpty(resume.name) ? $"操作记录-{resume.name}" : "操作记录";
                }
                ScrollbarManage.SetScrollBar(listBox_records);

                GetOperationRecords(0);
            }
            catch (Exception ex)
            {
                WebApi.Log("OperationRecordsForm_Load" + ex.ToString());
            }
        }

        /// <summary>
        /// 获取操作记录列表
        /// </summary>
        private void GetOperationRecords(int type)
        {
            try
            {
                if (_id == -1)
                {
                    return;
                }
                //子线程执行界面改变，由于图片加载慢，导致界面卡顿
                Task task = new Task(() =>
                {
                    try
                    {
                        Newtonsoft.Json.Linq.JObject jsondatas = WebApi.GetOperationRecords(_id, type);
                        if (jsondatas != null && jsondatas["data"] != null)
                        {
                            Newtonsoft.Json.Linq.JToken data = jsondatas["data"];
                            dataList = new List<OperationModel>();
                            // "content", "type" and "in_group" are read for every entry, and type
                            // must parse as an int. "type_id" and "created_at_str" are optional. A
                            // missing or empty real name falls back to "系统".
                            for (int i = 0; i < data.Count(); i++)
                            {
                                OperationModel M = new OperationModel();
                                M.Content = data[i]["content"].ToString();
                                M.type = int.Parse(data[i]["type"].ToString());
                                if (data[i]["type_id"] != null)
                                    M.type_id = int.Parse(data[i]["type_id"].ToString());
                                if (data[i]["user_realname"] != null && !String.IsNullOrEmpty(data[i]["user_realname"].ToString()))
                                {
                                    M.Operator = data[i]["user_realname"].ToString();
                                }
                                else
                                {
                                    M.Operator = "系统";
                                }
                                if (data[i]["created_at_str"] != null && !String.IsNullOrEmpty(data[i]["created_at_str"].ToString()))
                                {
                                    M.AddTime = data[i]["created_at_str"].ToString();
                                }
                                // in_group is true only when the field's text is exactly "1".
                                M.in_group = (data[i]["in_group"].ToString() == "1") ? true : false;
                                dataList.Add(M);
                            }
                            BindData(dataList);
                        }
                    }
                    catch (Exception ex)
                    {
                        WebApi.Log("GetOperationRecords" + ex.ToString());
                        ShowError("获取数据失败", false);
                    }
                });
                task.Start();
            }
            catch (Exception ex)
            {
                WebApi.Log("GetOperationRecords" + ex.ToString());
            }
        }

        public List<OperationModel> dataList = new List<OperationModel>();
        private List<OperationModel> tempList = new List<OperationModel>();
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dataList"></param>
        public void BindData(List<OperationModel> dataList)
        {
            try
            {
                // Calls from the fetch task re-enter this method through Invoke, so the controls
                // are only touched on the UI thread.
                if (InvokeRequired)
                {
                    DGBindData bindData = new DGBindData(BindData);
                    Invoke(bindData, new object[] { dataList });
                }
                else
                {
                    listBox_records.Items.Clear();
                    if (dataList != null && dataList.Count > 0)
                    {
                        // Reset here because CreatCtrl adds each row's height to this total.
                        allItemHeight = 0;
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            string Content = dataList[i].Content;
                            CreatCtrl(dataList[i].AddTime, dataList[i].Operator, Content, i, dataList[i].Id, dataList.Count, dataList[i].type, dataList[i].in_group);
                        }
                        listBox_records.BringToFront();
                        IsShowNoData(false);
                    }
                    else
                    {
                        listBox_records.SendToBack();
                        IsShowNoData(true);

                    }
                    //设置操作人顶部位置
                    SetOptLocation();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("OperationRecordsForm listBox_records_DrawItem" + ex.ToString());
            }
        }
        private delegate void DGBindData(List<OperationModel> dataList);
        int allItemHeight = 0;
        /// <summary>
        /// Builds one row with a time text at x 33, an operator label at x 186, a type icon at x
        /// 342 and an HTML content label from x 361. The row's final height depends on how tall the
        /// content label grows.
        /// </summary>
        private void CreatCtrl(string addTime, string operater, string content, int index, int id, int allcount, int type, bool in_group)
        {
            in_group = true;
            DuiBaseControl ZScrollPanel = new DuiBaseControl();
            ZScrollPanel.AutoSize = false;
            ZScrollPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ZScrollPanel.Location = new Point(0, 0);
            ZScrollPanel.Size = new Size(listBox_records.Width, 34);
            ZScrollPanel.TabIndex = index;
            ZScrollPanel.Name = $"pl{index}";
            //添加时间
            DuiTextBox lb_addTime = new DuiTextBox();
            lb_addTime.AutoSize = false;
            lb_addTime.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            lb_addTime.ForeColor = ColorTranslator.FromHtml("#505050");
            lb_addTime.Location = new Point(33, 0);
            lb_addTime.Size = new Size(200, 34);

            lb_addTime.Borders.AllWidth = 0;
            lb_addTime.Text = addTime;
            lb_addTime.Name = $"lb_addTime{index}";
            ZScrollPanel.Controls.Add(lb_addTime);
            //操作人lab
            DuiLabel lb_operater = new DuiLabel();
            lb_operater.AutoSize = true;
            lb_operater.AutoEllipsis = false;
            lb_operater.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            lb_operater.ForeColor = ColorTranslator.FromHtml("#505050");
            lb_operater.Location = new Point(186, 8);
            lb_operater.Size = new Size(112, 34);
            // Only the shortened operator text is displayed, while the tooltip keeps the full
            // name.
            lb_operater.Text = ConvertObjectData.GetCnEnSubString(operater, 18);
            lb_operater.ToolTip = operater;
            lb_operater.Name = $"lb_operater{index}";
            ZScrollPanel.Controls.Add(lb_operater);
            //删除图标
            DuiPictureBox pic_delete = new DuiPictureBox();
            pic_delete.AutoSize = false;
            pic_delete.BackgroundImage = Resources.ic_exit3;
            pic_delete.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pic_delete.Images = null;
            pic_delete.Location = new Point(lb_operater.Location.X + lb_operater.Width, 10);
            pic_delete.Name = "pic_delete";
            pic_delete.Size = new Size(14, 14);
            pic_delete.SizeMode = PictureBoxSizeMode.Normal;
            pic_delete.ToolTip = "删除";
            // 移到ResumeForm操作中
            if (!in_group) ZScrollPanel.Controls.Add(pic_delete);
            //分组操作状态
            DuiPictureBox pic_opt = new DuiPictureBox();
            pic_opt.AutoSize = false;
            // Type 1 records get one icon, and every other type gets the second icon.
            switch (type)
            {
                case 1:
                    {
                        pic_opt.BackgroundImage = Resources.ic_recruitmentprocess2;
                    }
                    break;
                default:
                    {
                        pic_opt.BackgroundImage = Resources.ic_otherpositions;
                    }
                    break;
            }
            pic_opt.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pic_opt.Images = null;
            pic_opt.Location = new Point(342, 10);
            pic_opt.Name = "pic_delete";
            pic_opt.Size = new Size(16, 16);
            pic_opt.SizeMode = PictureBoxSizeMode.Normal;
            ZScrollPanel.Controls.Add(pic_opt);
            //内容显示htmlLab
            var htmlLab = new DuiHtmlLabel
            {
                AutoSizeHeightOnly = true,
                BaseStylesheet = null,
                CanFocus = true,
                DesignModeCanResize = false,
                Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134))),
                ForeColor = System.Drawing.ColorTranslator.FromHtml("#505050"),
                Location = new System.Drawing.Point(361, 8),
                IsMoveParentPaint = false,
                Width = ZScrollPanel.Width - (361) - 10,
                Text = CommonOpt.GetHtmlFont(content),
                Name = $"lab_opt{index}",
                TabIndex = index,
                Cursor = System.Windows.Forms.Cursors.Hand
            };
            htmlLab.BringToFront();
            // AutoSizeHeightOnly lets the label grow taller for long content. The row adds 20
            // pixels of padding, so a 16-pixel label gives a 36-pixel row.
            ZScrollPanel.Height = htmlLab.Height + 20;
            //分割线
            if (allcount != (index + 1))
            {
                DuiPictureBox pic_extern = new DuiPictureBox();
                pic_extern.Size = new Size(listBox_records.Width - 6, 1);
                pic_extern.Anchor =
                    AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                pic_extern.BackgroundImage = Resources.line_4_2x;
                pic_extern.Image = null;
                pic_extern.Location = new Point(0, htmlLab.Location.Y + htmlLab.Height + 9);
                pic_extern.Name = $"pic_match{index}";
                pic_extern.TabIndex = index;
                ZScrollPanel.Controls.Add(pic_extern);
            }
            allItemHeight = allItemHeight + ZScrollPanel.Height;

            ZScrollPanel.Controls.Add(htmlLab);
            listBox_records.Items.Add(ZScrollPanel);
        }

        /// <summary>
        /// 无数据状态
        /// </summary>
        /// <param name="visible"></param>
        void IsShowNoData(bool visible)
        {
            ucNoData_my.Visible = visible;
            ucNoData_my.Msg = "暂无操作记录";
            ucNoData_my.PiImg = Resources.ill_8;
            ucNoData_my.BringToFront();
            ucNoData_my.Refresh();
            ucNoData_my.ReLoad();
        }

        private void listBox_records_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 点击筛选操作状态框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_optType_Click(object sender, EventArgs e)
        {
            // The option list is rebuilt before each popup opens so that the current selection is
            // highlighted.
            try
            {
                GetSearchOptionList(searchType);
                ShowPopup(_ucSearchOption, lb_optType);
            }
            catch (Exception ex)
            {
                WebApi.Log("lb_optType_Click" + ex.ToString());
            }
        }

        /// <summary>
        /// 点击筛选操作名称框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_optName_Click(object sender, EventArgs e)
        {
            try
            {
                // Operator options come from the full dataList, so every operator is listed even
                // while a type filter is active.
                GetSearchOptionNameList(searchOptName);
                ShowPopup(_ucSearchOptionName, lb_optName);
            }
            catch (Exception ex)
            {
                WebApi.Log("lb_optName_Click" + ex.ToString());
            }
        }

        /// <summary>
        ///加载简历搜索类型
        /// </summary>
        private void GetSearchOptionList(int type)
        {
            List<SearchTypeModel> typeModels = new List<SearchTypeModel>();
            typeModels.Add(new SearchTypeModel() { name = "全部", type = 0, IsSelected = true });
            typeModels.Add(new SearchTypeModel() { name = "简历操作", type = 1, IsSelected = false });
            typeModels.Add(new SearchTypeModel() { name = "批量操作", type = 1, type_id = 1, IsSelected = false });
            typeModels.Add(new SearchTypeModel() { name = "其他操作", type = 2, IsSelected = false });
            foreach (SearchTypeModel item in typeModels)
            {
                if (item.type == type && item.type_id == twoType)
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
            _ucSearchOption.Height = ((typeModels.Count * 32) + 4);
            _ucSearchOption.BindData(typeModels);
        }

        /// <summary>
        ///加载简历操作人列表
        /// </summary>
        private void GetSearchOptionNameList(string optName)
        {
            List<SearchTypeModel> typeModels = new List<SearchTypeModel>();
            typeModels.Add(new SearchTypeModel() { name = "全部", type = 0, IsSelected = (optName == "全部" ? true : false) });
            if (dataList != null && dataList.Count > 0)
            {
                // Grouping by Operator yields each operator once, in the order it first appears in
                // dataList, after the leading "全部" entry.
                var query = from st in dataList
                            group st by st.Operator
                                into g
                            select
                                new
                                {
                                    Operator = g.Key
                                };

                foreach (var item in query)
                {
                    typeModels.Add(new SearchTypeModel() { name = item.Operator, type = 0, IsSelected = (item.Operator == optName ? true : false) });
                }
            }

            _ucSearchOptionName.Height = ((typeModels.Count * 32) + 4);
            _ucSearchOptionName.BindData(typeModels);
        }

        /// <summary>
        /// 精确搜索操作状态
        /// </summary>
        /// <param name="type"></param>
        public void ShowAccurateSearch(int type, int twoType)
        {
            try
            {
                searchType = type;
                this.twoType = twoType;
                ClosePopup();
                switch (type)
                {
                    case 0:
                        lb_optType.Text = "全部";
                        break;
                    case 1:
                        lb_optType.Text = twoType == 0 ? "简历操作" : "批量操作";
                        break;
                    case 2:
                        lb_optType.Text = "其他操作";
                        break;
                    default:
                        lb_optType.Text = "全部";
                        break;
                }
                SelectBindData(dataList);
            }
            catch (Exception ex)
            {

                WebApi.Log("ShowAccurateSearch" + ex.ToString());
            }
        }

        /// <summary>
        /// 精确搜索操作人
        /// </summary>
        /// <param name="name"></param>
        public void ShowAccurateSearchName(string name)
        {
            try
            {
                searchOptName = name;
                ClosePopup();
                // Names longer than 6 characters are cut to their first 6 plus "...", while the
                // tooltip keeps the full name. The arrow is then moved because the auto-sized
                // label's width changes.
                dui_lb_OptName.Text = name.Length > 6 ? name.Substring(0, 6) + "..." : name;
                dui_lb_OptName.ToolTip = name;
                SetOptLocation();
                SelectBindData(dataList);
            }
            catch (Exception ex)
            {
                WebApi.Log("ShowAccurateSearchName" + ex.ToString());
            }
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="listOpt"></param>
        private void SelectBindData(List<OperationModel> listOpt)
        {
            if (dataList != null && dataList.Count > 0)
            {
                List<OperationModel> tempDataList = new List<OperationModel>();
                //操作人筛选条件
                if (searchOptName != "全部")
                {
                    tempDataList = dataList.Where(p => p.Operator == searchOptName).ToList();
                }
                if (tempDataList == null || tempDataList.Count == 0)
                {
                    tempDataList = dataList;
                }
                //操作状态筛选条件
                if (searchType == 0)
                {
                    tempDataList = tempDataList.Where(p => p.type == 1 || p.type == 2).ToList();
                }
                else
                {
                    if (twoType == 0)
                    {
                        tempDataList = tempDataList.Where(p => p.type == searchType && (searchType != 1 || p.type_id == 0)).ToList();
                    }
                    else
                    {
                        tempDataList = tempDataList.Where(p => p.type == searchType && p.type_id == twoType).ToList();
                    }
                }
                BindData(tempDataList);
            }
            else
            {
                // With nothing loaded, the no-data panel is shown.
                BindData(null);
            }
        }

        private void lb_optType_MouseEnter(object sender, EventArgs e)
        {
            DSkinLabel dSkinLabel = (DSkinLabel)sender;
            dSkinLabel.ForeColor = ColorTranslator.FromHtml("#258DED");
            // DUIControls[0] is pic_type, the only DUI control added to lb_optType.
            DuiPictureBox duiPictureBox = dSkinLabel.DUIControls[0] as DuiPictureBox;
            duiPictureBox.BackgroundImage = Resources.pic_putong_xiala;
        }

        private void lb_optType_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel dSkinLabel = (DSkinLabel)sender;
            dSkinLabel.ForeColor = ColorTranslator.FromHtml("#505050");
            DuiPictureBox duiPictureBox = dSkinLabel.DUIControls[0] as DuiPictureBox;
            duiPictureBox.BackgroundImage = Resources.pic_putong_xiala;
        }

        private void lb_optName_MouseEnter(object sender, EventArgs e)
        {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml("#258DED");
            pic_optName.BackgroundImage = Resources.pic_putong_xiala;
        }

        private void lb_optName_MouseLeave(object sender, EventArgs e)
        {
            dui_lb_OptName.ForeColor = ColorTranslator.FromHtml("#505050");
            pic_optName.BackgroundImage = Resources.pic_putong_xiala;
        }

        /// <summary>
        /// 设置操作人位置
        /// </summary>
        private void SetOptLocation()
        {
            pic_optName.Location = new Point(dui_lb_OptName.Location.X + dui_lb_OptName.Width - 3, pic_optName.Location.Y);
        }

        /// <summary>
        /// Builds a 34-pixel header strip at y 41, with a fixed time caption, the operator filter
        /// label at x 192 and the type filter label at x 344. The content panel below it at y 77
        /// holds the record list and a no-data panel that starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationRecordsForm));
            this.dSkinLabel1 = new DSkinLabel();
            this.pnl_mail = new DSkinPanel();
            this.lb_optName = new DSkinLabel();
            this.dui_lb_OptName = new DuiLabel();
            this.pic_optName = new DuiPictureBox();
            this.lb_optType = new DSkinLabel();
            this.pic_type = new DuiPictureBox();
            this.pnl_content = new DSkinPanel();
            this.ucNoData_my = new ucNoData();
            this.listBox_records = new DSkinListBox();
            this.pnl_mail.SuspendLayout();
            this.pnl_content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_records)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Cursor = Cursors.Default;
            this.dSkinLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel1.Location = new Point(40, 8);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(29, 18);
            this.dSkinLabel1.TabIndex = 83;
            this.dSkinLabel1.Text = "时间";
            // 
            // pnl_mail
            // 
            this.pnl_mail.BackColor = Color.WhiteSmoke;
            this.pnl_mail.Borders.BottomColor = Color.FromArgb(217, 217, 217);
            this.pnl_mail.Borders.TopColor = Color.FromArgb(217, 217, 217);
            this.pnl_mail.Controls.Add(this.lb_optName);
            this.pnl_mail.Controls.Add(this.lb_optType);
            this.pnl_mail.Controls.Add(this.dSkinLabel1);
            this.pnl_mail.Location = new Point(0, 41);
            this.pnl_mail.Name = "pnl_mail";
            this.pnl_mail.RightBottom = ((Image)(resources.GetObject("pnl_mail.RightBottom")));
            this.pnl_mail.Size = new Size(670, 34);
            this.pnl_mail.TabIndex = 107;
            this.pnl_mail.Text = "";
            // 
            // lb_optName
            // 
            this.lb_optName.AutoEllipsis = true;
            this.lb_optName.AutoSize = false;
            this.lb_optName.Cursor = Cursors.Hand;
            this.lb_optName.DUIControls.Add(this.dui_lb_OptName);
            this.lb_optName.DUIControls.Add(this.pic_optName);
            this.lb_optName.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_optName.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_optName.Location = new Point(192, 8);
            this.lb_optName.Name = "lb_optName";
            this.lb_optName.Size = new Size(99, 18);
            this.lb_optName.TabIndex = 87;
            this.lb_optName.TextAlign = ContentAlignment.MiddleRight;
            this.lb_optName.TextInnerPadding = new Padding(0, 0, 16, 0);
            this.lb_optName.Click += new EventHandler(this.lb_optName_Click);
            this.lb_optName.MouseEnter += new EventHandler(this.lb_optName_MouseEnter);
            this.lb_optName.MouseLeave += new EventHandler(this.lb_optName_MouseLeave);
            // 
            // dui_lb_OptName
            // 
            this.dui_lb_OptName.AutoSize = true;
            this.dui_lb_OptName.Cursor = Cursors.Hand;
            this.dui_lb_OptName.DesignModeCanResize = false;
            this.dui_lb_OptName.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dui_lb_OptName.ForeColor = Color.FromArgb(51, 51, 51);
            this.dui_lb_OptName.Location = new Point(0, 0);
            this.dui_lb_OptName.Name = "dui_lb_OptName";
            this.dui_lb_OptName.Size = new Size(42, 18);
            this.dui_lb_OptName.Text = "全部";
            // 
            // pic_optName
            // 
            this.pic_optName.AutoSize = false;
            this.pic_optName.BackgroundImage = Resources.pic_putong_xiala;
            this.pic_optName.Cursor = Cursors.Hand;
            this.pic_optName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_optName.Images = null;
            this.pic_optName.Location = new Point(40, 0);
            this.pic_optName.Name = "pic_optName";
            this.pic_optName.Size = new Size(16, 16);
            this.pic_optName.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // lb_optType
            // 
            this.lb_optType.AutoEllipsis = true;
            this.lb_optType.AutoSize = false;
            this.lb_optType.Cursor = Cursors.Hand;
            this.lb_optType.DUIControls.Add(this.pic_type);
            this.lb_optType.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_optType.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_optType.Location = new Point(344, 8);
            this.lb_optType.Name = "lb_optType";
            this.lb_optType.Size = new Size(68, 18);
            this.lb_optType.TabIndex = 86;
            this.lb_optType.Text = "全部";
            this.lb_optType.TextAlign = ContentAlignment.MiddleRight;
            this.lb_optType.TextInnerPadding = new Padding(0, 0, 16, 0);
            this.lb_optType.Click += new EventHandler(this.lb_optType_Click);
            this.lb_optType.MouseEnter += new EventHandler(this.lb_optType_MouseEnter);
            this.lb_optType.MouseLeave += new EventHandler(this.lb_optType_MouseLeave);
            // 
            // pic_type
            // 
            this.pic_type.AutoSize = false;
            this.pic_type.BackgroundImage = Resources.pic_putong_xiala;
            this.pic_type.DesignModeCanMove = false;
            this.pic_type.DesignModeCanResize = false;
            this.pic_type.Dock = DockStyle.Right;
            this.pic_type.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_type.Images = null;
            this.pic_type.Location = new Point(52, 0);
            this.pic_type.Name = "pic_type";
            this.pic_type.Size = new Size(16, 18);
            this.pic_type.SizeMode = PictureBoxSizeMode.Normal;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = Color.Transparent;
            this.pnl_content.Controls.Add(this.ucNoData_my);
            this.pnl_content.Controls.Add(this.listBox_records);
            this.pnl_content.Location = new Point(1, 77);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new Size(668, 602);
            this.pnl_content.TabIndex = 108;
            this.pnl_content.Text = "";
            // 
            // ucNoData_my
            // 
            this.ucNoData_my.BackColor = Color.Transparent;
            this.ucNoData_my.BitmapCache = false;
            this.ucNoData_my.Location = new Point(125, 198);
            this.ucNoData_my.Msg = null;
            this.ucNoData_my.Name = "ucNoData_my";
            this.ucNoData_my.PiImg = ((Image)(resources.GetObject("ucNoData_my.PiImg")));
            this.ucNoData_my.RightBottom = ((Image)(resources.GetObject("ucNoData_my.RightBottom")));
            this.ucNoData_my.Size = new Size(418, 205);
            this.ucNoData_my.TabIndex = 1;
            this.ucNoData_my.Visible = false;
            // 
            // listBox_records
            // 
            this.listBox_records.BackColor = Color.Transparent;
            this.listBox_records.Location = new Point(6, 0);
            this.listBox_records.Name = "listBox_records";
            this.listBox_records.ScrollBarWidth = 12;
            this.listBox_records.Size = new Size(662, 600);
            this.listBox_records.TabIndex = 0;
            this.listBox_records.Text = "";
            this.listBox_records.Value = 0D;
            this.listBox_records.MouseEnter += new EventHandler(this.listBox_records_MouseEnter);
            // 
            // OperationRecordsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(670, 681);
            this.CloseBox.HoverImage = Resources.ic_close1_sel;
            this.CloseBox.NormalImage = Resources.ic_close1_nor;
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_mail);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverImage = ((Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "OperationRecordsForm";
            this.NormalBox.HoverImage = ((Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Radius = 5;
            this.ShowInTaskbar = false;
            this.Text = "操作记录";
            this.Load += new EventHandler(this.OperationRecordsForm_Load);
            this.pnl_mail.ResumeLayout(false);
            this.pnl_mail.PerformLayout();
            this.pnl_content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBox_records)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
