/*
 * A dialog that lists the EmailGraspingRepeat records in ListSource, which must be set before Load
 * binds it, and lets the user pick one to keep. Clicking a row opens it: a new entry shows in
 * frmResumView, an existing one through SingleResume. Save works on the selected row. For a new
 * entry it saves the mailed resume in a worker task, merged with the ids of the existing records.
 * Otherwise it deletes every other existing record through WebApi and then removes the mailbox
 * entry through EmailBLL.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Common.Email;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Email
{
	public class FrmEmailSaveAsSimilar : FrmBaseForm
	{
		/// <summary>
		/// Entries with isNew false carry numeric ids in id; the click and save handlers parse and
		/// join these ids.
		/// </summary>
		private List<EmailGraspingRepeat> _listSource;

		private IContainer components = null;

		private DSkinLabel dSkinLabel1;

		private DSkinListBox listBox_Data;

		private DSkinPanel dSkinPanel2;

		private SmButton btn_Save;

		private Label lb_msg;

		private SmButton btn_Cancel;

		public List<EmailGraspingRepeat> ListSource
		{
			get
			{
				return this._listSource;
			}
			set
			{
				this._listSource = value;
			}
		}

		public FrmEmailSaveAsSimilar()
		{
			this.InitializeComponent();
		}

		private void FrmEmailSaveAsSimilar_Load(object sender, EventArgs e)
		{
			// The row template is set before DataSource and DataBind so each bound record renders
			// as a tempEmailResumesList row.
			this.listBox_Data.Template = typeof(tempEmailResumesList);
			this.listBox_Data.DataSource = this._listSource;
			this.listBox_Data.DataBind();
			// The first entry is preselected so Save has a target without a click.
			if (this.listBox_Data.Items.Count > 0)
			{
				this.listBox_Data.SelectedItem = this.listBox_Data.Items[0];
			}
			// Row clicks from the template reach the form through AcceptTask, so the handler is
			// attached after binding.
			this.listBox_Data.AcceptTask += new EventHandler<AcceptTaskEventArgs>(this.listBox_Data_AcceptTask);
		}

		private void listBox_Data_AcceptTask(object sender, AcceptTaskEventArgs e)
		{
			if (e.TaskName == "query" || e.TaskName == "SELECT_TEMP_Email_RESUMES_LIST_ITEM")//the row template sends its link under this name
			{
				EmailGraspingRepeat resume = e.Data as EmailGraspingRepeat;
				// A new entry has no stored id, so it is shown from its raw submitData in a modal
				// viewer that is disposed once closed.
				if (resume.isNew)
				{
					frmResumView resView = new frmResumView();
					resView.SubmitData = resume.rowData.submitData;
					resView.ShowDialog(this);
					resView.Dispose();
				}
				else
				{
					int resumeId = 0;
					// A non-numeric id leaves resumeId at 0, so nothing is opened.
					int.TryParse(resume.id, out resumeId);
					if (resumeId > 0)
					{
						// The ids of all existing records are passed along with the one being
						// opened.
						SingleResume.GetInstance().Bind(resumeId, this._listSource.Where((EmailGraspingRepeat k) => !k.isNew).Select((EmailGraspingRepeat k) => int.Parse(k.id)).ToList(), null, EnumResumeSelectTab.全部);
					}
				}
			}
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listBox_Data.SelectedItem != null)
				{
					// The selected item is the row template; the bound record is read from its
					// RowData.
					tempEmailResumesList select = this.listBox_Data.SelectedItem as tempEmailResumesList;
					EmailGraspingRepeat resume = select.RowData as EmailGraspingRepeat;
					// The button is disabled until the save finishes so it cannot be submitted
					// twice.
					this.btn_Save.Text = "保存中...";
					this.btn_Save.Enabled = false;
					if (resume.isNew)
					{
						// The save runs on a worker task so the dialog stays responsive. UI
						// updates are marshalled back with Invoke, and skipped if the form's
						// handle is gone.
						Task thread = new Task(delegate
						{
							GraspingParsingData data = Config.JSONStringToT<GraspingParsingData>(resume.rowData.submitData);
							// Existing record ids are joined with commas so the new resume is
							// merged with them, e.g. ids 12 and 15 give "12,15".
							EmailManage.GetInstance().SaveResume(data, resume.rowData, 0, 1, string.Join(",", (from k in this._listSource
							where !k.isNew
							select k.id).ToList()));
							if (base.IsHandleCreated)
							{
								this.Invoke(new MethodInvoker(delegate
								{
									this.btn_Save.Enabled = true;
									this.btn_Save.Text = "保存";
									// SaveResume reports its result through rowData.flag and
									// rowData.msg; only flag 1 closes the dialog as successful.
									if (resume.rowData.flag == 1)
									{
										base.DialogResult = DialogResult.OK;
										this.ShowSuccess("操作成功!", true);
									}
									else
									{
										this.lb_msg.Text = resume.rowData.msg;
									}
								}));
							}
						});
						thread.Start();
					}
					else
					{
						// This collects every existing id except the one being kept, e.g. 12, 15,
						// 20 with 15 kept gives "12,20".
						string ids = string.Join(",", (from k in this._listSource
						where !k.isNew && k.id != resume.id
						select k.id).ToList());
						// An empty list means the kept record is the only existing one, so nothing
						// is deleted and only the mailbox entry is removed.
						if (ids != string.Empty)
						{
							// All ids to drop go in one call; the JSON reply carries isSuccess
							// and, on failure, message.
							JObject res = WebApi.DeleteThoroughlyResumes(ids);
							if (res["isSuccess"].Value<bool>())
							{
								EmailBLL bll = new EmailBLL();
								// The mailbox entry to remove is read from the first list item.
								if (bll.DeleteEmailResume(this._listSource[0].rowData.email_id, this._listSource[0].rowData.id) > 0)
								{
									base.DialogResult = DialogResult.OK;
									this.ShowSuccess("操作成功!", true);
								}
							}
							else
							{
								// Only this failure path restores the button and shows the
								// server's text.
								this.lb_msg.Text = res["message"].Value<string>();
								this.btn_Save.Enabled = true;
								this.btn_Save.Text = "保存";
							}
						}
						else
						{
							EmailBLL bll = new EmailBLL();
							if (bll.DeleteEmailResume(this._listSource[0].rowData.email_id, this._listSource[0].rowData.id) > 0)
							{
								base.DialogResult = DialogResult.OK;
								this.ShowSuccess("操作成功!", true);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The catch restores the button, shows a fixed message and logs the full
				// exception; it covers the work run on the UI thread here.
				this.btn_Save.Enabled = true;
				this.btn_Save.Text = "保存";
				this.lb_msg.Text = "保存失败!";
				WebApi.Log("保存简历数据发生错误 : " + ex.ToString());
			}
		}

		/// <summary>
		/// Disposes the designer container's components before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a prompt label, the single-selection list, and a bottom panel holding
		/// Cancel, the red message label and Save; it also wires both Click handlers and Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEmailSaveAsSimilar));
			this.dSkinLabel1 = new DSkinLabel();
			this.listBox_Data = new DSkinListBox();
			this.dSkinPanel2 = new DSkinPanel();
			this.btn_Cancel = new SmButton();
			this.lb_msg = new Label();
			this.btn_Save = new SmButton();
			((ISupportInitialize)this.listBox_Data).BeginInit();
			this.dSkinPanel2.SuspendLayout();
			base.SuspendLayout();
			this.dSkinLabel1.ForeColor = Color.FromArgb(51, 51, 51);
			this.dSkinLabel1.Location = new Point(60, 70);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(449, 18);
			this.dSkinLabel1.TabIndex = 1;
			this.dSkinLabel1.Text = "人才库中已存在该候选人，请选择需要合并的简历：";
			this.listBox_Data.BackColor = Color.Transparent;
			this.listBox_Data.DuiBackgroundRender.BorderColor = Color.FromArgb(232, 232, 232);
			this.listBox_Data.DuiBackgroundRender.RenderBorders = true;
			this.listBox_Data.Location = new Point(60, 126);
			this.listBox_Data.Name = "listBox_Data";
			this.listBox_Data.ScrollBarWidth = 12;
			this.listBox_Data.SelectionMode = SelectionModes.One;
			this.listBox_Data.Size = new Size(440, 239);
			this.listBox_Data.TabIndex = 154;
			this.listBox_Data.Text = "dSkinListBox1";
			this.listBox_Data.Value = 0.0;
			this.dSkinPanel2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dSkinPanel2.BackColor = Color.White;
			this.dSkinPanel2.Borders.TopColor = Color.FromArgb(248, 249, 251);
			this.dSkinPanel2.Controls.Add(this.btn_Cancel);
			this.dSkinPanel2.Controls.Add(this.lb_msg);
			this.dSkinPanel2.Controls.Add(this.btn_Save);
			this.dSkinPanel2.Location = new Point(0, 410);
			this.dSkinPanel2.Name = "dSkinPanel2";
			this.dSkinPanel2.RightBottom = (Image)resources.GetObject("dSkinPanel2.RightBottom");
			this.dSkinPanel2.Size = new Size(560, 50);
			this.dSkinPanel2.TabIndex = 155;
			this.dSkinPanel2.Text = "dSkinPanel2";
			this.btn_Cancel.AdaptImage = true;
			this.btn_Cancel.BackColor = Color.White;
			this.btn_Cancel.BaseColor = Color.Transparent;
			this.btn_Cancel.BaseColorDis = Color.Empty;
			this.btn_Cancel.ButtonBorderColor = Color.FromArgb(217, 217, 217);
			this.btn_Cancel.ButtonBorderColorDis = Color.Empty;
			this.btn_Cancel.ButtonBorderPenHov = null;
			this.btn_Cancel.ButtonBorderWidth = 1;
			this.btn_Cancel.ButtonStyle = ButtonStyle.Rounded;
			this.btn_Cancel.Cursor = Cursors.Hand;
			this.btn_Cancel.DialogResult = DialogResult.None;
			this.btn_Cancel.DisIcon = null;
			this.btn_Cancel.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btn_Cancel.ForeColor = Color.FromArgb(254, 102, 102, 102);
			this.btn_Cancel.ForeColorDis = Color.Empty;
			this.btn_Cancel.HoverColor = Color.White;
			this.btn_Cancel.HoverIcon = null;
			this.btn_Cancel.HoverImage = null;
			this.btn_Cancel.HoverIsShowButtonBorder = true;
			this.btn_Cancel.HoverShowButtonBorderColor = Color.FromArgb(76, 137, 251);
			this.btn_Cancel.HoverTextColor = Color.FromArgb(76, 137, 251);
			this.btn_Cancel.Icon = null;
			this.btn_Cancel.IconLocationType = 1;
			this.btn_Cancel.IconPadding = 0;
			this.btn_Cancel.IconTopPadding = 0;
			this.btn_Cancel.IconToTextPadding = 0;
			this.btn_Cancel.IsAutoCreatButtonBorderPenNor = false;
			this.btn_Cancel.IsDrawText = false;
			this.btn_Cancel.IsIconLeftToRight = true;
			this.btn_Cancel.IsPureColor = true;
			this.btn_Cancel.IsShowText = true;
			this.btn_Cancel.Location = new Point(184, 9);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.NormalImage = null;
			this.btn_Cancel.PressColor = Color.White;
			this.btn_Cancel.PressedIcon = null;
			this.btn_Cancel.PressedImage = null;
			this.btn_Cancel.PressedTextColor = Color.FromArgb(76, 137, 251);
			this.btn_Cancel.Radius = 32;
			this.btn_Cancel.ShowButtonBorder = true;
			this.btn_Cancel.Size = new Size(80, 32);
			this.btn_Cancel.TabIndex = 151;
			this.btn_Cancel.Text = "取消";
			this.btn_Cancel.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_Cancel.TextPadding = 0;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.lb_msg.AutoSize = true;
			this.lb_msg.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.lb_msg.ForeColor = Color.FromArgb(248, 75, 52);
			this.lb_msg.Location = new Point(401, 17);
			this.lb_msg.Name = "lb_msg";
			this.lb_msg.Size = new Size(0, 17);
			this.lb_msg.TabIndex = 150;
			this.btn_Save.AdaptImage = true;
			this.btn_Save.BaseColor = Color.FromArgb(76, 137, 251);
			this.btn_Save.BaseColorDis = Color.Empty;
			this.btn_Save.ButtonBorderColor = Color.FromArgb(76, 137, 251);
			this.btn_Save.ButtonBorderColorDis = Color.Empty;
			this.btn_Save.ButtonBorderPenHov = null;
			this.btn_Save.ButtonBorderWidth = 1;
			this.btn_Save.ButtonStyle = ButtonStyle.Rounded;
			this.btn_Save.Cursor = Cursors.Hand;
			this.btn_Save.DialogResult = DialogResult.None;
			this.btn_Save.DisIcon = null;
			this.btn_Save.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.btn_Save.ForeColor = Color.FromArgb(254, 255, 255, 255);
			this.btn_Save.ForeColorDis = Color.Empty;
			this.btn_Save.HoverColor = Color.FromArgb(48, 116, 242);
			this.btn_Save.HoverIcon = null;
			this.btn_Save.HoverImage = null;
			this.btn_Save.HoverIsShowButtonBorder = false;
			this.btn_Save.HoverShowButtonBorderColor = Color.Empty;
			this.btn_Save.HoverTextColor = Color.White;
			this.btn_Save.Icon = null;
			this.btn_Save.IconLocationType = 1;
			this.btn_Save.IconPadding = 0;
			this.btn_Save.IconTopPadding = 0;
			this.btn_Save.IconToTextPadding = 0;
			this.btn_Save.IsAutoCreatButtonBorderPenNor = false;
			this.btn_Save.IsDrawText = false;
			this.btn_Save.IsIconLeftToRight = true;
			this.btn_Save.IsPureColor = true;
			this.btn_Save.IsShowText = true;
			this.btn_Save.Location = new Point(291, 10);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.NormalImage = null;
			this.btn_Save.PressColor = Color.FromArgb(48, 116, 242);
			this.btn_Save.PressedIcon = null;
			this.btn_Save.PressedImage = null;
			this.btn_Save.PressedTextColor = Color.White;
			this.btn_Save.Radius = 32;
			this.btn_Save.ShowButtonBorder = true;
			this.btn_Save.Size = new Size(80, 32);
			this.btn_Save.TabIndex = 147;
			this.btn_Save.Text = "保存";
			this.btn_Save.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_Save.TextPadding = 0;
			this.btn_Save.Click += new EventHandler(this.btn_save_Click);
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CaptionFont = new Font("Microsoft YaHei UI", 12f);
			base.ClientSize = new Size(560, 460);
			base.CloseBox.HoverImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.CloseBox.HoverImage");
			base.CloseBox.NormalImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.CloseBox.NormalImage");
			base.CloseBox.PressBackColor = Color.Transparent;
			base.CloseBox.Size = new Size(37, 39);
			base.Controls.Add(this.dSkinPanel2);
			base.Controls.Add(this.listBox_Data);
			base.Controls.Add(this.dSkinLabel1);
			this.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			base.Margin = new Padding(3, 4, 3, 4);
			base.MaxBox.HoverImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.MaxBox.HoverImage");
			base.MaxBox.NormalImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.MaxBox.NormalImage");
			base.MaxBox.PressBackColor = Color.Transparent;
			base.MaxBox.Size = new Size(37, 39);
			base.Name = "FrmEmailSaveAsSimilar";
			base.NormalBox.HoverImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.NormalBox.HoverImage");
			base.NormalBox.NormalImage = (Image)resources.GetObject("FrmEmailSaveAsSimilar.NormalBox.NormalImage");
			base.NormalBox.PressBackColor = Color.Transparent;
			base.NormalBox.Size = new Size(37, 39);
			this.Text = "通过邮箱抓取简历";
			this.Load += new EventHandler(this.FrmEmailSaveAsSimilar_Load);
			((ISupportInitialize)this.listBox_Data).EndInit();
			this.dSkinPanel2.ResumeLayout(false);
			this.dSkinPanel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
