namespace EVLAVAN.HR.Main.usContrl.Common
{
    partial class ucDropDownCheckBox
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucDropDownCheckBox
            // 
            this.BackRadius = 0;
            this.ImageScalingSize = new System.Drawing.Size(0, 0);
            this.ItemAnamorphosis = false;
            this.ItemBorderShow = false;
            this.ItemRadius = 0;
            this.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ShowImageMargin = false;
            this.Size = new System.Drawing.Size(36, 4);
            this.TitleRadius = 0;
            this.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
