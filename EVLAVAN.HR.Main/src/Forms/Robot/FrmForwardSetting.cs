/*
 * A settings dialog that lets the user edit a shared TransSetting: an optional password with a
 * reminder, a validity period of 7, 15 or 30 days, and whether to attach the company logo and
 * name. When the form loads, it copies whatever transSetting holds into the controls. OK copies
 * the controls back into transSetting and ends the dialog with DialogResult.OK, so the caller
 * should read the object only after that result. Panels and the window grow and shrink by fixed
 * pixel amounts as options change, so the visible height always follows the current choices.
 * Checking the logo box asks WebApi for company info and downloads the logo through HPHttpClient.
 */
using DSkin.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common.HPSocket;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model.Robot;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 转发名片设置界面
    /// </summary>
    public class FrmForwardSetting : FrmBaseForm
    {
        /// <summary>
        /// 转发设置对象
        /// </summary>
        internal TransSetting transSetting;

        /// <summary>
        /// 职位对象
        /// </summary>
        internal GetInfo getInfo;

        private IContainer components = null;
        private DSkinPanel dSk_PanelSetting;
        private DSkinLabel dSk_lblEffective;
        private DSkinPanel dSk_PanelPwd;
        private DSkinLabel dSk_lblOpenDes;
        private DSkinRadioButton dSk_RadioEncryption;
        private DSkinLabel dSk_lblEncryptionDes;
        private DSkinRadioButton dSk_radioOpen;
        private DSkinLabel dSk_lblEncryption;
        private DSkinLabel dSk_lblPromptDes;
        private DSkinLabel dSk_lblPwdDes;
        private DSkinLabel dSK_lblSampleGraph;
        private DSkinLabel dSk_lblPersonality;
        private DSkinPictureBox dSk_SettingLine;
        private DSkinLabel dSk_lblLogoDes;
        private DSkinLabel dSkinLabel11;
        private DSkinTextBox dSk_txtInsideCompanyName;
        private DSkinTextBox dSk_txtOutCompanyName;
        private DSkinLabel dSkinLabel10;
        private DSkinLabel dSk_lblLogo;
        private DSkinLabel dSk_lblLine;
        private SmButton dSk_btnOK;
        private SmButton dSk_btnCanel;
        private DSkinPanel dSk_PanelFooter;
        private DSkinPanel dSkinPanel4;
        private DSkinRadioButton dSk_Radio7Validity;
        private DSkinRadioButton dSk_Radio15Validity;
        private DSkinRadioButton dSk_Radio30Validity;
        private DSkinPictureBox dSk_PicCompanyLogo;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txtPwd;
        private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txtPrompt;
        private DSkinCheckBox dSk_CheckLogo;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmForwardSetting()
        {
            InitializeComponent();

            // A fresh object gives Load empty defaults; a caller can replace it before the form is
            // shown, and Load then reads the caller's values instead.
            transSetting = new TransSetting();

            getInfo = new GetInfo();
        }

        /// <summary>
        /// The radio has AutoCheck off, so this handler checks it itself. The 80px growth only
        /// happens on a real switch, so repeated clicks never keep enlarging the form;
        /// dSk_radioOpen_Click undoes exactly these 80px.
        /// </summary>
        private void dSk_RadioEncryption_Click(object sender, EventArgs e)
        {
            if (!dSk_RadioEncryption.Checked)
            {
                dSk_RadioEncryption.Checked = true;
                dSk_PanelPwd.Height += 80;
                this.Height += 80;
            }
        }

        private void dSk_radioOpen_Click(object sender, EventArgs e)
        {
            if (!dSk_radioOpen.Checked)
            {
                dSk_radioOpen.Checked = true;
                dSk_PanelPwd.Height -= 80;
                this.Height -= 80;
            }
        }
        
        private void dSk_btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In open mode the password and reminder are set to empty strings, so a previously stored
        /// password is not carried over. expired is not read here because Load or the validity
        /// radios have already written it.
        /// </summary>
        private void dSk_btnOK_Click(object sender, EventArgs e)
        {
            if(dSk_radioOpen.Checked)
            {
                transSetting.password = "";
                transSetting.reminder = "";
            }
            else
            {
                transSetting.password = txtPwd.Text;
                transSetting.reminder = txtPrompt.Text;
            }
            transSetting.use_logo_coname = dSk_CheckLogo.Checked ? 1 : 0;
            transSetting.company_name = dSk_txtInsideCompanyName.Text;
            // Setting DialogResult on a form shown with ShowDialog closes it and passes OK back to
            // the caller.
            DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// All three validity radios share this handler. Each radio's Tag string becomes the day
        /// count, for example clicking the 15-day radio with Tag "15" sets expired to 15. A radio
        /// without a Tag is checked but leaves expired unchanged.
        /// </summary>
        private void dSk_Radio7Validity_Click(object sender, EventArgs e)
        {
            DSkinRadioButton radioButton = (DSkinRadioButton)sender;
            radioButton.Checked = true;
            if(radioButton.Tag!=null)
            {
                transSetting.expired = Convert.ToInt32(radioButton.Tag);
            }
        }

        private void dSK_lblSampleGraph_Click(object sender, EventArgs e)
        {
            FrmForeardCompanyLogoView frmForeardCompanyLogoView = new FrmForeardCompanyLogoView();
            frmForeardCompanyLogoView.ShowDialog(this);
            // Closing a form shown with ShowDialog does not dispose it, so it is disposed
            // explicitly here.
            frmForeardCompanyLogoView.Dispose();
        }

        private void FrmForwardSetting_Load(object sender, EventArgs e)
        {
            try
            {
                if (transSetting != null)
                {
                    if (!string.IsNullOrEmpty(transSetting.password))
                    {
                        // Reusing the click handler gives the same 80px growth as a user click.
                        // This only happens when a password is already stored.
                        dSk_RadioEncryption_Click(dSk_RadioEncryption, e);
                        txtPwd.Text = transSetting.password;
                        txtPrompt.Text = transSetting.reminder;
                    }
                    if(transSetting.expired==7)
                    {
                        dSk_Radio7Validity.Checked = true;
                    }
                    else if(transSetting.expired == 15)
                    {
                        dSk_Radio15Validity.Checked = true;
                    }
                    else if (transSetting.expired == 30)
                    {
                        dSk_Radio30Validity.Checked = true;
                    }
                    else
                    {
                        transSetting.expired = 30;
                        dSk_Radio30Validity.Checked = true;
                    }
                    // Any nonzero value counts as checked.
                    dSk_CheckLogo.Checked = transSetting.use_logo_coname == 0 ? false : true;
                    dSk_txtInsideCompanyName.Text = transSetting.company_name;
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmForwardSetting_Load错误：" + ex.ToString());
            }
        }

        private void dSk_CheckLogo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(dSk_CheckLogo.Checked)
                {
                    // The request names the fields coLogo and coname. The image is loaded only
                    // when "result" exists and its coLogo string is non-empty.
                    JObject jObject = WebApi.GetCoInfo("coLogo","coname");
                    if(jObject["result"]!=null)
                    {
                        if(!string.IsNullOrEmpty(jObject["result"]["coLogo"].ToString()))
                        {
                            // The using block disposes the HTTP client once the image is read; the
                            // Image object itself stays with the picture box.
                            using(HPHttpClient hPHttpClient=new HPHttpClient(jObject["result"]["coLogo"].ToString()))
                            {
                                Image image = hPHttpClient.GetImage();
                                dSk_PicCompanyLogo.Image = image;
                            }
                        }
                    }
                    // The settings panel goes from 120 to 280 (+160), the form grows by the same
                    // 160, and it moves up 80 so it stays centred. The else branch reverses each
                    // step. Because resizing comes after the fetch, an exception thrown during the
                    // fetch leaves the size unchanged and is only logged.
                    dSk_PanelSetting.Height = 280;
                    this.Height += 160;
                    this.Location = new Point(Location.X, Location.Y - 80);
                }
                else
                {
                    dSk_PanelSetting.Height = 120;
                    this.Height -= 160;
                    this.Location = new Point(Location.X, Location.Y + 80);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("FrmForwardSetting_Load企业Logo错误：" + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three top-docked panels: password (118px), settings (120px) and footer (84px).
        /// The validity radios carry their day counts in Tag, which dSk_Radio7Validity_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmForwardSetting));
            this.dSk_PanelFooter = new DSkinPanel();
            this.dSk_lblLine = new DSkinLabel();
            this.dSk_btnCanel = new SmButton();
            this.dSk_btnOK = new SmButton();
            this.dSk_PanelSetting = new DSkinPanel();
            this.dSk_CheckLogo = new DSkinCheckBox();
            this.dSkinPanel4 = new DSkinPanel();
            this.dSk_Radio7Validity = new DSkinRadioButton();
            this.dSk_Radio15Validity = new DSkinRadioButton();
            this.dSk_Radio30Validity = new DSkinRadioButton();
            this.dSk_PicCompanyLogo = new DSkinPictureBox();
            this.dSk_lblLogoDes = new DSkinLabel();
            this.dSkinLabel11 = new DSkinLabel();
            this.dSk_txtInsideCompanyName = new DSkinTextBox();
            this.dSk_txtOutCompanyName = new DSkinTextBox();
            this.dSkinLabel10 = new DSkinLabel();
            this.dSk_lblLogo = new DSkinLabel();
            this.dSk_SettingLine = new DSkinPictureBox();
            this.dSK_lblSampleGraph = new DSkinLabel();
            this.dSk_lblPersonality = new DSkinLabel();
            this.dSk_lblEffective = new DSkinLabel();
            this.dSk_PanelPwd = new DSkinPanel();
            this.txtPrompt = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.txtPwd = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
            this.dSk_lblPromptDes = new DSkinLabel();
            this.dSk_lblPwdDes = new DSkinLabel();
            this.dSk_lblOpenDes = new DSkinLabel();
            this.dSk_RadioEncryption = new DSkinRadioButton();
            this.dSk_lblEncryptionDes = new DSkinLabel();
            this.dSk_radioOpen = new DSkinRadioButton();
            this.dSk_lblEncryption = new DSkinLabel();
            this.dSk_PanelFooter.SuspendLayout();
            this.dSk_PanelSetting.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.dSk_PanelPwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSk_PanelFooter
            // 
            this.dSk_PanelFooter.BackColor = Color.Transparent;
            this.dSk_PanelFooter.Controls.Add(this.dSk_lblLine);
            this.dSk_PanelFooter.Controls.Add(this.dSk_btnCanel);
            this.dSk_PanelFooter.Controls.Add(this.dSk_btnOK);
            this.dSk_PanelFooter.Dock = DockStyle.Top;
            this.dSk_PanelFooter.Location = new Point(4, 278);
            this.dSk_PanelFooter.Name = "dSk_PanelFooter";
            this.dSk_PanelFooter.RightBottom = (Image)resources.GetObject("dSk_PanelFooter.RightBottom");
            this.dSk_PanelFooter.Size = new Size(552, 84);
            this.dSk_PanelFooter.TabIndex = 188;
            // 
            // dSk_lblLine
            // 
            this.dSk_lblLine.BackColor = Color.FromArgb(248, 249, 251);
            this.dSk_lblLine.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblLine.ForeColor = Color.FromArgb(248, 249, 251);
            this.dSk_lblLine.Location = new Point(-3, 17);
            this.dSk_lblLine.Name = "dSk_lblLine";
            this.dSk_lblLine.Size = new Size(560, 1);
            this.dSk_lblLine.TabIndex = 187;
            // 
            // dSk_btnCanel
            // 
            this.dSk_btnCanel.AdaptImage = true;
            this.dSk_btnCanel.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSk_btnCanel.BaseColorDis = Color.Empty;
            this.dSk_btnCanel.ButtonBorderColor = Color.Gray;
            this.dSk_btnCanel.ButtonBorderColorDis = Color.Empty;
            this.dSk_btnCanel.ButtonBorderPenHov = null;
            this.dSk_btnCanel.ButtonBorderWidth = 1;
            this.dSk_btnCanel.ButtonStyle = default(ButtonStyle);
            this.dSk_btnCanel.Cursor = Cursors.Hand;
            this.dSk_btnCanel.DialogResult = DialogResult.None;
            this.dSk_btnCanel.DisIcon = null;
            this.dSk_btnCanel.DisImage = null;
            this.dSk_btnCanel.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_btnCanel.ForeColor = Color.FromArgb(254, 76, 137, 251);
            this.dSk_btnCanel.ForeColorDis = Color.Empty;
            this.dSk_btnCanel.HoverColor = Color.Empty;
            this.dSk_btnCanel.HoverIcon = null;
            this.dSk_btnCanel.HoverImage = Properties.Resources.ic_bottom_nor;
            this.dSk_btnCanel.HoverIsShowButtonBorder = false;
            this.dSk_btnCanel.HoverShowButtonBorderColor = Color.Empty;
            this.dSk_btnCanel.HoverTextColor = Color.White;
            this.dSk_btnCanel.Icon = null;
            this.dSk_btnCanel.IconLocationType = 1;
            this.dSk_btnCanel.IconPadding = 0;
            this.dSk_btnCanel.IconTopPadding = 5;
            this.dSk_btnCanel.IconToTextPadding = 0;
            this.dSk_btnCanel.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnCanel.IsDrawText = false;
            this.dSk_btnCanel.IsIconLeftToRight = true;
            this.dSk_btnCanel.IsShowText = true;
            this.dSk_btnCanel.Location = new Point(187, 36);
            this.dSk_btnCanel.Name = "dSk_btnCanel";
            this.dSk_btnCanel.NormalImage = Properties.Resources.ic_bottom_nor_80;
            this.dSk_btnCanel.PressColor = Color.Empty;
            this.dSk_btnCanel.PressedIcon = null;
            this.dSk_btnCanel.PressedImage = null;
            this.dSk_btnCanel.PressedTextColor = Color.Empty;
            this.dSk_btnCanel.Radius = 10;
            this.dSk_btnCanel.ShowButtonBorder = false;
            this.dSk_btnCanel.Size = new Size(80, 32);
            this.dSk_btnCanel.TabIndex = 185;
            this.dSk_btnCanel.TextAlign = ContentAlignment.MiddleCenter;
            this.dSk_btnCanel.TextPadding = 0;
            this.dSk_btnCanel.Click += new EventHandler(this.dSk_btnCanel_Click);
            // 
            // dSk_btnOK
            // 
            this.dSk_btnOK.AdaptImage = true;
            this.dSk_btnOK.BaseColor = Color.FromArgb(133, 186, 233);
            this.dSk_btnOK.BaseColorDis = Color.Empty;
            this.dSk_btnOK.ButtonBorderColor = Color.Gray;
            this.dSk_btnOK.ButtonBorderColorDis = Color.Empty;
            this.dSk_btnOK.ButtonBorderPenHov = null;
            this.dSk_btnOK.ButtonBorderWidth = 1;
            this.dSk_btnOK.ButtonStyle = default(ButtonStyle);
            this.dSk_btnOK.Cursor = Cursors.Hand;
            this.dSk_btnOK.DialogResult = DialogResult.None;
            this.dSk_btnOK.DisIcon = null;
            this.dSk_btnOK.DisImage = null;
            this.dSk_btnOK.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_btnOK.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.dSk_btnOK.ForeColorDis = Color.Empty;
            this.dSk_btnOK.HoverColor = Color.Empty;
            this.dSk_btnOK.HoverIcon = null;
            this.dSk_btnOK.HoverImage = Properties.Resources.ic_bottom_hov;
            this.dSk_btnOK.HoverIsShowButtonBorder = false;
            this.dSk_btnOK.HoverShowButtonBorderColor = Color.Empty;
            this.dSk_btnOK.HoverTextColor = Color.Empty;
            this.dSk_btnOK.Icon = null;
            this.dSk_btnOK.IconLocationType = 1;
            this.dSk_btnOK.IconPadding = 0;
            this.dSk_btnOK.IconTopPadding = 5;
            this.dSk_btnOK.IconToTextPadding = 0;
            this.dSk_btnOK.IsAutoCreatButtonBorderPenNor = false;
            this.dSk_btnOK.IsDrawText = false;
            this.dSk_btnOK.IsIconLeftToRight = true;
            this.dSk_btnOK.IsShowText = true;
            this.dSk_btnOK.Location = new Point(287, 36);
            this.dSk_btnOK.Name = "dSk_btnOK";
            this.dSk_btnOK.NormalImage = Properties.Resources.ic_bottom_nor;
            this.dSk_btnOK.PressColor = Color.Empty;
            this.dSk_btnOK.PressedIcon = null;
            this.dSk_btnOK.PressedImage = Properties.Resources.ic_bottom_hov;
            this.dSk_btnOK.PressedTextColor = Color.Empty;
            this.dSk_btnOK.Radius = 10;
            this.dSk_btnOK.ShowButtonBorder = false;
            this.dSk_btnOK.Size = new Size(80, 32);
            this.dSk_btnOK.TabIndex = 186;
            this.dSk_btnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.dSk_btnOK.TextPadding = 0;
            this.dSk_btnOK.Click += new EventHandler(this.dSk_btnOK_Click);
            // 
            // dSk_PanelSetting
            // 
            this.dSk_PanelSetting.BackColor = Color.Transparent;
            this.dSk_PanelSetting.Controls.Add(this.dSk_CheckLogo);
            this.dSk_PanelSetting.Controls.Add(this.dSkinPanel4);
            this.dSk_PanelSetting.Controls.Add(this.dSk_PicCompanyLogo);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblLogoDes);
            this.dSk_PanelSetting.Controls.Add(this.dSkinLabel11);
            this.dSk_PanelSetting.Controls.Add(this.dSk_txtInsideCompanyName);
            this.dSk_PanelSetting.Controls.Add(this.dSk_txtOutCompanyName);
            this.dSk_PanelSetting.Controls.Add(this.dSkinLabel10);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblLogo);
            this.dSk_PanelSetting.Controls.Add(this.dSk_SettingLine);
            this.dSk_PanelSetting.Controls.Add(this.dSK_lblSampleGraph);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblPersonality);
            this.dSk_PanelSetting.Controls.Add(this.dSk_lblEffective);
            this.dSk_PanelSetting.Dock = DockStyle.Top;
            this.dSk_PanelSetting.Location = new Point(4, 158);
            this.dSk_PanelSetting.Name = "dSk_PanelSetting";
            this.dSk_PanelSetting.RightBottom = (Image)resources.GetObject("dSk_PanelSetting.RightBottom");
            this.dSk_PanelSetting.Size = new Size(552, 120);
            this.dSk_PanelSetting.TabIndex = 174;
            // 
            // dSk_CheckLogo
            // 
            this.dSk_CheckLogo.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_CheckLogo.Checked = false;
            this.dSk_CheckLogo.CheckedHover = Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLogo.CheckedNormal = Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLogo.CheckedPressed = Properties.Resources.pic_checkBox_sel;
            this.dSk_CheckLogo.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.dSk_CheckLogo.CheckFlagColorDisabled = Color.Gray;
            this.dSk_CheckLogo.CheckRectBackColorDisabled = Color.Silver;
            this.dSk_CheckLogo.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.dSk_CheckLogo.CheckRectBackColorNormal = Color.White;
            this.dSk_CheckLogo.CheckRectBackColorPressed = Color.FromArgb(187, 187, 187);
            this.dSk_CheckLogo.CheckRectColor = Color.FromArgb(187, 187, 187);
            this.dSk_CheckLogo.CheckRectColorDisabled = Color.Gray;
            this.dSk_CheckLogo.CheckRectWidth = 14;
            this.dSk_CheckLogo.CheckState = CheckState.Unchecked;
            this.dSk_CheckLogo.Cursor = Cursors.Hand;
            this.dSk_CheckLogo.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_CheckLogo.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_CheckLogo.InnerPaddingWidth = 2;
            this.dSk_CheckLogo.InnerRectInflate = 3;
            this.dSk_CheckLogo.Location = new Point(30, 94);
            this.dSk_CheckLogo.Name = "dSk_CheckLogo";
            this.dSk_CheckLogo.Size = new Size(201, 21);
            this.dSk_CheckLogo.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_CheckLogo.TabIndex = 210;
            this.dSk_CheckLogo.TextColorDisabled = Color.Gray;
            this.dSk_CheckLogo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_CheckLogo.UncheckedHover = Properties.Resources.btn_rb_nor_2x;
            this.dSk_CheckLogo.UncheckedNormal = Properties.Resources.btn_rb_nor_2x;
            this.dSk_CheckLogo.UncheckedPressed = Properties.Resources.btn_rb_nor_2x;
            this.dSk_CheckLogo.CheckedChanged += new EventHandler(this.dSk_CheckLogo_CheckedChanged);
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = Color.Transparent;
            this.dSkinPanel4.Controls.Add(this.dSk_Radio7Validity);
            this.dSkinPanel4.Controls.Add(this.dSk_Radio15Validity);
            this.dSkinPanel4.Controls.Add(this.dSk_Radio30Validity);
            this.dSkinPanel4.Location = new Point(97, 0);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = (Image)resources.GetObject("dSkinPanel4.RightBottom");
            this.dSkinPanel4.Size = new Size(406, 27);
            this.dSkinPanel4.TabIndex = 208;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // dSk_Radio7Validity
            // 
            this.dSk_Radio7Validity.AutoCheck = false;
            this.dSk_Radio7Validity.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_Radio7Validity.Checked = true;
            this.dSk_Radio7Validity.CheckedNormal = Properties.Resources.rb_2_sel;
            this.dSk_Radio7Validity.CheckFlagColor = Color.Transparent;
            this.dSk_Radio7Validity.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectColor = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectColorDisabled = Color.Transparent;
            this.dSk_Radio7Validity.CheckRectWidth = 12;
            this.dSk_Radio7Validity.CheckState = CheckState.Checked;
            this.dSk_Radio7Validity.Cursor = Cursors.Hand;
            this.dSk_Radio7Validity.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_Radio7Validity.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSk_Radio7Validity.InnerPaddingWidth = 2;
            this.dSk_Radio7Validity.InnerRectInflate = 4;
            this.dSk_Radio7Validity.Location = new Point(2, 3);
            this.dSk_Radio7Validity.Name = "dSk_Radio7Validity";
            this.dSk_Radio7Validity.Size = new Size(68, 21);
            this.dSk_Radio7Validity.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_Radio7Validity.TabIndex = 176;
            this.dSk_Radio7Validity.Tag = "7";
            this.dSk_Radio7Validity.TextColorDisabled = Color.Gray;
            this.dSk_Radio7Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_Radio7Validity.UncheckedNormal = Properties.Resources.rb_2_nor;
            this.dSk_Radio7Validity.Click += new EventHandler(this.dSk_Radio7Validity_Click);
            // 
            // dSk_Radio15Validity
            // 
            this.dSk_Radio15Validity.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_Radio15Validity.Checked = false;
            this.dSk_Radio15Validity.CheckedNormal = Properties.Resources.rb_2_sel;
            this.dSk_Radio15Validity.CheckFlagColor = Color.Transparent;
            this.dSk_Radio15Validity.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectColor = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectColorDisabled = Color.Transparent;
            this.dSk_Radio15Validity.CheckRectWidth = 12;
            this.dSk_Radio15Validity.CheckState = CheckState.Unchecked;
            this.dSk_Radio15Validity.Cursor = Cursors.Hand;
            this.dSk_Radio15Validity.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_Radio15Validity.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSk_Radio15Validity.InnerPaddingWidth = 2;
            this.dSk_Radio15Validity.InnerRectInflate = 4;
            this.dSk_Radio15Validity.Location = new Point(98, 3);
            this.dSk_Radio15Validity.Name = "dSk_Radio15Validity";
            this.dSk_Radio15Validity.Size = new Size(75, 21);
            this.dSk_Radio15Validity.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_Radio15Validity.TabIndex = 177;
            this.dSk_Radio15Validity.Tag = "15";
            this.dSk_Radio15Validity.TextColorDisabled = Color.Gray;
            this.dSk_Radio15Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_Radio15Validity.UncheckedNormal = Properties.Resources.rb_2_nor;
            this.dSk_Radio15Validity.Click += new EventHandler(this.dSk_Radio7Validity_Click);
            // 
            // dSk_Radio30Validity
            // 
            this.dSk_Radio30Validity.AutoCheck = false;
            this.dSk_Radio30Validity.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_Radio30Validity.Checked = false;
            this.dSk_Radio30Validity.CheckedNormal = Properties.Resources.rb_2_sel;
            this.dSk_Radio30Validity.CheckFlagColor = Color.Transparent;
            this.dSk_Radio30Validity.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectColor = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectColorDisabled = Color.Transparent;
            this.dSk_Radio30Validity.CheckRectWidth = 12;
            this.dSk_Radio30Validity.CheckState = CheckState.Unchecked;
            this.dSk_Radio30Validity.Cursor = Cursors.Hand;
            this.dSk_Radio30Validity.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_Radio30Validity.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSk_Radio30Validity.InnerPaddingWidth = 2;
            this.dSk_Radio30Validity.InnerRectInflate = 4;
            this.dSk_Radio30Validity.Location = new Point(201, 3);
            this.dSk_Radio30Validity.Name = "dSk_Radio30Validity";
            this.dSk_Radio30Validity.Size = new Size(75, 21);
            this.dSk_Radio30Validity.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_Radio30Validity.TabIndex = 178;
            this.dSk_Radio30Validity.Tag = "30";
            this.dSk_Radio30Validity.TextColorDisabled = Color.Gray;
            this.dSk_Radio30Validity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_Radio30Validity.UncheckedNormal = Properties.Resources.rb_2_nor;
            this.dSk_Radio30Validity.Click += new EventHandler(this.dSk_Radio7Validity_Click);
            // 
            // dSk_PicCompanyLogo
            // 
            this.dSk_PicCompanyLogo.Borders.AllColor = Color.Silver;
            this.dSk_PicCompanyLogo.Borders.BottomColor = Color.Silver;
            this.dSk_PicCompanyLogo.Borders.LeftColor = Color.Silver;
            this.dSk_PicCompanyLogo.Borders.RightColor = Color.Silver;
            this.dSk_PicCompanyLogo.Borders.TopColor = Color.Silver;
            this.dSk_PicCompanyLogo.Image = null;
            this.dSk_PicCompanyLogo.Images = new Image[] {
        null};
            this.dSk_PicCompanyLogo.Location = new Point(97, 131);
            this.dSk_PicCompanyLogo.Name = "dSk_PicCompanyLogo";
            this.dSk_PicCompanyLogo.Size = new Size(80, 80);
            this.dSk_PicCompanyLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.dSk_PicCompanyLogo.TabIndex = 207;
            // 
            // dSk_lblLogoDes
            // 
            this.dSk_lblLogoDes.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblLogoDes.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSk_lblLogoDes.Location = new Point(197, 164);
            this.dSk_lblLogoDes.Name = "dSk_lblLogoDes";
            this.dSk_lblLogoDes.Size = new Size(262, 18);
            this.dSk_lblLogoDes.TabIndex = 206;
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSkinLabel11.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSkinLabel11.Location = new Point(97, 256);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new Size(227, 18);
            this.dSkinLabel11.TabIndex = 205;
            // 
            // dSk_txtInsideCompanyName
            // 
            this.dSk_txtInsideCompanyName.BackColor = Color.White;
            this.dSk_txtInsideCompanyName.BitmapCache = false;
            this.dSk_txtInsideCompanyName.BorderColor = Color.Transparent;
            this.dSk_txtInsideCompanyName.BorderStyle = BorderStyle.None;
            this.dSk_txtInsideCompanyName.FocusedBorderColor = Color.Transparent;
            this.dSk_txtInsideCompanyName.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSk_txtInsideCompanyName.HoverBorderColor = Color.Transparent;
            this.dSk_txtInsideCompanyName.Location = new Point(101, 228);
            this.dSk_txtInsideCompanyName.MaxLength = 25;
            this.dSk_txtInsideCompanyName.Name = "dSk_txtInsideCompanyName";
            this.dSk_txtInsideCompanyName.RightToLeft = RightToLeft.No;
            this.dSk_txtInsideCompanyName.Size = new Size(234, 16);
            this.dSk_txtInsideCompanyName.TabIndex = 204;
            this.dSk_txtInsideCompanyName.TabStop = false;
            this.dSk_txtInsideCompanyName.TransparencyKey = Color.Empty;
            this.dSk_txtInsideCompanyName.WaterColor = Color.FromArgb(204, 204, 204);
            this.dSk_txtInsideCompanyName.WaterFont = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSk_txtInsideCompanyName.WaterText = "";
            this.dSk_txtInsideCompanyName.WaterTextOffset = new Point(0, 0);
            // 
            // dSk_txtOutCompanyName
            // 
            this.dSk_txtOutCompanyName.BackColor = Color.White;
            this.dSk_txtOutCompanyName.BitmapCache = false;
            this.dSk_txtOutCompanyName.Borders.BottomColor = Color.FromArgb(229, 229, 229);
            this.dSk_txtOutCompanyName.Borders.LeftColor = Color.FromArgb(229, 229, 229);
            this.dSk_txtOutCompanyName.Borders.RightColor = Color.FromArgb(229, 229, 229);
            this.dSk_txtOutCompanyName.Borders.TopColor = Color.FromArgb(229, 229, 229);
            this.dSk_txtOutCompanyName.Enabled = false;
            this.dSk_txtOutCompanyName.Location = new Point(97, 223);
            this.dSk_txtOutCompanyName.Multiline = true;
            this.dSk_txtOutCompanyName.Name = "dSk_txtOutCompanyName";
            this.dSk_txtOutCompanyName.Size = new Size(250, 26);
            this.dSk_txtOutCompanyName.TabIndex = 203;
            this.dSk_txtOutCompanyName.TransparencyKey = Color.Empty;
            this.dSk_txtOutCompanyName.WaterFont = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSk_txtOutCompanyName.WaterText = "";
            this.dSk_txtOutCompanyName.WaterTextOffset = new Point(0, 0);
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSkinLabel10.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSkinLabel10.Location = new Point(30, 228);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new Size(54, 18);
            this.dSkinLabel10.TabIndex = 202;
            // 
            // dSk_lblLogo
            // 
            this.dSk_lblLogo.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblLogo.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_lblLogo.Location = new Point(30, 164);
            this.dSk_lblLogo.Name = "dSk_lblLogo";
            this.dSk_lblLogo.Size = new Size(56, 18);
            this.dSk_lblLogo.TabIndex = 201;
            // 
            // dSk_SettingLine
            // 
            this.dSk_SettingLine.Image = Properties.Resources.分割线;
            this.dSk_SettingLine.Images = new Image[] {
        Properties.Resources.分割线};
            this.dSk_SettingLine.Location = new Point(30, 45);
            this.dSk_SettingLine.Name = "dSk_SettingLine";
            this.dSk_SettingLine.Size = new Size(500, 1);
            this.dSk_SettingLine.TabIndex = 200;
            // 
            // dSK_lblSampleGraph
            // 
            this.dSK_lblSampleGraph.Cursor = Cursors.Hand;
            this.dSK_lblSampleGraph.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSK_lblSampleGraph.ForeColor = Color.FromArgb(76, 137, 251);
            this.dSK_lblSampleGraph.Location = new Point(235, 96);
            this.dSK_lblSampleGraph.Name = "dSK_lblSampleGraph";
            this.dSK_lblSampleGraph.Size = new Size(66, 18);
            this.dSK_lblSampleGraph.TabIndex = 199;
            this.dSK_lblSampleGraph.Click += new EventHandler(this.dSK_lblSampleGraph_Click);
            // 
            // dSk_lblPersonality
            // 
            this.dSk_lblPersonality.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            this.dSk_lblPersonality.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_lblPersonality.Location = new Point(30, 65);
            this.dSk_lblPersonality.Name = "dSk_lblPersonality";
            this.dSk_lblPersonality.Size = new Size(77, 21);
            this.dSk_lblPersonality.TabIndex = 197;
            // 
            // dSk_lblEffective
            // 
            this.dSk_lblEffective.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblEffective.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_lblEffective.Location = new Point(43, 5);
            this.dSk_lblEffective.Name = "dSk_lblEffective";
            this.dSk_lblEffective.Size = new Size(42, 18);
            this.dSk_lblEffective.TabIndex = 1;
            // 
            // dSk_PanelPwd
            // 
            this.dSk_PanelPwd.BackColor = Color.Transparent;
            this.dSk_PanelPwd.Controls.Add(this.txtPrompt);
            this.dSk_PanelPwd.Controls.Add(this.txtPwd);
            this.dSk_PanelPwd.Controls.Add(this.dSk_lblPromptDes);
            this.dSk_PanelPwd.Controls.Add(this.dSk_lblPwdDes);
            this.dSk_PanelPwd.Controls.Add(this.dSk_lblOpenDes);
            this.dSk_PanelPwd.Controls.Add(this.dSk_RadioEncryption);
            this.dSk_PanelPwd.Controls.Add(this.dSk_lblEncryptionDes);
            this.dSk_PanelPwd.Controls.Add(this.dSk_radioOpen);
            this.dSk_PanelPwd.Controls.Add(this.dSk_lblEncryption);
            this.dSk_PanelPwd.Dock = DockStyle.Top;
            this.dSk_PanelPwd.Location = new Point(4, 40);
            this.dSk_PanelPwd.Name = "dSk_PanelPwd";
            this.dSk_PanelPwd.RightBottom = (Image)resources.GetObject("dSk_PanelPwd.RightBottom");
            this.dSk_PanelPwd.Size = new Size(552, 118);
            this.dSk_PanelPwd.TabIndex = 175;
            // 
            // txtPrompt
            // 
            this.txtPrompt.BitmapCache = false;
            this.txtPrompt.ClearButtonHover = null;
            this.txtPrompt.ClearButtonNor = null;
            this.txtPrompt.ClearButtonWith = 30;
            this.txtPrompt.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txtPrompt.DuiBackgroundRender.Radius = 4;
            this.txtPrompt.DuiBackgroundRender.RenderBorders = true;
            this.txtPrompt.Icon = null;
            this.txtPrompt.IconCursor = Cursors.Default;
            this.txtPrompt.IconDock = DockStyle.None;
            this.txtPrompt.IconHover = null;
            this.txtPrompt.IconWidth = 0;
            this.txtPrompt.IsShowClear = false;
            this.txtPrompt.IsShowSplitters = false;
            this.txtPrompt.Location = new Point(51, 156);
            this.txtPrompt.Name = "txtPrompt";
            this.txtPrompt.RightBottom = null;
            this.txtPrompt.Size = new Size(180, 26);
            this.txtPrompt.SplittersColor = Color.Empty;
            this.txtPrompt.SplittersHeight = 12;
            this.txtPrompt.TabIndex = 193;
            this.txtPrompt.TextAlign = HorizontalAlignment.Left;
            this.txtPrompt.TextPadding = new Padding(10, 0, 0, 0);
            this.txtPrompt.WaterColor = Color.FromArgb(187, 187, 187);
            this.txtPrompt.WaterFont = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            // 
            // txtPwd
            // 
            this.txtPwd.BitmapCache = false;
            this.txtPwd.ClearButtonHover = null;
            this.txtPwd.ClearButtonNor = null;
            this.txtPwd.ClearButtonWith = 30;
            this.txtPwd.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            this.txtPwd.DuiBackgroundRender.Radius = 4;
            this.txtPwd.DuiBackgroundRender.RenderBorders = true;
            this.txtPwd.Icon = null;
            this.txtPwd.IconCursor = Cursors.Default;
            this.txtPwd.IconDock = DockStyle.None;
            this.txtPwd.IconHover = null;
            this.txtPwd.IconWidth = 0;
            this.txtPwd.IsShowClear = false;
            this.txtPwd.IsShowSplitters = false;
            this.txtPwd.Location = new Point(51, 118);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.RightBottom = null;
            this.txtPwd.Size = new Size(180, 26);
            this.txtPwd.SplittersColor = Color.Empty;
            this.txtPwd.SplittersHeight = 12;
            this.txtPwd.TabIndex = 192;
            this.txtPwd.TextAlign = HorizontalAlignment.Left;
            this.txtPwd.TextPadding = new Padding(10, 0, 0, 0);
            this.txtPwd.WaterColor = Color.FromArgb(187, 187, 187);
            this.txtPwd.WaterFont = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            // 
            // dSk_lblPromptDes
            // 
            this.dSk_lblPromptDes.AutoSize = false;
            this.dSk_lblPromptDes.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblPromptDes.ForeColor = Color.FromArgb(187, 187, 187);
            this.dSk_lblPromptDes.Location = new Point(240, 154);
            this.dSk_lblPromptDes.MinimumSize = new Size(170, 30);
            this.dSk_lblPromptDes.Name = "dSk_lblPromptDes";
            this.dSk_lblPromptDes.Size = new Size(170, 30);
            this.dSk_lblPromptDes.TabIndex = 185;
            // 
            // dSk_lblPwdDes
            // 
            this.dSk_lblPwdDes.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblPwdDes.ForeColor = Color.FromArgb(187, 187, 187);
            this.dSk_lblPwdDes.Location = new Point(240, 121);
            this.dSk_lblPwdDes.Name = "dSk_lblPwdDes";
            this.dSk_lblPwdDes.Size = new Size(103, 18);
            this.dSk_lblPwdDes.TabIndex = 184;
            // 
            // dSk_lblOpenDes
            // 
            this.dSk_lblOpenDes.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblOpenDes.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSk_lblOpenDes.Location = new Point(82, 61);
            this.dSk_lblOpenDes.Name = "dSk_lblOpenDes";
            this.dSk_lblOpenDes.Size = new Size(304, 18);
            this.dSk_lblOpenDes.TabIndex = 180;
            // 
            // dSk_RadioEncryption
            // 
            this.dSk_RadioEncryption.AutoCheck = false;
            this.dSk_RadioEncryption.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_RadioEncryption.Checked = false;
            this.dSk_RadioEncryption.CheckedNormal = Properties.Resources.rb_2_sel;
            this.dSk_RadioEncryption.CheckFlagColor = Color.Transparent;
            this.dSk_RadioEncryption.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectColor = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectColorDisabled = Color.Transparent;
            this.dSk_RadioEncryption.CheckRectWidth = 12;
            this.dSk_RadioEncryption.CheckState = CheckState.Unchecked;
            this.dSk_RadioEncryption.Cursor = Cursors.Hand;
            this.dSk_RadioEncryption.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_RadioEncryption.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSk_RadioEncryption.InnerPaddingWidth = 2;
            this.dSk_RadioEncryption.InnerRectInflate = 4;
            this.dSk_RadioEncryption.Location = new Point(30, 89);
            this.dSk_RadioEncryption.Name = "dSk_RadioEncryption";
            this.dSk_RadioEncryption.Size = new Size(52, 21);
            this.dSk_RadioEncryption.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_RadioEncryption.TabIndex = 183;
            this.dSk_RadioEncryption.TextColorDisabled = Color.Gray;
            this.dSk_RadioEncryption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_RadioEncryption.UncheckedNormal = Properties.Resources.rb_2_nor;
            this.dSk_RadioEncryption.Click += new EventHandler(this.dSk_RadioEncryption_Click);
            // 
            // dSk_lblEncryptionDes
            // 
            this.dSk_lblEncryptionDes.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.dSk_lblEncryptionDes.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSk_lblEncryptionDes.Location = new Point(82, 92);
            this.dSk_lblEncryptionDes.Name = "dSk_lblEncryptionDes";
            this.dSk_lblEncryptionDes.Size = new Size(239, 18);
            this.dSk_lblEncryptionDes.TabIndex = 181;
            // 
            // dSk_radioOpen
            // 
            this.dSk_radioOpen.AutoCheck = false;
            this.dSk_radioOpen.CheckAlign = ContentAlignment.MiddleLeft;
            this.dSk_radioOpen.Checked = true;
            this.dSk_radioOpen.CheckedNormal = Properties.Resources.rb_2_sel;
            this.dSk_radioOpen.CheckFlagColor = Color.Transparent;
            this.dSk_radioOpen.CheckFlagColorDisabled = Color.Transparent;
            this.dSk_radioOpen.CheckRectBackColorDisabled = Color.Transparent;
            this.dSk_radioOpen.CheckRectBackColorHighLight = Color.Transparent;
            this.dSk_radioOpen.CheckRectBackColorNormal = Color.Transparent;
            this.dSk_radioOpen.CheckRectBackColorPressed = Color.Transparent;
            this.dSk_radioOpen.CheckRectColor = Color.Transparent;
            this.dSk_radioOpen.CheckRectColorDisabled = Color.Transparent;
            this.dSk_radioOpen.CheckRectWidth = 12;
            this.dSk_radioOpen.CheckState = CheckState.Checked;
            this.dSk_radioOpen.Cursor = Cursors.Hand;
            this.dSk_radioOpen.Font = new Font(Font.FontFamily, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSk_radioOpen.ForeColor = Color.FromArgb(85, 85, 85);
            this.dSk_radioOpen.InnerPaddingWidth = 2;
            this.dSk_radioOpen.InnerRectInflate = 4;
            this.dSk_radioOpen.Location = new Point(30, 59);
            this.dSk_radioOpen.Name = "dSk_radioOpen";
            this.dSk_radioOpen.Size = new Size(52, 21);
            this.dSk_radioOpen.SpaceBetweenCheckMarkAndText = 3;
            this.dSk_radioOpen.TabIndex = 182;
            this.dSk_radioOpen.TextColorDisabled = Color.Gray;
            this.dSk_radioOpen.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dSk_radioOpen.UncheckedNormal = Properties.Resources.rb_2_nor;
            this.dSk_radioOpen.Click += new EventHandler(this.dSk_radioOpen_Click);
            // 
            // dSk_lblEncryption
            // 
            this.dSk_lblEncryption.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            this.dSk_lblEncryption.ForeColor = Color.FromArgb(51, 51, 51);
            this.dSk_lblEncryption.Location = new Point(30, 30);
            this.dSk_lblEncryption.Name = "dSk_lblEncryption";
            this.dSk_lblEncryption.Size = new Size(63, 21);
            this.dSk_lblEncryption.TabIndex = 179;
            // 
            // FrmForwardSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CaptionBackColors = new Color[] {
        Color.FromArgb(248, 249, 251)};
            this.ClientSize = new Size(560, 365);
            this.CloseBox.HoverImage = (Image)resources.GetObject("FrmForwardSetting.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (Image)resources.GetObject("FrmForwardSetting.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.dSk_PanelFooter);
            this.Controls.Add(this.dSk_PanelSetting);
            this.Controls.Add(this.dSk_PanelPwd);
            this.MaxBox.HoverImage = (Image)resources.GetObject("FrmForwardSetting.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("FrmForwardSetting.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmForwardSetting";
            this.NormalBox.HoverImage = (Image)resources.GetObject("FrmForwardSetting.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("FrmForwardSetting.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Load += new EventHandler(this.FrmForwardSetting_Load);
            this.dSk_PanelFooter.ResumeLayout(false);
            this.dSk_PanelFooter.PerformLayout();
            this.dSk_PanelSetting.ResumeLayout(false);
            this.dSk_PanelSetting.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            this.dSk_PanelPwd.ResumeLayout(false);
            this.dSk_PanelPwd.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
