/*
 * Shows one team as a clickable card in a DSkin list. The constructor builds a logo picture box
 * and two labels. OnLoad fills them from the row's TeamInfo, and the mouse handlers recolour the
 * name and border while the pointer is over the card. The team is read from RowData only on the
 * first load and is then cached in teamInfo for later loads. When the team has a logo_url, a
 * downloaded image cropped to a 40x40 ellipse replaces the type icon.
 */
namespace EVLAVAN.HR.Main.Template.Team
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Common.Modl;
    using EVLAVAN.HR.Controls.Helper;
    using EVLAVAN.HR.Main.Properties;

    public class tempTeamSelect : DSkinListItemTemplate
    {
        private TeamInfo teamInfo;
        /// <summary>
        /// True until the first OnLoad finishes, so RowData is read at most once.
        /// </summary>
        private bool isFirstLoad;
        private IContainer components;
        private DuiPictureBox pic_logo;
        private DuiLabel lb_team_type;
        private DuiLabel lb_team_name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempTeamSelect()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.e2boYPvzPvrrA();
            this.isFirstLoad = true;
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pic_logo = new DuiPictureBox();
            this.lb_team_type = new DuiLabel();
            this.lb_team_name = new DuiLabel();
            this.pic_logo.AutoSize = false;
            this.pic_logo.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0xc752), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.pic_logo.Images = null;
            this.pic_logo.Location = new Point(20, 0);
            this.pic_logo.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36c0a);
            this.pic_logo.Size = new Size(40, 70);
            this.pic_logo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lb_team_type.AutoSize = true;
            this.lb_team_type.DesignModeCanResize = false;
            this.lb_team_type.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x2ba), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_team_type.ForeColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
            this.lb_team_type.Location = new Point(0x19f, 0x18);
            this.lb_team_type.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36c1e);
            this.lb_team_type.Size = new Size(0x4a, 0x12);
            this.lb_team_type.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x15558);
            this.lb_team_type.TextAlign = ContentAlignment.MiddleLeft;
            this.lb_team_name.AutoEllipsis = true;
            this.lb_team_name.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x2ba), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_team_name.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.lb_team_name.Location = new Point(0x55, 0x18);
            this.lb_team_name.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36c3a);
            this.lb_team_name.Size = new Size(260, 0x16);
            this.lb_team_name.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x15558);
            this.lb_team_name.TextAlign = ContentAlignment.MiddleLeft;
            this.BackColor = Color.White;
            base.BackgroundRender.BorderColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            base.BackgroundRender.Radius = 8;
            base.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.pic_logo);
            this.Controls.Add(this.lb_team_type);
            this.Controls.Add(this.lb_team_name);
            this.Cursor = Cursors.Hand;
            base.Margin = new Padding(30, 10, 30, 10);
            this.Size = new Size(0x1ef, 70);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Later loads reuse the cached teamInfo. If the first cast gave null, the labels keep
            // their initial text on every load.
            if (this.isFirstLoad)
            {
                this.teamInfo = base.RowData as TeamInfo;
            }
            if (this.teamInfo != null)
            {
                this.lb_team_name.Text = this.teamInfo.name;
                Image logo = null;
                // Type values 1, 2 and 3 each pick a label text and a built-in icon, and any other
                // value clears both.
                switch (teamInfo.type)
                {
                    case 1:
                        this.lb_team_type.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36be0);
                        logo = Resources.ic_BaseTeam_big;
                        break;

                    case 2:
                        this.lb_team_type.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36bee);
                        logo = Resources.ic_SeniorTeam_big;
                        break;

                    case 3:
                        this.lb_team_type.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0x36bfc);
                        logo = Resources.ic_EnterpriseTeam_big;
                        break;

                    default:
                        this.lb_team_type.Text = "";
                        logo = null;
                        break;
                }
                if (!string.IsNullOrEmpty(this.teamInfo.logo_url))
                {
                    // If the download throws, the type icon chosen above is kept. If only the
                    // cropping throws, the uncropped downloaded image is shown.
                    try
                    {
                        logo = Config.ReadURLImageToStream(this.teamInfo.logo_url);
                        logo = FileHelper.CutEllipse(logo, new Size(40, 40));
                    }
                    catch
                    {
                    }
                }
                this.pic_logo.Image = logo;
            }
            this.isFirstLoad = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            // The hover highlight uses one blue for both the name text and the border.
            this.lb_team_name.ForeColor = Color.FromArgb(0x4c, 0x89, 0xfb);
            base.BackgroundRender.BorderColor = Color.FromArgb(0x4c, 0x89, 0xfb);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restores the same colours InitializeComponent sets, so the card returns to its
            // resting look.
            this.lb_team_name.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            base.BackgroundRender.BorderColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
        }
    }
}
