namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucPage
    {
        private System.ComponentModel.IContainer components = null;

        private DSkin.Controls.DSkinPen dSkinPen1;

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
            this.components = new System.ComponentModel.Container();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.SuspendLayout();
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[0];
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // ucPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucPage";
            this.Size = new System.Drawing.Size(61, 27);
            this.Resize += new System.EventHandler(this.ucPage_Resize);
            this.ResumeLayout(false);
        }
    }
}
