using System.Windows;
using System.Windows.Forms;
using DSkin.DirectUI;
namespace EVLAVAN.HR.Controls
{
    partial class tempInnerSelectList
    {
        private System.ComponentModel.IContainer components = null;
        DuiButton btn_title;
        DuiButton btn_close;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
           this.btn_title = new DSkin.DirectUI.DuiButton();
           this.btn_close = new DSkin.DirectUI.DuiButton();
           this.SuspendLayout();
           // 
           // btn_title
           // 
           this.btn_title.BaseColor = System.Drawing.Color.Transparent;
           this.btn_title.ButtonBorderColor = System.Drawing.Color.Transparent;
           this.btn_title.DesignModeCanMove = false;
           this.btn_title.DesignModeCanResize = false;
           this.btn_title.Dock = System.Windows.Forms.DockStyle.Fill;
           this.btn_title.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
           this.btn_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
           this.btn_title.HoverColor = System.Drawing.Color.Empty;
           this.btn_title.Location = new System.Drawing.Point(0, 0);
           this.btn_title.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70);
           this.btn_title.PressColor = System.Drawing.Color.Empty;
           this.btn_title.Radius = 2;
           this.btn_title.Size = new System.Drawing.Size(96, 20);
           this.btn_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           this.btn_title.TextInnerPadding = new System.Windows.Forms.Padding(5, 2, 0, 0);
           this.btn_title.Virtualization = true;
           // 
           // btn_close
           // 
           this.btn_close.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
           this.btn_close.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
           this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
           this.btn_close.DesignModeCanMove = false;
           this.btn_close.DesignModeCanResize = false;
           this.btn_close.Dock = System.Windows.Forms.DockStyle.Right;
           this.btn_close.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
           this.btn_close.ForeColor = System.Drawing.Color.White;
           this.btn_close.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
           this.btn_close.Location = new System.Drawing.Point(78, 0);
           this.btn_close.MouseEventBubble = false;
           this.btn_close.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8262);
           this.btn_close.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
           this.btn_close.Radius = 2;
           this.btn_close.RoundStyle = DSkin.Common.RoundStyle.Left;
           this.btn_close.Size = new System.Drawing.Size(18, 20);
           this.btn_close.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8284);
           this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.btn_close.Visible = false;
           this.btn_close.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_close_MouseClick);
           // 
           // BackgroundRender
           // 
           this.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
           this.BackgroundRender.BorderWidth = 0;
           // 
           // tempInnerSelectList
           // 
           this.Controls.Add(this.btn_title);
           this.Controls.Add(this.btn_close);
           this.Margin = new System.Windows.Forms.Padding(5);
           this.Size = new System.Drawing.Size(96, 20);
           this.ResumeLayout();
        }

    }
}
