/*
 * Shows a dialog that renders one chosen version of a candidate's resume into a print preview and
 * then prints it with the chosen printer, layout and colour. The versions come from BindData (the
 * original web page plus uploaded files) and from a report request made in the background on Load.
 * Picking a version either loads a page in an offscreen browser, which after loading is rendered
 * into one PDF blob per page, or reads a PDF file into one unmanaged buffer. PrintView is the
 * shared refresh path that the layout, colour, printer, background and page-range controls call:
 * SetPrintSettings frees the old buffers and computes the page geometry, and attaching
 * printDocument1 to the preview makes PrintPage draw each page. A real print reuses the same
 * PrintPage handler on a worker task, sharing the page counter n and the buffers with preview
 * passes, which is why the settings stay locked until EndPrint.
 */
using DSkin.DirectUI;
using BelriRio; 
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq; 
using System.Runtime.InteropServices;
using System.Text; 
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.RecommendReport;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Model.RecommendedReport;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    public partial class FrmResumePrint : FrmBaseForm
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        private int _rid;

        /// <summary>
        /// 是否是PDF打印
        /// </summary>
        private bool _isPrintPDF = false;

        /// <summary>
        /// 默认查看人才内容
        /// </summary>
        private int _defaultType = 0;
        /// <summary>
        /// Chooses the entry Load selects once the list is filled: 1 picks the first entry, 2 the
        /// last uploaded file, 3 the last default report (or the first entry without report
        /// permission), and any other value the first entry.
        /// </summary>
        public int DefaultType { get => _defaultType; set => _defaultType = value; }

        /// <summary>
        /// 分页内容视图
        /// </summary>
        private DSkinBlinkBrowser mb_browser;
        /// <summary>
        /// 人才报告列表
        /// </summary>
        List<ResumeReport> _list_report = null;
        /// <summary>
        /// 人才列表
        /// </summary>
        List<PrintResumeVer> _list_resumes_ver = null;

        /// <summary>
        /// BindData has to run before the form loads, because Load reads _rid and appends report
        /// entries to the list that BindData clears and fills.
        /// </summary>
        public FrmResumePrint()
        {
            InitializeComponent();

            //初始化PDF浏览器
            mb_browser = new DSkinBlinkBrowser();
            // The browser is never added to the form's controls; CreateControl gives it a handle
            // so it can load and render offscreen, sized like the preview panel.
            mb_browser.Size = new Size(957, 636);
            // LoadingFinish starts rendering through PrintView, and PrintToPdf delivers the
            // rendered pages, so both handlers must be attached before any URL or file is loaded.
            mb_browser.PrintToPdf += mb_browser_OnPrintToPdf;
            mb_browser.LoadingFinish += mb_browser_LoadingFinish;
            mb_browser.CreateControl();
            // StandardPrintController prints without a progress dialog; PrintPage and EndPrint
            // tell preview passes apart from real prints by the IsPreview value of the controller
            // in use.
            this.printDocument1.PrintController = new StandardPrintController();

            // Starts empty; BindData clears and seeds it, and Load appends report entries after
            // those.
            _list_resumes_ver = new List<PrintResumeVer>();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmResumePrint_Load(object sender, EventArgs e)
        {
            //开启线程加载数据
            try
            {
                // The report request runs on a task so the dialog can show its loading panel
                // meanwhile; the reply is handled on the UI thread through BeginInvoke because it
                // touches controls.
                Task t = new Task(() =>
                {
                    var job = WebApi.GetResumeReport(_rid.ToString());

                    //显示窗口
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // A failed request's reply has no status, only msg, and is shown as an error.
                        if (job["status"] != null && job["status"].Value<bool>())
                        {
                            // An empty data array means the resume was not found, so the dialog
                            // warns and closes; otherwise the loading panel is swapped for the
                            // main panel.
                            if (job["data"]["data"].Count() == 0)
                            {
                                this.ShowWarn("简历不存在", true);
                                this.Close();
                            }
                            else
                            {
                                this.pnl_loading.Visible = false;
                                this.pic_loading.Image = null;
                                this.pnl_main.Visible = true;
                                this.pnl_main.BringToFront();

                                if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                                {
                                    // Only users with report permission get report entries; the
                                    // Count check above guarantees the first record exists, and
                                    // each of its reports becomes one entry labelled with the
                                    // report name.
                                    this._list_report = job["data"]["data"].ToObject(typeof(List<ResumeReport>)) as List<ResumeReport>;
                                    if (_list_report[0].report != null && _list_report[0].report.Count > 0)
                                    {
                                        foreach (var r in _list_report[0].report)
                                        {
                                            this._list_resumes_ver.Add(new PrintResumeVer() { name = string.Format("报告：{0}", r.name), obj = r });
                                        }
                                    }
                                }
                                else
                                {
                                    _list_report = new List<ResumeReport>();
                                }

                                // The dropdown is bound only after all entries are added, so it
                                // lists BindData's versions first and the reports after them.
                                this.ddl_resumes_ver.DataMember = "name";
                                this.ddl_resumes_ver.DataSource = _list_resumes_ver;

                                if (_defaultType == 1)
                                {
                                    // SetSelectItem is given index + 1 below and 1 for the first
                                    // entry, so its positions count from 1.
                                    ddl_resumes_ver.SetSelectItem(1, true);
                                }
                                else if (_defaultType == 2)
                                {
                                    // Example: entries [original, .docx file, .pdf file, report]
                                    // give FindLastIndex 2, so position 3, the last uploaded file
                                    // in the list, is selected; with no uploaded file nothing is
                                    // selected.
                                    var index = _list_resumes_ver.FindLastIndex(k => k.obj.GetType() == typeof(UploadFileInfo));
                                    if (index >= 0)
                                    {
                                        ddl_resumes_ver.SetSelectItem(index + 1, true);
                                    }
                                }
                                else if (_defaultType == 3)
                                {
                                    if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.Resumereport))
                                    {
                                        // Only a report with is_default == 1 qualifies, and if
                                        // several do, the last one in the list wins.
                                        var index = _list_resumes_ver.FindLastIndex(k => k.obj.GetType() == typeof(RecommReport) && ((RecommReport)k.obj).is_default == 1);
                                        if (index >= 0)
                                        {
                                            ddl_resumes_ver.SetSelectItem(index + 1, true);
                                        }
                                    }
                                    else
                                    {
                                        ddl_resumes_ver.SetSelectItem(1, true);
                                    }
                                }
                                else
                                {
                                    ddl_resumes_ver.SetSelectItem(1, true);
                                }
                            }
                        }
                        else
                        {
                            // A failed reply shows its msg text and closes the dialog without
                            // showing the main panel.
                            this.ShowError(job["msg"].Value<string>(), true);
                            this.Close();
                        }
                    }));
                });
                t.Start();
            }
            catch (Exception ex)
            {
                // Only a failure to create or start the task lands here; exceptions thrown inside
                // the task body are not caught by this block.
                WebApi.Log("FrmResumePrintProxy.Load->任务提交->人才信息显示：" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定信息
        /// </summary>
        public void BindData(int rid)
        {
            // Fills the printer, layout, colour and paper dropdowns and rebuilds the version list
            // for the given resume; any failure is only logged, leaving the controls partly
            // filled.
            try
            {
                _rid = rid;

                //加载简历版本
                UploadFileInfoBLL bag = new UploadFileInfoBLL();
                // Uploaded files for this resume within the current team; each one with a key file
                // becomes a version entry below.
                var res_list = bag.GetFiles(rid.ToString(), UserToken.TeamId);

                //获取当前选中的打印机
                var defaultPrinter = printDocument1.PrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;

                //1.初始化打印机列表
                var printList = new List<BindCBModel>();
                // Every installed printer becomes an entry, and the printer that PrinterSettings
                // reports by default is then selected by matching its Name.
                foreach (string print in PrinterSettings.InstalledPrinters)
                {
                    printList.Add(new BindCBModel()
                    {
                        Name = print
                    });
                }
                ddl_printList.DataMember = "Name";
                ddl_printList.DataSource = printList;
                ddl_printList.SetSelectItemByField<BindCBModel>("Name", defaultPrinter, true);

                //2.初始化页面设置
                var ddl_layout_List = new List<BindCBModel>();
                ddl_layout_List.Add(new BindCBModel() { Name = "纵向" });
                ddl_layout_List.Add(new BindCBModel() { Name = "横向" });
                ddl_layout.DataMember = "Name";
                ddl_layout.DataSource = ddl_layout_List;
                // The first layout entry is the one QueryPageSettings and SetPrintSettings treat
                // as portrait; any other text is treated as landscape.
                ddl_layout.SetSelectItem(1, true);

                //3.初始化颜色绑定
                var colorList = new List<BindCBModel>();
                colorList.Add(new BindCBModel() { Name = "彩色" });
                colorList.Add(new BindCBModel() { Name = "灰度" });
                ddl_Color.DataMember = "Name";
                ddl_Color.DataSource = colorList;
                // The first colour entry is the one that sets Color to true; the second prints
                // without colour.
                ddl_Color.SetSelectItem(1, true);

                //3.初始化纸张绑定
                var paperList = new List<BindCBModel>();
                paperList.Add(new BindCBModel() { Name = "A4" });
                ddl_paper.DataMember = "Name";
                ddl_paper.DataSource = paperList;
                // A4 is the only paper entry, matching SetPrintSettings, which looks up only the
                // A4 paper size.
                ddl_paper.SetSelectItem(1, true);

                // The original is a WebUrlModel that ddl_resumes_ver_SelectChange serialises into
                // the web page URL, so id, hide and gid all travel inside that URL.
                var objs = new WebUrlModel();
                objs.id = _rid;
                objs.hide = 1;
                objs.gid = UserToken.TeamId;

                // Clearing lets BindData be called again without duplicate entries; it also means
                // calling it after Load would drop the report entries Load appended.
                this._list_resumes_ver.Clear();
                _list_resumes_ver.Add(new PrintResumeVer() { name = "简历原件", obj = objs });

                if (res_list != null)
                {
                    foreach (var res in res_list)
                    {
                        // Files without a keyFile are skipped; the others are labelled with their
                        // extension followed by the month and day of file_add_time.
                        if (!string.IsNullOrEmpty(res.keyFile))
                        {
                            var t = Path.GetExtension(res.keyFile);
                            var time = Config.ConvertStringToDateTime(res.file_add_time.ToString());
                            this._list_resumes_ver.Add(new PrintResumeVer()
                            {
                                name = string.Format("{0}{1}版本", t, time.ToString("M月d日")),
                                obj = res
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmResumePrintProxy.Load->人才显示：" + ex.ToString());
            }
        }

        /// <summary>
        /// n counts pages already emitted in the current preview or print pass; SetPrintSettings
        /// and EndPrint reset it so the next pass starts at the first page.
        /// </summary>
        int n = 0; //打印页数
        /// <summary>
        /// Set only by a PrintPage failure during a real print and read by EndPrint to suppress the
        /// success message; btn_print_Click clears it before each job.
        /// </summary>
        bool _printFailed = false; //打印中有页面失败
        /// <summary>
        /// One PDF blob per page from the browser, paired with sizes by index; the blobs are freed
        /// with FreeCoTaskMem in SetPrintSettings and FormClosed.
        /// </summary>
        IntPtr[] pdfDatas;
        int[] sizes;
        /// <summary>
        /// Page geometry the current pages were rendered for; after SetPrintSettings found A4
        /// paper, width and height are device pixels at dpi.
        /// </summary>
        mbPrintSettings printSettings;
        /// <summary>
        /// Pages in the current content; 0 until a render or a PDF read reports a count, and
        /// txt_page_TextChanged checks page numbers against it.
        /// </summary>
        int pageTotalCount = 0; //打印总页数
        //PDF文件对象
        IntPtr pdf_buffer = IntPtr.Zero;
        /// <summary>
        /// pdf_buffer holds a copy of a whole PDF file in HGlobal memory while a PDF file is shown,
        /// and pdf_buffer_size is its byte length.
        /// </summary>
        int pdf_buffer_size = 0;
        //打印
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                /********************使用RenderPDFPageToDC函数绘制页面********************/
                //是否是PDF文件
                if (!_isPrintPDF)
                {
                    // Browser content: every page is its own PDF blob and is drawn as page 0 of
                    // that blob.
                    if (pdfDatas.Length > 0)
                    {
                        IntPtr pdfData;
                        int size;
                        // FromPage 0 means the whole document, so n is the blob index; otherwise
                        // the index is offset by FromPage - 1. Example FromPage 2, ToPage 4: calls
                        // use indexes 1, 2 and 3, and HasMorePages is false after the third
                        // because 3 > 3 fails.
                        if (this.printDocument1.PrinterSettings.FromPage == 0)
                        {
                            pdfData = pdfDatas[n];
                            size = sizes[n];
                            n++;
                            if (pdfDatas.Length > n)
                            {
                                e.HasMorePages = true;
                            }
                            else
                            {
                                e.HasMorePages = false;
                            }
                        }
                        else
                        {
                            pdfData = pdfDatas[this.printDocument1.PrinterSettings.FromPage - 1 + n];
                            size = sizes[this.printDocument1.PrinterSettings.FromPage - 1 + n];
                            n++;
                            if ((this.printDocument1.PrinterSettings.ToPage - this.printDocument1.PrinterSettings.FromPage) + 1 > n)
                            {
                                e.HasMorePages = true;
                            }
                            else
                            {
                                e.HasMorePages = false;
                            }
                        }

                        // A null blob is skipped, leaving that page blank.
                        if (pdfData != IntPtr.Zero)
                        {
                            // Preview pages are rendered into a bitmap at four times the screen
                            // DPI and drawn unscaled. Example: DpiX 96 gives 384; a width of 4800
                            // at dpi 600 gives a bitmap 384 * 4800 / 600 = 3072 pixels wide.
                            if (printDocument1.PrintController.IsPreview) //预览页面初始化
                            {
                                System.Drawing.Graphics graphics = this.CreateGraphics();
                                int dpix = (int)graphics.DpiX * 4;
                                Size paper = new Size();
                                paper.Width = dpix * printSettings.width / printSettings.dpi;
                                paper.Height = dpix * printSettings.height / printSettings.dpi;

                                Bitmap bmp = new Bitmap(paper.Width, paper.Height);
                                bmp.SetResolution(dpix, dpix);
                                Graphics graphicsForPDFPage = Graphics.FromImage(bmp);
                                IntPtr hdc = graphicsForPDFPage.GetHdc();

                                // The viewport origin is moved to 0,0 for rendering and restored
                                // afterwards from the origin saved in res.
                                POINT res = new POINT();
                                DSkinBlinkBrowser.SetViewportOrgEx(hdc, 0, 0, ref res);
                                int dpi = dpix;
                                bool ret = DSkinBlinkBrowser.RenderPDFPageToDC(pdfData, size, 0, hdc, dpi, 0, 0, paper.Width, paper.Height, false, false, false, false, false);
                                if (ret)
                                {
                                    ret = false;
                                }
                                DSkinBlinkBrowser.SetViewportOrgEx(hdc, res.x, res.y, ref res);
                                graphicsForPDFPage.ReleaseHdc();
                                graphics.Dispose();
                                //end

                                WindowsAPI.DeleteDC(hdc);
                                graphicsForPDFPage.Dispose();
                                e.Graphics.DrawImageUnscaled(bmp, new Point(0, 0));
                                bmp.Dispose();
                            }
                            else //打印初始化
                            {
                                // A real print renders straight onto the printer's device context
                                // at printSettings.dpi, using the width and height
                                // SetPrintSettings computed in device pixels.
                                IntPtr hdc = e.Graphics.GetHdc();

                                POINT res = new POINT();
                                DSkinBlinkBrowser.SetViewportOrgEx(hdc, 0, 0, ref res);
                                int dpi = printSettings.dpi;
                                bool ret = DSkinBlinkBrowser.RenderPDFPageToDC(pdfData, size, 0, hdc, dpi, 0, 0, printSettings.width, printSettings.height, false, false, false, false, false);
                                if (ret)
                                {
                                    ret = false;
                                }
                                DSkinBlinkBrowser.SetViewportOrgEx(hdc, res.x, res.y, ref res);
                                e.Graphics.ReleaseHdc(hdc);
                            }
                        }
                    }
                }
                else if (pageTotalCount > 0)
                {
                    // PDF file branch: the page counting is the same, but index selects a page
                    // inside the single buffer instead of a separate blob.
                    int index = 0;
                    if (this.printDocument1.PrinterSettings.FromPage == 0)
                    {
                        index = n;
                        n++;
                        if (pageTotalCount > n)
                        {
                            e.HasMorePages = true;
                        }
                        else
                        {
                            e.HasMorePages = false;
                        }
                    }
                    else
                    {
                        index = this.printDocument1.PrinterSettings.FromPage - 1 + n;
                        n++;
                        if ((this.printDocument1.PrinterSettings.ToPage - this.printDocument1.PrinterSettings.FromPage) + 1 > n)
                        {
                            e.HasMorePages = true;
                        }
                        else
                        {
                            e.HasMorePages = false;
                        }
                    }

                    if (pdf_buffer != IntPtr.Zero)
                    {
                        if (printDocument1.PrintController.IsPreview) //预览页面初始化
                        {
                            System.Drawing.Graphics graphics = this.CreateGraphics();

                            double pdfpagewidth = 0, pdfpageheight = 0;
                            // The page size comes back in points, 72 per inch, and is used below
                            // to choose a DPI at which the page width fills the target width.
                            DSkinBlinkBrowser.GetPDFPageSizeByIndex(pdf_buffer, pdf_buffer_size, index, ref pdfpagewidth, ref pdfpageheight);

                            int dpix = (int)graphics.DpiX * 4;
                            Size paper = new Size();
                            paper.Width = dpix * printSettings.width / printSettings.dpi;
                            paper.Height = dpix * printSettings.height / printSettings.dpi;

                            Bitmap bmp = new Bitmap(paper.Width, paper.Height);
                            bmp.SetResolution(dpix, dpix);
                            Graphics graphicsForPDFPage = Graphics.FromImage(bmp);
                            IntPtr hdc = graphicsForPDFPage.GetHdc();

                            POINT res = new POINT();
                            DSkinBlinkBrowser.SetViewportOrgEx(hdc, 0, 0, ref res);
                            // Example: a 3072-pixel bitmap and a page 612 points wide (8.5 inches)
                            // give dpi = (int)(3072 / 8.5) = 361.
                            int dpi = (int)(paper.Width / (pdfpagewidth / 72));
                            bool ret = DSkinBlinkBrowser.RenderPDFPageToDC(pdf_buffer, pdf_buffer_size, index, hdc, dpi, 0, 0, paper.Width, paper.Height, false, false, true, false, false);
                            if (ret)
                            {
                                ret = false;
                            }
                            DSkinBlinkBrowser.SetViewportOrgEx(hdc, res.x, res.y, ref res);
                            graphicsForPDFPage.ReleaseHdc();
                            graphics.Dispose();
                            //end

                            WindowsAPI.DeleteDC(hdc);
                            graphicsForPDFPage.Dispose();
                            e.Graphics.DrawImageUnscaled(bmp, new Point(0, 0));
                            bmp.Dispose();
                        }
                        else
                        {
                            IntPtr hdc = e.Graphics.GetHdc();

                            POINT res = new POINT();
                            DSkinBlinkBrowser.SetViewportOrgEx(hdc, 0, 0, ref res);

                            double pdfpagewidth = 0, pdfpageheight = 0;
                            DSkinBlinkBrowser.GetPDFPageSizeByIndex(pdf_buffer, pdf_buffer_size, index, ref pdfpagewidth, ref pdfpageheight);

                            // The same fitting on the printer: a width of 4800 device pixels and a
                            // 612-point page give dpi 564.
                            int dpi = (int)(printSettings.width / (pdfpagewidth / 72));
                            bool ret = DSkinBlinkBrowser.RenderPDFPageToDC(pdf_buffer, pdf_buffer_size, index, hdc, dpi, 0, 0, printSettings.width, printSettings.height, false, false, false, false, false);
                            if (ret)
                            {
                                ret = false;
                            }
                            DSkinBlinkBrowser.SetViewportOrgEx(hdc, res.x, res.y, ref res);
                            e.Graphics.ReleaseHdc(hdc);
                        }
                    }
                }
                /********************使用RenderPDFPageToDC函数绘制页面********************/
            }
            catch (Exception ex)
            {
                // Only a failed real print marks the job failed and re-enables the button, through
                // BeginInvoke because printing runs PrintPage on the print task; a failed preview
                // page only warns.
                if (!printDocument1.PrintController.IsPreview)
                {
                    _printFailed = true;
                    this.ShowWarn("打印失败，请重试！", false);
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.btn_print.Text = "打印";
                        this.btn_print.Enabled = true;
                    }));
                }
                else
                {
                    this.ShowWarn("预览失败，请重试！", false);
                }

                Config.Log("FrmResumePrintProxy.printDocument1_PrintPage->异常：" + ex.ToString());
            }
        }

        //打印结束
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // EndPrint also fires after preview passes, so resetting n here makes every next pass
            // start from its first page.
            n = 0;

            // Success is reported, and the dialog result set, only after a real print job with no
            // failed page (that one has shown its warning), and not after a preview pass.
            if (!printDocument1.PrintController.IsPreview)
            {
                // Copied before BeginInvoke so the queued code reports this job's outcome even if
                // a new click clears the field first.
                bool failed = _printFailed;
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.btn_print.Text = "打印";
                    this.btn_print.Enabled = true;
                    SetPrintSettingsEnabled(true);
                    if (!failed)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.ShowSuccess("打印成功", true);
                    }
                }));
            }

            //重置
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The version dropdown, disabled when a version is chosen, is re-enabled once a
                // preview or print pass ends.
                ddl_resumes_ver.Enabled = true;
            }));
        }

        //每页打印设置
        private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Runs before every page; the layout text is compared with the first layout entry and
            // anything else gives landscape, and the colour text is treated the same way.
            if (ddl_layout.Text == "纵向")
            {
                e.PageSettings.Landscape = false;
            }
            else
            {
                e.PageSettings.Landscape = true;
            }

            if (ddl_Color.Text == "彩色")
            {
                e.PageSettings.Color = true;
            }
            else
            {
                e.PageSettings.Color = false;
            }
        }

        //PDF下载完成事件
        void mb_browser_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            // Fires when the offscreen browser finishes loading a URL, file or HTML, and starts
            // turning it into printable pages.
            PrintView();
        }

        //刷新打印预览
        private void PrintView()
        {
            try
            {
                /********************使用RenderPDFPageToDC函数绘制页面********************/
                //初始化设置
                printDocument1.DocumentName = "简历";
                // The background option only applies to browser content, so it is hidden for PDF
                // files; its label hides only when the duplex box is hidden too.
                cb_isPrintBackgroud.Visible = !_isPrintPDF;
                if (!cb_isPrintBackgroud.Visible && !cb_Two_sided.Visible)
                {
                    dSkinLabel1.Visible = false;
                }
                else
                {
                    dSkinLabel1.Visible = true;
                }

                if (!_isPrintPDF)
                {
                    // Settings changed before the browser finished loading are ignored here;
                    // LoadingFinish calls PrintView again once loading completes.
                    if (!mb_browser.IsLoadingCompleted)
                    {
                        return;
                    }

                    //设置每一页打印的基本参数
                    mbPrintSettings param;
                    // False means a page range is chosen but not yet valid; nothing has been freed
                    // then, so the current preview stays as it is.
                    if (SetPrintSettings(out param))
                    {
                        // The browser renders asynchronously, and its pages arrive in
                        // mb_browser_OnPrintToPdf.
                        mb_browser.PrintPdf(param);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    //设置每一页打印的基本参数
                    mbPrintSettings param;
                    if (SetPrintSettings(out param))
                    {
                        // The file is read again on each refresh because SetPrintSettings has just
                        // freed the previous buffer.
                        GetPdf(_soursePath);
                        PrintPdf(param);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowWarn("预览失败，请重试！", false);
                Config.Log("FrmResumePrintProxy.mb_browser_LoadingFinish->渲染PDF文件出异常：" + ex.ToString());
            }
        }

        //获取设置参数
        private bool SetPrintSettings(out mbPrintSettings param)
        {
            // Picks the first A4 paper size of the current printer; without one, the dimensions
            // below stay in hundredths of an inch at dpi 72.
            param = new mbPrintSettings();
            PaperSize paperSize = null;
            foreach (PaperSize ps in this.printDocument1.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == PaperKind.A4)
                {
                    paperSize = ps;
                    break;
                }
            }

            //将页码给解析出来
            this.printDocument1.PrinterSettings.FromPage = 0;
            this.printDocument1.PrinterSettings.ToPage = 0;
            // txt_page.Tag holds an int for a single page or an int[2] for a range; a chosen range
            // with no Tag returns false before anything is reset or freed.
            if (rbtn_page.Checked) //检查参数给解析
            {
                if (txt_page.Tag != null)
                {
                    if (txt_page.Tag.GetType() == typeof(int))
                    {
                        this.printDocument1.PrinterSettings.FromPage = (int)txt_page.Tag;
                        this.printDocument1.PrinterSettings.ToPage = (int)txt_page.Tag;
                    }
                    else if (txt_page.Tag.GetType() == typeof(int[]))
                    {
                        this.printDocument1.PrinterSettings.FromPage = ((int[])txt_page.Tag)[0];
                        this.printDocument1.PrinterSettings.ToPage = ((int[])txt_page.Tag)[1];
                    }
                }
                else
                {
                    return false;
                }
            }

            //重置全部参数
            n = 0;
            // Resets the counter and page count so nothing stale is used while the new render
            // runs; the label shows the counting text until a count arrives.
            sizes = null;
            this.pageTotalCount = 0;
            lb_PageCount.Text = "计算打印数量....";

            // PrintableArea is in hundredths of an inch and is rounded to whole numbers; its left
            // offset also serves as the right margin and its top offset as the bottom margin.
            int height = int.Parse(this.printDocument1.PrinterSettings.DefaultPageSettings.PrintableArea.Height.ToString("0"));
            int width = int.Parse(this.printDocument1.PrinterSettings.DefaultPageSettings.PrintableArea.Width.ToString("0"));
            int marginLeft = int.Parse(this.printDocument1.PrinterSettings.DefaultPageSettings.PrintableArea.X.ToString("0"));
            int marginTop = int.Parse(this.printDocument1.PrinterSettings.DefaultPageSettings.PrintableArea.Y.ToString("0"));
            param.dpi = 72;
            param.height = height;
            param.width = width;
            param.marginBottom = marginTop;
            param.marginLeft = marginLeft;
            param.marginRight = marginLeft;
            param.marginTop = marginTop;
            param.isPrintBackgroud = cb_isPrintBackgroud.Checked;
            param.isPrintPageHeadAndFooter = false;

            if (paperSize != null)
            {
                this.printDocument1.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
                // With A4, sizes become device pixels at the printer's X resolution: 800
                // hundredths at 600 dpi gives 4800. Landscape swaps width and height, and page
                // margins are set to zero.
                param.dpi = this.printDocument1.PrinterSettings.DefaultPageSettings.PrinterResolution.X;
                if (ddl_layout.Text == "纵向")
                {
                    param.height = (height * param.dpi) / 100;
                    param.width = (width * param.dpi) / 100;
                }
                else
                {
                    param.height = (width * param.dpi) / 100;
                    param.width = (height * param.dpi) / 100;
                }
                this.printDocument1.PrinterSettings.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            }

            if (ddl_Color.Text == "彩色") //彩色
            {
                this.printDocument1.PrinterSettings.DefaultPageSettings.Color = true;
            }
            else
            {
                this.printDocument1.PrinterSettings.DefaultPageSettings.Color = false;
            }

            //释放旧资源
            this.printPreviewControl1.Document = null;

            // The preview is detached just above, so it no longer holds a document whose pages
            // read these buffers. Blobs are freed with FreeCoTaskMem and pdf_buffer with
            // FreeHGlobal to match AllocHGlobal in GetPdf; nulling both keeps FormClosed from
            // freeing them again.
            if (pdfDatas != null && pdfDatas.Length > 0)
            {
                foreach (var ss in pdfDatas)
                {
                    Marshal.FreeCoTaskMem(ss);
                }
                this.pdfDatas = null;
            }
            if (pdf_buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pdf_buffer);
                pdf_buffer = IntPtr.Zero;
            }

            return true;
        }

        //切换简历版本
        private void cb_resumes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //切换简历版本
        string _soursePath; //原件PDF路径
        /// <summary>
        /// Loads the chosen version; _soursePath holds the local file path of the chosen uploaded
        /// file. Web pages, reports and convertible files go through the offscreen browser, while a
        /// PDF file is drawn directly.
        /// </summary>
        private void ddl_resumes_ver_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            // Reset on every choice so that only the .pdf case turns PDF drawing on.
            _isPrintPDF = false;
            if (e.SelectObj != null)
            {
                var res = e.SelectObj as PrintResumeVer;
                if (res.obj.GetType() == typeof(WebUrlModel))//预览web打印页面
                {
                    this.ddl_resumes_ver.Enabled = false;
                    var web = res.obj as WebUrlModel;

                    // The model is serialised to JSON, encrypted and URL-encoded to travel in the
                    // data query parameter of the web page.
                    string model = Config.JSONtoString(web);
                    model = UtilityHelper.DESEncrypt(model, "");
                    model = HttpUtility.UrlEncode(model);
                    string new_url = UrlManage.webDomainName + "/app/details_pdf.html?data=" + model;
                    // An identical URL triggers Reload instead of reassigning Url, so the page is
                    // loaded again either way.
                    if (new_url.Trim() == mb_browser.Url.Trim())
                    {
                        mb_browser.Reload();
                    }
                    else
                    {
                        mb_browser.Url = UrlManage.webDomainName + "/app/details_pdf.html?data=" + model;
                    }
                }
                else if (res.obj.GetType() == typeof(UploadFileInfo))//预览服务器打印页面
                {
                    this.ddl_resumes_ver.Enabled = false;
                    var file = res.obj as UploadFileInfo;

                    // Index 0 of the result is the local path and index 1 the type, both
                    // lower-cased; an empty path re-enables the dropdown and stops.
                    var resumeRes = ResumeManage.GetResumeSourceFile(file);

                    _soursePath = resumeRes[0].ToLower(); 
                    string resumeType = resumeRes[1].ToLower();
                    int errorCode = int.Parse(resumeRes[3]);
                    int errorLevel = int.Parse(resumeRes[4]);

                    if (_soursePath == string.Empty)
                    {
                        this.ddl_resumes_ver.Enabled = true;
                        return;
                    }

                    string oldResumeType = resumeType.ToLower();

                    //检查改Word文档是否真实后缀
                    if (resumeType == ".doc" || resumeType == ".docx")
                    {
                        try
                        {
                            //Word转换成HTML
                            string _newPath = _soursePath.ToLower().Replace(resumeType, ".html");
                            // An HTML file already sitting next to the Word file is reused, so
                            // each file is converted only once.
                            if (!File.Exists(_newPath))
                            {
                                string html = File.ReadAllText(_soursePath);
                                // A file containing all three markers is a web page with a Word
                                // extension: it is copied to .htm and a utf-8 meta tag is inserted
                                // after head, written in the file's detected encoding.
                                if (html.Contains("MsoNormalTable") &&
                                    html.Contains("eCard") &&
                                    html.Contains("bannered"))
                                {
                                    //伪装成Word文档的网页
                                    _newPath = _soursePath.Replace(resumeType, ".htm");
                                    if (!File.Exists(_newPath))
                                    {
                                        File.Copy(_soursePath, _newPath);

                                        if (!html.Contains("<head><meta charset=\"utf-8\">"))
                                        {
                                            var encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                            using (FileStream fs = new FileStream(_newPath, FileMode.OpenOrCreate, FileAccess.Write))
                                            {
                                                byte[] bts = encoding.GetBytes(
                                                        html.Replace("<head><meta charset=\"utf-8\">", "<head>").Replace("<head>", "<head><meta charset=\"utf-8\">")
                                                    );
                                                fs.Write(bts, 0, bts.Length);
                                            }
                                        }
                                    }
                                    _soursePath = _newPath;
                                    resumeType = ".htm";
                                }
                                else if (html.IndexOf("<html>") == 0)
                                {
                                    // A file that starts with "<html>" is copied unchanged to
                                    // .html.
                                    _newPath = _soursePath.Replace(resumeType, ".html");
                                    if (!File.Exists(_newPath))
                                    {
                                        File.Copy(_soursePath, _newPath);
                                    }
                                    _soursePath = _newPath;
                                    resumeType = ".html";
                                }
                                else
                                {
                                    // A real Word file is loaded by Aspose.Words with the detected
                                    // encoding and saved as HTML at _newPath.
                                    var encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                    Aspose.Words.LoadOptions lo = new Aspose.Words.LoadOptions(); ;
                                    lo.Encoding = encoding;
                                    Aspose.Words.Document doc = new Aspose.Words.Document(_soursePath, lo);
                                    doc.Save(_newPath, Aspose.Words.SaveFormat.Html);

                                    _soursePath = _newPath;
                                    resumeType = ".html";
                                }
                            }
                            else
                            {
                                _soursePath = _newPath;
                                resumeType = ".html";
                            }
                        }
                        catch (Exception)
                        {
                            //检查Office是否安装版本大于等于2007，因为这个版本有这个控件
                            bool is2007 = false;
                            // When reading or converting fails, the Office version decides the
                            // flag passed to OpenOfficeToHtml, which can replace path and type
                            // through ref; only an E_FAIL message is shown to the user.
                            if (SysHelper.GetOfficeHighestVersionCode() > 11)
                            {
                                is2007 = true;
                            }

                            //这种可能是读取原始文件失败，尝试用office打开然后保存再打开即可
                            //Word转换成HTML
                            try
                            {
                                ResumeManage.OpenOfficeToHtml(is2007, ref _soursePath, ref resumeType);
                            }
                            catch (Exception ex2)
                            {
                                this.ddl_resumes_ver.Enabled = true;
                                if (ex2.Message.Contains("E_FAIL"))
                                {
                                    this.ShowWarn("E_FAIL", false);
                                }
                            }
                        }
                    }
                    else if (resumeType == ".htm")
                    {
                        try
                        {
                            // .htm files are changed in place: a utf-8 meta tag is added when
                            // missing, otherwise doubly escaped sequences are rewritten.
                            string html = File.ReadAllText(_soursePath);
                            if (!html.Contains("<head><meta charset=\"utf-8\">"))
                            {
                                var encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                using (FileStream fs = new FileStream(_soursePath, FileMode.OpenOrCreate, FileAccess.Write))
                                {
                                    byte[] bts = encoding.GetBytes(
                                            html.Replace("<head>", "<head><meta charset=\"utf-8\">")
                                        );
                                    fs.Write(bts, 0, bts.Length);
                                }
                            }
                            else
                            {
                                // When the meta tag is already present, doubly escaped "&amp;lt;"
                                // sequences are turned back into "<" in place.
                                if (html.Contains("&amp;lt;"))
                                {
                                    var encoding = FilesHelper.GetFileEncodeType(_soursePath);
                                    using (FileStream fs = new FileStream(_soursePath, FileMode.Create, FileAccess.Write))
                                    {
                                        byte[] bts = encoding.GetBytes(
                                                html.Replace("&amp;lt;", "<")
                                            );
                                        fs.Write(bts, 0, bts.Length);
                                    }
                                }
                            }
                        }
                        catch
                        {
                            this.ddl_resumes_ver.Enabled = true;
                        }
                    }

                    // Types the browser can open load by file URL and reach PrintView through
                    // LoadingFinish; .pdf goes straight to PrintView; any other type only
                    // re-enables the dropdown.
                    if (resumeType == ".html" ||
                        resumeType == ".htm" ||
                        resumeType == ".mht" ||
                        resumeType == ".mhtml" ||
                        resumeType == ".text" ||
                        resumeType == ".txt" ||
                        resumeType == ".rtf" ||
                        resumeType == ".xml" ||
                        resumeType == ".xhtml" ||
                        resumeType == ".odt")
                    {
                        mb_browser.Url = "file:///" + _soursePath;
                    }
                    else if (resumeType == ".pdf")
                    {
                        _isPrintPDF = true;
                        PrintView();
                    }
                    else
                    {
                        this.ddl_resumes_ver.Enabled = true;
                    }
                    //end
                }
                else if (res.obj.GetType() == typeof(RecommReport))//预览报告
                {
                    this.ddl_resumes_ver.Enabled = false;
                    // Reports use a local path variable separate from the _soursePath field; the
                    // report file must exist locally, and its HTML, as returned by GetReportHtml,
                    // is handed to the browser.
                    var rr = res.obj as RecommReport;
                    if (!string.IsNullOrEmpty(rr.file_url))
                    {
                        string _soursePath = RecommendReportManage.GetResumeReportFile(rr.file_url);
                        if (_soursePath != string.Empty && File.Exists(_soursePath))
                        {
                            string html = File.ReadAllText(_soursePath);
                            mb_browser.HTML = RecommendReportManage.GetReportHtml(html);
                        }
                    }
                }
            }
        }

        //关闭
        private void FrmResumePrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the same unmanaged buffers as SetPrintSettings, with FreeCoTaskMem for blobs
            // and FreeHGlobal for the PDF buffer.
            if (pdfDatas != null && pdfDatas.Length > 0)
            {
                foreach (var ss in pdfDatas)
                {
                    Marshal.FreeCoTaskMem(ss);
                }
                this.pdfDatas = null;
            }
            if (pdf_buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pdf_buffer);
                pdf_buffer = IntPtr.Zero;
            }
        }

        //窗体关闭
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //input焦点获取
        private void txt_page_GotFocus(object sender, EventArgs e)
        {

        }
        //文本框内容获取
        private void txt_page_FocusedChanged(object sender, EventArgs e)
        {
            // Focusing the page box switches to page-range mode and checks the text at once.
            if (((DSkin.DirectUI.DuiTextBox)sender).Focused)
            {
                rbtn_page.Checked = true;
                rbtn_all.Checked = false;
                this.txt_page_TextChanged(null, null);
            }
        }
        //文本框修改事件
        private void txt_page_TextChanged(object sender, EventArgs e)
        {
            //输出框地方显示错误信息
            lb_msg_page.Text = string.Empty;
            // The error marks are cleared first; every failing case below sets a message and calls
            // SetCheck(false).
            txt_page.SetCheck(true);
            if (this.txt_page.Text.Trim() == string.Empty)
            {
                //不进行赋值处理
            }
            else
            {
                if (rbtn_page.Checked)//没有选中全部，就选中页面设置的页码
                {
                    int page;
                    // A single number must lie in 1..pageTotalCount. With 3 pages, "5" gives the
                    // limit message, "0" the format error, and "2" sets Tag to 2. While a render
                    // is pending the count is 0, so every number is rejected.
                    if (int.TryParse(this.txt_page.Text.Trim(), out page))
                    {
                        if (pageTotalCount < page)
                        {
                            lb_msg_page.Text = string.Format("页码不能超过{0}", pageTotalCount);
                            txt_page.SetCheck(false);
                        }
                        else
                        {
                            if (page <= 0)
                            {
                                lb_msg_page.Text = "页码格式错误！";
                                txt_page.SetCheck(false);
                                return;
                            }
                            else
                            {
                                // Redraws only when the value changed, because PrintView rebuilds
                                // the whole preview and resets pageTotalCount.
                                if (txt_page.Tag == null ||
                                    (txt_page.Tag.GetType() == typeof(int[])) ||
                                    ((txt_page.Tag.GetType() == typeof(int)) && ((int)txt_page.Tag != page)))
                                {
                                    txt_page.Tag = page;
                                    PrintView();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the text must be "a-b" with both positive, a <= b and both
                        // within the count. With 5 pages, "2-4" sets Tag to {2, 4}; "4-2" and
                        // "2-3-4" give the format error.
                        var ss = this.txt_page.Text.Trim().Split('-');
                        if (ss.Length != 2)
                        {
                            lb_msg_page.Text = "页码格式错误！";
                            txt_page.SetCheck(false);
                            return;
                        }
                        else
                        {
                            int page1, page2;
                            if (!int.TryParse(ss[0], out page1) || page1 <= 0)
                            {
                                lb_msg_page.Text = "页码格式错误！";
                                txt_page.SetCheck(false);
                                return;
                            }
                            if (!int.TryParse(ss[1], out page2) || page2 <= 0)
                            {
                                lb_msg_page.Text = "页码格式错误！";
                                txt_page.SetCheck(false);
                                return;
                            }
                            if (page1 > page2)
                            {
                                lb_msg_page.Text = "页码格式错误！";
                                txt_page.SetCheck(false);
                                return;
                            }
                            else
                            {
                                if (page1 > pageTotalCount || page2 > pageTotalCount)
                                {
                                    lb_msg_page.Text = string.Format("页码不能超过{0}", pageTotalCount);
                                    txt_page.SetCheck(false);
                                    return;
                                }
                                else
                                {
                                    var pages = new int[] { page1, page2 };
                                    if (txt_page.Tag == null ||
                                        (txt_page.Tag.GetType() == typeof(int)) ||
                                        ((txt_page.Tag.GetType() == typeof(int[])) && (((int[])txt_page.Tag)[0] != page1 || ((int[])txt_page.Tag)[1] != page2)))
                                    {
                                        txt_page.Tag = pages;
                                        PrintView();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //选择页码设置-头部
        private void rbtn_page_CheckedChanged(object sender, EventArgs e)
        {
            // Focusing the box raises FocusedChanged, which validates the text; unchecking clears
            // any error shown.
            if (rbtn_page.Checked)
            {
                this.txt_page.Focus();
            }
            else
            {
                //输出框地方显示错误信息
                lb_msg_page.Text = string.Empty;
                txt_page.SetCheck(true);
            }
        }

        //选择全部-点击
        private void rbtn_all_Click(object sender, EventArgs e)
        {
            // Takes focus away from the page box when the whole-document option is clicked.
            this.rbtn_all.Focus();
        }
        //选择全部-属性
        private void rbtn_all_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtn_all.Checked)
            {
                // A null Tag makes SetPrintSettings leave FromPage at 0, so the whole document is
                // rendered.
                txt_page.Tag = null;
                PrintView();
            }
        }

        //布局选择改变事件
        private void ddl_layout_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            // Layout changes swap width and height in SetPrintSettings, so the preview is rebuilt.
            PrintView();
        }

        //选择打印机
        private void ddl_printList_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            if (e.SelectObj != null)
            {
                // Duplex is offered only for printers that support it, and unchecking the hidden
                // box keeps btn_print from asking for it. The preview is rebuilt because printable
                // area and resolution come from this printer.
                this.printDocument1.PrinterSettings.PrinterName = e.SelectText;

                if (this.printDocument1.PrinterSettings.CanDuplex)
                {
                    this.cb_Two_sided.Visible = true;
                }
                else
                {
                    this.cb_Two_sided.Checked = false;
                    this.cb_Two_sided.Visible = false;
                }

                PrintView();
            }
        }

        //颜色选择
        private void cb_Color_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintView();
        }

        //颜色选择
        private void ddl_Color_SelectChange(object sender, EVLAVAN.HR.Controls.DropDownListSelectChangeEventArgs e)
        {
            PrintView();
        }

        //是否打印背景选项
        private void cb_isPrintBackgroud_CheckedChanged(object sender, EventArgs e)
        {
            PrintView();
        }

        //是否双面打印
        private void cb_Two_sided_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_Two_sided.Checked)
            {
                // Sheets are pages divided by two, rounded up: 5 pages give Math.Ceiling(2.5) = 3
                // sheets. Rows holds the page count set by PrintPdf or mb_browser_OnPrintToPdf.
                lb_PageCount.Text = string.Format("共{0}张，合{1}页", Math.Ceiling(printPreviewControl1.Rows / 2d), printPreviewControl1.Rows);
            }
            else
            {
                lb_PageCount.Text = string.Format("共{0}页", printPreviewControl1.Rows);
            }
        }

        //清空浏览器
        private void smButton1_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Controls.Clear();
        }

        //加载PDF文件
        private void GetPdf(string pdf_url)
        {
            // The whole file is copied into an HGlobal buffer that the form owns until
            // SetPrintSettings or FormClosed frees it.
            byte[] bts = FilesHelper.File2Bytes(pdf_url);
            pdf_buffer_size = bts.Length;
            pdf_buffer = Marshal.AllocHGlobal(pdf_buffer_size);
            Marshal.Copy(bts, 0, pdf_buffer, pdf_buffer_size);
            int pageCount = 0;
            double width = 0;
            IntPtr list = IntPtr.Zero;
            // pageTotalCount changes only when GetPDFDocInfo succeeds with at least one page;
            // otherwise it stays 0 from the reset, and PrintPage draws nothing.
            if (DSkinBlinkBrowser.GetPDFDocInfo(pdf_buffer, pdf_buffer_size, ref pageCount, ref width, ref list))
            {
                if (pageCount > 0)
                {
                    this.pageTotalCount = pageCount;
                }
            }
        }

        //进行打印处理
        private void PrintPdf(mbPrintSettings param)
        {
            try
            {
                /********************使用RenderPDFPageToDC函数绘制页面********************/
                printSettings = param;

                // Rows is the page count, or the range length when a range is set: 2-4 gives 3.
                // Attaching the document makes the preview run PrintPage for each page.
                if (this.printDocument1.PrinterSettings.FromPage == 0)
                {
                    printPreviewControl1.Rows = pageTotalCount;
                }
                else
                {
                    printPreviewControl1.Rows = (this.printDocument1.PrinterSettings.ToPage - this.printDocument1.PrinterSettings.FromPage) + 1;
                }
                this.printPreviewControl1.Document = printDocument1;

                // The label is updated through BeginInvoke only while the form has a handle and is
                // not being disposed.
                if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (cb_Two_sided.Checked)
                        {
                            lb_PageCount.Text = string.Format("共{0}张，合{1}页", Math.Ceiling(printPreviewControl1.Rows / 2d), printPreviewControl1.Rows);
                        }
                        else
                        {
                            lb_PageCount.Text = string.Format("共{0}页", printPreviewControl1.Rows);
                        }
                    }));
                }
                /********************使用RenderPDFPageToDC函数绘制页面********************/
            }
            catch (Exception ex)
            {
                this.ShowWarn("预览失败，请重试！", false);
                Config.Log("FrmResumePrintProxy.mb_browser_OnPrintToPdf->解析PDF中出异常：" + ex.ToString());
            }
        }

        //打印设置启用/锁定
        private void SetPrintSettingsEnabled(bool enabled)
        {
            // Locked while a print runs: a change would rebuild the preview, freeing the page
            // buffers and resetting the page counter that the print task reads.
            dSkinBaseControl1.Enabled = dSkinBaseControl2.Enabled = dSkinFlowLayoutPanel1.Enabled = enabled;
            rbtn_all.Enabled = rbtn_page.Enabled = txt_page.Enabled = enabled;
        }

        //打印按钮
        private void btn_print_Click(object sender, EventArgs e)
        {
            printDocument1.DocumentName = "简历";

            // Duplex is used only when requested and supported: the first layout entry gets
            // Vertical, others Horizontal, and everything else prints Simplex.
            if (cb_Two_sided.Checked && printDocument1.PrinterSettings.CanDuplex)
            {
                //双面
                if (ddl_layout.Text == "纵向")
                {
                    printDocument1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Vertical;
                }
                else
                {
                    printDocument1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Horizontal;
                }
            }
            else
            {
                //单面
                printDocument1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;
            }

            // The button stays disabled until EndPrint, a failed PrintPage or a failed start turns
            // it back on.
            btn_print.Text = "正在打印...";
            btn_print.Enabled = false;
            _printFailed = false;
            // The settings stay locked until EndPrint too.
            SetPrintSettingsEnabled(false);

            // Print runs on a task, so PrintPage and EndPrint run off the UI thread and post their
            // UI changes through BeginInvoke. SetPrintSettings is not called again, so the pages
            // already rendered for the preview are printed.
            Task t = new Task(() =>
            {
                try
                {
                    this.printDocument1.Print();
                }
                catch (Exception ex)
                {
                    // A missing or invalid printer throws before EndPrint, which would otherwise
                    // never unlock the dialog.
                    this.ShowWarn("打印失败，请重试！", false);
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.btn_print.Text = "打印";
                        this.btn_print.Enabled = true;
                        SetPrintSettingsEnabled(true);
                    }));
                    Config.Log("FrmResumePrintProxy.btn_print_Click->异常：" + ex.ToString());
                }
            });
            t.Start();
        }

        //渲染简历完成，进行页面绘制
        private void mb_browser_OnPrintToPdf(object sender, PrintToPdfEventArgs e)
        {
            try
            {
                // The form takes over these blobs; SetPrintSettings or FormClosed frees them
                // later. e.param is the settings object SetPrintSettings produced for this render.
                pdfDatas = e.pdfDatas;
                sizes = e.sizes;
                printSettings = e.param;
                this.pageTotalCount = e.pageCount;

                if (printDocument1.PrinterSettings.FromPage == 0)
                {
                    printPreviewControl1.Rows = pageTotalCount;
                }
                else
                {
                    // Rows is the page count, or ToPage - FromPage + 1 for a range, and attaching
                    // the document starts the preview pass.
                    printPreviewControl1.Rows = (this.printDocument1.PrinterSettings.ToPage - this.printDocument1.PrinterSettings.FromPage) + 1;
                }
                this.printPreviewControl1.Document = printDocument1;

                if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (cb_Two_sided.Checked)
                        {
                            lb_PageCount.Text = string.Format("共{0}张，合{1}页", Math.Ceiling(printPreviewControl1.Rows / 2d), printPreviewControl1.Rows);
                        }
                        else
                        {
                            lb_PageCount.Text = string.Format("共{0}页", printPreviewControl1.Rows);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                this.ShowWarn("预览失败，请重试！", false);
                Config.Log("FrmResumePrintProxy.mb_browser_OnPrintToPdf->解析PDF中出异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// printDocument1 is unhooked and disposed whatever the disposing value; the browser and
        /// the preview control are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (printDocument1 != null)
            {
                printDocument1.EndPrint -= printDocument1_EndPrint;
                printDocument1.PrintPage -= printDocument1_PrintPage;
                printDocument1.QueryPageSettings -= printDocument1_QueryPageSettings;

                this.printDocument1.PrintController = null;
                printDocument1.Dispose();
                printDocument1 = null;
            }

            if (disposing && mb_browser != null)
            {
                // The browser's handlers are removed before disposing it so its events no longer
                // reach this form.
                mb_browser.PrintToPdf -= mb_browser_OnPrintToPdf;
                mb_browser.LoadingFinish -= mb_browser_LoadingFinish;
                mb_browser.Dispose();
                mb_browser = null;
            }

            if (this._list_report != null)
            {
                this._list_report.Clear();
                this._list_report = null;
            }

            if (this._list_resumes_ver != null)
            {
                this._list_resumes_ver.Clear();
                this._list_resumes_ver = null;
            }

            if (disposing && printPreviewControl1 != null)
            {
                printPreviewControl1.Document = null;
                printPreviewControl1.Controls.Clear();
                printPreviewControl1.Dispose();
                printPreviewControl1 = null;
            }

            base.Dispose(disposing);
        }
    }
}
