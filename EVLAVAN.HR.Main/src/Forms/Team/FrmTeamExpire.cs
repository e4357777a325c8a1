/*
 * Shows a dialog for a team whose licence has expired, where the user can remove members, renew,
 * leave the team or switch to another team. The host sets IsOwner, All_member_count,
 * Free_member_count and RemoveCount. Their setters rewrite the tip label and the button layout,
 * and IsOwner decides which buttons are visible. Removal, renewal and leaving can each end by
 * setting DialogResult to OK, which the FormClosed handler reads to decide whether to raise
 * CloseApp. The team menu under lb_Team is rebuilt on a background task from WebApi.GetGroupList,
 * throttled by time_GetGroupList, while switching, creating and joining teams are handed to the
 * host through events.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Common;

namespace EVLAVAN.HR.Main.Forms.Team
{
	/// <summary>
	/// 团队过期界面
	/// </summary>
	public class FrmTeamExpire : FrmBaseForm
	{
		/// <summary>
		/// 要移除人数
		/// </summary>
		private int _removeCount = 0;
		/// <summary>
		/// 要移除人数
		/// </summary>
		public int RemoveCount
		{
			get { return _removeCount; }
			set
			{
				// The labels are updated only when the value changes. Since the field starts at 0,
				// setting 0 leaves both labels with their initial empty text.
				if (_removeCount != value)
				{
					_removeCount = value;
					// Example: setting 3 gives the button text "移除3人" and the label
					// lb_all_member_count the text "3", so that label shows the removal count
					// rather than the total member count.
					btn_RemoveMember.Text = string.Format("移除{0}人", _removeCount);
					lb_all_member_count.Text = _removeCount.ToString();
				}
			}
		}
		/// <summary>
		/// 全部成员数
		/// </summary>
		private int _all_member_count = 0;
		/// <summary>
		/// 全部成员数
		/// </summary>
		public int All_member_count
		{
			get { return _all_member_count; }
			set
			{
				// Every set rewrites lb_tip, even when the value is unchanged, but only the
				// owner's tip text actually shows this count.
				_all_member_count = value;
				SetTip();
			}
		}

		/// <summary>
		/// 空闲子账号数
		/// </summary>
		private int _free_member_count = 0;
		/// <summary>
		/// 空闲子账号数
		/// </summary>
		public int Free_member_count
		{
			get { return _free_member_count; }
			set
			{
				// Neither tip text shows this value. It is kept so that btn_RemoveMember_Click can
				// pass it on to FrmRemoveMembers.
				_free_member_count = value;
				SetTip();
			}
		}

		/// <summary>
		/// 是否群主
		/// </summary>
		private bool _isOwner = false;
		/// <summary>
		/// 是否群主
		/// </summary>
		public bool IsOwner
		{
			get { return _isOwner; }
			set
			{
				// The owner branch only hides the exit button and leaves btn_RemoveMember and
				// btn_Renewals at their designer positions, side by side at X 170 and 290 on the
				// same row.
				_isOwner = value;
				if (_isOwner)
				{
					btn_ExitTeam.Visible = false;
				}
				else
				{
					btn_ExitTeam.Visible = true;
					btn_RemoveMember.Visible = false;
					// For non-owners only the renew button is left in the content row, so it is
					// centred horizontally. Example: a form width of 560 and a button width of 100
					// give X = 230.
					btn_Renewals.Location = new Point((this.Width - btn_Renewals.Width) / 2, btn_Renewals.Location.Y);
				}
				// Each of the three setters calls SetTip, so IsOwner and the counts can be set in
				// any order and the final tip text is the same.
				SetTip();
			}
		}

		/// <summary>
		/// 切换团队
		/// </summary>
		[Description("切换团队")]
		public event EventHandler ChangeTeam;

		/// <summary>
		/// 加入团队
		/// </summary>
		[Description("加入团队")]
		public event EventHandler JoinTeam;

		/// <summary>
		/// 创建团队
		/// </summary>
		[Description("创建团队")]
		public event EventHandler CreateTeam;

		/// <summary>
		/// 关闭
		/// </summary>
		[Description("关闭")]
		public event EventHandler CloseApp;

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmTeamExpire()
		{
			InitializeComponent();
			// A custom renderer is attached to the team menu right after the designer creates it.
			menu_Team.Renderer = new MyMenuRender(menu_Team);
		}

		/// <summary>
		/// 窗体载入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmTeamExpire_Load(object sender, EventArgs e)
		{
			// lb_Team is hidden in the designer and appears only once the form loads. The name
			// shown here comes from UserToken.teamInfor and may later be replaced by the name from
			// the server list when the menu loads.
			lb_TeamName.Text = UserToken.teamInfor.name;
			lb_Team.Visible = true;
		}

		/// <summary>
		/// 设置提示文字
		/// </summary>
		private void SetTip()
		{
			if (_isOwner)
			{
				// For owners the tip shows the total member count; the text says two admin
				// accounts are kept and the rest must be removed.
				lb_tip.Text = string.Format("团队授权已到期，该团队共{0}个成员，需要保留2个管理者账号，移除剩余账号后才能继续登录。", _all_member_count);
			}
			else
			{
				lb_tip.Text = "团队授权已到期，暂不能使用团队中的简历和职位等功能，请联系管理员续费产品。";
			}
		}

		/// <summary>
		/// QQ联系
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_ContactCustomer_Click(object sender, EventArgs e)
		{
			// Opens the same contact target that the renew button uses for teams whose type is not
			// 1.
			CommonOpt.OpenQQ(this);
		}

		/// <summary>
		/// 退出团队
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_ExitTeam_Click(object sender, EventArgs e)
		{
			// The confirmation box is disposed on both branches once ShowDialog returns.
			var frm = new FrmMessageBox("确定退出该团队吗？", MessageBoxButtons.OKCancel, "", "确定", "取消", MessageBoxIcon.Exclamation);
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				frm.Dispose();
				btn_ExitTeam.Text = "退出中..";
				btn_ExitTeam.Enabled = false;
				// The request runs on a worker task so the form keeps responding. The button is
				// disabled first so the exit cannot be started twice while the request is pending,
				// and ExitGroup's finally block enables it again.
				var task = new Task(new Action(ExitGroup));
				task.Start();
			}
			else
			{
				frm.Dispose();
			}
		}

		/// <summary>
		/// 移除成员
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_RemoveMember_Click(object sender, EventArgs e)
		{
			// The removal dialog gets its removal count and the number of free sub-accounts from
			// this form's fields, not from the labels.
			var frm = new FrmRemoveMembers();
			frm.RemoveCount = _removeCount;
			frm.Free_member_count = _free_member_count;
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				frm.Dispose();
				var frmMB = new FrmMessageBox("已将未续费团员账号成功移除, 请点击二好招聘客户端右上角头像处切换为实名手机账号。", MessageBoxButtons.OK, "", "确定", "取消", MessageBoxIcon.Exclamation);
				frmMB.ShowDialog(this);
				frmMB.Dispose();
				// When this form is shown with ShowDialog, setting DialogResult closes it, and
				// with OK the FormClosed handler does not raise CloseApp.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				frm.Dispose();
				// If the removal dialog is cancelled but no members need removing, the dialog
				// still closes with OK so that the caller continues.
				if (_removeCount <= 0)
				{
					var frmMB = new FrmMessageBox("部分团员账号已自动设置空闲, 请点击二好招聘客户端右上角头像处切换为实名手机账号", MessageBoxButtons.OK, "", "确定", "取消", MessageBoxIcon.Exclamation);
					frmMB.ShowDialog(this);
					frmMB.Dispose();
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// 续费
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Renewals_Click(object sender, EventArgs e)
		{
			// Only type 1 opens the in-app quota purchase; other types are sent to support.
			if (UserToken.teamInfor.type == 1)
			{
				// FrmAddQuota is opened for the current team name in UpgradeOnly mode. Only an OK
				// result from it closes this form with OK, and it is disposed whatever the
				// outcome.
				var frm = new FrmAddQuota();
				frm.TeamName = UserToken.teamInfor.name;
				frm.AddQuota = EnumAddQuota.UpgradeOnly;
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					this.DialogResult = DialogResult.OK;
				}
				frm.Dispose();
			}
			else
			{
				CommonOpt.OpenQQ(this);
			}
		}
		/// <summary>
		/// 关闭按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Close_Click(object sender, EventArgs e)
		{
			// The close button only raises CloseApp. It neither checks DialogResult nor closes the
			// form itself, so what follows is left to the host.
			if (CloseApp != null)
			{
				CloseApp(sender, e);
			}
		}

		/// <summary>
		/// 窗体关闭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmTeamExpire_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (CloseApp != null)
			{
				// CloseApp is raised only when the form closes without an OK result. Every path
				// that sets DialogResult to OK (removal, renewal, leaving the team) therefore
				// closes the dialog without closing the app.
				if (DialogResult.OK != this.DialogResult)
				{
					CloseApp(sender, e);
				}
			}
		}

		#region 团队相关


		/// <summary>
		/// 团队
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lb_Team_Click(object sender, EventArgs e)
		{
			// The group list is fetched again only when more than 60 seconds have passed since the
			// last successful load; otherwise the existing menu items are shown as they are. The
			// field starts one day in the past, so the first click always loads.
			if ((DateTime.Now - time_GetGroupList).TotalSeconds > 60)
			{
				// Declared outside the task so that the UI-thread callback can remove this exact
				// loading item after it inserts the team items.
				ToolStripMenuItem toolStrip_Loading;
				// Items are collected first and removed in a second loop, because removing from
				// menu_Team.Items while enumerating it would invalidate the enumerator.
				var list_menu = new List<ToolStripItem>();
				foreach (ToolStripItem item in menu_Team.Items)
				{
					// Only the separator and the create and join items are kept; every team item
					// from an earlier load and any leftover loading item are removed before the
					// list is rebuilt.
					if (item.Name == toolStripSeparator1.Name || item.Name == 创建新团队.Name || item.Name == 加入团队.Name)
					{
						continue;
					}
					list_menu.Add(item);
				}

				foreach (ToolStripItem item in list_menu)
				{
					menu_Team.Items.Remove(item);
				}

				// Type 0 matches no branch in CreateMenuItem, so the loading item has no version
				// image or tooltip. Its name "-1" matches none of the kept items, so a later
				// reload removes it.
				toolStrip_Loading = CreateMenuItem("团队列表加载中..", "-1", 0);
				toolStrip_Loading.Enabled = false;
				// Index 0 puts the loading item above the separator, where the team items will go.
				menu_Team.Items.Insert(0, toolStrip_Loading);
				var task = new Task(() =>
					{
						// This call runs on the worker thread. Its response is read through its
						// "ret" flag and its "data"/"list" array.
						var obj = WebApi.GetGroupList();
						// If ret is false the loading item stays in the menu until the next click
						// that passes the 60-second check.
						if (obj["ret"].Value<bool>())
						{
							// Config.JSONStringToList turns the list JSON into TeamInfo objects. A
							// null result skips the rebuild and leaves the loading item in the
							// menu.
							var list_Group = Config.JSONStringToList<TeamInfo>(obj["data"]["list"].ToString());
							if (list_Group != null)
							{
								// Items are sorted by name in descending order and then each one
								// is inserted at index 0, so the menu ends up in ascending name
								// order above the separator.
								list_Group = list_Group.OrderByDescending(k => k.name).ToList();
								// Menu items may only be changed on the UI thread, so the rebuild
								// is marshalled with BeginInvoke from the background task.
								BeginInvoke(new MethodInvoker(() =>
									{
										foreach (var model in list_Group)
										{
											// Label example: a team with member_count 3 and
											// member_limit 10 is shown as "name(3/10)", after the
											// name is shortened by
											// ConvertObjectData.GetCnEnSubString with a limit of
											// 16. The item name is "gId" followed by the gid, so
											// it never equals a kept item's name and is cleared on
											// the next reload.
											var toolStrip = CreateMenuItem(
												string.Format("{0}({1}/{2})", ConvertObjectData.GetCnEnSubString(model.name, 16), model.member_count, model.member_limit),
												"gId" + model.gid.ToString(),
												model.type);
											// Only the current team's item gets the check-mark
											// painter, and its name from the server replaces the
											// team label text at the bottom.
											if (model.gid == UserToken.TeamId)
											{
												toolStrip.Paint += toolStrip_Paint;
												lb_TeamName.Text = model.name;
												lb_Team.Visible = true;
											}
											// Tag carries the gid that toolStrip_Click compares
											// with UserToken.TeamId.
											toolStrip.Tag = model.gid;
											toolStrip.Click += toolStrip_Click;
											menu_Team.Items.Insert(0, toolStrip);
										}
										menu_Team.Items.Remove(toolStrip_Loading);
										menu_Team.AutoSize = true;
										// AutoSize is switched on briefly so the menu measures the
										// height of its items, then switched off so the width can
										// be fixed at 250 while keeping that height.
										var height = menu_Team.Height;
										menu_Team.AutoSize = false;
										menu_Team.Size = new System.Drawing.Size(250, height);
									}));
								// The timestamp is updated only when the call succeeds and the
								// list parses. A failed or empty response leaves it unchanged, so
								// the next click tries again.
								time_GetGroupList = DateTime.Now;

							}
						}
					});
				task.Start();


			}
			// The menu opens while the task is still running, so on a reload it first shows the
			// loading item and is filled in afterwards.
			menu_Team.Show(lb_Team, new Point((lb_Team.Width - menu_Team.Width) / 2, lb_Team.Height));

		}

		private void toolStrip_Paint(object sender, PaintEventArgs e)
		{
			// The check mark is drawn 24 pixels from the right edge and centred vertically; only
			// the current team's item has this handler attached.
			e.Graphics.DrawImage(Resources.下拉菜单已选, new Point(e.ClipRectangle.Right - 24, (e.ClipRectangle.Height - Resources.下拉菜单已选.Height) / 2));
		}

		/// <summary>
		/// 切换团队
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void toolStrip_Click(object sender, EventArgs e)
		{
			// Only team items from the server list have this handler, and each of them has a gid
			// in Tag. The loading item has no Click handler, and the create and join items have
			// their own.
			var tag = ((ToolStripMenuItem)sender).Tag.ToString();
			// Tag holds the gid. Choosing the current team does nothing, so ChangeTeam is raised
			// only for a different team.
			if (tag.Trim() == UserToken.TeamId.ToString())
			{
				return;
			}
			if (ChangeTeam != null)
			{
				ChangeTeam(sender, e);
			}
			// The form is hidden rather than closed, so FormClosed, and with it CloseApp, does not
			// fire here.
			this.Visible = false;
		}

		/// <summary>
		/// 创建菜单项
		/// </summary>
		/// <param name="txt">菜单上绘制的文本</param>
		/// <param name="ctrlNam">菜单项控件名称</param>
		/// <param name="type">类型： 1：普及版，2:高级版，3:企业版</param>
		/// <returns>返回创建的菜单项对象</returns>
		ToolStripMenuItem CreateMenuItem(string txt, string ctrlNam, int type)
		{
			// Any type other than 1, 2 or 3 leaves the image null and the tooltip empty.
			Image versionImg = null;
			var toolTipText = "";
			if (type == 1)
			{
				versionImg = EVLAVAN.HR.Main.Properties.Resources.pic_normal_verstion;
				toolTipText = "普及";
			}
			else if (type == 2)
			{
				versionImg = EVLAVAN.HR.Main.Properties.Resources.pic_senior_version;
				toolTipText = "高级";
			}
			else if (type == 3)
			{
				versionImg = EVLAVAN.HR.Main.Properties.Resources.pic_enterprise_version;
				toolTipText = "企业";
			}
			// Size, font, colour, margin and padding match the designer settings of the create and
			// join items, so the team rows line up with them in the 250-pixel-wide menu.
			var toolStripmenuitem = new ToolStripMenuItem();
			toolStripmenuitem.AutoSize = false;
			toolStripmenuitem.Size = new System.Drawing.Size(250, 26);
			toolStripmenuitem.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			toolStripmenuitem.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			toolStripmenuitem.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			toolStripmenuitem.Padding = new System.Windows.Forms.Padding(0);
			toolStripmenuitem.Name = ctrlNam;
			toolStripmenuitem.Text = txt;
			toolStripmenuitem.Image = versionImg;
			toolStripmenuitem.ToolTipText = toolTipText;

			return toolStripmenuitem;
		}

		/// <summary>
		/// 创建新团队
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 创建新团队_Click(object sender, EventArgs e)
		{
			if (CreateTeam != null)
			{
				CreateTeam(sender, e);
			}
			// Moving the timestamp back one day forces the next click to reload, so a newly
			// created team appears in the list.
			time_GetGroupList = DateTime.Now.AddDays(-1);
		}

		/// <summary>
		/// 加入团队
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 加入团队_Click(object sender, EventArgs e)
		{
			// Unlike creating a team, joining does not reset time_GetGroupList. A joined team
			// therefore appears only on a click made more than 60 seconds after the last
			// successful load.
			if (JoinTeam != null)
			{
				JoinTeam(sender, e);
			}
		}

		#endregion

		private void lb_Team_MouseEnter(object sender, EventArgs e)
		{
			// Hovering turns the border the same blue that the buttons use for hover text, and
			// MouseLeave restores the designer grey of 217, 217, 217.
			lb_Team.DuiBackgroundRender.BorderColor = Color.FromArgb(76, 137, 251);
		}

		private void lb_Team_MouseLeave(object sender, EventArgs e)
		{
			lb_Team.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
		}

		/// <summary>
		/// Written on the worker task after a successful load and on the UI thread by 创建新团队_Click.
		/// It is the only throttle on GetGroupList calls made from the team menu.
		/// </summary>
		private System.DateTime time_GetGroupList = DateTime.Now.AddDays(-1);


		#region 退出当前团队


		/// <summary>
		/// 退出团队
		/// </summary>
		private void ExitGroup()
		{
			try
			{
				// Runs on the worker task started by btn_ExitTeam_Click, so any error from the
				// request itself lands in the catch block below.
				var obj = WebApi.ExitGroup();
				// The response is read on the UI thread inside BeginInvoke, so an error there is
				// not caught by this try block.
				this.BeginInvoke(new MethodInvoker(() =>
				{
					if (obj["ret"].Value<bool>())
					{
						// On success the form is given an OK result, which closes it when shown
						// modally and keeps FormClosed from raising CloseApp.
						ShowSuccess("退出团队成功", true);
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						// On failure the msg text from the response is shown and the form stays
						// open, so the user can try again once the button is enabled.
						ShowWarn(obj["msg"].Value<string>(), false);
					}
				}));
			}
			catch (Exception e)
			{
				WebApi.Log("退出团队出错 " + e.ToString());
				// This catch runs on the worker thread, so ShowWarn is called off the UI thread
				// here.
				ShowWarn("请求失败,请稍候重试", false);
			}
			finally
			{
				// The finally block always re-enables the button, including after a successful
				// exit that has already set DialogResult.
				this.BeginInvoke(new MethodInvoker(() =>
				{
					btn_ExitTeam.Text = "退出团队";
					btn_ExitTeam.Enabled = true;
				}));
			}
		}
		#endregion

		#region 窗体设计

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and the first check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DSkinPanel pnl_base;
		private DSkinPanel pnl_main;
		private DSkinPanel pnl_content;
		private DSkinPanel pnl_Bottom;
		private DSkinPictureBox dSkinPictureBox1;
		private DSkinLabel dSkinLabel1;
		private DSkinLabel lb_all_member_count;
		private DSkinLabel lb_tip;
		private SmButton btn_RemoveMember;
		private SmButton btn_Renewals;
		private DSkinLabel dSkinLabel4;
		private DSkinLabel lb_Team;
		private DuiPictureBox dui_pic;
		private DuiLabel lb_TeamName;
		private SmButton btn_ContactCustomer;
		private SmButton btn_ExitTeam;
		private DSkinContextMenuStrip menu_Team;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 创建新团队;
		private System.Windows.Forms.ToolStripMenuItem 加入团队;
		private DuiPictureBox duiPictureBox1;

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// menu_Team is a context menu that is not added to components, so it is disposed
			// explicitly and set to null so that a second Dispose call skips it.
			if (disposing && menu_Team != null)
			{
				menu_Team.Dispose();
				menu_Team = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 初始化控件
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTeamExpire));
			this.dui_pic = new DSkin.DirectUI.DuiPictureBox();
			this.lb_TeamName = new DSkin.DirectUI.DuiLabel();
			this.menu_Team = new DSkin.Controls.DSkinContextMenuStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.创建新团队 = new System.Windows.Forms.ToolStripMenuItem();
			this.加入团队 = new System.Windows.Forms.ToolStripMenuItem();
			this.btn_ExitTeam = new EVLAVAN.HR.Controls.SmButton();
			this.pnl_base = new DSkin.Controls.DSkinPanel();
			this.pnl_main = new DSkin.Controls.DSkinPanel();
			this.pnl_content = new DSkin.Controls.DSkinPanel();
			this.btn_RemoveMember = new EVLAVAN.HR.Controls.SmButton();
			this.btn_Renewals = new EVLAVAN.HR.Controls.SmButton();
			this.lb_tip = new DSkin.Controls.DSkinLabel();
			this.lb_all_member_count = new DSkin.Controls.DSkinLabel();
			this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
			this.btn_ContactCustomer = new EVLAVAN.HR.Controls.SmButton();
			this.lb_Team = new DSkin.Controls.DSkinLabel();
			this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
			this.menu_Team.SuspendLayout();
			this.pnl_base.SuspendLayout();
			this.pnl_main.SuspendLayout();
			this.pnl_content.SuspendLayout();
			this.pnl_Bottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dui_pic
			// 
			this.dui_pic.AutoSize = false;
			this.dui_pic.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
			this.dui_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.dui_pic.DesignModeCanMove = false;
			this.dui_pic.DesignModeCanResize = false;
			this.dui_pic.Dock = System.Windows.Forms.DockStyle.Right;
			this.dui_pic.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dui_pic.Images = new System.Drawing.Image[] { null };
			this.dui_pic.Location = new System.Drawing.Point(188, 0);
			this.dui_pic.Name = "dui_pic";
			this.dui_pic.Size = new System.Drawing.Size(22, 26);
			this.dui_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.dui_pic.Virtualization = true;
			// 
			// lb_TeamName
			// 
			this.lb_TeamName.AutoEllipsis = true;
			this.lb_TeamName.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_TeamName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lb_TeamName.Location = new System.Drawing.Point(0, 0);
			this.lb_TeamName.Name = "lb_TeamName";
			this.lb_TeamName.Size = new System.Drawing.Size(230, 26);
			this.lb_TeamName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb_TeamName.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lb_TeamName.Virtualization = true;
			// 
			// menu_Team
			// 
			this.menu_Team.Arrow = System.Drawing.Color.Black;
			this.menu_Team.AutoSize = false;
			this.menu_Team.Back = System.Drawing.Color.White;
			this.menu_Team.BackColor = System.Drawing.Color.White;
			this.menu_Team.BackRadius = 4;
			this.menu_Team.Base = System.Drawing.Color.White;
			this.menu_Team.CheckedImage = null;
			this.menu_Team.DropDownImageSeparator = System.Drawing.Color.FromArgb(217, 217, 217);
			this.menu_Team.Fore = System.Drawing.Color.FromArgb(51, 51, 51);
			this.menu_Team.HoverFore = System.Drawing.Color.FromArgb(76, 137, 251);
			this.menu_Team.ItemAnamorphosis = false;
			this.menu_Team.ItemBorder = System.Drawing.Color.FromArgb(244, 249, 255);
			this.menu_Team.ItemBorderShow = false;
			this.menu_Team.ItemHover = System.Drawing.Color.FromArgb(244, 249, 255);
			this.menu_Team.ItemPressed = System.Drawing.Color.FromArgb(244, 249, 255);
			this.menu_Team.ItemRadius = 4;
			this.menu_Team.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
			this.menu_Team.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator1,
			this.创建新团队,
			this.加入团队});
			this.menu_Team.ItemSplitter = System.Drawing.Color.FromArgb(244, 249, 255);
			this.menu_Team.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
			this.menu_Team.Name = "menu_Team";
			this.menu_Team.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.menu_Team.Size = new System.Drawing.Size(250, 96);
			this.menu_Team.SkinAllColor = true;
			this.menu_Team.TitleAnamorphosis = true;
			this.menu_Team.TitleColor = System.Drawing.Color.White;
			this.menu_Team.TitleLineColor = System.Drawing.Color.White;
			this.menu_Team.TitleRadius = 4;
			this.menu_Team.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.toolStripSeparator1.ForeColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
			// 
			// 创建新团队
			// 
			this.创建新团队.AutoSize = false;
			this.创建新团队.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.创建新团队.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.创建新团队.Image = EVLAVAN.HR.Main.Properties.Resources.ic_set_up_team;
			this.创建新团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.创建新团队.Name = "创建新团队";
			this.创建新团队.Padding = new System.Windows.Forms.Padding(0);
			this.创建新团队.Size = new System.Drawing.Size(250, 26);
			this.创建新团队.Text = "创建新团队";
			this.创建新团队.Click += new System.EventHandler(this.创建新团队_Click);
			// 
			// 加入团队
			// 
			this.加入团队.AutoSize = false;
			this.加入团队.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.加入团队.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.加入团队.Image = EVLAVAN.HR.Main.Properties.Resources.ic_join_the_team;
			this.加入团队.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.加入团队.Name = "加入团队";
			this.加入团队.Size = new System.Drawing.Size(250, 26);
			this.加入团队.Text = "加入团队";
			this.加入团队.Click += new System.EventHandler(this.加入团队_Click);
			// 
			// btn_ExitTeam
			// 
			this.btn_ExitTeam.AdaptImage = true;
			this.btn_ExitTeam.BaseColor = System.Drawing.Color.Transparent;
			this.btn_ExitTeam.BaseColorDis = System.Drawing.Color.Empty;
			this.btn_ExitTeam.ButtonBorderColor = System.Drawing.Color.Empty;
			this.btn_ExitTeam.ButtonBorderColorDis = System.Drawing.Color.Empty;
			this.btn_ExitTeam.ButtonBorderPenHov = null;
			this.btn_ExitTeam.ButtonBorderWidth = 1;
			this.btn_ExitTeam.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
			this.btn_ExitTeam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_ExitTeam.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_ExitTeam.DisIcon = null;
			this.btn_ExitTeam.DisImage = null;
			this.btn_ExitTeam.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btn_ExitTeam.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
			this.btn_ExitTeam.ForeColorDis = System.Drawing.Color.Empty;
			this.btn_ExitTeam.HoverColor = System.Drawing.Color.Transparent;
			this.btn_ExitTeam.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.退出hov;
			this.btn_ExitTeam.HoverImage = null;
			this.btn_ExitTeam.HoverIsShowButtonBorder = false;
			this.btn_ExitTeam.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
			this.btn_ExitTeam.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_ExitTeam.Icon = EVLAVAN.HR.Main.Properties.Resources.退出nor;
			this.btn_ExitTeam.IconLocationType = 1;
			this.btn_ExitTeam.IconPadding = 5;
			this.btn_ExitTeam.IconTopPadding = 5;
			this.btn_ExitTeam.IconToTextPadding = 5;
			this.btn_ExitTeam.IsAutoCreatButtonBorderPenNor = false;
			this.btn_ExitTeam.IsDrawText = false;
			this.btn_ExitTeam.IsIconLeftToRight = true;
			this.btn_ExitTeam.IsShowText = true;
			this.btn_ExitTeam.Location = new System.Drawing.Point(15, 13);
			this.btn_ExitTeam.Name = "btn_ExitTeam";
			this.btn_ExitTeam.NormalImage = null;
			this.btn_ExitTeam.PressColor = System.Drawing.Color.Transparent;
			this.btn_ExitTeam.PressedIcon = EVLAVAN.HR.Main.Properties.Resources.退出hov;
			this.btn_ExitTeam.PressedImage = null;
			this.btn_ExitTeam.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_ExitTeam.Radius = 0;
			this.btn_ExitTeam.ShowButtonBorder = false;
			this.btn_ExitTeam.Size = new System.Drawing.Size(80, 25);
			this.btn_ExitTeam.TabIndex = 152;
			this.btn_ExitTeam.Text = "退出团队";
			this.btn_ExitTeam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_ExitTeam.TextPadding = 0;
			this.btn_ExitTeam.Click += new System.EventHandler(this.btn_ExitTeam_Click);
			// 
			// pnl_base
			// 
			this.pnl_base.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnl_base.BackColor = System.Drawing.Color.Transparent;
			this.pnl_base.Controls.Add(this.pnl_main);
			this.pnl_base.Location = new System.Drawing.Point(0, 40);
			this.pnl_base.Name = "pnl_base";
			this.pnl_base.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_base.RightBottom");
			this.pnl_base.Size = new System.Drawing.Size(560, 360);
			this.pnl_base.TabIndex = 1;
			this.pnl_base.Text = "";
			// 
			// pnl_main
			// 
			this.pnl_main.BackColor = System.Drawing.Color.White;
			this.pnl_main.Controls.Add(this.pnl_content);
			this.pnl_main.Controls.Add(this.pnl_Bottom);
			this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_main.Location = new System.Drawing.Point(0, 0);
			this.pnl_main.Name = "pnl_main";
			this.pnl_main.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_main.RightBottom");
			this.pnl_main.Size = new System.Drawing.Size(560, 360);
			this.pnl_main.TabIndex = 155;
			this.pnl_main.Text = "";
			// 
			// pnl_content
			// 
			this.pnl_content.BackColor = System.Drawing.Color.Transparent;
			this.pnl_content.Controls.Add(this.btn_RemoveMember);
			this.pnl_content.Controls.Add(this.btn_Renewals);
			this.pnl_content.Controls.Add(this.lb_tip);
			this.pnl_content.Controls.Add(this.lb_all_member_count);
			this.pnl_content.Controls.Add(this.dSkinLabel1);
			this.pnl_content.Controls.Add(this.dSkinPictureBox1);
			this.pnl_content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_content.Location = new System.Drawing.Point(0, 0);
			this.pnl_content.Name = "pnl_content";
			this.pnl_content.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_content.RightBottom");
			this.pnl_content.Size = new System.Drawing.Size(560, 290);
			this.pnl_content.TabIndex = 154;
			this.pnl_content.Text = "";
			// 
			// btn_RemoveMember
			// 
			this.btn_RemoveMember.AdaptImage = true;
			this.btn_RemoveMember.BaseColor = System.Drawing.Color.Empty;
			this.btn_RemoveMember.BaseColorDis = System.Drawing.Color.Empty;
			this.btn_RemoveMember.ButtonBorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.btn_RemoveMember.ButtonBorderColorDis = System.Drawing.Color.Empty;
			this.btn_RemoveMember.ButtonBorderPenHov = null;
			this.btn_RemoveMember.ButtonBorderWidth = 1;
			this.btn_RemoveMember.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
			this.btn_RemoveMember.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_RemoveMember.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_RemoveMember.DisIcon = null;
			this.btn_RemoveMember.DisImage = null;
			this.btn_RemoveMember.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btn_RemoveMember.ForeColor = System.Drawing.Color.FromArgb(254, 102, 102, 102);
			this.btn_RemoveMember.ForeColorDis = System.Drawing.Color.Empty;
			this.btn_RemoveMember.HoverColor = System.Drawing.Color.White;
			this.btn_RemoveMember.HoverIcon = null;
			this.btn_RemoveMember.HoverImage = null;
			this.btn_RemoveMember.HoverIsShowButtonBorder = true;
			this.btn_RemoveMember.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_RemoveMember.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_RemoveMember.Icon = null;
			this.btn_RemoveMember.IconLocationType = 1;
			this.btn_RemoveMember.IconPadding = 0;
			this.btn_RemoveMember.IconTopPadding = 5;
			this.btn_RemoveMember.IconToTextPadding = 0;
			this.btn_RemoveMember.IsAutoCreatButtonBorderPenNor = false;
			this.btn_RemoveMember.IsDrawText = false;
			this.btn_RemoveMember.IsIconLeftToRight = true;
			this.btn_RemoveMember.IsShowText = true;
			this.btn_RemoveMember.Location = new System.Drawing.Point(170, 232);
			this.btn_RemoveMember.Name = "btn_RemoveMember";
			this.btn_RemoveMember.NormalImage = null;
			this.btn_RemoveMember.PressColor = System.Drawing.Color.White;
			this.btn_RemoveMember.PressedIcon = null;
			this.btn_RemoveMember.PressedImage = null;
			this.btn_RemoveMember.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_RemoveMember.Radius = 32;
			this.btn_RemoveMember.ShowButtonBorder = true;
			this.btn_RemoveMember.Size = new System.Drawing.Size(100, 32);
			this.btn_RemoveMember.TabIndex = 5;
			this.btn_RemoveMember.Text = "";
			this.btn_RemoveMember.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_RemoveMember.TextPadding = 0;
			this.btn_RemoveMember.Click += new System.EventHandler(this.btn_RemoveMember_Click);
			// 
			// btn_Renewals
			// 
			this.btn_Renewals.AdaptImage = true;
			this.btn_Renewals.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_Renewals.BaseColorDis = System.Drawing.Color.Empty;
			this.btn_Renewals.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_Renewals.ButtonBorderColorDis = System.Drawing.Color.Empty;
			this.btn_Renewals.ButtonBorderPenHov = null;
			this.btn_Renewals.ButtonBorderWidth = 1;
			this.btn_Renewals.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Normal;
			this.btn_Renewals.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_Renewals.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Renewals.DisIcon = null;
			this.btn_Renewals.DisImage = null;
			this.btn_Renewals.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btn_Renewals.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
			this.btn_Renewals.ForeColorDis = System.Drawing.Color.Empty;
			this.btn_Renewals.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
			this.btn_Renewals.HoverIcon = null;
			this.btn_Renewals.HoverImage = null;
			this.btn_Renewals.HoverIsShowButtonBorder = true;
			this.btn_Renewals.HoverShowButtonBorderColor = System.Drawing.Color.FromArgb(48, 116, 242);
			this.btn_Renewals.HoverTextColor = System.Drawing.Color.Empty;
			this.btn_Renewals.Icon = null;
			this.btn_Renewals.IconLocationType = 1;
			this.btn_Renewals.IconPadding = 0;
			this.btn_Renewals.IconTopPadding = 5;
			this.btn_Renewals.IconToTextPadding = 0;
			this.btn_Renewals.IsAutoCreatButtonBorderPenNor = false;
			this.btn_Renewals.IsDrawText = false;
			this.btn_Renewals.IsIconLeftToRight = true;
			this.btn_Renewals.IsShowText = true;
			this.btn_Renewals.Location = new System.Drawing.Point(290, 232);
			this.btn_Renewals.Name = "btn_Renewals";
			this.btn_Renewals.NormalImage = null;
			this.btn_Renewals.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
			this.btn_Renewals.PressedIcon = null;
			this.btn_Renewals.PressedImage = null;
			this.btn_Renewals.PressedTextColor = System.Drawing.Color.Empty;
			this.btn_Renewals.Radius = 32;
			this.btn_Renewals.ShowButtonBorder = true;
			this.btn_Renewals.Size = new System.Drawing.Size(100, 32);
			this.btn_Renewals.TabIndex = 4;
			this.btn_Renewals.Text = "";
			this.btn_Renewals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_Renewals.TextPadding = 0;
			this.btn_Renewals.Click += new System.EventHandler(this.btn_Renewals_Click);
			// 
			// lb_tip
			// 
			this.lb_tip.AutoSize = false;
			this.lb_tip.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_tip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.lb_tip.Location = new System.Drawing.Point(55, 187);
			this.lb_tip.Name = "lb_tip";
			this.lb_tip.Size = new System.Drawing.Size(450, 21);
			this.lb_tip.TabIndex = 3;
			this.lb_tip.Text = "";
			this.lb_tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_all_member_count
			// 
			this.lb_all_member_count.AutoSize = false;
			this.lb_all_member_count.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_all_member_count.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.lb_all_member_count.Location = new System.Drawing.Point(180, 150);
			this.lb_all_member_count.Name = "lb_all_member_count";
			this.lb_all_member_count.Size = new System.Drawing.Size(35, 24);
			this.lb_all_member_count.TabIndex = 2;
			this.lb_all_member_count.Text = "";
			this.lb_all_member_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dSkinLabel1
			// 
			this.dSkinLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.dSkinLabel1.Location = new System.Drawing.Point(218, 150);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new System.Drawing.Size(138, 24);
			this.dSkinLabel1.TabIndex = 1;
			this.dSkinLabel1.Text = "";
			// 
			// dSkinPictureBox1
			// 
			this.dSkinPictureBox1.Image = EVLAVAN.HR.Main.Properties.Resources.到期;
			this.dSkinPictureBox1.Images = new System.Drawing.Image[] { EVLAVAN.HR.Main.Properties.Resources.到期 };
			this.dSkinPictureBox1.Location = new System.Drawing.Point(215, 32);
			this.dSkinPictureBox1.Name = "dSkinPictureBox1";
			this.dSkinPictureBox1.Size = new System.Drawing.Size(130, 116);
			this.dSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.dSkinPictureBox1.TabIndex = 0;
			this.dSkinPictureBox1.Text = "dSkinPictureBox1";
			// 
			// pnl_Bottom
			// 
			this.pnl_Bottom.BackColor = System.Drawing.Color.White;
			this.pnl_Bottom.Borders.TopColor = System.Drawing.Color.FromArgb(248, 249, 251);
			this.pnl_Bottom.Controls.Add(this.btn_ContactCustomer);
			this.pnl_Bottom.Controls.Add(this.lb_Team);
			this.pnl_Bottom.Controls.Add(this.dSkinLabel4);
			this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_Bottom.Location = new System.Drawing.Point(0, 290);
			this.pnl_Bottom.Name = "pnl_Bottom";
			this.pnl_Bottom.RightBottom = (System.Drawing.Image)resources.GetObject("pnl_Bottom.RightBottom");
			this.pnl_Bottom.Size = new System.Drawing.Size(560, 70);
			this.pnl_Bottom.TabIndex = 153;
			this.pnl_Bottom.Text = "";
			// 
			// btn_ContactCustomer
			// 
			this.btn_ContactCustomer.AdaptImage = true;
			this.btn_ContactCustomer.BaseColor = System.Drawing.Color.Transparent;
			this.btn_ContactCustomer.BaseColorDis = System.Drawing.Color.Empty;
			this.btn_ContactCustomer.ButtonBorderColor = System.Drawing.Color.Empty;
			this.btn_ContactCustomer.ButtonBorderColorDis = System.Drawing.Color.Empty;
			this.btn_ContactCustomer.ButtonBorderPenHov = null;
			this.btn_ContactCustomer.ButtonBorderWidth = 1;
			this.btn_ContactCustomer.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.IconText;
			this.btn_ContactCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_ContactCustomer.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_ContactCustomer.DisIcon = null;
			this.btn_ContactCustomer.DisImage = null;
			this.btn_ContactCustomer.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btn_ContactCustomer.ForeColor = System.Drawing.Color.FromArgb(254, 153, 153, 153);
			this.btn_ContactCustomer.ForeColorDis = System.Drawing.Color.Empty;
			this.btn_ContactCustomer.HoverColor = System.Drawing.Color.Transparent;
			this.btn_ContactCustomer.HoverIcon = EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
			this.btn_ContactCustomer.HoverImage = null;
			this.btn_ContactCustomer.HoverIsShowButtonBorder = false;
			this.btn_ContactCustomer.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
			this.btn_ContactCustomer.HoverTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_ContactCustomer.Icon = EVLAVAN.HR.Main.Properties.Resources.咨询_nor;
			this.btn_ContactCustomer.IconLocationType = 1;
			this.btn_ContactCustomer.IconPadding = 5;
			this.btn_ContactCustomer.IconTopPadding = 5;
			this.btn_ContactCustomer.IconToTextPadding = 5;
			this.btn_ContactCustomer.IsAutoCreatButtonBorderPenNor = false;
			this.btn_ContactCustomer.IsDrawText = false;
			this.btn_ContactCustomer.IsIconLeftToRight = true;
			this.btn_ContactCustomer.IsShowText = true;
			this.btn_ContactCustomer.Location = new System.Drawing.Point(456, 23);
			this.btn_ContactCustomer.Name = "btn_ContactCustomer";
			this.btn_ContactCustomer.NormalImage = null;
			this.btn_ContactCustomer.PressColor = System.Drawing.Color.Transparent;
			this.btn_ContactCustomer.PressedIcon = EVLAVAN.HR.Main.Properties.Resources.咨询_hov;
			this.btn_ContactCustomer.PressedImage = null;
			this.btn_ContactCustomer.PressedTextColor = System.Drawing.Color.FromArgb(76, 137, 251);
			this.btn_ContactCustomer.Radius = 0;
			this.btn_ContactCustomer.ShowButtonBorder = false;
			this.btn_ContactCustomer.Size = new System.Drawing.Size(80, 25);
			this.btn_ContactCustomer.TabIndex = 151;
			this.btn_ContactCustomer.Text = "";
			this.btn_ContactCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_ContactCustomer.TextPadding = 0;
			this.btn_ContactCustomer.Click += new System.EventHandler(this.btn_ContactCustomer_Click);
			// 
			// lb_Team
			// 
			this.lb_Team.AutoEllipsis = true;
			this.lb_Team.AutoSize = false;
			this.lb_Team.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_Team.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
			this.lb_Team.DuiBackgroundRender.Radius = 4;
			this.lb_Team.DuiBackgroundRender.RenderBorders = true;
			this.lb_Team.DUIControls.Add(this.duiPictureBox1);
			this.lb_Team.DUIControls.Add(this.lb_TeamName);
			this.lb_Team.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_Team.ForeColor = System.Drawing.Color.White;
			this.lb_Team.Location = new System.Drawing.Point(135, 22);
			this.lb_Team.Name = "lb_Team";
			this.lb_Team.Size = new System.Drawing.Size(250, 26);
			this.lb_Team.TabIndex = 150;
			this.lb_Team.Visible = false;
			this.lb_Team.Click += new System.EventHandler(this.lb_Team_Click);
			this.lb_Team.MouseEnter += new System.EventHandler(this.lb_Team_MouseEnter);
			this.lb_Team.MouseLeave += new System.EventHandler(this.lb_Team_MouseLeave);
			// 
			// duiPictureBox1
			// 
			this.duiPictureBox1.AutoSize = false;
			this.duiPictureBox1.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_left_column_stop_2x;
			this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.duiPictureBox1.DesignModeCanMove = false;
			this.duiPictureBox1.DesignModeCanResize = false;
			this.duiPictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
			this.duiPictureBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.duiPictureBox1.Images = new System.Drawing.Image[] { null };
			this.duiPictureBox1.Location = new System.Drawing.Point(228, 0);
			this.duiPictureBox1.Name = "duiPictureBox1";
			this.duiPictureBox1.Size = new System.Drawing.Size(22, 26);
			this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.duiPictureBox1.Virtualization = true;
			// 
			// dSkinLabel4
			// 
			this.dSkinLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.dSkinLabel4.Location = new System.Drawing.Point(23, 25);
			this.dSkinLabel4.Name = "dSkinLabel4";
			this.dSkinLabel4.Size = new System.Drawing.Size(106, 21);
			this.dSkinLabel4.TabIndex = 2;
			this.dSkinLabel4.Text = "";
			// 
			// FrmTeamExpire
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CaptionBackColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(248, 249, 251) };
			this.CaptionColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(560, 400);
			this.CloseBox.HoverImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.CloseBox.HoverImage");
			this.CloseBox.NormalImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.CloseBox.NormalImage");
			this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
			this.CloseBox.Size = new System.Drawing.Size(37, 39);
			this.Controls.Add(this.btn_ExitTeam);
			this.Controls.Add(this.pnl_base);
			this.MaxBox.HoverImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.MaxBox.HoverImage");
			this.MaxBox.NormalImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.MaxBox.NormalImage");
			this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
			this.MaxBox.Size = new System.Drawing.Size(37, 39);
			this.Name = "FrmTeamExpire";
			this.NormalBox.HoverImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.NormalBox.HoverImage");
			this.NormalBox.NormalImage = (System.Drawing.Image)resources.GetObject("FrmTeamExpire.NormalBox.NormalImage");
			this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
			this.NormalBox.Size = new System.Drawing.Size(37, 39);
			this.Text = "";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTeamExpire_FormClosed);
			this.Load += new System.EventHandler(this.FrmTeamExpire_Load);
			this.menu_Team.ResumeLayout(false);
			this.pnl_base.ResumeLayout(false);
			this.pnl_main.ResumeLayout(false);
			this.pnl_content.ResumeLayout(false);
			this.pnl_content.PerformLayout();
			this.pnl_Bottom.ResumeLayout(false);
			this.pnl_Bottom.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
