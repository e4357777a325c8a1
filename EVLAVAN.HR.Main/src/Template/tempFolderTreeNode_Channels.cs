/*
 * Shows a tree node's channels as a vertical list of rounded buttons, or an empty-state picture
 * and tip when there are none. OnLoad takes the model from Node.Tag, subscribes to its
 * PropertyChanged and calls BindDataList, which hooks the model's BindingList and builds one
 * button per channel through CreateButton. Later list edits and replacements of UserChannels are
 * posted to the control's thread with BeginInvoke and rebuild the buttons. After each list layout,
 * list_Channel_LayoutContented sets the control's height, and the SizeChanged handler copies that
 * height onto the tree item so the row follows the content.
 */
namespace EVLAVAN.HR.Main.Template
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Main.Model;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Model;

    public class tempFolderTreeNode_Channels : DSkinTreeViewNodeTemplate
    {
        private IContainer components;
        private string _id;
        /// <summary>
        /// Set from Node.Tag in OnLoad and null before that, which is why the layout handler checks
        /// it for null.
        /// </summary>
        private EVLAVAN.HR.Main.Model.FolderTreeNode_new recruitManageLeftMenu;
        /// <summary>
        /// The list whose AddingNew and ListChanged events are hooked in BindDataList.
        /// </summary>
        private BindingList<EVLAVAN.HR.Model.MUserChannel> _channelList;
        private DuiBaseControl duiBase_empty;
        private bool _isEdit;
        public string editText;
        private DuiListBox list_Channel;
        private bool _isMouseDown;
        private DuiPictureBox pic_img;
        private DuiLabel lb_tip;
        /// <summary>
        /// Stays true until the first OnLoad ends, so a second OnLoad does not subscribe to the
        /// model or bind again.
        /// </summary>
        private bool _isFirstLoad;
        private Point _MousePoint;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempFolderTreeNode_Channels()
        {
            this._isEdit = false;
            this.editText = string.Empty;
            this._isMouseDown = false;
            this._isFirstLoad = true;
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _channelList_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _channelList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Nothing is posted once the control is disposed; otherwise the rebuild runs later on
            // the control's thread through BeginInvoke.
            if (base.IsDisposed)
            {
            }
            else
            {
                base.BeginInvoke(new MethodInvoker(delegate {
                    DSkin.DirectUI.DuiButton control;
                    // An added item only appends its own button, taken at e.NewIndex. Every other
                    // change type clears the list and rebuilds all buttons, so removing one of
                    // five channels leaves four new buttons.
                    if (e.ListChangedType == ListChangedType.ItemAdded)
                    {
                        control = this.CreateButton(this._channelList[e.NewIndex]);
                        this.list_Channel.Items.Add(control);
                    }
                    else
                    {
                        this.list_Channel.Items.Clear();
                        foreach (EVLAVAN.HR.Model.MUserChannel channel in this._channelList)
                        {
                            control = this.CreateButton(channel);
                            this.list_Channel.Items.Add(control);
                        }
                    }
                    // Lays out the items again; the list's LayoutContented event then lets
                    // list_Channel_LayoutContented resize the node.
                    this.list_Channel.LayoutContent();
                }));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindDataList()
        {
            // A null list shows the empty panel and hooks nothing. An empty list also shows the
            // panel but is still hooked, so a channel added later arrives through ListChanged.
            if (this.recruitManageLeftMenu.UserChannels != null)
            {
                if (this.recruitManageLeftMenu.UserChannels.Count == 0)
                {
                    this.duiBase_empty.Visible = true;
                    // The node shrinks to the empty panel's height, 110 at design time.
                    base.Height = this.duiBase_empty.Height;
                    this.list_Channel.Visible = false;
                }
                else
                {
                    this.duiBase_empty.Visible = false;
                    this.list_Channel.Visible = true;
                }
                this._channelList = this.recruitManageLeftMenu.UserChannels;
                this._channelList.AddingNew += new AddingNewEventHandler(this._channelList_AddingNew);
                this._channelList.ListChanged += new ListChangedEventHandler(this._channelList_ListChanged);
                // Clears the items first, so a rebind after a PropertyChanged call does not
                // duplicate buttons.
                this.list_Channel.Items.Clear();
                foreach (EVLAVAN.HR.Model.MUserChannel channel in this._channelList)
                {
                    DSkin.DirectUI.DuiButton control = this.CreateButton(channel);
                    this.list_Channel.Items.Add(control);
                }
            }
            else
            {
                this.duiBase_empty.Visible = true;
                this.list_Channel.Visible = false;
                base.Height = this.duiBase_empty.Height;
            }
        }

        /// <summary>
        /// Builds an 85×26 button for one channel, with the channel in Tag. It holds a 54×18 label
        /// at x=15 and a hidden icon at x=66. Hover moves the label to x=11, colours it blue and
        /// shows the icon, and leaving puts all of it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DSkin.DirectUI.DuiButton CreateButton(EVLAVAN.HR.Model.MUserChannel item)
        {
            DSkin.DirectUI.DuiButton btn = new DSkin.DirectUI.DuiButton {
                IsPureColor = true,
                BaseColor = ColorTranslator.FromHtml("#ffffff"),
                ButtonBorderColor = ColorTranslator.FromHtml("#ffffff"),
                HoverColor = ColorTranslator.FromHtml("#EBF2FF"),
                PressColor = ColorTranslator.FromHtml("#EBF2FF"),
                ShowButtonBorder = true,
                ButtonBorderWidth = 1,
                Radius = 8,
                BackColor = Color.Transparent,
                Size = new Size(0x55, 0x1a),
                IsDrawText = false,
                Tag = item,
                Margin = new Padding(4, 3, 5, 2)
            };
            DSkin.DirectUI.DuiLabel lb = new DSkin.DirectUI.DuiLabel {
                Text = item.name,
                AutoSize = false,
                Size = new Size(0x36, 0x12),
                Location = new Point(15, 4),
                Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel),
                ForeColor = ColorTranslator.FromHtml("#333333"),
                Virtualization = true,
                AutoEllipsis = true,
                TextAlign = ContentAlignment.MiddleCenter
            };
            btn.Controls.Add(lb);
            DSkin.DirectUI.DuiPictureBox pic = new DSkin.DirectUI.DuiPictureBox {
                Image = Resources.添加简历_nor,
                SizeMode = PictureBoxSizeMode.AutoSize,
                Location = new Point(0x42, 6),
                Virtualization = true,
                Visible = false
            };
            btn.Controls.Add(pic);
            // The handlers capture this button's own label and icon, so hovering changes only that
            // button. The IsDisposed checks skip work on a button that has already been disposed.
            btn.MouseEnter += (s, e) => {
                if (!btn.IsDisposed)
                {
                    btn.ButtonBorderColor = ColorTranslator.FromHtml("#EBF2FF");
                    lb.ForeColor = ColorTranslator.FromHtml("#2572FF");
                    lb.Location = new Point(11, 4);
                    pic.Visible = true;
                }
            };
            btn.MouseLeave += delegate (object s, EventArgs e) {
                if (!btn.IsDisposed)
                {
                    btn.ButtonBorderColor = ColorTranslator.FromHtml("#ffffff");
                    lb.ForeColor = ColorTranslator.FromHtml("#333333");
                    lb.Location = new Point(15, 4);
                    pic.Visible = false;
                }
            };
            btn.MouseClick += delegate (object s, DuiMouseEventArgs e) {
                if (!btn.IsDisposed)
                {
                    // Left and right clicks send different task names with the channel as payload.
                    // Other mouse buttons send nothing.
                    if (e.Button == MouseButtons.Left)
                    {
                        btn.SendTask("击发", item);
                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        btn.SendTask("右键击发", item);
                    }
                }
            };
            return btn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pic_img = new DSkin.DirectUI.DuiPictureBox();
            this.lb_tip = new DSkin.DirectUI.DuiLabel();
            this.duiBase_empty = new DSkin.DirectUI.DuiBaseControl();
            this.list_Channel = new DSkin.DirectUI.DuiListBox();
            this.duiBase_empty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_Channel)).BeginInit();
            base.SuspendLayout();
            this.pic_img.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.pic_img.AutoSize = false;
            this.pic_img.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pic_img.Image = Resources.导航招聘渠道_空;
            this.pic_img.Images = new Image[] { Resources.导航招聘渠道_空 };
            this.pic_img.Location = new Point(0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new Size(180, 70);
            this.pic_img.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lb_tip.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.lb_tip.Font = new System.Drawing.Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_tip.ForeColor = System.Drawing.Color.FromArgb(0x99, 0x99, 0x99);
            this.lb_tip.Location = new Point(0, 0x4b);
            this.lb_tip.Name = "lb_Tip";
            this.lb_tip.Size = new Size(180, 40);
            this.lb_tip.Text = "回复DJ404解锁岗位渠道";
            this.lb_tip.TextAlign = ContentAlignment.MiddleCenter;
            this.duiBase_empty.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.duiBase_empty.AutoSize = false;
            this.duiBase_empty.Controls.Add(this.lb_tip);
            this.duiBase_empty.Controls.Add(this.pic_img);
            this.duiBase_empty.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.duiBase_empty.Location = new Point(0, 0);
            this.duiBase_empty.Name = "duiBase_empty";
            this.duiBase_empty.Size = new Size(180, 110);
            this.list_Channel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.list_Channel.AutoSize = false;
            this.list_Channel.EnabledFloat = true;
            this.list_Channel.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.list_Channel.ItemSize = new Size(100, 100);
            this.list_Channel.Location = new Point(0, 0);
            this.list_Channel.Name = "list_Channel";
            this.list_Channel.Orientation = Orientation.Vertical;
            this.list_Channel.RollSize = 20;
            this.list_Channel.ScrollBarWidth = 12;
            this.list_Channel.ShowScrollBar = true;
            this.list_Channel.Size = new Size(180, 110);
            this.list_Channel.SmoothScroll = false;
            this.list_Channel.Ulmul = true;
            this.list_Channel.LayoutContented += new EventHandler(this.list_Channel_LayoutContented);
            base.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            base.BackgroundRender.Radius = 8;
            this.Controls.Add(this.duiBase_empty);
            this.Controls.Add(this.list_Channel);
            base.DesignModeCanMove = false;
            base.DesignModeCanResize = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            base.MouseEventBubble = false;
            this.Size = new Size(180, 110);
            this.Text = "tempFolderTreeNode_Channels";
            this.SizeChanged += new EventHandler(this.tempFolderTreeNode_Channels_SizeChanged);
            this.duiBase_empty.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_Channel)).EndInit();
            base.ResumeLayout();
        }

        /// <summary>
        /// Runs after the list lays out. With no model, a null list or zero channels, it shows the
        /// empty panel at its height. Otherwise it sets both the node and the list to the content
        /// height, so the list never scrolls inside the row. The height change raises SizeChanged,
        /// which updates the tree item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void list_Channel_LayoutContented(object sender, EventArgs e)
        {
            if (((this.recruitManageLeftMenu == null) || (this.recruitManageLeftMenu.UserChannels == null)) || (this.recruitManageLeftMenu.UserChannels.Count == 0))
            {
                this.duiBase_empty.Visible = true;
                base.Height = this.duiBase_empty.Height;
                this.list_Channel.Visible = false;
            }
            else
            {
                this.duiBase_empty.Visible = false;
                this.list_Channel.Visible = true;
                base.Height = this.list_Channel.ContentSize.Height;
                this.list_Channel.Height = this.list_Channel.ContentSize.Height;
            }
        }

        /// <summary>
        /// Everything after base.OnLoad is inside a catch that swallows all errors. For example, a
        /// Tag that is not FolderTreeNode_new fails the cast, and the width is then never set to
        /// 190. _isFirstLoad is cleared either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                base.AutoOffset = true;
                base.Borders.AllColor = Color.Transparent;
                this.BackColor = Color.Transparent;
                base.Borders.AllColor = Color.Transparent;
                base.Node.ItemBorderColorHover = Color.Transparent;
                base.Node.ItemBackColorHover = Color.Transparent;
                // The node itself is never selectable, so clicks act only through the channel
                // buttons.
                base.Node.CanSelect = false;
                this.pic_img.Image = Resources.导航招聘渠道_空;
                this.lb_tip.Text = "回复DJ404解锁岗位渠道";
                if (base.Node.Tag != null)
                {
                    this.recruitManageLeftMenu = (EVLAVAN.HR.Main.Model.FolderTreeNode_new) base.Node.Tag;
                    this._id = this.recruitManageLeftMenu.id;
                    if ((this.recruitManageLeftMenu != null) && this._isFirstLoad)
                    {
                        this.recruitManageLeftMenu.PropertyChanged += new PropertyChangedEventHandler(this.recruitManageLeftMenu_PropertyChanged);
                        this.BindDataList();
                    }
                }
                base.Width = 190;
            }
            catch
            {
            }
            this._isFirstLoad = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void recruitManageLeftMenu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a replacement of UserChannels triggers a rebind, which is posted to the
            // control's thread.
            if (e.PropertyName == "UserChannels")
            {
                MethodInvoker method = null;
                if (method == null)
                {
                    method = () => this.BindDataList();
                }
                base.BeginInvoke(method);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Unsubscribes from the model so that later property changes no longer call into this
            // disposed control.
            if (this.recruitManageLeftMenu != null)
            {
                this.recruitManageLeftMenu.PropertyChanged -= new PropertyChangedEventHandler(this.recruitManageLeftMenu_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempFolderTreeNode_Channels_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the tree item's row height equal to the control's height, and assigns it only
            // when the two differ.
            if (base.Node.Item.Height != base.Height)
            {
                base.Node.Item.Height = base.Height;
            }
        }

        /// <summary>
        /// Set from the model's id in OnLoad and writable from outside.
        /// </summary>
        public string Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }
    }
}
