/*
 * Lets the user download a sample Excel template or pick a workbook to import. A picked workbook
 * is first copied under a unique name into a temp folder, and its sheet names are read off the UI
 * thread. The result comes back through Invoke-marshalled callbacks: an error goes to SetMsg,
 * otherwise GetExcelData asks for a sheet when there are several and hands the copy to the shared
 * ResumeExcelImport instance. The form records whether that hand-off happened and reports it as
 * DialogResult.OK when it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmPersonExcleSelect : FrmBaseForm
    {
        /// <summary>
        /// Full path of the temp copy, not the user's file, so later reads never touch the file the
        /// user may still have open.
        /// </summary>
        private string excel_path;
        /// <summary>
        /// Original file name as shown in the dialog, passed on so the import can refer to the
        /// source workbook by its real name.
        /// </summary>
        private string excel_source_name;
        private delegate void DGSetMsg(string msg);
        private delegate void DGGetExcelData();
        ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        /// <summary>
        /// Written by the worker in ThreadSelectExcel and read on the UI thread in GetExcelData;
        /// stays null if reading the sheet names threw.
        /// </summary>
        private List<string> list_Sheet;
        /// <summary>
        /// Set only once a sheet has been handed to the column-matching step; a cancelled sheet
        /// choice leaves it false.
        /// </summary>
        private bool _isImported = false;
        public FrmPersonExcleSelect()
        {
            InitializeComponent();
            // The import singleton holds this form's mask panel while the dialog is open;
            // Dispose clears the reference so the singleton never points at a disposed form.
            Common.ResumeExcelImport.GetInstance().pnl_Mask = this.pnl_Mask;
        }

        /// <summary>
        /// Copies the template workbook shipped beside the executable to a location the user picks,
        /// overwriting any file already there; failures are only logged.
        /// </summary>
        private void btn_loaddemo_Click(object sender, EventArgs e)
        {
            try
            {
                String sourcePath = AppDomain.CurrentDomain.BaseDirectory;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = "*.xlsx";
                saveFileDialog.FileName = "导入简历模板示例.xls";
                saveFileDialog.Filter = "Excel文件|*.xls";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.Copy(Path.Combine(sourcePath, "导入简历模板示例.xls"), saveFileDialog.FileName, true);
                    ShowSuccess("下载成功", false);
                }
                saveFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("模板下载失败!" + ex.ToString());
            }
        }

        /// <summary>
        /// Without UserDemandEdit permission the user is warned and no file dialog opens.
        /// </summary>
        private void ucButton_Select_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.UserDemandEdit))
                {
                    ShowWarn(AuthorityManage.NoAuthorityMsg, false);
                    return;
                }
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Excel文件|*.xls;*.xlsx";
                dialog.Multiselect = false;
                String PlatformPath = AppDomain.CurrentDomain.BaseDirectory;
                // When BaseDirectory ends with a separator, e.g. C:\app\bin\, GetParent yields
                // C:\app\bin and .Parent yields C:\app, so the temp folder becomes
                // C:\app\ExcelTemp.
                var testPath = Directory.GetParent(PlatformPath).Parent;

                if (dialog.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    String _filepath = String.Empty;
                    this.excel_source_name = dialog.SafeFileName;
                    try
                    {
                        if (!Directory.Exists(Path.Combine(testPath.FullName, "ExcelTemp")))
                        {
                            Directory.CreateDirectory(Path.Combine(testPath.FullName, "ExcelTemp"));
                        }
                        // Keeps the original extension after a new GUID, e.g. report.xlsx becomes
                        // 32 hex digits plus .xlsx, so copies never collide and File.Copy needs no
                        // overwrite.
                        _filepath = Guid.NewGuid().ToString("N") + dialog.SafeFileName.Substring(dialog.SafeFileName.LastIndexOf("."));
                        File.Copy(dialog.FileName, Path.Combine(Path.Combine(testPath.FullName, "ExcelTemp"), _filepath));
                    }
                    catch
                    {
                        FrmMessageBox frmMessageBox = new FrmMessageBox("数据文件被占用！请关闭该文件后重试", MessageBoxButtons.OK, "提示信息", "确定", "", MessageBoxIcon.Warning);
                        frmMessageBox.ShowDialog(this);
                        pnl_Mask.Visible = false;
                        frmMessageBox.Dispose();
                        return;
                    }
                    String fileName = Path.Combine(Path.Combine(testPath.FullName, "ExcelTemp"), _filepath);
                    this.excel_path = fileName;
                    ResumeExcelImport.GetInstance().OpenExcelLoading();
                    TimeoutObject.Reset();
                    // A bare SynchronizationContext queues Post callbacks to the thread pool, so
                    // ThreadSelectExcel runs off the UI thread while the loading indicator shows.
                    SynchronizationContext mainThreadContext = new SynchronizationContext();
                    mainThreadContext.Post(ThreadSelectExcel, fileName);
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("Excel导入失败:" + ex.ToString());
            }
        }

        /// <summary>
        /// The helper is disposed before any result is reported, so the temp file is no longer held
        /// open while the message box or the next step runs.
        /// </summary>
        private void ThreadSelectExcel(object obj)
        {
            Thread.Sleep(100);
            string msg = String.Empty;
            using (var excel = new ExcelHelper(obj.ToString()))
            {
                try
                {
                    list_Sheet = excel.GetExcelSheetNames();
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            if (msg != String.Empty)
            {
                SetMsg(msg);
                ResumeExcelImport.GetInstance().DisposeExcelLoading();
            }
            else
                GetExcelData();
        }

        /// <summary>
        /// When called from a worker thread, it re-invokes itself on the UI thread and blocks until
        /// the message box is dismissed.
        /// </summary>
        public void SetMsg(String msg)
        {
            if (this.InvokeRequired)
            {
                var dlg = new DGSetMsg(SetMsg);
                this.Invoke(dlg, new object[] { msg });
            }
            else
            {
                ResumeExcelImport.GetInstance().DisposeExcelLoading();
                // These library error texts both mean the workbook format could not be read, so
                // the user gets one fixed hint instead of the raw text.
                if (msg.Contains("XLSX format is not supported") || msg.Contains("Unsupported BIFF"))
                {
                    msg = "Excel格式错误，请导出2003以上格式。";
                    FrmMessageBox frmMessageBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示信息", "确定", "", MessageBoxIcon.Warning);
                    frmMessageBox.ShowDialog(this);
                    pnl_Mask.Visible = false;
                    frmMessageBox.Dispose();
                }
                else
                {
                    FrmMessageBox frmMessageBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示信息", "确定", "", MessageBoxIcon.Warning);
                    frmMessageBox.ShowDialog(this);
                    pnl_Mask.Visible = false;
                    frmMessageBox.Dispose();

                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after a successful sheet read; the loading indicator is closed
        /// before any dialog opens.
        /// </summary>
        private void GetExcelData()
        {
            if (this.InvokeRequired)
            {
                var dlg = new DGGetExcelData(GetExcelData);
                this.Invoke(dlg);
            }
            else
            {
                String fileName = this.excel_path;
                ResumeExcelImport.GetInstance().DisposeExcelLoading();
                if (this.list_Sheet == null || this.list_Sheet.Count == 0)
                {
                    FrmMessageBox frmMessageBox = new FrmMessageBox("请检查Excel是否为空表", MessageBoxButtons.OK, "提示信息", "确定", "", MessageBoxIcon.Warning);
                    frmMessageBox.ShowDialog(this);
                    pnl_Mask.Visible = false;
                    frmMessageBox.Dispose();
                }
                else
                {
                    // With several sheets the user must choose one, and cancelling ends the
                    // import; a single sheet is used without asking.
                    if (this.list_Sheet.Count > 1)
                    {
                        FrmSelectExcelSheet frmSelectExcelSheet = new FrmSelectExcelSheet(list_Sheet);
                        if (frmSelectExcelSheet.ShowDialog(this) == DialogResult.OK)
                        {
                            this._isImported = true;
                            Common.ResumeExcelImport.GetInstance().GetExcelColoumnMacthing(fileName, frmSelectExcelSheet.SelectTable, excel_path, this.excel_source_name);
                        }
                        frmSelectExcelSheet.Dispose();
                    }
                    else
                    {
                        this._isImported = true;
                        Common.ResumeExcelImport.GetInstance().GetExcelColoumnMacthing(fileName, list_Sheet[0], excel_path, this.excel_source_name);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a completed hand-off into an OK result, so the caller can tell an import was
        /// started even though the form was closed rather than confirmed.
        /// </summary>
        private void FrmPersonExcleSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._isImported)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region 控件隐藏
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern int ShowWindow(IntPtr hwnd, int nCmdShow);
        #endregion
    }

}
