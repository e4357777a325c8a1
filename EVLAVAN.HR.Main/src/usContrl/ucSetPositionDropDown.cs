/*
 * A combo box whose own item list is replaced by a hosted ucSetPosition panel, with the label
 * lb_txt showing the chosen job title as "name-department-", or the default text in grey. OnLoad
 * builds the panel, wraps it in a ToolStripControlHost and hands it the current SelectCB, so a
 * selection assigned before load reaches the panel. Opening the drop-down makes the panel bind its
 * data and take focus. A pick in the panel updates the label, closes the drop-down and is
 * forwarded through SelectChange. ClearSelect resets both this control and the panel.
 */
using DSkin;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl
{
	public class ucSetPositionDropDown : DuiComboBox
	{
		/// <summary>
		/// Signature for SelectChange; cb is the job title picked in the hosted panel.
		/// </summary>
		public delegate void SelectChangeEventHandler(object sender, JobTitle cb);

		private DuiPictureBox pic_close;

		private ucSetPosition ucSetPosition_My;

		private UserControl ucCtrl;

		private JobTitle _selectCB;

		/// <summary>
		/// String form of the selected id. Empty means no selection, which OnLoad checks before
		/// showing the default text.
		/// </summary>
		private string _selectId;

		private DuiLabel lb_txt;

		private string _defaultText;

		private List<ChannelAccountModel> _list_DataSource;
		public JobTitle SelectCB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _selectCB;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The constructor stores a fresh JobTitle, so only a different instance takes this
				// branch. Assigning the instance already held shows the default text.
				if (_selectCB != value)
				{
					_selectCB = value;
					if (_selectCB != null && _selectCB.id.HasValue)
					{
						_selectId = _selectCB.id.Value.ToString();
						// An empty department is shown as "内设机构", so a title "A" with no
						// department displays as "A-内设机构-".
						lb_txt.Text = _selectCB.name + "-" + (string.IsNullOrEmpty(_selectCB.department) ? "内设机构" : _selectCB.department) + "-";
						lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
					}
					else
					{
						lb_txt.Text = _defaultText;
						lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
					}
				}
				else
				{
					lb_txt.Text = _defaultText;
					lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
				}
			}
		}

		[Description("默认文本")]
		[Category("自定义属性")]
		public string DefaultText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _defaultText;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_defaultText = value;
			}
		}

		[Category("自定义属性")]
		[Description("数据源")]
		public List<ChannelAccountModel> List_DataSource
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _list_DataSource;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_list_DataSource = value;
			}
		}

		[Category("自定义")]
		[Description("选中改变时")]
		[method: MethodImpl(MethodImplOptions.NoInlining)]
		public event SelectChangeEventHandler SelectChange;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ucSetPositionDropDown()
		{
			_selectCB = new JobTitle();
			_selectId = string.Empty;
			_defaultText = string.Empty;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetForeColor(bool isEnable)
		{
			if (isEnable)
			{
				// Dark text only when the label holds something other than the placeholder; a
				// disabled control is always grey.
				lb_txt.ForeColor = ((lb_txt.Text != _defaultText) ? Color.FromArgb(51, 51, 51) : Color.FromArgb(187, 187, 187));
			}
			else
			{
				lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode)
			{
				return;
			}
			// Leaves room for the 25-pixel arrow picture docked on the right; a 200-wide control
			// gives a 170-wide label.
			lb_txt.Width = base.Width - 30;
			base.Items.Clear();
			base.AutoDrawSelecedItem = false;
			IsDrawText = false;
			base.ToolStripDropDown.Items.Clear();
			base.ToolStripDropDown.AutoSize = false;
			base.ToolStripDropDown.Opened += ToolStripDropDown_Opened;
			// A selection made through SelectCB before load keeps its label; otherwise the
			// placeholder is restored.
			if (string.IsNullOrEmpty(_selectId))
			{
				lb_txt.Text = _defaultText;
				lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
			}
			ucSetPosition_My = new ucSetPosition();
			ucSetPosition_My.SelectChange += ucSearchDropDownList_My_SelectChange;
			ucCtrl = new UserControl();
			ucCtrl.BorderStyle = BorderStyle.None;
			ucCtrl.Controls.Add(ucSetPosition_My);
			ucSetPosition_My.Job = SelectCB;
			ToolStripControlHost val = new ToolStripControlHost(ucCtrl);
			// Clears padding and margins on the host and the drop-down so the panel fills the
			// popup edge to edge.
			val.Margin = (ToolStripDropDown.Padding = (ToolStripDropDown.Margin = (val.Padding = Padding.Empty)));
			val.Margin = Padding.Empty;
			ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
			// Pins the host to the panel's size and sizes the drop-down to match, so the popup
			// neither grows nor shrinks around it.
			ucCtrl.Size = ucSetPosition_My.Size;
			ucCtrl.MinimumSize = ucCtrl.Size;
			ucCtrl.MaximumSize = ucCtrl.Size;
			ucCtrl.Location = Point.Empty;
			ucCtrl.BorderStyle = BorderStyle.None;
			ToolStripDropDown.Size = ucCtrl.Size;
			ToolStripDropDown.DropShadowEnabled = false;
			base.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
			base.ToolStripDropDown.Items.Add(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripDropDown_Opened(object sender, EventArgs e)
		{
			if (ucSetPosition_My != null)
			{
				// Data is bound on every opening rather than once at load.
				ucSetPosition_My.ThreadDataBind();
				ucSetPosition_My.Focus();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DataBind()
		{
			if (ucSetPosition_My != null && _list_DataSource != null)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ucSearchDropDownList_My_SelectChange(object sender, JobTitle cb)
		{
			try
			{
				// Unlike the SelectCB setter, the department is used as given, with no substitute
				// for an empty value.
				lb_txt.Text = cb.name + "-" + cb.department + "-";
				lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
				base.CloseDropDown();
				if (this.SelectChange != null)
				{
					// The sender passed on is the inner panel, not this drop-down.
					this.SelectChange(sender, cb);
				}
			}
			catch (Exception ex)
			{
				// Any exception while updating or raising the event is logged and swallowed, so
				// the drop-down may stay open.
				WebApi.Log("sSearchDropDownList_My_SelectChange:" + ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearSelect()
		{
			// Leaves _selectCB untouched; only the id, the label and the panel's selection are
			// reset.
			_selectId = string.Empty;
			lb_txt.Text = _defaultText;
			lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
			if (ucSetPosition_My != null)
			{
				if (ucSetPosition_My.ucPosition_select != null)
				{
					ucSetPosition_My.ucPosition_select.ClearSelectItem();
				}
				ucSetPosition_My.SelectId = string.Empty;
			}
		}

		/// <summary>
		/// Builds the arrow picture and the label and styles the combo box; the label's starting
		/// text is replaced in OnLoad when nothing is selected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			pic_close = new DuiPictureBox();
			lb_txt = new DuiLabel();
			((ISupportInitialize)base.InnerListBox).BeginInit();
			base.SuspendLayout();
			((DuiBaseControl)pic_close).AutoSize = false;
			((DuiBaseControl)pic_close).BackgroundImage = Resources.pic_putong_xiala;
			((DuiBaseControl)pic_close).BackgroundImageLayout = ImageLayout.Center;
			((DuiBaseControl)pic_close).DesignModeCanMove = false;
			((DuiBaseControl)pic_close).DesignModeCanResize = false;
			((DuiBaseControl)pic_close).DesignModeCanSelect = false;
			((DuiBaseControl)pic_close).Dock = DockStyle.Right;
			((DuiBaseControl)pic_close).Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			pic_close.Images = null;
			((DuiBaseControl)pic_close).Location = new Point(175, 0);
			((DuiBaseControl)pic_close).Name = "pic_close";
			((DuiBaseControl)pic_close).Size = new Size(25, 26);
			pic_close.SizeMode = PictureBoxSizeMode.Normal;
			((DuiBaseControl)pic_close).Virtualization = true;
			((DuiBaseControl)lb_txt).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lb_txt.AutoEllipsis = true;
			((DuiBaseControl)lb_txt).Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((DuiBaseControl)lb_txt).ForeColor = Color.FromArgb(187, 187, 187);
			((DuiBaseControl)lb_txt).Location = new Point(9, 4);
			((DuiBaseControl)lb_txt).Name = "lb_txt";
			((DuiBaseControl)lb_txt).Size = new Size(170, 18);
			((DuiBaseControl)lb_txt).Text = "请选择岗位";
			lb_txt.TextAlign = ContentAlignment.MiddleLeft;
			((DuiBaseControl)lb_txt).Virtualization = true;
			base.AutoDrawSelecedItem = false;
			AutoEllipsis = true;
			BackColor = Color.White;
			base.ButtonBorderColor = Color.FromArgb(232, 232, 232);
			Controls.Add(pic_close);
			Controls.Add(lb_txt);
			Cursor = Cursors.Hand;
			Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			ForeColor = Color.FromArgb(51, 51, 51);
			base.HoverColor = Color.FromArgb(102, 156, 255);
			((Control)base.InnerListBox).BackColor = Color.Transparent;
			base.InnerListBox.Borders.AllColor = Color.Silver;
			base.InnerListBox.Borders.BottomColor = Color.Silver;
			base.InnerListBox.Borders.LeftColor = Color.Silver;
			base.InnerListBox.Borders.RightColor = Color.Silver;
			base.InnerListBox.Borders.TopColor = Color.Silver;
			((Control)base.InnerListBox).Location = new Point(0, 0);
			((Control)base.InnerListBox).Margin = new Padding(0);
			((Control)base.InnerListBox).Name = "";
			base.InnerListBox.ScrollBarWidth = 12;
			base.InnerListBox.ShowScrollBar = false;
			((Control)base.InnerListBox).TabIndex = 0;
			base.InnerListBox.Value = 0.0;
			IsDrawText = true;
			base.PressColor = Color.FromArgb(102, 156, 255);
			Radius = 2;
			base.ShowArrow = false;
			Size = new Size(200, 26);
			base.TextInnerPadding = new Padding(18, 0, 0, 0);
			base.ToolStripDropDown.BackColor = Color.White;
			base.ToolStripDropDown.BorderColor = Color.White;
			base.ToolStripDropDown.DropShadowEnabled = false;
			base.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			base.ToolStripDropDown.MinimumSize = new Size(18, 18);
			base.ToolStripDropDown.Name = "";
			base.ToolStripDropDown.Padding = new Padding(0);
			base.ToolStripDropDown.Resizable = false;
			base.ToolStripDropDown.ResizeGridColor = Color.White;
			base.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
			base.ToolStripDropDown.Size = new Size(18, 18);
			base.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
			MouseEnter += ucConditionFolderDropUp_MouseEnter;
			MouseLeave += ucConditionFolderDropUp_MouseLeave;
			((ISupportInitialize)base.InnerListBox).EndInit();
			base.ResumeLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
		{
			// Hover border colour; MouseLeave restores the E8E8E8 grey set at startup.
			base.ButtonBorderColor = ColorTranslator.FromHtml("#669CFF");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
		{
			base.ButtonBorderColor = ColorTranslator.FromHtml("#E8E8E8");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && pic_close != null)
			{
				((Component)pic_close).Dispose();
				// Fields are nulled after disposal so a repeated Dispose call skips them.
				pic_close = null;
			}
			if (disposing && ucSetPosition_My != null)
			{
				((Component)ucSetPosition_My).Dispose();
				ucSetPosition_My = null;
			}
			if (disposing && ucCtrl != null)
			{
				ucCtrl.Dispose();
				ucCtrl = null;
			}
			base.Dispose(disposing);
		}
	}
}
