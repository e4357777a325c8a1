/*
 * Checks with the server whether a call to a resume's contact may be placed, then drives the
 * dialogs. SendCheck runs WebApi.CallCheck on a background task and reads the reply's info fields
 * in turn. These are certification, caller, callee, then remaining minutes; the first that blocks
 * ends the flow with a dialog or warning. UI work is marshalled onto the owning control's thread.
 * Send then shows the confirmation and calling dialogs.
 */
using DSkin;
using DSkin.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.PhoneInvitation;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Common
{
	internal class Call
	{
		/// <summary>
		/// Serves as dialog owner and as the thread target for Invoke and BeginInvoke, so its
		/// handle must exist when SendCheck runs.
		/// </summary>
		BaseUserContrl _userContrl;
		internal Call(BaseUserContrl userContrl)
		{
			_userContrl = userContrl;
		}

		internal void SendCheck(string rid,string callName)
		{
			// Exceptions are caught inside the task, so none leave it unobserved.
			Task task = new Task(() => {
				try
				{
					var job_check = WebApi.CallCheck(rid);
					if(job_check["state"].Value<bool>() && job_check["info"] != null)
					{
						// An authentication value of 0 opens the certification dialog and ends
						// this attempt; the user must start the call again.
						if (job_check["info"]["authentication"].Value<int>() == 0)
						{
							_userContrl.BeginInvoke((MethodInvoker)delegate
							{
								FrmEnterprCer frmEnterprCer = new FrmEnterprCer();
								if (frmEnterprCer.ShowDialog(_userContrl) == DialogResult.OK)
								{
								}
								frmEnterprCer.Dispose();
							});
							return;
						}

						string caller = string.Empty;
						string callees = string.Empty;
						// A killme value of "true" opens call settings and returns even when they
						// are saved, so no call follows in the same attempt.
						if (job_check["info"]["killme"].Value<string>() == "true")
						{
							_userContrl.Invoke((MethodInvoker)(() =>
							{
								FrmCallSettings frmCallSettings = new FrmCallSettings();
								if (frmCallSettings.ShowDialog(_userContrl) == DialogResult.OK)
								{
									caller = frmCallSettings.Caller;
									_userContrl.ShowSuccess("设置成功");
								}
								frmCallSettings.Dispose();
							}));
							return;
						}
						// Otherwise killme holds the caller; an empty value ends the check
						// silently.
						caller = job_check["info"]["killme"].Value<string>();
						if (string.IsNullOrEmpty(caller))
						{
							return;
						}

						if (job_check["info"]["attention"].Value<string>() == "true")
						{
							_userContrl.Invoke((MethodInvoker)(() =>
							{
								_userContrl.ShowWarn("无简历数据");
							}));
							return;
						}
						// Callee numbers handed to Send as the confirmation dialog's CallNum.
						callees = job_check["info"]["attention"].Value<string>();

						// Remaining minutes pick the branch: 0 or less warns and only offers
						// recharge; 2 offers recharge, and "下次再说" (cancel) still calls Send; 5
						// calls Send directly.
						int RemainingCallMinutes = job_check["info"]["rest"].Value<int>();
						// Invoke is synchronous, so the background task waits until these dialogs
						// close.
						_userContrl.Invoke((MethodInvoker)(() =>
						{
							if (RemainingCallMinutes <= 0)
							{
								string message = $@"（ 当年剩余通话时长为{RemainingCallMinutes}分钟 ）";
								FrmMessageBox msgBox = new FrmMessageBox(message, MessageBoxButtons.OK, "提示", "", "", MessageBoxIcon.Warning);
								if (msgBox.ShowDialog(_userContrl) == DialogResult.OK)
								{
									FrmPhoneRecharge frmPhoneRecharge = new FrmPhoneRecharge();
									frmPhoneRecharge.PhoneRechargeTotal = RemainingCallMinutes;
									if (frmPhoneRecharge.ShowDialog(_userContrl) == DialogResult.OK)
									{
									}
									frmPhoneRecharge.Dispose();
								}
								msgBox.Dispose();
							}
							else if (RemainingCallMinutes <= 3)
							{
								string message = $@"当年剩余通话时长为{RemainingCallMinutes}分钟，是否购买更多时长？ ";
								FrmMessageBox msgBox = new FrmMessageBox(message, MessageBoxButtons.OKCancel, "提示", "下次再说", "", MessageBoxIcon.Warning);
								if (msgBox.ShowDialog(_userContrl) == DialogResult.OK)
								{
									FrmPhoneRecharge frmPhoneRecharge = new FrmPhoneRecharge();
									frmPhoneRecharge.PhoneRechargeTotal = RemainingCallMinutes;
									if (frmPhoneRecharge.ShowDialog(_userContrl) == DialogResult.OK)
									{
									}
									frmPhoneRecharge.Dispose();
								}
								else
								{
									Send(rid, callees, callName);
								}
								msgBox.Dispose();
							}
							else if (RemainingCallMinutes > 3)
							{
								Send(rid, callees, callName);
							}
						}));
					}
					else
					{
						_userContrl.BeginInvoke((MethodInvoker)delegate
						{
							_userContrl.ShowWarn(job_check["info"].Value<string>());
						});
					}
				}
				catch (Exception e)
				{
					_userContrl.ShowError("呼叫确认失败");
					WebApi.Log("呼叫确认失败"+e.ToString()); 
				}
			});
			task.Start();
		}

		/// <summary>
		/// Runs on the UI thread via the Invoke above; the calling dialog opens only when
		/// confirmation returns OK, and both forms are disposed.
		/// </summary>
		void Send(string rid,string callees, string callName)
		{
			FrmCallConfirm frmCallConfirm = new FrmCallConfirm();
			frmCallConfirm.Rid = rid;
			frmCallConfirm.CallNum = callees;
			frmCallConfirm.CallName = callName;
			if (frmCallConfirm.ShowDialog(_userContrl)==DialogResult.OK)
			{ 
				FrmCallingPhone call = new FrmCallingPhone(); 
				call.ShowDialog(_userContrl);
				call.Dispose();
			} 
			frmCallConfirm.Dispose();
		}		
	}
}
