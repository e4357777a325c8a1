/*
 * Shows an expired-version notice and lets the user pick a team, create one, join one, contact
 * support or close, passing each choice on through public events. On load the team name is taken
 * from UserToken. Clicking the team label rebuilds the team menu from WebApi.GetGroupList on a
 * background task, at most once per 60 seconds, and shows it at once. UI updates from that task
 * are queued back with BeginInvoke. The time of the last load is kept in time_GetGroupList: the
 * task sets it, and creating a team moves it back to force a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.Team
{
    /// <summary>
    /// 团队已过期
    /// </summary>
    public class ucTeamExpire : DSkinUserControl
    {
        #region 自定义委托事件
        /// <summary>
        /// Raised from toolStrip_Click with the clicked ToolStripMenuItem as sender, whose Tag
        /// holds the chosen team's gid; the control does not switch teams itself.
        /// </summary>
        [Description("切换团队")]
        public event EventHandler ChangeTeam;
        /// <summary>
        /// Raised with the 加入团队 item as sender; unlike creating a team, this does not reset
        /// time_GetGroupList, so within 60 s of the last load the menu is not refetched.
        /// </summary>
        [Description("加入团队")]
        public event EventHandler JoinTeam;
        [Description("创建团队")]
        public event EventHandler CreateTeam;
        /// <summary>
        /// Raised only by btn_Close; what closing means is left to the subscriber.
        /// </summary>
        [Description("关闭")]
        public event EventHandler CloseApp;
        #endregion
        //获取团队列表的时间
        private DateTime time_GetGroupList = DateTime.Now.AddDays(-1);
        private System.ComponentModel.IContainer components = null;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinPanel dSkinPanel1;
        private EVLAVAN.HR.Controls.SmButton btn_ContactCustomer;
        /// <summary>
        /// Popup with the loaded team entries above the designer-built separator, create item and
        /// join item; only the team entries are replaced on reload.
        /// </summary>
        private DSkinContextMenuStrip menu_Team;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 创建新团队;
        private System.Windows.Forms.ToolStripMenuItem 加入团队;
        private DSkinLabel lb_Team;
        private DSkin.DirectUI.DuiPictureBox dui_pic;
        /// <summary>
        /// DirectUI child drawn inside lb_Team rather than a control of its own; its text comes
        /// from Load and again when the current team appears in a loaded list.
        /// </summary>
        private DSkin.DirectUI.DuiLabel lb_TeamName;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        protected DSkin.Controls.DSkinButton btn_Close;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ucTeamExpire()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since menu_Team only exists once that has run.
            this.menu_Team.Renderer = new MyMenuRender(menu_Team);
        }
        #region 联系客户
        private void btn_ContactCustomer_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenQQ(this);
        }
        #endregion
        #region 团队
        /// <summary>
        /// Worked throttle: after a load that stamps 10:00:00, a click at 10:00:45 gives 45 s and
        /// only shows the existing menu; a click at 10:01:05 gives 65 s and reloads. The field
        /// starts a day back, so the first click always loads.
        /// </summary>
        private void lb_Team_Click(object sender, EventArgs e)
        {
            //60秒内只获取一次团队列表
            if ((DateTime.Now - time_GetGroupList).TotalSeconds > 60)
            {
                List<ToolStripItem> list_Remove = new List<ToolStripItem>();
                foreach (ToolStripItem menuItem in this.menu_Team.Items)
                {
                    // Keeps only the designer-built separator, "创建新团队" and "加入团队"; every other
                    // item is a team entry from an earlier load and is dropped before reloading.
                    // Matching is by Name, so a team item must never reuse one of those three
                    // names.
                    if (menuItem.Name != toolStripSeparator1.Name && menuItem.Name != 创建新团队.Name && menuItem.Name != 加入团队.Name)
                    {
                        list_Remove.Add(menuItem);
                    }
                }
                // Removal runs over a separate list because removing from menu_Team.Items while
                // enumerating it would throw.
                foreach (ToolStripItem menuItem in list_Remove)
                {
                    this.menu_Team.Items.Remove(menuItem);
                }

                // A disabled placeholder sits at the top while the request runs; it is removed
                // only once the list arrives, so on a failed request or a null list it stays until
                // the next reload.
                var toolStrip_Loading = CreateMenuItem("加载中", "toolStrip_Loading", 0);
                toolStrip_Loading.Enabled = false;
                // Index 0 places the placeholder above the separator, where the team entries go.
                this.menu_Team.Items.Insert(0, toolStrip_Loading);

                // The request runs off the UI thread; every touch of the menu or labels is
                // marshalled back through BeginInvoke.
                Task task = new Task(() =>
                {
                    // Blocking call, made on the worker thread so the UI stays responsive; the
                    // reply is read as a "success" flag plus a data.groupLists array.
                    JObject JOB_Group = WebApi.GetGroupList();
                    if ((bool)JOB_Group["success"])
                    {
                        // The groupLists token is turned back into JSON text and parsed into
                        // TeamInfo objects by Config.JSONStringToList.
                        var list_Group = Config.JSONStringToList<TeamInfo>(JOB_Group["data"]["groupLists"].ToString());
                        if (list_Group != null)
                        {
                            // Names are sorted descending and each item is inserted at index 0, so
                            // the menu ends up in ascending name order above the separator.
                            list_Group = list_Group.OrderByDescending(k => k.name).ToList();
                            // BeginInvoke queues the update and returns, so the timestamp below
                            // may be set before the items are actually inserted.
                            this.BeginInvoke(new MethodInvoker(delegate
                            {
                                foreach (TeamInfo item in list_Group)
                                {
                                    // Text reads "name(members/limit人)", with the name shortened
                                    // by GetCnEnSubString to 16, e.g. "招聘组(3/10人)".
                                    var toolStrip = CreateMenuItem(string.Format("{0}({1}/{2}人)", ConvertObjectData.GetCnEnSubString(item.name, 16), item.member_count, item.member_limit), "toolStrip_" + item.gid, item.type);
                                    // The current team gets a painted check mark and also
                                    // refreshes the header label with its full name.
                                    if (item.gid == UserToken.TeamId)
                                    {
                                        toolStrip.Paint += new PaintEventHandler(this.toolStrip_Paint);
                                        this.lb_TeamName.Text = item.name;
                                        this.lb_Team.Visible = true;
                                    }
                                    // The gid in Tag lets toolStrip_Click compare against
                                    // UserToken.TeamId without parsing the shortened display text.
                                    toolStrip.Tag = item.gid;
                                    toolStrip.Click += new EventHandler(this.toolStrip_Click);
                                    this.menu_Team.Items.Insert(0, toolStrip);
                                }
                                // Removed by reference through the closure, so the placeholder
                                // goes even though it shares index 0 with the inserted items.
                                this.menu_Team.Items.Remove(toolStrip_Loading);
                                // AutoSize is switched on briefly to measure the height the items
                                // need, then fixed at 210 wide so the popup keeps the header's
                                // width.
                                this.menu_Team.AutoSize = true;
                                int height = this.menu_Team.Height;
                                this.menu_Team.AutoSize = false;
                                // 210 matches lb_Team's width and the width CreateMenuItem gives
                                // every item.
                                this.menu_Team.Size = new Size(210, height);
                            }));
                            // Set from the worker thread and only on success, so a failed or empty
                            // response lets the next click retry at once.
                            this.time_GetGroupList = DateTime.Now;
                        }
                    }
                });
                // Not awaited, so the click handler goes on to show the menu while the request is
                // still running.
                task.Start();
            }
            // The menu is shown straight away, before loading ends, centred under lb_Team; the
            // first showing may list only the placeholder and the fixed items.
            this.menu_Team.Show(this.lb_Team, new Point((this.lb_Team.Width - this.menu_Team.Width) / 2, this.lb_Team.Height));
        }
        /// <summary>
        /// Attached only to the current team's item, so only that row shows the check image.
        /// </summary>
        private void toolStrip_Paint(object sender, PaintEventArgs e)
        {
            // The check image is drawn 24 px in from the item's right edge and centred vertically.
            e.Graphics.DrawImage(Resources.下拉菜单已选, new Point(e.ClipRectangle.Right - 24, (e.ClipRectangle.Height - Resources.下拉菜单已选.Height) / 2));
        }
        /// <summary>
        /// The cast and Tag read assume sender is a team item built in lb_Team_Click; the designer
        /// items are wired to their own handlers.
        /// </summary>
        protected void toolStrip_Click(object sender, EventArgs e)
        {
            // Tag holds the gid set when the item was built; clicking the current team does
            // nothing.
            string gid = ((ToolStripMenuItem)sender).Tag.ToString();
            // Both sides are compared as text, so a gid of "42" matches a TeamId whose string form
            // is "42".
            if (gid.Trim() == UserToken.TeamId.ToString())
                return;
            if (this.ChangeTeam != null)
            {
                this.ChangeTeam(sender, e);
            }
        }
        #endregion
        /// <summary>
        /// type 1, 2 and 3 pick an edition icon and tooltip; any other value leaves the item with
        /// no image and an empty tooltip.
        /// </summary>
        private ToolStripMenuItem CreateMenuItem(string txt, string ctrlNam, int type)
        {
            // The size, 12 px font and 3 px vertical margin match the designer's create and join
            // items, so loaded teams line up with them.
            Image img = null;
            string s_ToolTip = "";
            if (type == 1)
            {
                img = Resources.pic_normal_verstion;
                s_ToolTip = "基础版";
            }
            else if (type == 2)
            {
                img = Resources.pic_senior_version;
                s_ToolTip = "高级版";
            }
            else if (type == 3)
            {
                img = Resources.pic_enterprise_version;
                s_ToolTip = "企业版";
            }
            ToolStripMenuItem menu_Item = new ToolStripMenuItem();
            menu_Item.AutoSize = false;
            menu_Item.Size = new System.Drawing.Size(210, 26);
            menu_Item.Font = new Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            menu_Item.ForeColor = Color.FromArgb(51, 51, 51);
            menu_Item.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            menu_Item.Padding = new System.Windows.Forms.Padding(0);
            // Names of the form "toolStrip_" plus gid are what lb_Team_Click tests against the
            // three fixed names when clearing old entries.
            menu_Item.Name = ctrlNam;
            menu_Item.Text = txt;
            menu_Item.Image = img;
            menu_Item.ToolTipText = s_ToolTip;
            return menu_Item;
        }
        #region 创建团队
        private void 创建新团队_Click(object sender, EventArgs e)
        {
            // The subscriber runs synchronously, before the timestamp is reset below.
            if (this.CreateTeam != null)
            {
                this.CreateTeam(sender, e);
            }
            // Moving the timestamp a day back makes the next open of the menu reload, so a newly
            // created team shows up.
            this.time_GetGroupList = DateTime.Now.AddDays(-1);
        }
        #endregion

        #region 加入团队
        private void 加入团队_Click(object sender, EventArgs e)
        {
            if (this.JoinTeam != null)
            {
                // Subscribers receive the 加入团队 menu item as sender.
                this.JoinTeam(sender, e);
            }
        }

        #endregion

        #region 加载
        /// <summary>
        /// UserToken.teamInfor must already be set when the control loads, since its name is read
        /// here with no fallback.
        /// </summary>
        private void ucTeamExpire_Load(object sender, EventArgs e)
        {
            // Shows the team name from the token before any list is loaded, which is why lb_Team,
            // hidden in the designer, is made visible here.
            this.lb_TeamName.Text = UserToken.teamInfor.name;
            this.lb_Team.Visible = true;

        }
        #endregion
        #region 关闭
        private void btn_Close_Click(object sender, EventArgs e)
        {
            if (this.CloseApp != null)
            {
                // Subscribers receive btn_Close as sender.
                this.CloseApp(sender, e);
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // menu_Team is not in components, so it is disposed here on its own and set to null so
            // this runs once.
            if (disposing && this.menu_Team != null)
            {
                this.menu_Team.Dispose();
                this.menu_Team = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 340×380 panel with lb_Team hidden until Load, and builds menu_Team with
        /// only the separator, create and join items, wiring each control to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTeamExpire));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_Close = new DSkin.Controls.DSkinButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_Team = new DSkin.Controls.DSkinLabel();
            this.lb_TeamName = new DSkin.DirectUI.DuiLabel();
            this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
            this.btn_ContactCustomer = new EVLAVAN.HR.Controls.SmButton();
            this.menu_Team = new DSkin.Controls.DSkinContextMenuStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.创建新团队 = new System.Windows.Forms.ToolStripMenuItem();
            this.加入团队 = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinPanel1.SuspendLayout();
            this.menu_Team.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.过期;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.过期};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(95, 37);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(150, 150);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.btn_Close);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.lb_Team);
            this.dSkinPanel1.Controls.Add(this.btn_ContactCustomer);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(340, 380);
            this.dSkinPanel1.TabIndex = 1;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_Close
            // 
            this.btn_Close.AdaptImage = true;
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BaseColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_Close.ButtonBorderWidth = 0;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.HoverColor = System.Drawing.Color.Empty;
            this.btn_Close.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.IsDrawText = false;
            this.btn_Close.IsPureColor = true;
            this.btn_Close.Location = new System.Drawing.Point(301, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
            this.btn_Close.PressColor = System.Drawing.Color.Empty;
            this.btn_Close.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
            this.btn_Close.Radius = 10;
            this.btn_Close.ShowButtonBorder = false;
            this.btn_Close.Size = new System.Drawing.Size(37, 39);
            this.btn_Close.TabIndex = 152;
            this.btn_Close.Text = "ucButton1";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.TextPadding = 0;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(15, 235);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(310, 24);
            this.dSkinLabel2.TabIndex = 151;
            this.dSkinLabel2.Text = "如有疑问请联系客服：000-55501234";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(55, 205);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(230, 24);
            this.dSkinLabel1.TabIndex = 150;
            this.dSkinLabel1.Text = "您的当前版本已到期啦～～";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Team
            // 
            this.lb_Team.AutoEllipsis = true;
            this.lb_Team.AutoSize = false;
            this.lb_Team.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Team.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.lb_Team.DuiBackgroundRender.RenderBorders = true;
            this.lb_Team.DUIControls.Add(this.lb_TeamName);
            this.lb_Team.DUIControls.Add(this.dui_pic);
            this.lb_Team.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Team.ForeColor = System.Drawing.Color.White;
            this.lb_Team.Location = new System.Drawing.Point(65, 267);
            this.lb_Team.Name = "lb_Team";
            this.lb_Team.Size = new System.Drawing.Size(210, 26);
            this.lb_Team.TabIndex = 149;
            this.lb_Team.Visible = false;
            this.lb_Team.Click += new System.EventHandler(this.lb_Team_Click);
            // 
            // lb_TeamName
            // 
            this.lb_TeamName.AutoEllipsis = true;
            this.lb_TeamName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_TeamName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_TeamName.Location = new System.Drawing.Point(0, 0);
            this.lb_TeamName.Name = "lb_TeamName";
            this.lb_TeamName.Size = new System.Drawing.Size(230, 26);
            this.lb_TeamName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_TeamName.Virtualization = true;
            // 
            // dui_pic
            // 
            this.dui_pic.AutoSize = false;
            this.dui_pic.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
            this.dui_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dui_pic.DesignModeCanMove = false;
            this.dui_pic.DesignModeCanResize = false;
            this.dui_pic.Dock = System.Windows.Forms.DockStyle.Right;
            this.dui_pic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pic.Images = new System.Drawing.Image[] {
        null};
            this.dui_pic.Location = new System.Drawing.Point(188, 0);
            this.dui_pic.Name = "dui_pic";
            this.dui_pic.Size = new System.Drawing.Size(22, 26);
            this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.dui_pic.Virtualization = true;
            // 
            // btn_ContactCustomer
            // 
            this.btn_ContactCustomer.AdaptImage = true;
            this.btn_ContactCustomer.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ContactCustomer.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_ContactCustomer.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_ContactCustomer.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_ContactCustomer.ButtonBorderPenHov = null;
            this.btn_ContactCustomer.ButtonBorderWidth = 1;
            this.btn_ContactCustomer.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.COLOR_AND_IMAGE;
            this.btn_ContactCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ContactCustomer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ContactCustomer.DisIcon = null;
            this.btn_ContactCustomer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_ContactCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_ContactCustomer.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_ContactCustomer.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ContactCustomer.HoverIcon = null;
            this.btn_ContactCustomer.HoverImage = null;
            this.btn_ContactCustomer.HoverIsShowButtonBorder = false;
            this.btn_ContactCustomer.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_ContactCustomer.HoverTextColor = System.Drawing.Color.White;
            this.btn_ContactCustomer.Icon = null;
            this.btn_ContactCustomer.IconLocationType = 1;
            this.btn_ContactCustomer.IconPadding = 0;
            this.btn_ContactCustomer.IconTopPadding = 0;
            this.btn_ContactCustomer.IconToTextPadding = 0;
            this.btn_ContactCustomer.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ContactCustomer.IsDrawText = false;
            this.btn_ContactCustomer.IsIconLeftToRight = true;
            this.btn_ContactCustomer.IsPureColor = true;
            this.btn_ContactCustomer.IsShowText = true;
            this.btn_ContactCustomer.Location = new System.Drawing.Point(120, 313);
            this.btn_ContactCustomer.Name = "btn_ContactCustomer";
            this.btn_ContactCustomer.NormalImage = null;
            this.btn_ContactCustomer.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_ContactCustomer.PressedIcon = null;
            this.btn_ContactCustomer.PressedImage = null;
            this.btn_ContactCustomer.PressedTextColor = System.Drawing.Color.White;
            this.btn_ContactCustomer.Radius = 32;
            this.btn_ContactCustomer.ShowButtonBorder = true;
            this.btn_ContactCustomer.Size = new System.Drawing.Size(100, 32);
            this.btn_ContactCustomer.TabIndex = 148;
            this.btn_ContactCustomer.Text = "联系客户";
            this.btn_ContactCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ContactCustomer.TextPadding = 0;
            this.btn_ContactCustomer.Click += new System.EventHandler(this.btn_ContactCustomer_Click);
            // 
            // menu_Team
            // 
            this.menu_Team.Arrow = System.Drawing.Color.Black;
            this.menu_Team.AutoSize = false;
            this.menu_Team.Back = System.Drawing.Color.White;
            this.menu_Team.BackColor = System.Drawing.Color.White;
            this.menu_Team.BackRadius = 4;
            this.menu_Team.Base = System.Drawing.Color.White;
            this.menu_Team.CheckedImage = null;
            this.menu_Team.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.menu_Team.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.menu_Team.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.menu_Team.ItemAnamorphosis = false;
            this.menu_Team.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemBorderShow = false;
            this.menu_Team.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.ItemRadius = 4;
            this.menu_Team.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.menu_Team.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.创建新团队,
            this.加入团队});
            this.menu_Team.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.menu_Team.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.menu_Team.Name = "menu_Team";
            this.menu_Team.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.menu_Team.Size = new System.Drawing.Size(210, 96);
            this.menu_Team.SkinAllColor = true;
            this.menu_Team.TitleAnamorphosis = true;
            this.menu_Team.TitleColor = System.Drawing.Color.White;
            this.menu_Team.TitleLineColor = System.Drawing.Color.White;
            this.menu_Team.TitleRadius = 4;
            this.menu_Team.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // 创建新团队
            // 
            this.创建新团队.AutoSize = false;
            this.创建新团队.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.创建新团队.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.创建新团队.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_set_up_team;
            this.创建新团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.创建新团队.Name = "创建新团队";
            this.创建新团队.Padding = new System.Windows.Forms.Padding(0);
            this.创建新团队.Size = new System.Drawing.Size(210, 26);
            this.创建新团队.Text = "创建新团队";
            this.创建新团队.Click += new System.EventHandler(this.创建新团队_Click);
            // 
            // 加入团队
            // 
            this.加入团队.AutoSize = false;
            this.加入团队.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.加入团队.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.加入团队.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_join_the_team;
            this.加入团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.加入团队.Name = "加入团队";
            this.加入团队.Padding = new System.Windows.Forms.Padding(0);
            this.加入团队.Size = new System.Drawing.Size(210, 26);
            this.加入团队.Text = "加入团队";
            this.加入团队.Click += new System.EventHandler(this.加入团队_Click);
            // 
            // ucTeamExpire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucTeamExpire";
            this.Size = new System.Drawing.Size(340, 380);
            this.Load += new System.EventHandler(this.ucTeamExpire_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.menu_Team.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
