/*
 * Shows a fixed 420x200 success dialog with a picture and the count passed to the constructor, set
 * between two labels whose text starts empty. The constructor builds the controls, writes the
 * count, then moves the labels along one line; btn_see ends a modal ShowDialog with OK.
 */
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main
{
	public class FrmSuccessMsg : DSkinForm
	{
		private IContainer components;

		private DSkinPictureBox dSkinPictureBox1;

		private DSkinPanel pnl_select;

		private DSkinLabel lb_select_num;

		private DSkinLabel lb_select_desc;

		private DSkinLabel lb_select;

		private EVLAVAN.HR.Controls.SmButton btn_see;

		public FrmSuccessMsg(int successNumber)
		{
			components = null;
			InitializeComponent();
			lb_select_num.Text = successNumber.ToString();
			// Runs after the count text is set, so the placement uses the widths the labels have
			// at that point.
			SetSelectLoction();
		}

		private void ucButton_OK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		private void ucButton_Cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void SetSelectLoction()
		{
			// With lb_select at X 9 and width 63, the count goes to X 72; with a count width of
			// 14, the description goes to 72+14-3 = 83.
			lb_select_num.Location = new Point(lb_select.Location.X + lb_select.Width, lb_select_num.Location.Y);
			lb_select_desc.Location = new Point(lb_select_num.Location.X + lb_select_num.Width - 3, lb_select_desc.Location.Y);
		}

		private void btn_see_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSuccessMsg));
			dSkinPictureBox1 = new DSkinPictureBox();
			pnl_select = new DSkinPanel();
			lb_select_num = new DSkinLabel();
			lb_select_desc = new DSkinLabel();
			lb_select = new DSkinLabel();
			btn_see = new EVLAVAN.HR.Controls.SmButton();
			pnl_select.SuspendLayout();
			SuspendLayout();
			dSkinPictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			dSkinPictureBox1.Image = Resources.pic_success_big2;
			dSkinPictureBox1.Images = new Image[] { Resources.pic_success_big2 };
			dSkinPictureBox1.Location = new Point(160, 15);
			dSkinPictureBox1.Name = "dSkinPictureBox1";
			dSkinPictureBox1.Size = new Size(110, 110);
			dSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			dSkinPictureBox1.TabIndex = 3;
			dSkinPictureBox1.Text = "dSkinPictureBox1";
			pnl_select.BackColor = Color.Transparent;
			pnl_select.Controls.Add(lb_select_num);
			pnl_select.Controls.Add(lb_select_desc);
			pnl_select.Controls.Add(lb_select);
			pnl_select.Location = new Point(128, 124);
			pnl_select.Name = "pnl_select";
			pnl_select.RightBottom = (Image)resources.GetObject("pnl_select.RightBottom");
			pnl_select.Size = new Size(201, 25);
			pnl_select.TabIndex = 157;
			pnl_select.Text = string.Empty;
			lb_select_num.Cursor = Cursors.Default;
			lb_select_num.Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_select_num.ForeColor = Color.FromArgb(76, 137, 251);
			lb_select_num.Location = new Point(69, 3);
			lb_select_num.Name = "lb_select_num";
			lb_select_num.Size = new Size(14, 21);
			lb_select_num.TabIndex = 158;
			lb_select_num.Text = string.Empty;
			lb_select_desc.AutoSize = false;
			lb_select_desc.Cursor = Cursors.Default;
			lb_select_desc.Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_select_desc.ForeColor = Color.FromArgb(51, 51, 51);
			lb_select_desc.Location = new Point(82, 2);
			lb_select_desc.Name = "lb_select_desc";
			lb_select_desc.Size = new Size(75, 21);
			lb_select_desc.TabIndex = 157;
			lb_select_desc.Text = string.Empty;
			lb_select.AutoSize = false;
			lb_select.Cursor = Cursors.Default;
			lb_select.Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			lb_select.ForeColor = Color.FromArgb(51, 51, 51);
			lb_select.Location = new Point(9, 2);
			lb_select.Name = "lb_select";
			lb_select.Size = new Size(63, 21);
			lb_select.TabIndex = 156;
			lb_select.Text = string.Empty;
			btn_see.AdaptImage = true;
			btn_see.BackColor = Color.White;
			btn_see.BaseColor = Color.Transparent;
			btn_see.BaseColorDis = Color.Empty;
			btn_see.ButtonBorderColor = Color.FromArgb(217, 217, 217);
			btn_see.ButtonBorderColorDis = Color.Empty;
			btn_see.ButtonBorderPenHov = null;
			btn_see.ButtonBorderWidth = 1;
			btn_see.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Default;
			btn_see.Cursor = Cursors.Hand;
			btn_see.DialogResult = DialogResult.None;
			btn_see.DisIcon = null;
			btn_see.DisImage = null;
			btn_see.Font = new Font(Control.DefaultFont.FontFamily, 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			btn_see.ForeColor = Color.FromArgb(254, 102, 102, 102);
			btn_see.ForeColorDis = Color.Empty;
			btn_see.HoverColor = Color.White;
			btn_see.HoverIcon = null;
			btn_see.HoverImage = null;
			btn_see.HoverIsShowButtonBorder = true;
			btn_see.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			btn_see.HoverTextColor = Color.FromArgb(76, 137, 251);
			btn_see.Icon = null;
			btn_see.IconLocationType = 1;
			btn_see.IconPadding = 0;
			btn_see.IconTopPadding = 0;
			btn_see.IconToTextPadding = 0;
			btn_see.IsAutoCreatButtonBorderPenNor = false;
			btn_see.IsDrawText = false;
			btn_see.IsIconLeftToRight = true;
			btn_see.IsShowText = true;
			btn_see.Location = new Point(179, 159);
			btn_see.Name = "btn_see";
			btn_see.NormalImage = null;
			btn_see.PressColor = Color.White;
			btn_see.PressedIcon = null;
			btn_see.PressedImage = null;
			btn_see.PressedTextColor = Color.FromArgb(76, 137, 251);
			btn_see.Radius = 4;
			btn_see.ShowButtonBorder = true;
			btn_see.Size = new Size(60, 26);
			btn_see.TabIndex = 158;
			btn_see.Text = string.Empty;
			btn_see.TextAlign = ContentAlignment.MiddleCenter;
			btn_see.TextPadding = 0;
			btn_see.Click += btn_see_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			base.CanResize = false;
			base.CaptionColor = Color.FromArgb(65, 74, 96);
			base.CaptionFont = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			base.CaptionHeight = 39;
			base.CaptionOffset = new Point(13, 3);
			base.ClientSize = new Size(420, 200);
			base.CloseBox.HoverImage = Resources.ic_close1_sel;
			base.CloseBox.NormalImage = Resources.ic_close1_nor;
			base.CloseBox.PressImage = Resources.ic_close1_sel;
			base.CloseBox.Size = new Size(37, 39);
			base.Controls.Add(btn_see);
			base.Controls.Add(pnl_select);
			base.Controls.Add(dSkinPictureBox1);
			base.DoubleClickMaximized = false;
			base.DrawIcon = false;
			base.EnableAnimation = false;
			base.HaloColor = Color.Transparent;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			MaximumSize = new Size(420, 200);
			base.MinimizeBox = false;
			MinimumSize = new Size(420, 200);
			base.Name = "FrmSuccessMsg";
			base.ShadowColor = Color.FromArgb(165, 80, 98, 142);
			base.ShadowWidth = 30;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.ShowShadow = true;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = "";
			pnl_select.ResumeLayout(false);
			pnl_select.PerformLayout();
			ResumeLayout(false);
		}
	}
}
