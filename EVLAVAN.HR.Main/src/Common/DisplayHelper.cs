using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 界面显示用的图片与控件方法
    /// </summary>
    public static class DisplayHelper
    {
        /// <summary>
        /// 把若干图片依次画在底图上（同一位置），返回新图
        /// </summary>
        public static Bitmap MergeImage(Image background, Image first, Image second, int x, int y)
        {
            Bitmap result = new Bitmap(background);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(first, x, y, first.Width, first.Height);
                g.DrawImage(second, x, y, second.Width, second.Height);
            }
            return result;
        }

        /// <summary>
        /// 返回图片的副本：不透明且不在 keep 中的像素改画为 color（color 为透明时即抹去）
        /// </summary>
        public static Bitmap SetTransparent(this Bitmap image, Color color, params Color[] keep)
        {
            Bitmap result = new Bitmap(image);
            for (int x = 0; x < result.Width; x++)
            {
                for (int y = 0; y < result.Height; y++)
                {
                    Color p = result.GetPixel(x, y);
                    if (p.A == 0 || System.Array.Exists(keep, k => k.ToArgb() == p.ToArgb()))
                    {
                        continue;
                    }
                    result.SetPixel(x, y, Color.FromArgb(color.A * p.A / 255, color.R, color.G, color.B));
                }
            }
            return result;
        }

        /// <summary>
        /// 换上新图片并立即重绘
        /// </summary>
        public static void RefreshImage(this Label label, Image image)
        {
            label.Image = image;
            label.Refresh();
        }

        /// <summary>
        /// 按名称查找全部子孙控件
        /// </summary>
        public static Control[] FindControlsByName(this Control parent, string name)
        {
            return parent.Controls.Find(name, true);
        }
    }
}
