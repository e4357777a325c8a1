using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using EVLAVAN.HR.UpgradeUtil;
using Xunit;

namespace Program.Tests.Foundation
{
    /// <summary>
    /// The version server address comes from the test assembly's App.config (updatacheckurl).
    /// </summary>
    public class ToolUtilTests
    {
        private static string ServeOnce(string reply, Func<string, bool> handler)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18961/");
            listener.Start();
            string posted = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var ctx = listener.GetContext();
                    posted = new System.IO.StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.KeepAlive = false;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
                catch (HttpListenerException)
                {
                }
            });
            thread.Start();
            handler(null);
            thread.Join(30000);
            listener.Close();
            return posted;
        }

        [Fact]
        public void ClientVersionsDefaultWhenNoExecutableIsInstalled()
        {
            var versions = ToolUtil.GetClientVerInfor();
            Assert.Equal(new[] { "UpgradeUtil", "HRApp" }, versions.Select(v => v.ProgramName));
            Assert.All(versions, v => Assert.Equal("1.0.2", v.CurrentVersion));
            Assert.Equal("HRApp", ToolUtil.GetClientVerInfor("HRApp").ProgramName);
            Assert.Null(ToolUtil.GetClientVerInfor("Other"));
        }

        [Fact]
        public void ServerVersionsAreReadFromClientAndAppLists()
        {
            System.Collections.Generic.List<EVLAVAN.HR.Common.Modl.mVersionInfor> result = null;
            string posted = ServeOnce("{\"iSuccess\":true,\"object\":{\"client\":[{\"ProgramName\":\"UpgradeUtil\",\"CurrentVersion\":\"1.0.5\"}],\"hrapp\":[{\"ProgramName\":\"HRApp\",\"CurrentVersion\":\"1.0.9\",\"VerDownUrl\":\"http://127.0.0.1/p.zip\"}]}}",
                _ => { result = ToolUtil.GetServerVerInfor("1.0.2", "5"); return true; });
            Assert.Contains("edition=1.0.2", posted);
            Assert.Contains("sign=", posted);
            Assert.Equal(2, result.Count);
            Assert.Equal("1.0.9", result.Single(v => v.ProgramName == "HRApp").CurrentVersion);
            Assert.True(new Version(result[1].CurrentVersion) > new Version(ToolUtil.GetClientVerInfor("HRApp").CurrentVersion));
        }

        [Fact]
        public void RefusedOrEmptyVersionReplyGivesNull()
        {
            System.Collections.Generic.List<EVLAVAN.HR.Common.Modl.mVersionInfor> result = null;
            ServeOnce("{\"iSuccess\":false}", _ => { result = ToolUtil.GetServerVerInfor("1.0.2"); return true; });
            Assert.Null(result);
            ServeOnce("{\"iSuccess\":true,\"object\":null}", _ => { result = ToolUtil.GetServerVerInfor("1.0.2"); return true; });
            Assert.Null(result);
        }
    }
}
