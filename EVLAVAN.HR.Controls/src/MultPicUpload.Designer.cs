namespace EVLAVAN.HR.Controls
{
    partial class MultPicUpload
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "MultPicUpload";
            this.ResumeLayout(false);
        }
    }
}
