using System.Drawing;
using System.Drawing.Drawing2D;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 图片处理帮助类
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 生成圆形图片（头像），图片为空或绘制失败时返回null
        /// </summary>
        public static Bitmap WaySOne(Image img)
        {
            try
            {
                Bitmap bmp = new Bitmap(img.Width, img.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    using (GraphicsPath gp = new GraphicsPath(FillMode.Alternate))
                    using (TextureBrush brush = new TextureBrush(img))
                    {
                        gp.AddEllipse(0, 0, img.Width - 5, img.Height - 5);
                        g.FillPath(brush, gp);
                    }
                }
                return bmp;
            }
            catch
            {
                return null;
            }
        }
    }
}
