/*
 * Lets the user manage a team's custom tags. Tags load through TagBLL. Those whose ids appear in
 * idsList are split off, and the rest are drawn as rounded buttons in pnl_modify_tag. Each button
 * carries an inline text box for renaming and a close button for deleting. Renames, deletions,
 * additions and drag reorders go to WebApi on a background thread or task. When the server reports
 * success, the change is mirrored into the local TagBLL store and _isUpdateTag is set, so the form
 * closes with DialogResult.OK. The layout cursor fields x, y and n are shared by every InitControl
 * call and are reset before each full redraw. Worker threads reach the UI only through Invoke.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
	public class LabelManageForm : FrmBaseForm
	{
		/// <summary>
		/// Delegate types that let RefreshControls, SetTags and RemoveTag re-invoke themselves on
		/// the UI thread when called from a worker thread.
		/// </summary>
		private delegate void DGRefreshControls(DSkinButton moveBtn);

		private delegate void DGSetTags();

		private delegate void DGRemoveTag(List<Tag> _tagList, int tagId);

		private ResumeBLL resumeBLL = new ResumeBLL();

		private TagBLL tabBLL = new TagBLL();

		/// <summary>
		/// The team's full tag list, sorted by sort after InitData. It is fetched from TagBLL only
		/// while null or empty, so later redraws reuse these same Tag objects.
		/// </summary>
		private List<Tag> tagList = new List<Tag>();

		/// <summary>
		/// Editable tags in display order. A button's TabIndex and name suffix equal its index
		/// here, and the rename and reorder code index this list by TabIndex.
		/// </summary>
		private List<Tag> tempTagList = new List<Tag>();

		/// <summary>
		/// Receives the tags whose ids are in idsList; these are not drawn in pnl_modify_tag.
		/// </summary>
		private List<Tag> tempNotModifiedTagList = new List<Tag>();

		/// <summary>
		/// Compared as strings against tag.id.ToString() in InitData.
		/// </summary>
		private List<string> idsList = new List<string>
		{
			"68880",
			"79974",
			"79986",
			"79998",
			"71952",
			"300268",
			"300276",
			"300284",
			"300292",
			"300300",
			"226332"
		};

		private Point mouseDownPoint = Point.Empty;

		private Rectangle rect = Rectangle.Empty;

		/// <summary>
		/// Set by btn_MouseMove while the left button is held, and consumed by btn_MouseUp to tell
		/// a drop from a plain click.
		/// </summary>
		private bool isDrag;

		/// <summary>
		/// Set when a tag's close button is clicked, so the mouse events that follow on the same
		/// tag button are not treated as a drag; cleared by the next btn_MouseUp.
		/// </summary>
		private bool isDeleting;

		/// <summary>
		/// Set when the inline text box is clicked, so the matching btn_MouseUp returns without
		/// reordering.
		/// </summary>
		private bool isEdit;

		private SetReTagForm _sr = null;

		/// <summary>
		/// Written from worker threads whenever the server accepts a change; read in
		/// LabelManageForm_FormClosing.
		/// </summary>
		private bool _isUpdateTag = false;

		/// <summary>
		/// x and y are where InitControl places the next tag button; n is the current row, counted
		/// from 1. Row n sits at y = n*6 + (n-1)*20, so row 2 is at 32 and row 3 at 58.
		/// </summary>
		private int x = 20;

		private int y = 6;

		private int n = 1;

		/// <summary>
		/// Cursor position in form client coordinates, captured during a drag and turned into panel
		/// coordinates on drop.
		/// </summary>
		private Point pCursor;

		/// <summary>
		/// Location of the dragged button before the drop; RefreshControls compares it with the new
		/// location to tell a rightward from a leftward move.
		/// </summary>
		private Point originalPoint;

		private IContainer components = null;

		private DSkinTextBox txt_tag;

		private DuiPictureBox duiPictureBox1;

		private DSkinNewPanel pnl_modify_tag;

		private DSkinPanel pnl_all;

		private Label label1;

		private Label label3;

		private DSkinPanel dSkinPanel1;

		private DSkinLabel lb_msg;

		private DSkinBaseControl bc_tag;

		private DSkinButton btn_add;

		public LabelManageForm()
		{
			InitializeComponent();
		}

		public LabelManageForm(SetReTagForm sr = null)
		{
			InitializeComponent();
			_sr = sr;
		}

		/// <summary>
		/// Skips all runtime setup in the designer. Otherwise it styles the panel's scroll bars,
		/// wires txt_tag's focus loss, then builds the tag buttons; any exception is only logged.
		/// </summary>
		private void LabelManageForm_Load(object sender, EventArgs e)
		{
			try
			{
				if (!base.DesignMode)
				{
					pnl_modify_tag.DSkinVScrollBar.Width = 10;
					pnl_modify_tag.DSkinVScrollBar.BackColor = Color.Transparent;
					pnl_modify_tag.DSkinVScrollBar.Fillet = true;
					pnl_modify_tag.DSkinVScrollBar.ShowArrow = false;
					pnl_modify_tag.DSkinVScrollBar.ScrollBarNormalColor = ColorTranslator.FromHtml("#D7D8D7");
					pnl_modify_tag.DSkinVScrollBar.ScrollBarHoverColor = ColorTranslator.FromHtml("#CCCCCC");
					pnl_modify_tag.DSkinVScrollBar.ScrollBarPressColor = ColorTranslator.FromHtml("#CCCCCC");
					pnl_modify_tag.DSkinHScrollBar.Visible = false;
					// When the new-tag box loses focus, focus moves to the tag panel.
					txt_tag.LostFocus += delegate
					{
						pnl_modify_tag.Select();
					};
					InitData();
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  LabelManageForm_Load " + ex.ToString());
			}
		}

		/// <summary>
		/// Sorts tagList by sort, splits it by idsList, and creates one button per editable tag
		/// with a Tag string of the form "id,sort" (id 5, sort 3 gives "5,3"). It neither clears
		/// the panel nor resets x and y; callers that redraw must do both first.
		/// </summary>
		private void InitData()
		{
			try
			{
				// After a rename or drag the list is not refetched. The sort values changed on the
				// shared Tag objects in tempTagList therefore decide the new order at the orderby
				// below.
				if (tagList == null || tagList.Count == 0)
				{
					tagList = tabBLL.GetTagList(UserToken.TeamId);
				}
				if (tagList != null && tagList.Count > 0)
				{
					tagList = (from p in tagList
						orderby p.sort
						select p).ToList();
					tempNotModifiedTagList = new List<Tag>();
					tempTagList = new List<Tag>();
					for (int i = 0; i < tagList.Count; i++)
					{
						if (idsList.Contains(tagList[i].id.ToString()))
						{
							tempNotModifiedTagList.Add(tagList[i]);
						}
						else
						{
							tempTagList.Add(tagList[i]);
						}
					}
					if (tempTagList != null && tempTagList.Count > 0)
					{
						for (int j = 0; j < tempTagList.Count; j++)
						{
							InitControl(j, tempTagList[j].tag_name, tempTagList[j].id.ToString() + "," + tempTagList[j].sort);
						}
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  LabelManageForm_Load " + ex.ToString());
			}
		}

		/// <summary>
		/// Looks up a direct child of pnl_modify_tag by control name.
		/// </summary>
		private Control GetPbControl(string strName)
		{
			string name = strName;
			return GetControl(pnl_modify_tag, name);
		}

		/// <summary>
		/// Searches only ct's immediate children (searchAllChildren is false) and returns the first
		/// match, or null when none is found.
		/// </summary>
		public static Control GetControl(Control ct, string name)
		{
			Control[] array = ct.Controls.Find(name, false);
			if (array.Length > 0)
			{
				return array[0];
			}
			return null;
		}

		/// <summary>
		/// Builds one tag button holding a DuiTextBox for inline renaming and a DuiButton close
		/// glyph, then places it at (x, y) and advances the layout cursor. Index 0 starts a fresh
		/// layout by resetting the row counter.
		/// </summary>
		private void InitControl(int index, string text, string id)
		{
			try
			{
				if (index == 0)
				{
					n = 1;
				}
				DSkinButton dSkinButton = new DSkinButton();
				DuiTextBox duiTextBox = new DuiTextBox();
				DuiButton duiButton = new DuiButton();
				pnl_modify_tag.Controls.Add(dSkinButton);
				string[] array = id.Split(',');
				dSkinButton.AdaptImage = true;
				dSkinButton.BaseColor = Color.White;
				dSkinButton.ButtonBorderColor = ColorTranslator.FromHtml("#217AFF");
				dSkinButton.ButtonBorderWidth = 1;
				dSkinButton.IsPureColor = true;
				dSkinButton.ButtonStyle = default(ButtonStyles);
				dSkinButton.DialogResult = DialogResult.None;
				dSkinButton.DUIControls.Add(duiTextBox);
				dSkinButton.DUIControls.Add(duiButton);
				dSkinButton.Location = new Point(x, y);
				// The index suffix in the names and TabIndex is what later handlers use to find
				// the tag in tempTagList.
				dSkinButton.Name = "dSkinButton_" + index;
				dSkinButton.Radius = 16;
				dSkinButton.ShowButtonBorder = true;
				dSkinButton.Font = new Font("PingFangSC-Regular", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				dSkinButton.ForeColor = Color.Black;
				dSkinButton.Cursor = Cursors.Hand;
				dSkinButton.TabIndex = index;
				dSkinButton.Text = text;
				dSkinButton.TextAlign = ContentAlignment.MiddleCenter;
				dSkinButton.ImeMode = ImeMode.Inherit;
				dSkinButton.TextPadding = 0;
				dSkinButton.Tag = id;
				dSkinButton.TextInnerPadding = new Padding(10, 0, 18, 0);
				dSkinButton.AutoSize = true;
				duiTextBox.MouseEventBubble = false;
				duiTextBox.Controls.Add(duiTextBox.InnerScrollBar);
				duiTextBox.Cursor = Cursors.IBeam;
				duiTextBox.Font = new Font("PingFangSC-Regular", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				duiTextBox.Location = new Point(10, 0);
				duiTextBox.SelectionBackColor = ColorTranslator.FromHtml("#E6E6E6");
				duiTextBox.Name = "dui_txtTag_" + index;
				duiTextBox.TabIndex = index;
				// The text box spans the button minus the 18-pixel close button area and another
				// 12 pixels.
				duiTextBox.Size = new Size(dSkinButton.Width - 18 - 12, 20);
				duiTextBox.AutoSize = true;
				duiTextBox.MouseClick += duiTxtTag_MouseClick;
				duiTextBox.KeyUp += txt_KeyUp;
				duiTextBox.Tag = id;
				// Same eight-character limit as txt_tag in InitializeComponent.
				duiTextBox.MaxLength = 8;
				// Both gaining and losing focus call duiTxtTag_MouseLeave. On gaining focus the
				// box is still empty, because duiTxtTag_MouseClick fills it only after Focus(), so
				// only losing focus with text present commits a rename.
				duiTextBox.FocusedChanged += duiTxtTag_MouseLeave;
				duiButton.MouseEventBubble = false;
				duiButton.AutoSize = false;
				duiButton.NormalImage = Resources.ic_label_close_nor;
				duiButton.HoverImage = Resources.ic_label_close_hov;
				duiButton.Location = new Point(dSkinButton.Width - 18, 0);
				duiButton.Name = "duiPbJianHaoImg_" + index;
				duiButton.Size = new Size(18, 20);
				duiButton.MouseClick += duiPbJianHaoImg_MouseClick;
				duiButton.Cursor = Cursors.Hand;
				// The next button starts 10 pixels to the right of this one.
				x = dSkinButton.Location.X + dSkinButton.Width + 10;
				// Wraps once this button's right edge passes 400; the button itself stays on its
				// row. Example: at x=350 with width 60 the right edge is 410, so n becomes 2 and
				// the next button goes to (20, 32).
				if (dSkinButton.Location.X + dSkinButton.Width - 400 > 0)
				{
					n++;
					x = 20;
					y = n * 6 + (n - 1) * 20;
				}
				// Drag handlers attach to the inner DUI host, which is the sender btn_MouseDown
				// and btn_MouseMove cast back to the DSkinButton.
				dSkinButton.InnerDuiControl.MouseDown += btn_MouseDown;
				dSkinButton.InnerDuiControl.MouseMove += btn_MouseMove;
				dSkinButton.InnerDuiControl.MouseUp += btn_MouseUp;
				pnl_modify_tag.Refresh();
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  InitControl " + ex.ToString());
			}
		}

		/// <summary>
		/// Enter commits an inline rename. The owning tag button is reached by going from the text
		/// box to its parent's InnerDuiControl and taking that control's Parent.
		/// </summary>
		public void txt_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					DuiTextBox dui_txtTag = (DuiTextBox)sender;
					DSkinButton btnLab = (DSkinButton)(object)dui_txtTag.Parent.InnerDuiControl.Parent;
					ThreadUpdataTag(dui_txtTag, btnLab);
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  dsklabel_MouseDown " + ex.ToString());
			}
		}

		/// <summary>
		/// An empty box means nothing to commit. Otherwise the new name is copied onto the button,
		/// the box is cleared, and the label goes back to black. The server update runs on a
		/// background thread while the local list and panel are updated at once, so the screen
		/// shows the new name whatever the server replies.
		/// </summary>
		private void ThreadUpdataTag(DuiTextBox dui_txtTag, DSkinButton btnLab)
		{
			if (!string.IsNullOrEmpty(dui_txtTag.Text))
			{
				btnLab.Text = dui_txtTag.Text;
				dui_txtTag.Text = "";
				btnLab.ForeColor = Color.Black;
				string[] array = btnLab.Tag.ToString().Split(',');
				int tagId = int.Parse(array[0]);
				string tagName = btnLab.Text;
				Thread thread = new Thread(UpdateTag);
				thread.IsBackground = true;
				thread.Start(new object[2]
				{
					tagId,
					tagName
				});
				// Relies on the text box TabIndex matching the tag's index in tempTagList. The Tag
				// object is shared with tagList, so the redraw below picks up the new name.
				tempTagList[dui_txtTag.TabIndex].tag_name = tagName;
				if (tagList != null && tagList.Count > 0)
				{
					pnl_modify_tag.Controls.Clear();
					x = 20;
					y = 8;
					InitData();
				}
			}
		}

		/// <summary>
		/// Marks an edit in progress for btn_MouseUp, loads the current name selected in full, and
		/// turns the label white while the text box is in use.
		/// </summary>
		private void duiTxtTag_MouseClick(object sender, DuiMouseEventArgs e)
		{
			try
			{
				isEdit = true;
				DuiTextBox duiTextBox = (DuiTextBox)sender;
				DSkinButton dSkinButton = (DSkinButton)(object)duiTextBox.Parent.InnerDuiControl.Parent;
				duiTextBox.Focus();
				duiTextBox.Text = dSkinButton.Text;
				duiTextBox.SelectAll();
				dSkinButton.ForeColor = Color.White;
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  duiTxtTag_MouseClick " + ex.ToString());
			}
		}

		/// <summary>
		/// Wired to the text box FocusedChanged event in InitControl, not to a mouse event.
		/// </summary>
		private void duiTxtTag_MouseLeave(object sender, EventArgs e)
		{
			try
			{
				DuiTextBox dui_txtTag = (DuiTextBox)sender;
				DSkinButton btnLab = (DSkinButton)(object)dui_txtTag.Parent.InnerDuiControl.Parent;
				ThreadUpdataTag(dui_txtTag, btnLab);
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  duiTxtTag_MouseLeave " + ex.ToString());
			}
		}

		/// <summary>
		/// Runs on a worker thread with {tagId, name}. The local store is updated only when the
		/// server's JSON reports success; on failure nothing is rolled back on screen.
		/// </summary>
		private void UpdateTag(object obj)
		{
			try
			{
				int tagId = (int)((object[])obj)[0];
				string name = (string)((object[])obj)[1];
				if (WebApi.Update_tag(tagId, name)["success"].Value<bool>())
				{
					_isUpdateTag = true;
					tabBLL.Update(tagId, name, UserToken.TeamId);
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  UpdateTag " + ex.ToString());
			}
		}

		/// <summary>
		/// Copies non-empty text box content onto the button label and clears the box, without any
		/// server call.
		/// </summary>
		private void duiTxtTag_FocusedChanged(object sender, EventArgs e)
		{
			try
			{
				DuiTextBox duiTextBox = (DuiTextBox)sender;
				DSkinButton dSkinButton = (DSkinButton)(object)duiTextBox.Parent.InnerDuiControl.Parent;
				if (duiTextBox.Text != "")
				{
					dSkinButton.Text = duiTextBox.Text;
					duiTextBox.Text = "";
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  duiTxtTag_FocusedChanged " + ex.ToString());
			}
		}

		private void duiTxtTag_KeyPress(object sender, KeyPressEventArgs e)
		{
			DuiTextBox duiTextBox = (DuiTextBox)sender;
			DSkinButton dSkinButton = (DSkinButton)(object)duiTextBox.Parent.InnerDuiControl.Parent;
			dSkinButton.Text = duiTextBox.Text;
			duiTextBox.Text = "";
		}

		/// <summary>
		/// Deletes at once with no confirmation, taking the id from the first field of the button's
		/// "id,sort" Tag. isDeleting is set first so the mouse-up on the same button skips the drag
		/// logic.
		/// </summary>
		private void duiPbJianHaoImg_MouseClick(object sender, DuiMouseEventArgs e)
		{
			try
			{
				isDeleting = true;
				DSkinButton dSkinButton = (DSkinButton)(object)((DuiButton)sender).Parent.InnerDuiControl.Parent;
				string[] array = dSkinButton.Tag.ToString().Split(',');
				int id = int.Parse(array[0]);
				Thread thread = new Thread(DeleteTag);
				thread.IsBackground = true;
				thread.Start(new object[1]
				{
					id
				});
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  duiPbJianHaoImg_MouseClick " + ex.ToString());
			}
		}

		/// <summary>
		/// Worker-thread delete. On server success it removes the tag from the local store, then
		/// redraws through RemoveTag, which marshals itself to the UI thread.
		/// </summary>
		private void DeleteTag(object obj)
		{
			try
			{
				int tagId = (int)((object[])obj)[0];
				if (WebApi.Delete_tag(tagId)["success"].Value<bool>())
				{
					_isUpdateTag = true;
					tabBLL.Delete(tagId, UserToken.TeamId);
					RemoveTag(tagList, tagId);
					SetTags();
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  DeleteTag " + ex.ToString());
			}
		}

		/// <summary>
		/// When called from a worker, Invoke runs this method again on the UI thread and blocks the
		/// worker until that call returns.
		/// </summary>
		private void SetTags()
		{
			if (InvokeRequired)
			{
				DGSetTags method = SetTags;
				Invoke(method);
			}
		}

		/// <summary>
		/// Runs on the UI thread and finds the tag by id. First throws if the id is absent; that
		/// exception is caught and logged.
		/// </summary>
		private void RemoveTag(List<Tag> _tagList, int tagId)
		{
			try
			{
				if (InvokeRequired)
				{
					DGRemoveTag method = RemoveTag;
					Invoke(method, _tagList, tagId);
				}
				else
				{
					if (_tagList == null || _tagList.Count <= 0)
					{
						return;
					}
					Tag tag = (from p in _tagList
						where p.id == tagId
						select p).First();
					ReloadControl(tag, 1);
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  RemoveTag " + ex.ToString());
			}
		}

		/// <summary>
		/// type 1 removes the tag from both lists; any other value appends it to both. The panel is
		/// cleared and rebuilt from tempTagList. An appended tag is drawn last, which matches the
		/// MaxSort+1 sort it gets when added.
		/// </summary>
		private void ReloadControl(Tag tag, int type)
		{
			try
			{
				int count = tagList.Count;
				pnl_modify_tag.Controls.Clear();
				pnl_modify_tag.Refresh();
				if (type == 1)
				{
					tagList.Remove(tag);
					tempTagList.Remove(tag);
				}
				else
				{
					tagList.Add(tag);
					tempTagList.Add(tag);
				}
				// If the last editable tag was removed, the panel stays empty.
				if (tempTagList != null && tempTagList.Count > 0)
				{
					x = 20;
					y = 8;
					for (int i = 0; i < tempTagList.Count; i++)
					{
						InitControl(i, tempTagList[i].tag_name, tempTagList[i].id.ToString() + "," + tempTagList[i].sort);
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  ReloadControl " + ex.ToString());
			}
		}

		/// <summary>
		/// Used to disable the add button with a busy caption while a request is in flight, and to
		/// restore it afterwards.
		/// </summary>
		private void Setbtn(Control trl, string info, bool isEnable)
		{
			trl.Enabled = isEnable;
			trl.Text = info;
		}

		/// <summary>
		/// Rejects empty or whitespace-only names, and names TagBLL already holds for the team,
		/// before any server call. The new tag gets the local maximum sort plus one. The request
		/// runs in a Task, and every path re-enables the add button through Invoke.
		/// </summary>
		private void dSkinButton_Add_Click(object sender, EventArgs e)
		{
			try
			{
				string tagName = txt_tag.Text.Trim();
				if (string.IsNullOrEmpty(tagName))
				{
					lb_msg.Text = "该标签为空，不能添加";
					lb_msg.Visible = true;
					txt_tag.Text = "";
					txt_tag.Focus();
				}
				else
				{
					if (tabBLL.IsExsitTagName(tagName, UserToken.TeamId))
					{
						lb_msg.Text = "该标签已存在";
						lb_msg.Visible = true;
						txt_tag.SelectAll();
						txt_tag.Focus();
						return;
					}
					int maxSort = tabBLL.MaxSort(UserToken.TeamId) + 1;
					Setbtn(btn_add, "添加中...", isEnable: false);
					new Task(delegate
					{
						try
						{
							int tagId = 0;
							JObject job = WebApi.Add_tag(UserToken.UserId, tagName, maxSort);
							if (job["success"].Value<bool>())
							{
								_isUpdateTag = true;
								// On success the server's "value" field is the new tag's id, which
								// is stored locally and used for the button's Tag string.
								tagId = job["value"].Value<int>();
								Tag tag = new Tag
								{
									dateline = Config.GetTimestamp(),
									id = tagId,
									tag_name = tagName,
									uid = UserToken.UserId,
									gid = UserToken.TeamId,
									sort = maxSort
								};
								tabBLL.Add(tag);
								if (tagList == null)
								{
									tagList = new List<Tag>();
								}
								this.Invoke((Action)delegate
								{
									ReloadControl(tag, 2);
									txt_tag.Text = "";
								});
							}
							else
							{
								// On failure the server's "message" text is shown as is.
								this.Invoke((Action)delegate
								{
									lb_msg.Text = job["message"].Value<string>();
									lb_msg.Visible = true;
								});
							}
							this.Invoke((Action)delegate
							{
								Setbtn(btn_add, "添加", isEnable: true);
							});
						}
						catch (Exception addEx)
						{
							WebApi.Log("labels Add error" + addEx.ToString());
							this.Invoke((Action)delegate
							{
								lb_msg.Text = "添加出错";
								lb_msg.Visible = true;
								Setbtn(btn_add, "添加", isEnable: true);
							});
						}
					}).Start();
				}
			}
			catch (Exception ex)
			{
				lb_msg.Text = "添加出错";
				lb_msg.Visible = true;
				WebApi.Log("labels dSkinButton_Add_Click Add error" + ex.ToString());
			}
		}

		/// <summary>
		/// Sends the current order of all editable tags in the background and closes the form
		/// without waiting for the reply.
		/// </summary>
		private void dSkinbtnSure_Click(object sender, EventArgs e)
		{
			try
			{
				if (tempTagList != null && tempTagList.Count > 0)
				{
					Thread thread = new Thread(delegate ()
					{
						JObject jObject = WebApi.ChangeSort(Config.JSONtoString(tempTagList));
						if (jObject != null && jObject["success"].Value<bool>())
						{
							_isUpdateTag = true;
							for (int i = 0; i < tempTagList.Count; i++)
							{
								tabBLL.UpdateSort(tempTagList[i].id, tempTagList[i].sort, UserToken.TeamId);
							}
						}
					});
					thread.IsBackground = true;
					thread.Start();
				}
				Close();
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  dSkinbtnSure_Click " + ex.ToString());
			}
		}

		private void dSkinBtnCancle_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Records the press point and button bounds for a left press on a tag button.
		/// </summary>
		private void btn_MouseDown(object sender, DuiMouseEventArgs e)
		{
			DSkinButton dSkinButton = (object)((DuiButton)sender).Parent as DSkinButton;
			if (e.Button == MouseButtons.Left && dSkinButton.Cursor == Cursors.Hand)
			{
				mouseDownPoint = e.Location;
				rect = dSkinButton.Bounds;
			}
		}

		/// <summary>
		/// Ignored while a delete is pending; otherwise a left-button move marks a drag and records
		/// the cursor.
		/// </summary>
		private void btn_MouseMove(object sender, DuiMouseEventArgs e)
		{
			if (!isDeleting)
			{
				DSkinButton dSkinButton = (object)((DuiButton)sender).Parent as DSkinButton;
				if (e.Button == MouseButtons.Left && dSkinButton.Cursor == Cursors.Hand)
				{
					isDrag = true;
					pCursor = PointToClient(Cursor.Position);
					Refresh();
				}
			}
		}

		/// <summary>
		/// Checks run in this order: a pending delete swallows one mouse-up, a pending edit
		/// swallows one, and only then is a drag dropped.
		/// </summary>
		private void btn_MouseUp(object sender, DuiMouseEventArgs e)
		{
			try
			{
				if (isDeleting)
				{
					isDeleting = false;
				}
				else
				{
					if (isEdit)
					{
						isEdit = false;
						return;
					}
					DSkinButton dSkinButton = (object)((DuiButton)sender).Parent as DSkinButton;
					if (e.Button == MouseButtons.Left && dSkinButton.Cursor == Cursors.Hand && isDrag)
					{
						isDrag = false;
						// Converts the form-relative cursor into tag-panel coordinates, clamped at
						// 0. Example: cursor (300, 250), pnl_modify_tag at (12, 0) and pnl_all at
						// (1, 170) give a drop point of (287, 80).
						int dropX = ((pCursor.X - pnl_modify_tag.Location.X - pnl_all.Location.X > 0) ? (pCursor.X - pnl_modify_tag.Location.X - pnl_all.Location.X) : 0);
						int dropY = ((pCursor.Y - pnl_modify_tag.Location.Y - pnl_all.Location.Y > 0) ? (pCursor.Y - pnl_modify_tag.Location.Y - pnl_all.Location.Y) : 0);
						originalPoint = dSkinButton.Location;
						dSkinButton.Location = new Point(dropX, dropY);
						Refresh();
						RefreshControls(dSkinButton);
						// The full redraw snaps the buttons back onto the grid in the new sort
						// order. If no neighbour matched, the sorts are unchanged and the dragged
						// button returns to its old place.
						if (tagList != null && tagList.Count > 0)
						{
							pnl_modify_tag.Controls.Clear();
							x = 20;
							y = 8;
							InitData();
						}
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  btn_MouseUp " + ex.ToString());
			}
		}

		/// <summary>
		/// Looks for the button whose right edge lies 1 to 9 pixels left of the drop point and
		/// whose bottom is at or below the drop top. It renumbers sort values in tempTagList around
		/// that neighbour, then sends the whole list to the server whether or not a neighbour
		/// matched.
		/// </summary>
		private void RefreshControls(DSkinButton moveBtn)
		{
			try
			{
				if (InvokeRequired)
				{
					DGRefreshControls method = RefreshControls;
					Invoke(method, moveBtn);
					return;
				}
				DSkinButton dSkinButton = null;
				if (pnl_modify_tag.Controls != null && pnl_modify_tag.Controls.Count > 0)
				{
					for (int i = 0; i < pnl_modify_tag.Controls.Count; i++)
					{
						if (i + 1 != moveBtn.TabIndex)
						{
							dSkinButton = pnl_modify_tag.Controls[i] as DSkinButton;
							// Moving right: the dragged tag takes the neighbour's sort, and every
							// other tag up to the neighbour moves down by one. Example: sorts
							// 1,2,3,4 with index 0 dropped after index 2 give 3,1,2,4, so the
							// order becomes B, C, A, D.
							if (originalPoint.X < moveBtn.Location.X)
							{
								if (moveBtn.Location.X - (dSkinButton.Location.X + dSkinButton.Width) < 10 && moveBtn.Location.X - (dSkinButton.Location.X + dSkinButton.Width) > 0 && moveBtn.Location.Y <= dSkinButton.Location.Y + dSkinButton.Height)
								{
									string[] array = moveBtn.Tag.ToString().Split(',');
									int num = int.Parse(array[1]);
									string[] array2 = dSkinButton.Tag.ToString().Split(',');
									int neighbourSort = int.Parse(array2[1]);
									if (tempTagList[moveBtn.TabIndex] != null)
									{
										tempTagList[moveBtn.TabIndex].sort = neighbourSort;
									}
									for (int j = 0; j <= dSkinButton.TabIndex; j++)
									{
										if (j != moveBtn.TabIndex && tempTagList[j] != null)
										{
											tempTagList[j].sort--;
										}
									}
									break;
								}
								continue;
							}
							// Example for the leftward case: sorts 1,2,3,4 with index 3 dropped
							// after index 0 give 1,3,4,2, so the order becomes A, D, B, C.
							if (moveBtn.Location.X - (dSkinButton.Location.X + dSkinButton.Width) < 10 && moveBtn.Location.X - (dSkinButton.Location.X + dSkinButton.Width) > 0 && moveBtn.Location.Y <= dSkinButton.Location.Y + dSkinButton.Height)
							{
								string[] array3 = moveBtn.Tag.ToString().Split(',');
								int num = int.Parse(array3[1]);
								string[] array4 = dSkinButton.Tag.ToString().Split(',');
								int neighbourSort = int.Parse(array4[1]);
								if (tempTagList[moveBtn.TabIndex] != null)
								{
									tempTagList[moveBtn.TabIndex].sort = neighbourSort + 1;
								}
								// Moving left: the dragged tag takes the sort right after the
								// neighbour's, and every tag after the neighbour moves up by one.
								for (int k = dSkinButton.TabIndex + 1; k < tempTagList.Count; k++)
								{
									if (k != moveBtn.TabIndex && tempTagList[k] != null)
									{
										tempTagList[k].sort++;
									}
								}
								break;
							}
						}
					}
				}
				Thread thread = new Thread(UpdateSort);
				thread.IsBackground = true;
				thread.Start(new object[1]
				{
					tempTagList
				});
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  RefreshControls " + ex.ToString());
			}
		}

		/// <summary>
		/// Worker-thread body taking {list}. An empty or null list sends nothing; otherwise the
		/// local sorts are updated only after the server reports success.
		/// </summary>
		private void UpdateSort(object obj)
		{
			try
			{
				List<Tag> list = (List<Tag>)((object[])obj)[0];
				if (list == null || list.Count <= 0)
				{
					return;
				}
				JObject jObject = WebApi.ChangeSort(Config.JSONtoString(list));
				if (jObject != null && jObject["success"].Value<bool>())
				{
					_isUpdateTag = true;
					for (int i = 0; i < list.Count; i++)
					{
						tabBLL.UpdateSort(list[i].id, list[i].sort, UserToken.TeamId);
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("labels  UpdateSort " + ex.ToString());
			}
		}

		/// <summary>
		/// Enter in the new-tag box behaves like clicking the add button.
		/// </summary>
		private void dSkinTextBox_txtTag_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				dSkinButton_Add_Click(null, null);
			}
		}

		/// <summary>
		/// Clicking empty areas moves focus to the form, taking it away from any inline text box.
		/// </summary>
		private void pnl_modify_tag_Click(object sender, EventArgs e)
		{
			Focus();
		}

		private void pnl_not_modify_tag_Click(object sender, EventArgs e)
		{
			Focus();
		}

		private void LabelManageForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			Focus();
		}

		private void dSkinPanel1_Click(object sender, EventArgs e)
		{
			Focus();
		}

		private void pnl_all_Click(object sender, EventArgs e)
		{
			Focus();
		}

		/// <summary>
		/// Keeps the empty-name message in step with the trimmed text as the user types.
		/// </summary>
		private void dSkinTextBox_txtTag_TextChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txt_tag.Text.Trim()))
			{
				lb_msg.Visible = false;
				return;
			}
			lb_msg.Text = "该标签为空，不能添加";
			lb_msg.Visible = true;
		}

		private void pnl_modify_tag_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reports OK to the caller if any add, rename, delete or reorder was accepted by the
		/// server during this session.
		/// </summary>
		private void LabelManageForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_isUpdateTag)
			{
				base.DialogResult = DialogResult.OK;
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
		/// Designer layout: the tag panel sits inside pnl_all, and the new-tag box, add button and
		/// message label sit in dSkinPanel1 above it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVLAVAN.HR.Main.Forms.Resume.LabelManageForm));
			this.txt_tag = new DSkin.Controls.DSkinTextBox();
			this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.pnl_modify_tag = new DSkin.Controls.DSkinNewPanel();
			this.pnl_all = new DSkin.Controls.DSkinPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
			this.btn_add = new DSkin.Controls.DSkinButton();
			this.bc_tag = new DSkin.Controls.DSkinBaseControl();
			this.lb_msg = new DSkin.Controls.DSkinLabel();
			this.pnl_all.SuspendLayout();
			this.dSkinPanel1.SuspendLayout();
			this.SuspendLayout();
			this.txt_tag.BackColor = System.Drawing.Color.White;
			this.txt_tag.BitmapCache = false;
			this.txt_tag.BorderColor = System.Drawing.Color.SlateGray;
			this.txt_tag.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_tag.FocusedBorderColor = System.Drawing.Color.Transparent;
			this.txt_tag.Font = new System.Drawing.Font("PingFangSC-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txt_tag.ForeColor = System.Drawing.Color.Black;
			this.txt_tag.HoverBorderColor = System.Drawing.Color.Transparent;
			this.txt_tag.Location = new System.Drawing.Point(35, 47);
			this.txt_tag.MaxLength = 8;
			this.txt_tag.Name = "txt_tag";
			this.txt_tag.Size = new System.Drawing.Size(408, 19);
			this.txt_tag.TabIndex = 1;
			this.txt_tag.TransparencyKey = System.Drawing.Color.Empty;
			this.txt_tag.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.txt_tag.WaterFont = new System.Drawing.Font("PingFangSC-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txt_tag.WaterText = "请输入标签，按回车键确认";
			this.txt_tag.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.txt_tag.TextChanged += new System.EventHandler(this.dSkinTextBox_txtTag_TextChanged);
			this.txt_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dSkinTextBox_txtTag_KeyDown);
			this.duiPictureBox1.AutoSize = false;
			this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_company_2x;
			this.duiPictureBox1.Font = new System.Drawing.Font("PingFang SC", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.duiPictureBox1.Images = null;
			this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
			this.duiPictureBox1.Name = "duiPictureBox1";
			this.duiPictureBox1.Size = new System.Drawing.Size(100, 100);
			this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.pnl_modify_tag.AllowDrop = true;
			this.pnl_modify_tag.BackColor = System.Drawing.Color.Transparent;
			this.pnl_modify_tag.Location = new System.Drawing.Point(12, 0);
			this.pnl_modify_tag.Name = "pnl_modify_tag";
			this.pnl_modify_tag.Size = new System.Drawing.Size(546, 260);
			this.pnl_modify_tag.TabIndex = 25;
			this.pnl_modify_tag.Text = "dSkinPanel1";
			this.pnl_modify_tag.Click += new System.EventHandler(this.pnl_modify_tag_Click);
			this.pnl_modify_tag.MouseEnter += new System.EventHandler(this.pnl_modify_tag_MouseEnter);
			this.pnl_all.BackColor = System.Drawing.Color.Transparent;
			this.pnl_all.Controls.Add(this.pnl_modify_tag);
			this.pnl_all.Location = new System.Drawing.Point(1, 170);
			this.pnl_all.Name = "pnl_all";
			this.pnl_all.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_all.RightBottom")));
			this.pnl_all.Size = new System.Drawing.Size(558, 262);
			this.pnl_all.TabIndex = 44;
			this.pnl_all.Text = "dSkinPanel1";
			this.pnl_all.Click += new System.EventHandler(this.pnl_all_Click);
			this.pnl_all.MouseEnter += new System.EventHandler(this.pnl_modify_tag_MouseEnter);
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("PingFangSC-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.label1.Location = new System.Drawing.Point(104, 103);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(187, 20);
			this.label1.TabIndex = 44;
			this.label1.Text = "可输入字母、汉字、数字";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("PingFangSC-Regular", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
			this.label3.Location = new System.Drawing.Point(29, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 19);
			this.label3.TabIndex = 43;
			this.label3.Text = "自定义标签";
			this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.btn_add);
			this.dSkinPanel1.Controls.Add(this.txt_tag);
			this.dSkinPanel1.Controls.Add(this.bc_tag);
			this.dSkinPanel1.Controls.Add(this.lb_msg);
			this.dSkinPanel1.Controls.Add(this.label1);
			this.dSkinPanel1.Controls.Add(this.label3);
			this.dSkinPanel1.Location = new System.Drawing.Point(1, 39);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
			this.dSkinPanel1.Size = new System.Drawing.Size(558, 322);
			this.dSkinPanel1.TabIndex = 45;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.dSkinPanel1.Click += new System.EventHandler(this.dSkinPanel1_Click);
			this.btn_add.AdaptImage = true;
			this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.btn_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_add.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
			this.btn_add.Borders.BottomColor = System.Drawing.Color.Transparent;
			this.btn_add.Borders.LeftColor = System.Drawing.Color.Transparent;
			this.btn_add.Borders.RightColor = System.Drawing.Color.Transparent;
			this.btn_add.Borders.TopColor = System.Drawing.Color.Transparent;
			this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
			this.btn_add.ButtonBorderWidth = 1;
			this.btn_add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_add.Font = new System.Drawing.Font("PingFangSC-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btn_add.ForeColor = System.Drawing.Color.White;
			this.btn_add.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(116)))), ((int)(((byte)(242)))));
			this.btn_add.HoverImage = null;
			this.btn_add.Location = new System.Drawing.Point(474, 39);
			this.btn_add.Name = "btn_add";
			this.btn_add.NormalImage = null;
			this.btn_add.PressColor = System.Drawing.Color.Empty;
			this.btn_add.PressedImage = null;
			this.btn_add.Radius = 4;
			this.btn_add.ShowButtonBorder = true;
			this.btn_add.Size = new System.Drawing.Size(60, 36);
			this.btn_add.TabIndex = 138;
			this.btn_add.Text = "添加";
			this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_add.TextPadding = 0;
			this.btn_add.Click += new System.EventHandler(this.dSkinButton_Add_Click);
			this.bc_tag.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
			this.bc_tag.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
			this.bc_tag.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
			this.bc_tag.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
			this.bc_tag.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
			this.bc_tag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.bc_tag.Location = new System.Drawing.Point(28, 39);
			this.bc_tag.Name = "bc_tag";
			this.bc_tag.Size = new System.Drawing.Size(428, 36);
			this.bc_tag.TabIndex = 137;
			this.bc_tag.Text = "dSkinBaseControl1";
			this.lb_msg.Font = new System.Drawing.Font("PingFangSC-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lb_msg.ForeColor = System.Drawing.Color.Red;
			this.lb_msg.Location = new System.Drawing.Point(33, 76);
			this.lb_msg.Name = "lb_msg";
			this.lb_msg.Size = new System.Drawing.Size(91, 18);
			this.lb_msg.TabIndex = 45;
			this.lb_msg.Text = "该标签为空，不能添加";
			this.lb_msg.Visible = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.CaptionBackColors = new System.Drawing.Color[1]
			{
				System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(251))))),
			};
			base.CaptionOffset = new System.Drawing.Point(60, 3);
			base.CaptionShowMode = DSkin.TextShowModes.LeftImage;
			base.ClientSize = new System.Drawing.Size(560, 470);
			base.CloseBox.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_sel;
			base.CloseBox.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_close1_nor;
			base.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
			base.CloseBox.Size = new System.Drawing.Size(37, 39);
			base.Controls.Add(this.pnl_all);
			base.Controls.Add(this.dSkinPanel1);
			base.HaloColor = System.Drawing.Color.Transparent;
			base.HaloSize = 0;
			base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			base.IconRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
			base.MaxBox.HoverImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.MaxBox.HoverImage")));
			base.MaxBox.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.MaxBox.NormalImage")));
			base.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
			base.MaxBox.Size = new System.Drawing.Size(37, 39);
			base.Name = "LabelManageForm";
			base.NormalBox.HoverImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.NormalBox.HoverImage")));
			base.NormalBox.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.NormalBox.NormalImage")));
			base.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
			base.NormalBox.Size = new System.Drawing.Size(37, 39);
			base.Radius = 4;
			base.ShowInTaskbar = false;
			this.Text = "编辑自定义标签";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LabelManageForm_FormClosing);
			this.Load += new System.EventHandler(this.LabelManageForm_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LabelManageForm_KeyPress);
			this.pnl_all.ResumeLayout(false);
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
