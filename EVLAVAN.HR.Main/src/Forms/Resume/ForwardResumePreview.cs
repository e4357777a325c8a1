/*
 * Shows a read-only preview of a forwarded-resume email. On load it puts frep's title in a label
 * and builds an HTML page from frep's message and link, adding a month/day validity line unless
 * expired is "1". Clicks on links inside the embedded browser never load in the preview; absolute
 * http/https targets open through the system shell instead. frep must be assigned before the form
 * loads.
 */
using DSkin.Controls;
using BelriRio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using EVLAVAN.HR.Common.WinApi;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class ForwardResumePreview : BaseForm.FrmBaseForm
    {
        private ForwardResumeEmailPreview _frep;
        private IContainer components = null;
        private DSkinButton dSk_btnPrev;
        private DSkinButton dSk_btnNext;
        private DSkinHtmlLabel lb_Content_Interviewer;
        private DSkinBlinkBrowserClient blink_html;
        private DSkinLabel dSk_lblEmailTitle;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel lb_recipient;

        public ForwardResumeEmailPreview frep { get => _frep; set => _frep = value; }

        public ForwardResumePreview()
        {
            InitializeComponent();
        }

        private void btn_next_Click(object sender, EventArgs e)
        {

        }

        private void btn_prev_Click(object sender, EventArgs e)
        {

        }

        private void ForwardResumePreview_Load(object sender, EventArgs e)
        {
            // Every navigation the rendered page attempts, including link clicks, is routed
            // through miniBlink_Navigating.
            blink_html.Navigating += miniBlink_Navigating;
            Text = "转发简历预览";
            dSk_lblEmailTitle.Text = frep.title;

            if (frep.expired == "1")
            {
                // The URL is HTML-encoded in both the href and the visible text. msg is inserted
                // as-is, so it is rendered as markup.
                blink_html.HTML = "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/></head><body>"
                    + frep.msg
                    +"<a href='" + WebUtility.HtmlEncode(frep.url) + "'>" + WebUtility.HtmlEncode(frep.url) + "</a></body></html>";
            }
            else
            {
                blink_html.HTML = "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'/></head><body>"
                    +frep.msg+"转发简历有效期"+frep.month+"月"+frep.day+"号<a href='" + WebUtility.HtmlEncode(frep.url) + "'>"+WebUtility.HtmlEncode(frep.url)+"</a></body></html>";
            }
        }

        private void miniBlink_Navigating(object sender, NavigationEventArgs e)
        {
            Uri target;
            // Relative or malformed URLs, and schemes other than http and https, are never opened.
            if (Uri.TryCreate(e.Url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
            {
                WindowsAPI.ShellExecute(new IntPtr(), "open", target.AbsoluteUri, null, null, WindowsAPI.SW_SHOWNORMAL);
            }
            // Navigation is cancelled in every case, so the preview keeps showing the generated
            // page.
            e.Continue = false;
        }

        private void ForwardResumePreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The browser control is disposed when the form closes, before Dispose(bool) runs.
            blink_html.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ForwardResumePreview));
            lb_Content_Interviewer = new DSkinHtmlLabel();
            blink_html = new DSkinBlinkBrowserClient();
            dSk_lblEmailTitle = new DSkinLabel();
            dSkinLabel1 = new DSkinLabel();
            lb_recipient = new DSkinLabel();
            dSk_btnPrev = new DSkinButton();
            dSk_btnNext = new DSkinButton();
            SuspendLayout();
            //
            // lb_Content_Interviewer
            //
            lb_Content_Interviewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lb_Content_Interviewer.AutoSize = false;
            lb_Content_Interviewer.AutoSizeHeightOnly = true;
            lb_Content_Interviewer.BaseStylesheet = null;
            lb_Content_Interviewer.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            lb_Content_Interviewer.DuiBackgroundRender.Radius = 4;
            lb_Content_Interviewer.Location = new Point(10, 0);
            lb_Content_Interviewer.Name = "lb_Content_Interviewer";
            lb_Content_Interviewer.Size = new Size(623, 0);
            lb_Content_Interviewer.TabIndex = 136;
            lb_Content_Interviewer.Text = null;
            //
            // blink_html
            //
            blink_html.Borders.AllColor = Color.FromArgb(232, 232, 232);
            blink_html.Borders.BottomColor = Color.FromArgb(232, 232, 232);
            blink_html.Borders.LeftColor = Color.FromArgb(232, 232, 232);
            blink_html.Borders.RightColor = Color.FromArgb(232, 232, 232);
            blink_html.Borders.TopColor = Color.FromArgb(232, 232, 232);
            blink_html.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            blink_html.DuiBackgroundRender.Radius = 2;
            blink_html.DuiBackgroundRender.RenderBorders = true;
            blink_html.IsAutoFocus = true;
            blink_html.Location = new Point(108, 112);
            blink_html.Margin = new Padding(2, 3, 2, 3);
            blink_html.Name = "blink_html";
            blink_html.Size = new Size(630, 459);
            blink_html.TabIndex = 157;
            blink_html.Text = "blink_html";
            blink_html.ZoomFactor = 0f;
            //
            // dSk_lblEmailTitle
            //
            dSk_lblEmailTitle.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            dSk_lblEmailTitle.ForeColor = Color.FromArgb(65, 74, 96);
            dSk_lblEmailTitle.Location = new Point(108, 71);
            dSk_lblEmailTitle.Margin = new Padding(2, 3, 2, 3);
            dSk_lblEmailTitle.Name = "dSk_lblEmailTitle";
            dSk_lblEmailTitle.Size = new Size(121, 13);
            dSk_lblEmailTitle.TabIndex = 155;
            //
            // dSkinLabel1
            //
            dSkinLabel1.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
            dSkinLabel1.Location = new Point(54, 108);
            dSkinLabel1.Margin = new Padding(2, 3, 2, 3);
            dSkinLabel1.Name = "dSkinLabel1";
            dSkinLabel1.Size = new Size(37, 21);
            dSkinLabel1.TabIndex = 156;
            dSkinLabel1.Text = "Content";
            //
            // lb_recipient
            //
            lb_recipient.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            lb_recipient.ForeColor = Color.FromArgb(65, 74, 96);
            lb_recipient.Location = new Point(28, 71);
            lb_recipient.Margin = new Padding(2, 3, 2, 3);
            lb_recipient.Name = "lb_recipient";
            lb_recipient.Size = new Size(66, 21);
            lb_recipient.TabIndex = 154;
            lb_recipient.Text = "Title";
            //
            // dSk_btnPrev
            //
            dSk_btnPrev.AdaptImage = true;
            dSk_btnPrev.BaseColor = Color.FromArgb(133, 186, 233);
            dSk_btnPrev.ButtonBorderColor = Color.Gray;
            dSk_btnPrev.ButtonBorderWidth = 1;
            dSk_btnPrev.Cursor = Cursors.Hand;
            dSk_btnPrev.DialogResult = DialogResult.None;
            dSk_btnPrev.HoverColor = Color.Empty;
            dSk_btnPrev.HoverImage = Properties.Resources.btn_flip_previous_page_hov;
            dSk_btnPrev.IsPureColor = false;
            dSk_btnPrev.Location = new Point(4, 285);
            dSk_btnPrev.Margin = new Padding(2, 3, 2, 3);
            dSk_btnPrev.Name = "dSk_btnPrev";
            dSk_btnPrev.NormalImage = Properties.Resources.btn_flip_previous_page_nor;
            dSk_btnPrev.PressColor = Color.Empty;
            dSk_btnPrev.PressedImage = null;
            dSk_btnPrev.Radius = 10;
            dSk_btnPrev.ShowButtonBorder = true;
            dSk_btnPrev.Size = new Size(36, 60);
            dSk_btnPrev.TabIndex = 153;
            dSk_btnPrev.TextAlign = ContentAlignment.MiddleCenter;
            dSk_btnPrev.TextPadding = 0;
            dSk_btnPrev.Visible = false;
            dSk_btnPrev.Click += btn_prev_Click;
            //
            // dSk_btnNext
            //
            dSk_btnNext.AdaptImage = true;
            dSk_btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dSk_btnNext.BaseColor = Color.FromArgb(133, 186, 233);
            dSk_btnNext.ButtonBorderColor = Color.Gray;
            dSk_btnNext.ButtonBorderWidth = 1;
            dSk_btnNext.Cursor = Cursors.Hand;
            dSk_btnNext.DialogResult = DialogResult.None;
            dSk_btnNext.HoverColor = Color.Empty;
            dSk_btnNext.HoverImage = Properties.Resources.btn_flip_next_page_hov;
            dSk_btnNext.IsPureColor = false;
            dSk_btnNext.Location = new Point(740, 285);
            dSk_btnNext.Margin = new Padding(2, 3, 2, 3);
            dSk_btnNext.Name = "dSk_btnNext";
            dSk_btnNext.NormalImage = Properties.Resources.btn_flip_next_page_nor;
            dSk_btnNext.PressColor = Color.Empty;
            dSk_btnNext.PressedImage = null;
            dSk_btnNext.Radius = 10;
            dSk_btnNext.ShowButtonBorder = true;
            dSk_btnNext.Size = new Size(36, 60);
            dSk_btnNext.TabIndex = 152;
            dSk_btnNext.TextAlign = ContentAlignment.MiddleCenter;
            dSk_btnNext.TextPadding = 0;
            dSk_btnNext.Visible = false;
            dSk_btnNext.Click += btn_next_Click;
            //
            // ForwardResumePreview
            //
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(780, 610);
            CloseBox.HoverImage = (Image)resources.GetObject("$this.CloseBox.HoverImage");
            CloseBox.NormalImage = (Image)resources.GetObject("$this.CloseBox.NormalImage");
            CloseBox.PressBackColor = Color.Transparent;
            CloseBox.Size = new Size(37, 39);
            Controls.Add(blink_html);
            Controls.Add(dSk_lblEmailTitle);
            Controls.Add(dSkinLabel1);
            Controls.Add(lb_recipient);
            Controls.Add(dSk_btnPrev);
            Controls.Add(dSk_btnNext);
            Margin = new Padding(2, 3, 2, 3);
            Name = "ForwardResumePreview";
            Text = "转发简历预览";
            FormClosed += ForwardResumePreview_FormClosed;
            Load += ForwardResumePreview_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
