/*
 * Builds a home-screen side panel that shows the user's round avatar, a points total, a résumé
 * count, a sign-in button and an add-résumé drop-down menu. The host feeds it through AllCount,
 * AllSignInCount, SignPoint and IsSign, and gets user actions back through the AddResumesClick,
 * FoldersClick and OpenPersonalCenter events. A sign-in click calls WebApi.Sign on a worker task
 * and marshals the result to the UI thread. On success it plays a rising "points gained" hint and
 * adds SignPoint to the points total. SignPoint should therefore be set before the user can click,
 * because that success path reads its field directly.
 */
using DSkin;
using DSkin.Common;
using DSkin.Communication;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using DSkin.Resize;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.WebCrawler;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// All child controls are created in InitializeComponent, and the properties below write to
    /// them, so none of the setters may run before the constructor has called it.
    /// </summary>
    public class ucHomeLeft : DSkinUserControl
    {
        #region 窗体加载+
        /// <summary>
        /// Backing field for the résumé count shown in lb_resume_count.
        /// </summary>
        private int _allCount;
        public int AllCount
        {
            get 
            {
                return _allCount;
            }
            set
            {
                // The label is rewritten only on a real change; the constructor seeds it with "0",
                // which matches the default 0.
                if (_allCount != value)
                {
                    _allCount = value;
                    // Assumes the setter runs on the UI thread, since it touches a control
                    // directly.
                    this.lb_resume_count.Text = _allCount.ToString();
                }
            }
        }

        private int _allSignInCount;
        /// <summary>
        /// Points total shown in lb_jifen. For example, if the host sets 120 and SignPoint is 5, a
        /// successful sign-in leaves the field at 125 and the label at "125"; a later set to 125
        /// then changes nothing.
        /// </summary>
        public int AllSignInCount
        {
            get { return _allSignInCount; }
            set
            {
                if (_allSignInCount != value)
                {
                    _allSignInCount = value;
                    this.lb_jifen.Text = _allSignInCount.ToString();
                }
            }
        }

        private int _signPoint;
        /// <summary>
        /// Points granted per sign-in. Nothing is drawn when it changes; only the sign-in success
        /// path reads the stored value.
        /// </summary>
        public int SignPoint 
        {
            get 
            {
                return _signPoint;
            }
            set
            {
                if (_signPoint != value)
                {
                    _signPoint = value;
                }
            }
        }
        /// <summary>
        /// 是否签到(当控件所依赖的窗口传入签到信息时，自动更新状态)
        /// </summary>
        public bool IsSign
        {
            get 
            {
                return _isSign;
            }
            // Only true changes the button; assigning false just stores the flag, and the button
            // keeps whatever look it has.
            set
            { 
                _isSign = value; 
                if (_isSign)
                {
                    this.btn_signIn.NormalImage = null;
                    this.btn_signIn.IsPureColor = true;
                    this.btn_signIn.BackgroundImage = Properties.Resources.btn_100x34_w_dis;
                    this.btn_signIn.Text = "已签到";
                    this.btn_signIn.ForeColor = Color.White;
                    this.btn_signIn.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Backing field for IsSign; the click path below never writes it.
        /// </summary>
        private bool _isSign;

        public ucHomeLeft()
        {
            // This must come first, because the labels and the avatar control used below are
            // created here.
            InitializeComponent();

            this.lb_resume_count.Text = "0";
            this.lb_jifen.Text = "0";

            // The avatar is fetched synchronously in the constructor, so a slow image server
            // delays creating this control. Without a head URL, or when no image comes back, the
            // designer default image stays.
            this.UpdateHeaderImg();

            //菜单
            this.menu_AddJl.Renderer = new MyMenuRender(this.menu_AddJl);
        }
        #endregion

        #region 事件+
        [Description("添加简历")]
        public event AddResumesClickEventHandler AddResumesClick;
        public delegate void AddResumesClickEventHandler(int type);   

        [Description("触发文件夹事件")]
        public event FoldersClickEventHandler FoldersClick;
        public delegate void FoldersClickEventHandler(int classify);

       
        [Description("打开个人中心")]
        public event OpenPersonalCenterEventHandler OpenPersonalCenter;
        public delegate void OpenPersonalCenterEventHandler(object sender, EventArgs e);
        #endregion

        #region 刷新头像+
        /// <summary>
        /// Public so the host can refresh the avatar after UserToken.HeadUrl changes. It runs on
        /// the caller's thread and writes duiPie_Big directly, so call it from the UI thread.
        /// </summary>
        public void UpdateHeaderImg()
        {
            //头像
            if (!String.IsNullOrEmpty(UserToken.HeadUrl))
            {
                // The client is disposed as soon as the image has been read.
                using (HPHttpClient wclient = new HPHttpClient(UserToken.HeadUrl))
                {
                    // The fetched image is disposed after this block, so what gets stored must be
                    // a separate image produced by WaySOne.
                    using (Image img = wclient.GetImage())
                    {
                        if(img != null)
                            duiPie_Big.BackgroundImage = EVLAVAN.HR.Common.ImageHelper.WaySOne(img);
                    }
                }
            }
        }
        #endregion

        #region 简历数量+
        /// <summary>
        /// Underlines the label under the mouse to mark it as clickable; the size and family match
        /// the leave handler, so only the underline toggles.
        /// </summary>
        private void Lab_integral_MouseEnter(object sender, EventArgs e)
        {
            // A direct cast gives null for a null sender, which the check covers; a sender that is
            // not a DSkinLabel throws here instead.
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
            {
                // Both hover handlers make a new Font on every mouse move in or out, and do not
                // dispose the old one.
                lab.Font = new Font( "Microsoft YaHei", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }

        /// <summary>
        /// Puts back the regular 12-pixel font that the enter handler replaced.
        /// </summary>
        private void Lab_integral_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel lab = (DSkinLabel)sender;
            if (lab != null)
            {
                lab.Font = new Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            }
        }
        #endregion

        #region 签到+
        /// <summary>
        /// The outer try only covers building and starting the task; anything thrown inside the
        /// task is caught by the task's own handler.
        /// </summary>
        private void btn_signIn_Click(object sender, EventArgs e)
        {
            try
            {
                // The sign-in request runs on a worker task so the network call does not block the
                // UI thread; every control change below is marshalled back with Invoke.
                Action act = new Action(() =>
                {
                    try
                    {
                        // A null result skips all UI changes, so the button keeps its text and
                        // stays clickable.
                        JObject job = WebApi.Sign();
                        if (job != null)
                        {
                            // A response without a "result" field throws here and ends up in the
                            // log below.
                            if (job["result"].Value<bool>())
                            {
                                // If the control's handle does not exist yet or any more, Invoke
                                // would throw, so a successful sign-in is then neither animated
                                // nor shown.
                                if (this.IsHandleCreated)
                                {
                                    // Invoke blocks the worker until this delegate has finished on
                                    // the UI thread.
                                    this.Invoke(new Action(() =>
                                    {
                                        // The award shown and added is SignPoint as set by the
                                        // host beforehand; if it was never set, the button still
                                        // switches to signed-in but the total grows by 0.
                                        IntegralGradient(this._signPoint);

                                        // These settings repeat the IsSign setter's signed-in
                                        // state, except that IsSign itself stays false after a
                                        // click sign-in.
                                        btn_signIn.Text = "已签到";
                                        btn_signIn.ForeColor = Color.White;
                                        btn_signIn.IsPureColor = true;
                                        btn_signIn.NormalImage = null;
                                        btn_signIn.BackgroundImage = Properties.Resources.btn_100x34_w_dis;
                                        btn_signIn.Enabled = false;

                                        // Reads the award again after the animation has been
                                        // started, using the same field value that was passed to
                                        // it.
                                        int off = this._signPoint;
                                        // This writes the backing field and sets the label
                                        // directly, bypassing the AllSignInCount setter; the
                                        // setter's equality check is never involved, so the label
                                        // always refreshes here.
                                        _allSignInCount += off;
                                        lb_jifen.Text = _allSignInCount.ToString();
                                    }));
                                }
                            }
                            else
                            {
                                if (this.IsHandleCreated)
                                {
                                    // An exception thrown inside this delegate, for example from a
                                    // response without "message", comes back out of Invoke on the
                                    // worker and is logged by the task's catch.
                                    this.Invoke(new Action(() =>
                                    {
                                        // On a refused sign-in the server message replaces the
                                        // button text, but the button stays enabled, so the user
                                        // can try again.
                                        btn_signIn.Text = job["message"].Value<string>();
                                    }));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures inside the task are only logged, never shown; the button keeps
                        // its current state.
                        WebApi.Log("签到请求异常:" + ex.ToString());
                    }
                });

                // The task is started without being awaited, so the handler returns at once.
                Task task = new Task(act);
                // Start queues the task on the default scheduler, which is the thread pool.
                task.Start();
            }
            catch(Exception ex)
            {
                // Only failures while creating or starting the task reach this log.
                WebApi.Log("签到异常:" + ex.ToString());
            }
        }
        #endregion

        #region 积分增长+
        /// <summary>
        /// 积分增长特效
        /// </summary>
        /// <param name="jifengs"></param>
        private void IntegralGradient(int jifengs)
        {
            // Shows btn_integral with the awarded amount and slides it upward through DoEffect's
            // step callback. For example, jifengs 5 shows "您获得了5积分".
            bool isDoing = false;
            // The hint is made visible before it moves, so every step is drawn.
            this.btn_integral.Visible = true;
            // Y 106 is the start position and 72 the end, so the hint rises one pixel per DoEffect
            // step, 34 steps in all, then hides itself.
            this.btn_integral.Location = new Point(this.btn_integral.Location.X, 106);

            // isDoing is local to this call, so each call drives its own run; two overlapping
            // calls would both move the same button.
            isDoing = true;
            this.btn_integral.Text = String.Format("您获得了{0}积分", jifengs);
            this.DoEffect(() => 
            {
                // Returning false ends the effect; true asks for another step.
                if (!isDoing)
                {
                    return false;
                }
                // At Y 73 the hint moves to 72 and asks for another step; the call at 72 hides it
                // and stops.
                if(this.btn_integral.Location.Y > 72)
                {
                    // Only Y changes; X stays at the designer's column.
                    this.btn_integral.Location = new Point(this.btn_integral.Location.X, this.btn_integral.Location.Y - 1);
                    return true;
                }
                else
                {
                    this.btn_integral.Visible = false;
                    // Clearing the flag makes any later call of this callback return false at
                    // once.
                    isDoing = false;
                    return false;
                }
            });
        }
        #endregion

        #region 简历菜单+

        /// <summary>
        /// Coordinates are relative to this control. The menu's top is the button's bottom edge:
        /// 137 + 34 = 171 with the designer layout.
        /// </summary>
        private void btn_addResume_Click(object sender, EventArgs e)
        {
            // The menu is centred under the add button: X = button.X - (135 - 100) / 2 = button.X
            // - 17 with the designer sizes.
            menu_AddJl.Show(this, btn_addResume.Location.X - (menu_AddJl.Width - btn_addResume.Width) / 2, btn_addResume.Location.Y + btn_addResume.Height);
        }

        #endregion

        #region 窗体SIZE改变+
        private void SizeChange()
        {

        }
        #endregion

        #region 积分抽奖
        private void lb_jifen_choujiang_Click(object sender, EventArgs e)
        {
            // WebApi.GetAuth() is appended to the lottery page URL, which is opened in the default
            // browser.
            WindowsAPI.ShellExecute(default(IntPtr), "open", UrlManage.homeDomainName + "/present/lottery.html" + WebApi.GetAuth(), null, null, WindowsAPI.SW_SHOWNORMAL);
        }

        /// <summary>
        /// The résumé count label has a hand cursor and opens the all-résumés folder through the
        /// host.
        /// </summary>
        private void lb_resume_count_Click(object sender, EventArgs e)
        {
            if (this.FoldersClick != null)
            {
                // -1 asks the host for the folder covering all résumés.
                this.FoldersClick(-1);
            }
        }
        #endregion

        /// <summary>
        /// Forwards the avatar's sender and mouse arguments unchanged, typed as plain EventArgs.
        /// </summary>
        private void duiPie_Big_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.OpenPersonalCenter != null)
            {
                this.OpenPersonalCenter(sender, e);
            }
        }

        /// <summary>
        /// 1 is raised only from this handler; no menu item shown here is wired to it.
        /// </summary>
        private void 从招聘网站同步_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                // AddResumesClick type codes: 0 local upload, 1 job-site sync, 2 spreadsheet
                // import, 3 manual entry, 4 job-site fetch, 5 mailbox.
                this.AddResumesClick(1);
            }
        }

        /// <summary>
        /// Wired to the 本地上传 menu item.
        /// </summary>
        private void 本地上传_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                this.AddResumesClick(0);
            }
        }

        /// <summary>
        /// Wired to the excel批量导入 item, whose visible text is 批量导入简历.
        /// </summary>
        private void excel批量导入简历_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                this.AddResumesClick(2);
            }
        }

        /// <summary>
        /// Wired to the 创建新简历 item despite the handler's name.
        /// </summary>
        private void 手动编辑_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                this.AddResumesClick(3);
            }
        }

        /// <summary>
        /// Wired to the 从招聘网站获取 item.
        /// </summary>
        private void 从招聘网站获取_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                this.AddResumesClick(4);
            }
        }

        /// <summary>
        /// Wired to the 从邮箱获取 item.
        /// </summary>
        private void 从邮箱获取_Click(object sender, EventArgs e)
        {
            if (this.AddResumesClick != null)
            {
                this.AddResumesClick(5);
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Plain 60×60 host that draws the DUI avatar pie.
        /// </summary>
        private DSkinBaseControl pic_Head;
        private DuiPie duiPie_Big;
        private DSkinPictureBox dSkinPictureBox5;
        /// <summary>
        /// Points number. The 25-pixel right padding leaves room for the 积分 suffix label docked on
        /// its right.
        /// </summary>
        private DSkinLabel lb_jifen;
        private DSkinLabel lb_resume_count;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinButton btn_addResume;
        private DSkinButton btn_signIn;
        private DuiLabel duiLabel1;
        private DuiLabel duiLabel2;
        /// <summary>
        /// Floating "points gained" hint, hidden until IntegralGradient shows and moves it.
        /// </summary>
        private DSkinButton btn_integral;
        /// <summary>
        /// Add-résumé menu shown below btn_addResume. Its five items are each 26 pixels high in a
        /// 156-pixel menu.
        /// </summary>
        private DSkinContextMenuStrip menu_AddJl;
        private ToolStripMenuItem 本地上传;
        private ToolStripMenuItem excel批量导入;
        private ToolStripMenuItem 创建新简历;
        private ToolStripMenuItem 从招聘网站获取;
        private ToolStripMenuItem 从邮箱获取;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes every control added to Controls, including the avatar
            // host and buttons.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and added, then resumed once at
        /// the end, so the panel is laid out in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_Head = new DSkinBaseControl();
            this.duiPie_Big = new DuiPie();
            this.dSkinPictureBox5 = new DSkinPictureBox();
            this.lb_jifen = new DSkinLabel();
            this.duiLabel2 = new DuiLabel();
            this.lb_resume_count = new DSkinLabel();
            this.duiLabel1 = new DuiLabel();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.btn_addResume = new DSkinButton();
            this.btn_signIn = new DSkinButton();
            this.btn_integral = new DSkinButton();
            this.menu_AddJl = new DSkinContextMenuStrip();
            this.本地上传 = new ToolStripMenuItem();
            this.excel批量导入 = new ToolStripMenuItem();
            this.创建新简历 = new ToolStripMenuItem();
            this.从招聘网站获取 = new ToolStripMenuItem();
            this.从邮箱获取 = new ToolStripMenuItem();
            this.menu_AddJl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_Head
            // 
            this.pic_Head.Cursor = Cursors.Default;
            this.pic_Head.DUIControls.Add(this.duiPie_Big);
            this.pic_Head.Location = new Point(89, 10);
            this.pic_Head.Name = "pic_Head";
            this.pic_Head.Size = new Size(60, 60);
            this.pic_Head.TabIndex = 21;
            this.pic_Head.Text = "dSkinBaseControl1";
            // 
            // duiPie_Big
            // 
            this.duiPie_Big.AutoSize = false;
            this.duiPie_Big.BackgroundImage = Properties.Resources.img_head_default_2x;
            this.duiPie_Big.BackgroundImageLayout = ImageLayout.Stretch;
            this.duiPie_Big.BorderAndEllipseGap = 0;
            this.duiPie_Big.Borders.AllWidth = 0;
            this.duiPie_Big.Borders.BottomWidth = 0;
            this.duiPie_Big.Borders.LeftWidth = 0;
            this.duiPie_Big.Borders.RightWidth = 0;
            this.duiPie_Big.Borders.TopWidth = 0;
            this.duiPie_Big.Cursor = Cursors.Hand;
            this.duiPie_Big.EllipseBorderColor = Color.Transparent;
            this.duiPie_Big.EllipseBorderPen = null;
            this.duiPie_Big.EllipseBorderWidth = 1;
            this.duiPie_Big.EllipseBrush = null;
            this.duiPie_Big.EllipseColor = Color.Transparent;
            this.duiPie_Big.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiPie_Big.InnerPadding = 0;
            this.duiPie_Big.Items = null;
            this.duiPie_Big.Location = new Point(0, 0);
            this.duiPie_Big.Name = "duiPie_Big";
            this.duiPie_Big.Size = new Size(60, 60);
            this.duiPie_Big.StartAngle = -90;
            this.duiPie_Big.MouseClick += new EventHandler<DuiMouseEventArgs>(this.duiPie_Big_MouseClick);
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.BackgroundImage = Properties.Resources.ic_integral;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new Point(40, 99);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new Size(16, 16);
            this.dSkinPictureBox5.TabIndex = 53;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // lb_jifen
            // 
            this.lb_jifen.DUIControls.Add(this.duiLabel2);
            this.lb_jifen.Font = new Font("Microsoft YaHei", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_jifen.ForeColor = Color.FromArgb(76, 137, 251);
            this.lb_jifen.Location = new Point(60, 97);
            this.lb_jifen.Name = "lb_jifen";
            this.lb_jifen.Size = new Size(2, 19);
            this.lb_jifen.TabIndex = 61;
            this.lb_jifen.TextInnerPadding = new Padding(0, 0, 25, 0);
            // 
            // duiLabel2
            // 
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Dock = DockStyle.Right;
            this.duiLabel2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = Color.FromArgb(85, 85, 85);
            this.duiLabel2.Location = new Point(-27, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new Size(29, 19);
            this.duiLabel2.Text = "积分";
            this.duiLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_resume_count
            // 
            this.lb_resume_count.Cursor = Cursors.Hand;
            this.lb_resume_count.DUIControls.Add(this.duiLabel1);
            this.lb_resume_count.Font = new Font("Microsoft YaHei", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_resume_count.ForeColor = Color.FromArgb(76, 137, 251);
            this.lb_resume_count.Location = new Point(153, 96);
            this.lb_resume_count.Name = "lb_resume_count";
            this.lb_resume_count.Size = new Size(47, 21);
            this.lb_resume_count.TabIndex = 64;
            this.lb_resume_count.TextInnerPadding = new Padding(0, 0, 25, 0);
            this.lb_resume_count.Click += new EventHandler(this.lb_resume_count_Click);
            // 
            // duiLabel1
            // 
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Dock = DockStyle.Right;
            this.duiLabel1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);
            this.duiLabel1.Location = new Point(18, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new Size(29, 21);
            this.duiLabel1.Text = "简历";
            this.duiLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.duiLabel1.Virtualization = true;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = Properties.Resources.ic_resume_2;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new Point(134, 99);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new Size(16, 16);
            this.dSkinPictureBox1.TabIndex = 63;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_addResume
            // 
            this.btn_addResume.AdaptImage = true;
            this.btn_addResume.BaseColor = Color.Transparent;
            this.btn_addResume.ButtonBorderColor = Color.Transparent;
            this.btn_addResume.ButtonBorderWidth = 1;
            this.btn_addResume.Cursor = Cursors.Hand;
            this.btn_addResume.DialogResult = DialogResult.None;
            this.btn_addResume.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_addResume.ForeColor = Color.White;
            this.btn_addResume.HoverColor = Color.Empty;
            this.btn_addResume.HoverImage = Properties.Resources.btn_100x34_b_hov;
            this.btn_addResume.IsPureColor = false;
            this.btn_addResume.Location = new Point(24, 137);
            this.btn_addResume.Name = "btn_addResume";
            this.btn_addResume.NormalImage = Properties.Resources.btn_100x34_b;
            this.btn_addResume.PressColor = Color.Empty;
            this.btn_addResume.PressedImage = null;
            this.btn_addResume.Radius = 10;
            this.btn_addResume.ShowButtonBorder = true;
            this.btn_addResume.Size = new Size(100, 34);
            this.btn_addResume.TabIndex = 124;
            this.btn_addResume.Text = "添加简历";
            this.btn_addResume.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_addResume.TextPadding = 0;
            this.btn_addResume.Click += new EventHandler(this.btn_addResume_Click);
            // 
            // btn_signIn
            // 
            this.btn_signIn.AdaptImage = true;
            this.btn_signIn.BaseColor = Color.Transparent;
            this.btn_signIn.ButtonBorderColor = Color.Transparent;
            this.btn_signIn.ButtonBorderWidth = 1;
            this.btn_signIn.Cursor = Cursors.Hand;
            this.btn_signIn.DialogResult = DialogResult.None;
            this.btn_signIn.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_signIn.ForeColor = Color.FromArgb(76, 137, 251);
            this.btn_signIn.HoverColor = Color.Empty;
            this.btn_signIn.HoverImage = Properties.Resources.btn_100x34_w_hov;
            this.btn_signIn.IsPureColor = false;
            this.btn_signIn.Location = new Point(136, 137);
            this.btn_signIn.Name = "btn_signIn";
            this.btn_signIn.NormalImage = Properties.Resources.btn_100x34_w;
            this.btn_signIn.PressColor = Color.Empty;
            this.btn_signIn.PressedImage = Properties.Resources.btn_100x34_w_hov;
            this.btn_signIn.Radius = 10;
            this.btn_signIn.ShowButtonBorder = true;
            this.btn_signIn.Size = new Size(100, 34);
            this.btn_signIn.TabIndex = 125;
            this.btn_signIn.Text = "签到";
            this.btn_signIn.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_signIn.TextPadding = 0;
            this.btn_signIn.Click += new EventHandler(this.btn_signIn_Click);
            // 
            // btn_integral
            // 
            this.btn_integral.AdaptImage = true;
            this.btn_integral.BackgroundImage = Properties.Resources.ic_textbox_integral;
            this.btn_integral.BaseColor = Color.Transparent;
            this.btn_integral.ButtonBorderColor = Color.FromArgb(229, 229, 229);
            this.btn_integral.ButtonBorderWidth = 0;
            this.btn_integral.Cursor = Cursors.Hand;
            this.btn_integral.DialogResult = DialogResult.None;
            this.btn_integral.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_integral.ForeColor = Color.White;
            this.btn_integral.HoverColor = Color.Empty;
            this.btn_integral.HoverImage = null;
            this.btn_integral.IsPureColor = true;
            this.btn_integral.Location = new Point(155, 106);
            this.btn_integral.Name = "btn_integral";
            this.btn_integral.NormalImage = null;
            this.btn_integral.PressColor = Color.White;
            this.btn_integral.PressedImage = null;
            this.btn_integral.Radius = 2;
            this.btn_integral.ShowButtonBorder = true;
            this.btn_integral.Size = new Size(60, 30);
            this.btn_integral.TabIndex = 127;
            this.btn_integral.Text = "您获得积分";
            this.btn_integral.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_integral.TextPadding = 0;
            this.btn_integral.Visible = false;
            // 
            // menu_AddJl
            // 
            this.menu_AddJl.Arrow = Color.FromArgb(149, 149, 149);
            this.menu_AddJl.AutoSize = false;
            this.menu_AddJl.Back = Color.White;
            this.menu_AddJl.BackColor = Color.Transparent;
            this.menu_AddJl.BackRadius = 4;
            this.menu_AddJl.Base = Color.White;
            this.menu_AddJl.CheckedImage = null;
            this.menu_AddJl.DropDownImageSeparator = Color.FromArgb(217, 217, 217);
            this.menu_AddJl.DropShadowEnabled = false;
            this.menu_AddJl.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.menu_AddJl.Fore = Color.FromArgb(149, 149, 149);
            this.menu_AddJl.HoverFore = Color.White;
            this.menu_AddJl.ItemAnamorphosis = false;
            this.menu_AddJl.ItemBorder = Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemBorderShow = false;
            this.menu_AddJl.ItemHover = Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemPressed = Color.FromArgb(241, 241, 241);
            this.menu_AddJl.ItemRadius = 1;
            this.menu_AddJl.ItemRadiusStyle = RoundStyle.None;
            this.menu_AddJl.Items.AddRange(new ToolStripItem[] {
            this.本地上传,
            this.excel批量导入,
            this.创建新简历,
            this.从招聘网站获取,
            this.从邮箱获取});
            this.menu_AddJl.ItemSplitter = Color.FromArgb(241, 241, 241);
            this.menu_AddJl.Name = "menu_AddJl";
            this.menu_AddJl.RadiusStyle = RoundStyle.All;
            this.menu_AddJl.Size = new Size(135, 156);
            this.menu_AddJl.SkinAllColor = false;
            this.menu_AddJl.TitleAnamorphosis = false;
            this.menu_AddJl.TitleColor = Color.Transparent;
            this.menu_AddJl.TitleRadius = 1;
            this.menu_AddJl.TitleRadiusStyle = RoundStyle.None;
            // 
            // 本地上传
            // 
            this.本地上传.AutoSize = false;
            this.本地上传.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.本地上传.ForeColor = Color.FromArgb(85, 85, 85);
            this.本地上传.Image = Properties.Resources.ic_Local_upload;
            this.本地上传.Name = "本地上传";
            this.本地上传.Size = new Size(135, 26);
            this.本地上传.Text = "本地上传";
            this.本地上传.Click += new EventHandler(this.本地上传_Click);
            // 
            // excel批量导入
            // 
            this.excel批量导入.AutoSize = false;
            this.excel批量导入.ForeColor = Color.FromArgb(85, 85, 85);
            this.excel批量导入.Image = Properties.Resources.ic_excel_menu;
            this.excel批量导入.Name = "excel批量导入";
            this.excel批量导入.Size = new Size(135, 26);
            this.excel批量导入.Text = "批量导入简历";
            this.excel批量导入.Click += new EventHandler(this.excel批量导入简历_Click);
            // 
            // 创建新简历
            // 
            this.创建新简历.AutoSize = false;
            this.创建新简历.ForeColor = Color.FromArgb(85, 85, 85);
            this.创建新简历.Image = Properties.Resources.ic_increase;
            this.创建新简历.Name = "创建新简历";
            this.创建新简历.Size = new Size(135, 26);
            this.创建新简历.Text = "创建新简历";
            this.创建新简历.Click += new EventHandler(this.手动编辑_Click);
            // 
            // 从招聘网站获取
            // 
            this.从招聘网站获取.AutoSize = false;
            this.从招聘网站获取.ForeColor = Color.FromArgb(85, 85, 85);
            this.从招聘网站获取.Image = Properties.Resources.ic_Recruitment_website;
            this.从招聘网站获取.Name = "从招聘网站获取";
            this.从招聘网站获取.Size = new Size(135, 26);
            this.从招聘网站获取.Text = "从招聘网站获取";
            this.从招聘网站获取.Click += new EventHandler(this.从招聘网站获取_Click);
            // 
            // 从邮箱获取
            // 
            this.从邮箱获取.AutoSize = false;
            this.从邮箱获取.ForeColor = Color.FromArgb(85, 85, 85);
            this.从邮箱获取.Image = Properties.Resources.ic_从邮箱中获取;
            this.从邮箱获取.Name = "从邮箱获取";
            this.从邮箱获取.Size = new Size(135, 26);
            this.从邮箱获取.Text = "从邮箱获取";
            this.从邮箱获取.Click += new EventHandler(this.从邮箱获取_Click);
            // 
            // ucHomeLeft
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.btn_integral);
            this.Controls.Add(this.btn_signIn);
            this.Controls.Add(this.btn_addResume);
            this.Controls.Add(this.lb_resume_count);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.lb_jifen);
            this.Controls.Add(this.dSkinPictureBox5);
            this.Controls.Add(this.pic_Head);
            this.Name = "ucHomeLeft";
            this.Size = new Size(260, 187);
            this.menu_AddJl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
