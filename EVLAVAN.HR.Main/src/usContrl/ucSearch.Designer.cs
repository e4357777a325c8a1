using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using System.Drawing;
using System.IO;
using System.Text;
using System.Linq;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using System.Threading;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
namespace EVLAVAN.HR.Main.usContrl
{
    public class ucSearch : BaseUserContrl
    {
        private DSkinTextBox txt_keyword;
        private DSkinButton btn_Search;
        private DSkinPanel dSkin_PanelSearch;
        private DSkinLabel lb_msg;
        private DSkinLabel lb_select_resumeNum;
        private DuiLabel dui_resume_unit;
        private DSkinLabel lb_clear;
        private DSkinButton btn_select_searchType;
        private SmButton btn_screen;
        private DuiLabel dui_resume_num;
        private DuiButton lb_ConditionCount;
        private DSkinPanel pnl_current_info;
        private DSkinTabBar TabBar_Main;
        private DSkinTabItem tabItem_current;
        private DSkinTabItem tabItem_all;
        private DSkinTabControl tabControl_temp;
        private DSkinTabPage dSkinTabPage1;
        private DSkinTabPage dSkinTabPage2;
        private DSkinBaseControl base_ctrl;
        private System.ComponentModel.IContainer components = null;

        private string _keyWord = String.Empty;
        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyWord
        {
            get { return _keyWord; }
            set
            {
                _keyWord = value;
                txt_keyword.Text = _keyWord;
            }
        }

        private int _textBoxWidth = 0;
        /// <summary>
        /// 输入文本框长度
        /// </summary>
        public int TextBoxWidth
        {
            get { return txt_keyword.Width; }
            set
            {
                _textBoxWidth = value;
            }
        }

        private EnumSearchType _type = EnumSearchType.全文;
        /// <summary>
        /// 按什么搜索
        /// </summary>
        public EnumSearchType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private EnumSearchResumeType searchResumeType = EnumSearchResumeType.简历;
        /// <summary>
        /// 搜索简历的类型
        /// </summary>
        public EnumSearchResumeType SearchResumeType
        {
            get { return searchResumeType; }
            set { searchResumeType = value;}
        }

        private EnumSearchType searchType = EnumSearchType.全文;
        private int tempSearchType = 0;

        /// <summary>
        /// 点击搜索按钮时发生
        /// </summary>
        [Description("点击搜索按钮时发生")]
        public event OnSearchClickEventHandler OnSearchClick;     
        /// <summary>
        /// 点击筛选条件时发生
        /// </summary>
        [Description("点击筛选条件时发生")]
        public event OnConditionClickEventHandler OnConditionClick;
        /// <summary>
        /// 清空筛选条件时发生
        /// </summary>
        [Description("清空筛选条件时发生")]
        public event ClearConditionClickEventHandler ClearConditionClick;
        /// <summary>
        /// 搜索关键字下拉列表
        /// </summary>
        public ucResumesList uc;
        /// <summary>
        /// 搜索关键字下拉列表项
        /// </summary>
        public ucKeyword ucKeyword;
        /// <summary>
        /// 关键字发生改变时
        /// </summary>
        [Description("关键字发生改变时")]
        public event KeyWordChangeEventHandler KeyWordChange;
        /// <summary>
        /// 执行事件的动作
        /// </summary>
        public delegate void OnSearchClickEventHandler (string keyword ,int searchType,HistoryKeyword historyKeywordModel,EnumSearchResumeType searchResumeType);
        public delegate void OnConditionClickEventHandler(object sender, EventArgs e);
        public delegate void ClearConditionClickEventHandler(object sender, EventArgs e);
        public delegate void KeyWordChangeEventHandler(object sender, EventArgs e);
        public DuiLabel lb_selectResumeNum;
        private string selectKey = string.Empty;
        public ucHistoryKeyword ucHisKeyword;
        private HistoryKeyword historyKeywordModel = null;
        private ucSearchType _ucSearchType;
        private ucAccurateSearch _ucAccurateSearch;
        private Rectangle rtl = new Rectangle();
        private int index = -1;
        private List<KeywordList> dataSource = null;
        private List<HistoryKeyword> historyKeywordList = null;
        private string originalKeyword = string.Empty;
        private Dictionary<string, string> dictSearch = null;
        public DSkinTextBox txtSearch;
        private ResumeBLL resumeBll = new ResumeBLL();
        public DSkinTabItem allTabItem;
        public DSkinTabItem currentTabItem;
        public DSkinTabBar tabBar;
        public SmButton btnScreenType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucSearch()
        {
            InitializeComponent();
            lb_selectResumeNum = dui_resume_num;
            this.dui_resume_unit.Location = new Point(10, 0);
            txtSearch = this.txt_keyword;
            allTabItem = tabItem_all;
            currentTabItem = tabItem_current;
            tabBar = TabBar_Main;
            btnScreenType = btn_screen;
            this.dui_btn_conditionCount = lb_ConditionCount;
            this.txt_keyword.LostFocus += new EventHandler(dSkintxt_LostFocus);
            _ucSearchType = new ucSearchType();
            _ucSearchType.OnAccurateSearch += new ucSearchType.OnAccurateSearchEventHandler(ShowAccurateSearch);
            _ucAccurateSearch = new ucAccurateSearch();
            _ucAccurateSearch.AccurateSearchClick += new ucAccurateSearch.AccurateSearchClickEventHandler(_ucAccurateSearch_AccurateSearchClick);
        }
        /// <summary>
        /// 窗体大小改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucSearch_Resize(object sender, EventArgs e)
        {
            if (this.Width > 700)
            {
                this.dSkin_PanelSearch.Width = 700;
                int x = (this.Width - this.dSkin_PanelSearch.Width) / 2;
                this.dSkin_PanelSearch.Location = new System.Drawing.Point(x, this.dSkin_PanelSearch.Location.Y);
            }
            else
            {
                this.dSkin_PanelSearch.Location = new System.Drawing.Point(0, 0);
                this.dSkin_PanelSearch.Width = this.Width;
            }
        }
        /// <summary>
        /// 搜索按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                TabBar_Main.SetSelect(tabItem_current);
                this.Submit();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("搜索按钮点击事件:" + ex.ToString());
            }
        }
        /// <summary>
        /// 搜索提交
        /// </summary>
        internal void Submit()
        {
            try
            {
                string keyword = this.txt_keyword.Text;
                EnumSearchType searchtype = EnumSearchType.全文;
                //判断是否属于精确搜索
                //获取精确搜索的值
                string temp = SetCtrlValue(keyword);
                if (tempSearchType == 2 && !string.IsNullOrEmpty(temp))
                {
                    keyword = temp;
                    searchtype = EnumSearchType.精确;
                }
                else
                {
                    keyword = keyword.Replace(" ", "_").Replace(" ", "_");
                    searchtype = searchType;
                }

                originalKeyword = "";
                if (this.ucKeyword.Visible)
                {
                    this.ucKeyword.Visible = false;
                    if (ucKeyword.dskin_listBox != null)
                        this.ucKeyword.dskin_listBox.Items.Clear();
                }
                if (ucHisKeyword.Visible)
                {
                    ucHisKeyword.Visible = false;
                    if (ucHisKeyword.dskin_listBox != null)
                        ucHisKeyword.dskin_listBox.Items.Clear();
                }
                this.historyKeywordModel = (this.ucHisKeyword.HistoryKeywordModel != null) ? this.ucHisKeyword.HistoryKeywordModel : this.ucKeyword.HistoryKeywordModel;
                this._keyWord = keyword;
                this._type = searchtype;
                if (OnSearchClick != null) { OnSearchClick(keyword, (int)searchtype, historyKeywordModel, this.searchResumeType); }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("搜索提交出异常:" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置关键字列表被选中的状态
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="index"></param>
        private void _IsSelectedChanged(DSkinListBox listBox, int index)
        {
            try
            {
                if (listBox != null && listBox.Items.Count > 0)
                {
                    for (int i = 0; i < listBox.Items.Count; i++)
                    {
                        if (i == index)
                        {
                            listBox.Items[i].BackColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB"); ;
                            listBox.Items[i].Controls[0].ForeColor = Color.White;
                            listBox.Items[i].BackColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                        }
                        else
                        {
                            listBox.Items[i].BackColor = System.Drawing.ColorTranslator.FromHtml("#4C89FB");
                            listBox.Items[i].Controls[0].ForeColor = System.Drawing.ColorTranslator.FromHtml("#666666");
                            listBox.Items[i].BackColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("_IsSelectedChanged" + ex.ToString());
            }
        }
        /// <summary>
        /// 关键字搜索框键盘地上事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkintxt_keyword_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)//向上键盘
                {
                    if (index > 0)
                    {
                        index--;
                        if (index < 0) { index = 0; }
                        if (ucHisKeyword.Visible)
                        {
                            if (ucHisKeyword.dskin_listBox.DataSource != null && ucHisKeyword.dskin_listBox.Items.Count > 0)
                            {
                                HistoryKeyword historyKeywordModel = ((List<HistoryKeyword>)ucHisKeyword.dskin_listBox.DataSource)[index];
                                if (historyKeywordModel != null)
                                    selectKey = historyKeywordModel.keyword;
                                _IsSelectedChanged(ucHisKeyword.dskin_listBox, index);
                            }
                        }
                        if (this.ucKeyword.Visible)
                        {
                            if (this.ucKeyword.dskin_listBox.DataSource != null && this.ucKeyword.dskin_listBox.Items.Count > 0)
                            {
                                KeywordList keywordList = ((List<KeywordList>)this.ucKeyword.dskin_listBox.DataSource)[index];
                                if (keywordList != null)
                                    selectKey = keywordList.keywordText;
                                _IsSelectedChanged(this.ucKeyword.dskin_listBox, index);
                            }
                        }
                    }
                    this.txt_keyword.Text = selectKey;
                    originalKeyword = this.txt_keyword.Text.Trim();
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)//向下键盘
                {
                    index++;
                    DSkinListBox listBox = null;
                    if (ucHisKeyword.Visible)
                    {
                        listBox = ucHisKeyword.dskin_listBox;
                    }
                    if (this.ucKeyword.Visible)
                    {
                        listBox = this.ucKeyword.dskin_listBox;
                    }
                    if (listBox != null && index < listBox.Items.Count && index >= 0)
                    {
                        if (ucHisKeyword.Visible)
                        {
                            if (ucHisKeyword.dskin_listBox.DataSource != null && ucHisKeyword.dskin_listBox.Items.Count > 0)
                            {
                                HistoryKeyword historyKeywordModel = ((List<HistoryKeyword>)ucHisKeyword.dskin_listBox.DataSource)[index];
                                if (historyKeywordModel != null)
                                    selectKey = historyKeywordModel.keyword;
                                _IsSelectedChanged(ucHisKeyword.dskin_listBox, index);
                            }
                        }
                        if (this.ucKeyword.Visible)
                        {
                            if (this.ucKeyword.dskin_listBox.DataSource != null && this.ucKeyword.dskin_listBox.Items.Count > 0)
                            {
                                KeywordList keywordList = ((List<KeywordList>)this.ucKeyword.dskin_listBox.DataSource)[index];
                                if (keywordList != null)
                                    selectKey = keywordList.keywordText;
                                _IsSelectedChanged(this.ucKeyword.dskin_listBox, index);
                            }
                        }
                    }
                    this.txt_keyword.Text = selectKey;
                    originalKeyword = selectKey;
                }
                else if (e.KeyCode == Keys.Enter)//回车事件
                {
                    if (index < 0) { index = 0; }
                    if (ucHisKeyword.Visible)
                    {
                        if (ucHisKeyword.dskin_listBox.DataSource != null && ucHisKeyword.dskin_listBox.Items.Count > 0)
                        {
                            HistoryKeyword historyKeywordModel = ((List<HistoryKeyword>)ucHisKeyword.dskin_listBox.DataSource)[index];
                            if (historyKeywordModel != null)
                                selectKey = historyKeywordModel.keyword;
                        }
                        if (ucHisKeyword.dskin_listBox != null)
                            ucHisKeyword.dskin_listBox.Items.Clear();

                        this.txt_keyword.Text = selectKey;
                        ucHisKeyword.Visible = false;
                    }
                    if (this.ucKeyword.Visible)
                    {
                        if (this.ucKeyword.dskin_listBox.DataSource != null && this.ucKeyword.dskin_listBox.Items.Count > 0)
                        {
                            KeywordList keywordList = ((List<KeywordList>)this.ucKeyword.dskin_listBox.DataSource)[index];
                            if (keywordList != null)
                                selectKey = keywordList.keywordText;
                        }
                        if (this.ucKeyword.dskin_listBox != null)
                            this.ucKeyword.dskin_listBox.Items.Clear();

                        this.txt_keyword.Text = selectKey;
                        this.ucKeyword.Visible = false;
                    }
                }
                else
                {
                    if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)//Ctrl+A
                    {
                        this.txt_keyword.SelectAll();//全选
                        return;
                    }
                    if (e.KeyCode == Keys.ShiftKey)
                    {
                        return;
                    }
                    if (!string.IsNullOrEmpty(this.txt_keyword.Text.Trim()))
                    {
                        if (originalKeyword == this.txt_keyword.Text.Trim())
                        {
                            return;
                        }
                        originalKeyword = this.txt_keyword.Text.Trim();
                        selectKey = originalKeyword;
                        //初使化线程，加载搜索列表数据
                        Thread thread = new Thread(new ParameterizedThreadStart(SynchronKeyword));
                        thread.IsBackground = true;
                        int performType = (int)EnumPerformType.关键字联想;
                        thread.Start(new object[] { selectKey, performType });
                    }
                    else
                    {
                        this.dataSource = new List<KeywordList>();
                        this.ucKeyword.Visible = false;
                        if (this.ucKeyword.dskin_listBox != null)
                            this.ucKeyword.dskin_listBox.Items.Clear();
                        originalKeyword = "";
                    }
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("关键字搜索框键盘地上事件出异常:" + ex.ToString());
            }
        }
        /// <summary>
        /// 初使化关键字下拉列表数据
        /// </summary>
        private void SynchronKeyword(object obj)
        {
            try
            {
                string keywordText = (string)((object[])obj)[0];
                int performType = (int)((object[])obj)[1];
                if (performType == (int)EnumPerformType.关键字联想)
                {
                    //获取搜索建议
                    var suggestResult = _2haoZP.Common.WebApi.Suggest(keywordText);
                    if (suggestResult != null && suggestResult[WebApiConfig.Receive_resultarray] != null &&
                        suggestResult[WebApiConfig.Receive_resultarray].Count() > 0)
                    {
                        if (suggestResult[WebApiConfig.Receive_status].Value<bool>() &&
                            suggestResult[WebApiConfig.Receive_resultarray][WebApiConfig.Receive_result] != null)
                        {
                            var Array = suggestResult[WebApiConfig.Receive_resultarray][WebApiConfig.Receive_result].ToArray();
                            if (Array != null && Array.Count() > 0)
                            {
                                this.dataSource = new List<KeywordList>();
                                for (int i = 0; i < Array.Count(); i++)
                                {
                                    {
                                        this.dataSource.Add(new KeywordList { keywordText = Array[i].Value<string>() });
                                    }
                                }
                            }
                        }
                    }
                }
                //获取后台保存的历史搜索列表
                var sarchHistoryResult = _2haoZP.Common.WebApi.SearchHistory();
                List<HistoryKeyword> matchedHistoryList = new List<HistoryKeyword>();
                if (sarchHistoryResult != null)
                {
                    if (sarchHistoryResult[WebApiConfig.Receive_status].Value<bool>() && sarchHistoryResult[WebApiConfig.Receive_resultarray] != null)
                    {
                        string result = sarchHistoryResult[WebApiConfig.Receive_resultarray].ToString();
                        this.historyKeywordList = EVLAVAN.HR.Common.Config.JSONStringToList<HistoryKeyword>(result);
                        if (this.historyKeywordList != null && this.historyKeywordList.Count > 0)
                        {
                            this.historyKeywordList = this.historyKeywordList.Where(p => !string.IsNullOrEmpty(p.keyword.Trim())).ToList();
                            if (this.historyKeywordList != null && this.historyKeywordList.Count > 0)
                            {
                                foreach (HistoryKeyword item in this.historyKeywordList)
                                {
                                    item.conditionModel = FormJson(item.condition);
                                }
                            }
                        }
                    }
                    if (this.historyKeywordList != null && this.historyKeywordList.Count > 0)
                    {
                        //首先添加历史搜索
                        matchedHistoryList.AddRange(this.historyKeywordList);
                        if (!string.IsNullOrEmpty(keywordText))
                        {
                            //历史匹配关键字
                            matchedHistoryList = matchedHistoryList.Where(p => p.keyword.Contains(keywordText)).ToList();
                        }
                    }
                }
                ReBindData(performType, dataSource, matchedHistoryList);
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("初使化关键字下拉列表数据出异常:" + ex.ToString());
            }
        }


        private delegate void DGReBindData(int performType, List<KeywordList> dataSource, List<HistoryKeyword> historyKeywordList);
        /// <summary>
        /// 重新绑定下拉，历史搜索列表
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="historyKeywordList"></param>
        private void ReBindData(int performType, List<KeywordList> dataSource, List<HistoryKeyword> historyKeywordList)
        {
            if (this.InvokeRequired)
            {
                DGReBindData callBack = new DGReBindData(ReBindData);
                this.Invoke(callBack, new object[] { performType, dataSource, historyKeywordList });
            }
            else
            {
                if (performType == (int)EnumPerformType.关键字联想)
                {
                    this.ucHisKeyword.Visible = false;
                    if ((dataSource != null && dataSource.Count > 0) || (historyKeywordList != null && historyKeywordList.Count > 0))
                    {
                        this.ucKeyword.BindData(dataSource, historyKeywordList);
                        this.ucKeyword.Visible = true;
                        this.ucKeyword.SizeChanged();
                    }
                }
                else
                {
                    this.ucKeyword.Visible = false;
                    if (historyKeywordList != null && historyKeywordList.Count > 0)
                    {
                        this.ucHisKeyword.BindData(historyKeywordList);
                        this.ucHisKeyword.Visible = true;
                        this.ucHisKeyword.SizeChanged();
                    }
                    else
                    {
                        this.ucHisKeyword.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 将JSON的数据转换为ConditionModel的数据模型
        /// </summary>
        public static ConditionModel FormJson(string jsonData)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonData)))
            {
                System.Runtime.Serialization.Json.DataContractJsonSerializer serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(ConditionModel));
                ConditionModel setting = (ConditionModel)serializer.ReadObject(ms);
                return setting;
            }
        }
        /// <summary>
        /// 关键字搜索框键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkintxt_keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Search_Click(null, null);
            }
        }

        private void dSkintxt_keyword_Click(object sender, EventArgs e)
        {
            try
            {
                index = -1;
                originalKeyword = this.txt_keyword.Text.Trim();
                selectKey = originalKeyword;
                Thread thread = new Thread(new ParameterizedThreadStart(SynchronKeyword));
                thread.IsBackground = true;
                int performType = (int)EnumPerformType.历史搜索;
                if (this.txt_keyword.Text.Trim() != string.Empty)
                {
                    performType = (int)EnumPerformType.关键字联想;
                }
                thread.Start(new object[] { selectKey, performType });
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("关键字搜索框键点击事件结束" + ex.ToString());
            }
        }

        private void dSkin_PanelSearch_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (this.ucKeyword.dskin_listBox != null)
                {
                    if (this.ucKeyword.dskin_listBox != null && this.ucKeyword.dskin_listBox.Focused == false)
                    {
                        this.ucKeyword.Visible = false;
                    }
                }
                if (this.ucHisKeyword.dskin_listBox != null)
                {
                    if (this.ucHisKeyword.dskin_listBox != null && this.ucHisKeyword.dskin_listBox.Focused == false)
                    {
                        this.ucHisKeyword.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("搜索区域鼠标离开事件:" + ex.ToString());
            }
        }
        /// <summary>
        /// 关键字文字改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkintxt_keyword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt_keyword.Text.Trim() == string.Empty)
                {
                    _keyWord = this.txt_keyword.Text.Trim();
                }
                if (KeyWordChange != null)
                {
                    KeyWordChange(sender, e);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("关键字文字改变时事件:" + ex.ToString());
            }
        }
        private void dSkintxt_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (this.ucHisKeyword.dskin_listBox != null) this.ucHisKeyword.Visible = this.ucHisKeyword.dskin_listBox.Focused;
                if (this.ucKeyword.dskin_listBox != null || this.ucKeyword.ListBox_History != null)
                    this.ucKeyword.Visible = this.ucKeyword.dskin_listBox.Focused || this.ucKeyword.ListBox_History.Focused;
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("关键字搜索框失去焦点:" + ex.ToString());
            }
        }
        private void btn_select_searchType_Click(object sender, EventArgs e)
        {
            try
            {
                GetSearchTypeList(this.searchType);
                rtl.Location = new System.Drawing.Point(-2, btn_select_searchType.Height + 3);
                this.ShowPopup(this._ucSearchType, this.btn_select_searchType, this.rtl, false);
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("选择搜索类型弹框" + ex.ToString());
            }
        }
        /// <summary>
        /// 获取搜索类型列表
        /// </summary>
        private void GetSearchTypeList(EnumSearchType type)
        {
            List<EVLAVAN.HR.Main.Model.SearchTypeModel> searchTypeList = new List<EVLAVAN.HR.Main.Model.SearchTypeModel>();
            searchTypeList.Add(new EVLAVAN.HR.Main.Model.SearchTypeModel { name = "全文搜索", type = 1, IsSelected = type == EnumSearchType.全文 ? true : false });
            searchTypeList.Add(new EVLAVAN.HR.Main.Model.SearchTypeModel { name = "精确搜索", type = (int)EnumSearchType.精确, IsSelected = false });
            searchTypeList.Add(new EVLAVAN.HR.Main.Model.SearchTypeModel { name = "编号搜索", type = (int)EnumSearchType.编号, IsSelected = type == EnumSearchType.编号 ? true : false });
            this._ucSearchType.BindData(searchTypeList);
        }

        internal void ShowAccurateSearch(int type)
        {
            try
            {
                ClosePopup();
                dictSearch = null;
                tempSearchType = type;
                if (type != (int)EnumSearchType.精确)
                    searchType = (EnumSearchType)type;
                switch (type)
                {
                    case (int)EnumSearchType.全文:
                        this.txt_keyword.WaterText = "请输入姓名关键字";
                        break;
                    case (int)EnumSearchType.精确:
                        rtl.Location = new System.Drawing.Point(5, btn_screen.Height + 3);
                        this.ShowPopup(this._ucAccurateSearch, this.btn_screen, this.rtl, false);
                        break;
                    case (int)EnumSearchType.编号:
                        this.txt_keyword.WaterText = "请输入编号关键字";
                        break;
                }
                if (type != (int)EnumSearchType.精确 && !string.IsNullOrEmpty(this.txt_keyword.Text))
                {
                    btn_Search_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("搜索类型改变时" + ex.ToString());
            }
        }
        private void lb_clear_MouseEnter(object sender, EventArgs e)
        {
            this.lb_clear.ForeColor = System.Drawing.ColorTranslator.FromHtml("#F6F6F6");
        }
        private void lb_clear_MouseLeave(object sender, EventArgs e)
        {
            this.lb_clear.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");
        }

        private void lb_clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.txt_keyword.Text = "";
                this.KeyWord = "";
                this.searchResumeType = EnumSearchResumeType.简历;
                if (ClearConditionClick != null)
                {
                    ClearConditionClick(this, e);
                }
            }
            catch (Exception ex)
            {

                _2haoZP.Common.WebApi.Log("失败了lb_clear_Click" + ex.ToString());
            }
        }

        private void btn_screen_Click(object sender, EventArgs e)
        {
            if (OnConditionClick != null) OnConditionClick(this, e);
        }
        private void _ucAccurateSearch_AccurateSearchClick(object sender, EventArgs e, Dictionary<string, string> dict_Search, int type)
        {
            string val = sender.ToString();
            if (val.Trim() != string.Empty)
            {
                this.txt_keyword.Text = val;
                this.dictSearch = new Dictionary<string, string>();
                this.dictSearch = dict_Search;

                this.tempSearchType = type;
                ClosePopup();
                btn_Search_Click(null, null);
                this._ucAccurateSearch.ClearAccureateSearch();
            }
        }
        public string SetCtrlValue(string key)
        {
            string resultStr = "";
            if (key.Trim() == string.Empty)
            {
                return resultStr;
            }
            if (!key.Contains("="))
            {
                return resultStr;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string[] tempStr = key.Split(new string[] { " NBAT NOITDNOC EVITCA LN " }, StringSplitOptions.None);
            foreach (var item in tempStr)
            {
                if (!item.Contains("="))
                {
                    continue;
                }
                string[] tempitem = item.Split('=');
                if (tempitem[0].Trim() == "txtName" && !string.IsNullOrEmpty(tempitem[1].Trim()))
                {
                    dict.Add("name", tempitem[1].Trim());
                }
                else if (tempitem[0].Trim() == "NCE BMUN NOITATS TNERRUC" && !string.IsNullOrEmpty(tempitem[1].Trim()))
                {
                    dict.Add("currentTitle", tempitem[1].Trim());
                }
                else if (tempitem[0].Trim() == "NCE BMUN KOORPMOC TNERRUC" && !string.IsNullOrEmpty(tempitem[1].Trim()))
                {

                    dict.Add("currentCompany", tempitem[1].Trim());
                }
                else if (tempitem[0].Trim() == "NCE BMUN RORDAUG EHSCUEGLLOC TNERRUC" && !string.IsNullOrEmpty(tempitem[1].Trim()))
                {
                    dict.Add("currentSchool", tempitem[1].Trim());
                }
            }
            if (dict != null && dict.Count > 0)
                resultStr = (EVLAVAN.HR.Common.Config.JSONtoString(dict)).Replace("NOITDNOC EVITCA LN ", "").Replace("[{", "");
            return resultStr;
        }
        private void dui_resume_num_TextChanged(object sender, EventArgs e)
        {
            this.dui_resume_unit.Location = new Point(this.dui_resume_num.Location.X + this.dui_resume_num.Width - 3, this.dui_resume_unit.Location.Y);
        }
        /// <summary>
        /// 控件是否显示
        /// </summary>
        /// <param name="count">筛选条件的数量</param>
        private delegate void DGSetConditionCount(int count,bool isShow);
        public void SetConditionCount(int count, bool isShow)
        {

            if (this.InvokeRequired)
            {
                DGSetConditionCount callBack = new DGSetConditionCount(SetConditionCount);
                this.Invoke(callBack, new object[] { count, isShow });
            }
            else
            {
                if (count == 0)
                {
                    this.lb_ConditionCount.Visible = false;
                    this.lb_ConditionCount.Text = count.ToString().Trim();
                    this.btn_screen.Text = "筛选";
                }
                else
                {
                    this.lb_ConditionCount.Text = count.ToString().Trim();
                    this.lb_ConditionCount.Visible = isShow;
                }
                if (count == 0 && string.IsNullOrEmpty(this.txt_keyword.Text.Trim()))
                {
                    this.lb_clear.Visible = false;
                }
                else
                {
                    this.lb_clear.Visible = true;
                }
            }
        }

        public void IsShowSearchResult(bool isData, string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                this.pnl_current_info.Visible = true;
                this.TabBar_Main.Visible = false;
                this.pnl_current_info.Location = new Point(0, this.pnl_current_info.Location.Y);
                if (isData)
                {
                    this.lb_msg.Text = msg;
                    this.lb_select_resumeNum.Visible = isData;
                }
                else
                {
                    this.lb_msg.Text = msg;
                    this.lb_select_resumeNum.Visible = isData;
                }
            }
            else
            {
                this.pnl_current_info.Visible = false;
                this.TabBar_Main.Visible = true;
                int count = 0;
                int.TryParse(this.dui_resume_num.Text, out count);
                var temp = count > 999 ? "999+" : count.ToString();
                switch (searchResumeType)
                {
                    case EnumSearchResumeType.简历:
                        this.tabItem_current.Text = string.Format("当前简历({0})", temp); ;
                        this.tabItem_all.Text = "全公司简历";
                        break;
                    case EnumSearchResumeType.全公司:
                        this.tabItem_current.Text = "当前简历"; ;
                        this.tabItem_all.Text = string.Format("全公司简历({0})", temp);
                        break;
                }
            }
            int cont = 0;
            int.TryParse(this.lb_ConditionCount.Text, out cont);
            this.lb_clear.Visible = (cont == 0 && string.IsNullOrEmpty(this.txt_keyword.Text.Trim())) ? false : true;
            this.lb_select_resumeNum.Location = new Point(this.lb_msg.Location.X + this.lb_msg.Width - 5, this.lb_select_resumeNum.Location.Y);
        }

        private void tabItem_MouseEnter(object sender, MouseEventArgs e)
        {
            DSkinTabItem tabItem = (DSkinTabItem)sender;
            if (tabItem != null)
            {
                if (this.TabBar_Main.SelectedIndex != Convert.ToInt32(tabItem.Tag))
                {
                    tabItem.ForeColor = System.Drawing.ColorTranslator.FromHtml("#F6F6F6");
                }
            }
        }

        private void tabItem_MouseLeave(object sender, EventArgs e)
        {
            DSkinTabItem tabItem = (DSkinTabItem)sender;
            if (tabItem != null)
            {
                if (this.TabBar_Main.SelectedIndex != Convert.ToInt32(tabItem.Tag))
                {
                    SearchReType(searchResumeType);
                }
            }
        }
        private void SearchReType(EnumSearchResumeType srt)
        {
            switch (srt)
            {
                case EnumSearchResumeType.简历:
                    this.tabItem_current.ForeColor = System.Drawing.ColorTranslator.FromHtml("#F6F6F6");
                    this.tabItem_all.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                    break;
                case EnumSearchResumeType.全公司:
                    this.tabItem_all.ForeColor = System.Drawing.ColorTranslator.FromHtml("#F6F6F6");
                    this.tabItem_current.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                    break;
            }
        }
        private void TabBar_Main_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
        {
            SetTabItemStyle();
            searchResumeType = e.DSkinTabItem.Text != "全公司简历" ?
                EnumSearchResumeType.简历 : EnumSearchResumeType.全公司;
            SearchReType(searchResumeType);
        }
        private void SetTabItemStyle()
        {
            for (int i = 0; i < this.TabBar_Main.Items.Count; i++)
            {
                if (this.TabBar_Main.SelectedIndex == i)
                {
                    this.TabBar_Main.Items[i].Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
                    this.TabBar_Main.Items[i].ForeColor = Color.FromArgb(76, 137, 251);
                }
                else
                {
                    this.TabBar_Main.Items[i].Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                    this.TabBar_Main.Items[i].ForeColor = Color.FromArgb(51, 51, 51);
                }
            }
        }

        private void txt_search_MouseEnter(object sender, EventArgs e)
        {
            this.base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#76899B");
        }

        private void txt_search_MouseLeave(object sender, EventArgs e)
        {
            this.base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#DADADA");
        }

        private void tabItem_current_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Submit();
        }

        private void tabItem_all_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Submit();
        }


        public DuiButton dui_btn_conditionCount;
        public void SetShowNumber(bool isShow)
        {
            int count = 0;
            int.TryParse(this.dui_btn_conditionCount.Text, out count);
            if (isShow)
            {
                this.btnScreenType.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_hov;
                this.btnScreenType.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_nor;
                this.btnScreenType.IconToTextPadding = 2;
                if (count > 0)
                {
                    this.dui_btn_conditionCount.Visible = true;
                    this.btnScreenType.Text = "更多筛选 ";
                }
                else
                {
                    this.dui_btn_conditionCount.Visible = false;
                    this.btnScreenType.Text = "筛选";
                }
            }
            else
            {
                this.btnScreenType.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_close;
                this.btnScreenType.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_close_hov;
                this.btnScreenType.IconToTextPadding = 0;
                if (count > 0)
                {
                    this.dui_btn_conditionCount.Visible = true;
                    this.btnScreenType.Text = "更多筛选 ";
                }
                else
                {
                    this.dui_btn_conditionCount.Visible = false;
                    this.btnScreenType.Text = "筛选";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearch));
            this.dSkin_PanelSearch = new DSkin.Controls.DSkinPanel();
            this.tabControl_temp = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.TabBar_Main = new DSkin.Controls.DSkinTabBar();
            this.tabItem_current = new DSkin.Controls.DSkinTabItem();
            this.tabItem_all = new DSkin.Controls.DSkinTabItem();
            this.pnl_current_info = new DSkin.Controls.DSkinPanel();
            this.lb_msg = new DSkin.Controls.DSkinLabel();
            this.lb_select_resumeNum = new DSkin.Controls.DSkinLabel();
            this.dui_resume_num = new DSkin.DirectUI.DuiLabel();
            this.dui_resume_unit = new DSkin.DirectUI.DuiLabel();
            this.btn_screen = new EVLAVAN.HR.Controls.SmButton();
            this.lb_ConditionCount = new DSkin.DirectUI.DuiButton();
            this.btn_select_searchType = new DSkin.Controls.DSkinButton();
            this.lb_clear = new DSkin.Controls.DSkinLabel();
            this.txt_keyword = new DSkin.Controls.DSkinTextBox();
            this.btn_Search = new DSkin.Controls.DSkinButton();
            this.base_ctrl = new DSkin.Controls.DSkinBaseControl();
            this.dSkin_PanelSearch.SuspendLayout();
            this.tabControl_temp.SuspendLayout();
            this.pnl_current_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkin_PanelSearch
            // 
            this.dSkin_PanelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkin_PanelSearch.BackColor = System.Drawing.Color.Transparent;
            this.dSkin_PanelSearch.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkin_PanelSearch.Controls.Add(this.tabControl_temp);
            this.dSkin_PanelSearch.Controls.Add(this.TabBar_Main);
            this.dSkin_PanelSearch.Controls.Add(this.pnl_current_info);
            this.dSkin_PanelSearch.Controls.Add(this.btn_screen);
            this.dSkin_PanelSearch.Controls.Add(this.btn_select_searchType);
            this.dSkin_PanelSearch.Controls.Add(this.lb_clear);
            this.dSkin_PanelSearch.Controls.Add(this.txt_keyword);
            this.dSkin_PanelSearch.Controls.Add(this.btn_Search);
            this.dSkin_PanelSearch.Controls.Add(this.base_ctrl);
            this.dSkin_PanelSearch.Location = new System.Drawing.Point(0, 0);
            this.dSkin_PanelSearch.Name = "dSkin_PanelSearch";
            this.dSkin_PanelSearch.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkin_PanelSearch.RightBottom")));
            this.dSkin_PanelSearch.Size = new System.Drawing.Size(376, 99);
            this.dSkin_PanelSearch.TabIndex = 11;
            this.dSkin_PanelSearch.Text = "dSkinPanel1";
            this.dSkin_PanelSearch.MouseLeave += new System.EventHandler(this.dSkin_PanelSearch_MouseLeave);
            // 
            // tabControl_temp
            // 
            this.tabControl_temp.BitmapCache = false;
            this.tabControl_temp.Controls.Add(this.dSkinTabPage1);
            this.tabControl_temp.Controls.Add(this.dSkinTabPage2);
            this.tabControl_temp.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabControl_temp.ItemBackgroundImage = null;
            this.tabControl_temp.ItemBackgroundImageHover = null;
            this.tabControl_temp.ItemBackgroundImageSelected = null;
            this.tabControl_temp.Location = new System.Drawing.Point(100, 3);
            this.tabControl_temp.Name = "tabControl_temp";
            this.tabControl_temp.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabControl_temp.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tabControl_temp.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabControl_temp.Size = new System.Drawing.Size(0, 0);
            this.tabControl_temp.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_temp.TabIndex = 96;
            this.tabControl_temp.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tabControl_temp.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.tabControl_temp.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tabControl_temp.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(0, 0);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Visible = false;
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.IsSelectTab = false;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 22);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(0, -22);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Visible = false;
            // 
            // TabBar_Main
            // 
            this.TabBar_Main.EnabledLayoutContent = true;
            this.TabBar_Main.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem_current,
            this.tabItem_all});
            this.TabBar_Main.Location = new System.Drawing.Point(4, 66);
            this.TabBar_Main.Name = "TabBar_Main";
            this.TabBar_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TabBar_Main.Size = new System.Drawing.Size(237, 32);
            this.TabBar_Main.TabControl = this.tabControl_temp;
            this.TabBar_Main.TabIndex = 95;
            this.TabBar_Main.Text = "dSkinTabBar1";
            this.TabBar_Main.TabControlSelectedIndexChanged += new System.EventHandler<DSkin.Controls.DSkinTabBarEventArgs>(this.TabBar_Main_TabControlSelectedIndexChanged);
            // 
            // tabItem_current
            // 
            this.tabItem_current.ButtonBorderColor = System.Drawing.Color.White;
            this.tabItem_current.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_current.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_current.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_current.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.tabItem_current.Location = new System.Drawing.Point(0, 0);
            this.tabItem_current.Name = "tabItem_current";
            this.tabItem_current.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.tabItem_current.PressColor = System.Drawing.Color.Empty;
            this.tabItem_current.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.tabItem_current.Size = new System.Drawing.Size(100, 32);
            this.tabItem_current.TabPage = null;
            this.tabItem_current.Tag = "0";
            this.tabItem_current.Text = "当前简历";
            this.tabItem_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_current.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_MouseEnter);
            this.tabItem_current.MouseLeave += new System.EventHandler(this.tabItem_MouseLeave);
            this.tabItem_current.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tabItem_current_MouseClick);
            // 
            // tabItem_all
            // 
            this.tabItem_all.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabItem_all.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabItem_all.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.tabItem_all.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.tabItem_all.Location = new System.Drawing.Point(105, 0);
            this.tabItem_all.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tabItem_all.Name = "tabItem_all";
            this.tabItem_all.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.option_nor;
            this.tabItem_all.PressColor = System.Drawing.Color.Empty;
            this.tabItem_all.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.option_sel;
            this.tabItem_all.Size = new System.Drawing.Size(100, 32);
            this.tabItem_all.TabPage = null;
            this.tabItem_all.Tag = "1";
            this.tabItem_all.Text = "全公司简历";
            this.tabItem_all.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tabItem_all.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tabItem_MouseEnter);
            this.tabItem_all.MouseLeave += new System.EventHandler(this.tabItem_MouseLeave);
            this.tabItem_all.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tabItem_all_MouseClick);
            // 
            // pnl_current_info
            // 
            this.pnl_current_info.BackColor = System.Drawing.Color.Transparent;
            this.pnl_current_info.Controls.Add(this.lb_msg);
            this.pnl_current_info.Controls.Add(this.lb_select_resumeNum);
            this.pnl_current_info.Location = new System.Drawing.Point(123, 64);
            this.pnl_current_info.Name = "pnl_current_info";
            this.pnl_current_info.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_current_info.RightBottom")));
            this.pnl_current_info.Size = new System.Drawing.Size(246, 30);
            this.pnl_current_info.TabIndex = 94;
            this.pnl_current_info.Text = "dSkinPanel1";
            this.pnl_current_info.Visible = false;
            // 
            // lb_msg
            // 
            this.lb_msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_msg.Location = new System.Drawing.Point(10, 6);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(91, 18);
            this.lb_msg.TabIndex = 11;
            this.lb_msg.Text = "发现新结果：";
            this.lb_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_select_resumeNum
            // 
            this.lb_select_resumeNum.AutoSize = false;
            this.lb_select_resumeNum.DUIControls.Add(this.dui_resume_num);
            this.lb_select_resumeNum.DUIControls.Add(this.dui_resume_unit);
            this.lb_select_resumeNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_select_resumeNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_select_resumeNum.Location = new System.Drawing.Point(106, 6);
            this.lb_select_resumeNum.Name = "lb_select_resumeNum";
            this.lb_select_resumeNum.Size = new System.Drawing.Size(80, 18);
            this.lb_select_resumeNum.TabIndex = 12;
            // 
            // dui_resume_num
            // 
            this.dui_resume_num.AutoSize = true;
            this.dui_resume_num.DesignModeCanResize = false;
            this.dui_resume_num.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_resume_num.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.dui_resume_num.Location = new System.Drawing.Point(-1, 0);
            this.dui_resume_num.Name = "duiLabel1";
            this.dui_resume_num.Size = new System.Drawing.Size(12, 18);
            this.dui_resume_num.Text = "0";
            this.dui_resume_num.TextChanged += new System.EventHandler(this.dui_resume_num_TextChanged);
            // 
            // dui_resume_unit
            // 
            this.dui_resume_unit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_resume_unit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.dui_resume_unit.Location = new System.Drawing.Point(9, 0);
            this.dui_resume_unit.Name = "duiLabel2";
            this.dui_resume_unit.Size = new System.Drawing.Size(42, 18);
            this.dui_resume_unit.Text = "份简历";
            this.dui_resume_unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_screen
            // 
            this.btn_screen.AdaptImage = true;
            this.btn_screen.BaseColor = System.Drawing.Color.Empty;
            this.btn_screen.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_screen.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_screen.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_screen.ButtonBorderPenHov = null;
            this.btn_screen.ButtonBorderWidth = 1;
            this.btn_screen.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.图片前置;
            this.btn_screen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_screen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_screen.DisIcon = null;
            this.btn_screen.DisImage = null;
            this.btn_screen.DUIControls.Add(this.lb_ConditionCount);
            this.btn_screen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_screen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btn_screen.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_screen.HoverColor = System.Drawing.Color.Empty;
            this.btn_screen.HoverIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_hov;
            this.btn_screen.HoverImage = null;
            this.btn_screen.HoverIsShowButtonBorder = true;
            this.btn_screen.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btn_screen.HoverTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_screen.Icon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_nor;
            this.btn_screen.IconLocationType = 1;
            this.btn_screen.IconPadding = 10;
            this.btn_screen.IconTopPadding = 0;
            this.btn_screen.IconToTextPadding = 2;
            this.btn_screen.IsAutoCreatButtonBorderPenNor = false;
            this.btn_screen.IsDrawText = false;
            this.btn_screen.IsIconLeftToRight = true;
            this.btn_screen.IsShowText = true;
            this.btn_screen.Location = new System.Drawing.Point(-1, 22);
            this.btn_screen.Name = "btn_screen";
            this.btn_screen.NormalImage = null;
            this.btn_screen.PressColor = System.Drawing.Color.White;
            this.btn_screen.PressedIcon = global::EVLAVAN.HR.Main.Properties.Resources.pic_screen_hov;
            this.btn_screen.PressedImage = null;
            this.btn_screen.PressedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_screen.Radius = 4;
            this.btn_screen.ShowButtonBorder = true;
            this.btn_screen.Size = new System.Drawing.Size(96, 34);
            this.btn_screen.TabIndex = 93;
            this.btn_screen.Text = "筛选";
            this.btn_screen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_screen.TextPadding = 0;
            this.btn_screen.Click += new System.EventHandler(this.btn_screen_Click);
            // 
            // lb_ConditionCount
            // 
            this.lb_ConditionCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_ConditionCount.BaseColor = System.Drawing.Color.Red;
            this.lb_ConditionCount.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.lb_ConditionCount.ButtonBorderWidth = 0;
            this.lb_ConditionCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ConditionCount.ForeColor = System.Drawing.Color.White;
            this.lb_ConditionCount.HoverColor = System.Drawing.Color.Empty;
            this.lb_ConditionCount.Location = new System.Drawing.Point(68, 9);
            this.lb_ConditionCount.Name = "duiButton1";
            this.lb_ConditionCount.PressColor = System.Drawing.Color.Empty;
            this.lb_ConditionCount.Radius = 14;
            this.lb_ConditionCount.Size = new System.Drawing.Size(18, 16);
            this.lb_ConditionCount.Text = "0";
            this.lb_ConditionCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_ConditionCount.Virtualization = true;
            this.lb_ConditionCount.Visible = false;
            // 
            // btn_select_searchType
            // 
            this.btn_select_searchType.AdaptImage = true;
            this.btn_select_searchType.BaseColor = System.Drawing.Color.Transparent;
            this.btn_select_searchType.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_select_searchType.ButtonBorderWidth = 1;
            this.btn_select_searchType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select_searchType.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_select_searchType.HoverColor = System.Drawing.Color.Empty;
            this.btn_select_searchType.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_xiala_hov;
            this.btn_select_searchType.ImageOffset = new System.Drawing.Point(0, 8);
            this.btn_select_searchType.Location = new System.Drawing.Point(108, 23);
            this.btn_select_searchType.Name = "btn_select_searchType";
            this.btn_select_searchType.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_xiala_nor;
            this.btn_select_searchType.PressColor = System.Drawing.Color.Empty;
            this.btn_select_searchType.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_search_xiala_hov;
            this.btn_select_searchType.Radius = 10;
            this.btn_select_searchType.ShowButtonBorder = true;
            this.btn_select_searchType.Size = new System.Drawing.Size(20, 32);
            this.btn_select_searchType.TabIndex = 14;
            this.btn_select_searchType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_select_searchType.TextPadding = 0;
            this.btn_select_searchType.Click += new System.EventHandler(this.btn_select_searchType_Click);
            this.btn_select_searchType.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.btn_select_searchType.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // lb_clear
            // 
            this.lb_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_clear.Location = new System.Drawing.Point(306, 70);
            this.lb_clear.Name = "lb_clear";
            this.lb_clear.Size = new System.Drawing.Size(54, 18);
            this.lb_clear.TabIndex = 13;
            this.lb_clear.Text = "清空搜索";
            this.lb_clear.Click += new System.EventHandler(this.lb_clear_Click);
            this.lb_clear.MouseEnter += new System.EventHandler(this.lb_clear_MouseEnter);
            this.lb_clear.MouseLeave += new System.EventHandler(this.lb_clear_MouseLeave);
            // 
            // txt_keyword
            // 
            this.txt_keyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_keyword.BackColor = System.Drawing.Color.White;
            this.txt_keyword.BitmapCache = false;
            this.txt_keyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_keyword.Cursor = System.Windows.Forms.Cursors.Default;
            this.txt_keyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_keyword.Location = new System.Drawing.Point(132, 31);
            this.txt_keyword.MaxLength = 150;
            this.txt_keyword.Name = "txt_keyword";
            this.txt_keyword.Size = new System.Drawing.Size(195, 16);
            this.txt_keyword.TabIndex = 10;
            this.txt_keyword.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_keyword.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txt_keyword.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_keyword.WaterText = "请输入姓名关键字";
            this.txt_keyword.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_keyword.Click += new System.EventHandler(this.dSkintxt_keyword_Click);
            this.txt_keyword.TextChanged += new System.EventHandler(this.dSkintxt_keyword_TextChanged);
            this.txt_keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dSkintxt_keyword_KeyDown);
            this.txt_keyword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dSkintxt_keyword_KeyUp);
            this.txt_keyword.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.txt_keyword.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // btn_Search
            // 
            this.btn_Search.AdaptImage = true;
            this.btn_Search.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Search.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_Search.ButtonBorderWidth = 1;
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Search.HoverColor = System.Drawing.Color.Empty;
            this.btn_Search.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_key_search_hov;
            this.btn_Search.Location = new System.Drawing.Point(335, 31);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_key_search_nor;
            this.btn_Search.PressColor = System.Drawing.Color.Empty;
            this.btn_Search.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_key_search_hov;
            this.btn_Search.Radius = 10;
            this.btn_Search.ShowButtonBorder = true;
            this.btn_Search.Size = new System.Drawing.Size(16, 16);
            this.btn_Search.TabIndex = 5;
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Search.TextPadding = 0;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // base_ctrl
            // 
            this.base_ctrl.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.base_ctrl.DuiBackgroundRender.Radius = 4;
            this.base_ctrl.DuiBackgroundRender.RenderBorders = true;
            this.base_ctrl.Location = new System.Drawing.Point(105, 22);
            this.base_ctrl.Name = "base_ctrl";
            this.base_ctrl.Size = new System.Drawing.Size(255, 34);
            this.base_ctrl.TabIndex = 97;
            this.base_ctrl.Text = "direbaseControl2";
            this.base_ctrl.MouseEnter += new System.EventHandler(this.txt_search_MouseEnter);
            this.base_ctrl.MouseLeave += new System.EventHandler(this.txt_search_MouseLeave);
            // 
            // ucSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.LeftWidth = 0;
            this.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.RightWidth = 0;
            this.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Borders.TopWidth = 0;
            this.Controls.Add(this.dSkin_PanelSearch);
            this.Name = "ucSearch";
            this.Size = new System.Drawing.Size(374, 99);
            this.Resize += new System.EventHandler(this.ucSearch_Resize);
            this.dSkin_PanelSearch.ResumeLayout(false);
            this.dSkin_PanelSearch.PerformLayout();
            this.tabControl_temp.ResumeLayout(false);
            this.pnl_current_info.ResumeLayout(false);
            this.pnl_current_info.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
