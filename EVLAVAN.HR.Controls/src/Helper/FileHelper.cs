using System.Drawing;
using System.Drawing.Drawing2D;

namespace EVLAVAN.HR.Controls.Helper
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// 把图片缩放到指定大小，图片为空或大小无效时返回null
        /// </summary>
        public static Image ResizeImage(Image image, Size size)
        {
            if (image == null || size.Width <= 0 || size.Height <= 0)
                return null;
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(Point.Empty, size));
            }
            return bmp;
        }

        /// <summary>
        /// 把图片缩放到指定大小并裁成椭圆（圆形头像），图片为空或大小无效时返回null
        /// </summary>
        public static Image CutEllipse(Image image, Size size)
        {
            if (image == null || size.Width <= 0 || size.Height <= 0)
                return null;
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (GraphicsPath path = new GraphicsPath())
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                path.AddEllipse(0, 0, size.Width, size.Height);
                g.SetClip(path);
                g.DrawImage(image, new Rectangle(Point.Empty, size));
            }
            return bmp;
        }
    }
}
