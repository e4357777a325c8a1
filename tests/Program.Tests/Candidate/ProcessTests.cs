using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.Main;
using EVLAVAN.HR.Main.Forms.RecruitManagement;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests.Candidate
{
    /// <summary>Jobs 48-50: the stage of a candidate, eliminating with a reason, its position.</summary>
    [Collection("candidate")]
    public class ProcessTests
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private readonly CandidateFixture server;

        public ProcessTests(CandidateFixture server)
        {
            this.server = server;
        }

        private static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        /// <summary>48: the detail bar's stage menu sets the stage, and again; the stages' counts follow.</summary>
        [Fact]
        public void DetailBarSetsTheStageAndChangesIt()
        {
            using (var top = new ucResumeDetailTop_new())
            {
                _ = top.Handle;
                top.Rid = 1;
                foreach (int stage in new[] { 9, 15 })
                {
                    Call(top, "ucContextMenuStrip_My_RecruitManageStatusItem_Click", top, new EVLAVAN.HR.Main.usContrl.Common.MenuEventArgs { item = new RecruitManageLeftMenu { id = stage, type = 1, name = "S" + stage } });
                    CandidateFixture.Pump(() => top.Status == stage);
                    Assert.Equal(stage, (int)server.Stored("resumes", 1)["procedure_status"]);
                }
            }
            Assert.Contains(server.State()["records"], r => (int)r["rid"] == 1 && ((string)r["content"]).StartsWith("设置招聘进程：Offer"));
        }

        /// <summary>49: reasons are saved for the eliminating stage, the reason dialog lists them and eliminates with one.</summary>
        [Fact]
        public void EliminatesWithAReasonOfTheStage()
        {
            Assert.True(CandidateFixture.Api("SaveOutReason", "[\"经验不足\",\"薪资不符\"]", 12, 0)["ok"].Value<bool>());
            Assert.True(CandidateFixture.Api("SaveOutReason", "[\"经验不足\",\"薪资不符\",\"已入职他司\"]", 12, 0)["ok"].Value<bool>());
            using (var form = new FrmReasonMsg { Rid = "2", Status = 12, StatusName = "淘汰" })
            {
                _ = form.Handle;
                Call(form, "GetOutReasonList");
                var reasons = (ucCustomDropDown)form.GetType().GetField("ucCustomDropDown_my", Any).GetValue(form);
                Assert.Equal(new[] { "经验不足", "薪资不符", "已入职他司" }, reasons.List_DataSource.Select(r => r.Name));
                reasons.SelectCB = reasons.List_DataSource[1];
                var edit = new System.Threading.Thread(() => Call(form, "EditReason"));
                edit.Start();
                CandidateFixture.Pump(() => !edit.IsAlive);
            }
            var resume = server.Stored("resumes", 2);
            Assert.Equal(12, (int)resume["procedure_status"]);
            Assert.Equal("薪资不符", (string)resume["out_reason"]);
        }

        /// <summary>49: the mail box is disabled by the background load after the mouse came in, then the mouse leaves the mail area: no tooltip was shown, none is closed.</summary>
        [Fact]
        public void MailAreaLeftAfterTheBoxIsDisabled()
        {
            using (var form = new FrmReasonMsg { Rid = "3", Status = 12, StatusName = "淘汰" })
            {
                _ = form.Handle;
                Call(form, "baseCtrl_mail_MouseEnter", form, System.EventArgs.Empty);
                ((System.Windows.Forms.Control)form.GetType().GetField("cbk_email", Any).GetValue(form)).Enabled = false;
                Call(form, "baseCtrl_mail_MouseLeave", form, System.EventArgs.Empty);
            }
        }

        /// <summary>50: a new position shows in the position picker; a resume is linked to it, then moved to another.</summary>
        [Fact]
        public void LinksToAPositionAndMovesToAnother()
        {
            var job = new JobTitle { name = "产品经理", count = "1", desc = "d", department = "产品部", remark = "", start_time = "", arrival_time = "2030-01-01", head = new[] { "写需求" }, tags = new List<string>(),
                cid = "", work_year = "", salary = "", education = "", province = "", city = "", area = "", job_state = "", demand_type = "", job_type_name = "", rating_model_id = "0" };
            Assert.True(CandidateFixture.Api("AddJobTitle", job)["ret"].Value<bool>());
            Assert.False(CandidateFixture.Api("AddJobTitle", job)["ret"].Value<bool>());
            using (var picker = new PositionForm())
            {
                var departments = (List<Department>)Call(picker, "GetJobTitle");
                Assert.Equal(new[] { "研发部", "产品部" }, departments.Select(d => d.Name));
                int product = departments[1].Jobs.Single().id.Value;
                Assert.True(CandidateFixture.Api("SetResumeProcessJobtitle", product.ToString(), "3", 0, null, null)["Tstatus"].Value<bool>());
                Assert.Equal(product, (int)server.Stored("resumes", 3)["job_title_id"]);
                var moved = CandidateFixture.Api("SetJobTitle", "3", departments[0].Jobs.Single().id);
                Assert.Equal(new[] { 3 }, moved["Data"]["list_check"].ToObject<int[]>());
            }
            Assert.Equal("测试工程师", (string)server.Stored("resumes", 3)["procedure_title"]);
            var check = CandidateFixture.Api("CheckExistJobtitle", "2,3");
            Assert.Equal(2, check["Data"]["num"].Value<int>());
        }

        /// <summary>50 by 设置职位及状态: its position box opens on the team's departments and positions, named in their rows, and a picked position is the form's.</summary>
        [Fact]
        public void StatusFormPositionBoxListsAndPicksPositions()
        {
            using (var form = new FrmSetPositionStatus(new JobTitle()) { Rids = "1", Status = 1 })
            {
                form.Show();
                var box = (ucSetPositionDropDown)form.GetType().GetField("ucSetPositionDropDown_my", Any).GetValue(form);
                box.ShowDropDown();
                var panel = (ucSetPosition)typeof(ucSetPositionDropDown).GetField("ucSetPosition_My", Any).GetValue(box);
                var positions = typeof(ucSetPosition).GetField("ucPosition_select", Any).GetValue(panel);
                var lists = new[] { "listBox_position_left", "listBox_position_right" }.Select(n => (DSkin.Controls.DSkinListBox)typeof(ucPosition).GetField(n, Any).GetValue(positions)).ToArray();
                string Row(int list) => ((DSkin.DirectUI.DuiLabel)lists[list].Items[0].GetType().GetField("dui_lab_department", Any).GetValue(lists[list].Items[0])).Text;
                CandidateFixture.Pump(() => lists.All(l => l.Items.Count > 0) && Row(0) == "研发部" && Row(1).StartsWith("测试工程师"));
                Call(lists[1].Items[0], "tempCorrelateRight_MouseClick", null, null);
                CandidateFixture.Pump(() => box.SelectCB?.name == "测试工程师");
                box.CloseDropDown();
            }
        }
    }
}
