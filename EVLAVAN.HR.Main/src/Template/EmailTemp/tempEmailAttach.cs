/*
 * Shows one email attachment as a clickable label button inside a DSkin list box. On the first
 * load the row's data is cached as an e_email_attch and its file name becomes the button text. A
 * bool in the owning list box's Tag decides whether the side button is shown. A click forwards the
 * cached attachment to the list box as a task, and the item's width follows the button so the list
 * can re-flow.
 */
namespace EVLAVAN.HR.Main.Template.EmailTemp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EVLAVAN.HR.Controls.DirectUI;
    using EVLAVAN.HR.Main.Properties;
    using EVLAVAN.HR.Model;

    public class tempEmailAttach : DSkin.Controls.DSkinListItemTemplate
    {
        private bool _isFirstLoad;
        private IContainer components;
        private EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton btn_attach;
        /// <summary>
        /// Cached from RowData on the first load; stays null when RowData is not an e_email_attch,
        /// so the button keeps its designer text.
        /// </summary>
        private EVLAVAN.HR.Model.e_email_attch email_attch;

        public tempEmailAttach()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.e2boYPvzPvrrA();
            this._isFirstLoad = true;
            this.components = null;
            this.InitializeComponent();
        }

        private void btn_attach_ClickButton(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Sends the cached attachment record, which may be null, as the task payload under a
            // fixed key string.
            base.SendTask(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218758), this.email_attch);
        }

        private void btn_attach_SizeChanged(object sender, EventArgs e)
        {
            // The button sizes itself to its text through AutoWidith; copying that width to the
            // item and calling LayoutContent lets neighbouring items shift to fit.
            base.Width = this.btn_attach.Width;
            base.DSkinListBox.LayoutContent();
        }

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
            this.btn_attach = new EVLAVAN.HR.Controls.DirectUI.SmDuiLableButton();
            this.btn_attach.SuspendLayout();
            this.btn_attach.AutoEllipsis = true;
            this.btn_attach.AutoSize = false;
            this.btn_attach.AutoWidith = true;
            this.btn_attach.ButtonHov = null;
            this.btn_attach.ButtonHovColor = System.Drawing.Color.FromArgb(0xfb, 0x4c, 0x4d);
            this.btn_attach.ButtonMargin = new Padding(0);
            this.btn_attach.ButtonNor = null;
            this.btn_attach.ButtonNorColor = System.Drawing.Color.FromArgb(0x99, 0x99, 0x99);
            this.btn_attach.ButtonSize = new Size(0x24, 0x1a);
            this.btn_attach.ButtonText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9724);
            this.btn_attach.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn_attach.ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_attach.HoverColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.btn_attach.ImageHov = Resources.ic_Relation_hov;
            this.btn_attach.ImageMargin = new Padding(0);
            this.btn_attach.ImageNor = Resources.ic_Relation_hov;
            this.btn_attach.ImageSize = new Size(30, 0x1a);
            this.btn_attach.ImageSizeMode = PictureBoxSizeMode.CenterImage;
            this.btn_attach.IsShowImage = true;
            this.btn_attach.Location = new System.Drawing.Point(0, 0);
            this.btn_attach.MaxWidth = 210;
            this.btn_attach.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218790);
            this.btn_attach.Size = new Size(0x79, 0x1a);
            this.btn_attach.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(218814);
            this.btn_attach.ClickButton += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_attach_ClickButton);
            this.btn_attach.SizeChanged += new EventHandler(this.btn_attach_SizeChanged);
            this.BackColor = System.Drawing.Color.FromArgb(0xf1, 0xf6, 0xff);
            base.Controls.Add(this.btn_attach);
            base.Margin = new Padding(10, 10, 0, 0);
            base.Size = new System.Drawing.Size(120, 0x1a);
            this.btn_attach.ResumeLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Tag must be null or a bool, because a non-null Tag is cast straight to bool; a null
            // Tag leaves the current button settings unchanged.
            if (base.DSkinListBox.Tag != null)
            {
                if (((bool) base.DSkinListBox.Tag))
                {
                    // A true Tag hides the side button and lowers the width cap from the
                    // designer's 210 to 200.
                    this.btn_attach.MaxWidth = 200;
                    this.btn_attach.IsShowButton = false;
                }
                else
                {
                    this.btn_attach.MaxWidth = 210;
                    this.btn_attach.IsShowButton = true;
                }
            }
            // RowData is read only once; later loads reuse the cached record and just refresh the
            // text.
            if (this._isFirstLoad)
            {
                this.email_attch = base.RowData as EVLAVAN.HR.Model.e_email_attch;
            }
            if (this.email_attch != null)
            {
                this.btn_attach.Text = this.email_attch.file_name;
            }
            this._isFirstLoad = false;
        }
    }
}
