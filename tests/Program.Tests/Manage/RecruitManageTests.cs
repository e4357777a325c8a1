using System;
using System.IO;
using System.Collections.Generic;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Controls.TextBox;
using EVLAVAN.HR.Main.Model.InterviewAssessment;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using System.Linq;
using System.Windows.Forms;
using BelriRio;
using DSkin.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.WebUI.RecruitManagement;
using Newtonsoft.Json.Linq;
using Program.Tests.Browser;
using Xunit;

namespace Program.Tests.Manage
{
    /// <summary>
    /// The recruitment management tab: its page from the server stand-in, and the bound methods its script
    /// calls (PageScript), each through the form it opens, answered by the stand-in.
    /// </summary>
    public class RecruitManageTests : IClassFixture<PageFixture>, IDisposable
    {
        readonly PageFixture server;
        readonly FrmBase host = new FrmBaseForm { Width = 1000, Height = 700 };
        readonly ucRecruitManageMain page = new ucRecruitManageMain { Dock = DockStyle.Fill };
        readonly DSkinBlinkBrowserClient browser;

        public RecruitManageTests(PageFixture server)
        {
            this.server = server;
            PageFixture.OnTestThread();
            host.Controls.Add(page);
            host.Show();
            browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
        }

        public void Dispose()
        {
            host.Dispose();
        }

        static T Control<T>(Form form, string name) => PageScript.Field<T>(form, name);

        static JObject Reply(string reply) => JObject.Parse(reply);

        [Fact]
        public void TabLoadsTheRecruitPageThroughTheWebLogin()
        {
            Assert.True(PageScript.Pump(() => browser.IsLoadingCompleted));
            Assert.True(browser.IsLoadingSucceeded);
            Assert.Equal("招聘管理", browser.Title);
            Assert.Contains("/web/recruit?v=", browser.Url);
        }

        [Fact]
        public void CollaboratorIsAddedEditedAndDeleted()
        {
            string added = PageScript.Call(browser, "rcClient_ui_mng_AddCollaborator", "", form =>
            {
                Control<DSkinTextBox>(form, "txt_name").Text = "李四";
                Control<DSkinTextBox>(form, "txt_email").Text = "lisi@";
                PageScript.Run(form, "btn_sure_Click");
                Assert.True(Control<Control>(form, "lb_email").Visible);
                Control<DSkinTextBox>(form, "txt_email").Text = "lisi@example.com";
                Control<DSkinTextBox>(form, "txt_dpName").Text = "技术部";
                PageScript.Run(form, "btn_sure_Click");
            });
            Assert.True(Reply(added)["result"].Value<bool>());
            int id = Reply(added)["data"]["id"].Value<int>();
            var stored = (JObject)server.State["collaborators"].Single(c => (int)c["id"] == id);
            Assert.Equal("lisi@example.com", (string)stored["mail"]);
            Assert.Equal("技术部", (string)stored["department"]);

            string edited = PageScript.Call(browser, "rcClient_ui_mng_EditCollaborator", stored.ToString(), form =>
            {
                Assert.Equal("李四", Control<DSkinTextBox>(form, "txt_name").Text);
                Control<DSkinTextBox>(form, "txt_name").Text = "李思";
                PageScript.Run(form, "btn_sure_Click");
            });
            Assert.True(Reply(edited)["result"].Value<bool>());
            Assert.Equal("李思", (string)server.State["collaborators"].Single(c => (int)c["id"] == id)["name"]);
            Assert.Equal("李思", CollaboratorManage.GetInstance().Query(id).name);

            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_DelCollaborator", "{\"id\":" + id + "}"));
            Assert.Null(CollaboratorManage.GetInstance().Query(id));

            // Rights over the statuses (from the main window's load): an interviewer role is added, then removed.
            StaticData.List_RecruitManageStatus = new List<RecruitManageLeftMenu>
            {
                new RecruitManageLeftMenu { id = 102, name = "面试", type = 1, select = true },
                new RecruitManageLeftMenu { id = 9, pid = 102, name = "面试中", type = 1, select = true },
            };
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_OpenPermission", "", form =>
            {
                // The stand-in's built-in role (its shipped config.json) heads the first column.
                Assert.Equal("HR", Control<DataGridView>(form, "gv_permission").Columns["id0"].HeaderText);
                PageScript.Run(form, "lb_add_Click", new DSkinLabel());
                var role = (JObject)server.State["privileges"].Single();
                Assert.Equal("邀请人", (string)role["name"]);
                var panel = form.Controls.OfType<DSkinBaseControl>().First(c => c.Name.StartsWith("spnl"));
                PageScript.Run(form, "btnDelete_Click", panel.DUIControls.First(d => d.Name.StartsWith("btnDelete")));
                form.Close();
            }, confirm => confirm.DialogResult = DialogResult.OK));
            Assert.True(PageScript.Pump(() => !server.State["privileges"].Any()));
        }

        [Fact]
        public void SalaryLevelsEditedInTheirRowsGiveTheProposalsRange()
        {
            PageFixture.WebApi("SaveSalary", 41, "测试", 1000, 9000, 0, 1, "[{\"name\":\"P1\",\"min\":0,\"max\":0},{\"name\":\"P2\",\"min\":5000,\"max\":8000}]");
            PageScript.Call(browser, "rcClient_ui_mng_SalaryProposalSet", "{\"id\":41}", form =>
            {
                var rows = Control<DSkinListBox>(form, "listbox_salary");
                Assert.True(PageScript.Pump(() => rows.Items.Count == 2));
                PageScript.Field<Control>(rows.Items[0], "txt_min").Text = "3000";
                PageScript.Field<Control>(rows.Items[0], "txt_max").Text = "6000";
                // The range follows the complete levels: the lowest minimum, the highest maximum.
                Assert.Equal("3000", Control<SmTextBoxIcon>(form, "txt_salary_min").Text);
                Assert.Equal("8000", Control<SmTextBoxIcon>(form, "txt_salary_max").Text);
                form.Close();
            });
        }

        [Fact]
        public void RoundsAndEliminationReasonsAreSaved()
        {
            // The team may have rounds already (other tests of the class): the new ones follow them.
            int had = 0;
            string added = PageScript.Call(browser, "rcClient_ui_mng_AddTurn", "", form =>
            {
                var list = Control<DSkinListBox>(form, "list_box");
                Assert.True(PageScript.Pump(() => list.DataSource != null));
                had = ((List<TurnsBaseModel>)list.DataSource).Count;
                PageScript.Run(form, "btn_add_Click");
                PageScript.Run(form, "btn_ok_Click");
                Assert.Equal("面试轮次名称不能为空", Control<Control>(form, "lb_msg").Text);
                PageScript.Run(form, "btn_add_Click");
                var turns = (List<TurnsBaseModel>)list.DataSource;
                turns[had].name = "一面";
                turns[had + 1].name = "二面";
                // A third row, deleted with its row's button: the list drops it.
                PageScript.Run(form, "btn_add_Click");
                PageScript.Run(list.Items.Last(), "btn_del_MouseClick");
                Assert.Equal(had + 2, list.Items.Count);
                PageScript.Run(form, "btn_ok_Click");
            }, unsaved => unsaved.DialogResult = DialogResult.OK);
            Assert.True(Reply(added)["result"].Value<bool>());
            Assert.Equal(new[] { "一面", "二面" }, server.State["turns"].Skip(had).Select(t => (string)t["name"]));

            string edited = PageScript.Call(browser, "rcClient_ui_mng_EditTurn", "{\"id\":" + (had + 2) + "}", form =>
            {
                var list = Control<DSkinListBox>(form, "list_box");
                Assert.True(PageScript.Pump(() => list.DataSource != null));
                ((List<TurnsBaseModel>)list.DataSource)[had + 1].name = "终面";
                PageScript.Run(form, "btn_ok_Click");
            });
            Assert.True(Reply(edited)["result"].Value<bool>());
            Assert.Equal(new[] { "一面", "终面" }, server.State["turns"].Skip(had).Select(t => (string)t["name"]));

            StaticData.List_RecruitManageStatus = new List<RecruitManageLeftMenu> { new RecruitManageLeftMenu { id = 7, name = "淘汰", type = 3, select = true } };
            string reasons = PageScript.Call(browser, "rcClient_ui_mng_AddLossReason", "", form =>
            {
                PageScript.Run(form, "btn_ok_Click");
                Assert.Equal("请设置阶段", Control<Control>(form, "lb_msg").Text);
                Control<EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList>(form, "ddl_main").SetSelectItemByField<EVLAVAN.HR.Main.Model.BindCBModel>("Id", "7");
                var list = Control<DSkinListBox>(form, "list_box");
                Assert.True(PageScript.Pump(() => list.DataSource != null));
                PageScript.Run(form, "btn_add_Click");
                PageScript.Run(form, "btn_add_Click");
                // A third row, deleted with its row's button: the list drops it.
                PageScript.Run(form, "btn_add_Click");
                PageScript.Run(list.Items.Last(), "btn_del_MouseClick");
                Assert.Equal(2, list.Items.Count);
                var items = (List<EVLAVAN.HR.Main.Model.GetOutReasonModel>)list.DataSource;
                items[0].reason = "薪资不符";
                items[1].reason = "经验不足";
                PageScript.Run(form, "btn_ok_Click");
            });
            Assert.True(Reply(reasons)["result"].Value<bool>());
            var stage = server.State["outreasons"].Single();
            Assert.Equal(7, (int)stage["type"]);
            Assert.Equal(new[] { "薪资不符", "经验不足" }, stage["reasons"].Select(r => (string)r));

            string changed = PageScript.Call(browser, "rcClient_ui_mng_EditLossReason", "{\"id\":" + stage["id"] + ",\"reason\":\"薪资不符\",\"type\":7}", form =>
            {
                var list = Control<DSkinListBox>(form, "list_box");
                Assert.True(PageScript.Pump(() => list.DataSource != null));
                ((List<EVLAVAN.HR.Main.Model.GetOutReasonModel>)list.DataSource)[0].reason = "期望过高";
                PageScript.Run(form, "btn_ok_Click");
            });
            Assert.Equal(new[] { "期望过高", "经验不足" }, Reply(changed)["data"].Select(r => (string)r));
            Assert.Equal(new[] { "期望过高", "经验不足" }, server.State["outreasons"].Single()["reasons"].Select(r => (string)r));
        }

        [Fact]
        public void MailCompanyTemplateAndTemplateTypeAreSaved()
        {
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_AddCompany", "", form =>
            {
                PageScript.Run(form, "btn_sure_Click");
                Assert.True(Control<Control>(form, "lb_error_tmplname").Visible);
                Control<Control>(form, "txt_tpmlName").Text = "总部";
                Control<Control>(form, "txt_name").Text = "恒点科技";
                Control<Control>(form, "txt_addr").Text = "北京市海淀区";
                PageScript.Run(form, "btn_sure_Click");
            }));
            var company = (JObject)server.State["email_companies"].Single();
            Assert.Equal("恒点科技", (string)company["name"]);
            company["name"] = "恒点人才";
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_EditCompany", company.ToString(), form =>
            {
                Assert.Equal("恒点人才", Control<Control>(form, "txt_name").Text);
                Control<Control>(form, "txt_name").Text = "恒点人才集团";
                PageScript.Run(form, "btn_sure_Click");
            }));
            Assert.Equal("恒点人才集团", (string)server.State["email_companies"].Single()["name"]);

            string companies = new JObject { ["companyListDetail"] = server.State["email_companies"] }.ToString();
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_AddEmailDemo", companies, form =>
            {
                var types = Control<EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList>(form, "ucSelect_type");
                Assert.True(PageScript.Pump(() => types.DataSource != null));
                PageScript.Run(form, "ucSelect_type_ClickButton");
                // The new type (number 4, after the shipped ones) is selected.
                Assert.Equal("笔试", ((EVLAVAN.HR.Main.Model.EmaiTplType)types.SelectObj).name);
                Control<DSkin.DirectUI.DuiTextBox>(form, "duiTxt_Name").Text = "笔试邀请";
                PageScript.Run(form, "btn_save_Click");
                Assert.Equal("请输入邮件标题", Control<Control>(form, "lbMsg").Text);
                Control<EVLAVAN.HR.Main.usContrl.Common.ucTextBoxLable>(form, "ucTextBoxLable_Title").SetValue("{{姓名}}的笔试通知：{{姓名}}", new List<EVLAVAN.HR.Main.Model.EmailCompany>());
                var editor = Control<Knote.Widgets.NewKEditor>(form, "kEditor1");
                Assert.True(PageScript.Pump(() => PageScript.Field<DSkinBlinkBrowserClient>(editor, "kBrowser1").IsLoadingCompleted));
                // The editor holds the variable its 求职者姓名 button inserts (newbtn_Click); it is saved as its code.
                editor.Html = EamilDemoManage.CreateHtmlLable("求职者姓名", "求职者姓名") + "<p>请于周五参加笔试</p>";
                PageScript.Run(form, "btn_save_Click");

            }, types =>
            {
                Control<SmTextBoxIcon>(types, "txt_type_4").Text = "笔试";
                PageScript.Run(types, "btn_ok_Click");

            }));
            var tpl = server.State["emailtpls"].Single();
            Assert.Equal(new object[] { "笔试邀请", "{{姓名}}的笔试通知：{{姓名}}", 4 }, new object[] { (string)tpl["name"], (string)tpl["title"], (int)tpl["type"] });
            Assert.Contains("请于周五参加笔试", (string)tpl["content"]);
            Assert.Contains("{{求职者姓名}}", (string)tpl["content"]);
            Assert.Equal("笔试", (string)server.State["email_types"]["1"]["4"]);
        }

        static SmTextBoxIcon Box(Form form, string name) => Control<SmTextBoxIcon>(form, name);

        [Fact]
        public void AssessmentModelIsAddedWithItsRoundsContentEditedAndCopied()
        {
            PageFixture.WebApi("EditTurns", "[{\"id\":0,\"name\":\"技术面\"}]");
            int round = (int)server.State["turns"].Single()["id"];
            string added = PageScript.Call(browser, "rcClient_ui_mng_AddAssessmentModel", "", add =>
            {
                PageScript.Run(add, "btn_ok_Click");
                Assert.Equal("请输入模板名称", Control<Control>(add, "lb_msg").Text);
                Box(add, "txt_mode_name").Text = "技术岗评估";
                PageScript.Run(add, "btn_ok_Click");
            }, model =>
            {
                Assert.True(PageScript.Pump(() => Box(model, "txt_mode_name").Text == "技术岗评估"));
                Box(model, "txt_mode_name").Text = "技术岗评估表";
                PageScript.Run(model, "btn_ok_Click");
            });
            Assert.True(Reply(added)["result"].Value<bool>());
            var stored = (JObject)server.State["assessment_models"].Single();
            Assert.Equal("技术岗评估表", (string)stored["model_name"]);
            int id = (int)stored["id"];

            // A round of the team added to the model (as its add-round menu does), then its content set from the model form.
            int mtid = ((JObject)PageFixture.WebApi("SaveAssessmentModelCustom", id, 0, round, 0, 0, "", ""))["data"].Value<int>();
            string edited = PageScript.Call(browser, "rcClient_ui_mng_EidtAssessmentModel", "{\"id\":" + id + "}", model =>
            {
                var turns = Control<DSkinListBox>(model, "ListBox_turn");
                Assert.True(PageScript.Pump(() => turns.DataSource != null));
                var turn = ((List<InterviewTurnContentModel>)turns.DataSource).Single();
                Assert.Equal("技术面", turn.self_turns_name);
                var open = (DSkin.DirectUI.AcceptTaskEventArgs)Activator.CreateInstance(typeof(DSkin.DirectUI.AcceptTaskEventArgs), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { null, "编辑", turn }, null);
                model.GetType().GetMethod("ListBox_turn_AcceptTask", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(model, new object[] { turns, open });
                PageScript.Run(model, "btn_ok_Click");
            }, content =>
            {
                Assert.True(PageScript.Pump(() => Control<Control>(content, "btn_ok").Enabled && PageScript.Field<object>(content, "_scoreFormModel") != null));
                PageScript.Run(content, "btn_ok_Click");
            });
            Assert.True(Reply(edited)["result"].Value<bool>());
            var saved = server.State["assessment_models"].Single()["turns_data"].Single();
            Assert.Equal(mtid, (int)saved["mtid"]);
            Assert.NotNull(saved["rating_form"]);

            string copied = PageScript.Call(browser, "rcClient_ui_mng_CopyAssessmentModel", "{\"id\":" + id + "}", add =>
            {
                Box(add, "txt_mode_name").Text = "产品岗评估";
                PageScript.Run(add, "btn_ok_Click");
            }, model => model.Close());
            Assert.True(Reply(copied)["result"].Value<bool>());
            var copy = server.State["assessment_models"].Single(m => (int)m["id"] != id);
            Assert.Equal("产品岗评估", (string)copy["model_name"]);
            Assert.Equal("技术面", (string)copy["turns_data"].Single()["self_turns_name"]);
            Assert.NotEqual(mtid, (int)copy["turns_data"].Single()["mtid"]);
        }

        [Fact]
        public void SalaryRulesByJobLevelAndAreaAreSaved()
        {
            string byJob = PageScript.Call(browser, "rcClient_ui_mng_SalaryProposalSet", "{\"id\":5}", form =>
            {
                Assert.True(PageScript.Pump(() => PageScript.Field<object>(form, "salaryProposalModel") != null));
                Box(form, "txt_name").Text = "Java工程师";
                Box(form, "txt_salary_min").Text = "15000";
                Box(form, "txt_salary_max").Text = "15000";
                PageScript.Run(form, "btn_sure_Click");
                Assert.Equal("最小工资和最大工资不能相等", Control<Control>(form, "lb_msg").Text);
                Box(form, "txt_salary_max").Text = "25000";
                PageScript.Run(form, "btn_sure_Click");
            });
            Assert.True(Reply(byJob)["result"].Value<bool>());
            var rule = server.State["salary_rules"].Single();
            Assert.Equal(new object[] { 5, "Java工程师", 15000, 25000 }, new object[] { (int)rule["jid"], (string)rule["jt_name"], (int)rule["salary_min"], (int)rule["salary_max"] });

            // A new team has no levels and no areas: the levels form offers two empty rows, the area form a row to add.
            string levels = PageScript.Call(browser, "rcClient_ui_mng_SalaryReScoreSet", "", form =>
            {
                var rows = Control<Control>(form, "flp");
                Assert.True(PageScript.Pump(() => rows.Controls.Count == 2));
                foreach (Control row in rows.Controls)
                {
                    int i = row.TabIndex;
                    ((SmTextBoxIcon)row.Controls["txt_sararyStall" + i]).Text = i == 0 ? "偏低" : "合理";
                    var range = ((DSkinBaseControl)row.Controls["base_text" + i]).DUIControls;
                    range.First(d => d.Name == "txt_small" + i).Text = (i * 60).ToString();
                    range.First(d => d.Name == "txt_big" + i).Text = (60 + i * 40).ToString();
                }
                PageScript.Run(form, "btn_sure_Click");
            }, confirm => confirm.DialogResult = DialogResult.OK);
            Assert.True(Reply(levels)["result"].Value<bool>());
            Assert.Equal(new[] { "偏低", "合理" }, server.State["salary_levels"]["1"].Select(l => (string)l["name"]));

            string areas = PageScript.Call(browser, "rcClient_ui_mng_AreaSalarySet", "", form =>
            {
                Assert.True(PageScript.Pump(() => !Control<Control>(form, "pnl_load").Visible));
                PageScript.Run(form, "btn_add_Click");
                Control row = Control<Control>(form, "flp").Controls.Cast<Control>().Single();
                var province = Control<List<EVLAVAN.HR.Main.Model.BindCBModel>>(form, "provList").First(p => p.Name == "北京");
                ((Button)row.Controls["prov_" + row.TabIndex]).PerformClick();
                Control<EVLAVAN.HR.Main.usContrl.Common.ucDropDownSingle>(form, "_ucDropDownProv").SetSelectItem(province);
                ((SmTextBoxIcon)row.Controls["quotient_" + row.TabIndex]).Text = "1";
                PageScript.Run(form, "btn_sure_Click");
            }, confirm => confirm.DialogResult = DialogResult.OK);
            Assert.True(Reply(areas)["result"].Value<bool>());
            Assert.Equal("北京市", (string)server.State["salary_areas"]["1"].Single()["cname"]);
        }

        [Fact]
        public void PositionFormLoadsItsPageAndThePositionAndProgressListsExport()
        {
            page.UnbindClick += (type, state) => { };
            string added = PageScript.Call(browser, "rcClient_ui_mng_AddJob", "", form =>
            {
                var edit = Control<EVLAVAN.HR.Main.WebUI.RecruitManagement.ucHtmlEidtPosition>(form, "ucHtmlEidtPosition1");
                Assert.True(PageScript.Pump(() => edit.IsLodingFinish));
                form.Close();
            });
            Assert.False(Reply(added)["result"].Value<bool>());

            var job = new EVLAVAN.HR.Main.Model.JobTitle { name = "Java工程师", count = "2", department = "技术部", arrival_time = "2027-01-01", head = new[] { "1" }, tags = new List<string>() };
            foreach (var field in typeof(EVLAVAN.HR.Main.Model.JobTitle).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(job) == null))
                field.SetValue(job, "");
            Assert.True(((JObject)PageFixture.WebApi("AddJobTitle", job))["ret"].Value<bool>());
            int jobId = (int)server.State["jobtitles"].Last()["id"];
            // Editing a job of the list opens the edit page of that job.
            Assert.False(Reply(PageScript.Call(browser, "rcClient_ui_mng_EditJob", "{\"id\":" + jobId + ",\"name\":\"Java工程师\"}", form =>
            {
                var edit = Control<EVLAVAN.HR.Main.WebUI.RecruitManagement.ucHtmlEidtPosition>(form, "ucHtmlEidtPosition1");
                Assert.True(PageScript.Pump(() => edit.IsLodingFinish));
                Assert.Equal("编辑职位", form.Text);
                Assert.Contains("type=edit&job_id=" + jobId, PageScript.Field<DSkinBlinkBrowserClient>(edit, "mb_browser").Url);
                form.Close();
            }))["result"].Value<bool>());
            string filter = "{\"count\":1,\"postIds\":\"\",\"corpId\":\"\",\"ajax\":\"\",\"timeType\":\"\",\"time\":\"\",\"joyType\":\"\",\"from\":\"\",\"status\":\"\",\"channel\":\"\",\"state\":\"\"}";
            foreach (var export in new[] { new[] { "rcClient_ui_mng_PostExport", "ExportPost" }, new[] { "rcClient_ui_mng_ProgressExport", "ExportProgress" } })
            {
                string file = Path.Combine(server.Data, export[1] + ".xls");
                Assert.Null(PageScript.Call(browser, export[0], filter, form =>
                {
                    // What the button runs once the save dialog gives the file.
                    var run = form.GetType().GetMethod(export[1], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    System.Threading.Tasks.Task.Run(() => run.Invoke(form, new object[] { file }));
                }));
                using (var stream = File.OpenRead(file))
                {
                    var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                    int name = sheet.GetRow(0).Cells.FindIndex(c => c.StringCellValue == "name");
                    Assert.Equal("Java工程师", sheet.GetRow(1).GetCell(name).StringCellValue);
                }
            }
        }

        [Fact]
        public void PipelineBoardOpensEvaluatesShowsRecordsAndExportsResumes()
        {
            Func<string, int> resume = name => ((JObject)PageFixture.WebApi("EditResume", 0, 0, "{\"name\":\"" + name + "\"}", 0, "", 0, 0, "0", "", "面试", "初试", "", "", 0, "", "", 0, ""))["data"].Value<int>();
            int rid = resume("张三"), other = resume("李四");
            var opened = new List<EVLAVAN.HR.Main.Model.OpenResumesEventArgs>();
            page.OpenResumes += (sender, e) => opened.Add(e);
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_ResumeDetails", "{\"rid\":" + rid + ",\"rids\":\"" + rid + "," + other + "\"}"));
            Assert.Equal(rid, opened.Single().rid);
            Assert.Equal(new[] { rid, other }, opened.Single().rids);

            var evaluated = new List<int>();
            page.EvaluationClick += id => evaluated.Add(id);
            Assert.True(Reply(PageScript.Call(browser, "rcClient_ui_mng_Evaluation", "{\"rid\":" + rid + "}"))["result"].Value<bool>());
            Assert.Equal(new[] { rid }, evaluated);
            Assert.False(Reply(PageScript.Call(browser, "rcClient_ui_mng_Evaluation", "{\"rid\":\"x\"}"))["result"].Value<bool>());

            Assert.True(Reply(PageScript.Call(browser, "rcClient_ui_mng_OperateRecord", "{\"rid\":" + rid + "}", records =>
            {
                Assert.IsType<EVLAVAN.HR.Main.Forms.Resume.OperationRecordsForm>(records);
                Assert.True(PageScript.Pump(() => PageScript.Field<object>(records, "dataList") != null));
                records.Close();
            }))["result"].Value<bool>());

            string file = Path.Combine(server.Data, "pipeline.xls");
            Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_RsExport", "{\"count\":2,\"fileName\":\"面试\",\"ProcessId\":\"\",\"q\":\"\",\"StageValue\":\"\",\"StageState\":\"\",\"Stage\":\"\",\"Order\":\"\"}", form =>
            {
                var run = form.GetType().GetMethod("ExportManage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                System.Threading.Tasks.Task.Run(() => run.Invoke(form, new object[] { file }));
            }));
            using (var stream = File.OpenRead(file))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                int name = sheet.GetRow(0).Cells.FindIndex(c => c.StringCellValue == "name");
                Assert.Equal(new[] { "张三", "李四" }, new[] { sheet.GetRow(1).GetCell(name).StringCellValue, sheet.GetRow(2).GetCell(name).StringCellValue });
            }

        }

        /// <summary>A resume with its original file in the stand-in's storage, synced to the local library as the sync thread
        /// does (GetFileQueueAndResumes over the push socket), is moved to a personal folder picked in the board's folder
        /// tree, downloaded as its original file and deleted from the board.</summary>
        [Fact]
        public void PipelineBoardMovesDownloadsAndDeletesALibraryResume()
        {
            string source = Path.Combine(server.Data, "张三简历.txt");
            File.WriteAllText(source, "张三 13812345678");
            // Storage credentials are kept for the process: this stand-in's are taken afresh.
            EVLAVAN.HR.Common.Modl.STS.Expiration_Upload = EVLAVAN.HR.Common.Modl.STS.Expiration_Download = null;
            Assert.True((bool)PageFixture.WebApi("GetSTS", 1));
            string key = "", msg = "";
            EVLAVAN.HR.Upload.FileDeal.PutObjectFromFile(EVLAVAN.HR.Common.Modl.STS.AccessKeyId_Upload, EVLAVAN.HR.Common.Modl.STS.AccessKeySecret_Upload, EVLAVAN.HR.Common.Modl.STS.SecurityToken_Upload,
                source, "张三简历.txt", EVLAVAN.HR.Common.Modl.UserToken.UserId, EVLAVAN.HR.Common.Modl.UserToken.TeamId, EVLAVAN.HR.Upload.EnumUploadType.Local, ref key, ref msg, EVLAVAN.HR.Common.Modl.UserToken.time_diff);
            Assert.NotEqual("", key);
            var socket = SocketManage.GetInstance();
            Assert.True(socket.AutoSocketConectAndLogin(EVLAVAN.HR.Common.Modl.UserToken.token));
            var resumes = new EVLAVAN.HR.BLL.ResumeBLL();
            var folderManager = typeof(FolderManage).GetField("uniqueInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            bool hadFolders = folderManager.GetValue(null) != null;
            object sync = null;
            try
            {
                // The uploaded file becomes a resume as the submit thread sends it (Add_file).
                string fileId = Guid.NewGuid().ToString();
                Assert.True((bool)PageFixture.WebApi("Add_file", new JArray(new JObject { ["file_id"] = fileId, ["key_file"] = key, ["file_name"] = "张三简历.txt", ["serverfolderid"] = "0", ["parse_result"] = new JObject { ["name"] = "张三" } }).ToString()));
                int rid = 0;
                Assert.True(PageScript.Pump(() => (rid = server.State["resumes"]?.Where(r => (string)r["client_file_id"] == fileId).Select(r => (int)r["id"]).FirstOrDefault() ?? 0) > 0));
                sync = typeof(SocketManage).Assembly.GetType("EVLAVAN.HR.Main.Threads.SynchronResumes").GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                PageFixture.WebApi("GetFileQueueAndResumes", 50, 0, 0L);
                Assert.True(PageScript.Pump(() => resumes.GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId) != null));

                var folders = FolderManage.GetInstance();
                var target = (EVLAVAN.HR.Model.MLocalFolder)typeof(FolderManage).GetMethod("CreatePersonalFolder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(folders, new object[] { folders.FindSystemMenu("-1"), "复试通过", null });
                Assert.NotNull(target);
                string moved = PageScript.Call(browser, "rcClient_ui_mng_RsMove", "{\"rid\":\"" + rid + "\"}", form =>
                {
                    var tree = Control<EVLAVAN.HR.Main.usContrl.Folder.ucFolder>(form, "ucFolder1");
                    Assert.True(PageScript.Pump(() => folders.GetNodeById(PageScript.Field<DSkinTreeView>(tree, "tv_Chanel"), target.folderID) != null));
                    tree.SetSelectFolder(folders.FindFolderTreeNode(target.folderID));
                    PageScript.Run(form, "dSkinbtnSure_Click");
                });
                Assert.True(Reply(moved)["result"].Value<bool>());
                Assert.Equal(target.id, (int)server.State["resumes"].Single(r => (int)r["id"] == rid)["folder_id"]);
                Assert.Equal(target.id, resumes.GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId).folder_id);

                string saved = Path.Combine(server.Data, "download");
                Assert.Null(PageScript.Call(browser, "rcClient_ui_mng_RsDownLoad", "{\"rid\":\"" + rid + "\"}", form =>
                {
                    Assert.True(PageScript.Pump(() => Control<Control>(form, "pnl_main").Visible));
                    var type = Control<EVLAVAN.HR.Controls.DirectUI.SmDuiDropDownList>(form, "ddl_resume_type");
                    type.SetSelectItemByField<EVLAVAN.HR.Main.Model.BindCBModel>("Id", "2", true);
                    Control<EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon>(form, "txt_save_path").Text = saved;
                    PageScript.Run(form, "btn_ok_Click");
                }));
                Assert.Equal("张三 13812345678", File.ReadAllText(Path.Combine(saved, "张三简历.txt")));

                Assert.False(Reply(PageScript.Call(browser, "rcClient_ui_mng_RsDelete", "{\"rid\":\"" + rid + "\"}"))["result"].Value<bool>());
                Assert.True(PageScript.Pump(() => resumes.GetResume(rid, EVLAVAN.HR.Common.Modl.UserToken.TeamId) == null));
                Assert.True(PageScript.Pump(() => (int)server.State["resumes"].Single(r => (int)r["id"] == rid)["status"] == 0));
            }
            finally
            {
                EVLAVAN.HR.Common.Modl.STS.Expiration_Upload = EVLAVAN.HR.Common.Modl.STS.Expiration_Download = null;
                // The push socket is left open (a closed one never connects again in this process); it drops when the fixture's stand-in ends.
                // The folder manager made here is hr's: a later test's sign-in makes its own.
                if (!hadFolders) folderManager.SetValue(null, null);
                // The sync's cursor goes back to the start, as for a new sign-in: a later test's stand-in counts versions anew.
                sync?.GetType().GetField("vernum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(sync, 0);
                sync?.GetType().GetField("rid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(sync, 0L);
            }
        }

        /// <summary>Importing job-site jobs: 导入职位 opens the job-site binding form, whose bind buttons show the team's stored
        /// accounts (none here: both offer binding); the binding itself is a job-site login. Closed without binding, nothing is imported.</summary>
        [Fact]
        public void JobSiteJobImportOffersTheAccountBinding()
        {
            page.UnbindClick += (type, state) => { };
            // The main window keeps the last job-site login results, which the binding form is handed.
            var single = SingleResume.GetInstance();
            var main = typeof(SingleResume).GetField("_mainForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            object had = main.GetValue(single);
            var window = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(EVLAVAN.HR.Main.MainForm));
            GC.SuppressFinalize(window);
            main.SetValue(single, had ?? window);
            try
            {
                string imported = PageScript.Call(browser, "rcClient_ui_mng_ImportJob", "", import =>
                {
                    PageScript.Run(import, "btn_import_Click");
                    Assert.NotEqual(DialogResult.OK, import.DialogResult);
                    import.Close();
                }, extend =>
                {
                    Assert.IsType<EVLAVAN.HR.Main.Forms.PersonDemand.FrmExtendJob>(extend);
                    Assert.Equal(new[] { "绑定账户", "绑定账户" }, new[] { Control<Control>(extend, "btn_qcwy").Text, Control<Control>(extend, "btn_zlzp").Text });
                    extend.Close();
                });
                Assert.False(Reply(imported)["result"].Value<bool>());
            }
            finally
            {
                main.SetValue(single, had);
            }
        }

        /// <summary>Person demand's included companies (FrmApplyIncludedCompany; nothing in the program opens it, so the
        /// form is shown as it is): a company is added by its invitation code (a wrong one is refused) and deleted.</summary>
        [Fact]
        public void IncludedCompanyIsAddedByItsInvitationCodeAndDeleted()
        {
            using (var companies = new EVLAVAN.HR.Main.Forms.PersonDemand.FrmApplyIncludedCompany())
            {
                companies.Show();
                var list = Control<DSkinListBox>(companies, "list_includeCompany");
                Func<List<EVLAVAN.HR.Main.Model.PersonDemand.IncludeCompanyModel>> shown = () => (List<EVLAVAN.HR.Main.Model.PersonDemand.IncludeCompanyModel>)list.DataSource;
                Assert.True(PageScript.Pump(() => shown() != null));
                int had = shown().Count;
                using (var apply = new EVLAVAN.HR.Main.Forms.PersonDemand.FrmApplyIncluded())
                {
                    apply.Show();
                    PageScript.Run(apply, "btn_sure_Click");
                    Assert.Equal("请输入包含公司邀请码", Control<Control>(apply, "lb_msg").Text);
                    Box(apply, "txt_code").Text = "999";
                    PageScript.Run(apply, "btn_sure_Click");
                    Assert.True(PageScript.Pump(() => Control<Control>(apply, "lb_msg").Text == "邀请码无效"));
                    Box(apply, "txt_code").Text = "2";
                    PageScript.Run(apply, "btn_sure_Click");
                    Assert.True(PageScript.Pump(() => apply.DialogResult == DialogResult.OK));
                }
                PageScript.Run(companies, "BindData");
                Assert.True(PageScript.Pump(() => shown().Count == had + 1));
                var added = shown().Last();
                Assert.Equal("招聘二组", added.company);
                companies.GetType().GetMethod("Delete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(companies, new object[] { added.id });
                Assert.True(PageScript.Pump(() => shown().Count == had));
            }
        }

        [Fact]
        public void JobDescriptionIsImportedFromTheStoredJobSiteJobs()
        {
            page.UnbindClick += (type, state) => { };
            Assert.True((bool)PageFixture.WebApi("AddThdJob", "[{\"job_name\":\"前端工程师\",\"company\":\"甲公司\",\"city\":\"北京\",\"job_desc\":\"负责页面开发\",\"hire_num\":\"3人\",\"job_type\":\"全职\"}]"));
            Form postEdit = null;
            EVLAVAN.HR.Main.Model.ThdJobModel chosen = null;
            string imported = PageScript.Call(browser, "rcClient_ui_mng_JobDescImport", "{}", form => postEdit = form, descriptions =>
            {
                var jobs = Control<DSkinListBox>(descriptions, "listBox_jobs");
                Assert.True(PageScript.Pump(() => jobs.Items.Count == 1));
                PageScript.Run(descriptions, "btn_import_Click");
                Assert.NotEqual(DialogResult.OK, descriptions.DialogResult);
                ((EVLAVAN.HR.Main.Template.tempThdJobList)jobs.Items[0]).rb_check.Checked = true;
                PageScript.Run(descriptions, "btn_import_Click");
                chosen = ((EVLAVAN.HR.Main.Forms.PersonDemand.FrmJobDesc)descriptions).selelctJob;
                postEdit.BeginInvoke(new Action(postEdit.Close));
            });
            Assert.False(Reply(imported)["result"].Value<bool>());
            Assert.Equal("前端工程师", chosen.job_name);
            Assert.Equal("3", chosen.hire_num);
        }

        [Fact]
        public void CancelledForwardsLeaveTheShareList()
        {
            StaticData.list_ShareResume.AddRange(new[] { new EVLAVAN.HR.Model.Zp_share_resume { id = 551, type = 2 }, new EVLAVAN.HR.Model.Zp_share_resume { id = 552, type = 2 } });
            Assert.True(Reply(PageScript.Call(browser, "rcClient_ui_mng_CancelForward", "{\"id\":\"551,552\"}"))["result"].Value<bool>());
            Assert.DoesNotContain(StaticData.list_ShareResume, s => s.id == 551 || s.id == 552);
        }
    }
}
