namespace EVLAVAN.HR.Main.Properties
{
    internal partial class Resources
    {
        /// <summary>
        ///   Resource1 资源中代码读取的图片（空白占位图）。
        /// </summary>
        internal static class Resource1
        {
            internal static System.Drawing.Bitmap ico => (System.Drawing.Bitmap)ResourceManager.GetObject("ico", resourceCulture);
        }
    }
}
