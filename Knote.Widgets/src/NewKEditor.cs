/*
 * Hosts a browser control that loads a local editor page and caches its HTML. The constructor
 * builds the browser and sets this control as its GlobalObjectJs. On Load, the browser opens
 * Editor\index.htm under the application base directory. When loading succeeds, the enabled or
 * disabled state and any cached HTML are pushed into the page. After that, setting Html sends new
 * content by script at once, and losing focus calls KEditor.blurCmd. Exceptions from these steps
 * go to onError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using BelriRio;


namespace Knote.Widgets
{
    public partial class NewKEditor : DSkin.Controls.DSkinUserControl
    {
        private System.ComponentModel.IContainer components;
        private DSkinBlinkBrowserClient kBrowser1;
        public delegate void DocumentReadyEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 页面加载完之后
        /// </summary>
        [Description("页面加载完之后")]
        public event DocumentReadyEventHandler DocumentReady;

        /// <summary>
        /// Cached editor HTML, filled by the Html setter and by onChangeBrowser and replayed into
        /// the page once it finishes loading.
        /// </summary>
        private String _html;

        /// <summary>
        /// HTML内容
        /// </summary>
        /// <returns></returns>
        public String Html
        {
            get { return _html; }
            set {
                try
                {
                    // Before the page has loaded, the value is only stored, and
                    // kBrowser1_LoadingFinish sends it later.
                    if (kBrowser1.IsLoadingSucceeded)
                    {
                        kBrowser1.InvokeJSWVoid(string.Format("ChangeHtmlContent('{0}');", HttpUtility.JavaScriptStringEncode(value)));//刷新编辑框内容
                    }
                    // Assigned after the script call, so if that call throws, the cache keeps its
                    // old value.
                    _html = value;
                }
                catch (Exception ex) { onError(ex); }
            }
        }
        /// <summary>
        /// Read only when loading finishes; changing it afterwards does not alter a page that has
        /// already loaded.
        /// </summary>
        private bool _isDisable = false;
        public bool IsDisable
        {
            get { return _isDisable; }
            set { _isDisable = value; }
        }

    

        public NewKEditor()
        {
           
            InitializeComponent();
            this.kBrowser1.ImeMode = ImeMode.Inherit;
            // Makes this control the browser's global script object.
            this.kBrowser1.GlobalObjectJs = this;
        }



        /// <summary>
        /// 编辑器加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // Returns early in the designer so no page is loaded at design time.
                if (this.DesignMode)
                    return;
                //加载页面
                String resPath = System.AppDomain.CurrentDomain.BaseDirectory;
                this.kBrowser1.Url = "file://" + System.IO.Path.Combine(resPath, "Editor", "index.htm");
              
              }
            catch (Exception ex)
            {

                onError(ex);
            }
        }



        #region 错误日志
        private void onError(Exception ex)
        {
        }
        #endregion


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The browser is created directly in InitializeComponent and is never added to
            // components, so it has to be disposed separately.
            if (disposing && (this.kBrowser1 != null))
            {
                this.kBrowser1.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resPath = System.AppDomain.CurrentDomain.BaseDirectory;
            this.kBrowser1 = new DSkinBlinkBrowserClient();
            this.kBrowser1.LoadingFinish += new EventHandler<BelriRio.LoadingFinishEventArgs>(this.kBrowser1_LoadingFinish);
            // 
            // kBrowser1
            // 
            this.kBrowser1.Location = new System.Drawing.Point(0, 0);
            this.kBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.kBrowser1.Name = "kBrowser1";
            this.kBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
           
            this.kBrowser1.TabIndex = 0;
            this.kBrowser1.MouseEnter += new System.EventHandler(this.kBrowser1_MouseEnter);
            this.kBrowser1.LostFocus += new System.EventHandler(this.kBrowser1_LostFocus);
            this.kBrowser1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kBrowser1_KeyDown);
            kBrowser1.IsAutoFocus = false;
            this.Controls.Add(kBrowser1);

            // 
            // NewKEditor
            // 
            this.DuiBackgroundRender.BorderColor = System.Drawing.ColorTranslator.FromHtml("#C3D3DA");
            this.DuiBackgroundRender.Radius = 2;
            this.DuiBackgroundRender.RenderBorders = true;
            this.Name = "NewKEditor";
            this.Size = new Size(730, 448);

            this.Padding = new System.Windows.Forms.Padding(1);
            this.Load += new System.EventHandler(this.KEditor_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private void kBrowser1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void kBrowser1_LostFocus(object sender, EventArgs e)
        {
            // Avoids calling script while the browser is being torn down or before its page has
            // loaded.
            if (kBrowser1 != null && !kBrowser1.Disposing)
            {
                if (kBrowser1.IsLoadingSucceeded)
                {
                    kBrowser1.InvokeJSWVoid("KEditor.blurCmd();");
                }
            }
        }

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kBrowser1_LoadingFinish(object sender, BelriRio.LoadingFinishEventArgs e)
        {
            // Both the enable state and the cached HTML are sent only on a successful load; any
            // other result leaves the page untouched.
            if (e.LoadingResult == BelriRio.mbLoadingResult.Succeeded)
            {
                if (_isDisable)
                    kBrowser1.InvokeJSWVoid("ChangeEditDisable();");
                else
                    kBrowser1.InvokeJSWVoid("ChangeEditEnable();");
                // Null or empty HTML is not sent, which leaves the page's own initial content in
                // place.
                if (!String.IsNullOrEmpty(this._html))
                    kBrowser1.InvokeJSWVoid(string.Format("ChangeHtmlContent('{0}');", HttpUtility.JavaScriptStringEncode(this._html)));
            }
        }

        private void kBrowser1_KeyDown(object sender, KeyEventArgs e)
        {
        }

    }
}
