/*
 * Shows one selectable recharge tile: a skinned button carrying a number, a unit label and a
 * price. The bound model lives in btn_sms.Tag, and the property setter, SetCheck, the hover
 * handlers and the click handler all read it back from there into the phoneContentModel field.
 * Assigning PhoneContentModel fills the labels, applies the model's check state and re-centres the
 * labels. A click on an unchecked tile marks it checked and raises SelectChange; only
 * SetCheck(false) returns a tile to the unchecked look.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.PhoneInvitation
{
	public class ucPhone : DSkinUserControl
	{
		/// <summary>
		/// sm is the model read from the button's Tag at click time, after its isCheck has been
		/// set.
		/// </summary>
		public delegate void SelectChangeEventHandler(object sender, PhoneContentModel sm);

		private PhoneContentModel phoneContentModel;

		/// <summary>
		/// Backing delegate for SelectChange, replaced atomically by the accessors; null while
		/// nobody is subscribed.
		/// </summary>
		private SelectChangeEventHandler frn;

		private IContainer components;

		private DSkin.Controls.DSkinButton btn_sms;

		private DuiLabel lb_num;

		private DuiLabel lb_num_unit;

		private DuiLabel lb_price;

		/// <summary>
		/// Assigning null stores null in the field but leaves the Tag, labels and image unchanged,
		/// so the tile keeps showing the previous model.
		/// </summary>
		public PhoneContentModel PhoneContentModel
		{
			get
			{
				return phoneContentModel;
			}
			set
			{
				phoneContentModel = value;
				// Tag is set first because SetCheck and the mouse handlers read the model back
				// from btn_sms.Tag, not from the field.
				if (value != null)
				{
					((Control)btn_sms).Tag = phoneContentModel;
					((DuiBaseControl)lb_num).Text = phoneContentModel.num.ToString();
					((DuiBaseControl)lb_price).Text = string.Format("￥{0}", phoneContentModel.favprice);
					// isCheck comes from the model itself, so SetCheck writes the same value back
					// and only updates the image and label colours.
					SetCheck(phoneContentModel.isCheck);
					// Runs after the texts change because the labels auto-size. With a 150 px
					// tile, lb_num 48 and lb_num_unit 39 wide, lb_num goes to x=(150-48-39)/2=31
					// and the unit to 31+48-4=75, overlapping by 4 px.
					SetCtrlLocation();
				}
			}
		}

		[Category("自定义")]
		[Description("选中改变时")]
		public event SelectChangeEventHandler SelectChange
		{
			add
			{
				SelectChangeEventHandler name = frn;
				SelectChangeEventHandler selectChangeEventHandler;
				do
				{
					selectChangeEventHandler = name;
					SelectChangeEventHandler value2 = (SelectChangeEventHandler)Delegate.Combine(selectChangeEventHandler, value);
					// Retries until no other thread has replaced frn between the read and the
					// swap.
					name = Interlocked.CompareExchange(ref frn, value2, selectChangeEventHandler);
				}
				while ((object)name != selectChangeEventHandler);
			}
			remove
			{
				SelectChangeEventHandler name = frn;
				SelectChangeEventHandler selectChangeEventHandler;
				do
				{
					selectChangeEventHandler = name;
					// Delegate.Remove returns the list unchanged if value is not subscribed, and
					// null once the last handler is removed.
					SelectChangeEventHandler value2 = (SelectChangeEventHandler)Delegate.Remove(selectChangeEventHandler, value);
					name = Interlocked.CompareExchange(ref frn, value2, selectChangeEventHandler);
				}
				while ((object)name != selectChangeEventHandler);
			}
		}

		public ucPhone()
		{
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Integer division truncates: a 48 px wide lb_price on the 150 px control goes to
		/// x=(150-48)/2=51. Y positions are kept as designed.
		/// </summary>
		private void SetCtrlLocation()
		{
			((DuiBaseControl)lb_num).Location = new Point((((Control)this).Width - ((DuiBaseControl)lb_num).Width - ((DuiBaseControl)lb_num_unit).Width) / 2, ((DuiBaseControl)lb_num).Location.Y);
			((DuiBaseControl)lb_num_unit).Location = new Point(((DuiBaseControl)lb_num).Location.X + ((DuiBaseControl)lb_num).Width - 4, ((DuiBaseControl)lb_num_unit).Location.Y);
			((DuiBaseControl)lb_price).Location = new Point((((Control)this).Width - ((DuiBaseControl)lb_price).Width) / 2, ((DuiBaseControl)lb_price).Location.Y);
		}

		private void btn_sms_MouseEnter(object sender, EventArgs e)
		{
			phoneContentModel = (((Control)btn_sms).Tag as PhoneContentModel);
			// A checked tile keeps its selected image while hovered.
			if (phoneContentModel != null && !phoneContentModel.isCheck)
			{
				btn_sms.Image = Resources.pic_phone_recharge_hov;
			}
		}

		private void btn_sms_MouseLeave(object sender, EventArgs e)
		{
			phoneContentModel = (((Control)btn_sms).Tag as PhoneContentModel);
			if (phoneContentModel != null && !phoneContentModel.isCheck)
			{
				// Restores the normal image, undoing the hover image set on enter.
				btn_sms.Image = Resources.pic_phone_recharge_nor;
			}
		}

		/// <summary>
		/// Call only after PhoneContentModel holds a non-null model, since this dereferences the
		/// model taken from Tag.
		/// </summary>
		public void SetCheck(bool isCheck)
		{
			phoneContentModel = (((Control)btn_sms).Tag as PhoneContentModel);
			if (isCheck)
			{
				// Both branches set only the image and the number/unit colours; lb_price keeps its
				// designer colour.
				phoneContentModel.isCheck = true;
				btn_sms.Image = Resources.pic_phone_recharge_sel;
				((DuiBaseControl)lb_num).ForeColor = ColorTranslator.FromHtml("#4c89fb");
				((DuiBaseControl)lb_num_unit).ForeColor = ColorTranslator.FromHtml("#4c89fb");
			}
			else
			{
				phoneContentModel.isCheck = false;
				btn_sms.Image = Resources.pic_phone_recharge_nor;
				((DuiBaseControl)lb_num).ForeColor = ColorTranslator.FromHtml("#333333");
				((DuiBaseControl)lb_num_unit).ForeColor = ColorTranslator.FromHtml("#333333");
			}
			((Control)btn_sms).Tag = phoneContentModel;
		}

		private void btn_sms_Click(object sender, EventArgs e)
		{
			try
			{
				// If the Tag holds no model, nothing is changed, but SelectChange below is still
				// raised with a null model.
				phoneContentModel = (((Control)btn_sms).Tag as PhoneContentModel);
				if (phoneContentModel != null && !phoneContentModel.isCheck)
				{
					phoneContentModel.isCheck = true;
					btn_sms.Image = Resources.pic_phone_recharge_sel;
					((DuiBaseControl)lb_num).ForeColor = ColorTranslator.FromHtml("#4c89fb");
					((DuiBaseControl)lb_num_unit).ForeColor = ColorTranslator.FromHtml("#4c89fb");
				}
				((Control)btn_sms).Tag = phoneContentModel;
				// Raised even when the tile was already checked. The sender is btn_sms, not this
				// control.
				if (frn != null)
				{
					frn(sender, phoneContentModel);
				}
			}
			catch (Exception ex)
			{
				// Exceptions thrown by SelectChange listeners are also caught here and only
				// logged.
				WebApi.Log($"发短信购买方式选择出错{ex.ToString()}");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The texts "100" and "￥10" are design-time placeholders replaced by the PhoneContentModel
		/// setter; lb_num_unit's text is set only here. Color.FromArgb(51, 51, 51) matches #333333
		/// and (76, 137, 251) matches #4c89fb, the colours SetCheck switches between. The labels
		/// are added to btn_sms.DUIControls, so they are hosted inside the button, which fills the
		/// whole 150x80 control.
		/// </summary>
		private void InitializeComponent()
		{
			btn_sms = new DSkin.Controls.DSkinButton();
			lb_num = new DSkin.DirectUI.DuiLabel();
			lb_num_unit = new DSkin.DirectUI.DuiLabel();
			lb_price = new DSkin.DirectUI.DuiLabel();
			((Control)this).SuspendLayout();
			btn_sms.AdaptImage = true;
			((DSkin.Controls.DSkinButton)btn_sms).BaseColor = Color.Transparent;
			btn_sms.ButtonBorderColor = Color.Gray;
			btn_sms.ButtonBorderWidth = 1;
			((Control)btn_sms).Cursor = Cursors.Hand;
			btn_sms.DialogResult = DialogResult.None;
			btn_sms.DUIControls.Add(lb_num);
			btn_sms.DUIControls.Add(lb_num_unit);
			btn_sms.DUIControls.Add(lb_price);
			((DSkin.Controls.DSkinButton)btn_sms).HoverColor = Color.Empty;
			((DSkin.Controls.DSkinButton)btn_sms).HoverImage = null;
			btn_sms.Image = Resources.pic_phone_recharge_nor;
			((DSkin.Controls.DSkinButton)btn_sms).IsPureColor = true;
			((Control)btn_sms).Location = new Point(0, 0);
			((Control)btn_sms).Name = "btn_sms";
			((DSkin.Controls.DSkinButton)btn_sms).NormalImage = null;
			((DSkin.Controls.DSkinButton)btn_sms).PressColor = Color.Empty;
			((DSkin.Controls.DSkinButton)btn_sms).PressedImage = null;
			((DSkin.Controls.DSkinButton)btn_sms).Radius = 10;
			((DSkin.Controls.DSkinButton)btn_sms).ShowButtonBorder = true;
			((Control)btn_sms).Size = new Size(150, 80);
			((Control)btn_sms).TabIndex = 0;
			btn_sms.TextAlign = ContentAlignment.MiddleCenter;
			((DSkin.Controls.DSkinButton)btn_sms).TextPadding = 0;
			((Control)btn_sms).Click += new EventHandler(btn_sms_Click);
			((Control)btn_sms).MouseEnter += new EventHandler(btn_sms_MouseEnter);
			((Control)btn_sms).MouseLeave += new EventHandler(btn_sms_MouseLeave);
			((DuiBaseControl)lb_num).AutoSize = true;
			((DuiBaseControl)lb_num).DesignModeCanResize = false;
			((DuiBaseControl)lb_num).Font = new Font("微软雅黑", 22f, FontStyle.Regular, GraphicsUnit.Pixel);
			((DuiBaseControl)lb_num).ForeColor = Color.FromArgb(51, 51, 51);
			((DuiBaseControl)lb_num).Location = new Point(38, 15);
			((DuiBaseControl)lb_num).Name = "lb_num";
			((DuiBaseControl)lb_num).Size = new Size(48, 32);
			((DuiBaseControl)lb_num).Text = "100";
			((DuiBaseControl)lb_num).Virtualization = true;
			((DuiBaseControl)lb_num_unit).AutoSize = true;
			((DuiBaseControl)lb_num_unit).DesignModeCanResize = false;
			((DuiBaseControl)lb_num_unit).Font = new Font("微软雅黑", 16f, FontStyle.Regular, GraphicsUnit.Pixel);
			((DuiBaseControl)lb_num_unit).ForeColor = Color.FromArgb(51, 51, 51);
			((DuiBaseControl)lb_num_unit).Location = new Point(82, 21);
			((DuiBaseControl)lb_num_unit).Name = "lb_num_unit";
			((DuiBaseControl)lb_num_unit).Size = new Size(39, 24);
			((DuiBaseControl)lb_num_unit).Text = "分钟";
			((DuiBaseControl)lb_num_unit).Virtualization = true;
			((DuiBaseControl)lb_price).AutoSize = true;
			((DuiBaseControl)lb_price).DesignModeCanResize = false;
			((DuiBaseControl)lb_price).Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			((DuiBaseControl)lb_price).ForeColor = Color.FromArgb(76, 137, 251);
			((DuiBaseControl)lb_price).Location = new Point(48, 47);
			((DuiBaseControl)lb_price).Name = "lb_price";
			((DuiBaseControl)lb_price).Size = new Size(48, 21);
			((DuiBaseControl)lb_price).Text = "￥10";
			((DuiBaseControl)lb_price).Virtualization = true;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 12f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			((Control)this).Controls.Add(btn_sms);
			((Control)this).Name = "ucPhone";
			((Control)this).Size = new Size(150, 80);
			((Control)this).ResumeLayout(false);
		}
	}
}
