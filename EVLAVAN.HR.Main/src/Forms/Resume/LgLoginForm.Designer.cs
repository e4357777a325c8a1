namespace EVLAVAN.HR.Main.Forms.Resume
{
    partial class LgLoginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public event BindClickEventHandler BindClick;
        public delegate void BindClickEventHandler(EVLAVAN.HR.Common.Enums.EnumAccountType accountType, int bindState);

        public event SelectAccountClickEventHandler SelectAccountClick;
        public delegate void SelectAccountClickEventHandler(EVLAVAN.HR.Common.Enums.EnumAccountType accountType);

        private DSkin.Controls.DSkinLabel lb_loading;
    }
}
