/*
 * A customer-service form built on the shared web-page base form. Its constructor only applies
 * designer settings, and Dispose frees the designer's component container before the base form
 * cleans up.
 */
namespace EVLAVAN.HR.Main.Forms.Sys
{
    /// <summary>
    /// 说明： 客服咨询
    /// 创建日期：2016/12/17 17:06:43
    /// </summary>
    public class FrmCustomerService : EVLAVAN.HR.Main.Forms.BaseForm.FrmBaseWebPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region ******* 构造函数和初始化数据 *******
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCustomerService()
        {
            // Sets a 931x686 client area, the caption colour, and close, maximise and restore
            // button images loaded from this form's resources.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field starts as null here, so the check keeps Dispose from throwing
            // when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path, so the inherited form always releases its own resources.
            base.Dispose(disposing);
        }

        #region ******* 窗体设计器代码 *******
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerService));
            this.SuspendLayout();
            // 
            // FrmCustomerService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))))};
            this.ClientSize = new System.Drawing.Size(931, 686);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
