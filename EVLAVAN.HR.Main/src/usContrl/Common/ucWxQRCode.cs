/*
 * Shows a QR code image downloaded from Url, and passes socket ClearWait notifications on as its
 * own QRCodeCallbacks event while visible. Loading starts at the Load event and runs again on each
 * later Url change. A loading image appears at once, the download runs on a background task, and
 * the result or a failure image is posted back to the UI thread. IsLoadedImage records whether the
 * last download succeeded, and a click on the picture retries while it is false. The ClearWait
 * subscription made at Load is removed in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Common;
using Newtonsoft.Json;

namespace EVLAVAN.HR.Main.usContrl.Common
{
    public class ucWxQRCode : BaseUserContrl
    {
        #region 变量
        /// <summary>
        /// Backing delegate for QRCodeCallbacks, changed only through the compare-and-swap
        /// accessors below.
        /// </summary>
        private EventHandler<SocketMessageEventArgs> _qRCodeCallbacks;
        private string _url;
        private bool _isLoadedImage;
        /// <summary>
        /// Set at the end of Load. Before that, Url changes are only stored, and the first download
        /// happens in Load.
        /// </summary>
        private bool _loaded;
        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiPictureBox pic_qrcode;
        #endregion

        #region 属性和事件
        [Description("扫码回调")]
        [Category("自定义")]
        [Browsable(true)]
        public virtual event EventHandler<SocketMessageEventArgs> QRCodeCallbacks
        {
            add
            {
                EventHandler<SocketMessageEventArgs> handler = _qRCodeCallbacks;
                EventHandler<SocketMessageEventArgs> eventHandlers;
                // Compare-and-swap loop: the combined delegate is built from a snapshot and stored
                // only if the field still holds that snapshot. If another thread changed the field
                // in the meantime, the loop retries, so subscriptions made at the same moment are
                // not lost.
                do
                {
                    eventHandlers = handler;
                    EventHandler<SocketMessageEventArgs> eventHandler = (EventHandler<SocketMessageEventArgs>)Delegate.Combine(eventHandlers, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<SocketMessageEventArgs>>(ref _qRCodeCallbacks, eventHandler, eventHandlers);
                }
                while (handler != eventHandlers);
            }
            remove
            {
                EventHandler<SocketMessageEventArgs> handler = _qRCodeCallbacks;
                EventHandler<SocketMessageEventArgs> eventHandlers;
                do
                {
                    eventHandlers = handler;
                    // Same retry scheme as add, with the handler removed from the snapshot.
                    EventHandler<SocketMessageEventArgs> eventHandler = (EventHandler<SocketMessageEventArgs>)Delegate.Remove(eventHandlers, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<SocketMessageEventArgs>>(ref _qRCodeCallbacks, eventHandler, eventHandlers);
                }
                while (handler != eventHandlers);
            }
        }
        protected virtual void OnQRCodeCallbacks(SocketMessageEventArgs e)
        {
            if (_qRCodeCallbacks != null)
            {
                _qRCodeCallbacks(this, e);
            }
        }

        /// <summary>
        /// 二维码地址
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
                if (_loaded)
                {
                    GetImage(_url);
                }
            }
        }

        /// <summary>
        /// 二维码图片
        /// </summary>
        public Image Image
        {
            get { return pic_qrcode.Image; }
            set { pic_qrcode.Image = value; }
        }

        /// <summary>
        /// 是否加载了图片
        /// </summary>
        [Browsable(false)]
        public bool IsLoadedImage
        {
            get { return _isLoadedImage; }
            set { _isLoadedImage = value; }
        }

        #endregion

        #region 构造函数
        public ucWxQRCode()
        {
            _isLoadedImage = false;
            _loaded = false;
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void ucWxQRCode_Load(object sender, EventArgs e)
        {
            // In the designer, no download starts and the socket singleton is not subscribed.
            if (DesignMode) return;
            GetImage(_url);
            // The singleton keeps a reference to this handler until Dispose removes it.
            EVLAVAN.HR.Main.Common.SocketManage.GetInstance().ClearWait += ucWxQRCode_ClearWait;
            _loaded = true;
        }

        void ucWxQRCode_ClearWait(object sender, SocketMessageEventArgs e)
        {
            // A hidden control ignores the notification, and a visible one raises it again to its
            // own subscribers.
            if (this.Visible)
            {
                OnQRCodeCallbacks(e);
            }
        }

        private void GetImage(string url)
        {
            // A null or empty url keeps whatever image is already shown.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // The loading image is set on the calling thread before the task starts, so it shows
            // at once.
            pic_qrcode.Image = Resources.pic_loading;
            Task.Factory.StartNew(() => {
                try
                {
                    using (HPHttpClient httpClient = new HPHttpClient(url))
                    {
                        httpClient.Timeout = 30000;
                        Image img = httpClient.GetImage();
                        // Control members may only be changed on the UI thread, so the result is
                        // posted back with BeginInvoke instead of being set from the task.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (img != null)
                            {
                                pic_qrcode.Cursor = Cursors.Default;
                                // The image is scaled to the picture box size, 80x80 in the layout
                                // below. Setting the flag stops clicks from retrying.
                                pic_qrcode.Image = SysHelper.resizeImage(img, pic_qrcode.Size);
                                _isLoadedImage = true;
                            }
                            else
                            {
                                // A null image counts as failure. The error image is shown with a
                                // hand cursor to signal that a click retries.
                                pic_qrcode.Image = Resources.二维码加载失败;
                                pic_qrcode.Cursor = Cursors.Hand;
                                _isLoadedImage = false;
                            }
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the client or the request take the same failure path and are
                    // logged together with the url.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        pic_qrcode.Image = Resources.二维码加载失败;
                        pic_qrcode.Cursor = Cursors.Hand;
                        _isLoadedImage = false;
                    }));
                    EVLAVAN.HR._2haoZP.Common.WebApi.Log(String.Format("加载图片:{0},错误:{1}", url, ex.ToString()));
                }
            });
        }



        private void pic_qrcode_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // The flag is also false while a download is still running, so a click at that time
            // starts another download.
            if (!_isLoadedImage)
            {
                GetImage(_url);
            }
        }
        #endregion

        #region 重写组件释放方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removing the handler stops the singleton from calling back into this disposed
            // control.
            if (disposing)
            {
                EVLAVAN.HR.Main.Common.SocketManage.GetInstance().ClearWait -= ucWxQRCode_ClearWait;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer layout: one DirectUI picture box fills the 80x80 control, centres its image and
        /// has the retry click handler attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_qrcode = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // pic_qrcode
            // 
            this.pic_qrcode.AutoSize = false;
            this.pic_qrcode.DesignModeCanMove = false;
            this.pic_qrcode.DesignModeCanResize = false;
            this.pic_qrcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_qrcode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_qrcode.Images = null;
            this.pic_qrcode.Location = new System.Drawing.Point(0, 0);
            this.pic_qrcode.Name = "pic_qrcode";
            this.pic_qrcode.Size = new System.Drawing.Size(80, 80);
            this.pic_qrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_qrcode.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pic_qrcode_MouseClick);
            // 
            // ucWxQRCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DUIControls.Add(this.pic_qrcode);
            this.Name = "ucWxQRCode";
            this.Size = new System.Drawing.Size(80, 80);
            this.Load += new System.EventHandler(this.ucWxQRCode_Load);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
