/*
 * Builds a skinned contact-list form whose list box mixes group header labels with friend rows,
 * and clicking a header hides or shows the rows under it. Each item's Name is set to its position
 * in the list when it is added. The mouse handlers parse that Name back to find the item, and a
 * header assumes its ItemsCount rows follow it directly. ItemsIndex remembers the clicked friend
 * row so the hover handlers leave its selection color alone. The Load handler styles the scrollbar
 * and then fills the list with sample data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
namespace EVLAVAN.HR.Main
{
	public class FrmDSkinListBox : DSkinForm
	{
		/// <summary>
		/// Position of the selected friend row, or -1 before any row has been clicked.
		/// </summary>
		public int ItemsIndex = -1;
		private IContainer components = null;
		private DSkinLabel dSkinLabel1;
		private DSkinListBox dSkinListBox1;
		private DSkinPanel dSkinPanel1;
		private DSkinButton BtnShowCode;
		public FrmDSkinListBox()
		{
			this.InitializeComponent();
		}
		public DuiLabel AddChatGroup(string groupName, string openOrclose, int itemsCount, int onlineCount)
		{
			// The caption combines the name with the counts, e.g. "我的好友", 10 online, 10 items
			// gives "   我的好友(10/10)".
			string text = "   " + groupName + string.Format("({0}/{1})", onlineCount, itemsCount);
			DuiLabel duiLabel = this.AddDuiLabel(text, new Font("微软雅黑", 9.5f), new Size(base.Width - 85, 25), new Point(0, 0), false);
			duiLabel.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			duiLabel.TextAlign = ContentAlignment.TopLeft;
			duiLabel.Font = new Font("微软雅黑", 9.5f);
			duiLabel.TextPadding = 3;
			duiLabel.BackgroundImageLayout = ImageLayout.None;
			duiLabel.BackColor = Color.WhiteSmoke;
			duiLabel.Width = 900;
			duiLabel.Height = 25;
			// The count taken before the Add below equals this label's index once it has been
			// added.
			duiLabel.Name = this.dSkinListBox1.Items.Count.ToString();
			TagGroupInfo groupInfo = new TagGroupInfo();
			groupInfo.OpenCloseStyle = openOrclose;
			groupInfo.ItemsCount = itemsCount;
			duiLabel.Tag = groupInfo;
			// Only the list-wide header handlers are attached; AddDuiLabel was passed false, so
			// its border-highlight handlers are not.
			duiLabel.MouseUp += new EventHandler<DuiMouseEventArgs>(this.FriendGroupMouseUp);
			duiLabel.MouseEnter += new EventHandler<MouseEventArgs>(this.GroupMouseEnter);
			duiLabel.MouseLeave += new EventHandler(this.GroupMouseLeave);
			this.dSkinListBox1.Items.Add(duiLabel);
			return duiLabel;
		}
		private void FriendGroupMouseUp(object sender, MouseEventArgs e)
		{
			// The label "关闭" hides the group's rows and switches the label to "打开"; the other
			// label shows them again. The rows hidden are headerIndex+1 through
			// headerIndex+ItemsCount, e.g. a header at index 0 with 10 items covers rows 1 to 10.
			TagGroupInfo tagGroupInfo = (TagGroupInfo)((DuiBaseControl)sender).Tag;
			// Name holds the header's list position, so rows must not be removed or reordered, or
			// this index goes stale.
			int headerIndex = Convert.ToInt32(((DuiBaseControl)sender).Name);
			if (tagGroupInfo.OpenCloseStyle == "关闭")
			{
				tagGroupInfo.OpenCloseStyle = "打开";
				((DuiBaseControl)sender).Tag = tagGroupInfo;
				for (int i = headerIndex + 1; i <= tagGroupInfo.ItemsCount + headerIndex; i++)
				{
					// An index past the end of the list throws and is ignored, so a header whose
					// count runs past the last row only changes the rows that exist.
					try
					{
						this.dSkinListBox1.Items[i].Visible = false;
					}
					catch
					{
					}
				}
				// The list is laid out again so the visibility change shows up.
				this.dSkinListBox1.LayoutContent();
				return;
			}
			tagGroupInfo.OpenCloseStyle = "关闭";
			((DuiBaseControl)sender).Tag = tagGroupInfo;
			for (int j = headerIndex + 1; j <= tagGroupInfo.ItemsCount + headerIndex; j++)
			{
				try
				{
					this.dSkinListBox1.Items[j].Visible = true;
				}
				catch
				{
				}
			}
			this.dSkinListBox1.LayoutContent();
		}
		private void GroupMouseLeave(object sender, EventArgs e)
		{
			((DuiBaseControl)sender).BackColor = Color.White;
		}
		private void GroupMouseEnter(object sender, EventArgs e)
		{
			((DuiBaseControl)sender).BackColor = Color.FromArgb(255, 251, 205);
		}
		public void AddFriendItems(string nick, string xinqing)
		{
			// Each friend row is a 53-pixel-high container holding a 40x40 picture on the left,
			// the nickname beside it and the second text underneath.
			DuiBaseControl duiBaseControl = new DuiBaseControl();
			// Gives the row its list index, which the click and hover handlers parse back.
			duiBaseControl.Name = this.dSkinListBox1.Items.Count.ToString();
			duiBaseControl.BackColor = Color.White;
			duiBaseControl.Size = new Size(this.dSkinListBox1.Width - 10, 53);
			duiBaseControl.MouseUp += new EventHandler<DuiMouseEventArgs>(this.ItemsMouseUp);
			duiBaseControl.MouseEnter += new EventHandler<MouseEventArgs>(this.DSkinBaseControlMouseEnter);
			duiBaseControl.MouseLeave += new EventHandler(this.DSkinBaseControlMouseLeaver);
			DuiPictureBox duiPictureBox = new DuiPictureBox();
			duiPictureBox.Location = new Point(5, 6);
			duiPictureBox.Size = new Size(40, 40);
			duiPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
			duiBaseControl.Controls.Add(duiPictureBox);
			DuiLabel duiLabel = new DuiLabel();
			duiLabel.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			duiLabel.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			duiLabel.Text = nick;
			duiLabel.Location = new Point(48, 6);
			duiLabel.Size = new Size(this.dSkinListBox1.Width - 58, 30);
			duiBaseControl.Controls.Add(duiLabel);
			DuiLabel duiLabel2 = new DuiLabel();
			duiLabel2.ForeColor = Color.Blue;
			duiLabel2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			duiLabel2.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			duiLabel2.Text = xinqing;
			duiLabel2.Location = new Point(47, 30);
			duiLabel2.Size = new Size(this.dSkinListBox1.Width - 48, 20);
			duiBaseControl.Controls.Add(duiLabel2);
			this.dSkinListBox1.Name = this.dSkinListBox1.Items.Count.ToString();
			this.dSkinListBox1.Items.Add(duiBaseControl);
			this.dSkinListBox1.LayoutContent();
		}
		private void ItemsMouseUp(object sender, MouseEventArgs e)
		{
			// A stored index of 0 or -1 skips the reset. In the reset, the clicked row is also set
			// to white, but it is recolored straight after.
			if (this.ItemsIndex > 0)
			{
				this.dSkinListBox1.Items[this.ItemsIndex].BackColor = ((DuiBaseControl)sender).BackColor = Color.White;
			}
			this.ItemsIndex = int.Parse(((DuiBaseControl)sender).Name);
			this.dSkinListBox1.Items[this.ItemsIndex].BackColor = Color.FromArgb(253, 240, 173);
			this.dSkinListBox1.LayoutContent();
		}
		private void DSkinBaseControlMouseEnter(object sender, EventArgs e)
		{
			// Leaves the selected row's selection color in place instead of changing it to the
			// hover color.
			if (this.ItemsIndex != int.Parse(((DuiBaseControl)sender).Name))
			{
				((DuiBaseControl)sender).BackColor = Color.FromArgb(255, 251, 205);
			}
		}
		private void DSkinBaseControlMouseLeaver(object sender, EventArgs e)
		{
			if (this.ItemsIndex != int.Parse(((DuiBaseControl)sender).Name))
			{
				((DuiBaseControl)sender).BackColor = Color.White;
			}
		}
		/// <summary>
		/// When isEven is true, hovering the label shows a faint border; otherwise only the size,
		/// text, font, alignment and position are set.
		/// </summary>
		public DuiLabel AddDuiLabel(string text, Font font, Size size, Point location, bool isEven)
		{
			DuiLabel duiLabel = new DuiLabel();
			duiLabel.Size = size;
			duiLabel.Text = text;
			duiLabel.Font = font;
			duiLabel.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			duiLabel.TextAlign = ContentAlignment.MiddleLeft;
			duiLabel.Location = location;
			if (isEven)
			{
				duiLabel.MouseEnter += new EventHandler<MouseEventArgs>(this.HightMouseEnter);
				duiLabel.MouseLeave += new EventHandler(this.HightMouseLeave);
			}
			return duiLabel;
		}
		private void HightMouseLeave(object sender, EventArgs e)
		{
			((DuiBaseControl)sender).Borders.AllColor = Color.Transparent;
		}
		private void HightMouseEnter(object sender, EventArgs e)
		{
			((DuiBaseControl)sender).Borders.AllColor = Color.FromArgb(40, Color.Black);
		}
		private void FrmDSkinListBox_Load(object sender, EventArgs e)
		{
			ScrollbarManage.SetScrollBar(this.dSkinListBox1);
			// This order gives header index 0, rows 1 to 10 and a second header at index 11. The
			// second header's count of 10 points past the end of the list.
			this.AddChatGroup("我的好友", "关闭", 10, 10);
			for (int i = 0; i < 10; i++)
			{
				this.AddFriendItems("示例昵称", "What are you doing?");
			}
			this.AddChatGroup("我的好友", "关闭", 10, 10);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Docks the title label at the top, lets the list fill the middle and docks the button
		/// panel at the bottom, then hooks up the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmDSkinListBox));
			this.dSkinLabel1 = new DSkinLabel();
			this.dSkinListBox1 = new DSkinListBox();
			this.dSkinPanel1 = new DSkinPanel();
			this.BtnShowCode = new DSkinButton();
			this.dSkinPanel1.SuspendLayout();
			base.SuspendLayout();
			this.dSkinLabel1.BackgroundImageLayout = ImageLayout.None;
			this.dSkinLabel1.Borders.AllColor = Color.Empty;
			this.dSkinLabel1.Borders.BottomColor = Color.Empty;
			this.dSkinLabel1.Borders.LeftColor = Color.Empty;
			this.dSkinLabel1.Borders.RightColor = Color.Empty;
			this.dSkinLabel1.Borders.TopColor = Color.Empty;
			this.dSkinLabel1.Dock = DockStyle.Top;
			this.dSkinLabel1.Font = new Font("微软雅黑", 10f);
			this.dSkinLabel1.ForeColor = Color.Blue;
			this.dSkinLabel1.Location = new Point(4, 34);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(341, 43);
			this.dSkinLabel1.TabIndex = 0;
			this.dSkinLabel1.Text = "    1狩猎搭档用户组 (0/20)";
			this.dSkinLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.dSkinListBox1.AutoFocus = false;
			this.dSkinListBox1.BackColor = Color.Transparent;
			this.dSkinListBox1.BitmapCache = false;
			this.dSkinListBox1.Borders.AllColor = Color.Empty;
			this.dSkinListBox1.Borders.BottomColor = Color.Empty;
			this.dSkinListBox1.Borders.LeftColor = Color.Empty;
			this.dSkinListBox1.Borders.RightColor = Color.Empty;
			this.dSkinListBox1.Borders.TopColor = Color.Empty;
			this.dSkinListBox1.Dock = DockStyle.Fill;
			this.dSkinListBox1.EnabledMouseWheel = true;
			this.dSkinListBox1.ItemSize = new Size(100, 100);
			this.dSkinListBox1.ListTop = 0;
			this.dSkinListBox1.Location = new Point(4, 77);
			this.dSkinListBox1.Name = "dSkinListBox1";
			this.dSkinListBox1.Orientation = Orientation.Vertical;
			this.dSkinListBox1.RollSize = 20;
			this.dSkinListBox1.ScrollBarWidth = 12;
			this.dSkinListBox1.ShowScrollBar = true;
			this.dSkinListBox1.Size = new Size(341, 373);
			this.dSkinListBox1.SmoothScroll = false;
			this.dSkinListBox1.TabIndex = 1;
			this.dSkinListBox1.Text = "dSkinListBox1";
			this.dSkinListBox1.Ulmul = false;
			this.dSkinListBox1.Value = 0.0;
			this.dSkinPanel1.BackColor = Color.Transparent;
			this.dSkinPanel1.BackgroundImageLayout = ImageLayout.None;
			this.dSkinPanel1.BitmapCache = false;
			this.dSkinPanel1.Borders.AllColor = Color.Empty;
			this.dSkinPanel1.Borders.BottomColor = Color.Empty;
			this.dSkinPanel1.Borders.LeftColor = Color.Empty;
			this.dSkinPanel1.Borders.RightColor = Color.Empty;
			this.dSkinPanel1.Borders.TopColor = Color.Empty;
			this.dSkinPanel1.Canvas = (Bitmap)componentResourceManager.GetObject("dSkinPanel1.Canvas");
			this.dSkinPanel1.Controls.Add(this.BtnShowCode);
			this.dSkinPanel1.Dock = DockStyle.Bottom;
			this.dSkinPanel1.Location = new Point(4, 450);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.Size = new Size(341, 39);
			this.dSkinPanel1.TabIndex = 2;
			this.BtnShowCode.AdaptImage = true;
			this.BtnShowCode.BackgroundImageLayout = ImageLayout.None;
			this.BtnShowCode.BaseColor = Color.FromArgb(39, 140, 222);
			this.BtnShowCode.Borders.AllColor = Color.Empty;
			this.BtnShowCode.Borders.BottomColor = Color.Empty;
			this.BtnShowCode.Borders.LeftColor = Color.Empty;
			this.BtnShowCode.Borders.RightColor = Color.Empty;
			this.BtnShowCode.Borders.TopColor = Color.Empty;
			this.BtnShowCode.ButtonBorderColor = Color.FromArgb(41, 140, 222);
			this.BtnShowCode.ButtonBorderWidth = 1;
			this.BtnShowCode.Cursor = Cursors.Hand;
			this.BtnShowCode.DialogResult = DialogResult.None;
			this.BtnShowCode.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.BtnShowCode.ForeColor = Color.White;
			this.BtnShowCode.HoverColor = Color.FromArgb(41, 140, 222);
			this.BtnShowCode.HoverImage = null;
			this.BtnShowCode.IsPureColor = true;
			this.BtnShowCode.Location = new Point(231, 6);
			this.BtnShowCode.Name = "BtnShowCode";
			this.BtnShowCode.NormalImage = null;
			this.BtnShowCode.PressColor = Color.FromArgb(41, 140, 222);
			this.BtnShowCode.PressedImage = null;
			this.BtnShowCode.Radius = 4;
			this.BtnShowCode.ShowButtonBorder = true;
			this.BtnShowCode.Size = new Size(107, 27);
			this.BtnShowCode.TabIndex = 16;
			this.BtnShowCode.Text = "打开已有好友";
			this.BtnShowCode.TextAlign = ContentAlignment.MiddleCenter;
			this.BtnShowCode.TextPadding = 0;
			this.BtnShowCode.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(349, 493);
			base.CloseBox.HoverImage = (Image)componentResourceManager.GetObject("$this.CloseBox.HoverImage");
			base.CloseBox.NormalImage = (Image)componentResourceManager.GetObject("$this.CloseBox.NormalImage");
			base.CloseBox.PressImage = (Image)componentResourceManager.GetObject("$this.CloseBox.PressImage");
			base.CloseBox.Size = new Size(16, 16);
			base.Controls.Add(this.dSkinListBox1);
			base.Controls.Add(this.dSkinLabel1);
			base.Controls.Add(this.dSkinPanel1);
			base.MaxBox.HoverImage = (Image)componentResourceManager.GetObject("$this.MaxBox.HoverImage");
			base.MaxBox.NormalImage = (Image)componentResourceManager.GetObject("$this.MaxBox.NormalImage");
			base.MaxBox.PressImage = (Image)componentResourceManager.GetObject("$this.MaxBox.PressImage");
			base.MaxBox.Size = new Size(16, 16);
			base.MinBox.HoverImage = (Image)componentResourceManager.GetObject("$this.MinBox.HoverImage");
			base.MinBox.NormalImage = (Image)componentResourceManager.GetObject("$this.MinBox.NormalImage");
			base.MinBox.PressImage = (Image)componentResourceManager.GetObject("$this.MinBox.PressImage");
			base.MinBox.Size = new Size(16, 16);
			base.Name = "FrmDSkinListBox";
			base.NormalBox.HoverImage = (Image)componentResourceManager.GetObject("$this.NormalBox.HoverImage");
			base.NormalBox.NormalImage = (Image)componentResourceManager.GetObject("$this.NormalBox.NormalImage");
			base.NormalBox.PressImage = (Image)componentResourceManager.GetObject("$this.NormalBox.PressImage");
			base.NormalBox.Size = new Size(16, 16);
			this.Text = "dskin=skin";
			base.Load += new EventHandler(this.FrmDSkinListBox_Load);
			this.dSkinPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
