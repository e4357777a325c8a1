using System.Linq;
using DSkin.Controls;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Operation records (job 34): what is done to a resume is recorded (SetResumeOperateLog) and OperationRecordsForm lists
    /// it on load (its list) with its operator and time; a row of the type filter picks the records of its type, and the
    /// operator filter opens from its name.
    /// </summary>
    [Collection("candidate")]
    public class OperationRecordsTests
    {
        [Fact]
        public void RecordOfAResumeIsListedWithItsOperator()
        {
            CandidateFixture.WebApi("SetResumeOperateLog", "3", 5, "标记为已读");
            CandidateFixture.WebApi("SetResumeOperateLog", "3", 2, "移入回收站");
            using (var form = new OperationRecordsForm(3))
            {
                form.Show();
                var list = Controls.Ui.Field<DSkinListBox>(form, "listBox_records");
                CandidateFixture.Pump(() => list.Items.Count > 0);
                var record = form.dataList.Single(r => r.Content == "标记为已读");
                Assert.Equal("Ann", record.Operator);
                Assert.False(string.IsNullOrEmpty(record.AddTime));

                var type = Controls.Ui.Field<DSkinLabel>(form, "lb_optType");
                Controls.Ui.Click(type);
                var rows = Controls.Ui.Field<DSkinListBox>(Controls.Ui.Field<ucSearchOption>(form, "_ucSearchOption"), "listBox_searchType");
                Controls.Ui.Click(rows.Items.OfType<DSkinListItemTemplate>().Single(r => ((SearchTypeModel)r.RowData).name == "其他操作"));
                Assert.Equal("其他操作", type.Text);
                Assert.Equal(form.dataList.Count(r => r.type == 2), list.Items.Count);

                Controls.Ui.Click(Controls.Ui.Field<DSkin.DirectUI.DuiLabel>(form, "dui_lb_OptName"));
                var names = Controls.Ui.Field<DSkinListBox>(Controls.Ui.Field<ucSearchOption>(form, "_ucSearchOptionName"), "listBox_searchType");
                Assert.Contains(names.Items.OfType<DSkinListItemTemplate>(), r => ((SearchTypeModel)r.RowData).name == "Ann");
            }

            // The resume detail's record tab: its row 发布的职位 keeps the posted jobs' records, not the candidates'.
            using (var host = new System.Windows.Forms.Form())
            {
                var tab = new ucOptRecords { Dock = System.Windows.Forms.DockStyle.Fill };
                host.Controls.Add(tab);
                host.Show();
                tab.dataList = new System.Collections.Generic.List<OperationModel>
                {
                    new OperationModel { type = 1, type_id = 0, Content = "发布职位：测试", Operator = "Ann", AddTime = "2026-01-01 10:00" },
                    new OperationModel { type = 1, type_id = 1, Content = "标记为已读", Operator = "Ann", AddTime = "2026-01-01 10:01" },
                };
                Controls.Ui.Click(Controls.Ui.Field<DSkinLabel>(tab, "lb_optType"));
                var rows = Controls.Ui.Field<DSkinListBox>(Controls.Ui.Field<ucSearchOption>(tab, "_ucSearchOption"), "listBox_searchType");
                Controls.Ui.Click(rows.Items.OfType<DSkinListItemTemplate>().Single(r => ((SearchTypeModel)r.RowData).name == "发布的职位"));
                Assert.Equal(1, Controls.Ui.Field<DSkinListBox>(tab, "listBox_records").Items.Count);
            }
        }
    }
}
