using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.Resume;
using Program.Tests.Candidate;
using Xunit;

namespace Program.Tests.Library
{
    /// <summary>
    /// Export to Excel (job 30) as the list's 导出 runs it: FrmExport with the selected resumes' ids has them checked and
    /// exported by the stand-in, and saves the sheet it makes where the save dialog said.
    /// </summary>
    [Collection("candidate")]
    public class ExportTests
    {
        private readonly CandidateFixture server;

        public ExportTests(CandidateFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void SelectedResumesAreSavedAsASheet()
        {
            string file = Path.Combine(server.Data, "export.xls");
            STS.Expiration_Download = null;
            // The list's call: new FrmExport(msg, ExporType.Resumedata, …) with the ids (internal to the program).
            ConstructorInfo make = typeof(FrmExport).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance).Single();
            Type type = make.GetParameters()[1].ParameterType;
            using (var form = (FrmExport)make.Invoke(new object[] { "导出", Enum.Parse(type, "Resumedata"), MessageBoxButtons.OKCancel, "提示", "确定", "取消", MessageBoxIcon.Warning }))
            {
                form.Obj_id = "1,3";
                form.Type = 3;
                form.Show();
                MethodInfo export = typeof(FrmExport).GetMethod("ExportResume", BindingFlags.NonPublic | BindingFlags.Instance);
                Task.Run(() => export.Invoke(form, new object[] { file }));
                CandidateFixture.Pump(() => form.DialogResult == DialogResult.OK);
            }
            using (var stream = File.OpenRead(file))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                int name = sheet.GetRow(0).Cells.FindIndex(c => c.StringCellValue == "name");
                Assert.Equal(new[] { "张三", "王五" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(name).StringCellValue).OrderBy(n => n, StringComparer.Ordinal));
            }
        }
    }
}
