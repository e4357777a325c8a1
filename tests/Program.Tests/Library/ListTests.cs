using System.Collections.Generic;
using System.Data;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using Program.Tests.Store;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// The resume list (job 17) as MainForm's folder click (GetResumesByFolder) and filter search (GetResumesByWhere)
    /// query it: the folder's scope, a page with the count of all pages, the filter panel's values.
    /// </summary>
    [Collection("Store")]
    public class ListTests
    {
        private static RecvFileQeue Resume(long id, int uid, int folder, string name, string city)
        {
            return new RecvFileQeue { id = id, uid = uid, gid = 78, name = name, city = city, job_title = "工程师", status = 1, folder_id = folder, folder_type = 0, k18_parse = 1, client_file_id = "c" + id, file_vernum = (int)id, last_time = "2026-01-0" + id };
        }

        [Fact]
        public void FolderMemberAndAllScopesPageAndOfferTheirFilterValues()
        {
            var resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue>
            {
                Resume(1, 31, -1, "甲", "101"), Resume(2, 31, 12, "乙", "102"), Resume(3, 32, 12, "丙", "103"), Resume(4, 32, -1, "丁", "101"),
            }));

            List<ResumeList> page = resumes.GetResumesList(31, 78, 1, 20, new Dictionary<string, string> { ["type"] = "2", ["serverID"] = "12" }, out int total, out DataTable filters);
            Assert.Equal(new[] { "丙", "乙" }, page.ConvertAll(r => r.name));
            Assert.Equal(2, total);
            Assert.Equal(new[] { "102", "103" }, new[] { (string)filters.Rows[0]["ResidenceCity"], (string)filters.Rows[1]["ResidenceCity"] });

            page = resumes.GetResumesList(31, 78, 1, 20, new Dictionary<string, string> { ["type"] = "0", ["uid"] = "32" }, out total, out filters);
            Assert.Equal(new[] { "丁", "丙" }, page.ConvertAll(r => r.k01_fullname));

            page = resumes.GetResumesList(31, 78, 2, 3, new Dictionary<string, string>(), out total, out filters);
            Assert.Equal("甲", Assert.Single(page).name);
            Assert.Equal(4, total);

            Assert.Equal(2, resumes.GetResumesListByParam(31, 78, 1, 20, new Dictionary<string, string> { ["folder"] = "1", ["sids"] = "12" }, out total).Count);
            Assert.Equal(2, total);
        }
    }
}
