using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Program.Tests.Install
{
    /// <summary>
    /// The updater (AutoUpdateA) against a version server and package files served here. Its folder
    /// and file names come from the hidden-string stand-in, which gives each name as its number:
    /// the program lives in root/246/300, a package holds it under 644/, and version "536" is the
    /// one whose package needs no unpacking before the full package is fetched.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>Runs the updater in root/upd with the server offering version; returns the number of packages fetched.</summary>
        private static int Update(string root, string version)
        {
            _ = ConfigurationManager.AppSettings;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            Programs.Deploy(Path.Combine(root, "upd"), "EVLAVAN.HR.AutoUpdateA.exe", "EVLAVAN.HR.Common.dll", "EVLAVAN.HR.UpgradeUtil.dll", "HiddenStrings.dll");
            File.WriteAllText(Path.Combine(root, "upd", "EVLAVAN.HR.AutoUpdateA.exe.config"), "<configuration><appSettings><add key=\"updatacheckurl\" value=\""
                + url + "check\"/><add key=\"hidden:1324\" value=\"" + url + "log\"/></appSettings></configuration>");
            Programs.MarkerProgram(Path.Combine(root, "pkg", "644", "300"), "new");
            File.WriteAllText(Path.Combine(root, "pkg", "644", "notes.txt"), "2");
            ZipFile.CreateFromDirectory(Path.Combine(root, "pkg"), Path.Combine(root, "full.zip"));
            string md5 = EVLAVAN.HR.Common.FilesHelper.getMD5(Path.Combine(root, "full.zip"));
            string reply = "{\"iSuccess\":true,\"object\":{\"hrapp\":[{\"ProgramName\":\"246\",\"CurrentVersion\":\"" + version + "\",\"VerDownUrl\":\"" + url
                + "full.zip\",\"FileName\":\"full.zip\",\"Md5\":\"" + md5 + "\",\"FullPageDownUrl\":\"" + url + "full.zip\",\"FullFileName\":\"full.zip\"}]}}";
            int fetched = 0;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = listener.GetContext();
                            byte[] data = context.Request.HttpMethod == "GET" ? File.ReadAllBytes(Path.Combine(root, "full.zip")) : Encoding.UTF8.GetBytes(reply);
                            if (context.Request.HttpMethod == "GET") fetched++;
                            context.Response.KeepAlive = false;
                            context.Response.ContentLength64 = data.Length;
                            context.Response.OutputStream.Write(data, 0, data.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (System.ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
                Programs.Exits(Programs.Start(root, Path.Combine(root, "upd", "EVLAVAN.HR.AutoUpdateA.exe"), ""));
            }
            return fetched;
        }

        [Fact]
        public void NewerVersionIsDownloadedUnpackedCopiedOverAndRestarted()
        {
            string root = Programs.NewRoot();
            Programs.MarkerProgram(Path.Combine(root, "246", "300"), "old");
            Assert.Equal(2, Update(root, "536"));
            Assert.Equal("2", File.ReadAllText(Path.Combine(root, "246", "notes.txt")));
            Assert.Equal("new 536", Programs.Started(Path.Combine(root, "246")));
        }

        [Fact]
        public void EqualVersionRestartsTheProgramWithoutDownloading()
        {
            string root = Programs.NewRoot();
            Programs.MarkerProgram(Path.Combine(root, "246", "300"), "old");
            string current = "480" + FileVersionInfo.GetVersionInfo(Path.Combine(root, "246", "300")).FileVersion;
            Assert.Equal(0, Update(root, current));
            Assert.Equal("old 536", Programs.Started(Path.Combine(root, "246")));
        }
    }
}
