using System.Collections.Generic;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Model;
using Newtonsoft.Json.Linq;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Moving resumes to another folder (job 27) as TreeViewForm's 保存 and the drop on a folder (MainForm.MoveResumes) do it:
    /// MoveJl on the server, then the ids it moved are moved in the local store; a second move to the same folder moves none.
    /// </summary>
    [Collection("candidate")]
    public class MoveTests
    {
        [Fact]
        public void ResumeMovedToAFolderIsStoredThereAndASecondMoveFindsItThereAlready()
        {
            var resumes = new ResumeBLL();
            Assert.True(resumes.SynchronAll(new List<RecvFileQeue>
            {
                new RecvFileQeue { id = 3, uid = UserToken.UserId, gid = UserToken.TeamId, name = "王五", status = 1, cate = 1, folder_id = -1, folder_type = 0, k18_parse = 1, client_file_id = "m3", file_vernum = 3, last_time = "2026-01-03" },
            }));

            var moved = CandidateFixture.Api("MoveJl", "9", "3", "1");
            Assert.True((bool)moved["success"]);
            string rids = string.Join(",", moved["anyType"]["rids"].ToObject<List<int>>());
            Assert.Equal("3", rids);
            resumes.Move(UserToken.TeamId, rids, 9, UserToken.UserId, 1, 0);
            Assert.Equal(9, resumes.GetResume(3, UserToken.TeamId).folder_id);

            Assert.Empty(CandidateFixture.Api("MoveJl", "9", "3", "1")["anyType"]["rids"]);
        }
    }
}
