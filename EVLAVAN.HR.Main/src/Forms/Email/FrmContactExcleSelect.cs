/*
 * Runs the contact import from a spreadsheet file: the user downloads a template, picks a file,
 * and the form copies it under a GUID name and hands it to the ContactExcelImport singleton for
 * column matching. The constructor registers the form and its mask panel with that singleton, and
 * Load sets the import's contact type, subscribes to its error event and fetches the column
 * formats on a background task. The chosen file is read on a thread-pool thread, and sheet or CSV
 * work is marshalled back to the UI thread through Invoke. LinkType must be set before the form is
 * shown, because Load reads it.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.Forms.Email
{
    public partial class FrmContactExcleSelect : FrmBaseForm
    {
        [DllImport("user32.dll")]
        static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        /// <summary>
        /// Chooses the window title, which template file is offered and which contact type the
        /// singleton imports.
        /// </summary>
        private EnumEmail.EnumContactsType linkType;
        public EnumEmail.EnumContactsType LinkType
        {
            get
            {
                return linkType;
            }
            set
            {
                linkType = value;
            }
        }

        string excel_path;//获取路径

        string excel_source_name;//原始文件名

        /// <summary>
        /// Reset before each read but never waited on in this form.
        /// </summary>
        ManualResetEvent TimeoutObject = new ManualResetEvent(false);

        List<string> list_Sheet;

        //根据过来的是邮箱单位联系人还是邮箱地址联系人Excle导入

        public FrmContactExcleSelect()
        {
            InitializeComponent();
            // The singleton keeps these references to show loading and mask state over this form,
            // so a newer instance replaces an older one.
            ContactExcelImport.GetInstance().frmExcelSelect = this;
            ContactExcelImport.GetInstance().pnl_Mask = pnl_Mask;
        }

        private void FrmContactExcleSelect_Load(object sender, EventArgs e)
        {
            try
            {
                if (DesignMode)
                {
                    return;
                }

                // Any other contact type keeps the title set by the designer.
                switch (linkType)
                {
                    case EnumEmail.EnumContactsType.EmailAddress:
                        this.Text = CRMText.EXCLE_EMAILADDRESS_TITLE;
                        break;
                    case EnumEmail.EnumContactsType.EmailLinkman:
                        this.Text = CRMText.EXCLE_EMAILLINKMAN_TITLE;
                        break;
                    default:
                        break;
                }

                ContactExcelImport.GetInstance().LinkType = linkType;
                // Unsubscribed in FormClosed; otherwise the singleton would keep calling a closed
                // form.
                ContactExcelImport.GetInstance().OnShowError += OnShowError;

                GetExcelFormat();
            }
            catch (Exception ex)
            {

                WebApi.Log("FrmContactExcleSelect_Load==>" + ex.ToString());
            }
        }

        /// <summary>
        /// Empty or null messages are ignored. BeginInvoke queues the update on the form's thread
        /// whichever thread raises the event. It then switches the buttons to reselect or continue
        /// and hides the mask.
        /// </summary>
        private void OnShowError(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    lb_msg.Text = msg;
                    SetBtnCtrl(false);
                    pnl_Mask.Visible = false;
                    pnl_Mask.SendToBack();
                }));
            }
        }

        /// <summary>
        /// Runs the request off the UI thread. On success the formats go to the singleton for later
        /// column matching. A missing or false "success" counts as failure, and the warning is
        /// marshalled back with Invoke.
        /// </summary>
        private void GetExcelFormat()
        {
            Task.Factory.StartNew(() =>
            {
                var entityObj = WebApi.GetOutboxLinkmanUploadFormat();
                if (entityObj["success"] != null && entityObj["success"].Value<bool>())
                {
                    ContactExcelImport.GetInstance().contactExcelFormatList = entityObj["contactExcelFormats"].ToObject(typeof(List<ContactExcelFormat>)) as List<ContactExcelFormat>;
                }
                else
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        ShowWarn(CRMText.CREATE_FAILD, false);
                    }));
                }
            });
        }

        /// <summary>
        /// The template is copied from the application base directory. EmailAddress gets
        /// CONTACTEXCEL2 and every other type gets CONTACTEXCEL1, and an existing target file is
        /// overwritten.
        /// </summary>
        private void btn_loaddemo_Click(object sender, EventArgs e)
        {
            try
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                string sourceFileName = linkType == EnumEmail.EnumContactsType.EmailAddress ? CRMText.CONTACTEXCEL2 : CRMText.CONTACTEXCEL1;

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.DefaultExt = ".xlsx";//设置文件类型
                sfd.FileName = sourceFileName;//设置默认文件名
                sfd.Filter = "Excel文件(*.xlsx)|*.xlsx";//设置文件类型
                sfd.RestoreDirectory = true;  //记忆上次打开位置
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    File.Copy(Path.Combine(basePath, sourceFileName), sfd.FileName, true);
                    ShowSuccess(CRMText.DOWN_SUCCESS_TEXT, false);
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("下载文件错误:" + ex.ToString());
            }
        }

        /// <summary>
        /// Handles both the select and the reselect buttons. The chosen file is copied under a new
        /// name into a folder beneath a parent of the base directory, and reading then starts off
        /// the UI thread.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = CRMText.OPEN_EXCEL_FILTER;
                open.Multiselect = false;
                string executePath = AppDomain.CurrentDomain.BaseDirectory;
                string demoExcelPath = Directory.GetParent(executePath).Parent.FullName;
                if (open.ShowDialog(Parent) == DialogResult.OK)
                {
                    string fileNewName = string.Empty;
                    excel_source_name = open.SafeFileName;
                    try
                    {
                        //判断是否存在指定文件夹
                        if (!Directory.Exists(Path.Combine(demoExcelPath, CRMText.CONTACT_EXCEL_PATH)))
                        {
                            Directory.CreateDirectory(Path.Combine(demoExcelPath, CRMText.CONTACT_EXCEL_PATH));
                        }
                        // For "list.xlsx" this gives 32 hex digits followed by ".xlsx". A name
                        // with no dot makes LastIndexOf return -1, Substring throws, and the catch
                        // below shows the path-error box.
                        fileNewName = Guid.NewGuid().ToString("N") + open.SafeFileName.Substring(open.SafeFileName.LastIndexOf("."));
                        //复制文件到文件夹
                        File.Copy(open.FileName, Path.Combine(demoExcelPath, CRMText.CONTACT_EXCEL_PATH, fileNewName));
                    }
                    catch
                    {
                        // Any failure to create the folder or copy the file ends here and hides
                        // the mask.
                        FrmMessageBox msgBox = new FrmMessageBox(CRMText.PATH_ERROR_MSG, MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                        msgBox.ShowDialog(this);
                        ContactExcelImport.GetInstance().ShowPnlMask(false);
                        msgBox.Dispose();
                        return;
                    }
                    string filePath = Path.Combine(demoExcelPath, CRMText.CONTACT_EXCEL_PATH, fileNewName);

                    excel_path = filePath;
                    ContactExcelImport.GetInstance().CreatUcExcelLoading();
                    // The base SynchronizationContext posts to the thread pool, so
                    // ThreadSelectExcel does not block the dialog's thread.
                    TimeoutObject.Reset();
                    SynchronizationContext m_SyncContext = new SynchronizationContext();
                    m_SyncContext.Post(ThreadSelectExcel, filePath);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_Select_Click==>" + ex.ToString());
            }
        }

        /// <summary>
        /// Tries the file as a workbook first. If reading sheet names or the sheet import throws,
        /// it falls back to CSV handling. Only a CSV failure records a message, which SetMsg shows
        /// before the loading view is closed.
        /// </summary>
        private void ThreadSelectExcel(object obj)
        {
            Thread.Sleep(100);
            string errors = string.Empty;
            using (ExcelHelper excel = new ExcelHelper(obj.ToString()))
            {
                try
                {
                    list_Sheet = excel.GetExcelSheetNames();
                    GetExcelData();
                }
                catch
                {
                    try
                    {
                        GetCsvData();
                    }
                    catch (Exception ex)
                    {
                        errors = ex.Message;
                    }
                }
            }

            if (errors != string.Empty)
            {
                SetMsg(errors);
                ContactExcelImport.GetInstance().ShowExcleLoading(false);
            }
        }

        /// <summary>
        /// Called from the worker thread, so it re-enters itself on the UI thread. File-lock or
        /// too-many-fields engine messages are replaced with a hint to check whether the file is
        /// open for editing. Either way the message box is modal and the mask is hidden afterwards.
        /// </summary>
        public void SetMsg(string msg)
        {
            if (InvokeRequired)
            {
                DGSetMsg method = new DGSetMsg(SetMsg);
                Invoke(method, new object[] { msg });
            }
            else
            {
                ContactExcelImport.GetInstance().ShowExcleLoading(false);
                FrmMessageBox msgBox;
                if (msg.Contains("The database engine could not lock table") || msg.Contains("超出关键字不匹配对象数目的限制"))
                {
                    msg = "请查看文件是否正在被编辑";
                    msgBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                    msgBox.ShowDialog(this);
                    ContactExcelImport.GetInstance().ShowPnlMask(false);
                    msgBox.Dispose();
                }
                else
                {
                    msgBox = new FrmMessageBox(msg, MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                    msgBox.ShowDialog(this);
                    ContactExcelImport.GetInstance().ShowPnlMask(false);
                    msgBox.Dispose();
                }
            }
        }

        private delegate void DGSetMsg(string msg);

        private delegate void DGGetCsvData();
        /// <summary>
        /// Runs on the UI thread. An exception is rethrown and passes back through Invoke to
        /// ThreadSelectExcel.
        /// </summary>
        private void GetCsvData()
        {
            if (InvokeRequired)
            {
                DGGetCsvData method = new DGGetCsvData(GetCsvData);
                Invoke(method, new object[] { });
            }
            else
            {
                try
                {
                    string path = excel_path;

                    ContactExcelImport.GetInstance().GetCsvColoumnMacthing(path);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        private delegate void DGGetExcelData();
        /// <summary>
        /// With no sheets the user is told to pick a data source. With several sheets a picker
        /// decides, and cancelling it imports nothing. A single sheet is used directly.
        /// </summary>
        private void GetExcelData()
        {
            if (InvokeRequired)
            {
                DGGetExcelData method = new DGGetExcelData(GetExcelData);
                Invoke(method, new object[] { });
            }
            else
            {
                string path = excel_path;
                if (list_Sheet == null || list_Sheet.Count == 0)
                {
                    FrmMessageBox msgBox = new FrmMessageBox("导入数据需要选择表格中的数据源", MessageBoxButtons.OK, "提示", "确定", "取消", MessageBoxIcon.Exclamation);
                    msgBox.ShowDialog(this);
                    ContactExcelImport.GetInstance().ShowPnlMask(false);
                    msgBox.Dispose();
                    return;
                }
                else
                {
                    if (list_Sheet.Count > 1)
                    {
                        FrmSelectExcelSheet sheet = new FrmSelectExcelSheet(list_Sheet);
                        if (sheet.ShowDialog(this) == DialogResult.OK)
                        {
                            ContactExcelImport.GetInstance().GetExcelColoumnMacthing(path, sheet.SelectTable, excel_path, excel_source_name);
                        }
                        sheet.Dispose();
                    }
                    else
                    {
                        ContactExcelImport.GetInstance().GetExcelColoumnMacthing(path, list_Sheet[0], excel_path, excel_source_name);
                    }
                }
            }
        }

        /// <summary>
        /// Detaching here stops the singleton from calling back into a disposed form. The dialog
        /// result is OK however the window was closed.
        /// </summary>
        private void FrmContactExcleSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            ContactExcelImport.GetInstance().OnShowError -= new ContactExcelImport.OnShowErrorHandler(OnShowError);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Puts the mask over the content while the singleton resumes the import after an error.
        /// </summary>
        private void btn_Continue_Click(object sender, EventArgs e)
        {
            pnl_Mask.Visible = true;
            pnl_Mask.BringToFront();
            ContactExcelImport.GetInstance().KeepRunExcelImport();
        }

        /// <summary>
        /// With true only the select button shows. With false the reselect and continue buttons
        /// replace it.
        /// </summary>
        private void SetBtnCtrl(bool isNormalShow)
        {
            btn_Select.Visible = isNormalShow;
            btn_ReSelect.Visible = !isNormalShow;
            btn_Continue.Visible = !isNormalShow;
        }
    }
}
