/*
 * Runs a dialog that creates a shared folder, edits one, or turns a personal folder into one. The
 * mode depends on _isChange first and then on whether _id is positive. On Load, the member list
 * and the current settings are fetched on a worker task and pushed to the UI thread with
 * BeginInvoke. LoadShareData also counts the locked default members into _default_check_count,
 * which the save later adds back. OK checks the name and the permissions, collects the uids of the
 * ticked, editable members, and sends one of three web calls on another task. A successful call
 * stores the results in fields behind read-only properties and sets DialogResult to OK so the
 * caller can read them.
 */
using DSkin.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Controls.Helper;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.Team;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Folder
{
	/// <summary>
	/// Dialog that creates a shared folder, edits one, or turns a personal folder into one, as
	/// chosen by id and isChange.
	/// </summary>
	public class FrmSetShareDirectory : FrmBaseForm
	{
		/// <summary>
		/// Holds the folder being edited or converted, or 0 when creating. In convert mode it is
		/// the personal folder's id, which is sent to PersonalToShareDir and used in UpdatePPID.
		/// </summary>
		private int _id;

		/// <summary>
		/// When true, convert mode wins over _id in Load, LoadShareData and the save, even if _id
		/// is positive.
		/// </summary>
		private bool _isChange;

		private string _folderName;

		private string _client_id;

		/// <summary>
		/// Holds the number of members who can see the folder, written only after a successful
		/// member-only save.
		/// </summary>
		private int _user_auth;

		/// <summary>
		/// Holds the list_auth of the last successful save: 1 for all members, 0 for chosen
		/// members.
		/// </summary>
		private int _see_by_all;

		private List<int> _folder_ids;

		/// <summary>
		/// Written by the delegate in LoadShareData on the UI thread and read by the save task, so
		/// a save made before the members arrive counts 0 locked members.
		/// </summary>
		private int _default_check_count;

		private IContainer components;

		private DSkinLabel dSkinLabel1;

		private DSkinLabel dSkinLabel2;

		private EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon txt_shareDirName;

		private DSkinRadioButton rdobtn_all;

		private DSkinRadioButton rdobtn_member;

		private DSkinPanel pnl_base;

		private DSkinPanel pnl_main;

		private DSkinPanel pnl_content;

		private DSkinPanel dSkinPanel1;

		private DSkinNewPanel pnlnew_memberlist;

		/// <summary>
		/// Holds one ucTeamMemberCheck per member, and the save reads these controls. Its height is
		/// grown in flpnl_memberlist_ControlAdded so the scroll host can scroll it.
		/// </summary>
		private DSkinFlowLayoutPanel flpnl_memberlist;

		private DSkinPanel pnl_Bottom;

		private DSkinLabel lb_msg;

		private EVLAVAN.HR.Controls.SmButton btn_cancel;

		private EVLAVAN.HR.Controls.SmButton btn_ok;

		private DSkinPanel pnl_loading;

		private DSkinLabel lb_loading;

		private DSkinPictureBox pic_loading;

		private DSkinPanel pnl_memberlist;

		private DSkinBaseControl dSkinBaseControl1;

		private DSkinPen dSkinPen1;

		private DSkinLabel dSkinLabel3;

		/// <summary>
		/// For a new folder this is 0 until the create call succeeds.
		/// </summary>
		public int Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._id;
			}
		}

		public bool IsChange
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._isChange;
			}
		}

		/// <summary>
		/// After a successful save this becomes the trimmed name that was sent.
		/// </summary>
		public string FolderName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._folderName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._folderName = value;
			}
		}

		/// <summary>
		/// Assigned only on the create path, just before the request, so it keeps its value even if
		/// the create fails.
		/// </summary>
		public string client_id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._client_id;
			}
		}

		/// <summary>
		/// This stays 0 when the folder is visible to all members.
		/// </summary>
		public int user_auth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._user_auth;
			}
		}

		public int see_by_all
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._see_by_all;
			}
		}

		/// <summary>
		/// This stays null unless a conversion reply lists folder ids.
		/// </summary>
		public List<int> folder_ids
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._folder_ids;
			}
		}

		/// <summary>
		/// Pass the folder id, or 0 to create a new folder. Pass isChange true to convert the
		/// personal folder given by id.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmSetShareDirectory(int id, bool isChange = false)
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.e2boYPvzPvrrA();
			this.components = null;
			this.InitializeComponent();
			this._id = id;
			this._isChange = isChange;
			// Gives the member list a thin rounded 8-pixel scroll bar with no arrows and no
			// padding, drawn over a transparent track.
			this.pnlnew_memberlist.DSkinVScrollBar.ShowArrow = false;
			this.pnlnew_memberlist.DSkinVScrollBar.Width = 8;
			this.pnlnew_memberlist.DSkinVScrollBar.BackColor = Color.Transparent;
			this.pnlnew_memberlist.DSkinVScrollBar.Fillet = true;
			this.pnlnew_memberlist.DSkinVScrollBar.ScrollBarPadding = 0;
			this.pnlnew_memberlist.DSkinVScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45238));
			// Hover and press use the same color string, so the bar does not change between those
			// two states.
			this.pnlnew_memberlist.DSkinVScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45256));
			this.pnlnew_memberlist.DSkinVScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(45256));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmSetShareDirectory_Load(object sender, EventArgs e)
		{
			// Callers must set FolderName before showing the dialog to rename or convert, because
			// Load copies it into the text box.
			if (this._isChange || this._id > 0)
			{
				this.txt_shareDirName.Text = this._folderName;
			}
			((Control)this.pnl_memberlist).Visible = false;
			// 233 shows the dialog collapsed with the member list hidden; 500 matches the designer
			// ClientSize, which has room for the list.
			base.Height = 233;
			// The member option stays enabled either way. Without SharedDirMemberView its label
			// carries an upgrade tip, and saving with it opens the consultation dialog.
			if (AuthorityManage.GetInstance().IsPermission(EnumAuthority.SharedDirMemberView))
			{
				((Control)this.rdobtn_member).Enabled = true;
				((Control)this.rdobtn_member).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74664);
			}
			else
			{
				((Control)this.rdobtn_member).Enabled = true;
				((Control)this.rdobtn_member).Text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74680), UserToken.UseUpdateTip);
			}
			// Members load in the background so the dialog appears without waiting for the server.
			Task task = new Task(LoadShareData);
			// The task starts at once on the thread pool, so LoadShareData can finish before or
			// after the form is first painted.
			task.Start();
		}

		/// <summary>
		/// Only rdobtn_all is watched. Whenever it is unchecked, the list shows at 500 pixels, and
		/// checking it again hides the list and goes back to 233. Checking rdobtn_member in
		/// LoadShareData reaches this handler only if it unchecks rdobtn_all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdobtn_all_CheckStateChanged(object sender, EventArgs e)
		{
			if (this.rdobtn_all.Checked)
			{
				((Control)this.pnl_memberlist).Visible = false;
				base.Height = 233;
			}
			else
			{
				((Control)this.pnl_memberlist).Visible = true;
				base.Height = 500;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ucTeamMemberCheck CreateMember(TeamMember member)
		{
			// Builds the check control for one member. The TeamMember goes into Tag so the save
			// can read member.uid back from the control.
			ucTeamMemberCheck ucTeamMemberCheck = new ucTeamMemberCheck();
			// Names are cut to 10 units for the label, and the tooltip keeps the full nickname.
			string cnEnSubString = ConvertObjectData.GetCnEnSubString(member.nickname, 10);
			// The role text is added only when role_name is non-empty. Otherwise the second format
			// slot gets an empty string and the label shows just the shortened name.
			string text = (!string.IsNullOrEmpty(member.role_name)) ? string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74706), member.role_name) : string.Empty;
			ucTeamMemberCheck.Text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74720), cnEnSubString, text);
			ucTeamMemberCheck.ToolTip = member.nickname;
			ucTeamMemberCheck.Tag = member;
			// Default members are shown ticked and disabled so the user cannot remove them.
			if (member.default_check)
			{
				((Control)ucTeamMemberCheck).Enabled = false;
				ucTeamMemberCheck.Check = member.default_check;
			}
			else
			{
				ucTeamMemberCheck.Check = member.check;
			}
			// The head image is resized to 28×28 and ImageSize is set to match, so every row has
			// the same height.
			ucTeamMemberCheck.Image = FileHelper.ResizeImage(member.HeadImage, new Size(28, 28));
			ucTeamMemberCheck.ImageSize = new Size(28, 28);
			ucTeamMemberCheck.AutoSize = true;
			// This gives 10 pixels above and below each entry and 20 pixels to its right, which
			// sets the spacing between entries in the flow panel.
			ucTeamMemberCheck.Margin = new Padding(0, 10, 20, 10);
			return ucTeamMemberCheck;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadShareData()
		{
			try
			{
				// In convert mode the id is not sent, so the server answers as it would for a new
				// folder; otherwise the shared folder id goes along, which is 0 when creating.
				JObject job = _2haoZP.Common.WebApi.GetCreateShareData(this._isChange ? 0 : this._id);
				// Every reply carries a success flag. Only when it is true are the member list and
				// the folder settings read from the "data" node.
				if (job[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<bool>())
				{
					// This runs on a worker thread, so member controls and fields are filled
					// inside a delegate posted to the UI thread.
					MethodInvoker method = delegate
					{
						this._default_check_count = 0;
						// A missing or empty member list leaves the panel as it was and does not
						// count any locked members.
						List<TeamMember> list = (job[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(362132)].ToObject(typeof(List<TeamMember>)) as List<TeamMember>);
						if (list != null && list.Count > 0)
						{
							// Default-checked members are sorted to the top and counted, because
							// they cannot be unticked and are not sent with the save.
							list = list.OrderByDescending((TeamMember k) => k.default_check).ToList();
							((Control)this.flpnl_memberlist).Controls.Clear();
							// Each Add raises flpnl_memberlist_ControlAdded, which stretches the
							// panel to the bottom of the entry just added.
							foreach (TeamMember item in list)
							{
								((Control)this.flpnl_memberlist).Controls.Add(this.CreateMember(item));
								if (item.default_check)
								{
									// For example, 8 members of whom 2 are default-checked leave
									// _default_check_count at 2.
									this._default_check_count++;
								}
							}
						}
						// Only when editing an existing shared folder does the reply carry its
						// name and visibility; a visibility of 1 selects "all members".
						if (!this._isChange && this._id > 0)
						{
							this.txt_shareDirName.Text = job[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(499040)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(361206)].Value<string>();
							if (job[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(499040)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(369598)].Value<int>() == 1)
							{
								this.rdobtn_all.Checked = true;
							}
							else
							{
								this.rdobtn_member.Checked = true;
							}
						}
						else
						{
							// In create mode this is whatever the caller put in FolderName, and it
							// stays null if nothing was set.
							this.txt_shareDirName.Text = this._folderName;
						}
					};
					// BeginInvoke only queues the delegate, so the worker ends here while the UI
					// fills the controls later.
					this.BeginInvoke(method);
				}
				else
				{
					// A failed reply shows the server's own message, and the dialog closes without
					// members.
					this.ShowError(job[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9474)].Value<string>(), true);
					base.Close();
				}
			}
			catch (Exception ex)
			{
				// Load failures show a generic error and are logged with the full exception text.
				this.ShowError(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76150), true);
				// Nothing is closed here, so the dialog stays open with whatever it had before.
				_2haoZP.Common.WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76166) + ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			// Closing a modal form this way leaves its DialogResult as Cancel, so the caller knows
			// not to read the result properties.
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_ok_Click(object sender, EventArgs e)
		{
			// Clear any earlier invalid mark before checking again, so a corrected name no longer
			// shows as an error.
			this.txt_shareDirName.SetCheck(true);
			// A name of only spaces counts as empty. The field is marked invalid and nothing is
			// sent.
			if (this.txt_shareDirName.Text.Trim() == string.Empty)
			{
				// SetCheck(false) shows the field as invalid, and focus moves there so the user
				// can type a name.
				this.txt_shareDirName.SetCheck(false);
				this.txt_shareDirName.Focus();
			}
			else if (!AuthorityManage.GetInstance().IsPermission(EnumAuthority.SetSharedDir))
			{
				// Without SetSharedDir no request is made in any mode, and the dialog stays open.
				this.ShowWarn(AuthorityManage.NoAuthorityMsg, false);
			}
			else if (this.rdobtn_member.Checked && !AuthorityManage.GetInstance().IsPermission(EnumAuthority.SharedDirMemberView))
			{
				// A member-only save without SharedDirMemberView opens the tip dialog modally,
				// disposes it, and saves nothing.
				FrmConsultationTip frmConsultationTip = new FrmConsultationTip();
				frmConsultationTip.ShowDialog(this);
				frmConsultationTip.Dispose();
			}
			else
			{
				// The trimmed name is captured here on the UI thread, so the save task does not
				// read the text box.
				string share_name = this.txt_shareDirName.Text.Trim();
				// 1 means every team member sees the folder. 0 means only the members whose uids
				// are in "users", which stays empty when "all" is chosen.
				int list_auth = this.rdobtn_all.Checked ? 1 : 0;
				string users = string.Empty;
				List<int> list_uid = new List<int>();
				if (!this.rdobtn_all.Checked)
				{
					// The controls are read in panel order, which after the sort in LoadShareData
					// puts the locked members first.
					foreach (object control in ((Control)this.flpnl_memberlist).Controls)
					{
						// Only exact ucTeamMemberCheck controls are read, and any other child of
						// the flow panel is skipped.
						if (control.GetType() == typeof(ucTeamMemberCheck))
						{
							ucTeamMemberCheck ucTeamMemberCheck = control as ucTeamMemberCheck;
							// Disabled entries are the locked default members, which are left out
							// of the uid list and counted through _default_check_count instead.
							if (ucTeamMemberCheck.Check && ((Control)ucTeamMemberCheck).Enabled)
							{
								TeamMember member = ((Control)ucTeamMemberCheck).Tag as TeamMember;
								// Tag was set to the TeamMember in CreateMember, so each control
								// gives back its member's uid.
								list_uid.Add(member.uid);
							}
						}
					}
					// The ticked uids are joined into one string with a separator. For example,
					// three ticked members give one string holding their three uids in panel
					// order.
					users = string.Join(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6578), list_uid);
				}
				((Control)this.btn_ok).Enabled = false;
				((Control)this.btn_ok).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74980);
				// The OK button stays disabled until the finally block restores it, so one save
				// cannot be sent twice.
				Task task = new Task(delegate
				{
					try
					{
						if (this._isChange)
						{
							// The personal folder's _id goes with the request. The reply's "code"
							// then decides whether the result is ready now or comes later.
							JObject jObject = _2haoZP.Common.WebApi.PersonalToShareDir(share_name, list_auth, users, this._id);
							if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<bool>())
							{
								// Code 0 means the conversion finished at once. Code 399 means the
								// server handed it to a background job, whose result comes back
								// one "data" level deeper.
								if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1152)].Value<int>() == 0)
								{
									this._folderName = share_name;
									this._see_by_all = list_auth;
									if (this._see_by_all == 0)
									{
										// Locked members are never in list_uid, so they are added
										// back here; for example, 3 ticked plus 2 locked gives 5.
										this._user_auth = list_uid.Count + this._default_check_count;
									}
									// folder_ids is filled only when the reply carries that key;
									// otherwise it keeps its earlier value.
									if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(407400)] != null)
									{
										this._folder_ids = (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(407400)].ToObject(typeof(List<int>)) as List<int>);
									}
									if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(261578)] != null)
									{
										List<int> ids = jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(261578)].ToObject(typeof(List<int>)) as List<int>;
										ResumeBLL resumeBLL = new ResumeBLL();
										// Local resume records named in the reply are updated to
										// point at this folder id.
										resumeBLL.UpdatePPID(UserToken.TeamId, ids, this._id, 2);
									}

                                    // BeginInvoke needs a window handle, so the result is only
                                    // posted while the form still has one.
                                    if (IsHandleCreated)
                                    {
                                        this.BeginInvoke((MethodInvoker)delegate
                                        {
                                            // Setting DialogResult closes the modal dialog, and
                                            // the caller then reads Id, FolderName, see_by_all,
                                            // user_auth and folder_ids.
                                            this.DialogResult = DialogResult.OK;
                                        });
                                        this.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(499056), true);
                                    }
								}
								else if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1152)].Value<int>() == 399)
								{
									// Two values from "data" go to AsynchrWaitManage together with
									// EnumsAsynchrTask.DataChange, and Start then waits for that
									// job.
									string value = jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(132)].Value<string>();
									int value2 = jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(351280)].Value<int>();
									// Start blocks this worker until the background job reports
									// back; a null CallBackResult leaves the folder unchanged and
									// shows no message.
									using (AsynchrWaitManage asynchrWaitManage = new AsynchrWaitManage(this, value, EnumsAsynchrTask.DataChange, value2))
									{
										asynchrWaitManage.Start();
										if (asynchrWaitManage.CallBackResult != null)
										{
											// The job's success flag sits inside its own "data"
											// node. The keys after it are read one level deeper
											// than in the direct reply above.
											if (asynchrWaitManage.CallBackResult[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<bool>())
											{
												this._folderName = share_name;
												this._see_by_all = list_auth;
												if (this._see_by_all == 0)
												{
													this._user_auth = list_uid.Count + this._default_check_count;
												}
												if (asynchrWaitManage.CallBackResult[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(407400)] != null)
												{
													this._folder_ids = (asynchrWaitManage.CallBackResult[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(407400)].ToObject(typeof(List<int>)) as List<int>);
												}
												if (asynchrWaitManage.CallBackResult[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(261578)] != null)
												{
													List<int> ids = asynchrWaitManage.CallBackResult[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(261578)].ToObject(typeof(List<int>)) as List<int>;
													ResumeBLL resumeBLL = new ResumeBLL();
													resumeBLL.UpdatePPID(UserToken.TeamId, ids, this._id, 2);
												}
                                                if (IsHandleCreated)
                                                {
                                                    this.BeginInvoke((MethodInvoker)delegate
                                                    {
                                                        this.DialogResult = DialogResult.OK;
                                                    });
                                                    this.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(499056), true);
                                                }
											}
											else
											{
												// A failed background job shows a fixed message
												// instead of a server message, and the dialog stays
												// open.
												this.ShowError(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(499068), false);
											}
										}
									}
								}
							}
							else
							{
								// When the convert request itself fails, the server's message is
								// shown and the dialog stays open for another try.
								this.ShowError(jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9474)].Value<string>(), false);
							}
						}
						else if (this._id > 0)
						{
							// In edit mode the existing shared folder id is sent. The reply only
							// needs its success flag, because nothing else is read from it.
							JObject jObject = _2haoZP.Common.WebApi.UpdateShareDir(share_name, list_auth, users, this._id);
							if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<bool>())
							{
								this._folderName = share_name;
								this._see_by_all = list_auth;
								if (this._see_by_all == 0)
								{
									this._user_auth = list_uid.Count + this._default_check_count;
								}
                                this.BeginInvoke((MethodInvoker)delegate
                                {
                                    this.DialogResult = DialogResult.OK;
                                });
                                // Edit shows a different success message from create and convert.
                                this.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(391386), true);
							}
							else
							{
								this.ShowError(jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9474)].Value<string>(), false);
							}
						}
						else
						{
							// A fresh client id is made for every create request and kept for the
							// caller.
							this._client_id = Guid.NewGuid().ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8984));
							// The same name, visibility and user string as the other two paths are
							// sent, plus the new client id in place of a folder id.
							JObject jObject = _2haoZP.Common.WebApi.CreateShareDir(share_name, list_auth, users, this._client_id);
							if (jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(252)].Value<bool>())
							{
								// On create, "data" holds the new folder id, which replaces the 0
								// the dialog was opened with.
								this._id = jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(120)].Value<int>();
								this._folderName = share_name;
								this._see_by_all = list_auth;
								if (this._see_by_all == 0)
								{
									this._user_auth = list_uid.Count + this._default_check_count;
								}
                                this.BeginInvoke((MethodInvoker)delegate
                                {
                                    this.DialogResult = DialogResult.OK;
                                });
                                this.ShowSuccess(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(406346), true);
							}
							else
							{
								this.ShowError(jObject[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9474)].Value<string>(), false);
							}
						}
					}
					catch (Exception)
					{
					}
					finally
					{
						// The finally block runs on every path, including failures and a failed
						// background job. It re-enables OK and restores its original text on the
						// UI thread.
						this.BeginInvoke((MethodInvoker)delegate
						{
							((Control)this.btn_ok).Enabled = true;
							((Control)this.btn_ok).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(47806);
						});
					}
				});
				// The click handler returns here while the request runs, so the dialog stays
				// responsive and can only be closed or cancelled.
				task.Start();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void flpnl_memberlist_ControlAdded(object sender, ControlEventArgs e)
		{
			// The height is set to the bottom edge of the control just added plus its bottom
			// margin. For example, a control at Y 116 with height 48 and margin 10 gives 174.
			if (e.Control.GetType() == typeof(ucTeamMemberCheck))
			{
				((Control)this.flpnl_memberlist).Height = e.Control.Height + e.Control.Location.Y + e.Control.Margin.Bottom;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout at 560×500, with the member list below the name row and OK
		/// and Cancel in a 70-pixel bottom bar. rdobtn_all starts checked and rdobtn_member starts
		/// disabled until Load enables it. The name box holds at most 40 characters. The
		/// CheckStateChanged, ControlAdded, Click and Load handlers are wired here, so renaming a
		/// handler means updating its hookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmSetShareDirectory));
			this.dSkinPen1 = new DSkinPen(this.components);
			this.pnl_base = new DSkinPanel();
			this.pnl_main = new DSkinPanel();
			this.pnl_content = new DSkinPanel();
			this.pnl_memberlist = new DSkinPanel();
			this.dSkinLabel3 = new DSkinLabel();
			this.dSkinBaseControl1 = new DSkinBaseControl();
			this.pnlnew_memberlist = new DSkinNewPanel();
			this.flpnl_memberlist = new DSkinFlowLayoutPanel();
			this.dSkinPanel1 = new DSkinPanel();
			this.dSkinLabel1 = new DSkinLabel();
			this.rdobtn_member = new DSkinRadioButton();
			this.dSkinLabel2 = new DSkinLabel();
			this.rdobtn_all = new DSkinRadioButton();
			this.txt_shareDirName = new EVLAVAN.HR.Controls.TextBox.SmTextBoxIcon();
			this.pnl_Bottom = new DSkinPanel();
			this.lb_msg = new DSkinLabel();
			this.btn_cancel = new EVLAVAN.HR.Controls.SmButton();
			this.btn_ok = new EVLAVAN.HR.Controls.SmButton();
			this.pnl_loading = new DSkinPanel();
			this.lb_loading = new DSkinLabel();
			this.pic_loading = new DSkinPictureBox();
			((Control)this.pnl_base).SuspendLayout();
			((Control)this.pnl_main).SuspendLayout();
			((Control)this.pnl_content).SuspendLayout();
			((Control)this.pnl_memberlist).SuspendLayout();
			this.pnlnew_memberlist.SuspendLayout();
			((Control)this.dSkinPanel1).SuspendLayout();
			((Control)this.pnl_Bottom).SuspendLayout();
			((Control)this.pnl_loading).SuspendLayout();
			base.SuspendLayout();
			this.dSkinPen1.Color = Color.FromArgb(232, 232, 232);
			this.dSkinPen1.CompoundArray = new float[0];
			this.dSkinPen1.DashPattern = new float[2]
			{
				6f,
				6f
			};
			this.dSkinPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
			((Control)this.pnl_base).Anchor = (AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left);
			((Control)this.pnl_base).BackColor = Color.Transparent;
			((Control)this.pnl_base).Controls.Add((Control)(object)this.pnl_main);
			((Control)this.pnl_base).Controls.Add((Control)(object)this.pnl_loading);
			((Control)this.pnl_base).Location = new Point(0, 40);
			((Control)this.pnl_base).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51148);
			this.pnl_base.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51168));
			((Control)this.pnl_base).Size = new Size(560, 460);
			((Control)this.pnl_base).TabIndex = 150;
			((Control)this.pnl_base).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
			((Control)this.pnl_main).BackColor = Color.White;
			((Control)this.pnl_main).Controls.Add((Control)(object)this.pnl_content);
			((Control)this.pnl_main).Controls.Add((Control)(object)this.pnl_Bottom);
			((Control)this.pnl_main).Dock = DockStyle.Fill;
			((Control)this.pnl_main).Location = new Point(0, 0);
			((Control)this.pnl_main).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51238);
			this.pnl_main.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51258));
			((Control)this.pnl_main).Size = new Size(560, 460);
			((Control)this.pnl_main).TabIndex = 155;
			((Control)this.pnl_main).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
			((Control)this.pnl_content).BackColor = Color.Transparent;
			((Control)this.pnl_content).Controls.Add((Control)(object)this.pnl_memberlist);
			((Control)this.pnl_content).Controls.Add((Control)(object)this.dSkinPanel1);
			((Control)this.pnl_content).Dock = DockStyle.Fill;
			((Control)this.pnl_content).Location = new Point(0, 0);
			((Control)this.pnl_content).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51302);
			this.pnl_content.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51328));
			((Control)this.pnl_content).Size = new Size(560, 390);
			((Control)this.pnl_content).TabIndex = 154;
			((Control)this.pnl_content).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51378);
			((Control)this.pnl_memberlist).BackColor = Color.Transparent;
			((Control)this.pnl_memberlist).Controls.Add((Control)(object)this.dSkinLabel3);
			((Control)this.pnl_memberlist).Controls.Add((Control)(object)this.dSkinBaseControl1);
			((Control)this.pnl_memberlist).Controls.Add((Control)(object)this.pnlnew_memberlist);
			((Control)this.pnl_memberlist).Dock = DockStyle.Fill;
			((Control)this.pnl_memberlist).Location = new Point(0, 123);
			((Control)this.pnl_memberlist).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74996);
			this.pnl_memberlist.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75028));
			((Control)this.pnl_memberlist).Size = new Size(560, 267);
			((Control)this.pnl_memberlist).TabIndex = 3;
			((Control)this.pnl_memberlist).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51476);
			((Control)this.dSkinLabel3).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.dSkinLabel3).ForeColor = Color.FromArgb(51, 51, 51);
			((Control)this.dSkinLabel3).Location = new Point(30, 20);
			((Control)this.dSkinLabel3).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(54008);
			((Control)this.dSkinLabel3).Size = new Size(92, 21);
			((Control)this.dSkinLabel3).TabIndex = 3;
			((Control)this.dSkinLabel3).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75084);
			((Control)this.dSkinBaseControl1).Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
			this.dSkinBaseControl1.Borders.TopPen = this.dSkinPen1;
			((Control)this.dSkinBaseControl1).Location = new Point(29, 0);
			((Control)this.dSkinBaseControl1).Margin = new Padding(29, 0, 29, 0);
			((Control)this.dSkinBaseControl1).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
			((Control)this.dSkinBaseControl1).Padding = new Padding(29, 0, 29, 0);
			((Control)this.dSkinBaseControl1).Size = new Size(502, 1);
			((Control)this.dSkinBaseControl1).TabIndex = 2;
			((Control)this.dSkinBaseControl1).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75100);
			((Control)this.pnlnew_memberlist).BackColor = Color.Transparent;
			this.pnlnew_memberlist.Controls.Add((Control)(object)this.flpnl_memberlist);
			((Control)this.pnlnew_memberlist).Location = new Point(0, 50);
			((Control)this.pnlnew_memberlist).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75138);
			((Control)this.pnlnew_memberlist).Size = new Size(560, 217);
			((Control)this.pnlnew_memberlist).TabIndex = 1;
			((Control)this.pnlnew_memberlist).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75176);
			((Control)this.flpnl_memberlist).BackColor = Color.Transparent;
			this.flpnl_memberlist.BitmapCache = false;
			((Control)this.flpnl_memberlist).Location = new Point(0, 0);
			((Control)this.flpnl_memberlist).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75208);
			((Control)this.flpnl_memberlist).Padding = new Padding(30, 0, 30, 0);
			this.flpnl_memberlist.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75244));
			((Control)this.flpnl_memberlist).Size = new Size(560, 217);
			((Control)this.flpnl_memberlist).TabIndex = 0;
			((Control)this.flpnl_memberlist).ControlAdded += new ControlEventHandler(flpnl_memberlist_ControlAdded);
			((Control)this.dSkinPanel1).BackColor = Color.Transparent;
			((Control)this.dSkinPanel1).Controls.Add((Control)(object)this.dSkinLabel1);
			((Control)this.dSkinPanel1).Controls.Add((Control)(object)this.rdobtn_member);
			((Control)this.dSkinPanel1).Controls.Add((Control)(object)this.dSkinLabel2);
			((Control)this.dSkinPanel1).Controls.Add((Control)(object)this.rdobtn_all);
			((Control)this.dSkinPanel1).Controls.Add((Control)(object)this.txt_shareDirName);
			((Control)this.dSkinPanel1).Dock = DockStyle.Top;
			((Control)this.dSkinPanel1).Location = new Point(0, 0);
			((Control)this.dSkinPanel1).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
			this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75304));
			((Control)this.dSkinPanel1).Size = new Size(560, 123);
			((Control)this.dSkinPanel1).TabIndex = 2;
			((Control)this.dSkinPanel1).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212);
			((Control)this.dSkinLabel1).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.dSkinLabel1).ForeColor = Color.FromArgb(51, 51, 51);
			((Control)this.dSkinLabel1).Location = new Point(30, 33);
			((Control)this.dSkinLabel1).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(69776);
			((Control)this.dSkinLabel1).Size = new Size(92, 21);
			((Control)this.dSkinLabel1).TabIndex = 0;
			((Control)this.dSkinLabel1).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75354);
			this.rdobtn_member.CheckAlign = ContentAlignment.MiddleLeft;
			this.rdobtn_member.Checked = false;
			this.rdobtn_member.CheckedHover = Resources.btn_radio_sel;
			this.rdobtn_member.CheckedNormal = Resources.btn_radio_sel;
			this.rdobtn_member.CheckedPressed = Resources.btn_radio_sel;
			this.rdobtn_member.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.rdobtn_member.CheckFlagColorDisabled = Color.Gray;
			this.rdobtn_member.CheckRectBackColorDisabled = Color.FromArgb(244, 244, 244);
			this.rdobtn_member.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.rdobtn_member.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.rdobtn_member.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.rdobtn_member.CheckRectColor = Color.DodgerBlue;
			this.rdobtn_member.CheckRectColorDisabled = Color.FromArgb(217, 217, 217);
			this.rdobtn_member.CheckRectWidth = 14;
			this.rdobtn_member.CheckState = CheckState.Unchecked;
			((Control)this.rdobtn_member).Enabled = false;
			((Control)this.rdobtn_member).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.rdobtn_member).ForeColor = Color.FromArgb(51, 51, 51);
			this.rdobtn_member.InnerPaddingWidth = 2;
			this.rdobtn_member.InnerRectInflate = 4;
			((Control)this.rdobtn_member).Location = new Point(290, 76);
			((Control)this.rdobtn_member).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75370);
			((Control)this.rdobtn_member).Size = new Size(100, 21);
			this.rdobtn_member.SpaceBetweenCheckMarkAndText = 3;
			((Control)this.rdobtn_member).TabIndex = 149;
			((Control)this.rdobtn_member).Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6162);
			((Control)this.rdobtn_member).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(74664);
			this.rdobtn_member.TextColorDisabled = Color.FromArgb(187, 187, 187);
			this.rdobtn_member.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.rdobtn_member.UncheckedHover = Resources.btn_radio_nor;
			this.rdobtn_member.UncheckedNormal = Resources.btn_radio_nor;
			this.rdobtn_member.UncheckedPressed = Resources.btn_radio_nor;
			((Control)this.dSkinLabel2).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.dSkinLabel2).ForeColor = Color.FromArgb(51, 51, 51);
			((Control)this.dSkinLabel2).Location = new Point(30, 76);
			((Control)this.dSkinLabel2).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71960);
			((Control)this.dSkinLabel2).Size = new Size(120, 21);
			((Control)this.dSkinLabel2).TabIndex = 1;
			((Control)this.dSkinLabel2).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75400);
			this.rdobtn_all.CheckAlign = ContentAlignment.MiddleLeft;
			this.rdobtn_all.Checked = true;
			this.rdobtn_all.CheckedHover = Resources.btn_radio_sel;
			this.rdobtn_all.CheckedNormal = Resources.btn_radio_sel;
			this.rdobtn_all.CheckedPressed = Resources.btn_radio_sel;
			this.rdobtn_all.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.rdobtn_all.CheckFlagColorDisabled = Color.Gray;
			this.rdobtn_all.CheckRectBackColorDisabled = Color.Silver;
			this.rdobtn_all.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.rdobtn_all.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.rdobtn_all.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.rdobtn_all.CheckRectColor = Color.DodgerBlue;
			this.rdobtn_all.CheckRectColorDisabled = Color.Gray;
			this.rdobtn_all.CheckRectWidth = 14;
			this.rdobtn_all.CheckState = CheckState.Checked;
			((Control)this.rdobtn_all).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.rdobtn_all).ForeColor = Color.FromArgb(51, 51, 51);
			this.rdobtn_all.InnerPaddingWidth = 2;
			this.rdobtn_all.InnerRectInflate = 4;
			((Control)this.rdobtn_all).Location = new Point(159, 76);
			((Control)this.rdobtn_all).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75420);
			((Control)this.rdobtn_all).Size = new Size(100, 21);
			this.rdobtn_all.SpaceBetweenCheckMarkAndText = 3;
			((Control)this.rdobtn_all).TabIndex = 148;
			((Control)this.rdobtn_all).Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6162);
			((Control)this.rdobtn_all).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75444);
			this.rdobtn_all.TextColorDisabled = Color.Gray;
			this.rdobtn_all.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.rdobtn_all.UncheckedHover = Resources.btn_radio_nor;
			this.rdobtn_all.UncheckedNormal = Resources.btn_radio_nor;
			this.rdobtn_all.UncheckedPressed = Resources.btn_radio_nor;
			this.rdobtn_all.CheckStateChanged += new EventHandler(rdobtn_all_CheckStateChanged);
			((DSkinUserControl)this.txt_shareDirName).BitmapCache = false;
			this.txt_shareDirName.ClearButtonHover = null;
			this.txt_shareDirName.ClearButtonNor = null;
			this.txt_shareDirName.ClearButtonWith = 30;
			this.txt_shareDirName.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
			this.txt_shareDirName.DuiBackgroundRender.Radius = 2;
			this.txt_shareDirName.DuiBackgroundRender.RenderBorders = true;
			this.txt_shareDirName.Icon = null;
			this.txt_shareDirName.IconDock = DockStyle.None;
			this.txt_shareDirName.IconHover = null;
			this.txt_shareDirName.IconWidth = 0;
			this.txt_shareDirName.IsShowClear = false;
			this.txt_shareDirName.IsShowSplitters = false;
			((Control)this.txt_shareDirName).Location = new Point(159, 30);
			this.txt_shareDirName.MaxLength = 40;
			((Control)this.txt_shareDirName).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75460);
			((Control)this.txt_shareDirName).Padding = new Padding(10, 0, 0, 0);
			this.txt_shareDirName.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75496));
			((Control)this.txt_shareDirName).Size = new Size(310, 26);
			this.txt_shareDirName.SplittersColor = Color.Empty;
			this.txt_shareDirName.SplittersHeight = 12;
			((Control)this.txt_shareDirName).TabIndex = 2;
			this.txt_shareDirName.TextAlign = HorizontalAlignment.Left;
			this.txt_shareDirName.TextPadding = new Padding(0);
			this.txt_shareDirName.WaterColor = Color.FromArgb(187, 187, 187);
			this.txt_shareDirName.WaterFont = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.txt_shareDirName.WaterText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75556);
			((Control)this.pnl_Bottom).BackColor = Color.White;
			this.pnl_Bottom.Borders.TopColor = Color.FromArgb(248, 249, 251);
			((Control)this.pnl_Bottom).Controls.Add((Control)(object)this.lb_msg);
			((Control)this.pnl_Bottom).Controls.Add((Control)(object)this.btn_cancel);
			((Control)this.pnl_Bottom).Controls.Add((Control)(object)this.btn_ok);
			((Control)this.pnl_Bottom).Dock = DockStyle.Bottom;
			((Control)this.pnl_Bottom).Location = new Point(0, 390);
			((Control)this.pnl_Bottom).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51404);
			this.pnl_Bottom.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51428));
			((Control)this.pnl_Bottom).Size = new Size(560, 70);
			((Control)this.pnl_Bottom).TabIndex = 153;
			((Control)this.pnl_Bottom).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51476);
			((Control)this.lb_msg).AutoSize = false;
			((Control)this.lb_msg).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.lb_msg).ForeColor = Color.FromArgb(248, 75, 52);
			((Control)this.lb_msg).Location = new Point(130, 1);
			((Control)this.lb_msg).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51502);
			((Control)this.lb_msg).Size = new Size(300, 14);
			((Control)this.lb_msg).TabIndex = 149;
			this.lb_msg.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_cancel.AdaptImage = true;
			this.btn_cancel.BaseColor = Color.Empty;
			this.btn_cancel.BaseColorDis = Color.Empty;
			this.btn_cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
			this.btn_cancel.ButtonBorderColorDis = Color.Empty;
			this.btn_cancel.ButtonBorderPenHov = null;
			this.btn_cancel.ButtonBorderWidth = 1;
			this.btn_cancel.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Custom;
			this.btn_cancel.Cursor = Cursors.Hand;
			this.btn_cancel.DialogResult = DialogResult.None;
			this.btn_cancel.DisIcon = null;
			((Control)this.btn_cancel).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.btn_cancel).ForeColor = Color.FromArgb(254, 102, 102, 102);
			this.btn_cancel.ForeColorDis = Color.Empty;
			this.btn_cancel.HoverColor = Color.White;
			this.btn_cancel.HoverIcon = null;
			this.btn_cancel.HoverImage = null;
			this.btn_cancel.HoverIsShowButtonBorder = true;
			this.btn_cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			this.btn_cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
			this.btn_cancel.Icon = null;
			this.btn_cancel.IconLocationType = 1;
			this.btn_cancel.IconPadding = 0;
			this.btn_cancel.IconTopPadding = 0;
			this.btn_cancel.IconToTextPadding = 0;
			this.btn_cancel.IsAutoCreatButtonBorderPenNor = false;
			this.btn_cancel.IsDrawText = false;
			this.btn_cancel.IsIconLeftToRight = true;
			this.btn_cancel.IsShowText = true;
			((Control)this.btn_cancel).Location = new Point(191, 19);
			((Control)this.btn_cancel).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51518);
			this.btn_cancel.NormalImage = null;
			this.btn_cancel.PressColor = Color.White;
			this.btn_cancel.PressedIcon = null;
			this.btn_cancel.PressedImage = null;
			this.btn_cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
			this.btn_cancel.Radius = 32;
			this.btn_cancel.ShowButtonBorder = true;
			((Control)this.btn_cancel).Size = new Size(80, 32);
			((Control)this.btn_cancel).TabIndex = 148;
			((Control)this.btn_cancel).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(47798);
			this.btn_cancel.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_cancel.TextPadding = 0;
			((Control)this.btn_cancel).Click += new EventHandler(btn_cancel_Click);
			this.btn_ok.AdaptImage = true;
			this.btn_ok.BaseColor = Color.FromArgb(76, 137, 251);
			this.btn_ok.BaseColorDis = Color.Empty;
			this.btn_ok.ButtonBorderColor = Color.FromArgb(76, 137, 251);
			this.btn_ok.ButtonBorderColorDis = Color.Empty;
			this.btn_ok.ButtonBorderPenHov = null;
			this.btn_ok.ButtonBorderWidth = 1;
			this.btn_ok.ButtonStyle = EVLAVAN.HR.Controls.ButtonStyle.Custom;
			this.btn_ok.Cursor = Cursors.Hand;
			this.btn_ok.DialogResult = DialogResult.None;
			this.btn_ok.DisIcon = null;
			((Control)this.btn_ok).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.btn_ok).ForeColor = Color.FromArgb(254, 255, 255, 255);
			this.btn_ok.ForeColorDis = Color.Empty;
			this.btn_ok.HoverColor = Color.FromArgb(48, 116, 242);
			this.btn_ok.HoverIcon = null;
			this.btn_ok.HoverImage = null;
			this.btn_ok.HoverIsShowButtonBorder = true;
			this.btn_ok.HoverShowButtonBorderColor = Color.FromArgb(48, 116, 242);
			this.btn_ok.HoverTextColor = Color.Empty;
			this.btn_ok.Icon = null;
			this.btn_ok.IconLocationType = 1;
			this.btn_ok.IconPadding = 0;
			this.btn_ok.IconTopPadding = 0;
			this.btn_ok.IconToTextPadding = 0;
			this.btn_ok.IsAutoCreatButtonBorderPenNor = false;
			this.btn_ok.IsDrawText = false;
			this.btn_ok.IsIconLeftToRight = true;
			this.btn_ok.IsShowText = true;
			((Control)this.btn_ok).Location = new Point(290, 19);
			((Control)this.btn_ok).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51542);
			this.btn_ok.NormalImage = null;
			this.btn_ok.PressColor = Color.FromArgb(48, 116, 242);
			this.btn_ok.PressedIcon = null;
			this.btn_ok.PressedImage = null;
			this.btn_ok.PressedTextColor = Color.Empty;
			this.btn_ok.Radius = 32;
			this.btn_ok.ShowButtonBorder = true;
			((Control)this.btn_ok).Size = new Size(80, 32);
			((Control)this.btn_ok).TabIndex = 147;
			((Control)this.btn_ok).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(47806);
			this.btn_ok.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_ok.TextPadding = 0;
			((Control)this.btn_ok).Click += new EventHandler(btn_ok_Click);
			((Control)this.pnl_loading).BackColor = Color.White;
			((Control)this.pnl_loading).Controls.Add((Control)(object)this.lb_loading);
			((Control)this.pnl_loading).Controls.Add((Control)(object)this.pic_loading);
			((Control)this.pnl_loading).Dock = DockStyle.Fill;
			((Control)this.pnl_loading).Location = new Point(0, 0);
			((Control)this.pnl_loading).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51570);
			this.pnl_loading.RightBottom = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51596));
			((Control)this.pnl_loading).Size = new Size(560, 460);
			((Control)this.pnl_loading).TabIndex = 156;
			((Control)this.pnl_loading).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51378);
			((Control)this.lb_loading).Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			((Control)this.lb_loading).ForeColor = Color.FromArgb(248, 75, 52);
			((Control)this.lb_loading).Location = new Point(180, 168);
			((Control)this.lb_loading).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51646);
			((Control)this.lb_loading).Size = new Size(193, 21);
			((Control)this.lb_loading).TabIndex = 1;
			((Control)this.lb_loading).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51670);
			((Control)this.lb_loading).Visible = false;
			this.pic_loading.Image = Resources.loading_85;
			this.pic_loading.Images = new Image[1]
			{
				Resources.loading_85
			};
			((Control)this.pic_loading).Location = new Point(236, 138);
			((Control)this.pic_loading).Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51700);
			((Control)this.pic_loading).Size = new Size(80, 80);
			((Control)this.pic_loading).TabIndex = 0;
			((Control)this.pic_loading).Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51726);
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(560, 500);
			base.CloseBox.HoverImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75578));
			base.CloseBox.NormalImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75662));
			base.CloseBox.PressBackColor = Color.Transparent;
			base.CloseBox.Size = new Size(37, 39);
			base.Controls.Add((Control)(object)this.pnl_base);
			this.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			base.Margin = new Padding(3, 4, 3, 4);
			base.MaxBox.HoverImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75748));
			base.MaxBox.NormalImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75828));
			base.MaxBox.PressBackColor = Color.Transparent;
			base.MaxBox.Size = new Size(37, 39);
			this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75910);
			base.NormalBox.HoverImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(75954));
			base.NormalBox.NormalImage = (Image)componentResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76040));
			base.NormalBox.PressBackColor = Color.Transparent;
			base.NormalBox.Size = new Size(37, 39);
			this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(76128);
			this.Load += new EventHandler(FrmSetShareDirectory_Load);
			((Control)this.pnl_base).ResumeLayout(false);
			((Control)this.pnl_main).ResumeLayout(false);
			((Control)this.pnl_content).ResumeLayout(false);
			((Control)this.pnl_memberlist).ResumeLayout(false);
			((Control)this.pnl_memberlist).PerformLayout();
			this.pnlnew_memberlist.ResumeLayout(false);
			((Control)this.dSkinPanel1).ResumeLayout(false);
			((Control)this.dSkinPanel1).PerformLayout();
			((Control)this.pnl_Bottom).ResumeLayout(false);
			((Control)this.pnl_loading).ResumeLayout(false);
			((Control)this.pnl_loading).PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
