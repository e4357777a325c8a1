/*
 * Shows four job-board channels as a row, each with a logo, a name and a button, and tells the
 * hosting form when one is clicked. On Load, SetContrl asks Zp_accountBLL once per board whether
 * the current user in the current team has an account. SetBtnStatus turns each answer into either
 * an enabled blue 管理账号 button or a disabled grey 未关联 one. The host can later restyle a single
 * button through SetZlzp, SetQcwy, SetWbtc or SetLpw. Button clicks raise RelevanceClick with the
 * board's EnumAccountType, and the folder handlers raise FoldersClick with a fixed pair of
 * numbers; neither event passes anything beyond those arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using EVLAVAN.HR.Common.Modl;

using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// 简历渠道
    /// </summary>
    public class ucResumeChannel : DSkinUserControl
    {
        /// <summary>
        /// classify selects the folder group and selectConditionId the filter inside it; see the
        /// label handlers for the values sent.
        /// </summary>
        public delegate void FoldersClickEventHandler(int classify, int selectConditionId);
        /// <summary>
        /// operation is always 0 from this control.
        /// </summary>
        public delegate void RelevanceClickEventHandler(EnumAccountType accountType, int operation);

        /// <summary>
        /// 立即关联/解除关联事件
        /// </summary>
        [Description("立即关联/解除关联事件")]
        public event RelevanceClickEventHandler RelevanceClick;

        /// <summary>
        /// 文件夹事件
        /// </summary>
        [Description("触发文件夹事件")]
        public event FoldersClickEventHandler FoldersClick;

        /// <summary>
        /// Account store that SetContrl queries; it is created with the control, so each instance
        /// has its own.
        /// </summary>
        private Zp_accountBLL ztBLL = new Zp_accountBLL();

        /// <summary>
        /// Stays null here because InitializeComponent adds nothing to it; Dispose checks for that
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkinLabel dSkinLabel2;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel5;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinPictureBox dSkinPictureBox3;
        private DSkinPictureBox dSkinPictureBox4;
        /// <summary>
        /// One button per board; which board each belongs to is set by SetContrl, the Set methods
        /// and the click handlers, not by its position on screen.
        /// </summary>
        private SmButton btn_guanlian_qcwy;
        private SmButton btn_guanlian_zhilian;
        private SmButton btn_guanlian_58;
        private SmButton btn_guanlian_lpw;

        /// <summary>
        /// Only builds the child controls; account state is read later, in the Load handler, so a
        /// new control shows the designer's 立即关联 text until it loads.
        /// </summary>
        public ucResumeChannel()
        {
            InitializeComponent();
        }

        private void ucResumeChannel_Load(object sender, EventArgs e)
        {
            // SetContrl reads UserToken and the account store, so it must not run inside the
            // designer.
            if (this.DesignMode) return;
            // The buttons start as 立即关联 in blue; this first call replaces that with one of the two
            // states, so the designer text never stays on screen once loaded.
            this.SetContrl();

        }

        #region 公共方法
        /// <summary>
        ///  设置按钮显示
        /// </summary>
        public void SetContrl()
        {
            // Each board is checked for the current user within the current team; a board with an
            // existing account gets isEnable = true, so the flag passed on the next line is what
            // decides the look.
            bool qcwyBool = ztBLL.IsExist(UserToken.UserId, (int)EnumAccountType.QCWY, UserToken.TeamId);
            // Each lookup runs synchronously in this order, so all four finish before SetContrl
            // returns; if one throws, the buttons after it keep their previous look.
            this.SetBtnStatus(btn_guanlian_qcwy, qcwyBool);

            bool zlzpBool = ztBLL.IsExist(UserToken.UserId, (int)EnumAccountType.ZHILIAN, UserToken.TeamId);
            this.SetBtnStatus(btn_guanlian_zhilian, zlzpBool);

            bool tcBool = ztBLL.IsExist(UserToken.UserId, (int)EnumAccountType.WUBATONGCHENG, UserToken.TeamId);
            this.SetBtnStatus(btn_guanlian_58, tcBool);

            bool lpwBool = ztBLL.IsExist(UserToken.UserId, (int)EnumAccountType.LEIPIN, UserToken.TeamId);
            this.SetBtnStatus(btn_guanlian_lpw, lpwBool);

        }

        /// <summary>
        /// Enabled and style always move together: true gives a clickable blue button labelled
        /// 管理账号, false a grey disabled button labelled 未关联, so the blue look never shows on a
        /// disabled button.
        /// </summary>
        void SetBtnStatus(SmButton btn, bool isEnable)
        {
            // Enabled is set first and in both cases, so a button's clickability always follows
            // the flag even if styling were skipped.
            btn.Enabled = isEnable;
            if (isEnable)
            {
                // #4C89FB is the designer's Color.FromArgb(76, 137, 251): 0x4C = 76, 0x89 = 137,
                // 0xFB = 251. An enabled button therefore keeps its design-time colours, except
                // ForeColor, which the designer gave alpha 254.
                btn.ButtonBorderColor = ColorTranslator.FromHtml("#4C89FB");
                btn.ForeColor = ColorTranslator.FromHtml("#4C89FB");
                btn.Text = "管理账号";

            }
            else
            {
                // The disabled state uses two different greys, #D6D6D6 for the border and #626262
                // for the text, while the enabled state uses one blue for both.
                btn.ButtonBorderColor = ColorTranslator.FromHtml("#D6D6D6");
                btn.ForeColor = ColorTranslator.FromHtml("#626262");
                btn.Text = "未关联";
            }
        }
        /// <summary>
        /// 显示智联
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetZlzp(bool isVisible)
        {
            // The flag goes straight to SetBtnStatus, so true here enables and styles the button
            // rather than changing Visible; as in SetContrl there is no negation.
            this.SetBtnStatus(btn_guanlian_zhilian, isVisible);
        }
        /// <summary>
        /// 设置前程
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetQcwy(bool isVisible)
        {
            // Same pass-through as SetZlzp: true means an existing account and gives the 管理账号
            // look, false gives 未关联.
            this.SetBtnStatus(btn_guanlian_qcwy, isVisible);
        }
        /// <summary>
        /// 设置58
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetWbtc(bool isVisible)
        {
            // Targets btn_guanlian_58, the button SetContrl pairs with
            // EnumAccountType.WUBATONGCHENG.
            this.SetBtnStatus(btn_guanlian_58, isVisible);
        }
        /// <summary>
        /// 设置猎聘网
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetLpw(bool isVisible)
        {
            // Targets btn_guanlian_lpw, the button SetContrl pairs with EnumAccountType.LEIPIN.
            this.SetBtnStatus(btn_guanlian_lpw, isVisible);
        }
        #endregion
        #region 事件
        /// <summary>
        /// The four button handlers differ only in the EnumAccountType they send, and each matches
        /// the board that SetContrl checks for the same button.
        /// </summary>
        private void btn_guanlian_qcwy_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (RelevanceClick != null)
            {
                // The second argument is always 0 from this panel, whatever the button currently
                // shows; it is up to the handler to decide what the click means.
                RelevanceClick(EnumAccountType.QCWY, 0);
            }
        }

        private void btn_guanlian_zhilian_Click(object sender, EventArgs e)
        {
            if (RelevanceClick != null)
            {
                RelevanceClick(EnumAccountType.ZHILIAN, 0);
            }
        }

        private void btn_guanlian_58_Click(object sender, EventArgs e)
        {
            if (RelevanceClick != null)
            {
                RelevanceClick(EnumAccountType.WUBATONGCHENG, 0);
            }
        }

        private void btn_guanlian_lpw_Click(object sender, EventArgs e)
        {
            if (RelevanceClick != null)
            {
                RelevanceClick(EnumAccountType.LEIPIN, 0);
            }
        }

        /// <summary>
        /// Sends its fixed pair without checking whether the 前程无忧 account is linked, so it fires
        /// even when that board's button shows 未关联.
        /// </summary>
        private void lb_qcwy_leiji_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {

                // The first argument picks the folder group, 2 through 10 in pairs per board in
                // the order 前程无忧, 智联招聘, 58同城, 猎聘网 (2 and 3, 5 and 6, 7 and 8, 9 and 10); the
                // second is -1 for the 累计 label and 1 for the 新 label.
                FoldersClick(2, -1);
            }

        }

        private void lb_qcwy_new_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(3, 1);
            }
        }

        private void lb_zlzp_leiji_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(5, -1);
            }
        }

        private void lb_zlzp_new_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(6, 1);
            }
        }

        private void lb_58_leiji_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(7, -1);
            }
        }

        private void lb_58_new_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(8, 1);
            }
        }

        private void lb_lpw_leiji_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(9, -1);
            }
        }

        private void lb_lpw_new_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                FoldersClick(10, 1);
            }
        }

        private void lb_local_leiji_Click(object sender, EventArgs e)
        {
            if (FoldersClick != null)
            {
                // -1 with 0 is the one pair here not tied to a board.
                FoldersClick(-1, 0);
            }
        }

        private void btn_guanlian_qcwy_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void btn_guanlian_zhilian_VisibleChanged(object sender, EventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// Disposes components only when called through Dispose(); the child controls in Controls
        /// are disposed by the base class.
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
        /// Lays out four columns starting at x = 20, 170, 322 and 472, each holding a 26-pixel
        /// icon, a bold name and an 80×26 button, with 1-pixel grey bars between neighbouring
        /// columns. The buttons start with blue 立即关联 text until Load restyles them.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinLabel3 = new DSkinLabel();
            this.dSkinLabel4 = new DSkinLabel();
            this.dSkinLabel5 = new DSkinLabel();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.dSkinPictureBox2 = new DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkinPictureBox();
            this.dSkinPictureBox4 = new DSkinPictureBox();
            this.btn_guanlian_lpw = new SmButton();
            this.btn_guanlian_58 = new SmButton();
            this.btn_guanlian_zhilian = new SmButton();
            this.btn_guanlian_qcwy = new SmButton();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel2.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel2.Location = new Point(52, 14);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(63, 21);
            this.dSkinLabel2.TabIndex = 76;
            this.dSkinLabel2.Text = "前程无忧";
            this.dSkinLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel3.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel3.Location = new Point(203, 14);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(63, 21);
            this.dSkinLabel3.TabIndex = 77;
            this.dSkinLabel3.Text = "智联招聘";
            this.dSkinLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel4.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel4.Location = new Point(355, 14);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new Size(52, 21);
            this.dSkinLabel4.TabIndex = 78;
            this.dSkinLabel4.Text = "58同城";
            this.dSkinLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel5.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSkinLabel5.Location = new Point(505, 14);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(48, 21);
            this.dSkinLabel5.TabIndex = 79;
            this.dSkinLabel5.Text = "猎聘网";
            this.dSkinLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_qcwy_1;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Location = new Point(20, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(26, 26);
            this.pictureBox1.TabIndex = 80;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_zlzp_1;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox2.Location = new Point(170, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(26, 26);
            this.pictureBox2.TabIndex = 81;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_58tc;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.Location = new Point(322, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(26, 26);
            this.pictureBox3.TabIndex = 82;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_lpw_1;
            this.pictureBox4.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox4.Location = new Point(472, 11);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(26, 26);
            this.pictureBox4.TabIndex = 83;
            this.pictureBox4.TabStop = false;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackColor = Color.FromArgb(217, 217, 217);
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new Point(139, 25);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new Size(1, 20);
            this.dSkinPictureBox2.TabIndex = 91;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.BackColor = Color.FromArgb(217, 217, 217);
            this.dSkinPictureBox3.Image = null;
            this.dSkinPictureBox3.Images = null;
            this.dSkinPictureBox3.Location = new Point(289, 25);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new Size(1, 20);
            this.dSkinPictureBox3.TabIndex = 92;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.BackColor = Color.FromArgb(217, 217, 217);
            this.dSkinPictureBox4.Image = null;
            this.dSkinPictureBox4.Images = null;
            this.dSkinPictureBox4.Location = new Point(436, 25);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new Size(1, 20);
            this.dSkinPictureBox4.TabIndex = 97;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // btn_guanlian_lpw
            // 
            this.btn_guanlian_lpw.AdaptImage = true;
            this.btn_guanlian_lpw.BaseColor = Color.White;
            this.btn_guanlian_lpw.BaseColorDis = Color.Empty;
            this.btn_guanlian_lpw.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_lpw.ButtonBorderColorDis = Color.Empty;
            this.btn_guanlian_lpw.ButtonBorderPenHov = null;
            this.btn_guanlian_lpw.ButtonBorderWidth = 1;
            this.btn_guanlian_lpw.ButtonStyle = ButtonStyle.Default;
            this.btn_guanlian_lpw.Cursor = Cursors.Hand;
            this.btn_guanlian_lpw.DialogResult = DialogResult.None;
            this.btn_guanlian_lpw.DisIcon = null;
            this.btn_guanlian_lpw.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_guanlian_lpw.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.btn_guanlian_lpw.ForeColorDis = Color.Empty;
            this.btn_guanlian_lpw.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_lpw.HoverIcon = null;
            this.btn_guanlian_lpw.HoverImage = null;
            this.btn_guanlian_lpw.HoverIsShowButtonBorder = true;
            this.btn_guanlian_lpw.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_lpw.HoverTextColor = Color.White;
            this.btn_guanlian_lpw.Icon = null;
            this.btn_guanlian_lpw.IconLocationType = 1;
            this.btn_guanlian_lpw.IconPadding = 0;
            this.btn_guanlian_lpw.IconTopPadding = 5;
            this.btn_guanlian_lpw.IconToTextPadding = 0;
            this.btn_guanlian_lpw.IsAutoCreatButtonBorderPenNor = false;
            this.btn_guanlian_lpw.IsDrawText = false;
            this.btn_guanlian_lpw.IsIconLeftToRight = true;
            this.btn_guanlian_lpw.IsPureColor = true;
            this.btn_guanlian_lpw.IsShowText = true;
            this.btn_guanlian_lpw.Location = new Point(474, 46);
            this.btn_guanlian_lpw.Name = "btn_guanlian_lpw";
            this.btn_guanlian_lpw.NormalImage = null;
            this.btn_guanlian_lpw.PressColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_lpw.PressedIcon = null;
            this.btn_guanlian_lpw.PressedImage = null;
            this.btn_guanlian_lpw.PressedTextColor = Color.White;
            this.btn_guanlian_lpw.Radius = 4;
            this.btn_guanlian_lpw.ShowButtonBorder = true;
            this.btn_guanlian_lpw.Size = new Size(80, 26);
            this.btn_guanlian_lpw.TabIndex = 107;
            this.btn_guanlian_lpw.Text = "立即关联";
            this.btn_guanlian_lpw.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_guanlian_lpw.TextPadding = 0;
            this.btn_guanlian_lpw.Click += new EventHandler(this.btn_guanlian_lpw_Click);
            // 
            // btn_guanlian_58
            // 
            this.btn_guanlian_58.AdaptImage = true;
            this.btn_guanlian_58.BaseColor = Color.White;
            this.btn_guanlian_58.BaseColorDis = Color.Empty;
            this.btn_guanlian_58.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_58.ButtonBorderColorDis = Color.Empty;
            this.btn_guanlian_58.ButtonBorderPenHov = null;
            this.btn_guanlian_58.ButtonBorderWidth = 1;
            this.btn_guanlian_58.ButtonStyle = ButtonStyle.Default;
            this.btn_guanlian_58.Cursor = Cursors.Hand;
            this.btn_guanlian_58.DialogResult = DialogResult.None;
            this.btn_guanlian_58.DisIcon = null;
            this.btn_guanlian_58.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_guanlian_58.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.btn_guanlian_58.ForeColorDis = Color.Empty;
            this.btn_guanlian_58.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_58.HoverIcon = null;
            this.btn_guanlian_58.HoverImage = null;
            this.btn_guanlian_58.HoverIsShowButtonBorder = true;
            this.btn_guanlian_58.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_58.HoverTextColor = Color.White;
            this.btn_guanlian_58.Icon = null;
            this.btn_guanlian_58.IconLocationType = 1;
            this.btn_guanlian_58.IconPadding = 0;
            this.btn_guanlian_58.IconTopPadding = 5;
            this.btn_guanlian_58.IconToTextPadding = 0;
            this.btn_guanlian_58.IsAutoCreatButtonBorderPenNor = false;
            this.btn_guanlian_58.IsDrawText = false;
            this.btn_guanlian_58.IsIconLeftToRight = true;
            this.btn_guanlian_58.IsPureColor = true;
            this.btn_guanlian_58.IsShowText = true;
            this.btn_guanlian_58.Location = new Point(323, 46);
            this.btn_guanlian_58.Name = "btn_guanlian_58";
            this.btn_guanlian_58.NormalImage = null;
            this.btn_guanlian_58.PressColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_58.PressedIcon = null;
            this.btn_guanlian_58.PressedImage = null;
            this.btn_guanlian_58.PressedTextColor = Color.White;
            this.btn_guanlian_58.Radius = 4;
            this.btn_guanlian_58.ShowButtonBorder = true;
            this.btn_guanlian_58.Size = new Size(80, 26);
            this.btn_guanlian_58.TabIndex = 105;
            this.btn_guanlian_58.Text = "立即关联";
            this.btn_guanlian_58.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_guanlian_58.TextPadding = 0;
            this.btn_guanlian_58.Click += new EventHandler(this.btn_guanlian_58_Click);
            // 
            // btn_guanlian_zhilian
            // 
            this.btn_guanlian_zhilian.AdaptImage = true;
            this.btn_guanlian_zhilian.BaseColor = Color.White;
            this.btn_guanlian_zhilian.BaseColorDis = Color.Empty;
            this.btn_guanlian_zhilian.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_zhilian.ButtonBorderColorDis = Color.Empty;
            this.btn_guanlian_zhilian.ButtonBorderPenHov = null;
            this.btn_guanlian_zhilian.ButtonBorderWidth = 1;
            this.btn_guanlian_zhilian.ButtonStyle = ButtonStyle.Default;
            this.btn_guanlian_zhilian.Cursor = Cursors.Hand;
            this.btn_guanlian_zhilian.DialogResult = DialogResult.None;
            this.btn_guanlian_zhilian.DisIcon = null;
            this.btn_guanlian_zhilian.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_guanlian_zhilian.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.btn_guanlian_zhilian.ForeColorDis = Color.Empty;
            this.btn_guanlian_zhilian.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_zhilian.HoverIcon = null;
            this.btn_guanlian_zhilian.HoverImage = null;
            this.btn_guanlian_zhilian.HoverIsShowButtonBorder = true;
            this.btn_guanlian_zhilian.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_zhilian.HoverTextColor = Color.White;
            this.btn_guanlian_zhilian.Icon = null;
            this.btn_guanlian_zhilian.IconLocationType = 1;
            this.btn_guanlian_zhilian.IconPadding = 0;
            this.btn_guanlian_zhilian.IconTopPadding = 5;
            this.btn_guanlian_zhilian.IconToTextPadding = 0;
            this.btn_guanlian_zhilian.IsAutoCreatButtonBorderPenNor = false;
            this.btn_guanlian_zhilian.IsDrawText = false;
            this.btn_guanlian_zhilian.IsIconLeftToRight = true;
            this.btn_guanlian_zhilian.IsPureColor = true;
            this.btn_guanlian_zhilian.IsShowText = true;
            this.btn_guanlian_zhilian.Location = new Point(175, 46);
            this.btn_guanlian_zhilian.Name = "btn_guanlian_zhilian";
            this.btn_guanlian_zhilian.NormalImage = null;
            this.btn_guanlian_zhilian.PressColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_zhilian.PressedIcon = null;
            this.btn_guanlian_zhilian.PressedImage = null;
            this.btn_guanlian_zhilian.PressedTextColor = Color.White;
            this.btn_guanlian_zhilian.Radius = 4;
            this.btn_guanlian_zhilian.ShowButtonBorder = true;
            this.btn_guanlian_zhilian.Size = new Size(80, 26);
            this.btn_guanlian_zhilian.TabIndex = 103;
            this.btn_guanlian_zhilian.Text = "立即关联";
            this.btn_guanlian_zhilian.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_guanlian_zhilian.TextPadding = 0;
            this.btn_guanlian_zhilian.VisibleChanged += new EventHandler(this.btn_guanlian_zhilian_VisibleChanged);
            this.btn_guanlian_zhilian.Click += new EventHandler(this.btn_guanlian_zhilian_Click);
            // 
            // btn_guanlian_qcwy
            // 
            this.btn_guanlian_qcwy.AdaptImage = true;
            this.btn_guanlian_qcwy.BaseColor = Color.White;
            this.btn_guanlian_qcwy.BaseColorDis = Color.Empty;
            this.btn_guanlian_qcwy.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_qcwy.ButtonBorderColorDis = Color.Empty;
            this.btn_guanlian_qcwy.ButtonBorderPenHov = null;
            this.btn_guanlian_qcwy.ButtonBorderWidth = 1;
            this.btn_guanlian_qcwy.ButtonStyle = ButtonStyle.Default;
            this.btn_guanlian_qcwy.Cursor = Cursors.Hand;
            this.btn_guanlian_qcwy.DialogResult = DialogResult.None;
            this.btn_guanlian_qcwy.DisIcon = null;
            this.btn_guanlian_qcwy.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_guanlian_qcwy.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.btn_guanlian_qcwy.ForeColorDis = Color.Empty;
            this.btn_guanlian_qcwy.HoverColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_qcwy.HoverIcon = null;
            this.btn_guanlian_qcwy.HoverImage = null;
            this.btn_guanlian_qcwy.HoverIsShowButtonBorder = true;
            this.btn_guanlian_qcwy.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_qcwy.HoverTextColor = Color.White;
            this.btn_guanlian_qcwy.Icon = null;
            this.btn_guanlian_qcwy.IconLocationType = 1;
            this.btn_guanlian_qcwy.IconPadding = 0;
            this.btn_guanlian_qcwy.IconTopPadding = 5;
            this.btn_guanlian_qcwy.IconToTextPadding = 0;
            this.btn_guanlian_qcwy.IsAutoCreatButtonBorderPenNor = false;
            this.btn_guanlian_qcwy.IsDrawText = false;
            this.btn_guanlian_qcwy.IsIconLeftToRight = true;
            this.btn_guanlian_qcwy.IsPureColor = true;
            this.btn_guanlian_qcwy.IsShowText = true;
            this.btn_guanlian_qcwy.Location = new Point(23, 46);
            this.btn_guanlian_qcwy.Name = "btn_guanlian_qcwy";
            this.btn_guanlian_qcwy.NormalImage = null;
            this.btn_guanlian_qcwy.PressColor = Color.FromArgb(76, 137, 251);
            this.btn_guanlian_qcwy.PressedIcon = null;
            this.btn_guanlian_qcwy.PressedImage = null;
            this.btn_guanlian_qcwy.PressedTextColor = Color.White;
            this.btn_guanlian_qcwy.Radius = 4;
            this.btn_guanlian_qcwy.ShowButtonBorder = true;
            this.btn_guanlian_qcwy.Size = new Size(80, 26);
            this.btn_guanlian_qcwy.TabIndex = 102;
            this.btn_guanlian_qcwy.Text = "立即关联";
            this.btn_guanlian_qcwy.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_guanlian_qcwy.TextPadding = 0;
            this.btn_guanlian_qcwy.VisibleChanged += new EventHandler(this.btn_guanlian_qcwy_VisibleChanged);
            this.btn_guanlian_qcwy.Click += new EventHandler(this.btn_guanlian_qcwy_Click);
            // 
            // ucResumeChannel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.btn_guanlian_lpw);
            this.Controls.Add(this.btn_guanlian_58);
            this.Controls.Add(this.btn_guanlian_zhilian);
            this.Controls.Add(this.btn_guanlian_qcwy);
            this.Controls.Add(this.dSkinPictureBox4);
            this.Controls.Add(this.dSkinPictureBox3);
            this.Controls.Add(this.dSkinPictureBox2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dSkinLabel5);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.dSkinLabel3);
            this.Controls.Add(this.dSkinLabel2);
            this.Name = "ucResumeChannel";
            this.Size = new Size(616, 89);
            this.Load += new EventHandler(this.ucResumeChannel_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
