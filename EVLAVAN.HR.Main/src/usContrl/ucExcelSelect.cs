/*
 * Lets the user pick an .xls or .xlsx file and copies it under a new GUID-based name into a
 * Resource folder found from the application base directory. It then hides itself, shows the
 * loading overlay and reads the sheet names on a background Task. The results come back to the UI
 * thread through SetMsg on error or GetExcelData on success. These steps share excel_path,
 * excel_source_name and list_Sheet: the click handler and the worker thread write them, and the
 * UI-thread callbacks read them. Once a sheet is chosen, ResumeExcelImport continues the import.
 */
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucExcelSelect : BaseUsContrlLayer
    {
        /// <summary>
        /// Full path of the copied file. It is set before the background read starts, and
        /// GetExcelData later hands it to the column-matching step.
        /// </summary>
        private string excel_path;
        private delegate void DGSetMsg(string msg);

        /// <summary>
        /// File name without its directory, as the user chose it. It is passed along with the
        /// copy's path so the import can refer to the source file.
        /// </summary>
        private string excel_source_name;

        /// <summary>
        /// 当前选中的文件夹
        /// </summary>
        private FolderTreeNode_new _selectFolder;

        public FolderTreeNode_new SelectFolder
        {
            get { return _selectFolder; }
            set { _selectFolder = value; }
        }

        /// <summary>
        /// Sheet names written by the background Task and read in GetExcelData only after Invoke
        /// has moved control to the UI thread. It stays null until a read succeeds.
        /// </summary>
        List<string> list_Sheet;

        public ucExcelSelect()
        {
            InitializeComponent();
        }

        private void ucExcelImport_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                
            }
        }

        /// <summary>
        /// Hides the host and this control and then disposes it, so this instance cannot be shown
        /// again.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Parent.Visible = false;
            this.Visible = false;
            this.Dispose();
        }

        private void ucButton_Select_Click(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = "*.xls|*.xls|*.xlsx|*.xlsx";
                file.Multiselect = false;



                string path_GetParent = AppDomain.CurrentDomain.BaseDirectory;

                // BaseDirectory normally ends with a separator, so GetParent returns that
                // directory itself and .Parent moves one level above it.
                string floder_GetParent = System.IO.Directory.GetParent(path_GetParent).Parent.FullName;


                if (file.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    string exlname = string.Empty;

                    excel_source_name = file.SafeFileName;
                    try
                    {
                        if (!Directory.Exists(Path.Combine(floder_GetParent, "Resource")))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(Path.Combine(floder_GetParent, "Resource"));
                        }
                        // Keeps the extension from the last dot: "list.xlsx" becomes
                        // "<guid>.xlsx". Any exception in this block, including one from Substring
                        // or the copy, shows the same file-in-use warning and stops.
                        exlname = Guid.NewGuid().ToString() + file.SafeFileName.Substring(file.SafeFileName.LastIndexOf("."));
                        // Copying without overwrite is fine because each GUID name is new. The
                        // import then reads the copy, not the user's file.
                        System.IO.File.Copy(file.FileName, Path.Combine(floder_GetParent, "Resource", exlname));

                    }
                    catch
                    {
                        FrmMessageBox ff = new FrmMessageBox("文件在使用中，请先关闭该文件再试。", System.Windows.Forms.MessageBoxButtons.OK, "关闭", "确认", "", MessageBoxIcon.Warning);
                        ff.ShowDialog(this);
                        ff.Dispose();
                        return;
                    }

                    string filePath = Path.Combine(floder_GetParent, "Resource", exlname);
                    excel_path = filePath;

                    // The selector is hidden and the loading overlay shown before the worker
                    // starts. This keeps the UI thread free while the workbook is opened.
                    this.Parent.Visible = false;
                    this.Visible = false;
                    ResumeExcelImport.GetInstance().OpenExcelLoading();

                    Task t = new Task(() => { ThreadSelectExcel(filePath); });
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("选择excel文件出现问题：" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the worker Task. Any exception from reading sheet names is kept in errMsg, so
        /// ExcelHelper is disposed before the UI is told anything. An empty errMsg means success.
        /// </summary>
        private void ThreadSelectExcel(object obj)
        {
            Thread.Sleep(100);
            String errMsg = string.Empty;
            using (ExcelHelper excelHelper = new ExcelHelper(obj.ToString()))
            {
                try
                {
                    list_Sheet = excelHelper.GetExcelSheetNames();
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                }
            }
            if (errMsg != String.Empty)
            {
                SetMsg(errMsg);
            }
            else
            {
                GetExcelData();
            }

        }

        /// <summary>
        /// Invoke is synchronous, so the worker waits until the message box is closed. On the UI
        /// thread it removes the overlay and shows this control again, so the user can pick another
        /// file.
        /// </summary>
        public void SetMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                DGSetMsg d = new DGSetMsg(SetMsg);
                this.Invoke(d, new object[] { msg });
            }
            else
            {
                ResumeExcelImport.GetInstance().DisposeExcelLoading();
                this.Visible = true;
                // Checks both the English and the Chinese wording of the missing-provider error.
                // Either one is replaced with an install hint for the Access database driver.
                if (msg.Contains("provider is not registered") || msg.Contains("驱动程序未注册"))
                {
                    msg = "您的电脑未安装【Microsoft Access Drivers(*.mdb,*.accdb)】驱动，暂时无法导入。请联系我们客服人员为您解决！";
                    FrmMessageBox ff = new FrmMessageBox(msg, System.Windows.Forms.MessageBoxButtons.OK, "关闭", "确认", "", MessageBoxIcon.Warning);
                    ff.ShowDialog(this);
                    ff.Dispose();
                }
                else
                {
                    FrmMessageBox f = new FrmMessageBox(msg, System.Windows.Forms.MessageBoxButtons.OK, "关闭", "确认", "", MessageBoxIcon.Warning);
                    f.ShowDialog(this);
                    f.Dispose();
                }
                this.Visible = true;
            }
        }

        private delegate void DGGetExcelData();

        /// <summary>
        /// Reached only after a successful read. It re-enters itself on the UI thread through
        /// Invoke, closes the overlay, and decides which sheet goes on to column matching.
        /// </summary>
        private void GetExcelData()
        {
            if (this.InvokeRequired)
            {
                DGGetExcelData d = new DGGetExcelData(GetExcelData);
                this.Invoke(d, new object[] { });
            }
            else
            {
                string _filepath = excel_path;
                ResumeExcelImport.GetInstance().DisposeExcelLoading();

                if (list_Sheet == null || list_Sheet.Count == 0)
                {
                    FrmMessageBox f = new FrmMessageBox("Excel文件中没有数据！", System.Windows.Forms.MessageBoxButtons.OK, "关闭", "确认", "", MessageBoxIcon.Warning);
                    f.ShowDialog(this);
                    f.Dispose();
                    this.Visible = true;
                    return;
                }
                // With several sheets the user chooses one, and cancelling shows this control
                // again. With exactly one sheet, that sheet is used without asking.
                if (list_Sheet.Count > 1)
                {
                    SelectExcelSheet sel = new SelectExcelSheet(list_Sheet);
                    if (sel.ShowDialog(this) == DialogResult.OK)
                    {

                        this.Visible = false;
                        //展示导入进度
                        ResumeExcelImport.GetInstance().GetExcelColoumnMacthing(_filepath, sel.SelectTable, excel_path, excel_source_name);
                    }
                    else
                    {
                        this.Visible = true;
                    }
                    sel.Dispose();
                }
                else
                {
                    this.Visible = false;

                    ResumeExcelImport.GetInstance().GetExcelColoumnMacthing(_filepath, list_Sheet[0], excel_path, excel_source_name);
                }
            }

        }

        private void ucExcelImport_SizeChanged(object sender, EventArgs e)
        {
            // Centers the control in its parent: a 1000x600 parent and this 940x549 control give
            // (30, 25).
            this.Location = new Point((this.Parent.Width - this.Width) / 2, (this.Parent.Height - this.Height) / 2);
        }

        /// <summary>
        /// Copies the bundled template from the base directory to the chosen path, overwriting any
        /// existing file. Failures are only logged, and no message is shown.
        /// </summary>
        private void btn_loaddemo_Click(object sender, EventArgs e)
        {
            try
            {
                string path_GetParent = AppDomain.CurrentDomain.BaseDirectory;

                SaveFileDialog dia = new SaveFileDialog();
                dia.DefaultExt = ".xlsx";
                dia.FileName = "候选人标准模板.xlsx";
                dia.Filter = "Excel工作簿(*.xlsx)|*.xlsx";
                dia.RestoreDirectory = true;
                if (dia.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    System.IO.File.Copy(Path.Combine(path_GetParent, "候选人标准模板.xlsx"), dia.FileName, true);
                    ShowSuccess("简历模板下载成功！");
                }
                dia.Dispose();


            }
            catch (Exception ex)
            {
                _2haoZP.Common.WebApi.Log("下载简历模板出现问题：" + ex.ToString());
            } 
        }



    }


}
