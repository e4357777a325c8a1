/*
 * Shows a dialog for editing HTML text in a rich editor. The caller sets Content before showing
 * it, Load copies Content into the editor, and OK writes the editor's HTML back into Content and
 * sets DialogResult to OK, while Cancel closes without changing Content.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using Knote.Widgets;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Forms.BaseForm;

namespace EVLAVAN.HR.Main.Forms.InterviewAssessment
{
    public class FrmInterviewGuidelines : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseForm
    {

        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        private IContainer components = null;
        private DSkinPanel pnl_base;
        private DSkinPanel pnl_main;
        private DSkinPanel pnl_content;
        private DSkinPanel pnl_Bottom;
        private DSkinLabel lb_msg;
        private SmButton btn_cancel;
        private SmButton btn_ok;
        private NewKEditor newKEditor1;

        public FrmInterviewGuidelines()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 运行开始
        /// </summary>
        private void FrmInterviewGuidelines_Load(object sender, EventArgs e)
        {
            // This runs only at Load, so Content must be set before the form is shown; later
            // changes are not pushed into the editor.
            this.newKEditor1.Html = _content;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Content is replaced only here, so callers should read it only after the dialog
            // reports OK.
            _content = this.newKEditor1.GetHtmlContent();
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmInterviewGuidelines));
            this.pnl_base = new DSkinPanel();
            this.pnl_main = new DSkinPanel();
            this.pnl_content = new DSkinPanel();
            this.newKEditor1 = new NewKEditor();
            this.pnl_Bottom = new DSkinPanel();
            this.lb_msg = new DSkinLabel();
            this.btn_cancel = new SmButton();
            this.btn_ok = new SmButton();
            this.pnl_base.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_base
            // 
            this.pnl_base.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_base.BackColor = Color.Transparent;
            this.pnl_base.Controls.Add(this.pnl_main);
            this.pnl_base.Location = new Point(0, 40);
            this.pnl_base.Name = "pnl_base";
            this.pnl_base.RightBottom = (Image)resources.GetObject("pnl_base.RightBottom");
            this.pnl_base.Size = new Size(560, 410);
            this.pnl_base.TabIndex = 2;
            this.pnl_base.Text = "";
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = Color.White;
            this.pnl_main.Controls.Add(this.pnl_content);
            this.pnl_main.Controls.Add(this.pnl_Bottom);
            this.pnl_main.Dock = DockStyle.Fill;
            this.pnl_main.Location = new Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = (Image)resources.GetObject("pnl_main.RightBottom");
            this.pnl_main.Size = new Size(560, 410);
            this.pnl_main.TabIndex = 155;
            this.pnl_main.Text = "";
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = Color.Transparent;
            this.pnl_content.Controls.Add(this.newKEditor1);
            this.pnl_content.Dock = DockStyle.Fill;
            this.pnl_content.Location = new Point(0, 0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = (Image)resources.GetObject("pnl_content.RightBottom");
            this.pnl_content.Size = new Size(560, 340);
            this.pnl_content.TabIndex = 154;
            this.pnl_content.Text = "";
            // 
            // newKEditor1
            // 
            this.newKEditor1.BackColor = Color.Transparent;
            this.newKEditor1.BitmapCache = false;
            this.newKEditor1.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
            this.newKEditor1.DuiBackgroundRender.Radius = 2;
            this.newKEditor1.DuiBackgroundRender.RenderBorders = true;
            this.newKEditor1.Html = null;
            this.newKEditor1.IsDisable = false;
            this.newKEditor1.Location = new Point(20, 30);
            this.newKEditor1.Name = "newKEditor1";
            this.newKEditor1.Padding = new Padding(1);
            this.newKEditor1.RightBottom = (Image)resources.GetObject("newKEditor1.RightBottom");
            this.newKEditor1.Size = new Size(520, 309);
            this.newKEditor1.TabIndex = 0;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.BackColor = Color.White;
            this.pnl_Bottom.Borders.TopColor = Color.FromArgb(248, 249, 251);
            this.pnl_Bottom.Controls.Add(this.lb_msg);
            this.pnl_Bottom.Controls.Add(this.btn_cancel);
            this.pnl_Bottom.Controls.Add(this.btn_ok);
            this.pnl_Bottom.Dock = DockStyle.Bottom;
            this.pnl_Bottom.Location = new Point(0, 340);
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.RightBottom = (Image)resources.GetObject("pnl_Bottom.RightBottom");
            this.pnl_Bottom.Size = new Size(560, 70);
            this.pnl_Bottom.TabIndex = 153;
            this.pnl_Bottom.Text = "";
            // 
            // lb_msg
            // 
            this.lb_msg.AutoSize = false;
            this.lb_msg.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
            this.lb_msg.Location = new Point(130, 1);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new Size(300, 14);
            this.lb_msg.TabIndex = 149;
            this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_cancel
            // 
            this.btn_cancel.AdaptImage = true;
            this.btn_cancel.BaseColor = Color.Empty;
            this.btn_cancel.BaseColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
            this.btn_cancel.ButtonBorderColorDis = Color.Empty;
            this.btn_cancel.ButtonBorderPenHov = null;
            this.btn_cancel.ButtonBorderWidth = 1;
            this.btn_cancel.ButtonStyle = ButtonStyle.Default;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.None;
            this.btn_cancel.DisIcon = null;
            this.btn_cancel.DisImage = null;
            this.btn_cancel.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
            this.btn_cancel.ForeColorDis = Color.Empty;
            this.btn_cancel.HoverColor = Color.White;
            this.btn_cancel.HoverIcon = null;
            this.btn_cancel.HoverImage = null;
            this.btn_cancel.HoverIsShowButtonBorder = true;
            this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Icon = null;
            this.btn_cancel.IconLocationType = 1;
            this.btn_cancel.IconPadding = 0;
            this.btn_cancel.IconTopPadding = 0;
            this.btn_cancel.IconToTextPadding = 0;
            this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
            this.btn_cancel.IsDrawText = false;
            this.btn_cancel.IsIconLeftToRight = true;
            this.btn_cancel.IsShowText = true;
            this.btn_cancel.Location = new Point(191, 19);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = null;
            this.btn_cancel.PressColor = Color.White;
            this.btn_cancel.PressedIcon = null;
            this.btn_cancel.PressedImage = null;
            this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
            this.btn_cancel.Radius = 32;
            this.btn_cancel.ShowButtonBorder = true;
            this.btn_cancel.Size = new Size(80, 32);
            this.btn_cancel.TabIndex = 148;
            this.btn_cancel.Text = "";
            this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cancel.TextPadding = 0;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AdaptImage = true;
            this.btn_ok.BaseColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.BaseColorDis = Color.Empty;
            this.btn_ok.ButtonBorderColor = Color.FromArgb(76, 137, 251);
            this.btn_ok.ButtonBorderColorDis = Color.Empty;
            this.btn_ok.ButtonBorderPenHov = null;
            this.btn_ok.ButtonBorderWidth = 1;
            this.btn_ok.ButtonStyle = ButtonStyle.Default;
            this.btn_ok.Cursor = Cursors.Hand;
            this.btn_ok.DialogResult = DialogResult.None;
            this.btn_ok.DisIcon = null;
            this.btn_ok.DisImage = null;
            this.btn_ok.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_ok.ForeColor = Color.FromArgb(254, 255, 255, 255);
            this.btn_ok.ForeColorDis = Color.Empty;
            this.btn_ok.HoverColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverIcon = null;
            this.btn_ok.HoverImage = null;
            this.btn_ok.HoverIsShowButtonBorder = true;
            this.btn_ok.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.HoverTextColor = Color.Empty;
            this.btn_ok.Icon = null;
            this.btn_ok.IconLocationType = 1;
            this.btn_ok.IconPadding = 0;
            this.btn_ok.IconTopPadding = 0;
            this.btn_ok.IconToTextPadding = 0;
            this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
            this.btn_ok.IsDrawText = false;
            this.btn_ok.IsIconLeftToRight = true;
            this.btn_ok.IsShowText = true;
            this.btn_ok.Location = new Point(290, 19);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.NormalImage = null;
            this.btn_ok.PressColor = Color.FromArgb(48, 116, 242);
            this.btn_ok.PressedIcon = null;
            this.btn_ok.PressedImage = null;
            this.btn_ok.PressedTextColor = Color.Empty;
            this.btn_ok.Radius = 32;
            this.btn_ok.ShowButtonBorder = true;
            this.btn_ok.Size = new Size(80, 32);
            this.btn_ok.TabIndex = 147;
            this.btn_ok.Text = "";
            this.btn_ok.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_ok.TextPadding = 0;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // FrmInterviewGuidelines
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 450);
            this.CloseBox.HoverImage = (Image)resources.GetObject("FrmInterviewGuidelines.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (Image)resources.GetObject("FrmInterviewGuidelines.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.pnl_base);
            this.MaxBox.HoverImage = (Image)resources.GetObject("FrmInterviewGuidelines.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("FrmInterviewGuidelines.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmInterviewGuidelines";
            this.NormalBox.HoverImage = (Image)resources.GetObject("FrmInterviewGuidelines.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("FrmInterviewGuidelines.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "";
            this.Load += new EventHandler(this.FrmInterviewGuidelines_Load);
            this.pnl_base.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
