using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.WebUI.Report;
using Program.Tests.Browser;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Workbench
{
    /// <summary>
    /// The workbench's report page (报表): an export the page's script asks for goes through FrmExport and the save dialog
    /// to the stand-in's report export, and the file it makes is downloaded to the path chosen.
    /// </summary>
    public class ReportTests : IClassFixture<CandidateFixture>, IDisposable
    {
        readonly FrmBase host = new FrmBaseForm { Width = 1000, Height = 700 };
        readonly ucHtmlReport page = new ucHtmlReport { Dock = DockStyle.Fill };
        readonly string file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N"), "report.xls");
        // Mono's save dialog opens in the folder its dialogs last used, kept in ~/.mono/mwf_config for every run of this
        // user, and refuses to save while that folder is missing: it opens in the file's own (empty) folder, and the
        // setting is put back after.
        static readonly Type config = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig");
        readonly object lastFolder = config.GetMethod("GetValue").Invoke(null, new object[] { "FileDialog", "LastFolder" });

        public ReportTests(CandidateFixture server)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            config.GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(file) });
            PageFixture.JoinBrowserHost();
            PageFixture.OnTestThread();
            host.Controls.Add(page);
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            config.GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", lastFolder ?? Environment.CurrentDirectory });
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        /// <summary>71: the demand report of the month of the team's position is exported to an .xls listing it.</summary>
        [Fact]
        public void DemandReportIsExportedToTheChosenFile()
        {
            // The account's rights, loaded as at sign-in (the report's export needs 216, 查看需求分析).
            Type authority = typeof(EVLAVAN.HR.Main.LoginForm_new).Assembly.GetType("EVLAVAN.HR.Main.Common.AuthorityManage");
            object rights = authority.GetMethod("GetInstance", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            authority.GetMethod("UpdatePermission", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rights, null);
            MethodInfo has = authority.GetMethod("IsPermission", BindingFlags.NonPublic | BindingFlags.Instance);
            CandidateFixture.Pump(() => (bool)has.Invoke(rights, new[] { Enum.ToObject(has.GetParameters()[0].ParameterType, 216) }));
            // Storage credentials are kept for the process: one of an earlier test's stand-in is not this one's.
            EVLAVAN.HR.Common.Modl.STS.Expiration_Download = null;
            var browser = PageScript.Field<DSkinBlinkBrowserClient>(page, "mb_browser");
            PageScript.Call(browser, "rcClient_ui_mng_DemandAnalysisReport", "{\"count\":1,\"beginTime\":\"2023-11-01\",\"endTime\":\"2023-11-30\"}",
                export => PageScript.Run(export, "ucButton_OK_Click"),
                save =>
                {
                    var controls = All(save).ToList();
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                    controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
            Assert.True(File.Exists(file));
            // An .xls keeps its texts as UTF-16: the position's name is in the sheet.
            var bytes = System.Text.Encoding.GetEncoding(28591);
            string text = bytes.GetString(File.ReadAllBytes(file));
            Assert.StartsWith("\xD0\xCF\x11\xE0", text);
            Assert.Contains(bytes.GetString(System.Text.Encoding.Unicode.GetBytes("测试工程师")), text);
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
