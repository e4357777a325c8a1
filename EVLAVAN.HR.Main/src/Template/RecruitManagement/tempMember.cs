/*
 * Fills a list row from its bound data when it loads: the job name goes to the label, item text
 * and tooltip, the avatar is downloaded and passed through ImageHelper.WaySOne, and the control's
 * Name becomes the row's user id. The constructor must run InitializeComponent first, because
 * OnLoad writes to the label and picture box it creates. Hover and selection handlers share two
 * colour pairs: blue with white text, or white with grey text. Selection wins, because hover
 * changes only apply to unselected items.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.HPSocket;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
	/// <summary>
	/// List item template for a job or member entry; shows a name and an avatar fetched over HTTP
	/// and sends "___chooseHeadImg" on click.
	/// </summary>
	public class tempMember : DSkin.Controls.DSkinListItemTemplate
	{
		private IContainer components;
		private DSkin.DirectUI.DuiLabel dui_lb_name;
		private DSkin.DirectUI.DuiPictureBox pic_img;
		public tempMember()
		{
			this.components = null;
			this.InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				// If "jobname" is missing, ToString on null throws, the catch below swallows it,
				// and the label keeps its designer text "duiLabel1".
				string jobName = base.Eval("jobname").ToString();
				this.dui_lb_name.Text = jobName;
				this.dui_lb_name.ToolTip = jobName;
                // The avatar download runs on the loading thread, so a slow server delays showing
                // this item.
                string url = (base.Eval("img") != null) ? base.Eval("img").ToString() : string.Empty;
                using (HPHttpClient hPHttpClient = new HPHttpClient(url))
                {
                    using (System.Drawing.Image image = hPHttpClient.GetImage())
                    {
                        // If no image comes back, the default ic_user_2x picture set in
                        // InitializeComponent stays.
                        if (image != null)
                        {
                            // The downloaded image is disposed when the using block ends, so only
                            // the result of WaySOne is kept for display.
                            pic_img.BackgroundImage = ImageHelper.WaySOne(image);
                        }

                    }
                }
                // A missing "userid" throws here, which also skips the avatar visibility choice
                // and the width stretch below.
                this.Name = base.Eval("userid").ToString();
				this.Text = jobName;
				// The shared-position entry "共享职位" is shown without an avatar.
				if (jobName.Equals("共享职位"))
				{
					this.pic_img.Visible = false;
				}
				else
				{
					this.pic_img.Visible = true;
				}
				// Any exception above is swallowed silently, leaving the item with its designer
				// defaults from that point on.
				base.Width = base.DSkinListBox.Width;
			}
			catch (System.Exception)
			{
			}
		}
		private void tempCB_MouseEnter(object sender, MouseEventArgs e)
		{
			// Skipping selected items keeps the selection colours from being overwritten by hover
			// colours.
			if (!this.IsSelected)
			{
				this.BackColor = System.Drawing.ColorTranslator.FromHtml("#0086EB");
				this.dui_lb_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
			}
		}
		private void tempCB_MouseLeave(object sender, System.EventArgs e)
		{
			// Restores the unselected look, but only when the item is not selected, so leaving a
			// selected item keeps it blue.
			if (!this.IsSelected)
			{
				this.BackColor = System.Drawing.Color.White;
				this.dui_lb_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
			}
		}
		private void tempCB_IsSelectedChanged(object sender, System.EventArgs e)
		{
			// When an item is deselected, it returns to the white background and grey text used by
			// MouseLeave.
			if (!this.IsSelected)
			{
				this.BackColor = System.Drawing.Color.White;
				this.dui_lb_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
				return;
			}
			this.BackColor = System.Drawing.ColorTranslator.FromHtml("#0086EB");
			this.dui_lb_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
		}
		private void tempMailBoxList_MouseClick(object sender, DuiMouseEventArgs e)
		{
			// This direct cast is outside any try block, so RowData of another type throws
			// InvalidCastException from the click handler.
			EVLAVAN.HR.Main.Model.PositionHead positionHead = (EVLAVAN.HR.Main.Model.PositionHead)base.RowData;
			base.SendTask("___chooseHeadImg", positionHead);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
			this.pic_img = new DSkin.DirectUI.DuiPictureBox();
			base.SuspendLayout();
			this.dui_lb_name.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.dui_lb_name.Borders.AllWidth = 0;
			this.dui_lb_name.Borders.BottomWidth = 0;
			this.dui_lb_name.Borders.LeftWidth = 0;
			this.dui_lb_name.Borders.RightWidth = 0;
			this.dui_lb_name.Borders.TopWidth = 0;
			this.dui_lb_name.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.dui_lb_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.dui_lb_name.IsMoveParentPaint = false;
			this.dui_lb_name.Location = new System.Drawing.Point(30, 8);
			this.dui_lb_name.Name = "dui_lb_name";
			this.dui_lb_name.Size = new System.Drawing.Size(168, 26);
			this.dui_lb_name.Text = "duiLabel1";
			this.dui_lb_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dui_lb_name.TextInnerPadding = new System.Windows.Forms.Padding(3, 5, 0, 6);
			this.pic_img.AutoSize = false;
			this.pic_img.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_user_2x;
			this.pic_img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pic_img.Font = new System.Drawing.Font("Wingdings 2", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.pic_img.Images = new System.Drawing.Image[]
			{
				null
			};
			this.pic_img.Location = new System.Drawing.Point(10, 10);
			this.pic_img.Name = "pic_img";
			this.pic_img.Size = new System.Drawing.Size(20, 20);
			this.pic_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.dui_lb_name);
			this.Controls.Add(this.pic_img);
			this.DesignModeCanMove = false;
			this.DesignModeCanResize = false;
			this.Size = new System.Drawing.Size(200, 42);
			this.Text = "temp_Clountcomnfig";
			this.IsSelectedChanged += new System.EventHandler(this.tempCB_IsSelectedChanged);
			this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempCB_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.tempCB_MouseLeave);
			this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempMailBoxList_MouseClick);
			base.ResumeLayout();
		}
	}
}
