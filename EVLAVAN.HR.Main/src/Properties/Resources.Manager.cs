namespace EVLAVAN.HR.Main.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    ///   图片资源不随程序发布：每个名称都取得一张空白的占位图，查找从不抛出异常。
    /// </summary>
    internal partial class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new PlaceholderResourceManager();
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        ///   取得图标资源（由空白占位图生成）。
        /// </summary>
        private static Icon GetIcon(string name)
        {
            return Icon.FromHandle(((Bitmap)ResourceManager.GetObject(name, resourceCulture)).GetHicon());
        }

        /// <summary>
        ///   对任何名称都返回一张 16x16 的透明占位图。
        /// </summary>
        private class PlaceholderResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(16, 16);
            }
        }
    }
}
