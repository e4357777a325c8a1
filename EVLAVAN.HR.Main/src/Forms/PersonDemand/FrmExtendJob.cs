/*
 * A modal dialog with four panels: binding to two external job-board accounts, uploading company
 * information, and an application handled by btn_lvyong. The constructor hides the two binding
 * panels when the user lacks the channel account permission. On Load, a worker task asks the web
 * API for the enterprise status and restyles the company button through SetBtnStyle on the UI
 * thread. A bind click first asks for a folder, then opens the matching login form and then a
 * related-form step, forwarding the login form's bind event to this form's UnbindClick
 * subscribers. ThridAccountBind can be called from outside to refresh the bind buttons from the
 * stored account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.ThirdAccount;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Properties;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    using WebApi = global::EVLAVAN.HR._2haoZP.Common.WebApi;

    /// <summary>
    /// DialogResult becomes OK in only two places: in btn_company_Click, and in btn_Click after
    /// both bind steps are confirmed. btn_lvyong_Click never sets it, so the application path
    /// leaves the dialog open.
    /// </summary>
    public class FrmExtendJob : FrmBaseForm
    {
        /// <summary>
        /// 监听账户绑定通知
        /// </summary>
        public event UnbindClickEventHandler UnbindClick;
        /// <summary>
        /// The handler receives the account type and a binding state value.
        /// </summary>
        public delegate void UnbindClickEventHandler(EnumAccountType accountType, int bindState);
        /// <summary>
        /// Business-layer object queried only by ThridAccountBind, with the current user id, the
        /// account type as an int and the team id. One instance lives as long as the form.
        /// </summary>
        private BLL.Zp_accountBLL ztBLL = new BLL.Zp_accountBLL();

        /// <summary>
        /// Component container. Dispose releases it only when disposing and when it is not null.
        /// </summary>
        private IContainer components = null;
        private DSkinLabel lb_title;
        /// <summary>
        /// Panel of the first bind button (btn_qcwy, Tag "1"). The constructor hides it together
        /// with pnl_zlzp when the permission is missing.
        /// </summary>
        private DSkinPanel pnl_qcwy;
        private DSkinPictureBox pic_title;
        private DSkinLabel dSkinLabel2;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinHtmlLabel dSkinHtmlLabel1;
        private SmButton btn_qcwy;
        private DSkinPanel pnl_zlzp;
        private SmButton btn_zlzp;
        private DSkinHtmlLabel dSkinHtmlLabel2;
        private DSkinPictureBox dSkinPictureBox3;
        private DSkinLabel dSkinLabel3;
        /// <summary>
        /// Panel of the company button. Its label lb_company_type gets text only in the reduced
        /// layout, and the panel's x position moves from 480 to 164 there.
        /// </summary>
        private DSkinPanel pnl_company;
        private SmButton btn_company;
        private DSkinHtmlLabel dSkinHtmlLabel3;
        private DSkinPictureBox dSkinPictureBox4;
        private DSkinLabel lb_company_type;
        private DSkinPictureBox dSkinPictureBox5;
        private DSkinLabel dSkinLabel5;
        /// <summary>
        /// Panel of the btn_lvyong application button, at x 701 in the full layout and 394 in the
        /// reduced one.
        /// </summary>
        private DSkinPanel pnl_include;
        private SmButton btn_lvyong;
        private DSkinHtmlLabel dSkinHtmlLabel4;
        private DSkinPictureBox dSkinPictureBox6;
        private DSkinLabel lb_include_type;
        private DSkinLabel dSkinLabel7;

        /// <summary>
        /// Without the channel account permission, the two job-board panels are hidden. The form
        /// shrinks to 760x542, and the company and review panels, along with the title, are moved
        /// so the remaining pair stays centred.
        /// </summary>
        public FrmExtendJob()
        {
            InitializeComponent();
            if(!AuthorityManage.GetInstance().IsPermission(EnumAuthority.ChannelAccountAssociation))
            {
                this.Width = 760;
                this.Height = 542;
                this.pnl_qcwy.Visible = false;
                this.pnl_zlzp.Visible = false;  
                // These two label texts are set only here. In the full layout both labels start
                // empty.
                this.lb_company_type.Text = "请先完善企业信息";
                this.lb_include_type.Text = "提交米普法务审核";
                // Worked numbers: panels are 200 wide, so the company panel spans 164 to 364 and
                // the next one starts at 394. That is a 30-pixel gap, against 20 in the full
                // layout. Both panels also move up from y 124 to 114.
                this.pnl_company.Location = new Point(164,114);
                this.pnl_include.Location = new Point(394, 114);
                // The title icon moves from x 300 to 216 and the label from 321 to 238, keeping
                // them about 21 pixels apart. Their y values are kept.
                this.pic_title.Location = new Point(216, this.pic_title.Location.Y);
                this.lb_title.Location = new Point(238, this.lb_title.Location.Y);
            }
        }

        /// <summary>
        /// This returns true only when the request succeeds and the returned data has status 1.
        /// Statuses 0 and 2, an empty or missing data object, a failed request and any other status
        /// all give false.
        /// </summary>
        private bool GetEnterprise()
        {
            // Starts false, so a response whose top-level status flag is false returns false
            // without reading data.
            var is_enterprise = false;

            var data = WebApi.GetEnterprise();
            // Value<bool>() converts the top-level status token of the JSON response. The
            // enterprise check below runs only when it is true.
            if (data["status"].Value<bool>())
            {
                // Count() checks that the data object has properties, so an empty object is not
                // indexed for its status.
                if (data["data"] != null && data["data"].Count()>0)
                {
                    var status = data["data"]["status"].Value<int>();
                    if (status == 0)
                    {
                        is_enterprise = false;
                    }
                    else if (status == 1)
                    {
                        is_enterprise = true;
                    }
                    else if (status == 2)
                    {
                        is_enterprise = false;
                    }
                }
                else
                {
                    is_enterprise = false;
                }
            }

            return is_enterprise;
        }

        /// <summary>
        /// This opens the company page in the personal centre, then closes this dialog with OK so
        /// it does not stay over that page.
        /// </summary>
        private void btn_company_Click(object sender, EventArgs e)
        {
            MenuManage.GetInstance().GotoPersonalCenterCompany();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The enterprise lookup is a web call, so it runs on a worker task to keep the dialog
        /// responsive. Only the button update is marshalled back through Invoke. It returns early
        /// in the designer so that no request is sent at design time.
        /// </summary>
        private void FrmExtendJob_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            // The task is created without starting and runs only when Start is called below, on
            // the default scheduler. Its result is not awaited, so Load returns at once and the
            // form appears before the lookup finishes.
            Task t = new Task(() =>
            {
                var is_enterprise = GetEnterprise();
                // Invoke is synchronous: the worker waits until the UI thread has run the button
                // update. Invoke needs the window handle, which exists by the time Load fires.
                this.Invoke(new MethodInvoker(() =>
                {
                    // A confirmed enterprise gets a disabled button with a check icon. Any other
                    // result keeps the upload button clickable.
                    if (is_enterprise)
                    {
                        SetBtnStyle(btn_company, "待上传企业信息", false);
                    }
                    else
                    {
                        SetBtnStyle(btn_company, "立即上传企业信息", true);
                    }
                }));
                

            });
            t.Start();
        }
        /// <summary>
        /// Delegate type matching ThridAccountBind's signature. It is used only to marshal that
        /// method onto the UI thread.
        /// </summary>
        delegate void DGThridAccountBind(EnumAccountType accountType, int bindState);
        /// <summary>
        /// This may be raised from any thread, so it re-enters itself on the UI thread before
        /// touching the buttons. The bindState argument is not trusted. It is replaced by a fresh
        /// lookup of the stored account for the current user and team.
        /// </summary>
        public void ThridAccountBind(EnumAccountType accountType, int bindState)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    var tempMethod = new DGThridAccountBind(ThridAccountBind);
                    // Invoke runs the same method on the UI thread, where InvokeRequired is false,
                    // so the else branch does the work while the calling thread waits for it.
                    this.Invoke(tempMethod, new object[] { accountType, bindState });
                }
                else
                {
                    // An existing account counts as bound. With no account, the state becomes -1,
                    // which falls to the default case and leaves the bind button active.
                    var accountModel = ztBLL.GetAccount(UserToken.UserId, (int)accountType, UserToken.TeamId);
                    if (accountModel != null)
                    {
                        bindState = (int)EBindAccountState.绑定成功;
                    }
                    else
                    {
                        bindState = -1;
                    }
                   
                    // Only a successful binding disables the button. Every failure state, and any
                    // unknown value, shows the "bind" button again.
                    EBindAccountState state = (EBindAccountState)bindState;
                    bool enable = false;
                    switch (state)
                    {
                        case EBindAccountState.绑定成功:
                            enable = true;
                            break;
                        case EBindAccountState.请在55job页面登录:
                        case EBindAccountState.请在卓博页面登录:
                        case EBindAccountState.用户名或密码错误:
                        case EBindAccountState.该账号已被绑定:
                        case EBindAccountState.账号已被关联:
                            enable = false;
                            break;
                        default:
                            enable = false;
                            break;
                    }

                    // Account types other than these two change no button.
                    if (accountType == EnumAccountType.前程无忧)
                    {
                        if (enable)
                        {
                            SetBtnStyle(btn_qcwy, "已绑定", false);
                           
                        }
                        else
                        {
                            SetBtnStyle(btn_qcwy, "绑定账户", true);
                        }
                    }
                    else if(accountType == EnumAccountType.智联招聘)
                    {
                        if (enable)
                        {
                            SetBtnStyle(btn_zlzp, "已绑定", false);

                        }
                        else
                        {
                            SetBtnStyle(btn_zlzp, "绑定账户", true);
                        }
                    }


                }
            }
            catch(Exception ex)
            {
                // Any exception, including one from the account lookup, is logged and not
                // rethrown, so the buttons keep their previous look.
                WebApi.Log("ThridAccountBind:" + ex.ToString());
            }
        }

        /// <summary>
        /// The enabled look is solid blue with no icon. The disabled look uses the same blue at
        /// alpha 125 (about half opacity), no border, and a white check icon padded 21 pixels. Text
        /// and Enabled are set last in both cases.
        /// </summary>
        private void SetBtnStyle(SmButton btn,string text,bool isEnable)
        {
            if (isEnable)
            {
                btn.IconPadding = 0;
                // This blue equals the designer default of all four buttons, so re-enabling
                // restores the look of a freshly opened form.
                btn.BaseColor = Color.FromArgb(76, 137, 251);
                btn.ButtonBorderColor = Color.FromArgb(76, 137, 251);
                btn.Icon = null;
            }
            else
            {
                btn.IconPadding = 21;
                btn.BaseColor = Color.FromArgb(125, 76, 137, 251);
                btn.ButtonBorderColor = Color.Transparent;
                btn.Icon = Resources.pic_white_gou;
            }
            // A disabled button raises no Click. A bound account or a confirmed company therefore
            // cannot be started again from this dialog until SetBtnStyle is called with true.
            btn.Enabled = isEnable;
            btn.Text = text;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not an SmButton throws InvalidCastException here, which the
                // catch below logs.
                SmButton btn = (SmButton)sender;
                if (btn != null)
                {
                    FolderTreeNode_new folderTreeNode = null;
                    // FindForm on this form returns the form itself, so this dialog owns the
                    // folder picker.
                    FrmSelectFolder frmSelectFolder = new FrmSelectFolder();
                    // A folder must be picked before any login form opens. Cancelling disposes the
                    // picker and leaves this dialog unchanged.
                    if (frmSelectFolder.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        folderTreeNode = frmSelectFolder.SelectFolder;
                        frmSelectFolder.Dispose();
                    }
                    else
                    {
                        frmSelectFolder.Dispose();
                        return;
                    }

                    // Each bind button's Tag carries the account type: "1" is btn_qcwy and "2" is
                    // btn_zlzp. If TryParse fails, it sets val to 0, so no case matches and
                    // nothing opens after a folder is chosen.
                    int val = 1;
                    // The initial 1 never survives, since TryParse writes val on both success and
                    // failure.
                    int.TryParse(btn.Tag.ToString(), out val);

                    switch ((EnumAccountType)val)
                    {
                        case EnumAccountType.前程无忧:

                            // Login form for the first account type. It receives the chosen folder
                            // before it is shown.
                            QcwyLoginForm frmQcwy = new QcwyLoginForm(null);
                            frmQcwy.SelectFolder = folderTreeNode;
                            // The login form's bind notification is forwarded through this
                            // dialog's UnbindClick, so listeners of this form learn of the new
                            // binding.
                            if (UnbindClick != null) frmQcwy.BindClick += UnbindClick.Invoke;
                            // The related-form step follows only a confirmed login. This dialog
                            // closes with OK only if that second step is confirmed as well.
                            if (frmQcwy.ShowDialog(this) == DialogResult.OK)
                            {
                                RelatedForm relatedForm = new RelatedForm();
                                relatedForm.AccountType = EnumAccountType.前程无忧;
                                if (relatedForm.ShowDialog(this) == DialogResult.OK)
                                {
                                    this.DialogResult = DialogResult.OK;
                                }
                                relatedForm.Dispose();
                            }
                            // The login form is disposed whatever its result. The related form is
                            // disposed inside the OK branch.
                            frmQcwy.Dispose();

                            break;
                        case EnumAccountType.智联招聘:

                            // Same two-step flow as the first case, for the second account type
                            // and its own login form.
                            ZlLoginForm frmZl = new ZlLoginForm(null);
                            frmZl.SelectFolder = folderTreeNode;
                            if (UnbindClick != null) frmZl.BindClick += UnbindClick.Invoke;
                            if (frmZl.ShowDialog(this) == DialogResult.OK)
                            {
                                RelatedForm relatedForm = new RelatedForm();
                                relatedForm.AccountType = EnumAccountType.智联招聘;
                                if (relatedForm.ShowDialog(this) == DialogResult.OK)
                                {
                                    this.DialogResult = DialogResult.OK;
                                }
                                relatedForm.Dispose();
                            }
                            frmZl.Dispose();

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the picker or from any login or related form are logged here and
                // not rethrown, so they do not reach the code that raised the click.
                WebApi.Log("FrmConsultationTip btn_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// Users without the application permission see a consultation tip instead of the
        /// application form. A confirmed application shows a success message but keeps this dialog
        /// open.
        /// </summary>
        private void btn_lvyong_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission is checked at click time, separately from the channel account
                // check made in the constructor.
                if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SuportApplicationCompany))
                {
                    FrmConsultationTip frmConsult = new FrmConsultationTip();
                    frmConsult.ShowDialog(this);
                    frmConsult.Dispose();
                    return;
                }

                FrmApplyIncluded frmExtendJob = new FrmApplyIncluded();
                if (frmExtendJob.ShowDialog(this) == DialogResult.OK)
                {
                    // The message text is looked up by key through LanguageHelper.
                    this.ShowSuccess(LanguageHelper.GetText("33476"), false);
                }
                frmExtendJob.Dispose();
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_lvyong_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the components container first, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 940x580 client area with four 200x360 panels at y 124 and x 40, 260, 480 and
        /// 701, each holding a title label, a picture, an HTML label and a 100x32 button at (50,
        /// 298). The two bind buttons share btn_Click and are told apart only by their Tag strings
        /// "1" and "2". The company and btn_lvyong buttons have their own handlers. The Load
        /// handler is attached at the end, so the background lookup starts only after this layout
        /// exists.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmExtendJob));
            this.lb_title = new DSkinLabel();
            this.pnl_qcwy = new DSkinPanel();
            this.btn_qcwy = new SmButton();
            this.dSkinHtmlLabel1 = new DSkinHtmlLabel();
            this.dSkinPictureBox2 = new DSkinPictureBox();
            this.dSkinLabel2 = new DSkinLabel();
            this.pic_title = new DSkinPictureBox();
            this.pnl_zlzp = new DSkinPanel();
            this.btn_zlzp = new SmButton();
            this.dSkinHtmlLabel2 = new DSkinHtmlLabel();
            this.dSkinPictureBox3 = new DSkinPictureBox();
            this.dSkinLabel3 = new DSkinLabel();
            this.pnl_company = new DSkinPanel();
            this.btn_company = new SmButton();
            this.dSkinHtmlLabel3 = new DSkinHtmlLabel();
            this.dSkinPictureBox4 = new DSkinPictureBox();
            this.lb_company_type = new DSkinLabel();
            this.dSkinPictureBox5 = new DSkinPictureBox();
            this.dSkinLabel5 = new DSkinLabel();
            this.pnl_include = new DSkinPanel();
            this.btn_lvyong = new SmButton();
            this.dSkinHtmlLabel4 = new DSkinHtmlLabel();
            this.dSkinPictureBox6 = new DSkinPictureBox();
            this.lb_include_type = new DSkinLabel();
            this.dSkinLabel7 = new DSkinLabel();
            this.pnl_qcwy.SuspendLayout();
            this.pnl_zlzp.SuspendLayout();
            this.pnl_company.SuspendLayout();
            this.pnl_include.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_title
            // 
            this.lb_title.AutoSize = false;
            this.lb_title.Font = new Font("", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_title.ForeColor = Color.Black;
            this.lb_title.Location = new Point(321, 56);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new Size(337, 29);
            this.lb_title.TabIndex = 100;
            this.lb_title.Text = "";
            // 
            // pnl_qcwy
            // 
            this.pnl_qcwy.BackColor = Color.FromArgb(248, 249, 251);
            this.pnl_qcwy.Controls.Add(this.btn_qcwy);
            this.pnl_qcwy.Controls.Add(this.dSkinHtmlLabel1);
            this.pnl_qcwy.Controls.Add(this.dSkinPictureBox2);
            this.pnl_qcwy.Controls.Add(this.dSkinLabel2);
            this.pnl_qcwy.DuiBackgroundRender.BorderColor = Color.FromArgb(248, 249, 251);
            this.pnl_qcwy.DuiBackgroundRender.Radius = 4;
            this.pnl_qcwy.DuiBackgroundRender.RenderBorders = true;
            this.pnl_qcwy.Location = new Point(40, 124);
            this.pnl_qcwy.Name = "pnl_qcwy";
            this.pnl_qcwy.Size = new Size(200, 360);
            this.pnl_qcwy.TabIndex = 101;
            this.pnl_qcwy.Text = "";
            // 
            // btn_qcwy
            // 
            this.btn_qcwy.AdaptImage = true;
            this.btn_qcwy.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_qcwy.BaseColorDis = Color.Empty;
            this.btn_qcwy.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_qcwy.ButtonBorderColorDis = Color.Empty;
            this.btn_qcwy.ButtonBorderPenHov = null;
            this.btn_qcwy.ButtonBorderWidth = 1;
            this.btn_qcwy.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_qcwy.Cursor = Cursors.Hand;
            this.btn_qcwy.DialogResult = DialogResult.None;
            this.btn_qcwy.DisIcon = null;
            this.btn_qcwy.DisImage = null;
            this.btn_qcwy.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_qcwy.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_qcwy.ForeColorDis = Color.Empty;
            this.btn_qcwy.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_qcwy.HoverIcon = null;
            this.btn_qcwy.HoverImage = null;
            this.btn_qcwy.HoverIsShowButtonBorder = false;
            this.btn_qcwy.HoverShowButtonBorderColor = Color.Empty;
            this.btn_qcwy.HoverTextColor = Color.White;
            this.btn_qcwy.Icon = null;
            this.btn_qcwy.IconLocationType = 1;
            this.btn_qcwy.IconPadding = 0;
            this.btn_qcwy.IconTopPadding = 0;
            this.btn_qcwy.IconToTextPadding = 0;
            this.btn_qcwy.IsAutoCreatButtonBorderPenNor = false;
            this.btn_qcwy.IsDrawText = false;
            this.btn_qcwy.IsIconLeftToRight = true;
            this.btn_qcwy.IsShowText = true;
            this.btn_qcwy.Location = new Point(50, 298);
            this.btn_qcwy.Name = "btn_qcwy";
            this.btn_qcwy.NormalImage = null;
            this.btn_qcwy.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_qcwy.PressedIcon = null;
            this.btn_qcwy.PressedImage = null;
            this.btn_qcwy.PressedTextColor = Color.White;
            this.btn_qcwy.Radius = 30;
            this.btn_qcwy.ShowButtonBorder = true;
            this.btn_qcwy.Size = new Size(100, 32);
            this.btn_qcwy.TabIndex = 155;
            this.btn_qcwy.Tag = "1";
            this.btn_qcwy.Text = "绑定账户";
            this.btn_qcwy.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_qcwy.TextPadding = 0;
            this.btn_qcwy.Click += new EventHandler(this.btn_Click);
            // 
            // dSkinHtmlLabel1
            // 
            this.dSkinHtmlLabel1.AutoSize = false;
            this.dSkinHtmlLabel1.BaseStylesheet = null;
            this.dSkinHtmlLabel1.Location = new Point(16, 206);
            this.dSkinHtmlLabel1.Name = "dSkinHtmlLabel1";
            this.dSkinHtmlLabel1.Size = new Size(174, 43);
            this.dSkinHtmlLabel1.TabIndex = 103;
            this.dSkinHtmlLabel1.Text = "";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = Resources.pic_qcwy_job;
            this.dSkinPictureBox2.Images = new Image[] { Resources.pic_qcwy_job };
            this.dSkinPictureBox2.Location = new Point(59, 75);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new Size(80, 80);
            this.dSkinPictureBox2.TabIndex = 102;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new Font("", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel2.Location = new Point(71, 30);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(56, 23);
            this.dSkinLabel2.TabIndex = 101;
            this.dSkinLabel2.Text = "请先完善企业信息";
            // 
            // pic_title
            // 
            this.pic_title.Image = Resources.pic_job_title;
            this.pic_title.Images = new Image[] { Resources.pic_job_title };
            this.pic_title.Location = new Point(300, 61);
            this.pic_title.Name = "pic_title";
            this.pic_title.Size = new Size(18, 18);
            this.pic_title.TabIndex = 102;
            this.pic_title.Text = "";
            // 
            // pnl_zlzp
            // 
            this.pnl_zlzp.BackColor = Color.FromArgb(248, 249, 251);
            this.pnl_zlzp.Controls.Add(this.btn_zlzp);
            this.pnl_zlzp.Controls.Add(this.dSkinHtmlLabel2);
            this.pnl_zlzp.Controls.Add(this.dSkinPictureBox3);
            this.pnl_zlzp.Controls.Add(this.dSkinLabel3);
            this.pnl_zlzp.DuiBackgroundRender.BorderColor = Color.FromArgb(248, 249, 251);
            this.pnl_zlzp.DuiBackgroundRender.Radius = 4;
            this.pnl_zlzp.DuiBackgroundRender.RenderBorders = true;
            this.pnl_zlzp.Location = new Point(260, 124);
            this.pnl_zlzp.Name = "pnl_zlzp";
            this.pnl_zlzp.Size = new Size(200, 360);
            this.pnl_zlzp.TabIndex = 156;
            this.pnl_zlzp.Text = "";
            // 
            // btn_zlzp
            // 
            this.btn_zlzp.AdaptImage = true;
            this.btn_zlzp.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_zlzp.BaseColorDis = Color.Empty;
            this.btn_zlzp.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_zlzp.ButtonBorderColorDis = Color.Empty;
            this.btn_zlzp.ButtonBorderPenHov = null;
            this.btn_zlzp.ButtonBorderWidth = 1;
            this.btn_zlzp.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_zlzp.Cursor = Cursors.Hand;
            this.btn_zlzp.DialogResult = DialogResult.None;
            this.btn_zlzp.DisIcon = null;
            this.btn_zlzp.DisImage = null;
            this.btn_zlzp.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_zlzp.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_zlzp.ForeColorDis = Color.Empty;
            this.btn_zlzp.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_zlzp.HoverIcon = null;
            this.btn_zlzp.HoverImage = null;
            this.btn_zlzp.HoverIsShowButtonBorder = false;
            this.btn_zlzp.HoverShowButtonBorderColor = Color.Empty;
            this.btn_zlzp.HoverTextColor = Color.White;
            this.btn_zlzp.Icon = null;
            this.btn_zlzp.IconLocationType = 1;
            this.btn_zlzp.IconPadding = 0;
            this.btn_zlzp.IconTopPadding = 0;
            this.btn_zlzp.IconToTextPadding = 0;
            this.btn_zlzp.IsAutoCreatButtonBorderPenNor = false;
            this.btn_zlzp.IsDrawText = false;
            this.btn_zlzp.IsIconLeftToRight = true;
            this.btn_zlzp.IsShowText = true;
            this.btn_zlzp.Location = new Point(50, 298);
            this.btn_zlzp.Name = "btn_zlzp";
            this.btn_zlzp.NormalImage = null;
            this.btn_zlzp.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_zlzp.PressedIcon = null;
            this.btn_zlzp.PressedImage = null;
            this.btn_zlzp.PressedTextColor = Color.White;
            this.btn_zlzp.Radius = 30;
            this.btn_zlzp.ShowButtonBorder = true;
            this.btn_zlzp.Size = new Size(100, 32);
            this.btn_zlzp.TabIndex = 155;
            this.btn_zlzp.Tag = "2";
            this.btn_zlzp.Text = "绑定账户";
            this.btn_zlzp.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_zlzp.TextPadding = 0;
            this.btn_zlzp.Click += new EventHandler(this.btn_Click);
            // 
            // dSkinHtmlLabel2
            // 
            this.dSkinHtmlLabel2.AutoSize = false;
            this.dSkinHtmlLabel2.BaseStylesheet = null;
            this.dSkinHtmlLabel2.Location = new Point(16, 206);
            this.dSkinHtmlLabel2.Name = "dSkinHtmlLabel2";
            this.dSkinHtmlLabel2.Size = new Size(174, 43);
            this.dSkinHtmlLabel2.TabIndex = 103;
            this.dSkinHtmlLabel2.Text = "";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = Resources.pic_zlzp_job;
            this.dSkinPictureBox3.Images = new Image[] { Resources.pic_zlzp_job };
            this.dSkinPictureBox3.Location = new Point(59, 75);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new Size(80, 80);
            this.dSkinPictureBox3.TabIndex = 102;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new Font("", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel3.Location = new Point(71, 30);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(56, 23);
            this.dSkinLabel3.TabIndex = 101;
            this.dSkinLabel3.Text = "提交米普法务审核";
            // 
            // pnl_company
            // 
            this.pnl_company.BackColor = Color.FromArgb(248, 249, 251);
            this.pnl_company.Controls.Add(this.btn_company);
            this.pnl_company.Controls.Add(this.dSkinHtmlLabel3);
            this.pnl_company.Controls.Add(this.dSkinPictureBox4);
            this.pnl_company.Controls.Add(this.lb_company_type);
            this.pnl_company.DuiBackgroundRender.BorderColor = Color.FromArgb(248, 249, 251);
            this.pnl_company.DuiBackgroundRender.Radius = 4;
            this.pnl_company.DuiBackgroundRender.RenderBorders = true;
            this.pnl_company.Location = new Point(480, 124);
            this.pnl_company.Name = "pnl_company";
            this.pnl_company.Size = new Size(200, 360);
            this.pnl_company.TabIndex = 157;
            this.pnl_company.Text = "";
            // 
            // btn_company
            // 
            this.btn_company.AdaptImage = true;
            this.btn_company.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_company.BaseColorDis = Color.Empty;
            this.btn_company.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_company.ButtonBorderColorDis = Color.Empty;
            this.btn_company.ButtonBorderPenHov = null;
            this.btn_company.ButtonBorderWidth = 1;
            this.btn_company.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_company.Cursor = Cursors.Hand;
            this.btn_company.DialogResult = DialogResult.None;
            this.btn_company.DisIcon = null;
            this.btn_company.DisImage = null;
            this.btn_company.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_company.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_company.ForeColorDis = Color.Empty;
            this.btn_company.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_company.HoverIcon = null;
            this.btn_company.HoverImage = null;
            this.btn_company.HoverIsShowButtonBorder = false;
            this.btn_company.HoverShowButtonBorderColor = Color.Empty;
            this.btn_company.HoverTextColor = Color.White;
            this.btn_company.Icon = null;
            this.btn_company.IconLocationType = 1;
            this.btn_company.IconPadding = 21;
            this.btn_company.IconTopPadding = 0;
            this.btn_company.IconToTextPadding = 0;
            this.btn_company.IsAutoCreatButtonBorderPenNor = false;
            this.btn_company.IsDrawText = false;
            this.btn_company.IsIconLeftToRight = true;
            this.btn_company.IsShowText = true;
            this.btn_company.Location = new Point(50, 298);
            this.btn_company.Name = "btn_company";
            this.btn_company.NormalImage = null;
            this.btn_company.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_company.PressedIcon = null;
            this.btn_company.PressedImage = null;
            this.btn_company.PressedTextColor = Color.White;
            this.btn_company.Radius = 30;
            this.btn_company.ShowButtonBorder = true;
            this.btn_company.Size = new Size(100, 32);
            this.btn_company.TabIndex = 155;
            this.btn_company.Text = "立即上传企业信息";
            this.btn_company.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_company.TextPadding = 0;
            this.btn_company.Click += new EventHandler(this.btn_company_Click);
            // 
            // dSkinHtmlLabel3
            // 
            this.dSkinHtmlLabel3.AutoSize = false;
            this.dSkinHtmlLabel3.BaseStylesheet = null;
            this.dSkinHtmlLabel3.Location = new Point(16, 205);
            this.dSkinHtmlLabel3.Name = "dSkinHtmlLabel3";
            this.dSkinHtmlLabel3.Size = new Size(174, 60);
            this.dSkinHtmlLabel3.TabIndex = 103;
            this.dSkinHtmlLabel3.Text = "";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Image = Resources.pic_set;
            this.dSkinPictureBox4.Images = new Image[] { Resources.pic_set };
            this.dSkinPictureBox4.Location = new Point(23, 75);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new Size(160, 120);
            this.dSkinPictureBox4.TabIndex = 102;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // lb_company_type
            // 
            this.lb_company_type.AutoSize = false;
            this.lb_company_type.Font = new Font("", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_company_type.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_company_type.Location = new Point(71, 30);
            this.lb_company_type.Name = "lb_company_type";
            this.lb_company_type.Size = new Size(56, 23);
            this.lb_company_type.TabIndex = 101;
            this.lb_company_type.Text = "";
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.Image = Resources.ic_kindly_reminder;
            this.dSkinPictureBox5.Images = new Image[] { Resources.ic_kindly_reminder };
            this.dSkinPictureBox5.Location = new Point(58, 502);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new Size(18, 18);
            this.dSkinPictureBox5.TabIndex = 158;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = Color.FromArgb(255, 157, 51);
            this.dSkinLabel5.Location = new Point(77, 499);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(76, 21);
            this.dSkinLabel5.TabIndex = 159;
            this.dSkinLabel5.Text = "";
            // 
            // pnl_include
            // 
            this.pnl_include.BackColor = Color.FromArgb(248, 249, 251);
            this.pnl_include.Controls.Add(this.btn_lvyong);
            this.pnl_include.Controls.Add(this.dSkinHtmlLabel4);
            this.pnl_include.Controls.Add(this.dSkinPictureBox6);
            this.pnl_include.Controls.Add(this.lb_include_type);
            this.pnl_include.DuiBackgroundRender.BorderColor = Color.FromArgb(248, 249, 251);
            this.pnl_include.DuiBackgroundRender.Radius = 4;
            this.pnl_include.DuiBackgroundRender.RenderBorders = true;
            this.pnl_include.Location = new Point(701, 124);
            this.pnl_include.Name = "pnl_include";
            this.pnl_include.Size = new Size(200, 360);
            this.pnl_include.TabIndex = 160;
            this.pnl_include.Text = "";
            // 
            // btn_lvyong
            // 
            this.btn_lvyong.AdaptImage = true;
            this.btn_lvyong.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_lvyong.BaseColorDis = Color.Empty;
            this.btn_lvyong.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_lvyong.ButtonBorderColorDis = Color.Empty;
            this.btn_lvyong.ButtonBorderPenHov = null;
            this.btn_lvyong.ButtonBorderWidth = 1;
            this.btn_lvyong.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
            this.btn_lvyong.Cursor = Cursors.Hand;
            this.btn_lvyong.DialogResult = DialogResult.None;
            this.btn_lvyong.DisIcon = null;
            this.btn_lvyong.DisImage = null;
            this.btn_lvyong.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_lvyong.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_lvyong.ForeColorDis = Color.Empty;
            this.btn_lvyong.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_lvyong.HoverIcon = null;
            this.btn_lvyong.HoverImage = null;
            this.btn_lvyong.HoverIsShowButtonBorder = false;
            this.btn_lvyong.HoverShowButtonBorderColor = Color.Empty;
            this.btn_lvyong.HoverTextColor = Color.White;
            this.btn_lvyong.Icon = null;
            this.btn_lvyong.IconLocationType = 1;
            this.btn_lvyong.IconPadding = 21;
            this.btn_lvyong.IconTopPadding = 0;
            this.btn_lvyong.IconToTextPadding = 0;
            this.btn_lvyong.IsAutoCreatButtonBorderPenNor = false;
            this.btn_lvyong.IsDrawText = false;
            this.btn_lvyong.IsIconLeftToRight = true;
            this.btn_lvyong.IsShowText = true;
            this.btn_lvyong.Location = new Point(50, 298);
            this.btn_lvyong.Name = "btn_lvyong";
            this.btn_lvyong.NormalImage = null;
            this.btn_lvyong.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_lvyong.PressedIcon = null;
            this.btn_lvyong.PressedImage = null;
            this.btn_lvyong.PressedTextColor = Color.White;
            this.btn_lvyong.Radius = 30;
            this.btn_lvyong.ShowButtonBorder = true;
            this.btn_lvyong.Size = new Size(100, 32);
            this.btn_lvyong.TabIndex = 155;
            this.btn_lvyong.Text = "";
            this.btn_lvyong.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_lvyong.TextPadding = 0;
            this.btn_lvyong.Click += new EventHandler(this.btn_lvyong_Click);
            // 
            // dSkinHtmlLabel4
            // 
            this.dSkinHtmlLabel4.AutoSize = false;
            this.dSkinHtmlLabel4.BaseStylesheet = null;
            this.dSkinHtmlLabel4.Location = new Point(21, 205);
            this.dSkinHtmlLabel4.Name = "dSkinHtmlLabel4";
            this.dSkinHtmlLabel4.Size = new Size(159, 60);
            this.dSkinHtmlLabel4.TabIndex = 103;
            this.dSkinHtmlLabel4.Text = "";
            // 
            // dSkinPictureBox6
            // 
            this.dSkinPictureBox6.Image = Resources.pic_lvyong;
            this.dSkinPictureBox6.Images = new Image[] { Resources.pic_lvyong };
            this.dSkinPictureBox6.Location = new Point(59, 75);
            this.dSkinPictureBox6.Name = "dSkinPictureBox6";
            this.dSkinPictureBox6.Size = new Size(80, 80);
            this.dSkinPictureBox6.TabIndex = 102;
            this.dSkinPictureBox6.Text = "dSkinPictureBox6";
            // 
            // lb_include_type
            // 
            this.lb_include_type.AutoSize = false;
            this.lb_include_type.Font = new Font("", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_include_type.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb_include_type.Location = new Point(71, 30);
            this.lb_include_type.Name = "lb_include_type";
            this.lb_include_type.Size = new Size(56, 23);
            this.lb_include_type.TabIndex = 101;
            this.lb_include_type.Text = "";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel7.Location = new Point(154, 499);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new Size(747, 21);
            this.dSkinLabel7.TabIndex = 161;
            this.dSkinLabel7.Text = "";
            // 
            // FrmExtendJob
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CaptionBackColors = new Color[] { Color.White };
            this.CaptionColor = Color.White;
            this.ClientSize = new Size(940, 580);
            this.CloseBox.HoverImage = (Image)resources.GetObject("$this.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (Image)resources.GetObject("$this.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.dSkinLabel7);
            this.Controls.Add(this.pnl_include);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dSkinPictureBox5);
            this.Controls.Add(this.pnl_company);
            this.Controls.Add(this.pnl_zlzp);
            this.Controls.Add(this.pic_title);
            this.Controls.Add(this.pnl_qcwy);
            this.Controls.Add(this.lb_title);
            this.IsShowTitleLine = false;
            this.MaxBox.HoverImage = (Image)resources.GetObject("$this.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("$this.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmExtendJob";
            this.NormalBox.HoverImage = (Image)resources.GetObject("$this.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("$this.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "";
            this.Load += new EventHandler(this.FrmExtendJob_Load);
            this.pnl_qcwy.ResumeLayout(false);
            this.pnl_zlzp.ResumeLayout(false);
            this.pnl_company.ResumeLayout(false);
            this.pnl_include.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
