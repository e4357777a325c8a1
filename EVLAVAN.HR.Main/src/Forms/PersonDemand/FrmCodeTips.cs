/*
 * A fixed-size tip window shows one of two resource images inside a panel that InitializeComponent
 * builds, with the constructor choosing the image from an approval type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public class FrmCodeTips : FrmBaseForm
    {
        #region 构造函数
        private IContainer components = null;
        private DSkin.Controls.DSkinPanel pnl_main;
        private DSkin.Controls.DSkinPictureBox pic_img;

        public FrmCodeTips(EnumApprovalType codeTipType)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // This runs after InitializeComponent, which creates pic_img and already sets the
            // first image, so the default case keeps that image for any other approval type.
            switch (codeTipType)
            {
                case EnumApprovalType.SendClaimsCode:
                    pic_img.BackgroundImage = Resources.pic_processCode_tip_big;
                    break;
                case EnumApprovalType.SendRechargeCode:
                    pic_img.BackgroundImage = Resources.pic_processCode_tip_big2;
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, before the base class
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCodeTips));
            this.pnl_main = new DSkin.Controls.DSkinPanel();
            this.pic_img = new DSkin.Controls.DSkinPictureBox();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.Controls.Add(this.pic_img);
            this.pnl_main.Location = new System.Drawing.Point(0, 40);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_main.RightBottom")));
            this.pnl_main.Size = new System.Drawing.Size(760, 610);
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "dSkinPanel1";
            // 
            // pic_img
            // 
            this.pic_img.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_processCode_tip_big;
            this.pic_img.Image = null;
            this.pic_img.Images = null;
            this.pic_img.Location = new System.Drawing.Point(18, 25);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(724, 560);
            this.pic_img.TabIndex = 0;
            this.pic_img.Text = "dSkinPictureBox1";
            // 
            // FrmCodeTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 650);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_main);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmCodeTips";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "";
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
