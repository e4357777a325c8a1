/*
 * Renders one GraspingRepeat record as a 440×80 DSkin list row showing the name, a mobile number
 * or job title, the company, the owner account and a "new" badge. InitializeComponent builds the
 * child controls and wires the hover and selection handlers. OnLoad then fills the controls from
 * RowData and calls SetCtrPoint to shift the divider and second label to fit the name. Selection
 * drives both the radio button and the background. Hover tints only unselected rows, and clicking
 * the select label passes RowData to the list owner through SendTask.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template
{
	/// <summary>
	/// List row template for one GraspingRepeat record; RowData must hold a GraspingRepeat, set
	/// before OnLoad runs.
	/// </summary>
	public class tempGrabResumesList_new : DSkinListItemTemplate
	{
		public bool isSelectData;

		public bool isClickCheck;

		public bool isReaded;

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		private DuiPictureBox pic_PartingLine2;

		private DuiPictureBox pic_Line;

		private DuiLabel duiLabel_UpdateUser;

		private DuiLabel duiLabel_Position;

		private DuiPictureBox pic_PartingLine6;

		private DuiLabel duiLabel_FullName;

		private DuiLabel duiLabel_ID;

		private DuiRadioButton rbtn_Check;

		private DuiLabel dui_btn_select;

		private DuiLabel lb_Company;

		private DuiLabel lb_New;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public tempGrabResumesList_new()
		{

			this.isSelectData = false;
			this.isClickCheck = false;
			this.isReaded = false;
			this.components = null;
			// Creates every child control, so it must run before OnLoad touches them.
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, and RowData is read only afterwards.
			base.OnLoad(e);
			try
			{
				// The as cast gives null for any other type, so the next member access throws into
				// the catch below.
				GraspingRepeat graspingRepeat = base.RowData as GraspingRepeat;
				// The shown text goes through GetCnEnSubString with 6, while the tooltip keeps the
				// whole name.
				this.duiLabel_FullName.Text = EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(graspingRepeat.name, 6);
				this.duiLabel_FullName.ToolTip = graspingRepeat.name;
				// Type 1 shows the mobile number in the second slot; any other type shows the job
				// title there.
				if (graspingRepeat.type == 1)
				{
					this.duiLabel_Position.Text = graspingRepeat.mobile;
					this.duiLabel_Position.ToolTip = graspingRepeat.mobile;
					if (string.IsNullOrEmpty(graspingRepeat.mobile))
					{
						// With nothing to show beside the name, the divider is hidden so no lone
						// line remains.
						this.pic_PartingLine2.Visible = false;
					}
				}
				else
				{
					this.duiLabel_Position.Text = graspingRepeat.job_title;
					this.duiLabel_Position.ToolTip = graspingRepeat.job_title;
					if (string.IsNullOrEmpty(graspingRepeat.job_title))
					{
						this.pic_PartingLine2.Visible = false;
					}
				}
				this.lb_Company.Text = graspingRepeat.company;
				// The owner value goes through the same helper with 15 and is shown after a fixed
				// prefix; its tooltip holds the full value.
				string str = EVLAVAN.HR.Common.ConvertObjectData.GetCnEnSubString(graspingRepeat.Belonger, 15);
				this.duiLabel_UpdateUser.Text = string.Concat("主账号：", str);
				this.duiLabel_UpdateUser.ToolTip = graspingRepeat.Belonger;
				// Must come after the name text is assigned, because the layout depends on the
				// name label's final width.
				this.SetCtrPoint();
				// Visibility is set in both branches, so the badge tracks isNew instead of keeping
				// the designer's default.
				if (graspingRepeat.isNew)
				{
					this.lb_New.Visible = true;
				}
				else
				{
					this.lb_New.Visible = false;
				}
			}
			catch (Exception exception)
			{
				// Any failure, including RowData not being a GraspingRepeat, is logged and leaves
				// the row partly filled instead of throwing.
				EVLAVAN.HR._2haoZP.Common.WebApi.Log(string.Concat("加载列表Control的OnLoad事件错误：", exception.ToString()));
			}
		}

		/// <summary>
		/// For example, with the divider at X 84 and width 1, the position label moves to 95,
		/// replacing the designer's 115.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCtrPoint()
		{
			// The divider follows the name label, which auto-sizes, so its X is recomputed after
			// the name text is set; with name at X 42 and width 34 it lands at 84.
			this.pic_PartingLine2.Location = new Point((this.duiLabel_FullName.Location.X + this.duiLabel_FullName.Width) + 8, this.pic_PartingLine2.Location.Y);
			// The position label is placed 10 pixels right of the divider and on the divider's Y,
			// so this must run after the divider is moved.
			this.duiLabel_Position.Location = new Point((this.pic_PartingLine2.Location.X + this.pic_PartingLine2.Width) + 10, this.pic_PartingLine2.Location.Y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tempResumesList_MouseEnter(object sender, MouseEventArgs e)
		{
			// A selected row keeps its highlight, so hover only changes the colour of unselected
			// rows.
			if (!base.IsSelected)
			{
				// This is the same shade that selection uses, so a hovered row looks selected
				// until the mouse leaves.
				this.BackColor = ColorTranslator.FromHtml("#F4F4F4");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tempResumesList_MouseLeave(object sender, EventArgs e)
		{
			// Leaving a selected row keeps its selection colour.
			if (!base.IsSelected)
			{
				this.BackColor = Color.White;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tempResumesList_IsSelectedChanged(object sender, EventArgs e)
		{
			// The radio button mirrors the row's selection state.
			this.rbtn_Check.Checked = base.IsSelected;
			// Deselecting always returns the row to white, even while the mouse is still over it.
			if (base.IsSelected)
			{
				this.BackColor = ColorTranslator.FromHtml("#F4F4F4");
				return;
			}
			this.BackColor = Color.White;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dui_btn_select_MouseClick(object sender, DuiMouseEventArgs e)
		{
			// The row's record is handed to the list owner under the "grapingRequest" task name.
			base.SendTask("grapingRequest", base.RowData);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer text such as the name, position and owner placeholders is overwritten in
		/// OnLoad, and layout is suspended until all controls are added.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.duiLabel_Position = new DuiLabel();
			this.duiLabel_FullName = new DuiLabel();
			this.pic_PartingLine2 = new DuiPictureBox();
			this.pic_Line = new DuiPictureBox();
			this.duiLabel_ID = new DuiLabel();
			this.duiLabel_UpdateUser = new DuiLabel();
			this.pic_PartingLine6 = new DuiPictureBox();
			this.rbtn_Check = new DuiRadioButton();
			this.dui_btn_select = new DuiLabel();
			this.lb_Company = new DuiLabel();
			this.lb_New = new DuiLabel();
			base.SuspendLayout();

			this.duiLabel_Position.AutoEllipsis = true;
			this.duiLabel_Position.Borders.AllWidth = 0;
			this.duiLabel_Position.Borders.BottomWidth = 0;
			this.duiLabel_Position.Borders.LeftWidth = 0;
			this.duiLabel_Position.Borders.RightWidth = 0;
			this.duiLabel_Position.Borders.TopWidth = 0;
			this.duiLabel_Position.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.duiLabel_Position.ForeColor = Color.FromArgb(102, 102, 102);
			this.duiLabel_Position.IsMoveParentPaint = false;
			this.duiLabel_Position.Location = new Point(115, 21);
			this.duiLabel_Position.Name = "dui_lb_Createtime";
			this.duiLabel_Position.Size = new Size(130, 18);
			this.duiLabel_Position.Text = "公司名称";
			this.duiLabel_Position.TextAlign = ContentAlignment.MiddleLeft;
			this.duiLabel_Position.ToolTip = "";

			this.duiLabel_FullName.AutoSize = true;
			this.duiLabel_FullName.Borders.AllWidth = 0;
			this.duiLabel_FullName.Borders.BottomWidth = 0;
			this.duiLabel_FullName.Borders.LeftWidth = 0;
			this.duiLabel_FullName.Borders.RightWidth = 0;
			this.duiLabel_FullName.Borders.TopWidth = 0;
			this.duiLabel_FullName.DesignModeCanResize = false;
			this.duiLabel_FullName.Font = new Font("Arial", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.duiLabel_FullName.ForeColor = Color.FromArgb(51, 51, 51);
			this.duiLabel_FullName.IsMoveParentPaint = false;
			this.duiLabel_FullName.Location = new Point(42, 18);
			this.duiLabel_FullName.Name = "dui_lb_SurveyDestination";
			this.duiLabel_FullName.ShowBorder = false;
			this.duiLabel_FullName.Size = new Size(34, 21);
			this.duiLabel_FullName.Text = "姓名";
			this.duiLabel_FullName.TextAlign = ContentAlignment.MiddleLeft;

			this.pic_PartingLine2.AutoSize = false;
			this.pic_PartingLine2.BackColor = Color.FromArgb(187, 187, 187);
			this.pic_PartingLine2.BackgroundImageLayout = ImageLayout.Center;
			this.pic_PartingLine2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
			this.pic_PartingLine2.ForeColor = Color.White;
			this.pic_PartingLine2.Images = null;
			this.pic_PartingLine2.Location = new Point(101, 22);
			this.pic_PartingLine2.Name = "dui_pic_PartingLine2";
			this.pic_PartingLine2.Size = new Size(1, 15);
			this.pic_PartingLine2.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pic_PartingLine2.Virtualization = true;

			this.pic_Line.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
			this.pic_Line.AutoSize = false;
			this.pic_Line.BackColor = Color.FromArgb(232, 232, 232);
			this.pic_Line.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
			this.pic_Line.Images = null;
			this.pic_Line.Location = new Point(10, 78);
			this.pic_Line.Name = "dui_pic_Line";
			this.pic_Line.Size = new Size(420, 1);
			this.pic_Line.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pic_Line.Virtualization = true;

			this.duiLabel_ID.AutoSize = true;
			this.duiLabel_ID.DesignModeCanResize = false;
			this.duiLabel_ID.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
			this.duiLabel_ID.ForeColor = Color.Black;
			this.duiLabel_ID.Location = new Point(10, 10);
			this.duiLabel_ID.Name = "dui_lb_ID";
			this.duiLabel_ID.Size = new Size(17, 14);
			this.duiLabel_ID.Text = "ID";
			this.duiLabel_ID.Virtualization = true;
			this.duiLabel_ID.Visible = false;

			this.duiLabel_UpdateUser.Borders.AllWidth = 0;
			this.duiLabel_UpdateUser.Borders.BottomWidth = 0;
			this.duiLabel_UpdateUser.Borders.LeftWidth = 0;
			this.duiLabel_UpdateUser.Borders.RightWidth = 0;
			this.duiLabel_UpdateUser.Borders.TopWidth = 0;
			this.duiLabel_UpdateUser.DesignModeCanMove = false;
			this.duiLabel_UpdateUser.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
			this.duiLabel_UpdateUser.ForeColor = Color.FromArgb(187, 187, 187);
			this.duiLabel_UpdateUser.IsMoveParentPaint = false;
			this.duiLabel_UpdateUser.Location = new Point(210, 32);
			this.duiLabel_UpdateUser.Name = "dui_btn_UpdateUser";
			this.duiLabel_UpdateUser.Size = new Size(151, 18);
			this.duiLabel_UpdateUser.Text = "刷新日期:2015年3月3日";
			this.duiLabel_UpdateUser.TextAlign = ContentAlignment.MiddleRight;
			this.duiLabel_UpdateUser.Virtualization = true;

			this.pic_PartingLine6.AutoSize = false;
			this.pic_PartingLine6.BackColor = Color.FromArgb(187, 187, 187);
			this.pic_PartingLine6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
			this.pic_PartingLine6.Images = null;
			this.pic_PartingLine6.Location = new Point(370, 32);
			this.pic_PartingLine6.Name = "dui_pic_PartingLine6";
			this.pic_PartingLine6.Size = new Size(1, 16);
			this.pic_PartingLine6.SizeMode = PictureBoxSizeMode.Normal;

			this.rbtn_Check.CheckAlign = ContentAlignment.MiddleLeft;
			this.rbtn_Check.Checked = false;
			this.rbtn_Check.CheckFlagColor = Color.FromArgb(76, 137, 251);
			this.rbtn_Check.CheckFlagColorDisabled = Color.Gray;
			this.rbtn_Check.CheckRectBackColorDisabled = Color.Silver;
			this.rbtn_Check.CheckRectBackColorHighLight = Color.White;
			this.rbtn_Check.CheckRectBackColorNormal = Color.White;
			this.rbtn_Check.CheckRectBackColorPressed = Color.White;
			this.rbtn_Check.CheckRectColor = Color.FromArgb(76, 137, 251);
			this.rbtn_Check.CheckRectColorDisabled = Color.Gray;
			this.rbtn_Check.CheckRectWidth = 12;
			this.rbtn_Check.CheckState = CheckState.Unchecked;
			this.rbtn_Check.DesignModeCanResize = false;
			this.rbtn_Check.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
			this.rbtn_Check.InnerPaddingWidth = 2;
			this.rbtn_Check.InnerRectInflate = 3;
			this.rbtn_Check.Location = new Point(20, 20);
			this.rbtn_Check.Name = "rbtn_Check";
			this.rbtn_Check.Size = new Size(19, 16);
			this.rbtn_Check.SpaceBetweenCheckMarkAndText = 3;
			this.rbtn_Check.TextColorDisabled = Color.Gray;
			this.dui_btn_select.AutoEllipsis = true;
			this.dui_btn_select.AutoSize = true;
			this.dui_btn_select.Borders.AllWidth = 0;
			this.dui_btn_select.Borders.BottomWidth = 0;
			this.dui_btn_select.Borders.LeftWidth = 0;
			this.dui_btn_select.Borders.RightWidth = 0;
			this.dui_btn_select.Borders.TopWidth = 0;
			this.dui_btn_select.Cursor = Cursors.Hand;
			this.dui_btn_select.DesignModeCanResize = false;
			this.dui_btn_select.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.dui_btn_select.ForeColor = Color.FromArgb(76, 137, 251);
			this.dui_btn_select.IsMoveParentPaint = false;
			this.dui_btn_select.Location = new Point(390, 32);
			this.dui_btn_select.Name = "dui_btn_select";
			this.dui_btn_select.Size = new Size(29, 18);
			this.dui_btn_select.Text = "选中";
			this.dui_btn_select.TextAlign = ContentAlignment.MiddleLeft;
			this.dui_btn_select.MouseClick += new EventHandler<DuiMouseEventArgs>(this.dui_btn_select_MouseClick);

			this.lb_Company.AutoEllipsis = true;
			this.lb_Company.Borders.AllWidth = 0;
			this.lb_Company.Borders.BottomWidth = 0;
			this.lb_Company.Borders.LeftWidth = 0;
			this.lb_Company.Borders.RightWidth = 0;
			this.lb_Company.Borders.TopWidth = 0;
			this.lb_Company.DesignModeCanMove = false;
			this.lb_Company.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
			this.lb_Company.ForeColor = Color.FromArgb(153, 153, 153);
			this.lb_Company.IsMoveParentPaint = false;
			this.lb_Company.Location = new Point(42, 49);
			this.lb_Company.Name = "lb_Company";
			this.lb_Company.Size = new Size(205, 18);
			this.lb_Company.Text = "   ";
			this.lb_Company.TextAlign = ContentAlignment.MiddleLeft;
			this.lb_Company.Virtualization = true;
			this.lb_New.BackColor = Color.FromArgb(255, 157, 51);
            this.lb_New.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_New.ForeColor = Color.White;
			this.lb_New.Location = new Point(395, 0);
			this.lb_New.Name = "lb_New";
			this.lb_New.Size = new Size(35, 16);
			this.lb_New.Text = "new";
			this.lb_New.TextAlign = ContentAlignment.MiddleCenter;

			base.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
			this.BackColor = Color.White;
			base.BackgroundRender.BorderColor = Color.FromArgb(228, 228, 228);
			base.Borders.AllWidth = 0;
			base.Borders.BottomColor = Color.FromArgb(228, 228, 228);
			base.Borders.BottomWidth = 0;
			base.Borders.LeftWidth = 0;
			base.Borders.RightWidth = 0;
			base.Borders.TopWidth = 0;
			this.Controls.Add(this.duiLabel_Position);
			this.Controls.Add(this.duiLabel_FullName);
			this.Controls.Add(this.pic_PartingLine2);
			this.Controls.Add(this.pic_Line);
			this.Controls.Add(this.duiLabel_ID);
			this.Controls.Add(this.duiLabel_UpdateUser);
			this.Controls.Add(this.pic_PartingLine6);
			this.Controls.Add(this.rbtn_Check);
			this.Controls.Add(this.dui_btn_select);
			this.Controls.Add(this.lb_Company);
			this.Controls.Add(this.lb_New);
			base.Margin = new Padding(0, 0, 0, 1);
			this.Size = new Size(440, 80);
			this.Text = "tempLeadResumeList";
			this.IsSelectedChanged += new EventHandler(this.tempResumesList_IsSelectedChanged);
			this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempResumesList_MouseEnter);
			this.MouseLeave += new EventHandler(this.tempResumesList_MouseLeave);
			base.ResumeLayout();
		}
	}
}
