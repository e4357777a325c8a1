/*
 * Hosts a tabbed set of resume-grab browser controls, one per tab page, with back and forward
 * buttons that follow the selected tab's history. AddNewBrowserTab caps the bar at ten tabs and
 * moves work onto the UI thread. CreateBrowser then appends a tab item and a tab page in matching
 * order, selects the new tab and attaches a browser. It gives that browser either the pending
 * channel left by the popup handler, which is used once, or the previously selected tab's channel.
 * Popups raised by any browser come back through _ucResumeGrabWindow into the same path. A
 * one-byte file beside the executable decides whether the usage guide is shown on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
	public partial class GrabResumeForm : FrmBase
	{
		public event EventHandler ClickViewInResume;

		private string startURL = "";

		/// <summary>
		/// Holds the tab item most recently created by CreateBrowser.
		/// </summary>
		private DSkinTabItem tempTabItem;

		private ToolTip toolTip = null;

		private string _guid = "";

		private CommonOpt commonOpt = new CommonOpt();

		private ucBasePromptThree _ucBasePromptThree = new ucBasePromptThree();

		private CacheBLL cacheBll = new CacheBLL();

		/// <summary>
		/// Created in the constructor with a single search-type entry; its accurate-search event is
		/// routed to ShowAccurateSearch.
		/// </summary>
		private ucSearchOption _ucSearchOption;

		/// <summary>
		/// 保存到栏目ID
		/// </summary>
		private string folderId = string.Empty;

		/// <summary>
		/// 保存路径
		/// </summary>
		private string savePath = string.Empty;

		/// <summary>
		/// 栏目Id
		/// </summary>
		private int channelId = 0;

		/// <summary>
		/// 栏目名称
		/// </summary>
		private string channelName;

		/// <summary>
		/// The pending channel below is set by _ucResumeGrabWindow or the public ChannelId setter.
		/// CreateBrowser consumes it and then zeroes it.
		/// </summary>
		private int nCount = 0;

		private Point downPoint;

		private IContainer components = null;
		private DSkinPanel pnl_content;
		private DSkinTabBar TabBar_Invite;
		private DSkinTabControl tbCtrl_Main;
		private System.Windows.Forms.Timer timer1;
		private DuiBaseControl duiBaseControl1;
		private DSkinContextMenuStrip menuStripTab;
		private ToolStripMenuItem 关闭标签页;
		private ToolStripMenuItem 关闭其他标签页;
		private DSkinPanel pnl_top;
		private DSkinPictureBox dSkinPictureBox2;
		private SmButton btn_refresh;
		private SmButton btn_forward;
		private SmButton btn_back;
		private DSkinLabel lb_shiyongjiqiao;
		private DSkinLabel dSkinLabel2;
		private SmButton ucButton_SetPosition;
		private SmButton ucButton_SetStatus;
		private DSkinPanel pnl_Main;
		private DSkinPanel pnl_Recorde;
		private ucSetContextMenuStrip ucContextMenuStrip_My;
		private ucResumeGrabRecord ucResumeGrabRecord1;
		private DSkinPanel pnl_left;
		private DuiPictureBox duiPictureBox1;
		private ucShiYong ucShiYong1;
		private DSkinPictureBox pic_shrink;
		private DSkinPanel pnl_TabBar;
		private SmButton btn_AddTabBar;
		private DSkinButton btn_grab;
		private DSkinPanel pnl_Mask;
		private DSkinPictureBox dSkinPictureBox3;
		private DSkinPanel pnl_Recorde_Top;
		private DSkinPanel pnl_Recorde_Top_count;
		private SmButton btn_clear;
		private DSkinLabel dSkinLabel1;
		private DSkinLabel lb_Count;
		private DSkinPictureBox dSkinPictureBox1;
		private DSkinLabel lb_CountAdd;
		private DuiPictureBox pic_dropdown;
		private DuiLabel dui_btn_text;
		// Colored by dui_btn_ResumeManage_MouseEnter/MouseLeave (GrabResumeForm.TabClearing.cs); InitializeComponent does not create it.
		private DuiLabel dui_btn_ResumeManage = new DuiLabel();
		private SmButton btn_checkRepeat;

		/// <summary>
		/// 栏目Id
		/// </summary>
		public int ChannelId
		{
			// Reads and writes the same pending field that CreateBrowser zeroes, so a value set
			// here reaches only the next tab opened.
			get { return channelId; }
			set { channelId = value; }
		}

		/// <summary>
		/// 栏目名称
		/// </summary>
		public string ChannelName
		{
			get { return channelName; }
			set { channelName = value; }
		}

		public string OutReason { get; set; }

		public string Remark { get; set; }

		public GrabResumeForm()
		{
			// Must run first, because ucShiYong1, menuStripTab and pnl_Mask used below are created
			// here.
			InitializeComponent();

			ucShiYong1.Url = UrlManage.webDomainName + Common.ThirdCrawlWbsInUse.instance().getUrl_ApplicationTreasureUse();

			menuStripTab.Renderer = new MyMenuRender(menuStripTab);

			_ucSearchOption = new ucSearchOption();
			_ucSearchOption.Size = new Size(178, 36);
			_ucSearchOption.OnAccurateSearch += new ucSearchOption.OnAccurateSearchEventHandler(ShowAccurateSearch);
			_ucSearchOption.BindData(new List<SearchTypeModel>()
			{
				new SearchTypeModel()
				{
					name="不重复VIP",
					type=1,
					IsSelected=false
				}
			});

			// Replaces the instance from the field initializer with a hidden prompt placed at
			// (225, 85) on the form itself.
			_ucBasePromptThree = new ucBasePromptThree();
			_ucBasePromptThree.Visible = false;
			_ucBasePromptThree.Location = new Point(225, 85);
			_ucBasePromptThree.BringToFront();
			this.Controls.Add(_ucBasePromptThree);


			// The mask takes the form's size as it is at construction time.
			this.pnl_Mask.Size = this.Size;

			// The singleton manager's event uses the same handler that AddBrowser attaches to
			// every tab's browser.
			ResumeGrabManage.GetInstance().AddQueueInfoed += _ucBrowser_AddQueueInfoed;
			BindGrabRecord();
		}

		/// <summary>
		/// Looks up the page at TabBar_Invite.SelectedIndex in tbCtrl_Main and returns its first
		/// ucResumeGrab child, or null. This only works because CreateBrowser appends items and
		/// pages in the same order; with the third tab selected, index 2 picks the third page.
		/// </summary>
		public ucResumeGrab GetBrowser
		{
			get
			{
				ucResumeGrab _ucResumeGrab = null;
				if (tbCtrl_Main.Controls.Count > 0)
				{
					foreach (var item in tbCtrl_Main.Controls[TabBar_Invite.SelectedIndex].Controls)
					{
						if (item is ucResumeGrab)
						{
							_ucResumeGrab = item as ucResumeGrab;
							break;
						}
					}
					return _ucResumeGrab;
				}
				return null;
			}
		}

		private void ApplicationTreasureForm_Load(object sender, EventArgs e)
		{
			// Skips file access and startup work inside the designer.
			if (this.DesignMode) return;
			try
			{
				//图铺整理
				this.BeginInvoke(new MethodInvoker(delegate
				{
					ImageShop.Instance().shopStart();
				}));

				FirstGrabResumeModel _FirstGrabResumeModel = GetSetFirstPrompt();
				// A null result means the flag file was missing, empty or unreadable. The guide is
				// shown and the flag is written, so later starts skip it; the stored boolean
				// itself is never checked.
				if (_FirstGrabResumeModel == null)
				{
					SetFirstPrompt(true);
					ucShiYong1.Visible = true;
					ucShiYong1.BringToFront();
				}
			}
			catch (Exception ex)
			{
				_2haoZP.Common.WebApi.Log(string.Format("【抓取简历提示异常】-》{0}", ex.ToString()));
			}
		}

		/// <summary>
		/// 保存第一次抓取状态
		/// </summary>
		/// <param name="isFirstGrapRecume"></param>
		public void SetFirstPrompt(bool isFirstGrapRecume)
		{
			try
			{
				FirstGrabResumeModel _FirstGrabResumeModel = new FirstGrabResumeModel();
				// FileMode.Create truncates any earlier content, so the file always holds exactly
				// one boolean.
				using (FileStream FileStream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GrabFirstPrompt.quabeLio"), FileMode.Create))
				{
					BinaryWriter _BinaryWriter = new BinaryWriter(FileStream);
					_FirstGrabResumeModel.isFirstGrabResume = isFirstGrapRecume;
					_BinaryWriter.Write(_FirstGrabResumeModel.isFirstGrabResume);
					// Pushes the writer's data into the stream before the using block disposes the
					// stream.
					_BinaryWriter.Flush();
				}
			}
			catch (Exception ex)
			{
				_2haoZP.Common.WebApi.Log(string.Format("【抓取简历设置本地缓存异常】-》{0}", ex.ToString()));
			}
		}

		/// <summary>
		/// 获取时候第一次抓取
		/// </summary>
		/// <returns></returns>
		public FirstGrabResumeModel GetSetFirstPrompt()
		{
			try
			{
				// OpenOrCreate leaves an empty file on the first run, so Length is 0 and the
				// method falls through to null.
				using (FileStream FileStream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GrabFirstPrompt.quabeLio"), FileMode.OpenOrCreate))
				{
					if (FileStream.Length > 0)
					{
						BinaryReader _BinaryReader = new BinaryReader(FileStream);

						FirstGrabResumeModel _FirstGrabResumeModel = new FirstGrabResumeModel();
						_FirstGrabResumeModel.isFirstGrabResume = _BinaryReader.ReadBoolean();
						return _FirstGrabResumeModel;
					}
				}
			}
			catch (Exception ex)
			{
				// A read failure returns null, which the load handler treats the same as a first
				// run.
				_2haoZP.Common.WebApi.Log(string.Format("【加载本地缓存异常】-》{0}", ex.ToString()));
				return null;
			}

			return null;
		}

		private void ucShiyon_ClosePromt()
		{
			this.ucShiYong1.Visible = false;
		}

		private void lb_shiyongjiqiao_Click(object sender, EventArgs e)
		{
			ucShiYong1.Visible = true;
			ucShiYong1.BringToFront();
		}

		private ucResumeGrab AddBrowser(DSkinTabPage newTabPage, string url, string guid)
		{
			// Each browser is wired for popups, queue additions and URL changes, and shares the
			// form's tab bar.
			ucResumeGrab c = new ucResumeGrab(guid, url);
			c.Dock = DockStyle.Fill;
			c.TabBar_Invite = this.TabBar_Invite;
			// Every browser gets the same name, so the name does not tell pages apart.
			c.Name = "upPageControl1";
			c.NewWindow += _ucResumeGrabWindow;
			c.AddQueueInfoed += _ucBrowser_AddQueueInfoed;
			c.UrlChanged += _ucBrowser_UrlChanged;
			newTabPage.Controls.Add(c);
			return c;
		}

		/// <summary>
		/// 弹出下一步也打开新窗口隔离
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _ucResumeGrabWindow(object sender, BelriRio.NewWindowEventArgs e)
		{
			// Copies the source browser's channel into the pending fields, so CreateBrowser hands
			// it to the popup's tab.
			ucResumeGrab _ucResumeGrab = sender as ucResumeGrab;
			channelName = _ucResumeGrab.ChannelName;
			channelId = _ucResumeGrab.Channel;

			// Passing isPageJump keeps and reapplies the current position and status settings
			// instead of resetting them. When the cap refuses the tab, the popup is marked for
			// destruction and the pending channel stays set for the next tab opened.
			if (!this.AddNewBrowserTab(e.Url, e.guid, true, true))
			{
				e.IsDestroy = true;
			}
		}

		/// <summary>
		/// 设置是否可后退的标志
		/// </summary>
		private void SetCanCanGoBack()
		{
			// Does nothing when there is no tab. Otherwise an enabled button shows its normal
			// image and a disabled one shows only the greyed background image.
			if (GetBrowser != null)
			{
				this.btn_back.Enabled = GetBrowser.CanGoBack;
				if (this.btn_back.Enabled)
				{
					this.btn_back.NormalImage = EVLAVAN.HR.Main.Properties.Resources.Return_nor;
					this.btn_back.BackgroundImage = null;
				}
				else
				{
					this.btn_back.NormalImage = null;
					this.btn_back.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_Return_dis;
				}
			}
		}

		/// <summary>
		/// 设置是否可前进的标志
		/// </summary>
		private void SetCanGoForward()
		{
			if (GetBrowser != null)
			{
				this.btn_forward.Enabled = GetBrowser.CanGoForward;
				if (this.btn_forward.Enabled)
				{
					this.btn_forward.NormalImage = EVLAVAN.HR.Main.Properties.Resources.Forward_nor;
					this.btn_forward.BackgroundImage = null;
				}
				else
				{
					this.btn_forward.NormalImage = null;
					this.btn_forward.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_Forward_dis;
				}
			}
		}

		/// <summary>
		/// Can be raised by a browser on any tab, but the buttons always reflect the selected tab
		/// through GetBrowser.
		/// </summary>
		private void _ucBrowser_UrlChanged(object sender, BelriRio.UrlChangedEventArgs e)
		{
			//设置是否可前进或后退
			SetCanCanGoBack();
			SetCanGoForward();
		}

		public bool AddNewBrowserTab(string url, string guid, bool focusNewTab = true, bool isPageJump = false)
		{
			try
			{
				// At ten or more tabs, the warning is queued with BeginInvoke so the caller is not
				// blocked, and false is returned.
				if (this.TabBar_Invite.Items.Count >= 10)
				{
					this.BeginInvoke((MethodInvoker)delegate
					{
						DSkin.Controls.DSkinMessageBox.Show("每个窗口最多只能打开10个页面");
					});
					return false;
				}
				if (base.InvokeRequired)
				{
					this.BeginInvoke((MethodInvoker)delegate
					{
						CreateBrowser(url, guid, focusNewTab, isPageJump);
					});
				}
				else
				{
					CreateBrowser(url, guid, focusNewTab, isPageJump);
				}
				// True means creation was done or queued. When marshalled, the tab does not exist
				// yet at this point.
				return true;
			}
			catch (Exception ex)
			{
				_2haoZP.Common.WebApi.Log("【AddNewBrowserTab】" + ex.ToString());
			}
			return false;
		}

		private void CreateBrowser(string url, string guid, bool focusNewTab, bool isPageJump)
		{
			// Captured before the new tab is selected; after SetSelect, GetBrowser would already
			// return the new page's empty contents.
			ucResumeGrab _ucBrowser = GetBrowser;

			DSkinTabItem newTabItem = CreatTabItem(url);
			tempTabItem = newTabItem;
			TabBar_Invite.Items.Insert(TabBar_Invite.Items.Count, newTabItem);
			// 190 matches the item width set in CreatTabItem, so four tabs give a bar 760 wide.
			TabBar_Invite.Width = TabBar_Invite.Items.Count * 190;
			// The count after insertion is passed and becomes the new item's zero-based index in
			// the page Tag.
			DSkinTabPage newTabPage = CreatTabPage(TabBar_Invite.Items.Count);

			tbCtrl_Main.TabPages.Add(newTabPage);
			// 选中打开页
			TabBar_Invite.SetSelect(newTabItem);

			ucResumeGrab _AddBrowserUC = AddBrowser(newTabPage, url, guid);

			//进程间切换到新进程不继承父级栏目Id
			if (channelId > 0 && !string.IsNullOrEmpty(channelName))
			{
				_AddBrowserUC.Channel = channelId;
				_AddBrowserUC.ChannelName = channelName;
				channelId = 0;
				channelName = "";
			}
			else
			{
				if (_ucBrowser != null)
				{
					_AddBrowserUC.Channel = _ucBrowser.Channel;
				}
			}
			if (focusNewTab)
				timer1.Enabled = true;
			// A fresh, user-opened tab resets position, status, download mode, OutReason, Remark
			// and folderId. A popup tab reapplies the current settings instead, and with
			// focusNewTab false neither branch runs.
			if (focusNewTab && !isPageJump)
			{
				this.ucButton_SetPosition.Text = "设置职位";
				this.ucButton_SetPosition.Tag = string.Empty;
				this.ucButton_SetStatus.Text = "设置状态";
				this.ucButton_SetStatus.Tag = string.Empty;
				this.dui_btn_text.Text = "下载方式";
				this.pic_dropdown.Visible = false;

				this.OutReason = string.Empty;
				this.Remark = string.Empty;

				//面板设置
				folderId = string.Empty;
			}
			else if (focusNewTab && isPageJump)
			{
				SetBrowserPositionProStatus();
			}
			ChangeTabItem();
		}

		/// <summary>
		/// The given URL becomes both the text and the tooltip of a 190x26 item.
		/// </summary>
		private DSkinTabItem CreatTabItem(string title)
		{
			DSkinTabItem newTabItem = new DSkinTabItem();
			try
			{
				newTabItem.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
				newTabItem.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
				newTabItem.BackgroundRender.Radius = 4;
				newTabItem.ButtonBorderColor = System.Drawing.ColorTranslator.FromHtml("#dedede");
				newTabItem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
				newTabItem.ForeColor = ColorTranslator.FromHtml("#3e4040");
				newTabItem.HoverColor = ColorTranslator.FromHtml("#f6f6f7");
				newTabItem.IsPureColor = true;
				newTabItem.Size = new System.Drawing.Size(190, 26);
				newTabItem.AutoEllipsis = true;
				newTabItem.AutoSize = false;
				newTabItem.PressColor = ColorTranslator.FromHtml("#f6f6f7");
				newTabItem.Radius = 0;
				newTabItem.ShowButtonBorder = true;
				newTabItem.TabPage = null;
				newTabItem.TextAlign = ContentAlignment.MiddleCenter;
				newTabItem.ToolTip = title;
				// The right padding of 16 keeps text clear of the 12-pixel close button placed at
				// x 175.
				newTabItem.TextInnerPadding = new System.Windows.Forms.Padding(0, 5, 16, 6);
				newTabItem.Text = title;
				// The negative right margin overlaps neighbouring tab borders by one pixel.
				newTabItem.Margin = new System.Windows.Forms.Padding(0, 0, -1, 0);
				newTabItem.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>((ojb, e) =>
				{
				});

				DuiButton dui_btn_close = new DuiButton();
				dui_btn_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				dui_btn_close.HoverColor = System.Drawing.Color.Empty;
				dui_btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
				dui_btn_close.Location = new System.Drawing.Point(175, 5);
				dui_btn_close.Name = "dui_btn_close";
				dui_btn_close.NormalImage = EVLAVAN.HR.Main.Properties.Resources.Browser_nav_ic_close_nor;
				dui_btn_close.HoverImage = EVLAVAN.HR.Main.Properties.Resources.Browser_nav_ic_close_sel;
				dui_btn_close.PressColor = System.Drawing.Color.Empty;
				dui_btn_close.PressedImage = EVLAVAN.HR.Main.Properties.Resources.Browser_nav_ic_close_sel;
				dui_btn_close.Size = new System.Drawing.Size(12, 12);
				dui_btn_close.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
				dui_btn_close.MouseClick += dui_btn_close_MouseClick;


				newTabItem.Controls.Add(dui_btn_close);
			}
			catch (Exception ex)
			{
				// On failure the partly styled item is still returned and inserted.
				_2haoZP.Common.WebApi.Log("【CreatTabItem】" + ex.ToString());
			}
			return newTabItem;
		}



		private DSkinTabPage CreatTabPage(int selectIndex)
		{
			DSkinTabPage newTabPage = new DSkinTabPage();
			try
			{
				// Converts the one-based count to a zero-based index: 3 becomes Tag 2, and 0 is
				// clamped to 0.
				selectIndex = selectIndex > 0 ? selectIndex - 1 : 0;
				newTabPage.BackColor = System.Drawing.Color.Transparent;
				newTabPage.Dock = DockStyle.Fill;
				newTabPage.Location = new System.Drawing.Point(0, 0);
				newTabPage.Size = new System.Drawing.Size(720, 265);
				newTabPage.TabItemImage = null;
				newTabPage.Tag = selectIndex;
			}
			catch (Exception ex)
			{
				_2haoZP.Common.WebApi.Log("【CreatTabPage】" + ex.ToString());
			}
			return newTabPage;
		}

		/// <summary>
		/// Adds a full-size panel with a one-pixel right border and a hidden zero-size panel, both
		/// anchored to all sides, and returns the first.
		/// </summary>
		private DSkinPanel CreatePanl(DSkinTabPage tabPage)
		{
			DSkinPanel dSkinPanel1 = new DSkinPanel();
			dSkinPanel1.BackColor = Color.Transparent;
			dSkinPanel1.Borders.RightWidth = 1;
			dSkinPanel1.Borders.RightColor = ColorTranslator.FromHtml("#909599");
			dSkinPanel1.Location = new System.Drawing.Point(1, 0);
			dSkinPanel1.Name = "dSkinPanel1";
			dSkinPanel1.Size = new System.Drawing.Size(tabPage.Width, tabPage.Height);
			dSkinPanel1.TabIndex = 0;
			dSkinPanel1.Text = "";
			dSkinPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
								   | AnchorStyles.Left)
								  | AnchorStyles.Right));
			tabPage.Controls.Add(dSkinPanel1);

			DSkinPanel dSkinPanel2 = new DSkinPanel();
			dSkinPanel2.BackColor = Color.Transparent;
			dSkinPanel2.Borders.RightColor = Color.FromArgb(210, 210, 210);
			dSkinPanel2.Location = new System.Drawing.Point(413, 0);
			dSkinPanel2.Name = "dSkinPanel2";
			dSkinPanel2.Size = new System.Drawing.Size(0, 0);
			dSkinPanel2.TabIndex = 0;
			dSkinPanel2.Text = "";
			dSkinPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
								   | AnchorStyles.Left)
								  | AnchorStyles.Right));
			dSkinPanel2.Visible = false;
			tabPage.Controls.Add(dSkinPanel2);
			return dSkinPanel1;
		}
	}
}
