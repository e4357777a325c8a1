/*
 * Shows one image in a skinned window that sizes itself to the image, zooms on the mouse wheel and
 * can be dragged. Setting Image stores it, hands it to pic_image and runs AutoSetSize, which fits
 * window and picture to the screen; ZoomImage computes every aspect-preserving size. After a zoom
 * the picture is shifted so the point under the cursor stays put, clamped to the window edges and
 * recentred by SetPicLocation, which also runs whenever the window or the picture changes size. A
 * left drag moves the whole window while the picture fits inside it, and pans the picture
 * otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.Forms
{
    public partial class FrmPicturBox : DSkin.Forms.DSkinForm
    {
        private Image _image;
        /// <summary>
        /// Pixels added to or taken from both requested dimensions on each wheel event, before
        /// ZoomImage restores the aspect ratio.
        /// </summary>
        private int zoomStep;
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                pic_image.Image = _image;
                AutoSetSize();
            }
        }

        public FrmPicturBox()
        {
            zoomStep = 60;
            InitializeComponent();
            // The wheel handler is attached here in code, not in InitializeComponent, so it must
            // come after that call creates pic_image.
            this.pic_image.MouseWheel += new EventHandler<MouseEventArgs>(FrmPicturBox_MouseWheel);
        }

        void FrmPicturBox_MouseWheel(object sender, MouseEventArgs e)
        {
            int mouse_x = e.Location.X;
            int mouse_y = e.Location.Y;
            int w = pic_image.Width;
            int h = pic_image.Height;
            // Any positive delta grows and any negative delta shrinks, whatever its size; a zero
            // delta changes nothing but still runs the shift, clamps and centring below.
            if (e.Delta > 0)
            {
                // ZoomImage reads the size of _image, so Image must be set before wheel events
                // arrive.
                pic_image.Size = ZoomImage(_image, w + zoomStep, h + zoomStep);
            }
            if (e.Delta < 0)
            {
                Size smaller = ZoomImage(_image, w - zoomStep, h - zoomStep);
                // A shrink that would leave zero or negative width or height is skipped, so the
                // picture cannot collapse.
                if (smaller.Width > 0 && smaller.Height > 0)
                    pic_image.Size = smaller;
            }
            // Shifts the picture by the part of the size change that lies left of or above the
            // cursor. Example: w=300 growing to 360 with mouse_x=150 gives
            // x=150*(300-360)/300=-30, so the picture moves 30 pixels left.
            int x = (int)((double)mouse_x * (w - pic_image.Width) / w);
            int y = (int)((double)mouse_y * (h - pic_image.Height) / h);
            pic_image.Location = new Point(pic_image.Location.X + x, pic_image.Location.Y + y);

            // These clamps close a gap at the right or bottom and pin the picture at 0 when it is
            // larger than the window but has drifted right or down; SetPicLocation then overrides
            // any axis on which the picture fits.
            if ((pic_image.Location.X + pic_image.Width) < this.Width)//右侧
                pic_image.Location = new Point(this.Width - pic_image.Width, pic_image.Location.Y);
            if (pic_image.Location.X > 0 && pic_image.Width > this.Width)//左侧
                pic_image.Location = new Point(0, pic_image.Location.Y);

            if ((pic_image.Location.Y + pic_image.Height) < this.Height)//下侧
                pic_image.Location = new Point(pic_image.Location.X, this.Height - pic_image.Height);
            if (pic_image.Location.Y > 0 && pic_image.Height > this.Height)//上侧
                pic_image.Location = new Point(pic_image.Location.X, 0);
            SetPicLocation();
        }



        /// <summary>
        /// 自动设置图片显示区域大小
        /// </summary>
        public void AutoSetSize()
        {
            if (Image != null)
            {
                // Example for the else branch: a 2000x1000 image on a 1920x1040 working area sets
                // the window to 1920x1000, ZoomImage returns 1920x960, and the window shrinks to
                // 1920x960.
                if (Image.Size.Width < 300 && Image.Size.Height < 300)
                {
                    pic_image.Size = _image.Size;
                    this.Size = new Size(300, 300);
                }
                else
                {
                    Rectangle workingArea = Screen.GetWorkingArea(this);
                    if (workingArea.Width > _image.Size.Width)
                        this.Width = _image.Size.Width;
                    else
                        this.Width = workingArea.Width;
                    if (workingArea.Height > _image.Size.Height)
                        this.Height = _image.Size.Height;
                    else
                        this.Height = workingArea.Height;
                    pic_image.Size = ZoomImage(_image, this.Size.Width, this.Size.Height);
                    this.Size = pic_image.Size;
                }
                // The fitted size becomes the minimum, so the user cannot resize the window below
                // it.
                this.MinimumSize = this.Size;
            }
            SetPicLocation();
        }

        /// <summary>
        /// 等比例缩放
        /// </summary>
        /// <param name="_image">原图片</param>
        /// <param name="destHeight">缩放后的高度</param>
        /// <param name="destWidth">缩放后的宽度</param>
        /// <returns>最终图片大小</returns>
        private Size ZoomImage(Image _image, int destWidth, int destHeight)
        {
            Image sourImage = _image;
            Int32 x, y;
            Int32 width = sourImage.Width;
            Int32 Height = sourImage.Height;
            // Cross-multiplying compares the aspect ratios without floating point: a relatively
            // wider source fills destWidth, otherwise destHeight. Example: 800x400 into 360x360
            // gives 288000 > 144000, so the result is 360x180; integer division truncates.
            if (width * destHeight > Height * destWidth)
            {
                x = destWidth;
                y = destWidth * Height / width;
            }
            else
            {
                y = destHeight;
                x = width * destHeight / Height;
            }
            return new Size(x, y);
        }

        private void pic_image_SizeChanged(object sender, EventArgs e)
        {
            SetPicLocation();
        }
        /// <summary>
        /// 设置显示图片的位置，使其位于窗体中央
        /// </summary>
        private void SetPicLocation()
        {
            // Each axis is centred only if the window is at least as large as the picture there;
            // on a larger axis the offset set by panning or zoom is kept.
            if (this.Width >= pic_image.Width)
            {
                pic_image.Location = new Point((this.Width - pic_image.Width) / 2, pic_image.Location.Y);
            }
            if (this.Height >= pic_image.Height)
            {
                pic_image.Location = new Point(pic_image.Location.X, (this.Height - pic_image.Height) / 2);
            }
        }

        private void FrmPicturBox_SizeChanged(object sender, EventArgs e)
        {
            SetPicLocation();
        }

        private void FrmPicturBox_MouseEnter(object sender, EventArgs e)
        {
            this.pic_image.Focus();
        }
        private void pic_image_MouseEnter(object sender, MouseEventArgs e)
        {
            this.pic_image.Focus();
        }

        /// <summary>
        /// Press position relative to the picture; since the picture or window then moves with the
        /// pointer, e.X - downPoint.X stays the offset since the previous move event.
        /// </summary>
        private Point downPoint = new Point();
        private void pic_image_MouseDown(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            downPoint = new Point(e.X, e.Y);
        }

        private void pic_image_MouseMove(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // No clamping is done while panning; edges are only corrected by the next wheel
                // zoom.
                if (pic_image.Width <= this.Width && pic_image.Height <= this.Height)
                {
                    this.Location = new Point(this.Location.X + e.X - downPoint.X, this.Location.Y + e.Y - downPoint.Y);
                }
                else
                {
                    pic_image.Location = new Point(pic_image.Location.X + e.X - downPoint.X, pic_image.Location.Y + e.Y - downPoint.Y);
                }
            }
        }

        private void FrmPicturBox_Load(object sender, EventArgs e)
        {
            Rectangle workingArea = Screen.GetWorkingArea(this);
            int workWidth = workingArea.Width;
            int workHeight = workingArea.Height;
            // Centring uses only the working area's width and height.
            this.Location = new Point((workWidth - this.Width) / 2, (workHeight - this.Height) / 2);

        }
    }
}
