/*
 * Binds offer and interview data into the form's two step panels and keeps the resume grid's
 * interviewer column in step with the interviewer dropdowns. Collaborators and offer data are
 * started on background threads (InitInterview, ThreadBindData), and UI updates go back to the UI
 * thread through Invoke, which is skipped while the window handle does not exist.
 * GetInterviewInfoModel fetches the offer record for _rid and caches its email company, template,
 * sender and SMS lists in fields. DataBindSecondStetp then pushes those lists into the template
 * controls. BindData branches on the panel visibility that ShowPanl sets, so the step must be
 * shown before binding.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;


namespace EVLAVAN.HR.Main.Forms.RecruitManagement
{
	public partial class FrmOffer_new : FrmBaseForm
	{
		/// <summary>
		/// Applies a dropdown selection to the selected grid row only. Names go to column 5 and to
		/// the row model's cname, and IDs go to cid. A null or empty selection writes empty strings
		/// to both. Afterwards every item in the "my" dropdown's data source is unchecked.
		/// </summary>
		private void ucInterviewDropDownList_SelectChange(object sender, List<CollaboratorModel> selectItems)
		{
			try
			{
				DSkinGridListRow selectedItem = this.gridList_resume.SelectedItem;
				if (selectedItem != null)
				{
					string value = "";
					string collaboratorIds = string.Empty;
					if (selectItems != null && selectItems.Count > 0)
					{
						// Example: picking collaborators named A and B with IDs 3 and 7 gives
						// "A,B" and "3,7".
						value = string.Join(",", from x in selectItems
												 select x.CollaboratorName);
						collaboratorIds = string.Join(",", from x in selectItems
												select x.ID);
					}
					InterviewInfoModel interviewInfoModel = selectedItem.RowData as InterviewInfoModel;
					if (interviewInfoModel != null)
					{
						interviewInfoModel.cname = value;
						interviewInfoModel.cid = collaboratorIds;
					}
					// Column 5 is the interviewer column; ucInterviewerDropDown_My_SelectChange
					// and BindData write the same index.
					selectedItem.Cells[5].Value = value;
					this.gridList_resume.SelectedItem = selectedItem;
					if (this.ucInterviewerDropDown_my.List_DataSource != null && this.ucInterviewerDropDown_my.List_DataSource.Count > 0)
					{
						foreach (CollaboratorModel collaboratorModel in this.ucInterviewerDropDown_my.List_DataSource)
						{
							collaboratorModel.IsCheck = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.ucInterviewDropDownList_SelectChange() " + ex.ToString());
			}
		}

		/// <summary>
		/// Enabling shows the normal unchecked image and disabling shows the greyed one, so routing
		/// changes through here keeps the image matched to the state.
		/// </summary>
		public void SetcbkEnable(DSkinCheckBox cbk, bool isEnable)
		{
			cbk.Enabled = isEnable;
			cbk.UncheckedNormal = (isEnable ? Properties.Resources.pic_checkBox_nor : Properties.Resources.pic_checkBox_dis);
		}

		/// <summary>
		/// Makes at most one content panel visible: FirstStep shows pnl_content_1, SecondStep shows
		/// pnl_content_2, and any other value hides both. Invoke runs this synchronously on the UI
		/// thread, and nothing happens before the handle exists.
		/// </summary>
		private void ShowPanl(EnumSteps enumSteps)
		{
			try
			{
				if (!base.IsHandleCreated)
				{
					return;
				}
				MethodInvoker method = delegate ()
				{
					if (enumSteps == EnumSteps.FirstStep)
					{
						pnl_content_1.Visible = true;
					}
					else
					{
						pnl_content_1.Visible = false;
					}
					if (enumSteps == EnumSteps.SecondStep)
					{
						// When the config value is exactly "true", the previous button is hidden
						// on step two; nothing here shows it again.
						if ("true".Equals(SystemConfig.FromDingtalk))
						{
							btn_previous.Visible = false;
						}
						pnl_content_2.Visible = true;
					}
					else
					{
						pnl_content_2.Visible = false;
					}
				};
				base.Invoke(method);
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.ucInterviewDropDownList_SelectChange() " + ex.ToString());
			}
		}

		private void InitInterview()
		{
			// Runs the collaborator query on a background thread so the caller is not blocked;
			// ucInterviewerDropDown_InterviewerClick calls this again after a collaborator is
			// added.
			Thread thread = new Thread(LoadInitInterview);
			thread.IsBackground = true;
			thread.Name = "FrmMyTask_InitCollaborator";
			thread.Start();
		}

		private void LoadInitInterview()
		{
			try
			{
				List<CollaboratorModel> list = new List<CollaboratorModel>();
				// Queries with an empty string; the result replaces the list created on the line
				// above.
				list = CollaboratorManage.GetInstance().Query("");
				foreach (CollaboratorModel item in list)
				{
					DuiControlCollection controls = this.dui_lb_text.Controls;
					Predicate<DuiBaseControl> match = (DuiBaseControl dc) => dc.Tag is CollaboratorModel && ((CollaboratorModel)dc.Tag).id == item.id;
					DuiLabel duiLabel = controls.Find(match) as DuiLabel;

					// A collaborator is checked only when the text controls show its own tag.
					item.IsCheck = (duiLabel != null);
				}
				// The same list is handed to the dropdown, the context menu and the email template
				// control.
				this.ucInterviewerDropDown_my.List_DataSource = list;
				this.ucInterviewerDropDown_my.DataBind();
				this.ucInterviewContextMenuStrip_my.BindData(list);
				this.ucCustomEmailTemplate_my.userList = list;
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.LoadInitInterview() " + ex.ToString());
			}
		}

		/// <summary>
		/// Appends the new template to the cached list, which is recreated first when it is null or
		/// empty. It then hands the list to the template control and rebinds on the UI thread.
		/// Nothing happens before the handle exists.
		/// </summary>
		private void ucCustomEmailTemplate_AddTempl(EmaiTplModel model)
		{
			if (base.IsHandleCreated)
			{
				if (this.list_EmaiTplModel == null || this.list_EmaiTplModel.Count == 0)
				{
					this.list_EmaiTplModel = new List<EmaiTplModel>();
				}
				this.list_EmaiTplModel.Add(model);
				this.ucCustomEmailTemplate_my.list_EmaiTplModel = this.list_EmaiTplModel;
				Action method = delegate ()
				{
					this.ucCustomEmailTemplate_my.BindData();
				};
				base.Invoke(method);
			}
		}

		private void ucInterviewerDropDown_InterviewerClick()
		{
			try
			{
				AddOrEditCollaboraForm addOrEditCollaboraForm = new AddOrEditCollaboraForm();
				// Reloads collaborators only when the dialog returns OK; the dialog is disposed
				// afterwards in either case.
				if (addOrEditCollaboraForm.ShowDialog(this) == DialogResult.OK)
				{
					this.InitInterview();
				}
				addOrEditCollaboraForm.Dispose();
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.ucInterviewerDropDown_InterviewerClick() " + ex.ToString());
			}
		}

		/// <summary>
		/// Unlike the single row handler above, this stores the selection in selectInterwerItems
		/// and writes the joined names and IDs into every grid row and its model.
		/// </summary>
		private void ucInterviewerDropDown_My_SelectChange(object sender, List<CollaboratorModel> selectItems)
		{
			try
			{
				this.selectInterwerItems = selectItems;
				string value = "";
				string collaboratorIds = string.Empty;
				if (selectItems != null && selectItems.Count > 0)
				{
					value = string.Join(",", from x in selectItems
											 select x.CollaboratorName);
					collaboratorIds = string.Join(",", from x in selectItems
											select x.ID);
				}
				if (this.gridList_resume != null && this.gridList_resume.Rows.Count > 0)
				{
					foreach (DSkinGridListRow dskinGridListRow in this.gridList_resume.Rows)
					{
						InterviewInfoModel interviewInfoModel = dskinGridListRow.RowData as InterviewInfoModel;
						interviewInfoModel.cname = value;
						interviewInfoModel.cid = collaboratorIds;
						dskinGridListRow.Cells[5].Value = value;
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.ucInterviewerDropDown_My_SelectChange() " + ex.ToString());
			}
		}

		/// <summary>
		/// BindData's delegate is Invoked onto the UI thread, including the web request in
		/// GetInterviewInfoModel, so only the checks before Invoke run on this thread.
		/// </summary>
		private void ThreadBindData()
		{
			Thread thread = new Thread(BindData);
			thread.IsBackground = true;
			thread.Start();
		}

		private void BindData()
		{
			try
			{
				// Nothing is loaded without an _rid and a created handle.
				if (!string.IsNullOrEmpty(this._rid))
				{
					if (base.IsHandleCreated)
					{
						Action value = delegate ()
						{
							// On the list step the offer list itself is loaded (GetResumeData).
							if (this.pnl_content_1.Visible)
							{
								this.GetResumeData();
								return;
							}
							BindingList<InterviewInfoModel> list_InterviewInfo = this.GetInterviewInfoModel(this._rid);
							// New rows are only appended here; this method does not clear existing
							// grid rows.
							if (this.pnl_content_2.Visible && list_InterviewInfo != null && list_InterviewInfo.Count > 0)
							{
								foreach (InterviewInfoModel item in list_InterviewInfo)
								{
									DSkinGridListRow dskinGridListRow = new DSkinGridListRow();
									dskinGridListRow.Height = 36;
									dskinGridListRow.Cells[0].Value = item.ResumeId;
									dskinGridListRow.Cells[1].Value = this.SetAsterisk();
									// Masking keeps the first character and writes the result back
									// into item.rname: "Alice" becomes "A****".
									string maskedName = item.rname.Substring(0, 1);
									for (int i = 1; i < item.rname.Length; i++)
									{
										maskedName += "*";
									}
									item.rname = maskedName;
									dskinGridListRow.Cells[1].AllowCellControl = true;
									dskinGridListRow.Cells[2].Value = item.rname;
									DSkinGridListCell dskinGridListCell = dskinGridListRow.Cells[3];
									string str;
									// Phones of 7 or more characters keep the first 3 and last 4:
									// "13812345678" runs the loop for j = 3..6 and becomes
									// "138****5678". Shorter values are shown unchanged.
									if (item.rphone.Length >= 7)
									{
										str = item.rphone.Substring(0, 3);
										for (int j = 3; j < item.rphone.Length - 4; j++)
										{
											str += "*";
										}
										str += item.rphone.Substring(item.rphone.Length - 4, 4);
									}
									else
									{
										str = item.rphone;
									}
									dskinGridListCell.Value = str;
									DSkinGridListCell dskinGridListCell2 = dskinGridListRow.Cells[4];
									string str2;
									// Masks only when the trimmed text holds exactly one '@'.
									if (item.remail.Trim().Contains("@") && (from x in item.remail.Trim()
																			 where x.ToString().Equals("@")
																			 select x).Count<char>() == 1)
									{
										string str3 = "";
										string text2 = item.remail.Trim();
										string[] emailParts = text2.Split(new char[]
										{
										'@'
										});
										if (emailParts != null && emailParts.Length != 0)
										{
											if (emailParts[0].Length >= 3)
											{
												str3 = emailParts[0].Substring(0, 1);
												for (int k = 1; k < emailParts[0].Length - 2; k++)
												{
													str3 += "*";
												}
												str3 += emailParts[0].Substring(emailParts[0].Length - 2, 2);
											}
											else
											{
												str3 = emailParts[0];
											}
										}
										// Joins the masked local part with the part after the '@'.
										str2 = str3 + "@" + emailParts[1];
									}
									else
									{
										str2 = item.remail;
									}
									dskinGridListCell2.Value = str2;
									DSkinGridListCell dskinGridListCell3 = dskinGridListRow.Cells[5];
									object value2;
									// An empty cname falls back to the interviewer dropdown's
									// current text.
									if (string.IsNullOrEmpty(item.cname))
									{
										value2 = this.ucInterviewerDropDown_my.Text;
									}
									else
									{
										value2 = item.cname;
									}
									dskinGridListCell3.Value = value2;
									// Cell 1 holds the asterisk label as its value and carries the
									// row's model in its Tag.
									dskinGridListRow.Cells[1].Tag = item;
									DSkinGridListCell cell = dskinGridListRow.Cells[6];
									DuiPictureBox value3 = this.SetDoubt();
									cell.Value = value3;

									this.gridList_resume.Rows.Add(dskinGridListRow);
									// The new row becomes the selection only when some row is
									// already selected.
									if (this.gridList_resume.SelectedItem != null)
									{
										this.gridList_resume.SelectedItem = dskinGridListRow;
									}
								}
								// Resets the change flags on both template controls, then pushes
								// the cached lists into them.
								if (this.gridList_resume.Rows.Count > 0)
								{
									this.ucCustomCompanyTemplate_my.IsChanSms = false;
									this.ucCustomEmailTemplate_my.IsChangeEmail = false;
									this.DataBindSecondStetp();
								}
							}
						};
						base.Invoke(value);
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.BindData() " + ex.ToString());
			}
		}

		/// <summary>
		/// Returns an empty list when status is missing or false, when result is empty, or when an
		/// exception occurs; exceptions are logged and not rethrown. The cached lists and qrCode
		/// are only reassigned after the status check passes. qrCode is reset to empty first, so a
		/// missing qrCodeImgFormat leaves it empty.
		/// </summary>
		private BindingList<InterviewInfoModel> GetInterviewInfoModel(string rid)
		{
			BindingList<InterviewInfoModel> bindingList = new BindingList<InterviewInfoModel>();
			try
			{
				JObject offerInfo = WebApi.GetOfferInfo(rid);
				if (offerInfo["status"] != null && offerInfo["status"].Value<bool>() && offerInfo["result"].Count<JToken>() > 0)
				{
					List<InterviewInfoModel> list_InterviewInfo = Config.JSONStringToList<InterviewInfoModel>(offerInfo["result"]["list_InterviewInfo"].ToString());
					if (list_InterviewInfo != null && list_InterviewInfo.Count > 0)
					{
						list_InterviewInfo.ForEach(delegate (InterviewInfoModel x)
						{
							bindingList.Add(x);
						});
					}
					this.list_EmailCompany = Config.JSONStringToList<EmailCompany>(offerInfo["result"]["list_EmailCompany"].ToString());
					this.list_EmaiTplModel = Config.JSONStringToList<EmaiTplModel>(offerInfo["result"]["list_EmaiTplModel"].ToString());
					this.list_sendEmail = Config.JSONStringToList<BindCBModel>(offerInfo["result"]["list_sendEmail"].ToString());
					this.list_sms = Config.JSONStringToList<SmsModel>(offerInfo["result"]["list_sms"].ToString());
					this.qrCode = string.Empty;
					if (offerInfo["result"]["qrCodeImgFormat"] != null)
					{
						this.qrCode = offerInfo["result"]["qrCodeImgFormat"].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				WebApi.Log("FrmOffer_new.GetInterviewInfoModel() " + ex.ToString());
			}
			return bindingList;
		}

		/// <summary>
		/// Relies on GetInterviewInfoModel having filled the cached fields; both template controls
		/// receive the same list_EmailCompany.
		/// </summary>
		private void DataBindSecondStetp()
		{
			this.ucCustomCompanyTemplate_my.list_EmailCompany = this.list_EmailCompany;
			this.ucCustomCompanyTemplate_my.list_sms = this.list_sms;
			this.ucCustomCompanyTemplate_my.BindData();
			this.ucCustomEmailTemplate_my.list_EmaiTplModel = this.list_EmaiTplModel;
			this.ucCustomEmailTemplate_my.list_EmailCompany = this.list_EmailCompany;
			this.ucCustomEmailTemplate_my.list_sendEmail = this.list_sendEmail;
			this.ucCustomEmailTemplate_my.BindData();
		}
		/// <summary>
		/// 设置星号
		/// </summary>
		private DuiLabel SetAsterisk()
		{
			DuiLabel duiLabel = new DuiLabel();
			duiLabel.AutoSize = true;
			duiLabel.DesignModeCanResize = false;
			duiLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			duiLabel.ForeColor = Color.Red;
			duiLabel.Location = new Point(0, 0);
			duiLabel.Name = "dui_lb_star";
			duiLabel.Size = new Size(10, 18);
			duiLabel.Text = "*";
			return duiLabel;
		}
		/// <summary>
		/// 疑问符号
		/// </summary>
		private DuiPictureBox SetDoubt()
		{
			// Both hover handlers cast the picture box's Tag to TaskGridCellToolTip, and this
			// method never sets Tag, so it must be assigned before the mouse enters.
			DuiPictureBox dui_pic_doubt = new DuiPictureBox();
			dui_pic_doubt.AutoSize = false;
			dui_pic_doubt.Cursor = Cursors.Hand;
			dui_pic_doubt.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dui_pic_doubt.Image = Properties.Resources.pic_doubt;
			dui_pic_doubt.Images = new Image[]
			{
				Properties.Resources.pic_doubt
			};
			dui_pic_doubt.Location = new Point(0, 0);
			dui_pic_doubt.Name = "dui_pic_doubt";
			dui_pic_doubt.Size = new Size(16, 16);
			dui_pic_doubt.SizeMode = PictureBoxSizeMode.Normal;
			dui_pic_doubt.MouseEnter += delegate (object s, MouseEventArgs e)
			{
				// The tooltip text is read again from config on every hover.
				string doubtMsg = Config.LoadValueByKey(Config.DoubtMsg);
				((TaskGridCellToolTip)dui_pic_doubt.Tag).Show(doubtMsg, this);
			};
			dui_pic_doubt.MouseLeave += delegate (object s, EventArgs e)
			{
				((TaskGridCellToolTip)dui_pic_doubt.Tag).Hide(this);
			};
			return dui_pic_doubt;
		}
	}
}
