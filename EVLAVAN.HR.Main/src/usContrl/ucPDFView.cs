/*
 * Displays a document inside pnl_main in one of three ways: LoadPDF() renders every page of the
 * PDF at FilePath into stacked picture boxes, LoadImage() shows a single image file, and
 * LoadPDF(int) embeds a Blink browser client aimed at a server preview address. The two local
 * loaders clear the panel, stack their images from the top and, unless IsAutoScr is set, resize
 * the control to the total image height before raising PDFLoadCompleted. Each public loader
 * re-runs itself through Invoke when called off the UI thread, using a matching private delegate.
 * The browser client is created on first use and reused after that. SetHeight and the size and
 * load-finish handlers keep its height in step with the control.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using BelriRio;
using O2S.Components.PDFRender4NET;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucPDFView : DSkinUserControl
    {
        /// <summary>
        /// Both LoadPDF() and LoadImage() write this prefix to the log when they catch an
        /// exception, followed by the full exception text.
        /// </summary>
        private const string LoadErrorLogPrefix = "ucPDFView加载异常：";
        private const string MouseEnterErrorLogPrefix = "ucPDFView_MouseEnter异常：";
        #region 属性
        /// <summary>
        /// 文件路径
        /// </summary>
        [Description("文件路径"), Category("Appearance")]
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        /// <summary>
        /// 临时文件夹，存放转换后的图片
        /// </summary>
        [Description("临时图片存放位置"), Category("Appearance")]
        public string TempDirectory
        {
            get
            {
                return _tempDirectory;
            }
            set
            {
                _tempDirectory = value;
            }
        }
        /// <summary>
        /// When true, the loaders leave the control's height alone and only SetHeight changes it.
        /// When false, LoadPDF() and LoadImage() size the control to their content and SetHeight
        /// does nothing.
        /// </summary>
        public bool IsAutoScr
        {
            get { return _isAutoScr; }
            set { _isAutoScr = value; }
        }

        /// <summary>
        /// PDF加载后
        /// </summary>
        [Description("PDF加载完之后")]
        public event PDFLoadCompletedEventHandler PDFLoadCompleted;

        #endregion

        public delegate void PDFLoadCompletedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 清晰度
        /// </summary>
        public enum Definition
        {
            One = 1, Two = 2, Three = 3, Four = 4, Five = 5, Six = 6, Seven = 7, Eight = 8, Nine = 9, Ten = 10
        }
        /// <summary>
        /// Stays null until LoadPDF(int) first runs. LoadPDF() and LoadImage() clear
        /// pnl_main.Controls, which removes it from the panel without disposing it, so it can be
        /// re-added later.
        /// </summary>
        BelriRio.DSkinBlinkBrowserClient miniBlink = null;
        //存放路径 文件
        private string _filePath;
        //存放路径 文件夹
        private string _tempDirectory;

        private bool _isAutoScr = false;

        public ucPDFView()
        {
            InitializeComponent();


        }

        
        /// <summary>
        /// 加载预览PDF
        /// </summary>
        public void LoadPDF()
        {
            try
            {
                // Called from another thread, the method re-runs itself on the control's thread
                // through Invoke and waits for that call to finish.
                if (InvokeRequired)
                {
                    DGLoadPDF dg = new DGLoadPDF(LoadPDF);
                    this.Invoke(dg);
                }
                else
                {
                    // Removes both the WinForms children, such as the browser client, and the
                    // pictures from a previous load, and moves the panel back to the top so the
                    // new document starts at offset 0.
                    pnl_main.Controls.Clear();
                    pnl_main.DUIControls.Clear();
                    pnl_main.Location = new Point(0, 0);

                    // An empty path, a missing file or a PDF with no pages leaves the panel
                    // cleared and raises no PDFLoadCompleted.
                    if (_filePath.Trim() == string.Empty)
                    {
                        return;
                    }

                    if (!File.Exists(_filePath))
                    {
                        return;
                    }

                    PDFFile pdfFile = PDFFile.Open(_filePath);
                    if (pdfFile == null || pdfFile.PageCount == 0)
                    {
                        return;
                    }

                    // Running y offset: each page is placed at the sum of the earlier page
                    // heights. For example, two pages each 1100 pixels high land at 0 and 1100,
                    // and top ends at 2200.
                    int top = 0;

                    Definition definition = Definition.One;

                    for (int i = 0; i < pdfFile.PageCount; i++)
                    {
                        DuiPictureBox pic = new DuiPictureBox();
                        pic.Name = "DuiPictureBox" + i.ToString();
                        Bitmap bitmap = pdfFile.GetPageImage(i, 100.0f);

                        pic.Image = bitmap;
                        // The box takes the panel's width and the bitmap's height. With
                        // CenterImage, the page keeps its rendered size and is centred across the
                        // width.
                        pic.Size = new Size(this.pnl_main.Width, bitmap.Height);
                        pic.Location = new Point(0, top);
                        pic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        pic.Virtualization = true;
                        pic.SizeMode = PictureBoxSizeMode.CenterImage;

                        this.pnl_main.DUIControls.Add(pic);
                        top += pic.Height;
                    }
                    pdfFile.Dispose();

                    if (!_isAutoScr)
                    {
                        // The control takes the stacked height, 2200 in the example above. A zero
                        // total keeps the current height.
                        this.Height = (top == 0 ? this.Height : top);
                    }

                    if (PDFLoadCompleted != null)
                    {
                        // The event is raised with null EventArgs, so handlers must not read e.
                        PDFLoadCompleted(this, null);
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log(LoadErrorLogPrefix + ex.ToString());
            }
        }
        /// <summary>
        /// 加载图片
        /// </summary>
        public void LoadImage()
        {
            try
            {
                if (InvokeRequired)
                {
                    DGLoadImage dg = new DGLoadImage(LoadImage);
                    this.Invoke(dg);
                }
                else
                {
                    pnl_main.Controls.Clear();
                    pnl_main.DUIControls.Clear();
                    pnl_main.Location = new Point(0, 0);

                    if (_filePath.Trim() == string.Empty)
                    {
                        return;
                    }

                    if (!File.Exists(_filePath))
                    {
                        return;
                    }

                    int top = 0;

                    DuiPictureBox pic = new DuiPictureBox();
                    pic.Name = "DuiPictureBox";
                    // ReadImageFile returns null for a file it cannot read or decode. The panel
                    // then stays empty and no event fires.
                    Bitmap bitmap = ReadImageFile(_filePath);
                    if (bitmap == null)
                    {
                        return;
                    }
                    pic.Image = bitmap;
                    pic.Size = new Size(this.pnl_main.Width, bitmap.Height);
                    pic.Location = new Point(0, 0);
                    pic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    pic.Virtualization = true;
                    // Unlike the PDF path, StretchImage scales the image to the panel width. The
                    // box height stays at the image's own height, so only the horizontal scale
                    // changes.
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;

                    this.pnl_main.DUIControls.Add(pic);
                    top += pic.Height;


                    if (!_isAutoScr)
                    {
                        this.Height = (top == 0 ? this.Height : top);
                    }

                    if (PDFLoadCompleted != null)
                    {
                        PDFLoadCompleted(this, null);
                    }
                }

            }
            catch (Exception ex)
            {
                WebApi.Log(LoadErrorLogPrefix + ex.ToString());
            }
        }


        /// <summary>
        /// Unlike the other loaders, this one has no try/catch and never raises PDFLoadCompleted.
        /// It clears only the pictures, leaving an existing browser client in the panel.
        /// </summary>
        public void LoadPDF(int rid)
        {
            if (InvokeRequired)
            {
                DGLoadPDF_mb dg = new DGLoadPDF_mb(LoadPDF);
                this.Invoke(dg, rid);
            }
            else
            {
                pnl_main.DUIControls.Clear();
                pnl_main.Location = new Point(0, 0);
                if (miniBlink == null)
                {
                    miniBlink = new DSkinBlinkBrowserClient();
                    miniBlink.Size = pnl_main.Size;
                    // Fill docking makes the browser follow the panel's size. The event handlers
                    // are attached only here, so repeated calls never subscribe twice.
                    miniBlink.Dock = DockStyle.Fill;

                    miniBlink.LoadingFinish += new EventHandler<LoadingFinishEventArgs>(miniBlink_LoadingFinish);
                    this.miniBlink.KeyDown += new KeyEventHandler(this.mb_browser_KeyDown);
                }
                // The client is added on every call because LoadPDF() and LoadImage() clear
                // pnl_main.Controls.
                pnl_main.Controls.Add(miniBlink);
                miniBlink.Url = "about:blank";
                // The address combines the configured domain, the record id and the string from
                // WebApi.GetAuth(). For example, rid 42 gives
                // {domain}/Sys/PDF/OnlinePreview?rid=42&auth={auth}.
                miniBlink.Url = string.Format("{0}/Sys/PDF/OnlinePreview?rid={1}&auth={2}", Main.Common.UrlManage.webDomainName, rid, WebApi.GetAuth());
            }
        }



        private void mb_browser_KeyDown(object sender, KeyEventArgs e)
        {

        }


        /// <summary>
        /// The panel and browser take the control's full height only when LoadingResult is 0. Any
        /// other result leaves their sizes unchanged.
        /// </summary>
        private void miniBlink_LoadingFinish(object sender, LoadingFinishEventArgs e)
        {
            if (e.LoadingResult == 0)
            {
                pnl_main.Height = this.Height;
                miniBlink.Height = this.Height;
            }
        }

        private void ucPDFView_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (_isAutoScr)
                {
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(MouseEnterErrorLogPrefix + ex.ToString());
            }
        }

    

        #region 加载Image

        /// <summary>
        /// Reads the whole file into memory, decodes it from a MemoryStream and copies the result
        /// into a new Bitmap. The returned bitmap is therefore independent of the file stream,
        /// which is closed before returning. Any failure, such as a missing file or undecodable
        /// data, returns null instead of throwing.
        /// </summary>
        public Bitmap ReadImageFile(string path)
        {
            FileStream fs = null;
            try
            {
                fs = File.OpenRead(path);            //OpenRead
                int filelength = 0;
                filelength = (int)fs.Length;           //获得文件长度 
                Byte[] image = new Byte[filelength];   //建立一个字节数组 
                fs.Read(image, 0, filelength);         //按字节流读取 
                System.Drawing.Image result = System.Drawing.Image.FromStream(new MemoryStream(image));

                fs.Close();
                Bitmap bitmap = new Bitmap(result);
                return bitmap;
            }
            catch
            {
                if (fs != null)
                {
                    fs.Close();
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Delegates that LoadPDF(), LoadImage() and LoadPDF(int) pass to Invoke when they re-enter
        /// themselves on the UI thread.
        /// </summary>
        private delegate void DGLoadPDF();

        private delegate void DGLoadImage();

        private delegate void DGLoadPDF_mb(int rid);

        /// <summary>
        /// The designer anchors pnl_main on all four sides, so this keeps the browser's height
        /// matched to the panel whenever the control resizes.
        /// </summary>
        private void pnl_main_SizeChanged(object sender, EventArgs e)
        {
            if (this.miniBlink != null)
            {
                this.miniBlink.Height = this.pnl_main.Height;
            }
        }
        /// <summary>
        /// 设置高度
        /// </summary>
        /// <param name="height"></param>
        public void SetHeight(int height)
        {
            // Returns silently if the control is disposed. Otherwise it runs on the UI thread
            // through Invoke and applies the height only when IsAutoScr is true. Any exception,
            // such as Invoke before a window handle exists, is swallowed.
            MethodInvoker method = null;
            try
            {
                if (this.IsDisposed)
                    return;
                if (method == null)
                    method = delegate ()
                    {
                        if (this._isAutoScr)
                        {
                            this.Height = height;
                        }
                    };
                this.Invoke(method);
            }
            catch
            {
            }
        }
    }
}
