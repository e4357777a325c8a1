using System;
using BelriRio.Core;

namespace BelriRio
{
    /// <summary>
    /// 在本进程中运行MB的浏览器控件（不经过MbServerProcess），用于打印预览等
    /// </summary>
    public class DSkinBlinkBrowser : MbBrowser
    {
        private bool _isLoadingCompleted;

        public DSkinBlinkBrowser() : base(IntPtr.Zero, false)
        {
        }

        /// <summary>页面加载完成</summary>
        public event EventHandler<LoadingFinishEventArgs> LoadingFinish;
        /// <summary>页面生成PDF后</summary>
        public event EventHandler<PrintToPdfEventArgs> PrintToPdf;

        public bool IsLoadingCompleted { get { return _isLoadingCompleted; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CreateCore();
        }

        protected override bool IsExistLoadingFinish() { return true; }

        protected override void OnLoadingFinish(LoadingFinishEventArgs e)
        {
            _isLoadingCompleted = true;
            if (LoadingFinish != null)
                BeginInvoke(new Action(() => LoadingFinish(this, e)));
        }

        #region PDF（由MB渲染，MB不可用时均失败）
        public static bool SetViewportOrgEx(IntPtr hdc, int x, int y, ref POINT lpPoint) { return false; }
        public static bool RenderPDFPageToDC(IntPtr pdfData, int size, int index, IntPtr hdc, int dpi, int x, int y, int width, int height, bool fitPaper, bool rotate, bool center, bool autoRotate, bool printAsImage) { return false; }
        public static bool GetPDFPageSizeByIndex(IntPtr pdfData, int size, int index, ref double width, ref double height) { return false; }
        public static bool GetPDFDocInfo(IntPtr pdfData, int size, ref int pageCount, ref double width, ref IntPtr list) { return false; }
        #endregion
    }
}
