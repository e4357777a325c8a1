/*
 * Test-style skinned form that lays out buttons, a tab bar, a scroll bar, a folder tree, an HTML
 * resume editor and an operation-records strip, then reacts to a few clicks. InitializeComponent
 * builds every control and attaches the handlers, and most handlers pass a single call on to one
 * child control or to WebApi. Loading the form calls FolderManage.GetInstance. The mouse handlers
 * of dSkinButton1 share mouseDownPoint, rect and isDrag, and reset returns all three to their
 * empty values. GetStatus turns a web reply into an int and falls back to 0 on any failure.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.WebUI.Resume;

namespace EVLAVAN.HR.Main
{
	public class Form3 : DSkinForm
	{
		public Form3()
		{
			mouseDownPoint = Point.Empty;
			rect = Rectangle.Empty;
			isDrag = false;
			components = null;
			// Every control field stays null until this call, so no handler may run before it.
			InitializeComponent();
		}
		private Point mouseDownPoint;
		/// <summary>
		/// The code here only ever sets this to Rectangle.Empty, in the constructor and in reset.
		/// </summary>
		private Rectangle rect;
		private bool isDrag;
		private IContainer components;
		private SmButton btn_interview;
		private DSkinButton dSkinButton1;
		private ucOptRecords ucOptRecords1;
		private DSkinBaseControl dSkinBaseControl1;
		private DuiPictureBox duiPictureBox1;
		private DSkinTabBar tabBar_resume;
		private DSkinTabItem dSkinTabItem1;
		private DSkinTabItem dSkinTabItem2;
		private DSkinTabItem dSkinTabItem3;
		private DSkinScrollBar dSkinScrollBar1;
		private DSkinButton dSkinButton2;
		private DSkinFlowLayoutPanel dSkinFlowLayoutPanel1;
		private DSkinButton dSkinButton3;
		private DSkinButton dSkinButton4;
		private DSkinButton dSkinButton5;
		private DSkinButton dSkinButton6;
		private DSkinButton dSkinButton7;
		private DSkinFlowLayoutPanel dSkinFlowLayoutPanel2;
		private FlowLayoutPanel flowLayoutPanel1;
		private SmButton ucButton1;
		private SmButton ucButton2;
		private DSkinButton dSkinButton8;
		private DSkinButton dSkinButton9;
		private DSkinButton dSkinButton10;
		private DSkinButton dSkinButton11;
		private DSkinButton dSkinButton12;
		private DSkinButton dSkinButton13;
		private DSkinButton dSkinButton14;
		private DSkinButton dSkinButton15;
		private ucHtmlEditResume ucHtmlEditResume1;
		private DSkinButton dSkinButton16;
		private DSkinButton dSkinButton17;
		private DSkinButton dSkinButton18;
		private ucFolder ucFolder1;
		private DSkinButton dSkinButton19;
		private DSkinButton dSkinButton20;
		/// <summary>
		/// Backing store for rid. Any int is accepted, including 0 and negatives, and setting it
		/// triggers nothing else.
		/// </summary>
		private int _rid;

		public int rid
		{
			get { return _rid; }
			set { _rid = value; }
		}
	
		private void Form3_Load(object sender, EventArgs e)
		{
			// The returned instance is discarded, so the call runs only for the side effect of
			// obtaining it.
			FolderManage.GetInstance();
		}

		private void dSkinButton1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// MouseEventArgs.Location is in dSkinButton1's own client coordinates, not the
				// form's.
				mouseDownPoint = e.Location;

			}
		}

		private void dSkinButton1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Any left-button move while the button is held counts as a drag, and Refresh
				// repaints the form at once on every move event.
				isDrag = true;
				Refresh();
			}
		}

		private void dSkinButton1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (isDrag)
				{
					// The flag is cleared before Refresh so the repaint already sees the drag as
					// ended.
					isDrag = false;
					Refresh();

				}
				// Runs on every left-button release, so the next press starts from the empty
				// state.
				reset();
			}
		}


		/// <summary>
		/// Same empty state the constructor sets.
		/// </summary>
		private void reset()
		{
			mouseDownPoint = Point.Empty;
			rect = Rectangle.Empty;
			isDrag = false;
		}

		private void dSkinButton1_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DialogResult dialogResult = openFileDialog.ShowDialog(this);
			// The chosen path is read only on OK; cancelling leaves nothing behind.
			if (dialogResult == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
			}
		}

		private void dSkinListBox1_ItemClick(object sender, ItemClickEventArgs e)
		{
			MessageBox.Show("发表文章");
		}

		private void duiTextBox2_MouseClick(object sender, DuiMouseEventArgs e)
		{
		}

		/// <summary>
		/// Sizes a TextBox to fit its text. Empty text resets the width to 63; a box already at
		/// least 200 wide holding more than 16 characters keeps its width.
		/// </summary>
		private void dSkinTextBox2_TextChanged(object sender, EventArgs e)
		{
			if (sender is TextBox)
			{
				if ((sender as TextBox).Text != "")
				{
					// Width is tested before measuring. A box that has grown to 200 or more stops
					// resizing once it holds 17 or more characters; with 16 or fewer it is
					// measured again and can shrink.
					if ((sender as TextBox).Width >= 200 && (sender as TextBox).TextLength > 16)
					{
					}
					else if (!((sender as TextBox).TextLength < 1))
					{
						Graphics graphics = (sender as TextBox).CreateGraphics();
						// Measuring with the box's own font keeps the width in step with how the
						// text is drawn. The float width is truncated below.
						SizeF sizeF = graphics.MeasureString((sender as TextBox).Text, (sender as TextBox).Font);
						// Text containing any character in U+4E00–U+9FA5 gets 14 px of padding,
						// other text 8. A measured width of 50.7 truncates to 50, giving 64 or 58.
						if (Regex.IsMatch((sender as TextBox).Text, "[\\u4e00-\\u9fa5]"))
						{
							(sender as TextBox).Width = (int)sizeF.Width + 14;
						}
						else
						{
							(sender as TextBox).Width = (int)sizeF.Width + 8;
						}
					}
				}
				else
				{
					(sender as TextBox).Width = 63;
				}
			}

		}

		private void dSkinButton1_Click_1(object sender, EventArgs e)
		{
			// Form3_Load ignores its arguments, so passing nulls is allowed.
			Form3_Load(null, null);
		}

		/// <summary>
		/// Returns the status field of the resume's workflow record, or 0 when the reply is null,
		/// has no data or an empty data token. A missing or non-numeric status throws inside the
		/// try and is logged, so callers also get 0 then.
		/// </summary>
		private int GetStatus(object rid)
		{
			int status = 0;
			try
			{
				// A null rid throws here inside the try, so the error is logged and the method
				// returns 0.
				JObject procedureInfo = WebApi.GetProcedureInfo(rid.ToString());
				// Count enumerates the children of the data token, so an empty object or array
				// under data gives 0 and parsing is skipped.
				if (procedureInfo != null && procedureInfo["data"] != null && procedureInfo["data"].Count() > 0)
				{
					// A status of 2 given as a number or as the string "2" gives 2 either way,
					// because ToString on either token returns 2.
					status = int.Parse(procedureInfo["data"]["status"].ToString());
				}
			}
			catch (Exception ex)
			{
				// The whole exception text, stack trace included, goes into the log.
				WebApi.Log("简历详情页GetStatus，" + ex.ToString());
			}
			return status;
		}


		/// <summary>
		/// The tab items added in InitializeComponent are DuiBaseControl instances, so the cast
		/// yields their Name.
		/// </summary>
		private void tabBar_resume_TabControlSelectedIndexChanged(object sender, DSkinTabBarEventArgs e)
		{
			if (!string.IsNullOrEmpty((e.DSkinTabItem as DuiBaseControl).Name))
			{
			}
			MessageBox.Show((e.DSkinTabItem as DuiBaseControl).Name);
		}

		private void dSkinButton2_Click(object sender, EventArgs e)
		{
			FrmApprove frmApprove = new FrmApprove();
			// Show returns at once and sets no owner, so the approval form lives on its own.
			frmApprove.Show();
		}

		private void dSkinButton2_Click_1(object sender, EventArgs e)
		{
			FrmApprove frmApprove = new FrmApprove();
			// Modal and owned by this form; dSkinButton2_Click shows the same dialog modeless.
			frmApprove.ShowDialog(this);
		}

		private void dSkinButton16_Click(object sender, EventArgs e)
		{
			// Only a bare file name is passed; ucHtmlEditResume decides how it becomes a page.
			ucHtmlEditResume1.LoadUrl("compose.html");
		}

		private void dSkinButton17_Click(object sender, EventArgs e)
		{
		}

		private void dSkinButton18_Click(object sender, EventArgs e)
		{
			// The folder tree is bound again each time this is clicked.
			ucFolder1.BindData();
		}

		private void tv_Chanel_DragEnded(object sender, DSkinTreeViewDragEndedEventArgs e)
		{
		}

		private void tv_Chanel_DragStarted(object sender, DSkinTreeViewEventArgs e)
		{
		}

		private void tv_Chanel_DragDrop(object sender, DragEventArgs e)
		{
		}

		private void tv_Chanel_DragEnter(object sender, DragEventArgs e)
		{
		}

		private void tv_Chanel_DragLeave(object sender, EventArgs e)
		{
		}

		private void tv_Chanel_DragOver(object sender, DragEventArgs e)
		{
		}

		private void tv_Chanel_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{
		}

		private void dSkinButton19_Click(object sender, EventArgs e)
		{
			ucHtmlEditResume1.LoadUrl("document.html");
		}

		private void dSkinButton20_Click(object sender, EventArgs e)
		{
			List<UserInfo> list = new List<UserInfo>();
			list.Add(new UserInfo
			{
				uid = 1,
				name = "1"
			});
			list.Add(new UserInfo
			{
				uid = 2,
				name = "2"
			});
			UserInfo userInfo = new UserInfo
			{
				uid = 1,
				name = "1"
			};
			// Find returns the first entry with uid 1, or null when none matches. userInfo holds
			// the same values but is not in the list.
			UserInfo userInfo2 = list.Find((UserInfo p) => p.uid == 1);
			if (userInfo2 != null)
			{
				userInfo2.name = "3";
				if (userInfo2 != null)
				{
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit Dispose, and the base form is disposed
			// last.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the form and on both flow panels while properties are set, then
		/// resumed without forcing a layout pass. Controls.Add order sets z-order: index 0 is in
		/// front. So ucHtmlEditResume1 at (175,123), added before ucFolder1 at (173,123), is drawn
		/// over it. Click handlers attached here are dSkinButton1_Click_1, dSkinButton2_Click_1,
		/// and the handlers of buttons 16 to 20.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form3));
			this.dSkinButton1 = new DSkinButton();
			this.dSkinBaseControl1 = new DSkinBaseControl();
			this.duiPictureBox1 = new DuiPictureBox();
			this.tabBar_resume = new DSkinTabBar();
			this.dSkinTabItem1 = new DSkinTabItem();
			this.dSkinTabItem2 = new DSkinTabItem();
			this.dSkinTabItem3 = new DSkinTabItem();
			this.dSkinScrollBar1 = new DSkinScrollBar();
			this.dSkinButton2 = new DSkinButton();
			this.dSkinFlowLayoutPanel1 = new DSkinFlowLayoutPanel();
			this.dSkinButton3 = new DSkinButton();
			this.dSkinButton4 = new DSkinButton();
			this.dSkinButton5 = new DSkinButton();
			this.dSkinButton6 = new DSkinButton();
			this.dSkinButton7 = new DSkinButton();
			this.dSkinButton8 = new DSkinButton();
			this.dSkinButton9 = new DSkinButton();
			this.dSkinButton10 = new DSkinButton();
			this.dSkinButton11 = new DSkinButton();
			this.dSkinButton12 = new DSkinButton();
			this.dSkinButton13 = new DSkinButton();
			this.dSkinButton14 = new DSkinButton();
			this.dSkinButton15 = new DSkinButton();
			this.dSkinFlowLayoutPanel2 = new DSkinFlowLayoutPanel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.ucButton1 = new SmButton();
			this.ucButton2 = new SmButton();
			this.dSkinButton16 = new DSkinButton();
			this.dSkinButton17 = new DSkinButton();
			this.dSkinButton18 = new DSkinButton();
			this.ucFolder1 = new ucFolder();
			this.ucHtmlEditResume1 = new ucHtmlEditResume();
			this.ucOptRecords1 = new ucOptRecords();
			this.btn_interview = new SmButton();
			this.dSkinButton19 = new DSkinButton();
			this.dSkinButton20 = new DSkinButton();
			this.dSkinFlowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dSkinButton1
			// 
			this.dSkinButton1.AdaptImage = true;
			this.dSkinButton1.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton1.ButtonBorderColor = Color.Gray;
			this.dSkinButton1.ButtonBorderWidth = 1;
			this.dSkinButton1.DialogResult = DialogResult.None;
			this.dSkinButton1.HoverColor = Color.Empty;
			this.dSkinButton1.HoverImage = null;
			this.dSkinButton1.IsPureColor = false;
			this.dSkinButton1.Location = new Point(66, 166);
			this.dSkinButton1.Name = "dSkinButton1";
			this.dSkinButton1.NormalImage = null;
			this.dSkinButton1.PressColor = Color.Empty;
			this.dSkinButton1.PressedImage = null;
			this.dSkinButton1.Radius = 10;
			this.dSkinButton1.ShowButtonBorder = true;
			this.dSkinButton1.Size = new Size(100, 40);
			this.dSkinButton1.TabIndex = 107;
			this.dSkinButton1.Text = "测试";
			this.dSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton1.TextPadding = 0;
			this.dSkinButton1.Click += new EventHandler(this.dSkinButton1_Click_1);
			// 
			// dSkinBaseControl1
			// 
			this.dSkinBaseControl1.DUIControls.Add(this.duiPictureBox1);
			this.dSkinBaseControl1.Location = new Point(7, 17);
			this.dSkinBaseControl1.Name = "dSkinBaseControl1";
			this.dSkinBaseControl1.Size = new Size(1020, 100);
			this.dSkinBaseControl1.TabIndex = 109;
			this.dSkinBaseControl1.Text = "dSkinBaseControl1";
			// 
			// duiPictureBox1
			// 
			this.duiPictureBox1.AutoSize = false;
			this.duiPictureBox1.BackgroundImage = Properties.Resources.line_4_2x;
			this.duiPictureBox1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.duiPictureBox1.Images = null;
			this.duiPictureBox1.Location = new Point(0, 10);
			this.duiPictureBox1.Name = "duiPictureBox1";
			this.duiPictureBox1.Size = new Size(750, 1);
			this.duiPictureBox1.SizeMode = PictureBoxSizeMode.Normal;
			// 
			// tabBar_resume
			// 
			this.tabBar_resume.EnabledLayoutContent = true;
			this.tabBar_resume.Items.AddRange(new DuiBaseControl[] {
				this.dSkinTabItem1,
				this.dSkinTabItem2,
				this.dSkinTabItem3});
			this.tabBar_resume.Location = new Point(292, 180);
			this.tabBar_resume.Name = "tabBar_resume";
			this.tabBar_resume.Orientation = Orientation.Horizontal;
			this.tabBar_resume.Size = new Size(468, 26);
			this.tabBar_resume.TabIndex = 111;
			this.tabBar_resume.Text = "dSkinTabBar1";
			this.tabBar_resume.TabControlSelectedIndexChanged += new EventHandler<DSkinTabBarEventArgs>(this.tabBar_resume_TabControlSelectedIndexChanged);
			// 
			// dSkinTabItem1
			// 
			this.dSkinTabItem1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinTabItem1.HoverColor = Color.Empty;
			this.dSkinTabItem1.Location = new Point(0, 0);
			this.dSkinTabItem1.Name = "dSkinTabItem1";
			this.dSkinTabItem1.PressColor = Color.Empty;
			this.dSkinTabItem1.Size = new Size(100, 50);
			this.dSkinTabItem1.TabPage = null;
			this.dSkinTabItem1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// dSkinTabItem2
			// 
			this.dSkinTabItem2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinTabItem2.HoverColor = Color.Empty;
			this.dSkinTabItem2.Location = new Point(100, 0);
			this.dSkinTabItem2.Name = "dSkinTabItem2";
			this.dSkinTabItem2.PressColor = Color.Empty;
			this.dSkinTabItem2.Size = new Size(100, 50);
			this.dSkinTabItem2.TabPage = null;
			this.dSkinTabItem2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// dSkinTabItem3
			// 
			this.dSkinTabItem3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinTabItem3.HoverColor = Color.Empty;
			this.dSkinTabItem3.Location = new Point(200, 0);
			this.dSkinTabItem3.Name = "dSkinTabItem3";
			this.dSkinTabItem3.PressColor = Color.Empty;
			this.dSkinTabItem3.Size = new Size(100, 50);
			this.dSkinTabItem3.TabPage = null;
			this.dSkinTabItem3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// dSkinScrollBar1
			// 
			this.dSkinScrollBar1.ArrowHeight = 12;
			this.dSkinScrollBar1.ArrowHoverColor = Color.FromArgb(180, 180, 180);
			this.dSkinScrollBar1.ArrowNormalColor = Color.Gray;
			this.dSkinScrollBar1.ArrowPressColor = Color.FromArgb(80, 80, 80);
			this.dSkinScrollBar1.ArrowScrollBarGap = 3;
			this.dSkinScrollBar1.LargeChange = 10;
			this.dSkinScrollBar1.Location = new Point(948, 255);
			this.dSkinScrollBar1.Maximum = 100;
			this.dSkinScrollBar1.Minimum = 0;
			this.dSkinScrollBar1.Name = "dSkinScrollBar1";
			this.dSkinScrollBar1.Orientation = Orientation.Vertical;
			this.dSkinScrollBar1.ScrollBarHoverColor = Color.FromArgb(158, 158, 158);
			this.dSkinScrollBar1.ScrollBarHoverImage = null;
			this.dSkinScrollBar1.ScrollBarLenght = 50;
			this.dSkinScrollBar1.ScrollBarNormalColor = Color.Gray;
			this.dSkinScrollBar1.ScrollBarNormalImage = null;
			this.dSkinScrollBar1.ScrollBarPadding = 1;
			this.dSkinScrollBar1.ScrollBarPartitionWidth = new Padding(5);
			this.dSkinScrollBar1.ScrollBarPressColor = Color.FromArgb(80, 80, 80);
			this.dSkinScrollBar1.ScrollBarPressImage = null;
			this.dSkinScrollBar1.ShowArrow = true;
			this.dSkinScrollBar1.Size = new Size(12, 100);
			this.dSkinScrollBar1.SmallChange = 1;
			this.dSkinScrollBar1.TabIndex = 112;
			this.dSkinScrollBar1.Text = "dSkinScrollBar1";
			this.dSkinScrollBar1.Value = 60;
			// 
			// dSkinButton2
			// 
			this.dSkinButton2.AdaptImage = true;
			this.dSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton2.ButtonBorderColor = Color.Gray;
			this.dSkinButton2.ButtonBorderWidth = 1;
			this.dSkinButton2.DialogResult = DialogResult.None;
			this.dSkinButton2.HoverColor = Color.Empty;
			this.dSkinButton2.HoverImage = null;
			this.dSkinButton2.IsPureColor = false;
			this.dSkinButton2.Location = new Point(860, 476);
			this.dSkinButton2.Name = "dSkinButton2";
			this.dSkinButton2.NormalImage = null;
			this.dSkinButton2.PressColor = Color.Empty;
			this.dSkinButton2.PressedImage = null;
			this.dSkinButton2.Radius = 10;
			this.dSkinButton2.ShowButtonBorder = true;
			this.dSkinButton2.Size = new Size(100, 40);
			this.dSkinButton2.TabIndex = 113;
			this.dSkinButton2.Text = "测试";
			this.dSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton2.TextPadding = 0;
			this.dSkinButton2.Click += new EventHandler(this.dSkinButton2_Click_1);
			// 
			// dSkinFlowLayoutPanel1
			// 
			this.dSkinFlowLayoutPanel1.BackColor = Color.Transparent;
			this.dSkinFlowLayoutPanel1.BitmapCache = false;
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton3);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton4);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton5);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton6);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton7);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton8);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton9);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton10);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton11);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton12);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton13);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton14);
			this.dSkinFlowLayoutPanel1.Controls.Add(this.dSkinButton15);
			this.dSkinFlowLayoutPanel1.Location = new Point(183, 492);
			this.dSkinFlowLayoutPanel1.Name = "dSkinFlowLayoutPanel1";
			this.dSkinFlowLayoutPanel1.RightBottom = (Image)resources.GetObject("dSkinFlowLayoutPanel1.RightBottom");
			this.dSkinFlowLayoutPanel1.Size = new Size(645, 136);
			this.dSkinFlowLayoutPanel1.TabIndex = 114;
			// 
			// dSkinButton3
			// 
			this.dSkinButton3.AdaptImage = true;
			this.dSkinButton3.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton3.ButtonBorderColor = Color.Gray;
			this.dSkinButton3.ButtonBorderWidth = 1;
			this.dSkinButton3.DialogResult = DialogResult.None;
			this.dSkinButton3.HoverColor = Color.Empty;
			this.dSkinButton3.HoverImage = null;
			this.dSkinButton3.IsPureColor = false;
			this.dSkinButton3.Location = new Point(3, 3);
			this.dSkinButton3.Name = "dSkinButton3";
			this.dSkinButton3.NormalImage = null;
			this.dSkinButton3.PressColor = Color.Empty;
			this.dSkinButton3.PressedImage = null;
			this.dSkinButton3.Radius = 10;
			this.dSkinButton3.ShowButtonBorder = true;
			this.dSkinButton3.Size = new Size(100, 40);
			this.dSkinButton3.TabIndex = 0;
			this.dSkinButton3.Text = "dSkinButton3";
			this.dSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton3.TextPadding = 0;
			// 
			// dSkinButton4
			// 
			this.dSkinButton4.AdaptImage = true;
			this.dSkinButton4.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton4.ButtonBorderColor = Color.Gray;
			this.dSkinButton4.ButtonBorderWidth = 1;
			this.dSkinButton4.DialogResult = DialogResult.None;
			this.dSkinButton4.HoverColor = Color.Empty;
			this.dSkinButton4.HoverImage = null;
			this.dSkinButton4.IsPureColor = false;
			this.dSkinButton4.Location = new Point(109, 3);
			this.dSkinButton4.Name = "dSkinButton4";
			this.dSkinButton4.NormalImage = null;
			this.dSkinButton4.PressColor = Color.Empty;
			this.dSkinButton4.PressedImage = null;
			this.dSkinButton4.Radius = 10;
			this.dSkinButton4.ShowButtonBorder = true;
			this.dSkinButton4.Size = new Size(100, 40);
			this.dSkinButton4.TabIndex = 1;
			this.dSkinButton4.Text = "dSkinButton4";
			this.dSkinButton4.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton4.TextPadding = 0;
			// 
			// dSkinButton5
			// 
			this.dSkinButton5.AdaptImage = true;
			this.dSkinButton5.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton5.ButtonBorderColor = Color.Gray;
			this.dSkinButton5.ButtonBorderWidth = 1;
			this.dSkinButton5.DialogResult = DialogResult.None;
			this.dSkinButton5.HoverColor = Color.Empty;
			this.dSkinButton5.HoverImage = null;
			this.dSkinButton5.IsPureColor = false;
			this.dSkinButton5.Location = new Point(215, 3);
			this.dSkinButton5.Name = "dSkinButton5";
			this.dSkinButton5.NormalImage = null;
			this.dSkinButton5.PressColor = Color.Empty;
			this.dSkinButton5.PressedImage = null;
			this.dSkinButton5.Radius = 10;
			this.dSkinButton5.ShowButtonBorder = true;
			this.dSkinButton5.Size = new Size(100, 40);
			this.dSkinButton5.TabIndex = 2;
			this.dSkinButton5.Text = "dSkinButton5";
			this.dSkinButton5.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton5.TextPadding = 0;
			// 
			// dSkinButton6
			// 
			this.dSkinButton6.AdaptImage = true;
			this.dSkinButton6.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton6.ButtonBorderColor = Color.Gray;
			this.dSkinButton6.ButtonBorderWidth = 1;
			this.dSkinButton6.DialogResult = DialogResult.None;
			this.dSkinButton6.HoverColor = Color.Empty;
			this.dSkinButton6.HoverImage = null;
			this.dSkinButton6.IsPureColor = false;
			this.dSkinButton6.Location = new Point(321, 3);
			this.dSkinButton6.Name = "dSkinButton6";
			this.dSkinButton6.NormalImage = null;
			this.dSkinButton6.PressColor = Color.Empty;
			this.dSkinButton6.PressedImage = null;
			this.dSkinButton6.Radius = 10;
			this.dSkinButton6.ShowButtonBorder = true;
			this.dSkinButton6.Size = new Size(100, 40);
			this.dSkinButton6.TabIndex = 3;
			this.dSkinButton6.Text = "dSkinButton6";
			this.dSkinButton6.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton6.TextPadding = 0;
			// 
			// dSkinButton7
			// 
			this.dSkinButton7.AdaptImage = true;
			this.dSkinButton7.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton7.ButtonBorderColor = Color.Gray;
			this.dSkinButton7.ButtonBorderWidth = 1;
			this.dSkinButton7.DialogResult = DialogResult.None;
			this.dSkinButton7.HoverColor = Color.Empty;
			this.dSkinButton7.HoverImage = null;
			this.dSkinButton7.IsPureColor = false;
			this.dSkinButton7.Location = new Point(427, 3);
			this.dSkinButton7.Name = "dSkinButton7";
			this.dSkinButton7.NormalImage = null;
			this.dSkinButton7.PressColor = Color.Empty;
			this.dSkinButton7.PressedImage = null;
			this.dSkinButton7.Radius = 10;
			this.dSkinButton7.ShowButtonBorder = true;
			this.dSkinButton7.Size = new Size(100, 40);
			this.dSkinButton7.TabIndex = 4;
			this.dSkinButton7.Text = "dSkinButton7";
			this.dSkinButton7.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton7.TextPadding = 0;
			// 
			// dSkinButton8
			// 
			this.dSkinButton8.AdaptImage = true;
			this.dSkinButton8.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton8.ButtonBorderColor = Color.Gray;
			this.dSkinButton8.ButtonBorderWidth = 1;
			this.dSkinButton8.DialogResult = DialogResult.None;
			this.dSkinButton8.HoverColor = Color.Empty;
			this.dSkinButton8.HoverImage = null;
			this.dSkinButton8.IsPureColor = false;
			this.dSkinButton8.Location = new Point(533, 3);
			this.dSkinButton8.Name = "dSkinButton8";
			this.dSkinButton8.NormalImage = null;
			this.dSkinButton8.PressColor = Color.Empty;
			this.dSkinButton8.PressedImage = null;
			this.dSkinButton8.Radius = 10;
			this.dSkinButton8.ShowButtonBorder = true;
			this.dSkinButton8.Size = new Size(100, 40);
			this.dSkinButton8.TabIndex = 5;
			this.dSkinButton8.Text = "dSkinButton8";
			this.dSkinButton8.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton8.TextPadding = 0;
			// 
			// dSkinButton9
			// 
			this.dSkinButton9.AdaptImage = true;
			this.dSkinButton9.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton9.ButtonBorderColor = Color.Gray;
			this.dSkinButton9.ButtonBorderWidth = 1;
			this.dSkinButton9.DialogResult = DialogResult.None;
			this.dSkinButton9.HoverColor = Color.Empty;
			this.dSkinButton9.HoverImage = null;
			this.dSkinButton9.IsPureColor = false;
			this.dSkinButton9.Location = new Point(3, 49);
			this.dSkinButton9.Name = "dSkinButton9";
			this.dSkinButton9.NormalImage = null;
			this.dSkinButton9.PressColor = Color.Empty;
			this.dSkinButton9.PressedImage = null;
			this.dSkinButton9.Radius = 10;
			this.dSkinButton9.ShowButtonBorder = true;
			this.dSkinButton9.Size = new Size(100, 40);
			this.dSkinButton9.TabIndex = 6;
			this.dSkinButton9.Text = "dSkinButton9";
			this.dSkinButton9.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton9.TextPadding = 0;
			// 
			// dSkinButton10
			// 
			this.dSkinButton10.AdaptImage = true;
			this.dSkinButton10.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton10.ButtonBorderColor = Color.Gray;
			this.dSkinButton10.ButtonBorderWidth = 1;
			this.dSkinButton10.DialogResult = DialogResult.None;
			this.dSkinButton10.HoverColor = Color.Empty;
			this.dSkinButton10.HoverImage = null;
			this.dSkinButton10.IsPureColor = false;
			this.dSkinButton10.Location = new Point(109, 49);
			this.dSkinButton10.Name = "dSkinButton10";
			this.dSkinButton10.NormalImage = null;
			this.dSkinButton10.PressColor = Color.Empty;
			this.dSkinButton10.PressedImage = null;
			this.dSkinButton10.Radius = 10;
			this.dSkinButton10.ShowButtonBorder = true;
			this.dSkinButton10.Size = new Size(100, 40);
			this.dSkinButton10.TabIndex = 7;
			this.dSkinButton10.Text = "dSkinButton10";
			this.dSkinButton10.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton10.TextPadding = 0;
			// 
			// dSkinButton11
			// 
			this.dSkinButton11.AdaptImage = true;
			this.dSkinButton11.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton11.ButtonBorderColor = Color.Gray;
			this.dSkinButton11.ButtonBorderWidth = 1;
			this.dSkinButton11.DialogResult = DialogResult.None;
			this.dSkinButton11.HoverColor = Color.Empty;
			this.dSkinButton11.HoverImage = null;
			this.dSkinButton11.IsPureColor = false;
			this.dSkinButton11.Location = new Point(215, 49);
			this.dSkinButton11.Name = "dSkinButton11";
			this.dSkinButton11.NormalImage = null;
			this.dSkinButton11.PressColor = Color.Empty;
			this.dSkinButton11.PressedImage = null;
			this.dSkinButton11.Radius = 10;
			this.dSkinButton11.ShowButtonBorder = true;
			this.dSkinButton11.Size = new Size(100, 40);
			this.dSkinButton11.TabIndex = 8;
			this.dSkinButton11.Text = "dSkinButton11";
			this.dSkinButton11.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton11.TextPadding = 0;
			// 
			// dSkinButton12
			// 
			this.dSkinButton12.AdaptImage = true;
			this.dSkinButton12.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton12.ButtonBorderColor = Color.Gray;
			this.dSkinButton12.ButtonBorderWidth = 1;
			this.dSkinButton12.DialogResult = DialogResult.None;
			this.dSkinButton12.HoverColor = Color.Empty;
			this.dSkinButton12.HoverImage = null;
			this.dSkinButton12.IsPureColor = false;
			this.dSkinButton12.Location = new Point(321, 49);
			this.dSkinButton12.Name = "dSkinButton12";
			this.dSkinButton12.NormalImage = null;
			this.dSkinButton12.PressColor = Color.Empty;
			this.dSkinButton12.PressedImage = null;
			this.dSkinButton12.Radius = 10;
			this.dSkinButton12.ShowButtonBorder = true;
			this.dSkinButton12.Size = new Size(100, 40);
			this.dSkinButton12.TabIndex = 9;
			this.dSkinButton12.Text = "dSkinButton12";
			this.dSkinButton12.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton12.TextPadding = 0;
			// 
			// dSkinButton13
			// 
			this.dSkinButton13.AdaptImage = true;
			this.dSkinButton13.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton13.ButtonBorderColor = Color.Gray;
			this.dSkinButton13.ButtonBorderWidth = 1;
			this.dSkinButton13.DialogResult = DialogResult.None;
			this.dSkinButton13.HoverColor = Color.Empty;
			this.dSkinButton13.HoverImage = null;
			this.dSkinButton13.IsPureColor = false;
			this.dSkinButton13.Location = new Point(427, 49);
			this.dSkinButton13.Name = "dSkinButton13";
			this.dSkinButton13.NormalImage = null;
			this.dSkinButton13.PressColor = Color.Empty;
			this.dSkinButton13.PressedImage = null;
			this.dSkinButton13.Radius = 10;
			this.dSkinButton13.ShowButtonBorder = true;
			this.dSkinButton13.Size = new Size(100, 40);
			this.dSkinButton13.TabIndex = 10;
			this.dSkinButton13.Text = "dSkinButton13";
			this.dSkinButton13.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton13.TextPadding = 0;
			// 
			// dSkinButton14
			// 
			this.dSkinButton14.AdaptImage = true;
			this.dSkinButton14.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton14.ButtonBorderColor = Color.Gray;
			this.dSkinButton14.ButtonBorderWidth = 1;
			this.dSkinButton14.DialogResult = DialogResult.None;
			this.dSkinButton14.HoverColor = Color.Empty;
			this.dSkinButton14.HoverImage = null;
			this.dSkinButton14.IsPureColor = false;
			this.dSkinButton14.Location = new Point(533, 49);
			this.dSkinButton14.Name = "dSkinButton14";
			this.dSkinButton14.NormalImage = null;
			this.dSkinButton14.PressColor = Color.Empty;
			this.dSkinButton14.PressedImage = null;
			this.dSkinButton14.Radius = 10;
			this.dSkinButton14.ShowButtonBorder = true;
			this.dSkinButton14.Size = new Size(100, 40);
			this.dSkinButton14.TabIndex = 11;
			this.dSkinButton14.Text = "dSkinButton14";
			this.dSkinButton14.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton14.TextPadding = 0;
			// 
			// dSkinButton15
			// 
			this.dSkinButton15.AdaptImage = true;
			this.dSkinButton15.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton15.ButtonBorderColor = Color.Gray;
			this.dSkinButton15.ButtonBorderWidth = 1;
			this.dSkinButton15.DialogResult = DialogResult.None;
			this.dSkinButton15.HoverColor = Color.Empty;
			this.dSkinButton15.HoverImage = null;
			this.dSkinButton15.IsPureColor = false;
			this.dSkinButton15.Location = new Point(3, 95);
			this.dSkinButton15.Name = "dSkinButton15";
			this.dSkinButton15.NormalImage = null;
			this.dSkinButton15.PressColor = Color.Empty;
			this.dSkinButton15.PressedImage = null;
			this.dSkinButton15.Radius = 10;
			this.dSkinButton15.ShowButtonBorder = true;
			this.dSkinButton15.Size = new Size(100, 40);
			this.dSkinButton15.TabIndex = 12;
			this.dSkinButton15.Text = "dSkinButton15";
			this.dSkinButton15.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton15.TextPadding = 0;
			// 
			// dSkinFlowLayoutPanel2
			// 
			this.dSkinFlowLayoutPanel2.BackColor = Color.Transparent;
			this.dSkinFlowLayoutPanel2.BitmapCache = false;
			this.dSkinFlowLayoutPanel2.Location = new Point(493, 157);
			this.dSkinFlowLayoutPanel2.Name = "dSkinFlowLayoutPanel2";
			this.dSkinFlowLayoutPanel2.RightBottom = (Image)resources.GetObject("dSkinFlowLayoutPanel2.RightBottom");
			this.dSkinFlowLayoutPanel2.Size = new Size(200, 100);
			this.dSkinFlowLayoutPanel2.TabIndex = 115;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.ucButton1);
			this.flowLayoutPanel1.Controls.Add(this.ucButton2);
			this.flowLayoutPanel1.Location = new Point(798, 166);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(200, 100);
			this.flowLayoutPanel1.TabIndex = 116;
			// 
			// ucButton1
			// 
			this.ucButton1.AdaptImage = true;
			this.ucButton1.BaseColor = Color.FromArgb(133, 186, 233);
			this.ucButton1.ButtonBorderColor = Color.Gray;
			this.ucButton1.ButtonBorderWidth = 1;
			this.ucButton1.DialogResult = DialogResult.None;
			this.ucButton1.ForeColor = Color.FromArgb(254, 229, 229, 229);
			this.ucButton1.HoverColor = Color.Empty;
			this.ucButton1.HoverIcon = null;
			this.ucButton1.HoverImage = null;
			this.ucButton1.HoverIsShowButtonBorder = false;
			this.ucButton1.HoverShowButtonBorderColor = Color.Empty;
			this.ucButton1.HoverTextColor = Color.Empty;
			this.ucButton1.Icon = null;
			this.ucButton1.IconLocationType = 1;
			this.ucButton1.IconPadding = 0;
			this.ucButton1.IconTopPadding = 5;
			this.ucButton1.IconToTextPadding = 0;
			this.ucButton1.IsDrawText = false;
			this.ucButton1.IsIconLeftToRight = true;
			this.ucButton1.IsPureColor = true;
			this.ucButton1.IsShowText = true;
			this.ucButton1.Location = new Point(3, 3);
			this.ucButton1.Name = "ucButton1";
			this.ucButton1.NormalImage = null;
			this.ucButton1.PressColor = Color.Empty;
			this.ucButton1.PressedIcon = null;
			this.ucButton1.PressedImage = null;
			this.ucButton1.PressedTextColor = Color.Empty;
			this.ucButton1.Radius = 10;
			this.ucButton1.ShowButtonBorder = false;
			this.ucButton1.Size = new Size(100, 40);
			this.ucButton1.TabIndex = 0;
			this.ucButton1.Text = "ucButton1";
			this.ucButton1.TextAlign = ContentAlignment.MiddleCenter;
			this.ucButton1.TextPadding = 0;
			// 
			// ucButton2
			// 
			this.ucButton2.AdaptImage = true;
			this.ucButton2.BaseColor = Color.FromArgb(133, 186, 233);
			this.ucButton2.ButtonBorderColor = Color.Gray;
			this.ucButton2.ButtonBorderWidth = 1;
			this.ucButton2.DialogResult = DialogResult.None;
			this.ucButton2.ForeColor = Color.FromArgb(254, 229, 229, 229);
			this.ucButton2.HoverColor = Color.Empty;
			this.ucButton2.HoverIcon = null;
			this.ucButton2.HoverImage = null;
			this.ucButton2.HoverIsShowButtonBorder = false;
			this.ucButton2.HoverShowButtonBorderColor = Color.Empty;
			this.ucButton2.HoverTextColor = Color.Empty;
			this.ucButton2.Icon = null;
			this.ucButton2.IconLocationType = 1;
			this.ucButton2.IconPadding = 0;
			this.ucButton2.IconTopPadding = 5;
			this.ucButton2.IconToTextPadding = 0;
			this.ucButton2.IsDrawText = false;
			this.ucButton2.IsIconLeftToRight = true;
			this.ucButton2.IsPureColor = true;
			this.ucButton2.IsShowText = true;
			this.ucButton2.Location = new Point(3, 49);
			this.ucButton2.Name = "ucButton2";
			this.ucButton2.NormalImage = null;
			this.ucButton2.PressColor = Color.Empty;
			this.ucButton2.PressedIcon = null;
			this.ucButton2.PressedImage = null;
			this.ucButton2.PressedTextColor = Color.Empty;
			this.ucButton2.Radius = 10;
			this.ucButton2.ShowButtonBorder = false;
			this.ucButton2.Size = new Size(100, 40);
			this.ucButton2.TabIndex = 1;
			this.ucButton2.Text = "ucButton2";
			this.ucButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.ucButton2.TextPadding = 0;
			// 
			// dSkinButton16
			// 
			this.dSkinButton16.AdaptImage = true;
			this.dSkinButton16.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton16.ButtonBorderColor = Color.Gray;
			this.dSkinButton16.ButtonBorderWidth = 1;
			this.dSkinButton16.DialogResult = DialogResult.None;
			this.dSkinButton16.HoverColor = Color.Empty;
			this.dSkinButton16.HoverImage = null;
			this.dSkinButton16.IsPureColor = false;
			this.dSkinButton16.Location = new Point(19, 37);
			this.dSkinButton16.Name = "dSkinButton16";
			this.dSkinButton16.NormalImage = null;
			this.dSkinButton16.PressColor = Color.Empty;
			this.dSkinButton16.PressedImage = null;
			this.dSkinButton16.Radius = 10;
			this.dSkinButton16.ShowButtonBorder = true;
			this.dSkinButton16.Size = new Size(100, 40);
			this.dSkinButton16.TabIndex = 118;
			this.dSkinButton16.Text = "dSkinButton16";
			this.dSkinButton16.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton16.TextPadding = 0;
			this.dSkinButton16.Click += new EventHandler(this.dSkinButton16_Click);
			// 
			// dSkinButton17
			// 
			this.dSkinButton17.AdaptImage = true;
			this.dSkinButton17.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton17.ButtonBorderColor = Color.Gray;
			this.dSkinButton17.ButtonBorderWidth = 1;
			this.dSkinButton17.DialogResult = DialogResult.None;
			this.dSkinButton17.HoverColor = Color.Empty;
			this.dSkinButton17.HoverImage = null;
			this.dSkinButton17.IsPureColor = false;
			this.dSkinButton17.Location = new Point(151, 37);
			this.dSkinButton17.Name = "dSkinButton17";
			this.dSkinButton17.NormalImage = null;
			this.dSkinButton17.PressColor = Color.Empty;
			this.dSkinButton17.PressedImage = null;
			this.dSkinButton17.Radius = 10;
			this.dSkinButton17.ShowButtonBorder = true;
			this.dSkinButton17.Size = new Size(100, 40);
			this.dSkinButton17.TabIndex = 119;
			this.dSkinButton17.Text = "dSkinButton17";
			this.dSkinButton17.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton17.TextPadding = 0;
			this.dSkinButton17.Click += new EventHandler(this.dSkinButton17_Click);
			// 
			// dSkinButton18
			// 
			this.dSkinButton18.AdaptImage = true;
			this.dSkinButton18.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton18.ButtonBorderColor = Color.Gray;
			this.dSkinButton18.ButtonBorderWidth = 1;
			this.dSkinButton18.DialogResult = DialogResult.None;
			this.dSkinButton18.HoverColor = Color.Empty;
			this.dSkinButton18.HoverImage = null;
			this.dSkinButton18.IsPureColor = false;
			this.dSkinButton18.Location = new Point(19, 97);
			this.dSkinButton18.Name = "dSkinButton18";
			this.dSkinButton18.NormalImage = null;
			this.dSkinButton18.PressColor = Color.Empty;
			this.dSkinButton18.PressedImage = null;
			this.dSkinButton18.Radius = 10;
			this.dSkinButton18.ShowButtonBorder = true;
			this.dSkinButton18.Size = new Size(100, 40);
			this.dSkinButton18.TabIndex = 121;
			this.dSkinButton18.Text = "dSkinButton18";
			this.dSkinButton18.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton18.TextPadding = 0;
			this.dSkinButton18.Click += new EventHandler(this.dSkinButton18_Click);
			// 
			// ucFolder1
			// 
			this.ucFolder1.BackColor = Color.Transparent;
			this.ucFolder1.BitmapCache = false;
			this.ucFolder1.EnableDragFolder = false;
			this.ucFolder1.IsAllowDragFile = false;
			this.ucFolder1.IsAutoFocus = false;
			this.ucFolder1.IsChangeData = false;
			this.ucFolder1.IsShowOperate = true;
			this.ucFolder1.Location = new Point(173, 123);
			this.ucFolder1.Name = "ucFolder1";
			this.ucFolder1.RightBottom = (Image)resources.GetObject("ucFolder1.RightBottom");
			this.ucFolder1.SelectFolder = null;
			this.ucFolder1.Size = new Size(279, 458);
			this.ucFolder1.TabIndex = 122;
			// 
			// ucHtmlEditResume1
			// 
			this.ucHtmlEditResume1.BackColor = Color.Transparent;
			this.ucHtmlEditResume1.BitmapCache = false;
			this.ucHtmlEditResume1.BrowserMinWith = 760;
			this.ucHtmlEditResume1.Location = new Point(175, 123);
			this.ucHtmlEditResume1.Name = "ucHtmlEditResume1";
			this.ucHtmlEditResume1.OutReason = null;
			this.ucHtmlEditResume1.Remark = null;
			this.ucHtmlEditResume1.ReturnInfo = null;
			this.ucHtmlEditResume1.RightBottom = (Image)resources.GetObject("ucHtmlEditResume1.RightBottom");
			this.ucHtmlEditResume1.Size = new Size(585, 395);
			this.ucHtmlEditResume1.TabIndex = 117;
			// 
			// ucOptRecords1
			// 
			this.ucOptRecords1.BackColor = Color.White;
			this.ucOptRecords1.BitmapCache = false;
			this.ucOptRecords1.Location = new Point(333, 67);
			this.ucOptRecords1.Name = "ucOptRecords1";
			this.ucOptRecords1.Rid = 0;
			this.ucOptRecords1.RightBottom = (Image)resources.GetObject("ucOptRecords1.RightBottom");
			this.ucOptRecords1.Size = new Size(558, 50);
			this.ucOptRecords1.TabIndex = 108;
			// 
			// btn_interview
			// 
			this.btn_interview.AdaptImage = true;
			this.btn_interview.BaseColor = Color.White;
			this.btn_interview.Borders.AllColor = Color.Transparent;
			this.btn_interview.Borders.BottomColor = Color.Transparent;
			this.btn_interview.Borders.LeftColor = Color.Transparent;
			this.btn_interview.Borders.RightColor = Color.Transparent;
			this.btn_interview.Borders.TopColor = Color.Transparent;
			this.btn_interview.ButtonBorderColor = Color.FromArgb(217, 217, 217);
			this.btn_interview.ButtonBorderWidth = 0;
			this.btn_interview.Cursor = Cursors.Hand;
			this.btn_interview.DialogResult = DialogResult.None;
			this.btn_interview.DuiBackgroundRender.BorderColor = Color.Transparent;
			this.btn_interview.DuiBackgroundRender.Radius = 8;
			this.btn_interview.DuiBackgroundRender.RenderBorders = true;
			this.btn_interview.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btn_interview.ForeColor = Color.FromArgb(85, 85, 85);
			this.btn_interview.HoverColor = Color.Empty;
			this.btn_interview.HoverIcon = Properties.Resources.ic_inviteinterview;
			this.btn_interview.HoverImage = null;
			this.btn_interview.HoverIsShowButtonBorder = true;
			this.btn_interview.HoverShowButtonBorderColor = Color.Empty;
			this.btn_interview.HoverTextColor = Color.FromArgb(85, 85, 85);
			this.btn_interview.Icon = Properties.Resources.ic_inviteinterview;
			this.btn_interview.IconLocationType = 0;
			this.btn_interview.IconPadding = 0;
			this.btn_interview.IconTopPadding = 5;
			this.btn_interview.IconToTextPadding = 1;
			this.btn_interview.IsDrawText = false;
			this.btn_interview.IsIconLeftToRight = true;
			this.btn_interview.IsPureColor = true;
			this.btn_interview.IsShowText = true;
			this.btn_interview.Location = new Point(125, 46);
			this.btn_interview.Name = "btn_interview";
			this.btn_interview.NormalImage = null;
			this.btn_interview.PressColor = Color.White;
			this.btn_interview.PressedIcon = null;
			this.btn_interview.PressedImage = null;
			this.btn_interview.PressedTextColor = Color.Empty;
			this.btn_interview.Radius = 0;
			this.btn_interview.RightToLeft = RightToLeft.Yes;
			this.btn_interview.ShowButtonBorder = false;
			this.btn_interview.Size = new Size(56, 53);
			this.btn_interview.TabIndex = 105;
			this.btn_interview.Text = "邀请面试";
			this.btn_interview.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_interview.TextPadding = 0;
			// 
			// dSkinButton19
			// 
			this.dSkinButton19.AdaptImage = true;
			this.dSkinButton19.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton19.ButtonBorderColor = Color.Gray;
			this.dSkinButton19.ButtonBorderWidth = 1;
			this.dSkinButton19.DialogResult = DialogResult.None;
			this.dSkinButton19.HoverColor = Color.Empty;
			this.dSkinButton19.HoverImage = null;
			this.dSkinButton19.IsPureColor = false;
			this.dSkinButton19.Location = new Point(7, 217);
			this.dSkinButton19.Name = "dSkinButton19";
			this.dSkinButton19.NormalImage = null;
			this.dSkinButton19.PressColor = Color.Empty;
			this.dSkinButton19.PressedImage = null;
			this.dSkinButton19.Radius = 10;
			this.dSkinButton19.ShowButtonBorder = true;
			this.dSkinButton19.Size = new Size(100, 40);
			this.dSkinButton19.TabIndex = 123;
			this.dSkinButton19.Text = "document";
			this.dSkinButton19.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton19.TextPadding = 0;
			this.dSkinButton19.Click += new EventHandler(this.dSkinButton19_Click);
			// 
			// dSkinButton20
			// 
			this.dSkinButton20.AdaptImage = true;
			this.dSkinButton20.BaseColor = Color.FromArgb(133, 186, 233);
			this.dSkinButton20.ButtonBorderColor = Color.Gray;
			this.dSkinButton20.ButtonBorderWidth = 1;
			this.dSkinButton20.DialogResult = DialogResult.None;
			this.dSkinButton20.HoverColor = Color.Empty;
			this.dSkinButton20.HoverImage = null;
			this.dSkinButton20.IsPureColor = false;
			this.dSkinButton20.Location = new Point(887, 642);
			this.dSkinButton20.Name = "dSkinButton20";
			this.dSkinButton20.NormalImage = null;
			this.dSkinButton20.PressColor = Color.Empty;
			this.dSkinButton20.PressedImage = null;
			this.dSkinButton20.Radius = 10;
			this.dSkinButton20.ShowButtonBorder = true;
			this.dSkinButton20.Size = new Size(100, 40);
			this.dSkinButton20.TabIndex = 124;
			this.dSkinButton20.Text = "dSkinButton20";
			this.dSkinButton20.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinButton20.TextPadding = 0;
			this.dSkinButton20.Click += new EventHandler(this.dSkinButton20_Click);
			// 
			// Form3
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Control;
			this.CaptionCenter = true;
			this.CaptionOffset = new Point(16, 0);
			this.ClientSize = new Size(1119, 834);
			this.Controls.Add(this.dSkinButton20);
			this.Controls.Add(this.ucHtmlEditResume1);
			this.Controls.Add(this.dSkinButton19);
			this.Controls.Add(this.ucFolder1);
			this.Controls.Add(this.dSkinButton18);
			this.Controls.Add(this.dSkinButton17);
			this.Controls.Add(this.dSkinButton16);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.dSkinFlowLayoutPanel2);
			this.Controls.Add(this.dSkinFlowLayoutPanel1);
			this.Controls.Add(this.dSkinButton2);
			this.Controls.Add(this.dSkinScrollBar1);
			this.Controls.Add(this.tabBar_resume);
			this.Controls.Add(this.dSkinBaseControl1);
			this.Controls.Add(this.ucOptRecords1);
			this.Controls.Add(this.dSkinButton1);
			this.Controls.Add(this.btn_interview);
			this.DrawIcon = false;
			this.ForeColor = Color.FromArgb(229, 229, 229);
			this.ImeMode = ImeMode.On;
			this.Name = "Form3";
			this.Text = "Form3";
			this.Load += new EventHandler(this.Form3_Load);
			this.dSkinFlowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
