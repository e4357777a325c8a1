using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests.Account
{
    /// <summary>The personal centre's calls, purchases, teams and the DingTalk approval mapping, through WebApi as their forms call it.</summary>
    public class AccountTests
    {
        /// <summary>A picture file as the upload forms describe it (Mfile).</summary>
        private static Mfile Picture(string folder, string name, bool image = true)
        {
            string file = Path.Combine(folder, name);
            if (image)
                using (var bitmap = new Bitmap(8, 8)) bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            else
                File.WriteAllText(file, "not a picture");
            return new Mfile { sTitle = name, sFormat = Path.GetExtension(name), fileUrl = file };
        }

        private static JObject Me(AccountServer server, string user, string password) =>
            JObject.Parse(UtilityHelper.DESDecrypst(server.Call("AccountLogin", user, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UtilityHelper.DESEncrypt(password))))["result"].Value<string>()));

        /// <summary>Job 86: the new avatar is kept (the next sign-in gives it) and shows in the header; a file that is no picture is refused.</summary>
        [Fact]
        public void AvatarIsKeptAndShowsInTheHeader()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                Assert.False(server.Call("UploadHeadImg", Picture(server.Data, "a.txt", false))["success"].Value<bool>());
                var reply = server.Call("UploadHeadImg", Picture(server.Data, "a.png"));
                string url = reply["data"]["url"].Value<string>();
                Assert.Equal(url, Me(server, "ann", "pw-501")["avatar_url"].Value<string>());
                // The main window's header (ucUserHead.BindData after the upload form's UpdateIHeadermage) shows it.
                UserToken.HeadUrl = url;
                using (var host = new System.Windows.Forms.Form())
                {
                    var head = new EVLAVAN.HR.Main.usContrl.ucUserHead();
                    host.Controls.Add(head);
                    host.Show();
                    var picture = (System.Windows.Forms.PictureBox)typeof(EVLAVAN.HR.Main.usContrl.ucUserHead).GetField("pic_head", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(head);
                    var before = picture.Image;
                    head.BindData();
                    for (int i = 0; i < 250 && picture.Image == before; i++, System.Threading.Thread.Sleep(20)) System.Windows.Forms.Application.DoEvents();
                    Assert.Equal(8, picture.Image.Width);
                }
            }
        }

        /// <summary>Job 87: WeChat status is unbound, the phone's scan (stand-in console) binds it, unbind clears it.</summary>
        [Fact]
        public void WeChatBindsByScanAndUnbinds()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                Assert.Equal(0, server.Call("CheckWXStatus")["data"]["status"].Value<int>());
                using (var client = new WebClient())
                    Assert.NotNull(Image.FromStream(new MemoryStream(client.DownloadData("http://127.0.0.1:18720/general/wexinLogin/login?userId=NTAx"))));
                server.Console("wxscan 501 AnnWx");
                var bound = server.Call("CheckWXStatus");
                Assert.Equal(1, bound["data"]["status"].Value<int>());
                Assert.Equal("AnnWx", bound["data"]["nickname"].Value<string>());
                Assert.True(server.Call("UnbindWX")["result"].Value<bool>());
                Assert.Equal(0, server.Call("CheckWXStatus")["data"]["status"].Value<int>());
            }
        }

        /// <summary>Job 88: certification needs a name and a picture, then waits for review (status 1).</summary>
        [Fact]
        public void CertificationWithAPictureWaitsForReview()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                Assert.Empty(server.Call("GetEnterprise")["data"]);
                string url = server.Call("UploadEnterpriseImg", Picture(server.Data, "licence.png"))["data"]["url"].Value<string>();
                Assert.False(server.Call("AddEnterprise", " ", new List<string> { url })["success"].Value<bool>());
                Assert.True(server.Call("AddEnterprise", "ACME", new List<string> { url })["success"].Value<bool>());
                var cert = server.Call("GetEnterprise")["data"];
                Assert.Equal(1, cert["status"].Value<int>());
                Assert.Equal("ACME", cert["enterprise"].Value<string>());
                Assert.Equal(url, cert["images"][0].Value<string>());
            }
        }

        /// <summary>Job 90: create (a name is needed), join by invitation code, remove a member, leave (not the creator), upgrade refused (a purchase).</summary>
        [Fact]
        public void TeamsAreCreatedJoinedLeftAndMembersRemoved()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("bob", "pw-502");
                Assert.False(server.Call("CreateTeam", new TeamPostModel { name = " " })["result"].Value<bool>());
                Assert.True(server.Call("CreateTeam", new TeamPostModel { name = "B1", industry = "it" })["result"].Value<bool>());
                Assert.Contains("B1", server.Call("GetGroupList")["data"]["list"].Select(t => t["name"].Value<string>()));
                Assert.False(server.Call("GetTeamInformation", "000000")["success"].Value<bool>());
                var team = server.Call("GetTeamInformation", "777001")["data"];
                Assert.Equal("T7", team["name"].Value<string>());
                Assert.Equal("normal", server.Call("JoinTeam", team["id"].ToString())["data"]["joinState"].Value<string>());
                Assert.False(server.Call("UpgradeTeam", new TeamPostModel { name = "B1" })["result"].Value<bool>());

                server.SignIn("ann", "pw-501");
                Assert.Contains(502, server.Call("GetMemberList")["data"].Select(m => m["uid"].Value<int>()));
                Assert.False(server.Call("ExitGroup")["ret"].Value<bool>());
                Assert.True(server.Call("RemoveBasicMember", "502")["ok"].Value<bool>());
                Assert.DoesNotContain(502, server.Call("GetMemberList")["data"].Select(m => m["uid"].Value<int>()));
            }
        }

        /// <summary>Job 91: the entry approval code and the demand approval's field mapping are kept by code (an empty code is refused)
        /// and shown in the open platform's DingTalk settings with the switches and the binding (bound on DingTalk's page: stand-in console).</summary>
        [Fact]
        public void DingTalkApprovalMappingIsKeptByCode()
        {
            using (var server = new AccountServer())
            {
                server.SignIn("ann", "pw-501");
                Assert.False(server.Call("SetProcessCode", "", 2)["Succeed"].Value<bool>());
                Assert.True(server.Call("SetProcessCode", "PROC-ENTRY", 2)["Succeed"].Value<bool>());
                Assert.False(server.Call("GetDDUserDemandSetting", "")["success"].Value<bool>());
                Assert.True(server.Call("SaveDDUserDemandSetting", "PROC-1", "[{\"var\":\"job\",\"var_cn\":\"职位\",\"var_map\":\"岗位\"}]", "[\"岗位\",\"人数\"]")["success"].Value<bool>());
                var setting = server.Call("GetDDUserDemandSetting", "PROC-1")["data"];
                Assert.Equal("岗位", setting["list"][0]["var_map"].Value<string>());
                Assert.Equal(new[] { "岗位", "人数" }, setting["definedFields"].ToObject<string[]>());
                Assert.Empty(server.Call("GetDDUserDemandSetting", "PROC-2")["data"]["list"]);
                Assert.True(server.Call("SetStartupDD", 1, 1)["success"].Value<bool>());
                server.Console("ddbind 7 AnnDD");
                var dd = server.Call("GetDDSetting")["items"];
                Assert.Equal(new object[] { "PROC-ENTRY", "PROC-1", 1, 0, 1, "AnnDD" }, new object[] { dd["entry_process_code"].Value<string>(), dd["job_process_code"].Value<string>(),
                    dd["job_open"].Value<int>(), dd["entry_open"].Value<int>(), dd["is_bind"].Value<int>(), dd["nickname"].Value<string>() });
                Assert.True(server.Call("UnbindDD")["success"].Value<bool>());
                Assert.Equal(0, server.Call("GetDDSetting")["items"]["is_bind"].Value<int>());
            }
        }
    }
}
