/*
 * A rounded, translucent blue message bubble with a small triangle pointer above it, which shows
 * its text in an HTML label. ReDataBind swaps in new text, and the close handler hides the control
 * rather than disposing it.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl
{
  public class ucBasePromptTwo : DSkinUserControl
  {
    private IContainer components;
    private DSkinLabel dSkinLabel1;
    private DSkinPictureBox dSkinPictureBox1;
    private DuiHtmlLabel dui_lb_msg;

    public ucBasePromptTwo()
    {
      this.components = null;
      this.InitializeComponent();
    }

        private void dui_btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// The text goes straight into the HTML label. That label has AutoSize off and a fixed size
        /// of 156x72, so longer text is not resized to fit.
        /// </summary>
        public void ReDataBind(string msg)
        {
            this.dui_lb_msg.Text = msg;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dui_lb_msg = new DSkin.DirectUI.DuiHtmlLabel();
            this.SuspendLayout();
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = System.Drawing.Color.FromArgb(200, 76, 137, 251);
            this.dSkinLabel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(200, 76, 137, 251);
            this.dSkinLabel1.DuiBackgroundRender.Radius = 6;
            this.dSkinLabel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinLabel1.DUIControls.Add(this.dui_lb_msg);
            this.dSkinLabel1.Location = new System.Drawing.Point(0, 6);
            this.dSkinLabel1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69776);
            this.dSkinLabel1.Size = new System.Drawing.Size(200, 107);
            this.dSkinLabel1.TabIndex = 136;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.triangle;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(50, 0);
            this.dSkinPictureBox1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            this.dSkinPictureBox1.Size = new System.Drawing.Size(10, 6);
            this.dSkinPictureBox1.TabIndex = 137;
            this.dSkinPictureBox1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
            // 
            // dui_lb_msg
            // 
            this.dui_lb_msg.AutoSize = false;
            this.dui_lb_msg.BaseStylesheet = null;
            this.dui_lb_msg.CanFocus = true;
            this.dui_lb_msg.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_lb_msg.Location = new System.Drawing.Point(28, 20);
            this.dui_lb_msg.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(372964);
            this.dui_lb_msg.Size = new System.Drawing.Size(156, 72);
            this.dui_lb_msg.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(374044);
            // 
            // ucBasePromptTwo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPictureBox1);
            this.Controls.Add(this.dSkinLabel1);
            this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(374356);
            this.Size = new System.Drawing.Size(200, 113);
            this.ResumeLayout(false);

        }
    }
}
