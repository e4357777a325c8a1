/*
 * A white user control that shows a picture above an HTML-rendered message, both inside one inner
 * panel kept centred. Msg and PiImg only store values; they reach the display on Load or through
 * ReLoad.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.usContrl
{
	public class ucReNoAuthorityLock : DSkinUserControl
	{
		private string msg;

		private Image piImg = Main.Properties.Resources.re_no_authority;

		private System.ComponentModel.IContainer components = null;

		private DSkinBaseControl baseContrl;

		private DuiPictureBox dui_pic;

		private DuiHtmlLabel html_lab_info;

		public string Msg
		{
			get
			{
				return msg;
			}
			set
			{
				msg = value;
			}
		}

		public Image PiImg
		{
			get
			{
				return piImg;
			}
			set
			{
				piImg = value;
			}
		}

		public ucReNoAuthorityLock()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Design mode is skipped so the designer keeps its default picture.
		/// </summary>
		private void ucNoData_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				html_lab_info.Text = msg;
				dui_pic.Image = piImg;
			}
		}

		public void ReLoad()
		{
			// Reuses the load handler, which ignores its arguments; call it after changing Msg or
			// PiImg.
			ucNoData_Load(null, null);
		}

		private void ucResumeNoData_SizeChanged(object sender, EventArgs e)
		{
			// Centres the 508x290 panel, e.g. a 610x390 control puts it at (51, 50).
			baseContrl.Location = new System.Drawing.Point((base.Width - baseContrl.Width) / 2, (base.Height - baseContrl.Height) / 2);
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
			baseContrl = new DSkin.Controls.DSkinBaseControl();
			dui_pic = new DSkin.DirectUI.DuiPictureBox();
			html_lab_info = new DSkin.DirectUI.DuiHtmlLabel();
			SuspendLayout();
			baseContrl.DUIControls.Add(dui_pic);
			baseContrl.DUIControls.Add(html_lab_info);
			baseContrl.Location = new System.Drawing.Point(1, 1);
			baseContrl.Name = "baseContrl";
			baseContrl.Size = new System.Drawing.Size(508, 290);
			baseContrl.TabIndex = 0;
			baseContrl.Text = "dSkinBaseControl1";
			dui_pic.AutoSize = false;
			dui_pic.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dui_pic.Image = Main.Properties.Resources.re_no_authority;
			dui_pic.Images = new System.Drawing.Image[1]
			{
				Main.Properties.Resources.re_no_authority
			};
			dui_pic.Location = new System.Drawing.Point(199, 36);
			dui_pic.Name = "dui_pic";
			dui_pic.Size = new System.Drawing.Size(110, 110);
			html_lab_info.AutoSize = false;
			html_lab_info.BaseStylesheet = null;
			html_lab_info.CanFocus = true;
			html_lab_info.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			html_lab_info.Location = new System.Drawing.Point(64, 160);
			html_lab_info.Name = "html_lab_info";
			html_lab_info.Size = new System.Drawing.Size(380, 80);
			html_lab_info.Text = null;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = System.Drawing.Color.White;
			base.Controls.Add(baseContrl);
			base.Name = "ucReNoAuthorityLock";
			base.Size = new System.Drawing.Size(510, 290);
			base.Load += ucNoData_Load;
			SizeChanged += ucResumeNoData_SizeChanged;
			ResumeLayout(false);
		}
	}
}
