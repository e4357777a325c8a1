using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using Program.Tests.Store;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// The filter panel (job 19) as GetResumesByWhere queries it: the panel's keys (work city, residence, member, tags) and
    /// the list's read state; the conditions saved as MainForm keeps them (UserTempData "SearchCondition") come back whole.
    /// </summary>
    [Collection("Store")]
    public class FilterTests
    {
        private static RecvFileQeue Resume(long id, int uid, string name, string city, string exCity, string tags, int read)
        {
            return new RecvFileQeue { id = id, uid = uid, gid = 80, name = name, city = city, ex_city = exCity, tags = tags, is_read = read, status = 1, cate = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "f" + id, file_vernum = (int)id, last_time = "2026-02-0" + (id - 910) };
        }

        private static string[] Names(string key, string value)
        {
            var found = new ResumeBLL().GetResumesListByParam(31, 80, 1, 20, new Dictionary<string, string> { [key] = value }, out int total);
            return (found ?? new List<ResumeList>()).Select(r => r.name).ToArray();
        }

        [Fact]
        public void PanelConditionsNarrowTheListAndSavedConditionsComeBack()
        {
            Assert.True(new ResumeBLL().SynchronAll(new List<RecvFileQeue>
            {
                Resume(911, 31, "甲", "110000", "110000", "1", 0), Resume(912, 31, "乙", "310000", "310000", "2", 1),
                Resume(913, 32, "丙", "110000", "310000", "1,2", 0), Resume(914, 32, "丁", "310000", "310000", "", 1),
            }));

            Assert.Equal(new[] { "甲" }, Names("city", "110000"));
            Assert.Equal(new[] { "丙", "甲" }, Names("live_city", "110000"));
            Assert.Equal(new[] { "丁", "丙" }, Names("Q_TEAMUSER", "32"));
            Assert.Equal(new[] { "丙", "乙" }, Names("datas.tag_list.tag_name", "2"));
            Assert.Equal(new[] { "丙", "甲" }, Names("datas.tag_list.tag_name", "1,12"));
            Assert.Equal(new[] { "丙", "甲" }, Names("已读状态", "2"));
            Assert.Equal(4, Names("已读状态", "2,1").Length);

            var saved = new List<SearchCondition> { new SearchCondition { conditionName = "已读状态", conditionList = new List<ConditionItem> { new ConditionItem { id = 2, name = "未读简历", IsSelect = true } } } };
            new CacheBLL().AddUserTempData(31, "SearchCondition", new JavaScriptSerializer().Serialize(saved));
            // The cache writes through its queue: the value is read once it is there.
            Program.Tests.Candidate.CandidateFixture.Pump(() => new CacheBLL().GetUserTempData(31, "SearchCondition") != string.Empty);
            var back = new JavaScriptSerializer().Deserialize<List<SearchCondition>>(new CacheBLL().GetUserTempData(31, "SearchCondition"));
            Assert.Equal("已读状态", Assert.Single(back).conditionName);
            Assert.Equal(2, Assert.Single(back[0].conditionList).id);
        }
    }
}
