/*
 * Imports contact rows from an Excel or CSV file, validates them against the configured column
 * formats, and posts the accepted rows to the server as one JSON batch. A caller first sets
 * frmExcelSelect, pnl_Mask, contactExcelFormatList and LinkType on the shared instance, then calls
 * GetExcelColoumnMacthing or GetCsvColoumnMacthing. The file is read on a worker thread or task.
 * SetColumn maps each format to a header, SubmitData checks every row and builds allList, and
 * RunExcelImport sends that list on another thread. UI changes are marshalled back through
 * frmExcelSelect.Invoke, and results reach the user either through the OnShowError event or a
 * modal message box.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Data;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Email;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Threading.Tasks;

namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    /// One shared instance, obtained through GetInstance, holds the state for the current import.
    /// That state covers the parsed table, the validated rows and the form references, so a new
    /// import overwrites the previous one.
    /// </summary>
    public class ContactExcelImport
    {
        #region 委托

        /// <summary>
        /// Each delegate lets its method re-invoke itself through Control.Invoke when it is called
        /// from a worker thread.
        /// </summary>
        private delegate void DGShowExcleLoading(bool isShow);
        private delegate void DGShowPnlMask(bool isShow);
        /// <summary>
        /// Signature of the OnShowError event, which receives the first validation error message
        /// found in a file.
        /// </summary>
        public delegate void OnShowErrorHandler(string msg);

        #endregion

        #region 全局变量

        /// <summary>
        /// 进行全局提示
        /// </summary>
        public event OnShowErrorHandler OnShowError;

        /// <summary>
        /// Created lazily by GetInstance; locker guards the first creation.
        /// </summary>
        private static ContactExcelImport uniqueInstance;
        private static readonly object locker = new object();

        /// <summary>
        /// Set by the socket callback each time matching data arrives. Being a ManualResetEvent, it
        /// stays signalled until something calls Reset.
        /// </summary>
        private ManualResetEvent TimeoutObject;
        /// <summary>
        /// Holds the last string delivered by the socket callback, or empty if storing it threw.
        /// </summary>
        private string excelResult = string.Empty;
        /// <summary>
        /// Assigned on the worker thread by ThreadGetExcelColoumnMacthing, then read by SetColumn
        /// and SubmitData on that same thread.
        /// </summary>
        private DataTable dt_Excel;
        private string excel_path;
        private string excel_source_name;
        private List<ExcelMatchingModel> list_allCol = new List<ExcelMatchingModel>(); //存放excel原始的所有列
        /// <summary>
        /// Rows that passed validation, one inner list per row, with values in
        /// contactExcelFormatList order. It is kept after a run so KeepRunExcelImport can resend
        /// the same rows.
        /// </summary>
        private List<List<string>> allList = new List<List<string>>();

        /// <summary>
        /// Progress dialog for the import. It is created in RunExcelImport and shown modally by
        /// SetContactExcelImporting after the server reports success.
        /// </summary>
        internal FrmContactExcelImporting frmExcelImporting;
        internal FrmContactExcleSelect frmExcelSelect;
        internal ucExcelLoading ucExcelLoading_My;
        internal DSkin.Controls.DSkinPanel pnl_Mask;
        /// <summary>
        /// Column definitions used for validation. For each entry, map lists the accepted header
        /// names, is_must marks a required value, and regular is an optional pattern. SetColumn
        /// fills matchExistField with the header actually found in the file.
        /// </summary>
        internal List<ContactExcelFormat> contactExcelFormatList = null;

        /// <summary>
        /// Selects which local store is resynchronised after a successful upload. It is also sent
        /// to the server as an int, and Collaborator enables the mail checks in SubmitData.
        /// </summary>
        internal EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType LinkType;

        /// <summary>
        /// 买断导入是否终止
        /// </summary>
        private bool _isStopImport;

        /// <summary>
        /// 买断导入是否终止
        /// </summary>
        public bool IsStopImport
        {
            get { return _isStopImport; }
            set { _isStopImport = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Private so that instances come only from GetInstance. The socket subscription is made
        /// once, for the life of the single instance.
        /// </summary>
        private ContactExcelImport()
        {
            TimeoutObject = new ManualResetEvent(false);
            SocketManage.GetInstance().GetAddPersonExcelData += ContactExcelImport_GetAddPersonExcelData;
        }
        #endregion

        #region 单例获取本类实例

        public static ContactExcelImport GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both passed the outer test from each creating
            // an instance.
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ContactExcelImport();
                    }
                }
            }
            return uniqueInstance;
        }

        #endregion

        #region 创建Excel/Csv加载界面

        /// <summary>
        /// 创建Excel加载界面
        /// </summary>
        public void CreatUcExcelLoading()
        {
            // Does nothing until a selection form has been assigned. pnl_Mask must also be set,
            // because the loading control is placed inside it.
            if (frmExcelSelect != null)
            {
                ucExcelLoading_My = new ucExcelLoading();
                // When the loading control is disposed, it is removed from the mask and the field
                // is cleared, so the next call builds a fresh control.
                ucExcelLoading_My.Disposed += (obj, ee) =>
                {
                    pnl_Mask.Controls.Remove(ucExcelLoading_My);
                    ucExcelLoading_My = null;
                };
                pnl_Mask.Controls.Add(ucExcelLoading_My);
                // Centres the control in the mask and then raises it 20 pixels. For example, a
                // 600x400 mask and a 200x100 control give the location (200, 130).
                ucExcelLoading_My.Location = new Point((pnl_Mask.Width - ucExcelLoading_My.Width) / 2, (pnl_Mask.Height - ucExcelLoading_My.Height) / 2 - 20);
                ucExcelLoading_My.Visible = true;
                ucExcelLoading_My.DataLoading();
                ucExcelLoading_My.BringToFront();
                pnl_Mask.Visible = true;
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// 显示隐藏加载页面
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowExcleLoading(bool isShow)
        {
            // Invoke is synchronous, so a worker thread waits here until the UI thread has applied
            // the change. frmExcelSelect must not be null when this runs.
            if (frmExcelSelect.InvokeRequired)
            {
                DGShowExcleLoading method = new DGShowExcleLoading(ShowExcleLoading);
                frmExcelSelect.Invoke(method, new object[] { isShow });
            }
            else
            {
                // Assumes the loading control exists, which means CreatUcExcelLoading must have
                // run first.
                this.ucExcelLoading_My.Visible = isShow;
            }
        }

        /// <summary>
        /// 显示隐藏Mask
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowPnlMask(bool isShow)
        {
            if (frmExcelSelect.InvokeRequired)
            {
                DGShowPnlMask method = new DGShowPnlMask(ShowPnlMask);
                frmExcelSelect.Invoke(method, new object[] { isShow });
            }
            else
            {
                // Also raises the mask above its siblings, so that when shown it covers the rest
                // of the form.
                this.pnl_Mask.Visible = isShow;
                this.pnl_Mask.BringToFront();
            }
        }

        #endregion
        #region CSV判断表头是否包含正确的对应列

        /// <summary>
        /// 获取Csv列
        /// </summary>
        /// <param name="filePath"></param>
        public void GetCsvColoumnMacthing(string filePath)
        {
            // Parsing and validation run on a thread-pool task so the UI stays responsive. Any UI
            // update inside goes through the Invoke helpers.
            Task.Factory.StartNew(() =>
                {
                    CsvData csv = new CsvData(filePath);
                    csv.Load(filePath);
                    // Files with more than 1000 records are refused before any column matching
                    // takes place, so 1001 records fail and exactly 1000 proceed.
                    if (csv.Records != null && csv.Records.Count > 1000)
                    {
                        ShowTipInfo();
                    }
                    else if (csv.Records != null && csv.Records.Count > 0)
                    {
                        //第一步：获取Csv列并判断
                        bool resultData = SetColumn(csv, EnumExcelType.CSV);
                        if (resultData)
                        {
                            // SubmitData runs only if every configured format found a matching
                            // header; otherwise SetColumn has already shown a warning.
                            SubmitData(csv, EnumExcelType.CSV);
                        }
                    }
                    else
                    {
                        frmExcelSelect.SetMsg("当前文件为空，请重新选择文件！");
                    }
                }).ContinueWith(t =>
                {
                    WebApi.Log("Csv导入发生异常！" + t.Exception.ToString());
                    ShowWarnInfo(t.Exception.GetBaseException().Message);
                }, TaskContinuationOptions.OnlyOnFaulted);
        }
        #endregion
        #region Excel判断表头是否包含正确的对应列

        /// <summary>
        /// 获取Excel列
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="SelectTable"></param>
        public void GetExcelColoumnMacthing(string filePath, string SelectTable, string excelPath, string excelSourceName)
        {
            // The path and source name are stored on the shared instance, so they persist until
            // the next call.
            excel_path = excelPath;
            excel_source_name = excelSourceName;
            Thread T = new Thread(ThreadGetExcelColoumnMacthing);
            T.IsBackground = true;
            // Both arguments travel to the thread in one object array, because a parameterized
            // thread start accepts a single object.
            T.Start(new object[] { filePath, SelectTable });
        }
        /// <summary>
        /// 获取excel消息
        /// </summary>
        /// <param name="rowId"></param>
        /// <param name="count"></param>
        /// <param name="matchField"></param>
        /// <returns></returns>
        private string GetRequireError(int rowId, int count, string matchField)
        {
            // Placeholder {0} is the first failing row number, {1} is the header name, and {2} is
            // the error count. That count is requireErrorCount, which also includes pattern and
            // mail failures across all rows.
            string errorMsg = string.Format("{0}行，未必填“{1}”或者存在必填项为空的情况！{1}项为必填，还有{2}个必填项未填写", rowId, matchField, count);
            return errorMsg;
        }
        /// <summary>
        /// Uses the regular_tip text of the failing format, not the header, as the field name
        /// shown.
        /// </summary>
        private string GetRegularExpressionError(int rowId, string matchField)
        {
            string errorMsg = string.Format("{0}行，“{1}”格式不正确！", rowId, matchField);
            return errorMsg;
        }
        private string GetVerifyEmailRepeat(int rowId)
        {
            string errorMsg = string.Format("{0}行，邮箱存在重复！", rowId);
            return errorMsg;
        }
        /// <summary>
        /// Worker-thread body for Excel files. It reads the chosen sheet into dt_Excel, applies the
        /// 1000-row limit, and then runs the same SetColumn and SubmitData steps as the CSV path.
        /// </summary>
        private void ThreadGetExcelColoumnMacthing(object obj)
        {
            try
            {
                //第一步：获取Excel列并判断
                string filePath = ((object[])obj)[0].ToString();
                string SelectTable = ((object[])obj)[1].ToString();
                // The helper is disposed as soon as the table has been read; the table itself
                // outlives it in dt_Excel.
                using (ExcelHelper excelHelper = new ExcelHelper(filePath))
                {
                    try
                    {
                        dt_Excel = excelHelper.ExcelToDataTable(SelectTable, true);
                    }
                    catch (Exception ex)
                    {
                        // A read failure is reported on the selection form and the thread ends
                        // without validating anything.
                        frmExcelSelect.SetMsg(ex.Message);
                        WebApi.Log("Excel转DataTable发生异常！" + ex.ToString());
                        return;
                    }
                }

                if (dt_Excel != null && dt_Excel.Rows.Count > 1000)
                {
                    ShowTipInfo();
                }
                else if (dt_Excel != null && dt_Excel.Columns.Count > 0)
                {
                    bool resultData = SetColumn(dt_Excel, EnumExcelType.Excel);
                    if (resultData)
                    {
                        SubmitData(dt_Excel, EnumExcelType.Excel);
                    }
                }
                else
                {
                    frmExcelSelect.SetMsg("当前文件为空，请重新选择文件！");
                    return;
                }
            }
            catch (Exception ex)
            {

                // Failures after reading are only logged; no message is shown on this path.
                WebApi.Log("Excel导入发生异常！" + ex.ToString());
            }
        }
        /// <summary>
        /// Shows the 1000-row limit message. The message appears only when the method is called off
        /// the UI thread, which is the case on both import paths.
        /// </summary>
        private void ShowTipInfo()
        {
            if (frmExcelSelect.InvokeRequired)
            {
                frmExcelSelect.Invoke(new Action(() =>
                {
                    ShowExcleLoading(false);
                    using (FrmMessageBox frm = new FrmMessageBox("最多只可上传1000行！", MessageBoxButtons.OK, TipMessageOpType.Confirm, "", string.Empty, MessageBoxIcon.Error))
                    {
                        if (frm.ShowDialog(frmExcelSelect) == DialogResult.OK)
                        {
                            // The mask is hidden only if the user closes the box with OK.
                            ShowPnlMask(false);
                        }
                    }
                }));
            }
        }
        /// <summary>
        /// 设置Column
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="enumExcelType"></param>
        private bool SetColumn(object obj, EnumExcelType enumExcelType)
        {
            // With no formats configured, the method returns true and no header check is made.
            if (contactExcelFormatList != null && contactExcelFormatList.Count > 0)
            {
                contactExcelFormatList.ForEach(p =>
                    {
                        if (p.map != null && p.map.Count > 0)
                        {
                            // The field is cleared first so a value left over from a previous file
                            // cannot count as a match.
                            p.matchExistField = string.Empty;
                            if (enumExcelType == EnumExcelType.Excel)
                            {
                                DataTable dt = (DataTable)obj;
                                // Every header is scanned without breaking early, so if several
                                // headers appear in map, the last one in file order becomes
                                // matchExistField.
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    string columnName = dt_Excel.Columns[i].ColumnName;
                                    if (p.map.Contains(columnName))
                                    {
                                        p.matchExistField = columnName;
                                    }
                                }
                            }
                            else if (enumExcelType == EnumExcelType.CSV)
                            {
                                CsvData csv = (CsvData)obj;
                                for (int i = 0; i < csv.headerColumnsNameList.Count; i++)
                                {
                                    string columnName = csv.headerColumnsNameList[i];
                                    if (p.map.Contains(columnName))
                                    {
                                        p.matchExistField = columnName;
                                    }
                                }
                            }
                        }
                    });
                // A single format that found no header rejects the whole file.
                if (contactExcelFormatList.Any(p => string.IsNullOrEmpty(p.matchExistField)))
                {
                    ShowWarnInfo("当前Excel文件中未包含‘联系人姓名’列，请重新选择文件！");
                    return false;

                }
            }
            return true;
        }
        /// <summary>
        /// 数据处理后
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="enumExcelType"></param>
        private void SubmitData(object obj, EnumExcelType enumExcelType)
        {
            // Replaced on every run, so a later KeepRunExcelImport sends only the rows from the
            // latest file.
            allList = new List<List<string>>();
            int requireFirstRow = 0;
            string requireMatchField = string.Empty;
            int regularFirstRow = 0;
            string regularExField = string.Empty;
            //邮箱验证不过
            int emailFirstRow = 0;
            int requireErrorCount = 0;
            // Declared dynamic so the same loop can index DataTable rows and CSV records by header
            // name.
            dynamic rows = null;
            if (enumExcelType == EnumExcelType.Excel)
                rows = ((DataTable)obj).Rows;
            else
                rows = ((CsvData)obj).Records;
            List<string> existMailList = new List<string>();
            for (int i = 0; (i < rows.Count); i++)
            {
                dynamic row = rows[i];
                List<string> rowValueList = new List<string>();
                if (contactExcelFormatList != null && contactExcelFormatList.Count > 0)
                {
                    bool rowIsSuccess = true;
                    //excel单行验证是否通过
                    bool regularIsSuccess = true;
                    //邮箱是否验证不过
                    bool mailIsSuccess = false;
                    //是否邮箱重复
                    bool isRepeat = false;
                    // Each format is checked in priority order: a required value that is empty,
                    // then a failed pattern, then the collaborator mail checks. Only the first
                    // check that applies is recorded for that field.
                    foreach (var cItem in contactExcelFormatList)
                    {
                        // matchExistField comes from SetColumn, so each lookup uses the header
                        // name as it appears in this file.
                        string fieldValue = row[cItem.matchExistField].ToString();
                        if (cItem.is_must && string.IsNullOrEmpty(fieldValue))
                        {
                            if (requireFirstRow == 0)
                            {
                                // The index i starts at 0 for the first data row. Adding 2
                                // accounts for the header row and for 1-based numbering, so i = 0
                                // is reported as row 2.
                                requireFirstRow = i + 2;
                                requireMatchField = cItem.matchExistField;
                            }
                            rowIsSuccess = false;
                            requireErrorCount++;
                        }
                        else if (!string.IsNullOrEmpty(fieldValue) && !string.IsNullOrEmpty(cItem.regular) && !Regex.IsMatch(fieldValue, string.Format(@"{0}", cItem.regular), RegexOptions.IgnoreCase))
                        {
                            if (regularFirstRow == 0)
                            {
                                regularFirstRow = i + 2;
                                regularExField = cItem.regular_tip;
                            }
                            regularIsSuccess = false;
                            requireErrorCount++;
                        }
                        else
                        {
                            //邮箱重复判断
                            if (cItem.is_must && !string.IsNullOrEmpty(fieldValue) && cItem.field.ToLower().Equals("mail") && this.LinkType == EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType.Collaborator)
                            {
                                if (existMailList != null && existMailList.Count > 0)
                                {
                                    // A mail address repeated within the file marks the row as
                                    // rejected. It adds nothing to the error count and produces no
                                    // message.
                                    if (existMailList.Contains(fieldValue))
                                    {
                                        isRepeat = true;
                                        continue;
                                    }
                                }
                                existMailList.Add(fieldValue);

                                // This queries the full collaborator list once for each mail value
                                // checked. A hit marks the row as failing and is reported after
                                // the loop.
                                if (CollaboratorManage.GetInstance().Query("").Any(p => p.mail.Equals(fieldValue)))
                                {
                                    if (emailFirstRow == 0)
                                    {
                                        emailFirstRow = i + 2;
                                    }
                                    mailIsSuccess = true;
                                    requireErrorCount++;
                                }
                            }

                            // Values are collected only while the row is still clean. A row that
                            // fails on a later field is emptied below.
                            if (rowIsSuccess == true && regularIsSuccess != false && mailIsSuccess != true && isRepeat != true)
                                rowValueList.Add(fieldValue);
                        }
                    }
                    // A row with any failure is dropped entirely, so allList holds only complete
                    // rows.
                    if (rowIsSuccess != true || regularIsSuccess == false || mailIsSuccess == true || isRepeat == true)
                    {
                        rowValueList.Clear();
                    }
                    if (rowValueList != null && rowValueList.Count > 0)
                    {
                        allList.Add(rowValueList);
                    }
                }
            }
            // Only one message is raised per file, chosen in this order: missing required value,
            // pattern error, existing mail. Each reports only the first row where it occurred.
            // OnShowError is raised on the worker thread, so handlers must marshal to the UI
            // themselves.
            if (requireFirstRow > 0)
            {
                string errorMsg = GetRequireError(requireFirstRow, requireErrorCount, requireMatchField);
                if (OnShowError != null)
                {
                    OnShowError(errorMsg);
                }
            }
            else if (regularFirstRow > 0)
            {
                string errorMsg = GetRegularExpressionError(regularFirstRow, regularExField);
                if (OnShowError != null)
                {
                    OnShowError(errorMsg);
                }
            }
            else if (emailFirstRow > 0)
            {
                string errorMsg = GetVerifyEmailRepeat(emailFirstRow);
                if (OnShowError != null)
                {
                    OnShowError(errorMsg);
                }
            }
            else if (allList != null && allList.Count > 0)
            {
                #region 保存
                // The upload starts only when the file produced no reported errors; rows dropped
                // as in-file mail duplicates do not block it.
                RunExcelImport(allList);

                #endregion

            }
            else
            {
                // This is reached when every row was dropped, or when no formats are configured,
                // since then no row values are ever collected.
                ShowWarnInfo("当前文件中未发现有效的记录！");
            }
        }

        /// <summary>
        /// 弹出提示框
        /// </summary>
        /// <param name="msg"></param>
        private void ShowWarnInfo(string msg)
        {
            // Shows the message only when called off the UI thread; the loading control is hidden
            // first.
            if (frmExcelSelect.InvokeRequired)
            {
                frmExcelSelect.Invoke(new Action(() =>
                {
                    ShowExcleLoading(false);
                    using (FrmMessageBox frm = new FrmMessageBox(string.Format("{0}", msg), MessageBoxButtons.OK, TipMessageOpType.Confirm, "", string.Empty, MessageBoxIcon.Error))
                    {
                        if (frm.ShowDialog(frmExcelSelect) == DialogResult.OK)
                        {
                            ShowPnlMask(false);
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// 重新同步本地数据
        /// </summary>
        internal void KeepRunExcelImport()
        {
            // Resends the rows kept from the last validated file without reading the file again.
            RunExcelImport(allList);
        }

        /// <summary>
        /// 开始执行excel批量添加服务
        /// </summary>
        /// <param name="list">内容json</param>
        public void RunExcelImport(List<List<string>> list)
        {
            // The upload thread starts before the progress form exists. The form is created here,
            // but the thread shows it only after the server replies.
            try
            {
                Thread T = new Thread(ThreadExcelImport);
                T.IsBackground = true;
                T.Start(new object[] { list });
                if (this.frmExcelImporting == null || this.frmExcelImporting.IsDisposed)
                {
                    this.frmExcelImporting = new FrmContactExcelImporting();
                    // Closing the progress form closes the selection dialog with OK and releases
                    // both references held by this instance.
                    this.frmExcelImporting.Disposed += (obj, eee) =>
                    {
                        this.frmExcelImporting = null;
                        frmExcelSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.frmExcelSelect = null;
                    };
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("开始执行excel批量添加服务发生异常！" + ex.ToString());
                // Only a failure raised on a non-UI thread puts the failure text on the progress
                // form.
                if (frmExcelSelect.InvokeRequired)
                {
                    frmExcelSelect.Invoke(new Action(() =>
                    {
                        if (this.frmExcelImporting != null && !this.frmExcelImporting.IsDisposed)
                        {
                            this.frmExcelImporting.SetMsg("导入数据失败！", true);
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// 重新拉取本地通讯录
        /// </summary>
        private void ReSynchronData()
        {
            // Resynchronises the local contact or collaborator store in the background. Other
            // LinkType values do nothing.
            Task.Factory.StartNew(() =>
                {
                    switch (LinkType)
                    {
                        case EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType.Contact:
                            ContactsManage.GetInstance().ReSynchronData();
                            break;
                        case EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType.Collaborator:
                            CollaboratorManage.GetInstance().ReSynchronData();
                            break;
                    }
                });
        }

        /// <summary>
        /// Total, finished and success counts are all set to the number of rows sent, because the
        /// server reply is treated as all or nothing.
        /// </summary>
        private void SetContactExcelImporting(List<List<string>> list)
        {
            frmExcelSelect.Invoke(new Action(() =>
                {
                    this.frmExcelImporting.TotalCount = list.Count;
                    this.frmExcelImporting.FinishCount = list.Count;
                    this.frmExcelImporting.SuccessCount = list.Count;
                    this.frmExcelImporting.LinkType = this.LinkType;
                    this.frmExcelImporting.BindData();
                    // ShowDialog blocks inside the UI-thread callback, and Invoke waits for it, so
                    // the upload thread stays here until the dialog closes.
                    if (frmExcelImporting.ShowDialog(frmExcelSelect) == DialogResult.OK)
                    {
                        ShowPnlMask(false);
                    }
                    if (this.frmExcelImporting != null && !this.frmExcelImporting.IsDisposed)
                    {
                        frmExcelImporting.Dispose();
                        this.frmExcelImporting = null;
                    }
                }));
        }
        /// <summary>
        /// Sends every row in one request and reads back only the isSuccess flag. A missing flag
        /// counts as failure.
        /// </summary>
        private void ThreadExcelImport(object obj)
        {
            try
            {
                List<List<string>> list = ((object[])obj)[0] as List<List<string>>;
                // The rows are serialised to JSON, and LinkType is sent as its integer value.
                JObject result = WebApi.ExportBatContactExcel(Config.JSONtoString(list), (int)LinkType);
                if (result["isSuccess"] != null && result["isSuccess"].Value<bool>())
                {
                    // The local store refresh runs in parallel with showing the result dialog.
                    ReSynchronData();
                    ShowExcleLoading(false);
                    SetContactExcelImporting(list);
                }
                else
                {
                    if (frmExcelSelect.InvokeRequired)
                    {
                        frmExcelSelect.Invoke(new Action(() =>
                        {
                            if (this.frmExcelImporting != null && !this.frmExcelImporting.IsDisposed)
                            {
                                this.frmExcelImporting.SetMsg("连接服务器失败！", true);
                            }
                        }));
                    }
                    // The failure box is shown in addition to the progress-form message; the
                    // progress form is updated only if it exists and is not disposed.
                    ShowWarnInfo("连接服务器失败！");
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("开始执行excel批量添加服务发生异常！" + ex.ToString());

                if (frmExcelSelect.InvokeRequired)
                {
                    frmExcelSelect.Invoke(new Action(() =>
                    {
                        if (this.frmExcelImporting != null && !this.frmExcelImporting.IsDisposed)
                        {
                            this.frmExcelImporting.SetMsg("服务器返回数据失败！", true);
                        }
                    }));
                }
            }
        }
        #endregion
        #region "call backs"

        /// <summary>
        /// excel匹配完成数据事件
        /// </summary>
        /// <param name="data"></param>
        private void ContactExcelImport_GetAddPersonExcelData(object sender, string data)
        {
            // Stores the socket payload and, in the finally block, always sets TimeoutObject, even
            // if storing the payload failed, so any thread waiting on it is released.
            try
            {
                this.excelResult = data;
            }
            catch (Exception ex)
            {
                this.excelResult = string.Empty;
                WebApi.Log("excel匹配完成数据事件发生异常！" + ex.ToString());
            }
            finally
            {
                TimeoutObject.Set();
            }
        }
        #endregion
    }
}
