/*
 * Hosts a single HTML priority control docked to fill the window; at runtime the Load handler
 * passes UrlManage.Priority through UrlManage.LoginGotoUrl and loads the result into that control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.WebUI.Robot;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    public class FrmSetPriority : FrmBaseForm
    {
        private IContainer components = null;
        private ucHtmlPriority ucHtmlPriority1;

        public FrmSetPriority()
        {
            InitializeComponent();
        }

        private void FrmSetPriority_Load(object sender, EventArgs e)
        {
            // Returns early in the designer, so no page is loaded there.
            if (this.DesignMode) { return; }
            string url = UrlManage.LoginGotoUrl(UrlManage.Priority);
            this.ucHtmlPriority1.LoadUrl(url);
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
        /// Creates ucHtmlPriority1 and wires the Load handler that uses it, so it must run in the
        /// constructor before the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetPriority));
            this.ucHtmlPriority1 = new ucHtmlPriority();
            this.SuspendLayout();
            // 
            // ucHtmlPriority1
            // 
            this.ucHtmlPriority1.BackColor = Color.Transparent;
            this.ucHtmlPriority1.BitmapCache = false;
            this.ucHtmlPriority1.Dock = DockStyle.Fill;
            this.ucHtmlPriority1.Location = new Point(4, 40);
            this.ucHtmlPriority1.Name = "ucHtmlPriority1";
            this.ucHtmlPriority1.RightBottom = (Image)resources.GetObject("ucHtmlPriority1.RightBottom");
            this.ucHtmlPriority1.Size = new Size(752, 406);
            this.ucHtmlPriority1.TabIndex = 0;
            // 
            // FrmSetPriority
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 450);
            this.CloseBox.HoverImage = (Image)resources.GetObject("FrmSetPriority.CloseBox.HoverImage");
            this.CloseBox.NormalImage = (Image)resources.GetObject("FrmSetPriority.CloseBox.NormalImage");
            this.CloseBox.PressBackColor = Color.Transparent;
            this.CloseBox.Size = new Size(37, 39);
            this.Controls.Add(this.ucHtmlPriority1);
            this.MaxBox.HoverImage = (Image)resources.GetObject("FrmSetPriority.MaxBox.HoverImage");
            this.MaxBox.NormalImage = (Image)resources.GetObject("FrmSetPriority.MaxBox.NormalImage");
            this.MaxBox.PressBackColor = Color.Transparent;
            this.MaxBox.Size = new Size(37, 39);
            this.Name = "FrmSetPriority";
            this.NormalBox.HoverImage = (Image)resources.GetObject("FrmSetPriority.NormalBox.HoverImage");
            this.NormalBox.NormalImage = (Image)resources.GetObject("FrmSetPriority.NormalBox.NormalImage");
            this.NormalBox.PressBackColor = Color.Transparent;
            this.NormalBox.Size = new Size(37, 39);
            this.Text = "FrmSetPriority";
            this.Load += new EventHandler(this.FrmSetPriority_Load);
            this.ResumeLayout(false);
        }
    }
}
