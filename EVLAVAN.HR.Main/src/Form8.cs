/*
 * Hosts a docked embedded browser that opens the address in url when the form loads, writes each
 * URL change to the console and shows each script log message in a message box. The constructor
 * wires the browser's events, and Form8_Load then registers the form as the page's global script
 * object before navigating. MbBrowserToPdf asks the browser to render the current page as PDF
 * pieces, stitches them into one A4 file with iTextSharp, and blocks on TimeoutObject until the
 * callback signals or ten seconds pass.
 */
using DSkin.Forms;
using BelriRio;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using O2S.Components.PDFRender4NET;
using iTextSharp.text.pdf;
using iTextSharp.text;
namespace EVLAVAN.HR.Main
{
    public partial class Form8 : DSkinForm
    {
        /// <summary>
        /// Starting address; Form8_Load assigns it to the browser, so a caller must change it
        /// before the form loads for a different page to open.
        /// </summary>
        public string url = "https://sh.zhaopin.com/";
        /// <summary>
        /// Created unsignaled; MbBrowserToPdf resets it, the SaveToPdf callback sets it, and the
        /// calling thread waits on it in between.
        /// </summary>
        private ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        public Form8()
        {
            InitializeComponent();
            dSkinBlinkBrowserClient1.ResponseBeginCall += DSkinBlinkBrowserClient1_ResponseBeginCall;
           
            dSkinBlinkBrowserClient1.ResponseEndCall += DSkinBlinkBrowserClient1_ResponseEndCall;
            dSkinBlinkBrowserClient1.GetPostBodyCall += DSkinBlinkBrowserClient1_GetPostBodyCall;
            dSkinBlinkBrowserClient1.UrlChanged += DSkinBlinkBrowserClient1_UrlChanged;
            dSkinBlinkBrowserClient1.LoadingFinish += DSkinBlinkBrowserClient1_LoadingFinish;
            dSkinBlinkBrowserClient1.DocumentReady += DSkinBlinkBrowserClient1_DocumentReady;
            dSkinBlinkBrowserClient1.TitleChanged += DSkinBlinkBrowserClient1_TitleChanged;
            dSkinBlinkBrowserClient1.Navigating += DSkinBlinkBrowserClient1_Navigating;
            dSkinBlinkBrowserClient1.Log += DSkinBlinkBrowserClient1_Log;
            
        }
        private void DSkinBlinkBrowserClient1_AlertBox(object sender, BelriRio.AlertBoxEventArgs e)
        {
            
        }
        private void DSkinBlinkBrowserClient1_Log(object sender, LogEventArgs e)
        {
            MessageBox.Show(this, "js信息：" + e.msg);
        }

        private void DSkinBlinkBrowserClient1_NewWindow(object sender, BelriRio.NewWindowEventArgs e)
        {
        }

      

        private void DSkinBlinkBrowserClient1_Navigating(object sender, BelriRio.NavigationEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_TitleChanged(object sender, BelriRio.TitleChangedEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_DocumentReady(object sender, BelriRio.DocumentReadyEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_LoadingFinish(object sender, BelriRio.LoadingFinishEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_UrlChanged(object sender, BelriRio.UrlChangedEventArgs e)
        {
            Console.WriteLine("链接：" + e.Url);
            
        }

        private void DSkinBlinkBrowserClient1_GetPostBodyCall(object sender, BelriRio.GetPostBodyEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_ResponseEndCall(object sender, BelriRio.ResponseEndEventArgs e)
        {
        }

        private void DSkinBlinkBrowserClient1_ResponseBeginCall(object sender, BelriRio.ResponseBeginEventArgs e)
        {

        }

        private void Form8_Load(object sender, EventArgs e)
        {
            // Assigned before Url so the form is already the browser's global script object when
            // the first navigation starts.
            dSkinBlinkBrowserClient1.GlobalObjectJs = this;
            dSkinBlinkBrowserClient1.Url = this.url;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

        }

        private void dSkinButton16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 将网页转pdf
        /// </summary>
        /// <param name="save_path"></param>
        /// <param name="fileNmae">文件名带（.pdf）</param>
        /// <returns></returns>
        private bool MbBrowserToPdf(string save_path, string fileNmae)
        {
            var result = false;
            //A4纸张 595.276 x 841.89
            mbPrintSettings param = new mbPrintSettings();
            // A4 at 72 dpi is about 595 by 842 points, matching the rounded width and height set
            // here with zero margins.
            param.dpi = 72;
            param.height = 842;
            param.width = 595;
            param.marginBottom = 0;
            param.marginLeft = 0;
            param.marginRight = 0;
            param.marginTop = 0;
            param.isPrintPageHeadAndFooter = false; 
         
            param.isPrintBackgroud = true;

            // Strips every character Path.GetInvalidFileNameChars reports, so "a/b.pdf" becomes
            // "ab.pdf" before it is joined to save_path.
            fileNmae = string.Join("", fileNmae.Split(Path.GetInvalidFileNameChars()));
            // Cleared first so a signal left by an earlier conversion cannot release the wait
            // below before this callback runs.
            TimeoutObject.Reset();
            dSkinBlinkBrowserClient1.SaveToPdf(param, (b,list_file)=> {

                #region "处理结果"
                //合并pdf
                if (list_file.Length > 0)
                {
                    //创建Document对象
                    Document doc = new Document(iTextSharp.text.PageSize.A4);
                    // Output goes to save_path plus the cleaned name, replacing any existing file;
                    // if reading or writing throws, the document is still disposed but Set below
                    // is not reached, so the caller waits the full timeout.
                    try
                    {
                        //根据Document对象，创建PdfWriter对象  
                        var writer = PdfWriter.GetInstance(doc, new FileStream(Path.Combine(save_path, fileNmae), FileMode.Create));
                        //打开Document对象，对其进行编辑  
                        doc.Open();
                        var cb = writer.DirectContent;
                        PdfImportedPage newPage;
                        // Each byte array is a separate PDF; every page of each one is copied, in
                        // order, onto its own new A4 page.
                        foreach (byte[] item in list_file)
                        {
                            PdfReader reader = new PdfReader(item);
                            iTextSharp.text.Rectangle rec = reader.GetPageSizeWithRotation(1);
                            var x = reader.NumberOfPages;
                            for (int i = 1; i <= x; i++)
                            {
                                doc.NewPage();
                                newPage = writer.GetImportedPage(reader, i);
                                // Shifts the page up by the gap between 842 and its own height, so
                                // an 800-point page is drawn at y = 42 and its top meets the top
                                // of the A4 page.
                                cb.AddTemplate(newPage, 0, param.height - newPage.Height);
                            }
                        }
                    }
                    finally
                    {
                        if (doc != null) { doc.Dispose(); }
                    }
                    // Success is set only when at least one piece arrived and merging finished
                    // without throwing.
                    result = true;
                    list_file = null;
                }
                else { result = false; }
                #endregion
                TimeoutObject.Set();
            });
            // Waits at most 10000 ms; if the callback has not finished by then, the method returns
            // false, the initial value of result.
            TimeoutObject.WaitOne(10000);
            return result;
        }

        /// <summary>
        /// Marked for the browser's script bridge; opens a fresh instance of this form modally,
        /// disposes it after it closes, and sends any exception to WebApi.Log rather than letting
        /// it reach the page script.
        /// </summary>
        [BelriRio.JSFunctin(mbJsType.MB_JS_FUNCTION_POINTER)]
        public void rcClient_ui_confirm(string msg)
        {
            try
            {
                Form8 f = new Form8();
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("MbtoPdf错误：" + ex.ToString());
            }
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            // Only marks the browser control for repainting; the page is not reloaded.
            dSkinBlinkBrowserClient1.Invalidate();
        }
 
    }
}
