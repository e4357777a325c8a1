/*
 * A white rounded popup with a triangle pointer that shows a resume's source URL as a link. It
 * adds a red warning row when no mobile number is known and, for BossZhiPin, a deadline notice.
 * Callers set ChannelId, ChannelName, SourceUrl, AddTime and Mobile, then call IsShowLink.
 * IsShowLink reads those values to fill the link and set visibility, and calls IsShowMobile to
 * move rows and resize. Clicking the link passes channel id, URL and name to the SingleGrabResume
 * instance, then raises CloseClick.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucBaseResumePrompt : DSkinUserControl
    {
        /// <summary>
        /// These backing fields are read by IsShowLink and the link click, so they must be set
        /// before either runs.
        /// </summary>
        private int channelId;
        private string channelName;
        private string sourceUrl;
        private DateTime _AddTime;
        private string mobile;
        private CommonOpt commonOpt;
        private IContainer components;
        private DSkinPictureBox pic_triangle;
        private DSkinLabel lb_main;
        private System.Windows.Forms.LinkLabel link_lb;
        private DSkinLabel lb_resume_source;
        private DSkinLabel lb_wbtc_link;
        private DSkinLabel lb_shortmobile_info;
        private DSkinPictureBox pic_wrong;

        /// <summary>
        /// 职位渠道id
        /// </summary>
        public int ChannelId
        {
            get => this.channelId;
            set => this.channelId = value;
        }

        public string ChannelName
        {
            get => this.channelName;
            set => this.channelName = value;
        }

        /// <summary>
        /// 简历源地址
        /// </summary>
        public string SourceUrl
        {
            get => this.sourceUrl;
            set => this.sourceUrl = value;
        }

        /// <summary>
        /// 简历采集时间
        /// </summary>
        public DateTime AddTime
        {
            get => this._AddTime;
            set => this._AddTime = value;
        }

        public string Mobile
        {
            get => this.mobile;
            set => this.mobile = value;
        }

        /// <summary>
        /// Raised only from the link click, after the grab instance has been bound. The null check
        /// skips it when nobody has subscribed.
        /// </summary>
        [Description("链接跳转事件")]
        public event CloseClickEventHandler CloseClick;

        public ucBaseResumePrompt()
        {
            this.commonOpt = new CommonOpt();
            this.components = null;
            this.InitializeComponent();
        }

        private void dui_btn_close_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            this.Visible = false;
        }

        private void link_lb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Binding comes before CloseClick, so a handler that closes the prompt runs after the
            // grab target is already set.
            SingleGrabResume.GetInstance().Bind(this.channelId, this.sourceUrl, this.ChannelName);
            if (this.CloseClick == null)
                return;
            this.CloseClick();
        }

        /// <summary>
        /// 判断是否显示超链接
        /// </summary>
        public void IsShowLink(EnumSource? type)
        {
            // With no URL the method returns before touching any control, so visibility and height
            // stay as the last call or the designer left them.
            if (string.IsNullOrEmpty(sourceUrl))
                return;

            link_lb.Text = sourceUrl; 
            // The tooltip carries the full URL, since link_lb uses AutoEllipsis and can cut it off
            // at 267 px.
            commonOpt.ShowToolTip(link_lb, sourceUrl);

            // A null type compares unequal to BossZhiPin, so null takes the else branch.
            if (type == EnumSource.BossZhiPin)
            {
                lb_wbtc_link.Visible = true; 
                // The notice date is AddTime plus three days; an AddTime on the 10th shows the
                // 13th.
                lb_wbtc_link.Text = string.Format("注意：以上简历将在{0}，一键采集的简历将无联系方式，请及时采集", AddTime.AddDays(3).ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(288920)));

                // A non-empty mobile hides the warning and uses the compact layout. A null or
                // empty mobile shows the warning and the taller layout.
                if (!string.IsNullOrEmpty(mobile))   //设置正常框
                {
                    pic_wrong.Visible = false;
                    lb_shortmobile_info.Visible = false;
                    IsShowMobile(false);
                }
                else
                {
                    pic_wrong.Visible = true;
                    lb_shortmobile_info.Visible = true;
                    IsShowMobile(true);
                }
            }
            else
            {
                // Other sources never show the notice row, but the mobile rule is the same.
                if (!string.IsNullOrEmpty(mobile))   //设置正常框
                {
                    pic_wrong.Visible = false;
                    lb_shortmobile_info.Visible = false;
                    lb_wbtc_link.Visible = false;
                    IsShowMobile(false);
                }
                else
                {
                    pic_wrong.Visible = true;
                    lb_shortmobile_info.Visible = true;
                    lb_wbtc_link.Visible = false;
                    IsShowMobile(true);
                }
            }
        }

        /// <summary>
        /// 是否显示短号信息
        /// </summary>
        private void IsShowMobile(bool isShowMobile)
        {
            // The taller layout keeps y=18 free for the warning row, so the link row drops to y=46
            // and the notice to y=70. The outer height is lb_main plus 6 (96 + 6 = 102) because
            // lb_main starts at y=6, below the triangle.
            if(isShowMobile)
            {
                //中间
                lb_main.Height = 96;
                //整体
                this.Height = 102;
                //第二层 
                lb_resume_source.Location = new Point(14, 46);
                link_lb.Location = new Point(73, 46);
                //第三层
                lb_wbtc_link.Location = new Point(14, 70);
            }
            else
            {
                //中间
                lb_main.Height = 74;
                //整体 
                this.Height = 80;
                //第二层 
                lb_resume_source.Location = new Point(14, 18);
                // The compact layout moves the link row up into the hidden warning row's place at
                // y=18, shrinking everything by 28 px (96 to 74... rather 102 to 80 overall).
                link_lb.Location = new Point(73, 18);
                //第三层 
                lb_wbtc_link.Location = new Point(14, 42);
            }
        }

        protected  override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defaults match the taller layout of IsShowMobile(true), with all rows
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            pic_triangle = new DSkinPictureBox();
            lb_main = new DSkinLabel();
            link_lb = new System.Windows.Forms.LinkLabel();
            lb_resume_source = new DSkinLabel();
            lb_wbtc_link = new DSkinLabel();
            lb_shortmobile_info = new DSkinLabel();
            pic_wrong = new DSkinPictureBox();
            SuspendLayout();
            // 
            // pic_triangle
            // 
            this.pic_triangle.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_triangle;
            this.pic_triangle.Image = null;
            this.pic_triangle.Images = null;
            this.pic_triangle.Location = new System.Drawing.Point(317, 1);
            this.pic_triangle.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373426);
            this.pic_triangle.Size = new System.Drawing.Size(10, 6);
            this.pic_triangle.TabIndex = 137;
            this.pic_triangle.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            // 
            // lb_main
            // 
            this.lb_main.AutoSize = false;
            this.lb_main.BackColor = System.Drawing.Color.White;
            this.lb_main.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lb_main.DuiBackgroundRender.Radius = 6;
            this.lb_main.DuiBackgroundRender.RenderBorders = true;
            this.lb_main.Location = new System.Drawing.Point(0, 6);
            this.lb_main.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373454);
            this.lb_main.Size = new System.Drawing.Size(345, 96);
            this.lb_main.TabIndex = 136;
            // 
            // link_lb
            // 
            this.link_lb.ActiveLinkColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.link_lb.AutoEllipsis = true;
            this.link_lb.BackColor = System.Drawing.Color.White;
            this.link_lb.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.link_lb.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.link_lb.LinkColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.link_lb.Location = new System.Drawing.Point(73, 46);
            this.link_lb.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373710);
            this.link_lb.Size = new System.Drawing.Size(267, 17);
            this.link_lb.TabIndex = 161;
            this.link_lb.TabStop = true;
            this.link_lb.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373728);
            this.link_lb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_lb_LinkClicked);
            // 
            // lb_resume_source
            // 
            this.lb_resume_source.AutoSize = false;
            this.lb_resume_source.BackColor = System.Drawing.Color.White;
            this.lb_resume_source.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_resume_source.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_resume_source.Location = new System.Drawing.Point(14, 46);
            this.lb_resume_source.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373472);
            this.lb_resume_source.Size = new System.Drawing.Size(64, 17);
            this.lb_resume_source.TabIndex = 162;
            this.lb_resume_source.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(338678);
            // 
            // lb_wbtc_link
            // 
            this.lb_wbtc_link.AutoEllipsis = true;
            this.lb_wbtc_link.AutoSize = false;
            this.lb_wbtc_link.BackColor = System.Drawing.Color.White;
            this.lb_wbtc_link.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_wbtc_link.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_wbtc_link.Location = new System.Drawing.Point(14, 70);
            this.lb_wbtc_link.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373816);
            this.lb_wbtc_link.Size = new System.Drawing.Size(326, 18);
            this.lb_wbtc_link.TabIndex = 163;
            this.lb_wbtc_link.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373844);
            // 
            // lb_shortmobile_info
            // 
            this.lb_shortmobile_info.AutoSize = false;
            this.lb_shortmobile_info.BackColor = System.Drawing.Color.White;
            this.lb_shortmobile_info.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_shortmobile_info.ForeColor = System.Drawing.Color.FromArgb(251, 76, 77);
            this.lb_shortmobile_info.Location = new System.Drawing.Point(38, 18);
            this.lb_shortmobile_info.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373898);
            this.lb_shortmobile_info.Size = new System.Drawing.Size(265, 18);
            this.lb_shortmobile_info.TabIndex = 164;
            this.lb_shortmobile_info.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373940);
            this.lb_shortmobile_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_wrong
            // 
            this.pic_wrong.Image = global::EVLAVAN.HR.Main.Properties.Resources.Browser_nav_ic_close_sel;
            this.pic_wrong.Images = new Image[1] { global::EVLAVAN.HR.Main.Properties.Resources.Browser_nav_ic_close_sel };
            this.pic_wrong.Location = new System.Drawing.Point(16, 18);
            this.pic_wrong.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(373982);
            this.pic_wrong.Size = new System.Drawing.Size(16, 16);
            this.pic_wrong.TabIndex = 165;
            this.pic_wrong.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(77138);
            // 
            // ucBaseResumePrompt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lb_wbtc_link);
            this.Controls.Add(this.link_lb);
            this.Controls.Add(this.pic_wrong);
            this.Controls.Add(this.lb_shortmobile_info);
            this.Controls.Add(this.lb_resume_source);
            this.Controls.Add(this.pic_triangle);
            this.Controls.Add(this.lb_main);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(374004);
            this.Size = new System.Drawing.Size(345, 102);
            ResumeLayout(false);
        }

        /// <summary>
        /// Takes no arguments, so handlers get no details about the click.
        /// </summary>
        public delegate void CloseClickEventHandler();
    }
}
