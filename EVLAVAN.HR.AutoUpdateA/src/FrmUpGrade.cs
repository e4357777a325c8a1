/*
 * Runs the updater's splash window. On load it first stops processes whose names match a fixed
 * set. If the startup argument starts with a marker, it replaces one file, relaunches the main
 * program and exits; otherwise it starts a background thread for the update. That thread reads
 * local version records and asks the server for its records, and DownLoad2 picks the target
 * record, downloads and MD5-checks its archive, then lets UnZip2 extract it and copy it over the
 * program folder, repeating until the versions agree. The worker touches the form only through the
 * Set* helpers, which marshal onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Common.Zip;
using EVLAVAN.HR.UpgradeUtil;

namespace EVLAVAN.HR.AutoUpdateA
{
	/// <summary>
	/// Starts fully transparent and out of the taskbar, so a run that only relaunches or exits
	/// early never shows a window until SetVisible is called.
	/// </summary>
	public class FrmUpGrade : DSkin.Forms.DSkinForm
	{
		/// <summary>
		/// ClearMemory calls this with -1 for both sizes, which asks Windows to trim the process
		/// working set.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
		public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmUpGrade()
		{
			this.cmdArg = string.Empty;
			this.uid = string.Empty;
			this.InitializeComponent();
		}

		/// <summary>
		/// The argument is kept in cmdArg, which FrmUpGrade_Load uses to choose between the
		/// replace-and-relaunch path and the full update check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmUpGrade(string arg)
		{
			this.cmdArg = string.Empty;
			this.uid = string.Empty;
			this.InitializeComponent();
			this.cmdArg = arg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmUpGrade_Load(object sender, EventArgs e)
		{
			try
			{
				// The timer starts the background animation before the blocking work below runs on
				// the UI thread.
				this.timer1.Enabled = true;
				this.timer1.Start();
				Thread.Sleep(1000);
				// Every running process whose name equals one of the eight lookup strings is
				// killed so its files can be replaced; if killing one throws, the loop pauses one
				// second and moves on to the next process.
				foreach (Process process in Process.GetProcesses())
				{
					string processName;
					if ((processName = process.ProcessName) != null && (processName == StringLookup.Strings.ol99ukmDA(0) || processName == StringLookup.Strings.ol99ukmDA(20) || processName == StringLookup.Strings.ol99ukmDA(76) || processName == StringLookup.Strings.ol99ukmDA(98) || processName == StringLookup.Strings.ol99ukmDA(122) || processName == StringLookup.Strings.ol99ukmDA(150) || processName == StringLookup.Strings.ol99ukmDA(164) || processName == StringLookup.Strings.ol99ukmDA(192)))
					{
						try
						{
							if (!process.HasExited)
							{
								process.Kill();
								process.Dispose();
							}
							GC.Collect();
							GC.WaitForPendingFinalizers();
						}
						catch
						{
							Thread.Sleep(1000);
						}
					}
				}
				// IndexOf returning 0 means cmdArg starts with the index-210 marker; this branch
				// ends in Environment.Exit and never starts the worker thread.
				if (this.cmdArg.IndexOf(StringLookup.Strings.ol99ukmDA(210)) == 0)
				{
					Thread.Sleep(3000);
					string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
					// BaseDirectory ends with a separator, so GetParent yields the base folder
					// itself and Parent climbs one more level, e.g. C:\App\Updater\ gives C:\App
					// as fullName.
					string fullName = Directory.GetParent(baseDirectory).Parent.FullName;
					// The file name is the text before the first index-228 separator with the
					// marker removed, e.g. marker + "a.dll" + separator + rest gives "a.dll"; if
					// the separator is absent, Substring gets -1 and throws into the outer catch.
					string toRepFileName = this.cmdArg.Substring(0, this.cmdArg.IndexOf(StringLookup.Strings.ol99ukmDA(228))).Replace(StringLookup.Strings.ol99ukmDA(210), "");
					if (!string.IsNullOrEmpty(toRepFileName))
					{
						// One specific name is restored by copying a file from the main program
						// folder over it; any other name is only deleted from the index-288 folder
						// when it exists.
						if (toRepFileName == StringLookup.Strings.ol99ukmDA(234))
						{
							if (File.Exists(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(246), StringLookup.Strings.ol99ukmDA(260))))
							{
								File.Copy(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(246), StringLookup.Strings.ol99ukmDA(260)), Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(288), StringLookup.Strings.ol99ukmDA(234)), true);
							}
						}
						else if (File.Exists(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(288), toRepFileName)))
						{
							File.Delete(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(288), toRepFileName));
						}
					}
					Thread.Sleep(2000);
					// The main executable is restarted from the program folder with no arguments,
					// then this process exits.
					ProcessHelper.RunProcess(StringLookup.Strings.ol99ukmDA(300), "", Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(246)));
					Environment.Exit(0);
				}
				else
				{
					// Removing the index-328 token and trimming leaves the uid that UpGrade sends
					// with the server version query.
					if (this.cmdArg.Contains(StringLookup.Strings.ol99ukmDA(328)))
					{
						this.uid = this.cmdArg.Replace(StringLookup.Strings.ol99ukmDA(328), "").Trim();
					}
					// hInfo must exist before the thread starts, because DownLoad2 hands it to
					// DownLoadHelper for progress and InfoChanged forwards its changes to the bar.
					this.hInfo = new HandleInfo(100, string.Empty);
					this.hInfo.PropertyChanged += new PropertyChangedEventHandler(this.InfoChanged);
					this.threadUpGrade = new Thread(new ThreadStart(this.UpGrade));
					// As a background thread it does not keep the process alive once the form
					// closes.
					this.threadUpGrade.IsBackground = true;
					this.threadUpGrade.Name = StringLookup.Strings.ol99ukmDA(340);
					this.threadUpGrade.Start();
				}
			}
			catch (Exception ex)
			{
				FrmUpGrade.Log(StringLookup.Strings.ol99ukmDA(352) + ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpGrade()
		{
			try
			{
				// Runs on threadUpGrade, so every UI change below goes through the Invoke-based
				// setters.
				string text = string.Empty;
				this.SetMessage(StringLookup.Strings.ol99ukmDA(448));
				List<mVersionInfor> clientVerInfor = ToolUtil.GetClientVerInfor();
				List<mVersionInfor> list = clientVerInfor;
				// The predicate is built once and cached in the static field for later runs.
				if (FrmUpGrade.mainProgramMatch == null)
				{
					FrmUpGrade.mainProgramMatch = new Predicate<mVersionInfor>(FrmUpGrade.IsMainProgram);
				}
				mVersionInfor mainProgram = list.Find(FrmUpGrade.mainProgramMatch);
				// Without a local record for the main program, one is made from the executable's
				// file version, or a fallback string when it is missing, each prefixed by the
				// index-480 string, and added to the client list so DownLoad2 can match it.
				if (mainProgram == null)
				{
					string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
					string fullName = Directory.GetParent(baseDirectory).Parent.FullName;
					string fileVersion = this.GetFileVersion(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(246), StringLookup.Strings.ol99ukmDA(300)));
					mainProgram = new mVersionInfor
					{
						ProgramName = StringLookup.Strings.ol99ukmDA(246),
						CurrentVersion = StringLookup.Strings.ol99ukmDA(480) + (string.IsNullOrEmpty(fileVersion) ? StringLookup.Strings.ol99ukmDA(486) : fileVersion)
					};
					clientVerInfor.Add(mainProgram);
				}
				this.SetMessage(StringLookup.Strings.ol99ukmDA(504));
				List<mVersionInfor> serverVerInfor = ToolUtil.GetServerVerInfor(mainProgram.CurrentVersion, this.uid);
				// A null server list relaunches the main program with the index-536 argument while
				// the window is still hidden.
				if (serverVerInfor == null)
				{
					try
					{
						string baseDirectory2 = AppDomain.CurrentDomain.BaseDirectory;
						string fullName2 = Directory.GetParent(baseDirectory2).Parent.FullName;
						ProcessHelper.RunProcess(StringLookup.Strings.ol99ukmDA(300), StringLookup.Strings.ol99ukmDA(536), Path.Combine(fullName2, StringLookup.Strings.ol99ukmDA(246)));
						Environment.Exit(0);
					}
					catch
					{
						this.SetMessage(StringLookup.Strings.ol99ukmDA(542));
					}
				}
				else
				{
					// The window is shown only once the server has returned a list to work
					// through.
					this.SetVisible();
					// On success the main program is relaunched; on failure DownLoad2 has already
					// posted a message and shown the close box, so the thread just ends.
					if (this.DownLoad2(StringLookup.Strings.ol99ukmDA(246), serverVerInfor, clientVerInfor, out text))
					{
						try
						{
							string baseDirectory3 = AppDomain.CurrentDomain.BaseDirectory;
							string fullName3 = Directory.GetParent(baseDirectory3).Parent.FullName;
							ProcessHelper.RunProcess(StringLookup.Strings.ol99ukmDA(300), StringLookup.Strings.ol99ukmDA(536), Path.Combine(fullName3, StringLookup.Strings.ol99ukmDA(246)));
							Environment.Exit(0);
						}
						catch (Exception ex)
						{
							FrmUpGrade.Log(StringLookup.Strings.ol99ukmDA(564) + ex.ToString());
							this.SetMessage(StringLookup.Strings.ol99ukmDA(542));
						}
					}
				}
			}
			catch (Exception ex2)
			{
				FrmUpGrade.Log(StringLookup.Strings.ol99ukmDA(564) + ex2.ToString());
				// The window is shown and the close box enabled so the user can dismiss it after
				// an unexpected error.
				this.SetVisible();
				this.SetCloseButten(true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool DownLoad2(string ProgramName, List<mVersionInfor> listServerVer, List<mVersionInfor> listClientVer, out string param)
		{
			// One matcher object carries the program name for both the client and the server
			// predicates.
			ProgramNameMatcher matcher = new ProgramNameMatcher();
			matcher.ProgramName = ProgramName;
			param = string.Empty;
			try
			{
				string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
				string fullName = Directory.GetParent(baseDirectory).Parent.FullName;
				Predicate<mVersionInfor> match = new Predicate<mVersionInfor>(matcher.MatchesClientProgram);
				mVersionInfor mVersionInfor = listClientVer.Find(match);
				mVersionInfor mVersionInfor2 = null;
				Func<mVersionInfor, bool> func = new Func<mVersionInfor, bool>(matcher.MatchesServerProgram);
				List<mVersionInfor> list = Enumerable.ToList<mVersionInfor>(Enumerable.Where<mVersionInfor>(listServerVer, func));
				// No server record for this program means there is nothing to do, and that counts
				// as success.
				if (list.Count <= 0)
				{
					return true;
				}
				// Several server records select the last one and the index-644 full-package mode,
				// e.g. three records use list[2]; exactly one record sets param to its
				// CurrentVersion, which selects the incremental fields below.
				if (list.Count > 1)
				{
					mVersionInfor2 = list[list.Count - 1];
					param = StringLookup.Strings.ol99ukmDA(644);
				}
				else
				{
					mVersionInfor2 = list[0];
					param = mVersionInfor2.CurrentVersion;
				}
				// With a local record this is an update of an installed program; without one, the
				// else branch installs the full package.
				if (mVersionInfor != null)
				{
					// Equal versions end the recursion started further down with success.
					if (mVersionInfor2.CurrentVersion == mVersionInfor.CurrentVersion)
					{
						return true;
					}
					this.SetMessage(StringLookup.Strings.ol99ukmDA(656));
					Thread.Sleep(100);
					string verDownUrl = string.Empty;
					string zipFileName = string.Empty;
					string fileSize = string.Empty;
					string fileMd5 = string.Empty;
					if (param == StringLookup.Strings.ol99ukmDA(644))
					{
						verDownUrl = mVersionInfor2.FullPageDownUrl;
						// CheckFileName throws on names that are empty, "." or "..", or that
						// contain invalid file-name characters; the catch at the end of this
						// method turns that into a failure message.
						zipFileName = FrmUpGrade.CheckFileName(mVersionInfor2.FullFileName);
						fileSize = mVersionInfor2.FullFileSize;
						fileMd5 = mVersionInfor2.FullMd5.Trim();
					}
					else
					{
						verDownUrl = mVersionInfor2.VerDownUrl;
						zipFileName = FrmUpGrade.CheckFileName(mVersionInfor2.FileName);
						fileSize = mVersionInfor2.FileSize;
						fileMd5 = mVersionInfor2.Md5.Trim();
					}
					string downloadPath = Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(678), mVersionInfor2.ProgramName, zipFileName);
					if (File.Exists(downloadPath) && FilesHelper.getMD5(downloadPath) == fileMd5)
					{
						this.SetProcessBar(0, false);
						this.SetMessage(StringLookup.Strings.ol99ukmDA(696));
					}
					else
					{
						this.SetMessage(StringLookup.Strings.ol99ukmDA(718) + mVersionInfor2.ProgramName + StringLookup.Strings.ol99ukmDA(730) + fileSize + StringLookup.Strings.ol99ukmDA(750));
						this.SetProcessBar(0, true);
						DownLoadHelper downLoadHelper = new DownLoadHelper(verDownUrl, downloadPath);
						if (!downLoadHelper.DownloadFile(this.hInfo))
						{
							this.SetMessage(downLoadHelper._Exception.Message);
							this.SetCloseButten(true);
							return false;
						}
						this.SetProcessBar(0, false);
						this.SetMessage(StringLookup.Strings.ol99ukmDA(696));
						Thread.Sleep(200);
						this.SetMessage(StringLookup.Strings.ol99ukmDA(760));
						// The hash is checked again after download; a mismatched file is deleted
						// so a later run cannot reuse it.
						if (FilesHelper.getMD5(downloadPath) == fileMd5)
						{
							this.SetMessage(StringLookup.Strings.ol99ukmDA(792));
						}
						else
						{
							if (File.Exists(downloadPath))
							{
								File.Delete(downloadPath);
							}
							this.SetMessage(StringLookup.Strings.ol99ukmDA(818));
							this.SetCloseButten(true);
							return false;
						}
					}
					Thread.Sleep(500);
					if (!this.UnZip2(mVersionInfor2.ProgramName, mVersionInfor2, param))
					{
						return false;
					}
					Thread.Sleep(500);
					this.isCreadSqlite();
					// After extracting, local versions are read again and the method calls itself
					// with the same server list, so each pass advances the client until its
					// version equals the target or a step fails.
					listClientVer = ToolUtil.GetClientVerInfor();
					return this.DownLoad2(matcher.ProgramName, listServerVer, listClientVer, out param);
				}
				else
				{
					this.SetMessage(mVersionInfor2.ProgramName + StringLookup.Strings.ol99ukmDA(856));
					string fullPageDownUrl = mVersionInfor2.FullPageDownUrl;
					string fullFileName = FrmUpGrade.CheckFileName(mVersionInfor2.FullFileName);
					this.SetMessage(StringLookup.Strings.ol99ukmDA(718) + mVersionInfor2.ProgramName + StringLookup.Strings.ol99ukmDA(730) + mVersionInfor2.FullFileSize + StringLookup.Strings.ol99ukmDA(750));
					this.SetProcessBar(0, true);
					// The path is built by concatenation around the index-896 and index-918
					// strings, the same shape UnZip2 rebuilds to find the archive.
					DownLoadHelper downLoadHelper2 = new DownLoadHelper(fullPageDownUrl, string.Concat(new string[]
					{
						fullName,
						StringLookup.Strings.ol99ukmDA(896),
						mVersionInfor2.ProgramName,
						StringLookup.Strings.ol99ukmDA(918),
						fullFileName
					}));
					if (!downLoadHelper2.DownloadFile(this.hInfo))
					{
						this.SetMessage(downLoadHelper2._Exception.Message);
						this.SetCloseButten(true);
						return false;
					}
					// param is forced to the full-package mode so UnZip2 extracts FullFileName
					// rather than FileName.
					param = StringLookup.Strings.ol99ukmDA(644);
					this.SetProcessBar(0, false);
					this.SetMessage(StringLookup.Strings.ol99ukmDA(924));
					if (!this.UnZip2(mVersionInfor2.ProgramName, mVersionInfor2, param))
					{
						return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// Any exception is shown, logged remotely and turned into a false result.
				this.SetMessage(StringLookup.Strings.ol99ukmDA(946));
				FrmUpGrade.Log(StringLookup.Strings.ol99ukmDA(964) + ex.ToString());
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool UnZip2(string ProgramName, mVersionInfor sHRApp, string param)
		{
			try
			{
				string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
				string fullName = Directory.GetParent(baseDirectory).Parent.FullName;
				if (sHRApp == null)
				{
					this.SetMessage(StringLookup.Strings.ol99ukmDA(1048));
					this.SetCloseButten(true);
					return false;
				}
				// Incremental mode is chosen when param contains the index-480 prefix, which the
				// version strings built in UpGrade also carry; the archive is extracted into the
				// index-1106 staging folder and its version-named subfolder is copied onto the
				// program folder with overwrite.
				if (param.Contains(StringLookup.Strings.ol99ukmDA(480)))
				{
					string fileName = sHRApp.FileName;
					string fileName2 = string.Concat(new string[]
					{
						fullName,
						StringLookup.Strings.ol99ukmDA(896),
						ProgramName,
						StringLookup.Strings.ol99ukmDA(918),
						fileName
					});
					this.SetMessage(StringLookup.Strings.ol99ukmDA(1076) + ProgramName + StringLookup.Strings.ol99ukmDA(1088));
					UnZipClass.UnZip(fileName2, Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(1106)));
					Thread.Sleep(1000);
					this.ClearMemory();
					this.SetMessage(StringLookup.Strings.ol99ukmDA(1118));
					Thread.Sleep(1000);
					this.SetMessage(StringLookup.Strings.ol99ukmDA(1136) + ProgramName + StringLookup.Strings.ol99ukmDA(1088));
					Thread.Sleep(1000);
					FilesHelper.Copy(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(1106), sHRApp.CurrentVersion), Path.Combine(fullName, ProgramName), true, null);
					return true;
				}
				else
				{
					// Full-package mode follows the same steps but copies the staging subfolder
					// named by the index-644 string.
					if (param == StringLookup.Strings.ol99ukmDA(644))
					{
						string fullFileName = sHRApp.FullFileName;
						string zipPath = string.Concat(new string[]
						{
							fullName,
							StringLookup.Strings.ol99ukmDA(896),
							ProgramName,
							StringLookup.Strings.ol99ukmDA(918),
							fullFileName
						});
						this.SetMessage(StringLookup.Strings.ol99ukmDA(1076) + ProgramName + StringLookup.Strings.ol99ukmDA(1088));
						UnZipClass.UnZip(zipPath, Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(1106)));
						Thread.Sleep(1000);
						this.ClearMemory();
						this.SetMessage(StringLookup.Strings.ol99ukmDA(1118));
						Thread.Sleep(1000);
						this.SetMessage(StringLookup.Strings.ol99ukmDA(1136) + ProgramName + StringLookup.Strings.ol99ukmDA(1088));
						Thread.Sleep(1000);
						FilesHelper.Copy(Path.Combine(fullName, StringLookup.Strings.ol99ukmDA(1106), StringLookup.Strings.ol99ukmDA(644)), Path.Combine(fullName, ProgramName), true, null);
						return true;
					}
					// The index-536 value needs no extraction and succeeds; any other value
					// reports an error and shows the close box.
					if (param == StringLookup.Strings.ol99ukmDA(536))
					{
						return true;
					}
					this.SetMessage(StringLookup.Strings.ol99ukmDA(1048));
					this.SetCloseButten(true);
				}
			}
			catch (Exception ex)
			{
				this.SetMessage(StringLookup.Strings.ol99ukmDA(1148) + ex.Message);
				this.SetCloseButten(true);
				FrmUpGrade.Log(StringLookup.Strings.ol99ukmDA(1162) + ex.ToString());
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearMemory()
		{
			try
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				// The native trim is called only on the NT platform family.
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				{
					FrmUpGrade.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
				}
			}
			catch (Exception ex)
			{
				this.SetMessage(StringLookup.Strings.ol99ukmDA(1240) + ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetMessage(string msg)
		{
			// When called from the worker, Invoke runs the same method again on the UI thread and
			// blocks the worker until the label is set.
			if (base.InvokeRequired)
			{
				base.Invoke(new FrmUpGrade.DGSetMessage(this.SetMessage), new object[]
				{
					msg
				});
				return;
			}
			this.lblWaitingMsg.Text = msg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetVisible()
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new FrmUpGrade.DGSetVisible(this.SetVisible), new object[0]);
				return;
			}
			base.ShowInTaskbar = true;
			base.Opacity = 1.0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCloseButten(bool isVisible)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new FrmUpGrade.DGSetCloseButten(this.SetCloseButten), new object[]
				{
					isVisible
				});
				return;
			}
			// ControlBox reveals the skinned close box, which InitializeComponent hides, so the
			// user can close the window after a failure.
			base.ControlBox = isVisible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetProcessBar(int CurrentSetp, bool isVisible = true)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new FrmUpGrade.DGSetProcessBar(this.SetProcessBar), new object[]
				{
					CurrentSetp,
					isVisible
				});
				return;
			}
			this.pb_DownLoad.Value = CurrentSetp;
			this.pb_DownLoad.Visible = isVisible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCloseForm(DialogResult dResult)
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new FrmUpGrade.DGSetCloseForm(this.SetCloseForm), new object[]
				{
					dResult
				});
				return;
			}
			base.DialogResult = dResult;
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void InfoChanged(object sender, PropertyChangedEventArgs e)
		{
			// PropertyChanged is raised on the downloading thread, and only the index-1258
			// property is forwarded to the progress bar.
			if (e.PropertyName == StringLookup.Strings.ol99ukmDA(1258))
			{
				this.SetProcessBar(((HandleInfo)sender).CurrentSetp, true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_Close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Log(string msg)
		{
			try
			{
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				// Messages longer than 500 characters are cut to their first 499.
				dictionary.Add(StringLookup.Strings.ol99ukmDA(1284), (msg.Length > 500) ? msg.Substring(0, 499) : msg);
				dictionary.Add(StringLookup.Strings.ol99ukmDA(1294), Config.GetTimestamp().ToString());
				// The signature is computed over the link string of the message and timestamp
				// entries, then added as a third entry before the final string is built.
				dictionary.Add(StringLookup.Strings.ol99ukmDA(1316), Config.GetSn(Config.CreateLinkString(dictionary, false)));
				string postData = Config.CreateLinkString(dictionary, false);
				// Posted with the GetHeaderDict headers and a 30-second timeout; any failure falls
				// back to Config.Log.
				HttpOtherHelper.HttpPostData(StringLookup.Strings.ol99ukmDA(1324), postData, FrmUpGrade.GetHeaderDict(), 30000);
			}
			catch (Exception ex)
			{
				Config.Log(ex.ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Dictionary<string, string> GetHeaderDict()
		{
			try
			{
				// Header values come from Config's static fields, plus one constant pair.
				return new Dictionary<string, string>
				{
					{
						StringLookup.Strings.ol99ukmDA(1406),
						Config.version
					},
					{
						StringLookup.Strings.ol99ukmDA(1424),
						StringLookup.Strings.ol99ukmDA(1436)
					},
					{
						StringLookup.Strings.ol99ukmDA(1448),
						Config.macNum
					},
					{
						StringLookup.Strings.ol99ukmDA(1464),
						Config.iosVer
					}
				};
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void timer1_Tick(object sender, EventArgs e)
		{
			// With the 2000 ms interval the background cycles through three images, e.g. n = 0, 1,
			// 2, 3 shows ill_13, ill_14, ill_15, ill_13.
			if (this.n % 3 == 0)
			{
				BackgroundImage = Properties.Resources.ill_13;
			}
			else if (this.n % 3 == 1)
			{
				BackgroundImage = Properties.Resources.ill_14;
			}
			else if (this.n % 3 == 2)
			{
				BackgroundImage = Properties.Resources.ill_15;
			}
			this.n++;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmUpGrade_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stopping the timer keeps Tick from setting images on a form that is closing.
			this.timer1.Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetFileVersion(string filePath)
		{
			if (File.Exists(filePath))
			{
				// FileVersion can be null when the file has no version resource; UpGrade treats
				// null and empty alike.
				return FileVersionInfo.GetVersionInfo(filePath).FileVersion;
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void isCreadSqlite()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreadSqlite()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreadSql()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a borderless, topmost 640x400 skinned window with Opacity 0 and no taskbar entry;
		/// the timer belongs to components, so Dispose releases it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUpGrade));
			this.pic_new = new DSkin.Controls.DSkinPictureBox();
			this.lb_newVer = new DSkin.Controls.DSkinLabel();
			this.lb_ver = new DSkin.Controls.DSkinLabel();
			this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
			this.lblWaitingMsg = new DSkin.Controls.DSkinLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			base.SuspendLayout();
			this.pic_new.Image = null;
			this.pic_new.Images = null;
			this.pic_new.Location = new global::System.Drawing.Point(18, 204);
			this.pic_new.Name = StringLookup.Strings.ol99ukmDA(1480);
			this.pic_new.Size = new global::System.Drawing.Size(16, 16);
			this.pic_new.TabIndex = 18;
			this.pic_new.Text = StringLookup.Strings.ol99ukmDA(1498);
			this.pic_new.Visible = false;
			this.lb_newVer.Font = new global::System.Drawing.Font(StringLookup.Strings.ol99ukmDA(1534), 10f);
			this.lb_newVer.Location = new global::System.Drawing.Point(41, 203);
			this.lb_newVer.Name = StringLookup.Strings.ol99ukmDA(1578);
			this.lb_newVer.Size = new global::System.Drawing.Size(2, 16);
			this.lb_newVer.TabIndex = 17;
			this.lb_newVer.Visible = false;
			this.lb_ver.Font = new global::System.Drawing.Font(StringLookup.Strings.ol99ukmDA(1534), 10f);
			this.lb_ver.Location = new global::System.Drawing.Point(18, 174);
			this.lb_ver.Name = StringLookup.Strings.ol99ukmDA(1600);
			this.lb_ver.Size = new global::System.Drawing.Size(2, 16);
			this.lb_ver.TabIndex = 16;
			this.lb_ver.Visible = false;
			this.pb_DownLoad.AutoSize = false;
			this.pb_DownLoad.BackColor = global::System.Drawing.Color.FromArgb(0, 115, 255);
			this.pb_DownLoad.DuiBackgroundRender.BorderColor = global::System.Drawing.Color.FromArgb(57, 176, 255);
			this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
			this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
			this.pb_DownLoad.ForeColor = Color.White;
			this.pb_DownLoad.ForeColors = new Color[]
			{
				Color.FromArgb(106, 250, 255),
				Color.FromArgb(175, 253, 214),
				Color.FromArgb(244, 255, 173),
				Color.FromArgb(249, 230, 122),
				Color.FromArgb(254, 204, 71)
			};
			this.pb_DownLoad.ForeColorsAngle = 0f;
			this.pb_DownLoad.Location = new global::System.Drawing.Point(80, 352);
			this.pb_DownLoad.Name = StringLookup.Strings.ol99ukmDA(1616);
			this.pb_DownLoad.Size = new global::System.Drawing.Size(499, 8);
			this.pb_DownLoad.TabIndex = 15;
			this.pb_DownLoad.Text = StringLookup.Strings.ol99ukmDA(1642);
			this.pb_DownLoad.Visible = false;
			this.lblWaitingMsg.AutoSize = false;
			this.lblWaitingMsg.Font = new global::System.Drawing.Font(StringLookup.Strings.ol99ukmDA(1650), 14f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel);
			this.lblWaitingMsg.ForeColor = Color.White;
			this.lblWaitingMsg.Location = new global::System.Drawing.Point(4, 329);
			this.lblWaitingMsg.Name = StringLookup.Strings.ol99ukmDA(1662);
			this.lblWaitingMsg.Size = new global::System.Drawing.Size(634, 18);
			this.lblWaitingMsg.TabIndex = 14;
			this.lblWaitingMsg.Text = StringLookup.Strings.ol99ukmDA(1692);
			this.lblWaitingMsg.TextAlign = ContentAlignment.MiddleCenter;
			this.timer1.Interval = 2000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(20, 80, 98, 142);
			this.BackgroundImage = Properties.Resources.ill_13;
			base.CanResize = false;
			base.CaptionShowMode = DSkin.TextShowModes.None;
			base.ClientSize = new global::System.Drawing.Size(640, 400);
			base.CloseBox.HoverImage = Properties.Resources.nac_ic_close_sel;
			base.CloseBox.NormalImage = Properties.Resources.nac_ic_close_nor;
			base.CloseBox.PressImage = Properties.Resources.nac_ic_close_sel;
			base.CloseBox.Size = new global::System.Drawing.Size(32, 50);
			base.ControlBox = false;
			base.Controls.Add(this.pic_new);
			base.Controls.Add(this.lb_newVer);
			base.Controls.Add(this.lb_ver);
			base.Controls.Add(this.pb_DownLoad);
			base.Controls.Add(this.lblWaitingMsg);
			base.DoubleClickMaximized = false;
			base.DragChangeBackImage = false;
			base.DrawIcon = false;
			base.Icon = (Icon)componentResourceManager.GetObject(StringLookup.Strings.ol99ukmDA(1716));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringLookup.Strings.ol99ukmDA(1740);
			base.Opacity = 0.0;
			base.ShadowColor = Color.FromArgb(160, 80, 98, 142);
			base.ShadowWidth = 30;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.ShowShadow = true;
			base.SystemButtonsOffset = new Point(10, 2);
			this.Text = StringLookup.Strings.ol99ukmDA(1764);
			base.TopMost = true;
			this.FormClosing += new FormClosingEventHandler(this.FrmUpGrade_FormClosing);
			this.Load += new EventHandler(this.FrmUpGrade_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsMainProgram(mVersionInfor k)
		{
			// The main program is identified by the same index-246 name used for its folder and
			// server records.
			return k.ProgramName == StringLookup.Strings.ol99ukmDA(246);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string CheckFileName(string name)
		{
			// Rejecting every invalid file-name character, path separators included, keeps a
			// server-supplied name to a single path segment.
			if (string.IsNullOrEmpty(name) || name == "." || name == ".." || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				throw new InvalidDataException(name);
			}
			return name;
		}

		private IContainer components;

		private DSkin.Controls.DSkinPictureBox pic_new;

		private DSkin.Controls.DSkinLabel lb_newVer;

		private DSkin.Controls.DSkinLabel lb_ver;

		private DSkin.Controls.DSkinProgressBar pb_DownLoad;

		private DSkin.Controls.DSkinLabel lblWaitingMsg;

		private global::System.Windows.Forms.Timer timer1;

		/// <summary>
		/// Startup argument; it stays empty unless the one-argument constructor supplied it.
		/// </summary>
		private string cmdArg;

		/// <summary>
		/// Extracted from cmdArg in FrmUpGrade_Load and passed to GetServerVerInfor.
		/// </summary>
		private string uid;

		private Thread threadUpGrade;

		/// <summary>
		/// Shared by the worker thread, which updates it through DownLoadHelper, and InfoChanged,
		/// which reads CurrentSetp from it.
		/// </summary>
		private HandleInfo hInfo;

		/// <summary>
		/// Tick counter whose remainder modulo 3 picks the background image.
		/// </summary>
		private int n;

		/// <summary>
		/// Lazily created in UpGrade and reused on later calls.
		/// </summary>
		private static Predicate<mVersionInfor> mainProgramMatch;

		/// <summary>
		/// These delegate signatures match the setters, so each setter can pass itself to
		/// Control.Invoke.
		/// </summary>
		private delegate void DGSetCloseButten(bool isVisible);

		private delegate void DGSetCloseForm(DialogResult dResult);

		private delegate void DGSetMessage(string msg);

		private delegate void DGSetProcessBar(int CurrentSetp, bool isVisible = true);

		private delegate void DGSetVisible();

		/// <summary>
		/// Holds one name for two predicates: MatchesClientProgram for List.Find over client
		/// records and MatchesServerProgram for Where over server records.
		/// </summary>
		private sealed class ProgramNameMatcher
		{
			public string ProgramName;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool MatchesClientProgram(mVersionInfor k)
			{
				return k.ProgramName == this.ProgramName;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool MatchesServerProgram(mVersionInfor k)
			{
				return k.ProgramName == this.ProgramName;
			}
		}
	}
}
