/*
 * A picture upload card that stacks four full-size state panels (add, loading, error, image) plus
 * a translucent hover mask, and shows one state panel at a time through SetVisible. An image comes
 * in either by assigning Image or through LoadImag, which runs a task that raises ReadURLImage so
 * a subscriber supplies the picture, then marshals the result back with BeginInvoke. The fields
 * _image, _isLoading and _isLoadingEorro are the shared state from which SetBtnAddVisible picks
 * the panel to show. Both panel helpers do nothing until the window handle exists, so the Load
 * handler repeats that choice. SetStyle applies a preset look when UploadStyle changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR.Controls.Helper;
using DSkin.DirectUI;
using DSkin.Controls;

namespace EVLAVAN.HR.Controls.Upload
{
   public partial class SmUploadPicturCard : DSkinUserControl
    {

        /// <summary>
        /// Semi-transparent overlay holding btn_big and btn_del; it is shown on hover above the
        /// other panels and hidden again on mouse leave or after either button is clicked.
        /// </summary>
        private DSkinPanel pnl_mask;

        /// <summary>
        /// Shown after a URL load returns no image; clicking its picture box retries the load with
        /// the stored URL.
        /// </summary>
        private DSkinPanel pnl_error;

        private DSkinPanel pnl_loading;

        private DSkinPanel pnl_add;

        private DSkinPictureBox btn_add;

        private DSkinPictureBox btn_del;

        private DSkinPictureBox btn_big;

        private DSkinPanel pnl_image;

        private DuiPictureBox pic_error;

        private DSkinPictureBox pic_loading;

        /// <summary>
        /// Border flag restored whenever the loading or image panel is shown; it is read from
        /// DuiBackgroundRender.RenderBorders on Load and forced to true by Style1.
        /// </summary>
        private bool _isShowBroder;

        /// <summary>
        /// Applied to btn_add on Load and on mouse leave, and swapped with _addButtonHover on mouse
        /// enter.
        /// </summary>
        private Image _addButtonNor;

        private Image _addButtonHover;

        private Image _image;

        /// <summary>
        /// Copy of _image resized to the control's size at the time it was made; when it is null,
        /// the full image is drawn instead.
        /// </summary>
        private Image _thumbnail;

        /// <summary>
        /// URL of the last LoadImag call, kept so that clicking the error panel can reload it.
        /// </summary>
        private string _imageUrl;

        private string _filePath;

        private UploadStyle _uploadStyle;

        private bool _isReadOnly;

        /// <summary>
        /// Set by LoadImag when the handler supplies no image, and reset by a successful load or by
        /// Clear.
        /// </summary>
        private bool _isLoadingEorro;

        private Image _errorImag;

        private bool _isLoading;

        private DuiBaseControl duiBaseControl1;

        private DuiBaseControl duiBaseControl2;

        /// <summary>
        /// 添加图片按钮的正常图标
        /// </summary>
        [Category("自定义-按钮图标")]
        [Description("添加按钮图标")]
        public Image AddButtonNor
        {
            get { return _addButtonNor; }
            set
            {
                // The value is only stored; btn_add shows it on Load and on the next mouse leave,
                // so a change made after Load appears only then.
                if (_addButtonNor != value)
                {
                    _addButtonNor = value;
                }
            }
        }

        /// <summary>
        /// 添加按钮的悬浮图标
        /// </summary>
        [Category("自定义-按钮图标")]
        [Description("添加按钮图标悬浮样式")]
        public Image AddButtonHover
        {
            get { return _addButtonHover; }
            set
            {
                if (_addButtonHover != value)
                {
                    _addButtonHover = value;
                }
            }
        }

        /// <summary>
        /// 图片
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片")]
        public Image Image
        {
            get { return _image; }
            set
            {
                if (_image != value)
                {
                    _image = value;
                    if(_image!=null)
                    {
                        // The thumbnail is sized to the current card size, so a 100x100 card asks
                        // for a 100x100 copy; if ResizeImage gives null, the original is used as
                        // the background.
                        _thumbnail = FileHelper.ResizeImage(_image, new Size(this.Width, this.Height));
                        pnl_image.BackgroundImage = _thumbnail == null ? _image : _thumbnail;
                    }
                    else
                    {
                        _thumbnail = null;
                        pnl_image.BackgroundImage = null;
                    }
                  
                    // The loading state is ended through the field rather than the IsLoading
                    // setter, so SetBtnAddVisible runs only once and picks the image panel for a
                    // non-null image or the add panel for null.
                    _isLoading = false;
                    //是否显示添加按钮
                    SetBtnAddVisible();
                }
            }
        }

        [Category("自定义-图片")]
        [Description("缩略图")]
        [Browsable(false)]
        public Image Thumbnail
        {
            get { return _thumbnail; }
        }

        /// <summary>
        /// 图片路径
        /// </summary>
        [Category("自定义-图片")]
        [Description("图片路径")]
        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                // Only stores the URL; nothing is loaded until LoadImag is called.
                if (_imageUrl != value)
                {
                    _imageUrl = value;
                }
            }
        }

        public string FilePath
        {
            get { return _filePath; }
            set {  _filePath=value; }
        }

        /// <summary>
        /// 使用快捷样式
        /// </summary>
        [DescriptionAttribute("快捷样式")]
        [Category("自定义")]
        public UploadStyle UploadStyle
        {
            get { return _uploadStyle; }
            set
            {
                // SetStyle runs only on a real change, so assigning the current style again does
                // not reapply it.
                if (_uploadStyle != value)
                {
                    _uploadStyle = value;
                    SetStyle();
                }
            }
        }

        /// <summary>
        /// 是否只读。只读时禁用图片删除
        /// </summary>
        [DescriptionAttribute("是否只读")]
        [Category("自定义")]
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Only the delete button is hidden; the enlarge button stays usable while
                // read-only.
                _isReadOnly = value;
                if (_isReadOnly)
                {
                    btn_del.Visible = false;
                }
                else
                {
                    btn_del.Visible = true;
                }
            }
        }

        /// <summary>
        /// 是否加载图片失败
        /// </summary>
        [DescriptionAttribute("是否加载图片失败")]
        [Category("自定义")]
        public bool IsLoadingEorro
        {
            get { return _isLoadingEorro; }
        }

        /// <summary>
        /// 图片加载错误时的图标
        /// </summary>
        [Category("自定义")]
        [Description("图片加载错误时显示的图片")]
        public Image ErrorImag
        {
            get { return _errorImag; }
            set
            {
                if (_errorImag != value)
                {
                    _errorImag = value;
                    // A null value falls back to the built-in error resource, so the error panel
                    // never shows an empty picture box.
                    pic_error.Image = _errorImag == null ? Properties.Resources.错误 : _errorImag;
                }
            }
        }

        /// <summary>
        /// 是否正在加载
        /// </summary>
        [Description("是否正在加载")]
        [Category("自定义-图片")]
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                if (_isLoading != value)
                {
                    _isLoading = value;
                    // True shows the loading panel directly; false lets SetBtnAddVisible choose
                    // between the add and image panels based on _image.
                    if (_isLoading)
                    {
                        SetVisible(pnl_loading);
                    }
                    else
                    {
                        SetBtnAddVisible();
                    }
                }
            }
        }

        /// <summary>
        /// 添加按钮事件
        /// </summary>
        [Description("点击添加图片时")]
        [Category("自定义")]
        public event EventHandler AddClick;

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        [Category("自定义")]
        [Description("点击删除图片时")]
        public event EventHandler DeleteClick;

        /// <summary>
        /// 预览大图按钮事件
        /// </summary>
        [Category("自定义")]
        [Description("点击放大图片时")]
        public event EventHandler BigClick;

       /// <summary>
       /// 通过url读取图片时的回调
       /// </summary>
        [Category("自定义")]
        [Description("通过url读取imgea的回调")]
        [Browsable(true)]
        public virtual event EventHandler<ReadURLImageEventArgs> ReadURLImage;
        /// <summary>
        /// LoadImag calls this from a worker task, so handlers run off the UI thread and are
        /// expected to put the loaded picture in e.img; a null result leads to the error panel.
        /// </summary>
        protected virtual void OnReadURLImage(ReadURLImageEventArgs e)
        {
            if (ReadURLImage != null)
            {
                this.ReadURLImage(this, e);
            }
        }

        public SmUploadPicturCard()
        {
            InitializeComponent();
        }

        private void UploadPicturCard_Load(object sender, EventArgs e)
        {
            // Captured here because the panel helpers restore this value when they turn the card
            // border back on.
            _isShowBroder = this.DuiBackgroundRender.RenderBorders;
            // An image assigned before the handle existed skipped both panel helpers, so the
            // thumbnail is rebuilt at the final size and the panel is chosen again here.
            if (_image != null)
            {
                _thumbnail = FileHelper.ResizeImage(_image, new Size(this.Width, this.Height));
                pnl_image.BackgroundImage = _thumbnail == null ? _image : _thumbnail;
 
                _isLoading = false;
            }
            //是否显示添加按钮
            SetBtnAddVisible();

            btn_add.Image = _addButtonNor;
        }

        #region 子控件事件
        private void pnl_mask_SizeChanged(object sender, EventArgs e)
        {
            // Centres both 20px buttons with a 10px gap; for a 100x100 mask, btn_big goes to x =
            // 50 - 20 - 5 = 25 and btn_del to x = 45, both at y = (100 - 20) / 2 = 40.
            btn_big.Location = new Point((pnl_mask.Width / 2) - btn_big.Width - 5, (pnl_mask.Height - btn_big.Height) / 2);
            btn_del.Location = new Point((pnl_mask.Width / 2) - 5, (pnl_mask.Height - btn_del.Height) / 2);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The card is reset to the add state before DeleteClick is raised; the event's sender
            // is btn_del, not the card.
            Clear();
            pnl_mask.Visible = false;
            if (this.DeleteClick != null)
            {
                this.DeleteClick(sender, e);
            }
        }

        private void btn_big_Click(object sender, EventArgs e)
        {
            // BigClick likewise passes btn_big as the sender; the card keeps its image.
            pnl_mask.Visible = false;
            if (this.BigClick != null)
            {
                this.BigClick(sender, e);
            }
        }

        private void pic_image_MouseEnter(object sender, EventArgs e)
        {
            // The mask is suppressed only when the card is both read-only and loading; otherwise
            // it also appears over the loading panel, whose controls share this handler.
            if (_isReadOnly && _isLoading)
            {
                return;
            }
            // Every state panel fills the card, so the mask must be raised to the front to be seen
            // over the current one.
            pnl_mask.BringToFront();
            pnl_mask.Visible = true;
        }

        private void pic_image_MouseLeave(object sender, EventArgs e)
        {
            pnl_mask.Visible = false;
        }
        #endregion

        /// <summary>
        /// 根据指定url加载图片
        /// </summary>
        /// <param name="url"></param>
        public void LoadImag(string url)
        {
            // Stored first so that a retry from the error panel reuses this URL.
            _imageUrl = url;
            IsLoading = true;
            // The image is read on a worker thread so that a slow handler does not block the UI.
            var task = new Task(() =>
            {
                ReadURLImageEventArgs e = new ReadURLImageEventArgs(url);
                this.OnReadURLImage(e);

                var img = e.img;
                // Without a handle nothing can be marshalled, so the result is only stored in
                // fields and the Load handler displays it later.
                if (this.IsHandleCreated == true)
                {
                    if (img != null)
                    {
                        _isLoadingEorro = false;
                        // The Image setter and the panel switch touch controls, so they run on the
                        // UI thread.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                            {
                                this.Image = img;
                                SetVisible(pnl_image);
                            }
                            ));
                    }
                    else
                    {
                        _isLoadingEorro = true;
                        _isLoading = false;
                        // The 300 ms pause keeps the loading panel visible briefly before the
                        // error panel replaces it.
                        System.Threading.Thread.Sleep(300);
                        this.BeginInvoke(new MethodInvoker(delegate ()
                            {
                                pnl_mask.Visible = false;
                                SetVisible(pnl_error);
                            }
                            ));
                    }
                    // If the queued Image assignment has not run yet, this still sees true and
                    // queues SetBtnAddVisible behind it; in the error branch the field is already
                    // false, so nothing happens.
                    IsLoading = false;
                }
                else
                {
                    // No thumbnail is made here; Load builds it from _image once the control is
                    // shown.
                    this._image = img;
                    _isLoading = false;
                    _isLoadingEorro = img == null;
                }
            });
            task.Start();
        }

        private void SetStyle()
        {
            switch (_uploadStyle)
            {
                // Default leaves every setting unchanged.
                case UploadStyle.Default:
                    break;
                case UploadStyle.Style1:
                    _isShowBroder = true;
                    _addButtonNor = Properties.Resources.btn_upload_nor;
                    _addButtonHover = Properties.Resources.btn_upload_hov;
                    // Fixes the card at 100x100, the size the mask button layout and the thumbnail
                    // sizing are built around.
                    this.Size = new Size(100, 100);
                    this.BackgroundImageLayout = ImageLayout.Center;
          

                    pnl_error.DuiBackgroundRender.RenderBorders = _isShowBroder;
                    pnl_error.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#c7d3db");
                    pnl_error.DuiBackgroundRender.Radius = 8;

                    pnl_image.DuiBackgroundRender.RenderBorders = _isShowBroder;
                    pnl_image.DuiBackgroundRender.BorderColor = ColorTranslator.FromHtml("#c7d3db");
                    pnl_image.DuiBackgroundRender.Radius = 8;

                    pnl_image.BackgroundImageLayout = ImageLayout.Center;

                    pnl_loading.DuiBackgroundRender.RenderBorders = _isShowBroder;
                    pnl_loading.DuiBackgroundRender.BorderColor =  ColorTranslator.FromHtml("#c7d3db");
                    pnl_loading.DuiBackgroundRender.Radius = 8;

                    pnl_mask.DuiBackgroundRender.RenderBorders = _isShowBroder;
                    pnl_mask.DuiBackgroundRender.Radius = 8;


                    break;
            }
        }
        private void pic_error_MouseClick(object sender, DuiMouseEventArgs e)
        {
            LoadImag(_imageUrl);
        }

        /// <summary>
        /// 设置添加按钮是否显示
        /// </summary>
        private void SetBtnAddVisible()
        {
            MethodInvoker mi = null;
            // Does nothing before the handle exists or during disposal. The panel is chosen when
            // the queued delegate runs, so it reflects the latest fields, checked in the order
            // loading, then no image, then image.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                if (mi == null)
                {
                    mi = delegate ()
                    {
                        if (_isLoading)
                        {
                            this.DuiBackgroundRender.RenderBorders =this._isShowBroder;
                            SetVisible(pnl_loading);
                        }
                        else if (_image == null)
                        {
                            // The add panel is drawn without the card border, unlike the loading
                            // and image states.
                            this.DuiBackgroundRender.RenderBorders = false;
                            SetVisible(pnl_add);
                        }
                        else
                        {
                            this.DuiBackgroundRender.RenderBorders = this._isShowBroder;
                            SetVisible(pnl_image);
                        }
                    };
                }
                this.BeginInvoke(mi);
            }
        }

        /// <summary>
        /// 添加图片
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (AddClick != null)
            {
                this.AddClick(sender, e);
            }
        }

        private void btn_add_MouseEnter(object sender, EventArgs e)
        {
            btn_add.Image = _addButtonHover;
        }

        private void btn_add_MouseLeave(object sender, EventArgs e)
        {
            btn_add.Image = _addButtonNor;
        }

        /// <summary>
        /// 设置指定控件显示
        /// </summary>
        /// <param name="c"></param>
        private void SetVisible(Control c)
        {
            MethodInvoker mi = null;
            // Hides all four state panels and then shows c, leaving the mask untouched.
            // BeginInvoke is used even on the UI thread, so the change waits for the message loop.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                if (mi == null)
                {
                    mi = delegate ()
                    {
                        pnl_add.Visible = false;
                        pnl_loading.Visible = false;
                        pnl_error.Visible = false;
                        pnl_image.Visible = false;
                        c.Visible = true;
                    };
                }
                this.BeginInvoke(mi);
            }
        }

        private void Clear()
        {
            // Goes through the setter, which drops the thumbnail and background and queues the add
            // panel.
            Image = null;
            _imageUrl = null;
            SetVisible(pnl_add);
            _isLoadingEorro = false;
            _filePath = null;
        }
    }


}
