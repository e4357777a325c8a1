/*
 * A team-member tile built on DSkin DirectUI: it shows an avatar and a name and lets the user mark
 * or unmark the member as deleted through hover overlays. InitializeComponent creates the child
 * controls and wires every event; Load centres them, starts an avatar download if IconUrl is
 * already set, and then raises _isLoad so later IconUrl changes download at once. On mouse enter,
 * pnl_moving is shown for a normal member and pnl_moved for a deleted one; clicking either overlay
 * calls SetDeleted, which swaps the tile's border colour and keeps the previous one in
 * _tempBorderColor. LoadImag fetches over HTTP on a background task and hands the image back to
 * the UI thread through Invoke.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common.HPSocket;

namespace EVLAVAN.HR.Main.usContrl.Team
{
    public class ucTeamMember : BaseUserContrl
    {
        public ucTeamMember()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 图标和文本间距
        /// </summary>
        private int _iconToTextPadding = 5;

        /// <summary>
        /// Stays false until ucTeamMember_Load has run; until then the IconUrl setter only stores
        /// the URL and Load starts the download.
        /// </summary>
        private bool _isLoad = false;
        /// <summary>
        /// Border colour the tile had before SetDeleted(true) replaced it with the red one;
        /// SetDeleted(false) puts it back.
        /// </summary>
        private System.Drawing.Color _tempBorderColor;
        private bool _isDeleted = false;
       
        /// <summary>
        /// Read-only; it changes only through SetDeleted, which the overlay clicks call.
        /// </summary>
        [Category("自定义")]
        [Description("是否标记为已删除")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public bool IsDeleted
        {
            get { return _isDeleted; }
        }

        private System.Drawing.Color _backColor;
        /// <summary>
        /// The value is kept in _backColor so OnEnabledChanged can put it back after the disabled
        /// grey; the getter returns this copy, not base.BackColor.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
                base.BackColor = _backColor;
            }
        }

        /// <summary>
        /// Starts as the same resource image that InitializeComponent puts into pic_img.
        /// </summary>
        private System.Drawing.Image _icon = Resources.虚位以待头像;

        [Category("自定义")]
        [Description("头像")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public System.Drawing.Image Icon
        {
            get { return _icon; }
            set
            { 
                // Reference comparison, so assigning the same Image object again does nothing.
                if (_icon != value)
                {
                    _icon = value;
                    pic_img.Image = _icon;
                     
                }
            }
        }

        private string _iconUrl;

        [Category("自定义")]
        [Description(" 头像的http路径")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

        public string IconUrl
        {
            get { return _iconUrl; }
            set
            {
                if (_iconUrl != value)
                {
                    _iconUrl = value;
                    // Before Load, the URL is only stored and ucTeamMember_Load picks it up.
                    if (_isLoad)
                    {
                        LoadImag(_iconUrl);
                    }
                }
            }
        }


        private string _text;

        [Category("自定义")]
        [Description("文本内容")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string Text
        {
            get => _text;
            set {
                _text = value;
                lb_name.Text = _text;
            }
        }

        private void ucTeamMember_Load(object sender, EventArgs e)
        {
            // Centring runs before the flag is set, and only Load and SizeChanged call it.
            SetLocation();
            if (!string.IsNullOrEmpty(_iconUrl))
            {
                LoadImag(_iconUrl);
            };
            _isLoad = true;
        }

        private void SetLocation()
        {
            // Avatar and name are centred as one group; at 150x50 with a 28px avatar, a 74px label
            // and 5px padding, X = (150-28-74-5)/2 = 21 and Y = (50-28)/2 = 11, so the label sits
            // at X = 21+28+5 = 54, Y = (50-18)/2 = 16.
            this.pic_img.Location = new System.Drawing.Point((this.Width - pic_img.Width - lb_name.Width - _iconToTextPadding)/2, (this.Height - pic_img.Height) / 2);
            lb_name.Location = new System.Drawing.Point(pic_img.Location.X + pic_img.Width + _iconToTextPadding, (this.Height - lb_name.Height) / 2);
            pic_move.Location = new System.Drawing.Point((this.Width - pic_move.Width - lb_move.Width - _iconToTextPadding)/2, (this.Height - pic_move.Height) / 2);
            lb_move.Location = new System.Drawing.Point(pic_move.Location.X + pic_move.Width + _iconToTextPadding, (this.Height - lb_move.Height) / 2);
            // Pins the corner badge to the top-right: 150-20 = 130, the same as the designer
            // value.
            pic_del_right.Location = new System.Drawing.Point(this.Width - pic_del_right.Width, 0);
        }

        /// <summary>
        /// Copies the tile's own border flags, width and radius so the overlay outline matches the
        /// tile's shape, and only the colour comes from the caller.
        /// </summary>
        private void SetBorder(DuiBaseControl pnl, Color color)
        {
            pnl.BackgroundRender.RenderBorders = this.DuiBackgroundRender.RenderBorders;
            pnl.BackgroundRender.BorderWidth = this.DuiBackgroundRender.BorderWidth;
            pnl.BackgroundRender.Radius = this.DuiBackgroundRender.Radius;
            pnl.BackgroundRender.BorderColor = color;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (this.Enabled)
            {
                base.BackColor = _backColor;
                lb_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            }
            else
            {
                // Disabled tiles get a flat grey (244) background and lighter text; enabling
                // restores the stored BackColor.
                base.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (244)))),
                    ((int) (((byte) (244)))));
                lb_name.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);

            }
        }

        private void ucTeamMember_MouseEnter(object sender, EventArgs e)
        {
            if (_isDeleted)
            {
                pnl_moved.Visible = true;
                // Brought to the front so the badge draws above the full-size pnl_moved overlay.
                pic_del_right.BringToFront();
            }
            else
            {
                // The overlay takes the tile's current border colour before it is shown.
                SetBorder(pnl_moving, this.DuiBackgroundRender.BorderColor);
                pnl_moving.Visible = true;
            }
        }

        private void ucTeamMember_MouseLeave(object sender, EventArgs e)
        {
            if (_isDeleted)
            {
                pnl_moved.Visible = false;
            }
            else
            {
                pnl_moving.Visible = false;
            }
        }

        /// <summary>
        /// Both overlays fill the tile, so the pointer leaving an overlay also hides it.
        /// </summary>
        private void duiBase_moving_MouseLeave(object sender, EventArgs e)
        {
            pnl_moving.Visible = false;
        }

        private void pnl_moved_MouseLeave(object sender, EventArgs e)
        {
            pnl_moved.Visible = false;
        }

        private void pnl_moved_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SetDeleted(false);
        }

        private void pnl_moving_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SetDeleted(true);
        }

        /// <summary>
        /// Marking saves the current border colour before overwriting it with the red overlay
        /// colour, so the order of the last two steps matters; the overlay for the new state is
        /// shown at once because the pointer is still over the tile.
        /// </summary>
        private void SetDeleted(bool isdelete)
        {
            if (isdelete)
            {
                _isDeleted = true;
                pnl_moving.Visible = false;
                pic_del_right.Visible = true;
                pnl_moved.Visible = true;
                SetBorder(pnl_moved, System.Drawing.Color.FromArgb(251, 76, 77));
                _tempBorderColor = this.DuiBackgroundRender.BorderColor;
                this.DuiBackgroundRender.BorderColor = pnl_moved.BackgroundRender.BorderColor; 
            }
            else
            {
                _isDeleted = false;
                pnl_moved.Visible = false;
                pic_del_right.Visible = false;
                pnl_moving.Visible = true; 
                this.DuiBackgroundRender.BorderColor = _tempBorderColor;
            }
        }

        private void pnl_base_SizeChanged(object sender, EventArgs e)
        {
            SetLocation();
        }

        /// <summary>
        /// 加载头像图片
        /// </summary>
        public void LoadImag(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            // The Task is created and then started, so the HTTP call runs off the UI thread and
            // the client is disposed when it finishes; a null image leaves the current avatar as
            // it is.
            Task task = new Task(() =>
            {
                using (HPHttpClient httpClient = new HPHttpClient(url))
                {
                    Image knowlegeImage = httpClient.GetImage();
                    if (knowlegeImage != null)
                    {
                        // Icon's setter touches pic_img, so the resized image is assigned on the
                        // UI thread; it is scaled to pic_img's 28x28 size.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            Icon = EVLAVAN.HR.Controls.Helper.FileHelper.ResizeImage(knowlegeImage, pic_img.Size);
                        }));
                    }
                }
            });
            task.Start();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both overlays are docked to fill the whole tile and start hidden, and the badge is also
        /// hidden until a member is marked deleted.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_name = new DSkin.DirectUI.DuiLabel();
            this.pic_img = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_moving = new DSkin.DirectUI.DuiBaseControl();
            this.pic_move = new DSkin.DirectUI.DuiPictureBox();
            this.lb_move = new DSkin.DirectUI.DuiLabel();
            this.pnl_moved = new DSkin.DirectUI.DuiLabel();
            this.pic_del_right = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.DesignModeCanResize = false;
            this.lb_name.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_name.Location = new System.Drawing.Point(0, 0);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(74, 18);
            this.lb_name.Text = "";
            // 
            // pic_img
            // 
            this.pic_img.AutoSize = false;
            this.pic_img.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.pic_img.BackgroundRender.BorderWidth = 0;
            this.pic_img.BackgroundRender.Radius = 28;
            this.pic_img.BackgroundRender.RenderBorders = true;
            this.pic_img.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Image = Resources.虚位以待头像;
            this.pic_img.Images = new System.Drawing.Image[] {
        Resources.虚位以待头像};
            this.pic_img.Location = new System.Drawing.Point(0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(28, 28);
            this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_img.Virtualization = true;
            // 
            // pnl_moving
            // 
            this.pnl_moving.AutoSize = false;
            this.pnl_moving.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnl_moving.Controls.Add(this.pic_move);
            this.pnl_moving.Controls.Add(this.lb_move);
            this.pnl_moving.DesignModeCanMove = false;
            this.pnl_moving.DesignModeCanResize = false;
            this.pnl_moving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_moving.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnl_moving.Location = new System.Drawing.Point(0, 0);
            this.pnl_moving.Name = "pnl_moving";
            this.pnl_moving.Size = new System.Drawing.Size(150, 50);
            this.pnl_moving.Visible = false;
            this.pnl_moving.MouseLeave += new System.EventHandler(this.duiBase_moving_MouseLeave);
            this.pnl_moving.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pnl_moving_MouseClick);
            // 
            // pic_move
            // 
            this.pic_move.AutoSize = false;
            this.pic_move.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_move.Image = Resources.移除;
            this.pic_move.Images = new System.Drawing.Image[] {
        Resources.移除};
            this.pic_move.Location = new System.Drawing.Point(0, 0);
            this.pic_move.Name = "pic_move";
            this.pic_move.Size = new System.Drawing.Size(16, 16);
            this.pic_move.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // lb_move
            // 
            this.lb_move.AutoSize = true;
            this.lb_move.DesignModeCanResize = false;
            this.lb_move.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_move.ForeColor = System.Drawing.Color.White;
            this.lb_move.Location = new System.Drawing.Point(0, 0);
            this.lb_move.Name = "lb_move";
            this.lb_move.Size = new System.Drawing.Size(29, 18);
            this.lb_move.Text = "";
            this.lb_move.Virtualization = true;
            // 
            // pnl_moved
            // 
            this.pnl_moved.BackColor = System.Drawing.Color.White;
            this.pnl_moved.DesignModeCanMove = false;
            this.pnl_moved.DesignModeCanResize = false;
            this.pnl_moved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_moved.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnl_moved.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnl_moved.Location = new System.Drawing.Point(0, 0);
            this.pnl_moved.Name = "pnl_moved";
            this.pnl_moved.Size = new System.Drawing.Size(150, 50);
            this.pnl_moved.Text = "";
            this.pnl_moved.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnl_moved.Visible = false;
            this.pnl_moved.MouseLeave += new System.EventHandler(this.pnl_moved_MouseLeave);
            this.pnl_moved.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.pnl_moved_MouseClick);
            // 
            // pic_del_right
            // 
            this.pic_del_right.AutoSize = false;
            this.pic_del_right.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pic_del_right.Image = Resources.删除_角标;
            this.pic_del_right.Images = new System.Drawing.Image[] {
        Resources.删除_角标};
            this.pic_del_right.Location = new System.Drawing.Point(130, 0);
            this.pic_del_right.Name = "pic_del_right";
            this.pic_del_right.Size = new System.Drawing.Size(20, 20);
            this.pic_del_right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_del_right.Virtualization = true;
            this.pic_del_right.Visible = false;
            // 
            // ucTeamMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DUIControls.Add(this.lb_name);
            this.DUIControls.Add(this.pic_del_right);
            this.DUIControls.Add(this.pic_img);
            this.DUIControls.Add(this.pnl_moved);
            this.DUIControls.Add(this.pnl_moving);
            this.Name = "ucTeamMember";
            this.Size = new System.Drawing.Size(150, 50);
            this.Load += new System.EventHandler(this.ucTeamMember_Load);
            this.SizeChanged += new System.EventHandler(this.pnl_base_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.ucTeamMember_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ucTeamMember_MouseLeave);
            this.ResumeLayout(false);

        }

        private DSkin.DirectUI.DuiLabel lb_name;
        private DSkin.DirectUI.DuiPictureBox pic_img;
        private DSkin.DirectUI.DuiBaseControl pnl_moving;
        private DSkin.DirectUI.DuiLabel pnl_moved;
        private DSkin.DirectUI.DuiPictureBox pic_move;
        private DSkin.DirectUI.DuiLabel lb_move;
        private DSkin.DirectUI.DuiPictureBox pic_del_right;
    }
}
