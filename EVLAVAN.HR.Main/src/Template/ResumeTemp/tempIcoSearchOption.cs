/*
 * Shows one search option as a list row, with a name label and a small icon bound from the row's
 * data fields. On load it fills the label, icon and control name from the row. If the row is
 * flagged selected, it marks the row's SearchTypeModel and sends the "___onSelected" task, which
 * is the same task a click sends. The mouse and IsSelectedChanged handlers recolor the row: blue
 * with white text when hovered or selected, white with dark text otherwise.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Model;
namespace EVLAVAN.HR.Main.Template.ResumeTemp
{
	public class tempIcoSearchOption : DSkin.Controls.DSkinListItemTemplate
	{
		private int rowNum;
		/// <summary>
		/// Row model captured by the mouse handlers; only the click handler passes it on.
		/// </summary>
		private EVLAVAN.HR.Main.Model.SearchTypeModel st;
		private IContainer components;
		private DSkin.DirectUI.DuiLabel dui_lab_name;
		private DSkin.DirectUI.DuiPictureBox duiPic_icon;
		public tempIcoSearchOption()
		{
			this.rowNum = 1;
			this.st = null;
			this.components = null;
			this.InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				// Any failed cast or parse from here on jumps to the catch, which logs it and
				// leaves the remaining fields unbound.
				this.dui_lab_name.Text = base.Eval("name").ToString();
				int num = int.Parse(base.Eval("value").ToString());
				bool selected = (bool)base.Eval("selected");
				this.duiPic_icon.BackgroundImage = (System.Drawing.Image)base.Eval("image");
				this.Name = base.Eval("typeCode").ToString();
				// Rows that load already selected report themselves without waiting for a click.
				if (selected)
				{
					EVLAVAN.HR.Main.Model.SearchTypeModel searchTypeModel = (EVLAVAN.HR.Main.Model.SearchTypeModel)base.RowData;
					searchTypeModel.IsSelected = true;
					base.SendTask("___onSelected", searchTypeModel);
				}
				this.rowNum++;
				// Matching the list box width makes the row span the whole list.
				this.Width = base.DSkinListBox.Width;
			}
			catch (System.Exception ex)
			{
				EVLAVAN.HR._2haoZP.Common.WebApi.Log("tempIcoSearchOption:" + ex.ToString());
			}
		}
		private void tempCorrelateLeft_MouseEnter(object sender, MouseEventArgs e)
		{
			if (!this.IsSelected)
			{
				this.st = (EVLAVAN.HR.Main.Model.SearchTypeModel)base.RowData;
				// Rows whose background is #F5F5F5 keep that color on hover.
				if (this.BackColor != System.Drawing.ColorTranslator.FromHtml("#F5F5F5"))
				{
					this.BackColor = System.Drawing.ColorTranslator.FromHtml("#0086EB");
					this.dui_lab_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
				}
			}
		}
		private void tempCorrelateLeft_MouseLeave(object sender, System.EventArgs e)
		{
			if (!this.IsSelected)
			{
				this.st = (EVLAVAN.HR.Main.Model.SearchTypeModel)base.RowData;
				this.BackColor = System.Drawing.Color.White;
				this.dui_lab_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
			}
		}
		private void tempCorrelateLeft_MouseUp(object sender, DuiMouseEventArgs e)
		{
			if (!this.IsSelected)
			{
				this.st = (EVLAVAN.HR.Main.Model.SearchTypeModel)base.RowData;
				// Mouse up resets only the background, so the text color set on hover stays until
				// the mouse leaves.
				this.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
			}
		}
		private void tempCorrelateLeft_IsSelectedChanged(object sender, System.EventArgs e)
		{
			// A deselected row returns to the default white and dark-text look.
			if (!this.IsSelected)
			{
				this.BackColor = System.Drawing.Color.White;
				this.dui_lab_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#333333");
				return;
			}
			this.BackColor = System.Drawing.ColorTranslator.FromHtml("#0086EB");
			this.dui_lab_name.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
		}
		private void tempCorrelateLeft_MouseClick(object sender, DuiMouseEventArgs e)
		{
			this.st = (EVLAVAN.HR.Main.Model.SearchTypeModel)base.RowData;
			// The task is sent on every click, even when the row is already selected.
			base.SendTask("___onSelected", this.st);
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
			this.dui_lab_name = new DSkin.DirectUI.DuiLabel();
			this.duiPic_icon = new DSkin.DirectUI.DuiPictureBox();
			this.dui_lab_name.AutoSize = true;
			this.dui_lab_name.DesignModeCanResize = false;
			this.dui_lab_name.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.dui_lab_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.dui_lab_name.Location = new System.Drawing.Point(21, 7);
			this.dui_lab_name.Name = "dui_lab_name";
			this.dui_lab_name.Size = new System.Drawing.Size(66, 18);
			this.dui_lab_name.Text = "duiLabel1";
			this.duiPic_icon.AutoSize = false;
			this.duiPic_icon.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.pic_trick_1;
			this.duiPic_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.duiPic_icon.Font = new System.Drawing.Font("Wingdings 2", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.duiPic_icon.Images = null;
			this.duiPic_icon.Location = new System.Drawing.Point(10, 12);
			this.duiPic_icon.Name = "duiPic_icon";
			this.duiPic_icon.Size = new System.Drawing.Size(7, 7);
			this.duiPic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.BackColor = System.Drawing.Color.White;
			this.Borders.BottomWidth = 0;
			this.Borders.LeftColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.Borders.LeftWidth = 0;
			this.Borders.RightColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.Borders.RightWidth = 0;
			this.Borders.TopColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.Borders.TopWidth = 0;
			this.Controls.Add(this.dui_lab_name);
			this.Controls.Add(this.duiPic_icon);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Size = new System.Drawing.Size(156, 32);
			this.Text = "tempTaskClountCount";
			this.IsSelectedChanged += new System.EventHandler(this.tempCorrelateLeft_IsSelectedChanged);
			this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempCorrelateLeft_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.tempCorrelateLeft_MouseLeave);
			this.MouseUp += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempCorrelateLeft_MouseUp);
			this.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempCorrelateLeft_MouseClick);
		}
	}
}
