/*
 * Drives the desktop Excel résumé import through a single shared instance. It reads sheet names,
 * columns and rows from a workbook through the ACE OLE DB provider, asks the server to map each
 * column to a résumé field, and then uploads the rows in batches. Progress is shown by four user
 * controls placed one after another on pnl_Mask, which must be set before any Open or Dispose
 * call. GetExcelColoumnMacthing shows the loading control and starts a background thread that
 * fills dt_Excel and opens the mapping control. RunExcelImport shows the progress control and
 * starts a second thread that uploads the file to OSS and then sends the rows. Each batch send
 * clears the shared excelResult and resets TimeoutObject, and the socket callback fills and
 * signals them, so sends must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVLAVAN.HR.Common;
using System.Data;
using System.Web.UI;
using HtmlAgilityPack;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.ComponentModel;
using EVLAVAN.HR.Main.Model;
using System.Data.OleDb;
using System.Threading;
using DSkin;
using DSkin.Controls;
using EVLAVAN.HR.Main.usContrl;
using O2S.Components.PDFRender4NET;
using Aliyun.OSS;
using System.IO.Compression;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Common.Modl;
using System.Drawing.Drawing2D;
using EVLAVAN.HR.Main.Threads;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Upload;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// Instances are made only through GetInstance. The private constructor subscribes once to the
    /// socket event, and that subscription is not removed in this class.
    /// </summary>
    public class ResumeExcelImport
    {
        /// <summary>
        /// 点击查看导入结果时
        /// </summary>
        [Description("点击查看导入结果时")]
        public event VeiwExcelEventHandler VeiwExcel;
        public delegate void VeiwExcelEventHandler(object sender, EventArgs e);

        /// <summary>
        /// The single shared instance, created on first use in GetInstance.
        /// </summary>
        private static ResumeExcelImport uniqueInstance;
        private static readonly object locker = new object();

        /// <summary>
        /// UploadData resets both the event and the result before every send anyway. The
        /// GetAddExcelData subscription is what routes server replies to
        /// ResumeExcelImport_GetAddExcelData, and because the constructor runs only once, the
        /// handler is added only once.
        /// </summary>
        private ResumeExcelImport()
        {
            TimeoutObject = new ManualResetEvent(false);
            excelResult = string.Empty;
            SocketManage.GetInstance().GetAddExcelData += new SocketManage.GetAddExcelDataEventHandler(ResumeExcelImport_GetAddExcelData);
        }

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock after the first creation, and
        /// the inner test under locker stops two threads that both saw null from each building an
        /// instance.
        /// </summary>
        public static ResumeExcelImport GetInstance()
        {
            if (uniqueInstance == null)
            {
                lock (locker)
                {
                    if (uniqueInstance == null)
                    {
                        uniqueInstance = new ResumeExcelImport();
                    }
                }
            }
            return uniqueInstance;
        }
        /// <summary>
        /// Each of these four fields holds its control only while that control is on pnl_Mask. Its
        /// Disposed handler removes it from the panel and sets the field back to null, and the null
        /// checks elsewhere depend on this.
        /// </summary>
        private EVLAVAN.HR.Main.usContrl.ucExcelImport ucExcelImport_My;
        private EVLAVAN.HR.Main.usContrl.ucExcelImporting ucExcelImporting_My;
        private EVLAVAN.HR.Main.usContrl.ucExcelLoading ucExcelLoading_My;
        private EVLAVAN.HR.Main.usContrl.ucExcelSelect ucExcelSelect_My;

        /// <summary>
        /// Signalled by the socket callback when a reply to AddExcelData arrives; UploadData waits
        /// on it for up to 30 seconds.
        /// </summary>
        private ManualResetEvent TimeoutObject;
        /// <summary>
        /// Raw reply text for the batch being sent. It is cleared before each send, so an empty
        /// value after the wait means no usable reply came.
        /// </summary>
        private string excelResult;
        /// <summary>
        /// Filled by the column-matching thread and handed, together with excel_path and
        /// excel_source_name, to the mapping control when that control is created.
        /// </summary>
        private DataTable dt_Excel;
        private string excel_path;
        private string excel_source_name;
        /// <summary>
        /// Host panel for all four controls; it is made visible and brought to the front whenever
        /// one of them is created. The Create methods do nothing while it is null, but the Dispose
        /// methods and OpenExcelImport read it directly.
        /// </summary>
        public DSkin.Controls.DSkinPanel pnl_Mask;

        private bool _isStopImport;
        public bool IsStopImport { get => _isStopImport; set => _isStopImport = value; }

        private FolderTreeNode_new _selectFolder;
        /// <summary>
        /// Passed to the mapping control through SetFolder when that control is created.
        /// </summary>
        public FolderTreeNode_new SelectFolder { get => _selectFolder; set => _selectFolder = value; }

        #region ucExcelImport_My

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void CreatUcExcelImport()
        {
            if (pnl_Mask != null)
            {
                // The Disposed handler is attached before the control is added, so a later Dispose
                // clears the field and takes the control off the panel.
                ucExcelImport_My = new ucExcelImport();
                ucExcelImport_My.Disposed += new EventHandler(ucExcelImport_My_Disposed);
                pnl_Mask.Controls.Add(ucExcelImport_My);
                // These values are assigned when the control is created, so a later reassignment
                // of dt_Excel or of the path fields does not reach this control.
                ucExcelImport_My.dt_Excel = dt_Excel;
                ucExcelImport_My.excel_path = excel_path;
                ucExcelImport_My.excel_source_name = excel_source_name;
                // Centres the control with integer division. For example, an 800x600 panel and a
                // 400x300 control give (200,150); a control larger than the panel gets negative
                // coordinates.
                ucExcelImport_My.Location = new Point((pnl_Mask.Width - ucExcelImport_My.Width) / 2, (pnl_Mask.Height - ucExcelImport_My.Height) / 2);
                pnl_Mask.Visible = true;
                ucExcelImport_My.SetFolder(_selectFolder);
                ucExcelImport_My.Visible = true;
                ucExcelImport_My.BringToFront();
                // The control is raised within the panel and the panel is raised within its
                // parent, so the control ends up above everything else the panel covers.
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        void ucExcelImport_My_Disposed(object obj, EventArgs ee)
        {
            // Runs when Dispose is called on the control, for example from DisposeExcelImport.
            // Afterwards the field is null, so later Dispose calls skip it.
            pnl_Mask.Controls.Remove(ucExcelImport_My);
            ucExcelImport_My = null;
        }
        #endregion

        #region ucExcelSelect_My

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void CreatUcExcelSelect()
        {
            if (pnl_Mask != null)
            {
                // Nothing is copied into this control at creation; the matching thread later
                // writes error text to it through SetMsg.
                ucExcelSelect_My = new ucExcelSelect();
                ucExcelSelect_My.Disposed += new EventHandler(ucExcelSelect_My_Disposed);
                pnl_Mask.Controls.Add(ucExcelSelect_My);
                ucExcelSelect_My.Location = new Point((pnl_Mask.Width - ucExcelSelect_My.Width) / 2, (pnl_Mask.Height - ucExcelSelect_My.Height) / 2);
                pnl_Mask.Visible = true;
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        void ucExcelSelect_My_Disposed(object obj, EventArgs ee)
        {
            pnl_Mask.Controls.Remove(ucExcelSelect_My);
            ucExcelSelect_My = null;
        }
        #endregion

        #region ucExcelImporting_My

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void CreatUcExcelImporting()
        {
            if (pnl_Mask != null)
            {
                ucExcelImporting_My = new ucExcelImporting();
                // The progress control's VeiwExcel is forwarded to this class's own event, so
                // outside code can subscribe here without holding the control.
                ucExcelImporting_My.VeiwExcel += new ucExcelImporting.VeiwExcelEventHandler(ucExcelImporting_My_VeiwExcel);
                ucExcelImporting_My.Disposed += new EventHandler(ucExcelImporting_My_Disposed);
                pnl_Mask.Controls.Add(ucExcelImporting_My);
                ucExcelImporting_My.Location = new Point((pnl_Mask.Width - ucExcelImporting_My.Width) / 2, (pnl_Mask.Height - ucExcelImporting_My.Height) / 2);
                pnl_Mask.Visible = true;
                // Hides the mapping control rather than disposing it. It is disposed only when
                // ThreadExcelImport has sent every batch and calls DisposeExcelImport.
                if (ucExcelImport_My != null)
                {
                    ucExcelImport_My.Visible = false;
                }
                pnl_Mask.BringToFront();
                ucExcelImporting_My.BringToFront();
            }
        }

        /// <summary>
        /// Re-raises the progress control's event with the same sender and arguments. The null test
        /// avoids a NullReferenceException when no handler is attached.
        /// </summary>
        void ucExcelImporting_My_VeiwExcel(object sender, EventArgs e)
        {
            if (VeiwExcel != null)
            {
                VeiwExcel(sender, e);
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        void ucExcelImporting_My_Disposed(object obj, EventArgs ee)
        {
            // Removing a new delegate for the same method and target takes off the handler added
            // at creation, so the control keeps no reference back to this instance.
            ucExcelImporting_My.VeiwExcel -= new ucExcelImporting.VeiwExcelEventHandler(ucExcelImporting_My_VeiwExcel);
            pnl_Mask.Controls.Remove(ucExcelImporting_My);
            ucExcelImporting_My = null;
        }

        #endregion

        #region ucExcelLoading_My

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void CreatUcExcelLoading()
        {
            if (pnl_Mask != null)
            {
                // Same creation pattern as the select control; OpenExcelLoading then starts its
                // DataLoading.
                ucExcelLoading_My = new ucExcelLoading();
                ucExcelLoading_My.Disposed += new EventHandler(ucExcelLoading_My_Disposed);
                pnl_Mask.Controls.Add(ucExcelLoading_My);
                ucExcelLoading_My.Location = new Point((pnl_Mask.Width - ucExcelLoading_My.Width) / 2, (pnl_Mask.Height - ucExcelLoading_My.Height) / 2);
                pnl_Mask.Visible = true;
                pnl_Mask.BringToFront();
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        void ucExcelLoading_My_Disposed(object obj, EventArgs ee)
        {
            pnl_Mask.Controls.Remove(ucExcelLoading_My);
            ucExcelLoading_My = null;
        }
        #endregion

        /// <summary>
        /// Returns the worksheet table names that the ACE schema reports for the workbook at path.
        /// On any error, the message goes into msg and the list holds whatever was gathered before
        /// the error.
        /// </summary>
        public List<string> GetExcelTable(string path, out string msg)
        {
            msg = string.Empty;
            List<string> excelTable = new List<string>();
            try
            {
                // HDR=YES treats the first row as column names, and IMEX=1 reads mixed-type
                // columns as text.
                string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + path + ";" + "Extended Properties='Excel 12.0;HDR=YES;IMEX=1'";
                using (OleDbConnection Conn = new OleDbConnection(strConn))
                {
                    Conn.Open();
                    // The restriction array limits the schema rows to those whose TABLE_TYPE is
                    // TABLE.
                    DataTable dtSheetName = Conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    if (dtSheetName.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtSheetName.Rows)
                        {
                            string tableName = dr["TABLE_NAME"].ToString();
                            if (tableName.Contains('$'))
                            {
                                // Keeps a name only when nothing but quotes follows the first
                                // dollar sign. Sheet1$ splits into Sheet1 and an empty part and is
                                // kept; 'My Sheet$' leaves a lone quote, which Trim removes, so it
                                // is kept too; Sheet1$Print_Area leaves Print_Area and is skipped.
                                string sheetName = tableName.Split('$')[1].Trim('\'');
                                if (sheetName == String.Empty)
                                {
                                    excelTable.Add((string)dr["TABLE_NAME"]);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取excelTable出错：" + ex.ToString());
                msg = ex.Message;
            }

            return excelTable;
        }

        /// <summary>
        /// Reads only the column layout of a sheet. CommandBehavior.SchemaOnly returns no rows, so
        /// the table comes back with the header names from the first row and zero rows. Errors are
        /// logged and the table is returned as it stands.
        /// </summary>
        public DataTable GetExcelDataColoumn(string path, string sheetName)
        {
            DataTable dt = new DataTable();
            string connString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path.Trim() + ";Extended Properties='Excel 12.0;Imex=1;HDR=YES'";
            // Strips closing brackets from the sheet name so it cannot end the bracketed
            // identifier early; for example, Sheet1$ becomes select * from [Sheet1$].
            string strSql = @"select * from [" + sheetName.Trim().Replace("]", string.Empty) + @"]";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    OleDbCommand odcmd = new OleDbCommand(strSql, conn);
                    conn.Open();
                    OleDbDataReader ore = odcmd.ExecuteReader(CommandBehavior.SchemaOnly);
                    Thread.Sleep(10);
                    dt.Load(ore);
                    ore.Close();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("GetExcelData:" + ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Loads every row of a sheet and then drops blank rows and columns. A failed read is
        /// logged, and whatever table results still goes through FilterDataTable.
        /// </summary>
        public DataTable GetExcelData(string path, string sheetName)
        {
            DataTable dt = new DataTable();
            // Unlike GetExcelDataColoumn, this string gives no HDR setting, so the provider's
            // default header handling applies.
            string connString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path.Trim() + ";Extended Properties='Excel 12.0;Imex=1'";
            string strSql = @"select * from [" + sheetName.Trim().Replace("]", string.Empty) + @"]";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    OleDbCommand odcmd = new OleDbCommand(strSql, conn);
                    conn.Open();
                    OleDbDataReader ore = odcmd.ExecuteReader();
                    Thread.Sleep(10);
                    dt.Load(ore);
                    ore.Close();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("GetExcelData:" + ex.ToString());
            }
            //过滤掉全空的行列
            dt = FilterDataTable(dt);
            return dt;
        }

        /// <summary>
        /// Removes rows in which every cell is blank after trimming, and columns with no non-blank
        /// cell in any row. The same table is changed in place and returned; null or row-less input
        /// comes back untouched.
        /// </summary>
        public DataTable FilterDataTable(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                List<string> isExistsColumn = new List<string>();
                List<int> delRows = new List<int>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool delRow = true;
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // A cell counts as filled when its text is not empty after Trim; DBNull
                        // gives an empty string and so counts as blank.
                        if (dt.Rows[i][j].ToString().Trim() != string.Empty)
                        {
                            delRow = false;
                            // Each column with a filled cell is recorded once by name. The inner
                            // loop keeps going over the remaining columns, so every filled column
                            // in the row is found.
                            if (isExistsColumn.Exists(k => k == dt.Columns[j].ColumnName) == false)
                            {
                                isExistsColumn.Add(dt.Columns[j].ColumnName);
                            }
                        }
                    }
                    if (delRow)
                    {
                        delRows.Add(i);
                    }
                }

                List<string> delCols = new List<string>();
                // Columns are collected by name first and removed afterwards, so a removal cannot
                // shift the index of a column still being tested.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (isExistsColumn.Exists(k => k == dt.Columns[i].ColumnName) == false)
                    {
                        delCols.Add(dt.Columns[i].ColumnName);
                    }
                }
                for (int i = 0; i < delCols.Count; i++)
                {
                    dt.Columns.Remove(delCols[i]);
                }
                // Blank rows are removed from the highest index down. With rows 1 and 3 blank,
                // removing 3 first keeps index 1 pointing at the right row; removing 1 first would
                // move row 3 to index 2.
                for (int i = delRows.Count - 1; i >= 0; i--)
                {
                    dt.Rows.RemoveAt(delRows[i]);
                }
            }
            return dt;
        }

        /// <summary>
        /// Must be called on the UI thread, because the loading control is created here without
        /// marshalling. The path fields are stored before the thread starts, so the mapping control
        /// can receive them when the thread opens it.
        /// </summary>
        public void GetExcelColoumnMacthing(string filePath, string SelectTable, string excelPath, string excelSourceName)
        {
            OpenExcelLoading();
            excel_path = excelPath;
            excel_source_name = excelSourceName;
            Thread t = new Thread(new ParameterizedThreadStart(ThreadGetExcelColoumnMacthing));
            t.IsBackground = true;
            t.Start(new object[] { filePath, SelectTable });
        }

        private void ThreadGetExcelColoumnMacthing(object obj)
        {
            try
            {
                // The argument array holds the workbook path at index 0 and the chosen sheet at
                // index 1, in the order GetExcelColoumnMacthing packs them.
                string filePath = ((object[])obj)[0].ToString();
                string SelectTable = ((object[])obj)[1].ToString();
                // ExcelHelper is disposed on leaving the using block, including the early return
                // after a read error. In that case the loading and select controls stay open, and
                // the select control shows the error text.
                using (ExcelHelper excelHelper = new ExcelHelper(filePath))
                {
                    try
                    {
                        dt_Excel = excelHelper.ExcelToDataTable(SelectTable, true);
                    }
                    catch (Exception ex1)
                    {
                        ucExcelSelect_My.SetMsg(ex1.Message);
                        WebApi.Log("ExcelToDataTable:" + ex1.ToString());
                        return;
                    }
                }

                if (dt_Excel != null && dt_Excel.Columns.Count > 0)
                {
                    List<string> list_colum = new List<string>();
                    for (int i = 0; i < dt_Excel.Columns.Count; i++)
                    {
                        list_colum.Add(dt_Excel.Columns[i].ColumnName);
                    }

                    List<ExcelMatchingModel> list_Import = new List<ExcelMatchingModel>();
                    List<ExcelMatchingModel> list_Hand = new List<ExcelMatchingModel>();

                    // All column names go to the server in one comma-joined string. The reply's
                    // data object is keyed by column name, and each entry gives the field code at
                    // index 0 and its display name at index 1.
                    JObject result = WebApi.MatchExcelField(string.Join(",", list_colum));
                    // If the reply is null, reports success false or has an empty data object, no
                    // mapping control is opened, yet the loading and select controls are still
                    // disposed below.
                    if (result != null && result["success"].Value<bool>() && result["data"].Count() > 0)
                    {
                        for (int i = 0; i < dt_Excel.Columns.Count; i++)
                        {
                            string source_name = dt_Excel.Columns[i].ColumnName;
                            // Columns without a server match are listed separately with is_success
                            // false. For example, with columns Name, Phone and Hobby where only
                            // the first two are known, two go to the success list, one goes to the
                            // hand list, and the total count is three.
                            if (result["data"][source_name] != null && result["data"][source_name].Count() > 0)
                            {
                                list_Import.Add(new ExcelMatchingModel()
                                {
                                    source_name = source_name,
                                    is_success = true,
                                    match_code = result["data"][source_name][0].ToString(),
                                    match_name = result["data"][source_name][1].ToString()
                                });
                            }
                            else
                            {
                                list_Hand.Add(new ExcelMatchingModel()
                                {
                                    source_name = source_name,
                                    is_success = false
                                });
                            }
                        }
                        // OpenExcelImport marshals the creation to the UI thread; the lists are
                        // filled only if the control exists after that call.
                        OpenExcelImport();
                        if (ucExcelImport_My != null)
                        {
                            ucExcelImport_My.SetTotalCount(list_Import.Count + list_Hand.Count);
                            ucExcelImport_My.SetSuccessList(list_Import);
                            ucExcelImport_My.SetHandList(list_Hand);
                        }
                    }
                }
                else
                {
                    // Reached when the read gave a null table or one without columns. The message
                    // is shown on the select control, and the loading control is left in place.
                    ucExcelSelect_My.SetMsg("选择的文件中有多个指定的工作表，请指定工作表！");
                    return;
                }
                // Both calls go through their own Invoke wrappers, which is why they work from
                // this background thread.
                DisposeExcelLoading();
                DisposeExcelSelect();
            }
            catch (Exception ex)
            {
                WebApi.Log("ThreadGetExcelColoumnMacthing:" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the calling thread: it opens the progress control, resolves the target folder
        /// and category, and hands the rest to ThreadExcelImport on a background thread. The
        /// parameters excel_path and excel_source_name hide the fields of the same name, so the
        /// values passed in are used rather than those stored by GetExcelColoumnMacthing.
        /// </summary>
        public void RunExcelImport(DataTable dt, FolderTreeNode_new SelectFolder, string job_id, string recruitManageStatus, string excel_path, string excel_source_name, List<ExcelMatchingModel> list_allCol, string file_md5, string out_reason, string remark)
        {
            try
            {
                OpenExcelImporting();
                ucExcelImporting_My.SelectFolder = SelectFolder;
                ucExcelImporting_My.SetMsg("Excel正在导入，请耐心等待！导入过程中不允许关闭程序，如需关闭请先取消导入！", false);
                // Both start as the numeric value of PrivateFolderCate.Lib_Excel_Err. They are
                // overwritten below whenever SelectFolder is set, and with no folder the method
                // returns before using them.
                string folderId = (int)PrivateFolderCate.Lib_Excel_Err + "";
                string cate = (int)PrivateFolderCate.Lib_Excel_Err + "";
                if (SelectFolder == null)
                {
                    ucExcelImporting_My.SetMsg("Excel简历导入出现异常，请联系系统管理员！", true);
                    return;
                }
                // A node without a folder object supplies its id as the string folderId; otherwise
                // the folder's serverID is used.
                if (SelectFolder.folder == null)
                {
                    folderId = SelectFolder.folderId;
                }
                else
                {
                    folderId = SelectFolder.folder.serverID.ToString();
                }
                cate = SelectFolder.cate.ToString();

                // The order of this array is the contract with ThreadExcelImport, which reads it
                // back by indexes 0 to 10. Adding or moving an entry means changing both methods.
                Object[] objArr = new Object[] { dt, folderId, job_id, recruitManageStatus, excel_path, excel_source_name, list_allCol, file_md5, cate, out_reason, remark };
                Thread t = new Thread(new ParameterizedThreadStart(ThreadExcelImport));
                t.IsBackground = true;
                t.Start(objArr);
            }
            catch (Exception ex)
            {
                WebApi.Log("Excel简历导入出现异常：" + ex.ToString());
                ucExcelImporting_My.SetMsg("Excel简历导入出现异常，请联系系统管理员！", true);
            }
        }

        /// <summary>
        /// 导入Excel简历线程
        /// </summary>
        private void ThreadExcelImport(object obj)
        {
            try
            {
                // Indexes 9 and 10 may be null and become empty strings. The other indexes call
                // ToString and throw on null, which falls to the outer catch.
                DataTable dt = ((object[])obj)[0] as DataTable;
                string folderId = ((object[])obj)[1].ToString();
                string job_id = ((object[])obj)[2].ToString();
                string recruitManageStatus = ((object[])obj)[3].ToString();
                string excel_path = ((object[])obj)[4].ToString();
                string excel_source_name = ((object[])obj)[5].ToString();
                List<ExcelMatchingModel> list_allCol = ((object[])obj)[6] as List<ExcelMatchingModel>;
                string file_md5 = ((object[])obj)[7].ToString();
                string cate = ((object[])obj)[8].ToString();
                string out_reason = ((object[])obj)[9] == null ? "" : ((object[])obj)[9].ToString();
                string remark = ((object[])obj)[10] == null ? "" : ((object[])obj)[10].ToString();

                // Takes the file name after the last backslash, so C:\data\list.xlsx gives
                // list.xlsx. A path with no backslash gives LastIndexOf -1, and so the whole
                // string is used.
                string key_file = excel_path.Substring(excel_path.LastIndexOf(@"\") + 1);

                ////////处理服务器key
                if (WebApi.GetSTS(1) == false)
                {
                    // After a first failed GetSTS(1), waits one second and tries once more; a
                    // second failure ends the import with a message.
                    Thread.Sleep(1000);
                    if (WebApi.GetSTS(1) == false)
                    {
                        ucExcelImporting_My.SetMsg("未获取到有效服务器，Excel简历导入终止！", true);
                        return;
                    }
                }
                #region oss上传
                // requestId is filled by the OSS upload and passed to UploadData in its key_file
                // parameter, so every batch refers to the uploaded file by this value.
                string requestId = string.Empty;
                string msg = string.Empty;
                PutObjectResult putObjRst = FileDeal.PutObjectFromFile(STS.AccessKeyId_Upload, STS.AccessKeySecret_Upload, STS.SecurityToken_Upload, excel_path, key_file, UserToken.UserId, UserToken.TeamId, EnumUploadType.Excel, ref requestId, ref msg, UserToken.time_diff);
                // A null result ends the import. If msg contains FileDeal.AliyunOSSTimeTooLarge,
                // the shown text asks the user to correct the local clock; any other upload error
                // gets a general message.
                if (putObjRst == null)
                {
                    if (msg != null && msg.Contains(FileDeal.AliyunOSSTimeTooLarge))
                    {
                        ucExcelImporting_My.SetMsg("Excel简历导入出现异常，原因：本机时间相对标准时间差异较大，请先校准本机时间！", true);
                    }
                    else
                    {
                        ucExcelImporting_My.SetMsg("Excel简历导入出现异常，原因：上传至OSS异常，请联系管理员！", true);
                    }
                    return;
                }
                #endregion

                // The counters are reset to the row count before any batch is sent. UploadData
                // then adds to FinishCount and SuccessCount and rebinds after each accepted batch.
                ucExcelImporting_My.TotalCount = dt.Rows.Count;
                ucExcelImporting_My.FinishCount = 0;
                ucExcelImporting_My.SuccessCount = 0;
                ucExcelImporting_My.BindData();
                // Names of the columns mapped to the code custom, comma-joined and sent with every
                // batch, for example Hobby,Notes.
                string custom = string.Join(",", list_allCol.Where(k => k.match_code == "custom").Select(k => k.source_name).ToList());

                List<object> list_Import = new List<object>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // One dictionary per row: the key line holds the 1-based row number, mapped
                    // columns use their match code as key, and custom columns use custom_ plus the
                    // source column name. If two columns share a match code, Dictionary.Add throws
                    // and the import ends in the outer catch.
                    Dictionary<string, string> di = new Dictionary<string, string>();
                    di.Add("line", (i + 1).ToString());
                    foreach (var item in list_allCol)
                    {
                        if (item.match_code == "custom")
                        {
                            di.Add("custom_" + item.source_name, dt.Rows[i][item.source_name].ToString().Trim());
                        }
                        else
                        {
                            di.Add(item.match_code, dt.Rows[i][item.source_name].ToString().Trim());
                        }
                    }
                    list_Import.Add(di);
                    // Rows go out in batches of 20. Each batch gets up to three attempts with
                    // two-second pauses, and a third failure stops the import. For 45 rows, two
                    // batches of 20 are sent inside the loop and the last 5 after it.
                    if (list_Import.Count >= 20)
                    {
                        if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                        {
                            list_Import.Clear();
                        }
                        else
                        {
                            Thread.Sleep(2000);
                            if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                            {
                                list_Import.Clear();
                            }
                            else
                            {
                                Thread.Sleep(2000);
                                if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                                {
                                    list_Import.Clear();
                                }
                                else
                                {
                                    ucExcelImporting_My.SetMsg("Excel简历导入出现异常，二进制数据提交服务器出现异常！", true);
                                    return;
                                }
                            }
                        }
                    }
                }

                // Sends the remaining rows, fewer than 20, under the same three-attempt rule.
                // Nothing is sent here when the row count is zero or a multiple of 20.
                if (list_Import != null && list_Import.Count > 0)
                {
                    if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                    {
                        list_Import.Clear();
                    }
                    else
                    {
                        Thread.Sleep(2000);
                        if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                        {
                            list_Import.Clear();
                        }
                        else
                        {
                            Thread.Sleep(2000);
                            if (UploadData(list_Import, folderId, job_id, recruitManageStatus, requestId, excel_source_name, file_md5, custom, cate, out_reason, remark))
                            {
                                list_Import.Clear();
                            }
                            else
                            {
                                ucExcelImporting_My.SetMsg("Excel简历导入出现异常，二进制数据提交服务器出现异常！", true);
                                return;
                            }
                        }
                    }
                }
                // Only after every batch is accepted does the code resume synchronisation and
                // dispose the mapping control; the progress control stays open.
                SynchronResumes.GetInstance().ContinueSynchronResumes();
                DisposeExcelImport();
            }
            catch (Exception ex)
            {
                WebApi.Log("Excel简历导入出现异常2：" + ex.ToString());
                ucExcelImporting_My.SetMsg("Excel简历导入出现异常，请联系系统管理员！", true);
            }
        }

        /// <summary>
        /// 发送数据到服务器
        /// </summary>
        private bool UploadData(List<object> list_Import, string folderId, string job_id, string recruitManageStatus, string key_file, string excel_source_name, string file_md5, string custom, string cate, string out_reason, string remark)
        {
            // Serialises the batch to JSON, sends it through WebApi.AddExcelData and blocks for up
            // to 30 seconds while ResumeExcelImport_GetAddExcelData stores the reply and signals.
            // It returns true only when a reply arrives whose data object is not empty.
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer jssl = new System.Web.Script.Serialization.JavaScriptSerializer();
                StringBuilder sb = new StringBuilder();
                jssl.Serialize(list_Import, sb);

                // Clearing the result and resetting the event before the send ties the wait to
                // this batch. The event is manual-reset, so without the reset a signal left over
                // from the previous batch would end the wait at once.
                excelResult = string.Empty;
                TimeoutObject.Reset();
                WebApi.AddExcelData(file_md5, key_file, excel_source_name, folderId, job_id, recruitManageStatus, sb.ToString(), custom, cate, out_reason, remark);
                if (TimeoutObject.WaitOne(30000, false))
                {
                    if (!string.IsNullOrEmpty(excelResult))
                    {
                        JObject jo = JObject.Parse(excelResult);
                        // A reply whose data has no entries is logged and treated as a failure, so
                        // the caller retries the same batch.
                        if (jo != null && jo["data"].Count() > 0)
                        {
                            // FinishCount grows by the accepted rows plus the rows listed under
                            // same_phone, while SuccessCount grows by the accepted rows only. For
                            // example, 17 in success_data and 3 in same_phone add 17 to
                            // SuccessCount and 20 to FinishCount.
                            int count = 0;
                            if (jo["data"]["success_data"] != null)
                            {
                                ucExcelImporting_My.SuccessCount += jo["data"]["success_data"].Count();
                                count = jo["data"]["success_data"].Count();
                            }
                            if (jo["data"]["same_phone"] != null)
                            {
                                count += jo["data"]["same_phone"].Count();
                            }
                            ucExcelImporting_My.FinishCount += count;
                            ucExcelImporting_My.BindData();
                            return true;
                        }
                        else
                        {
                            WebApi.Log("SendData:" + excelResult);
                            return false;
                        }
                    }
                    else
                    {
                        WebApi.Log("统一数据导入接口返回结果集为空！");
                        return false;
                    }
                }
                else
                {
                    WebApi.Log("调用统一数据导入接口超时！");
                    return false;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("UploadData异常：" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 添加Excel数据回调
        /// </summary>
        void ResumeExcelImport_GetAddExcelData(object sender, string data)
        {
            // Runs on whatever thread raises the socket event. It stores the reply and, in
            // finally, always signals TimeoutObject, so a waiting UploadData wakes even if storing
            // failed.
            try
            {
                excelResult = data;
            }
            catch (Exception ex)
            {
                excelResult = string.Empty;
                WebApi.Log("添加Excel数据回调出现异常：" + ex.ToString());
            }
            finally
            {
                TimeoutObject.Set();
            }
        }
        /// <summary>
        /// Used by OpenExcelImport to call itself again on the panel's UI thread.
        /// </summary>
        private delegate void DGOpenExcelImport();
        public void OpenExcelSelect()
        {
            CreatUcExcelSelect();
        }
        /// <summary>
        /// 销毁控件
        /// </summary>
        private delegate void DGDisposeExcelSelect();
        /// <summary>
        /// Can be called from any thread: off the UI thread it re-invokes itself through
        /// pnl_Mask.Invoke and blocks until that finishes. Dispose raises the Disposed handler,
        /// which removes the control and nulls the field, so a second call finds null and does
        /// nothing.
        /// </summary>
        public void DisposeExcelSelect()
        {
            if (pnl_Mask.InvokeRequired)
            {
                DGDisposeExcelSelect SetvalueHandler = DisposeExcelSelect;
                pnl_Mask.Invoke(SetvalueHandler);
            }
            else
            {
                if (ucExcelSelect_My != null)
                {
                    ucExcelSelect_My.Visible = false;
                    ucExcelSelect_My.Dispose();
                }
            }
        }
        /// <summary>
        /// 销毁控件
        /// </summary>
        private delegate void DGDisposeExcelLoading();
        /// <summary>
        /// Same marshal-then-dispose pattern as DisposeExcelSelect, applied to the loading control.
        /// </summary>
        public void DisposeExcelLoading()
        {
            if (pnl_Mask.InvokeRequired)
            {
                DGDisposeExcelLoading SetvalueHandler = DisposeExcelLoading;
                pnl_Mask.Invoke(SetvalueHandler);
            }
            else
            {
                if (ucExcelLoading_My != null)
                {
                    ucExcelLoading_My.Visible = false;
                    ucExcelLoading_My.Dispose();
                }
            }
        }

        /// <summary>
        /// Marshals to the UI thread before creating the mapping control, because the
        /// column-matching thread calls it. Invoke waits, so the control exists by the time this
        /// returns.
        /// </summary>
        public void OpenExcelImport()
        {
            if (pnl_Mask.InvokeRequired)
            {
                DGOpenExcelImport SetvalueHandler = OpenExcelImport;
                pnl_Mask.Invoke(SetvalueHandler);
            }
            else
            {
                CreatUcExcelImport();
            }
        }

        /// <summary>
        /// 销毁控件
        /// </summary>
        private delegate void DGDisposeExcelImport();
        /// <summary>
        /// Same pattern as the other Dispose methods. ThreadExcelImport calls it after the last
        /// batch, which is when the hidden mapping control is finally released.
        /// </summary>
        public void DisposeExcelImport()
        {
            if (pnl_Mask.InvokeRequired)
            {
                DGDisposeExcelImport SetvalueHandler = DisposeExcelImport;
                pnl_Mask.Invoke(SetvalueHandler);
            }
            else
            {
                if (ucExcelImport_My != null)
                {
                    ucExcelImport_My.Visible = false;
                    ucExcelImport_My.Dispose();
                }
            }
        }

        /// <summary>
        /// Unlike OpenExcelImport, this does no marshalling, so it must be called on the UI thread.
        /// </summary>
        public void OpenExcelImporting()
        {
            CreatUcExcelImporting();
        }

        /// <summary>
        /// DataLoading is started only when pnl_Mask was set and the control was therefore created.
        /// </summary>
        public void OpenExcelLoading()
        {
            CreatUcExcelLoading();
            if (ucExcelLoading_My != null)
            {
                ucExcelLoading_My.DataLoading();
            }
        }
    }
}
