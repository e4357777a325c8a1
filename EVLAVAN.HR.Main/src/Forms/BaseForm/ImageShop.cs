using EVLAVAN.HR.Main.Threads;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 图铺整理：浏览器缓存的清理，每次运行只启动一次
    /// </summary>
    public class ImageShop
    {
        private static readonly ImageShop _instance = new ImageShop();

        private readonly object locker = new object();

        private TempFileClear tempFileClear;

        public static ImageShop Instance()
        {
            return _instance;
        }

        /// <summary>
        /// 启动清理线程
        /// </summary>
        public void shopStart()
        {
            lock (locker)
            {
                if (tempFileClear == null)
                {
                    tempFileClear = new TempFileClear();
                    tempFileClear.Start();
                }
            }
        }
    }
}
