/*
 * Shows a fixed 560x400 dialog with an illustration, two text labels, a consultation button and a
 * link label. Clicking the button or the link opens a web page through CommonOpt.OpenUrlInBrowser,
 * and the link underlines while the pointer is over it.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using btFy13pd5uf4WC4h18;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
#endregion
namespace EVLAVAN.HR.Main.Forms.Team
{
    /// <summary>
    /// 升级团队版窗体
    /// </summary>
    public class FrmUpgradeTeam : FrmBaseForm
    {
        private readonly IContainer components = null;

        private EVLAVAN.HR.Controls.SmButton btn_Consultation;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel link_gotoHome;

        public FrmUpgradeTeam()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so white replaces the light grey caption colour the
            // designer assigns.
            CaptionBackColors = new[] { Color.White };
        }

        private void btn_Consultation_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenUrlInBrowser(UrlManage.ConsultationUrl);
        }

        private void link_gotoHome_MouseEnter(object sender, EventArgs e)
        {
            // Keeps the designer's font, 12-pixel size and unit, and only switches the style to
            // underline so the label looks like a hyperlink.
            this.link_gotoHome.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        private void link_gotoHome_MouseLeave(object sender, EventArgs e)
        {
            // Restores the regular style the designer set.
            this.link_gotoHome.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        private void link_gotoHome_Click(object sender, EventArgs e)
        {
            CommonOpt.OpenUrlInBrowser(UrlManage.RecruitManageHomeUrl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel starts at y=40 and is 360 high, filling the rest of the 400-high client area
        /// below the caption bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeTeam));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.link_gotoHome = new DSkin.Controls.DSkinLabel();
            this.btn_Consultation = new EVLAVAN.HR.Controls.SmButton();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.link_gotoHome);
            this.dSkinPanel1.Controls.Add(this.btn_Consultation);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox1);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 40);
            this.dSkinPanel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75304))));
            this.dSkinPanel1.Size = new System.Drawing.Size(560, 360);
            this.dSkinPanel1.TabIndex = 153;
            this.dSkinPanel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
            // 
            // link_gotoHome
            // 
            this.link_gotoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.link_gotoHome.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.link_gotoHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.link_gotoHome.Location = new System.Drawing.Point(191, 295);
            this.link_gotoHome.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(163204);
            this.link_gotoHome.Size = new System.Drawing.Size(178, 18);
            this.link_gotoHome.TabIndex = 156;
            this.link_gotoHome.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(163234);
            this.link_gotoHome.Click += new System.EventHandler(this.link_gotoHome_Click);
            this.link_gotoHome.MouseEnter += new System.EventHandler(this.link_gotoHome_MouseEnter);
            this.link_gotoHome.MouseLeave += new System.EventHandler(this.link_gotoHome_MouseLeave);
            // 
            // btn_Consultation
            // 
            this.btn_Consultation.AdaptImage = true;
            this.btn_Consultation.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Consultation.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.btn_Consultation.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.ButtonBorderPenHov = null;
            this.btn_Consultation.ButtonBorderWidth = 1;
            this.btn_Consultation.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.rounded;
            this.btn_Consultation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Consultation.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Consultation.DisIcon = null;
            this.btn_Consultation.DisImage = null;
            this.btn_Consultation.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Consultation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Consultation.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_Consultation.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.HoverIcon = null;
            this.btn_Consultation.HoverImage = null;
            this.btn_Consultation.HoverIsShowButtonBorder = true;
            this.btn_Consultation.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_Consultation.Icon = null;
            this.btn_Consultation.IconLocationType = EVLAVAN.HR.Controls.IconLocation.middle;
            this.btn_Consultation.IconPadding = 0;
            this.btn_Consultation.IconTopPadding = 0;
            this.btn_Consultation.IconToTextPadding = 0;
            this.btn_Consultation.IsAutoCreatButtonBorderPenNor = false;
            this.btn_Consultation.IsDrawText = false;
            this.btn_Consultation.IsIconLeftToRight = true;
            this.btn_Consultation.IsShowText = true;
            this.btn_Consultation.Location = new System.Drawing.Point(240, 252);
            this.btn_Consultation.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(163156);
            this.btn_Consultation.NormalImage = null;
            this.btn_Consultation.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
            this.btn_Consultation.PressedIcon = null;
            this.btn_Consultation.PressedImage = null;
            this.btn_Consultation.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_Consultation.Radius = 32;
            this.btn_Consultation.ShowButtonBorder = true;
            this.btn_Consultation.Size = new System.Drawing.Size(80, 32);
            this.btn_Consultation.TabIndex = 147;
            this.btn_Consultation.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(163192);
            this.btn_Consultation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Consultation.TextPadding = 0;
            this.btn_Consultation.Click += new System.EventHandler(this.btn_Consultation_Click);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(228, 7);
            this.dSkinLabel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69776);
            this.dSkinLabel1.Size = new System.Drawing.Size(105, 24);
            this.dSkinLabel1.TabIndex = 154;
            this.dSkinLabel1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(315862);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.升级插画;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.升级插画};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(200, 67);
            this.dSkinPictureBox1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            this.dSkinPictureBox1.Size = new System.Drawing.Size(160, 160);
            this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dSkinPictureBox1.TabIndex = 153;
            this.dSkinPictureBox1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(141, 36);
            this.dSkinLabel2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71960);
            this.dSkinLabel2.Size = new System.Drawing.Size(279, 21);
            this.dSkinLabel2.TabIndex = 155;
            this.dSkinLabel2.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(315878);
            // 
            // FrmUpgradeTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))))};
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(315920))));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(315992))));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.dSkinPanel1);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316066))));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316134))));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316204);
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316236))));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316310))));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(316338);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
