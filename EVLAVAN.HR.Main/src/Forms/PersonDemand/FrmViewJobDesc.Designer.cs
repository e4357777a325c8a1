namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    partial class FrmViewJobDesc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewJobDesc));
            this.newKEditor1 = new Knote.Widgets.NewKEditor();
            this.SuspendLayout();
            // 
            // newKEditor1
            // 
            this.newKEditor1.BackColor = System.Drawing.Color.Transparent;
            this.newKEditor1.BitmapCache = false;
            this.newKEditor1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.newKEditor1.DuiBackgroundRender.Radius = 2;
            this.newKEditor1.DuiBackgroundRender.RenderBorders = true;
            this.newKEditor1.Html = null;
            this.newKEditor1.IsDisable = true;
            this.newKEditor1.Location = new System.Drawing.Point(0, 41);
            this.newKEditor1.Name = "newKEditor1";
            this.newKEditor1.Padding = new System.Windows.Forms.Padding(1);
            this.newKEditor1.RightBottom = ((System.Drawing.Image)(resources.GetObject("newKEditor1.RightBottom")));
            this.newKEditor1.Size = new System.Drawing.Size(480, 259);
            this.newKEditor1.TabIndex = 0;
            // 
            // FrmViewJobDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.newKEditor1);
            this.IsShowTitleLine = false;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmViewJobDesc";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("$this.NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmViewJobDesc_Load);
            this.ResumeLayout(false);
        }

        private Knote.Widgets.NewKEditor newKEditor1;
    }
}
