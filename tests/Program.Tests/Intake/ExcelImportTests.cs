using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using NPOI.XSSF.UserModel;
using Program.Tests.Account;
using Program.Tests.Controls;
using Xunit;

namespace Program.Tests.Intake
{
    /// <summary>
    /// Excel import (添加简历 → excel批量导入简历) from the sheet picked in the select panel: ResumeExcelImport matches the
    /// columns on the server, shows the import panel, a row's 请选择 opens the field menu and its pick maps the column
    /// (the two phone columns, not matched by name), 导入到 lists the personal folders, and RunExcelImport sends the rows to the stand-in as 开始导入 does.
    /// </summary>
    [Collection("Store")]
    public class ExcelImportTests
    {
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 1200 && !done(); i++, Thread.Sleep(100)) Application.DoEvents();
            Assert.True(done(), "timed out");
        }

        private static string Workbook()
        {
            var book = new XSSFWorkbook();
            var rows = new Dictionary<string, string[][]>
            {
                ["应聘者"] = new[] { new[] { "姓名", "电话", "手机", "邮箱", "爱好" }, new[] { "张三", "010-62000001", "13900000001", "zs@test.local", "登山" }, new[] { "李四", "010-62000002", "13900000002", "ls@test.local", "游泳" } },
                ["人才库"] = new[] { new[] { "姓名", "手机号", "手机号2", "学历" }, new[] { "王五", "13800000003", "13900000003", "本科" } },
            };
            foreach (var sheet in rows)
            {
                var s = book.CreateSheet(sheet.Key);
                for (int r = 0; r < sheet.Value.Length; r++)
                    for (int c = 0; c < sheet.Value[r].Length; c++)
                        (s.GetRow(r) ?? s.CreateRow(r)).CreateCell(c).SetCellValue(sheet.Value[r][c]);
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (var file = File.Create(path)) book.Write(file);
            return path;
        }

        [Fact]
        public void SheetColumnsAreMatchedByNameAndItsRowsBecomeResumes()
        {
            using (var server = new AccountServer())
            using (var form = new Form { Size = new System.Drawing.Size(1280, 760) })
            {
                JobSiteAccountTests.SignIn("ann", "pw-501");
                // Loaded at the main window's start; the import panel lists its recruiting states.
                EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus = EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus ?? new List<EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu>();
                var mask = new DSkinPanel { Dock = DockStyle.Fill };
                form.Controls.Add(mask);
                form.Show();
                string path = Workbook();
                Assert.Equal(new List<string> { "应聘者", "人才库" }, new ExcelHelper(path).GetExcelSheetNames());
                var import = ResumeExcelImport.GetInstance();
                import.pnl_Mask = mask;
                import.GetExcelColoumnMacthing(path, "应聘者", path, "简历表.xlsx");
                Pump(() => Ui.Field<Control>(import, "ucExcelImport_My") != null);
                var panel = Ui.Field<Control>(import, "ucExcelImport_My");
                var matched = (List<ExcelMatchingModel>)Ui.Field<DSkinListBox>(panel, "listbox_success").DataSource;
                var hand = (List<ExcelMatchingModel>)Ui.Field<DSkinListBox>(panel, "listbox_hand").DataSource;
                Assert.Equal(new[] { "644_name", "644_email" }, matched.Select(m => m.match_code));
                Assert.Equal(new[] { "电话", "手机", "爱好" }, hand.Select(m => m.source_name));
                var menu = Ui.Field<DSkinContextMenuStrip>(panel, "ucMenuExcelFields_My");
                Pump(() => menu.Items.Count > 0);
                foreach (var pick in new[] { new[] { "电话", "644_cellphone" }, new[] { "手机", "644_cellphone2" } })
                {
                    var row = Ui.Field<DSkinListBox>(panel, "listbox_hand").Items.OfType<DSkinListItemTemplate>().Single(r => ((ExcelMatchingModel)r.RowData).source_name == pick[0]);
                    Ui.Click(Ui.Find<Control>(row, "duiLabel_matching"));
                    Assert.True(menu.Visible, "the row's 请选择 opens the field menu");
                    Ui.Click(Ui.Find<Control>(((ToolStripControlHost)menu.Items[0]).Control, "lb_" + pick[1]));
                    Assert.Equal(pick[1], hand.Single(m => m.source_name == pick[0]).match_code);
                }
                // 导入到: the folder picker lists 我的简历, under which the candidates can be put.
                var picker = Ui.Field<Control>(panel, "cb_Path");
                Ui.Click(picker);
                var tree = Ui.Field<DSkinTreeView>(Ui.Field<Control>(Ui.Field<Control>(picker, "ucConditionFolder_My"), "ucFolder1"), "tv_Chanel");
                Pump(() => FolderManage.GetInstance().GetNodeById(tree, "-1") != null);

                // Storage credentials are kept for the process: one of an earlier test's stand-in is not this one's.
                EVLAVAN.HR.Common.Modl.STS.Expiration_Upload = null;
                var folder = new FolderTreeNode_new { folderId = "31", cate = 1 };
                import.RunExcelImport(Ui.Field<DataTable>(import, "dt_Excel"), folder, "", "", path, "简历表.xlsx", matched.Concat(hand.Where(m => !string.IsNullOrEmpty(m.match_code))).ToList(), FilesHelper.getMD5(path), null, null);
                // The import ends by closing the import panel (after its last batch's answer).
                Pump(() => Ui.Field<Control>(import, "ucExcelImport_My") == null);
                var resumes = server.State()["resumes"];
                Assert.Equal(new[] { "张三", "李四" }, resumes.Select(r => (string)r["name"]));
                Assert.Equal("010-62000001", (string)resumes[0]["mobile"]);
                Assert.Equal("13900000001", (string)resumes[0]["custom"]["手机号2"]);
                Assert.Equal(31, (int)resumes[0]["folder_id"]);
                Assert.Null(resumes[0]["爱好"]);
                File.Delete(path);
            }
        }

        [Fact]
        public void OneMappedPhoneColumnIsEnoughToImport()
        {
            using (var server = new AccountServer())
            using (var form = new Form { Size = new System.Drawing.Size(1280, 760) })
            {
                JobSiteAccountTests.SignIn("ann", "pw-501");
                EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus = EVLAVAN.HR.Main.Threads.StaticData.List_RecruitManageStatus ?? new List<EVLAVAN.HR.Main.usContrl.RecruitManagement.RecruitManageLeftMenu>();
                var mask = new DSkinPanel { Dock = DockStyle.Fill };
                form.Controls.Add(mask);
                form.Show();
                string path = Workbook();
                var import = ResumeExcelImport.GetInstance();
                import.pnl_Mask = mask;
                import.GetExcelColoumnMacthing(path, "应聘者", path, "简历表.xlsx");
                Pump(() => Ui.Field<Control>(import, "ucExcelImport_My") != null);
                var panel = (EVLAVAN.HR.Main.usContrl.ucExcelImport)Ui.Field<Control>(import, "ucExcelImport_My");
                // Only 电话 is mapped (to 手机号), as the prompt allows; 手机 and 爱好 stay unmapped.
                ((List<ExcelMatchingModel>)Ui.Field<DSkinListBox>(panel, "listbox_hand").DataSource).Single(m => m.source_name == "电话").match_code = "644_cellphone";
                panel.SetFolder(new FolderTreeNode_new { folderId = "31", cate = 1 });
                EVLAVAN.HR.Common.Modl.STS.Expiration_Upload = null;
                // The unmapped-columns question is answered with OK.
                var confirm = new System.Windows.Forms.Timer { Interval = 200 };
                confirm.Tick += (s, e) => Application.OpenForms.OfType<EVLAVAN.HR.Main.FrmMessageBox>().ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                confirm.Start();
                Ui.Click(Ui.Field<Control>(panel, "ucButton_Import"));
                Pump(() => Ui.Field<Control>(import, "ucExcelImport_My") == null);
                confirm.Dispose();
                var resumes = server.State()["resumes"];
                Assert.Equal(new[] { "张三", "李四" }, resumes.Select(r => (string)r["name"]));
                Assert.Equal("010-62000002", (string)resumes[1]["mobile"]);
                File.Delete(path);
            }
        }
    }
}
