using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main;
using Program.Tests.Start;
using Xunit;

namespace Program.Tests.Shell
{
    /// <summary>
    /// The team menu lists the account's teams; choosing one restarts the client through the launcher with
    /// "&lt;team&gt; &lt;token&gt;", which hands them to the new copy as arguments 3 and 4, whose login form joins that
    /// team (Login.ChangeTeam) with the session it was given.
    /// </summary>
    public class TeamTests
    {
        [Fact]
        public void RestartedClientJoinsTheChosenTeamWithTheGivenSession()
        {
            string data = Path.Combine(Path.GetTempPath(), "team-" + Guid.NewGuid().ToString("N"));
            Process server = SignInTests.Start(data);
            try
            {
                File.WriteAllText(Path.Combine(data, "accounts.json"), "{\"teams\":[{\"id\":7,\"name\":\"T7\",\"type\":1,\"uid\":501},{\"id\":8,\"name\":\"T8\",\"type\":2,\"uid\":501}]," +
                    "\"accounts\":[{\"uid\":501,\"username\":\"ann\",\"password\":\"pw-501\",\"gid\":7,\"teams\":[7,8]}]}");
                using (var form = new LoginForm_new(new string[0]))
                {
                    _ = form.Handle;
                    SignInTests.SignIn(form, "ann", "pw-501");
                }
                Assert.Equal(7, UserToken.TeamId);
                string token = UserToken.token;

                var teams = EVLAVAN.HR.Main.Common.ChatService.GetInstance().GetMemberTeam_New();
                Assert.Equal(new[] { "T7", "T8" }, teams.Select(t => t.name));

                // What the restarted copy's login form does with arguments 3 and 4 (LoginForm_new's Load).
                Type loginType = typeof(LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.Login");
                object login = Activator.CreateInstance(loginType, true);
                Func<string, object[]> changeTeam = gid =>
                {
                    var args = new object[] { gid, null };
                    return new[] { loginType.GetMethod("ChangeTeam", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, args), args[1] };
                };
                Assert.Equal(new object[] { false, "您不是该团队的成员" }, changeTeam("9"));
                Assert.Equal(7, UserToken.TeamId);
                UserToken.token = token;  // a refused team drops the session; the next restart brings it again
                Assert.Equal(new object[] { true, "" }, changeTeam("8"));
                Assert.Equal(8, UserToken.TeamId);
                Assert.Equal("T8", UserToken.teamInfor.name);
                Assert.Equal(token, UserToken.token);
            }
            finally
            {
                SignInTests.Stop(server, data);
            }
        }
    }
}
