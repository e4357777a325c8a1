/*
 * Hosts a Blink-based browser client in a WinForms user control and links the page to recruit
 * management. The constructor builds the browser, registers this control as its global script
 * object, creates the browser core and hands the browser to the WebUIBase Browser property. Url
 * passes new addresses on to the browser. rcClient_ui_mng_OpenStatus lets the page open a recruit
 * status through MenuManage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BelriRio;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR.Main.WebUI.BaseCtrl;

namespace EVLAVAN.HR.Main.WebUI.Forum
{
    public class ucHtmlForum : WebUIBase
    {
        /// <summary>
        /// Starts false and is changed only through IsLoaded by code outside this class.
        /// </summary>
        private bool _isLoaded;

        private string _url;

        private System.ComponentModel.IContainer components;

        private DSkinBlinkBrowserClient mb_browser;

        public bool IsLoadingSucceeded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Not cached here; each read asks the browser for its own load result.
                return mb_browser.IsLoadingSucceeded;
            }
        }
        public bool IsLoaded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isLoaded;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isLoaded = value;
            }
        }
        public String Url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _url;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A new value reaches the browser only when it differs from the stored one, so
                // assigning the same address again does not reload the page.
                if (_url != value)
                {
                    _url = value;

                    if (mb_browser != null)
                    {
                        mb_browser.Url = _url;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucHtmlForum()
{
_isLoaded = false;components = null;

            InitializeComponent();

            // The control becomes the global script object before CreateCore runs and before the
            // browser is handed to the base class.
            mb_browser.GlobalObjectJs = this;

            mb_browser.CreateCore();

            base.Browser = mb_browser;
        }

        [JSFunctin(3293185)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void rcClient_ui_mng_OpenStatus(string status_id)
        {
            RecruitManageCondition rmc = new RecruitManageCondition();
            // The page supplies only the status id; every other condition field keeps the value
            // the RecruitManageCondition constructor gives it.
            rmc.id = status_id;
            MenuManage.GetInstance().GotoRecruitManage_OpenStatus(rmc);

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.mb_browser = new BelriRio.DSkinBlinkBrowserClient();
            this.SuspendLayout();
            // 
            // mb_browser
            // 
            this.mb_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mb_browser.IsAutoFocus = true;
            this.mb_browser.IsCanZoom = false;
            this.mb_browser.Location = new System.Drawing.Point(0, 0);
            this.mb_browser.Name = "mb_browser";
            this.mb_browser.Size = new System.Drawing.Size(150, 150);
            this.mb_browser.TabIndex = 3;
            this.mb_browser.UserAgent = "";
            this.mb_browser.ZoomFactor = 1F;
            // 
            // ucHtmlForum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mb_browser);
            this.Name = "ucHtmlForum";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
