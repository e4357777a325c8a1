/*
 * Lets the user pick a recommendation report template for a given set of resume ids, then builds
 * one HTML report per resume and saves them. On load, a background task fetches the template list,
 * binds it to the dropdown, preselects the template this user last used, and swaps the loading
 * panel for the main panel. On Create, permissions and the selection are checked, then resumes and
 * template are fetched together. Each resume is filled through FillReport (photo, repeated blocks
 * via ReplaceByTabname, then GeneralReplace) and uploaded, and the resulting list is submitted in
 * one request. Worker threads change controls only through BeginInvoke.
 */
using DSkin.Forms;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Main.Forms.Team;
namespace EVLAVAN.HR.Main.Forms.RecommendReport
{
    /// <summary>
    /// 制作推荐报告
    /// </summary>
    public partial class FrmCreateRecomReport : FrmBaseForm
    {
        #region 构造器

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="list_ids">简历ID集合</param>
        public FrmCreateRecomReport(List<string> list_ids)
        {
            // InitializeComponent must run before anything touches the controls.
            InitializeComponent();


            // The caller's list is kept by reference. Its items are later joined with commas for
            // the request and, when there is exactly one, matched against each saved report's rid.
            _idlist = list_ids;



        }
        #endregion

        //逻辑模块

        #region 加载页面
        /// <summary>
        /// 加载页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCreateRecomReport_Load(object sender, EventArgs e)
        {
            // The loading panel covers the form until templates arrive, and the main panel stays
            // hidden so Create cannot be pressed before the dropdown has a data source.
            pnl_loading.Visible = true;
            pnl_main.Visible = false;

            // Runs the network call off the UI thread, so each control change inside is marshalled
            // with BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var list_model = new List<BindCBModel>();
                    JObject job = WebApi.GetResumeTplLists();
                    if (job["success"].Value<bool>())
                    {

                        // An empty data array still takes the success path and binds an empty
                        // list, leaving only the dropdown's default item (IsInsertDefaultItem is
                        // true).
                        if (job["data"].Count() > 0)
                        {
                            foreach (var item in job["data"])
                            {
                                list_model.Add(new BindCBModel()
                                {
                                    Id = item["id"].Value<string>(),
                                    Name = item["tpl_name"].Value<string>()
                                });
                            }
                        }
                        var cacheBll = new CacheBLL();
                        // The template id saved by btn_ok_Click after a successful save. It is
                        // empty when this user has none cached, and then nothing is preselected.
                        string demo_id = cacheBll.GetUserTempData(UserToken.UserId, "WarehouseTemplateId");
                        BeginInvoke(new MethodInvoker(delegate ()
                        {
                            // Items are displayed by their Name property.
                            ddl_recomm_tmp.DataMember = "Name";
                            ddl_recomm_tmp.DataSource = list_model;
                            if (!string.IsNullOrEmpty(demo_id))
                            {
                                ddl_recomm_tmp.SetSelectItemByField<BindCBModel>("Id", demo_id, true);
                            }
                            pnl_loading.Visible = false;
                            pnl_main.Visible = true;
                        }));
                    }
                    else
                    {
                        // When success is false, the spinner is replaced by the server's message,
                        // and the main panel stays hidden.
                        BeginInvoke(new MethodInvoker(delegate ()
                        {
                            pic_loading.Visible = false;
                            lb_loading.Visible = true;
                            lb_loading.Text = job["message"].Value<string>();
                        }));
                    }
                }
                catch (Exception)
                {
                    // Any exception ends here, whether a network failure or a missing key in the
                    // response, and a fixed connection message is shown.
                    BeginInvoke(new MethodInvoker(delegate ()
                    {
                        pic_loading.Visible = false;
                        lb_loading.Visible = true;
                        lb_loading.Text = "与三茅服务器连接中断,请稍后重试";
                    }));
                }
            });


        }
        #endregion


        #region 创建推荐报告按钮
        /// <summary>
        /// 创建推荐报告按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Checked in order: whether the report feature is enabled at all, which opens the
            // consultation dialog if not, then whether this user may create reports.
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ResumeReportEnable))
            {
                FrmConsultationTip frm = new FrmConsultationTip();
                frm.ShowDialog(this);
                frm.Dispose();
                return;
            }
            if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
            {
                ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                return;
            }
            // Clears the previous validation message before checking again.
            lb_msg.Text = string.Empty;
            if (ddl_recomm_tmp.SelectObj == null)
            {
                ddl_recomm_tmp.Focus();
                lb_msg.Text = "请选择使用的推荐报告模板";
                return;
            }
            // Template ids are strings. A non-numeric id such as "abc" leaves demo_id at 0, which,
            // like any value of 0 or less, is treated as no selection.
            int demo_id = 0;
            int.TryParse(ddl_recomm_tmp.GetSelectObj<BindCBModel>().Id, out demo_id);
            if (demo_id <= 0)
            {
                ddl_recomm_tmp.Focus();
                lb_msg.Text = "请选择使用的推荐报告模板";
                return;
            }
            // The button stays disabled until the finally block re-enables it, so a second submit
            // cannot start while one is running.
            btn_ok.Text = "创建中...";
            btn_ok.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    //拉取推荐报告数据
                    JObject job = WebApi.GetResumeAndTpl(String.Join(",", _idlist), demo_id);

                    // The response carries data.info (template id, tpl_name, content), data.list
                    // (the resumes) and data.match (the column mappings). The ids were sent as one
                    // string, for example ["12","15"] becomes "12,15".
                    if (job["success"].Value<bool>())
                    {

                        int tpl_id = job["data"]["info"]["id"].Value<int>();
                        string tpl_name = job["data"]["info"]["tpl_name"].Value<string>();
                        if (job["data"]["list"].Count() == 0)
                        {
                            // Returning inside the try still runs the finally block, so the button
                            // is restored.
                            ShowWarn("您还有没有简历，不能创建推荐报告", false);
                            return;
                        }
                        //找出简历与模板的匹配项
                        List<ResumeReportColMatching> _listColMatch = job["data"]["match"].ToObject(typeof(List<ResumeReportColMatching>)) as List<ResumeReportColMatching>;
                        //提交的简历报告列表
                        List<ResumeReportSaveSubmit> _list = new List<ResumeReportSaveSubmit>();
                        // Each resume is filled and uploaded on its own. A resume whose upload
                        // returns an empty URL is skipped without a message, so _list can end up
                        // shorter than data.list.
                        foreach (var item in job["data"]["list"].ToList())
                        {
                            var file_url = string.Empty;
                            // FillReport returns a new string, so the template content stays
                            // unfilled for the next resume.
                            var tpl_content = job["data"]["info"]["content"].Value<string>();
                            var htmlstr = FillReport(_listColMatch, item, tpl_content);

                            file_url = RecommendReportManage.SaveAndUploadReport(htmlstr);
                            if (file_url != string.Empty)
                            {
                                // The title is "{tpl_name}_yyyyMMdd" from the server clock, so
                                // every report in one run gets the same title.
                                var m_tiltle = string.Format("{0}_{1}", tpl_name, UserToken.ServerTimeNow.ToString("yyyyMMdd"));

                                _list.Add(new ResumeReportSaveSubmit
                                {
                                    rid = item["id"].Value<int>(),
                                    name = m_tiltle,
                                    file_url = file_url,
                                    tid = tpl_id,
                                    id = 0
                                });
                            }
                        }

                        //推荐报告信息添加到后台数据库
                        if (_list.Count == 0)
                        {
                            // Reached only when every upload returned an empty URL, leaving
                            // nothing to save.
                            ShowError("推荐报告创建失败", false);
                            return;
                        }

                        // The whole list is serialized to a single JSON array string and sent in
                        // one request.
                        JavaScriptSerializer jsonSerialize = new System.Web.Script.Serialization.JavaScriptSerializer();
                        StringBuilder sb = new StringBuilder();
                        jsonSerialize.Serialize(_list, sb);
                        JObject json = WebApi.SaveRecomReport(sb.ToString());
                        // On success, data maps each rid, as a string key, to the id of the new
                        // report record.
                        if (json["success"].Value<bool>())
                        {
                            if (json["data"].Count() == 0)
                            {
                                ShowWarn("您还有没有简历，不能创建推荐报告", false);
                                return;
                            }
                            // Only with a single resume is ReReport filled for the caller. The
                            // saved entry is found by comparing its rid as text with the only id;
                            // for example, "15" matches rid 15.
                            if (_idlist.Count == 1)
                            {
                                ResumeReportSaveSubmit model = _list.Find(p => p.rid.ToString() == _idlist[0]);
                                if (model != null)
                                {
                                    _reReport = new RecommReport();
                                    _reReport.id = json["data"][model.rid.ToString()].Value<int>();
                                    _reReport.file_url = model.file_url;
                                    _reReport.is_default = 1;
                                    _reReport.name = model.name;
                                    _reReport.rid = model.rid;
                                }
                                else
                                {
                                    this.ShowError("推荐报告创建失败.", false);
                                    return;
                                }
                            }

                            //已默认模板
                            CacheBLL cacheBll = new CacheBLL();
                            // Remembers the template, so the next Load preselects it.
                            cacheBll.AddUserTempData(UserToken.UserId, "WarehouseTemplateId", demo_id.ToString());
                            this.DialogResult = DialogResult.OK;
                            ShowSuccess("推荐报告创建成功.", true);
                        }
                        else
                        {
                            ShowError(json["message"].Value<string>(), false);
                            return;
                        }


                    }
                    else
                    {
                        ShowError(job["message"].Value<string>(), false);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Full exception text goes to the log; the user sees only a generic failure.
                    WebApi.Log("推荐报告创建" + ex.ToString());
                    ShowError("推荐报告创建失败.", false);
                }
                finally
                {
                    // Runs on every exit, early returns included, restoring the button text and
                    // enabled state on the UI thread.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        btn_ok.Text = "创建";
                        btn_ok.Enabled = true;

                    }));
                }
            });
        }
        #endregion


        #region 通用替换
        /// <summary>
        /// 通用替换
        /// </summary>
        /// <param name="_listColMatch">匹配的字段列表</param>
        /// <param name="resume_data">当前简历</param>
        /// <param name="tpl_content">被替换的内容</param>
        /// <returns></returns>
        private static string GeneralReplace(List<ResumeReportColMatching> _listColMatch, JToken resume_data, string tpl_content)
        {
            // Each mapping whose placeholder "${var_cn}" occurs in the content is replaced, with
            // all occurrences, by the HTML-encoded value. For example, var_cn "Name" targets
            // "${Name}".
            foreach (var item in _listColMatch)
            {
                if (tpl_content.Contains(string.Format("${{{0}}}", item.var_cn)))
                {
                    // Fields of the "project" tab are read straight from the resume's top level,
                    // not from a nested array.
                    if (item.tab == "project" && resume_data[item.var] != null)
                    {
                        tpl_content = tpl_content.Replace(string.Format("${{{0}}}", item.var_cn), WebUtility.HtmlEncode(resume_data[item.var].Value<string>()));
                        continue;
                    }

                    // For other tabs only the first record of resume[tab] is used. If the array is
                    // absent or empty, or lacks the field, the placeholder is removed so no raw
                    // "${...}" stays in the report.
                    if (resume_data[item.tab] != null && resume_data[item.tab].Count() > 0 && resume_data[item.tab].First[item.var] != null)
                    {
                        tpl_content = tpl_content.Replace(string.Format("${{{0}}}", item.var_cn), WebUtility.HtmlEncode(resume_data[item.tab].First[item.var].Value<string>()));
                    }
                    else
                    {
                        tpl_content = tpl_content.Replace(string.Format("${{{0}}}", item.var_cn), string.Empty);
                    }
                }
            }
            return tpl_content;
        }
        #endregion

        #region 用简历填写模板
        /// <summary>
        /// 用简历 item 填写推荐报告模板 tpl_content（照片、重复块、${字段}）
        /// </summary>
        internal static string FillReport(List<ResumeReportColMatching> _listColMatch, JToken item, string tpl_content)
        {
            // Order matters: repeated blocks are expanded before GeneralReplace. Otherwise their
            // placeholders would be filled once from the first record or blanked.
            HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
            htmlDocument.LoadHtml(tpl_content);

            // An img with id pho_id receives the resume's photo value as src, or an empty src when
            // the resume has none.
            var idCard = htmlDocument.DocumentNode.SelectSingleNode("//img[@id = 'pho_id']");

            if (idCard != null)
            {

                idCard.Attributes["src"].Value = item["pho_id"] == null ? string.Empty : item["pho_id"].Value<string>();
            }

            // Finds var elements carrying data-change anywhere inside a for element with
            // data-source. data-change names the array in the resume that drives the repetition.
            var ndoelist = htmlDocument.DocumentNode.SelectNodes("//for[@data-source]//var[@data-change]");
            if (ndoelist != null)
            {
                foreach (var ddd in ndoelist)
                {
                    var data_02 = ddd.Attributes["data-change"].Value;
                    // Example: data-change="work" with three work entries repeats the block's
                    // inner HTML three times, each copy filled from one entry. A missing or empty
                    // array clears the block.
                    if (item[data_02] != null && item[data_02].Count() > 0)
                    {
                        var innerHtml = ddd.InnerHtml;
                        var outHtml = string.Empty;
                        foreach (var jsonitem in item[data_02])
                        {
                            outHtml += ReplaceByTabname(_listColMatch, jsonitem, innerHtml, data_02);
                        }
                        ddd.InnerHtml = outHtml;
                    }
                    else
                    {
                        ddd.InnerHtml = string.Empty;
                    }
                }
            }
            // The document is serialized back to HTML, so the text placeholders are replaced on
            // the final markup.
            var htmlstr = htmlDocument.DocumentNode.InnerHtml;

            htmlstr = GeneralReplace(_listColMatch, item, htmlstr);

            // Removes every remaining TPL_POSITION_NAME marker from the output.
            htmlstr = htmlstr.Replace("TPL_POSITION_NAME", "");
            return htmlstr;
        }
        #endregion

        #region 按tabname替换
        /// <summary>
        /// 按tabname替换
        /// </summary>
        /// <param name="_listColMatch">匹配的字段列表</param>
        /// <param name="detail_data">当前简历数据</param>
        /// <param name="tpl_content">被替换的内容</param>
        /// <param name="tab_name">表名</param>
        /// <returns></returns>
        private static string ReplaceByTabname(List<ResumeReportColMatching> _listColMatch, JToken detail_data, string tpl_content, string tab_name)
        {
            // Placeholders of this tab's mappings are filled from the current row. Any other
            // mapping whose placeholder appears in the block, including fields of other tabs, is
            // blanked, so a repeated block can only show its own tab's fields.
            foreach (var item in _listColMatch)
            {
                if (tpl_content.Contains(string.Format("${{{0}}}", item.var_cn)))
                {
                    if (item.tab == tab_name && detail_data[item.var] != null)
                    {
                        tpl_content = tpl_content.Replace(string.Format("${{{0}}}", item.var_cn), WebUtility.HtmlEncode(detail_data[item.var].Value<string>()));
                    }
                    else
                    {
                        tpl_content = tpl_content.Replace(string.Format("${{{0}}}", item.var_cn), string.Empty);
                    }
                }
            }
            return tpl_content;
        }
        #endregion

        #region 取消按钮
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller sees no OK result and ReReport
            // stays unset.
            this.Close();
        }
        #endregion



        #region 简历相关属性

        #region 简历Idlist

        /// <summary>
        /// 简历Idlist
        /// </summary>
        public List<string> Idlist
        {
            get
            {
                // The same list instance that was passed to the constructor.
                return _idlist;
            }
        }

        /// <summary>
        /// 简历Idlist
        /// </summary>
        private List<string> _idlist;

        #endregion

        #region 创建后的推荐报告信息

        /// <summary>
        /// 创建后的推荐报告信息
        /// </summary>
        internal RecommReport ReReport
        {
            // Stays null until a single-resume save succeeds, and remains null for runs with
            // several resumes.
            get { return _reReport; }
        }

        /// <summary>
        /// 创建后的推荐报告信息
        /// </summary>
        private RecommReport _reReport;
        #endregion

        #endregion

        #region 编辑模板
        /// <summary>
        /// 编辑模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddl_recomm_tmp_ClickButton(object sender, EventArgs e)
        {
            // Opens the template editor. On OK, the new template is appended to the bound list
            // locally instead of the list being fetched again.
            FrmEditReportTpl frm = new FrmEditReportTpl();

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var items = (List<BindCBModel>)ddl_recomm_tmp.DataSource;

                items.Add(new BindCBModel
                {
                    Id = frm.Id.ToString(),
                    Name = frm.tpl_name,
                });
                ddl_recomm_tmp.DataMember = "Name";
                // Reassigns the same list so the dropdown rebinds and shows the appended item,
                // then selects the new template by its id.
                ddl_recomm_tmp.DataSource = items;
                ddl_recomm_tmp.SetSelectItemByField<BindCBModel>("Id", frm.Id.ToString(), true);
            }
            // The modal form is disposed after use, since ShowDialog does not dispose it.
            frm.Dispose();
        }
        #endregion
    }
}
