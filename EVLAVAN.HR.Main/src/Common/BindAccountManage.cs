/*
 * Applies a server's bind-account reply to local state and undoes a binding later.
 * BindAccountResponse reads the folder list and sets the user's send and download folder ids from
 * it. It then creates the local folders under the selected folder and, when a channel is present,
 * copies it locally and registers it as a resume source. BindAccountSuccess then stores or updates
 * the account record, marks the matching user channel bound and notifies listeners. UnbindAccount
 * clears the channel, refreshes the folder view that held the account's folder, and deletes the
 * record from both the store and StaticData.list_Account.
 */
using DSkin;
using DSkin.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Common
{
	public class BindAccountManage
	{
		public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);

		/// <summary>
		/// Raised with the log message string as the sender and null event args.
		/// </summary>
		public event EventHandler SetLog;

		public event BindClickEventHandler BindClick;

		private static BindAccountManage uniqueInstance;

		/// <summary>
		/// Shared lock for the double-checked creation in GetInstance, so two threads cannot both
		/// build an instance.
		/// </summary>
		private static readonly object locker = new object();
		internal static BindAccountManage GetInstance()
		{
			if (uniqueInstance == null)
			{
				lock (locker)
				{
					if (uniqueInstance == null)
					{
						uniqueInstance = new BindAccountManage();
					}
				}
			}
			return uniqueInstance;
		}

		/// <summary>
		/// Returns true only when folder is a non-empty JSON container that parses into a non-empty
		/// folder list and no step throws. Otherwise, including a non-JContainer argument that
		/// fails the cast, the exception is logged and false is returned.
		/// </summary>
		public bool BindAccountResponse(object folder, object userChannel, UserInfo userInfo, EnumAccountType accountType, FolderTreeNode_new selectFolder, FrmChannelAcccount pc)
		{
			bool result = false;
			try
			{
				if (folder != null && ((JContainer)folder).Count > 0)
				{
					int sendFid = 0;
					int downFid = 0;
					List<MLocalFolder> folders = Config.JSONStringToList<MLocalFolder>(folder.ToString());
					if (folders != null && folders.Count > 0)
					{
						// Find returns null when no entry has account_type 1 or 2, so reading
						// serverID then throws and the catch makes the method return false.
						sendFid = folders.Find((p) => p.account_type == 1).serverID;
						downFid = folders.Find((p) => p.account_type == 2).serverID;
						userInfo.FolderSend = sendFid;
						userInfo.FolderDownload = downFid;
						// With no selected folder, 0 is passed to BindAccountCreateFolder as the
						// parent server id.
						int selectFolderId = selectFolder != null ? BLocalFolder.GetInstance().GetServerId(selectFolder.folderId) : 0;
						FolderManage.GetInstance().BindAccountCreateFolder(selectFolderId, folders);

						// The channel is optional; when it is null or empty the binding still
						// completes.
						if (userChannel!=null && ((JContainer)userChannel).Count>0)
						{
							MUserChannel serverChannel = Config.JSONStringToT<MUserChannel>(userChannel.ToString());
							MUserChannel localChannel = FolderManage.GetInstance().AddChannel(serverChannel);
							if (localChannel != null)
							{
								ResumeSourceManage rsm = ResumeSourceManage.GetInstance();
								MResumeSource source = new MResumeSource();
								source.id = localChannel.source_id;
								source.name = localChannel.name;
								source.sort = 2;
								source.folder_sort = localChannel.sort;
								rsm.AddChannelSource(source);
							}
						}
						
						// Runs after the folders exist, so the stored account and channel can
						// point at selectFolderId.
						BindAccountSuccess(userInfo, selectFolderId, accountType, pc);

						result = true;
					}
				}
			}
			catch (Exception e)
			{
				WebApi.Log("本地数据创建失败：" + e.ToString());
			}
			return result;
		}

		/// <summary>
		/// Upserts the account keyed by user id, account type and team id. An existing record gets
		/// new credentials; a new one stores the Base64-decoded, decrypted Ctname as its name and
		/// keeps the raw value in member. Only the insert path also adds to
		/// StaticData.list_Account.
		/// </summary>
		private void BindAccountSuccess(UserInfo userInfo, int serverFolderId, EnumAccountType accountType, FrmChannelAcccount pc)
		{
			Zp_accountBLL accountBLL = new Zp_accountBLL();
			bool isExist = accountBLL.IsExist(UserToken.UserId, (int)accountType,UserToken.TeamId);
			if (isExist)
			{
				accountBLL.Update(UserToken.UserId, (int)accountType, userInfo.account, userInfo.Psw,UserToken.TeamId);
			}
			else
			{
				string name = string.Empty;
				if (!string.IsNullOrEmpty(userInfo.Ctname))
				{
					name = Base64.DecodeBase64(userInfo.Ctname);
					name = UtilityHelper.DESDecrypst(name, "");
				}

				Zp_account account = new Zp_account
				{
					member = userInfo.Ctname,
					name = name,
					account = userInfo.UserName,
					password = userInfo.Psw,
					type = (int)accountType,
					folder_id = serverFolderId,
					uid = UserToken.UserId,
					gid= UserToken.TeamId
				};
				bool isSucc = accountBLL.Add(account);
				StaticData.list_Account.Add(account);
			}

			UserChannelBLL userChanelBLL = new UserChannelBLL();
			// The channel is found by the source id for this account type; account_status 1 and
			// the folder id tie it to the binding.
			int sourID = CommonOpt.GetSourId(accountType);
			MUserChannel channel = userChanelBLL.QueryBySourceId(sourID);
			if (channel!=null)
			{
				channel.account_status = 1;
				channel.folder_id = serverFolderId;
				userChanelBLL.Update(channel);
			}

			string platformName = UtilEnum.GetEnumDesc(typeof(EnumAccountType), (int)accountType);
			SetLog?.Invoke(string.Format("绑定{0}账号成功，", platformName) + UserToken.ServerTimeNow.ToString("HH:mm:ss"), null);

			// Only four types store userInfo on MainForm and start an IpcApi call; each runs on a
			// thread-pool task so the caller does not wait. The other types do nothing here.
			switch (accountType)
			{
				case EnumAccountType.智联账号:
					MainForm.qcwyUserInfo = userInfo;
					Task.Factory.StartNew(() =>
					{
						IpcApi.Start_True_51(userInfo);
					});
					break;
				case EnumAccountType.前程账号:
					MainForm.zlzpUserInfo = userInfo;
					Task.Factory.StartNew(() =>
					{
						IpcApi.Start_True_Z(userInfo);
					});
					break;
				case EnumAccountType.智联拼图账号:
					break;
				case EnumAccountType.猎聘网:
					MainForm.lpwUserInfo = userInfo;
					Task.Factory.StartNew(() =>
					{
						IpcApi.Start_True_P(userInfo);
					});
					break;
				case EnumAccountType.CRM:
					break;
				case EnumAccountType.无忧:
					break;
				case EnumAccountType.中华英才:
					break;
				case EnumAccountType.万博汇才:
					MainForm.wbtcUserInfo = userInfo;
					Task.Factory.StartNew(() =>
					{
						IpcApi.Start_True_T(userInfo);
					});
					break;
				default:
					break;
			}

			// The window, when given, and BindClick subscribers both get bind state 0.
			if (pc != null) pc.ThridAccountBind(accountType, 0);
			BindClick?.Invoke(accountType, 0);
			SetLog?.Invoke(string.Format("绑定{0}账号成功，", platformName) + UserToken.ServerTimeNow.ToString("HH:mm:ss"), null);
		}

		public void UnbindAccount(int accountType)
		{
			Zp_accountBLL accountBLL = new Zp_accountBLL();
			// Read before the delete below, because its folder_id decides which folder view to
			// refresh.
			Zp_account account = accountBLL.GetAccount(UserToken.UserId, accountType,UserToken.TeamId);
			int fid = account != null ? account.folder_id : 0;			

			int sourID = CommonOpt.GetSourId((EnumAccountType)accountType);
			UserChannelBLL userChanelBLL = new UserChannelBLL();
			MUserChannel channel = userChanelBLL.QueryBySourceId(sourID);
			if (channel != null)
			{
				channel.account_status = 0;
				channel.folder_id = 0;
				userChanelBLL.Update(channel);
			}
			if (fid > 0)
			{
				MLocalFolder folderLocal = BLocalFolder.GetInstance().QueryById(fid);
				if (folderLocal != null)
				{
					// A folder of type 1 refreshes the personal folders of FolderManage's
					// SelectUid; any other type refreshes the shared directory.
					if (folderLocal.type == 1)
					{
						FolderManage.GetInstance().UpdatePersonalFolder(new List<int> { FolderManage.GetInstance().SelectUid });
					}
					else
					{
						FolderManage.GetInstance().UpdateShareDir();
					}
				}
			}

			accountBLL.Delete(UserToken.UserId, accountType,UserToken.TeamId);
			// Cache entries are matched by user id and type only, not by team id.
			StaticData.list_Account.RemoveAll((k) => k.uid == UserToken.UserId && k.type == accountType);
		}
	}
}
