/*
 * Starts a résumé export for a folder node of the ucFolder control. A progress window opens at
 * once, then a worker thread asks WebApi.IsResumes for the folder's résumé count and hands the
 * answer back to the UI thread with BeginInvoke. ExportResume is the entry point, and folders
 * whose serverID is -1 or -4 go to ExportResumeJob_Temp, which runs the same steps with different
 * wording. A count of 0 or above 50000 closes the window after a message box, and a failed request
 * closes it and shows an error. Any other count is stored on FrmExport.Count and the window leaves
 * its loading state.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms;
using EVLAVAN.HR.Main.Forms.Folder;
using EVLAVAN.HR.Main.Forms.Resume;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;
using System.Windows.Forms;
using System.Threading;
using System.Security.Policy;
using System.Runtime.Remoting;
using Aliyun.OSS;
using EVLAVAN.HR.Main.Forms.Team;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Folder
{
    public partial class ucFolder : BaseUserContrl
    {
            /// <summary>
            /// 导出职位简历到物理目录
            /// </summary>
            /// <param name="folder">职位节点</param>
            /// <param name="path">要导出的目录</param>
            private void ExportResumeJob_Temp(JobFolderTreeNode folder, string path)
            {
                // The window is created and shown on the UI thread before the request, and both
                // closures below capture it, along with msg, which they overwrite.
                FrmExport frmExport = new FrmExport(string.Empty);
                string msg = "正在导出简历：{0}，请勿关闭应用软件以免影响导出任务。";
                msg = string.Format(msg, folder.folder.folderName);
                frmExport.SetMessage(msg);
                frmExport.Text = "简历导出";
                frmExport.Show();
                // The limit is inclusive: 50000 résumés are accepted and 50001 are refused.
                int maxCount = 50000;
                // The server call runs off the UI thread so the window stays responsive; the
                // thread is not marked as background, so it keeps the process alive until the call
                // returns.
                new Thread(new ThreadStart(delegate
                {
                    JObject job = WebApi.IsResumes(folder.folder.serverID);
                    // This check runs on the worker thread. If the user has already closed the
                    // progress window, the server result is dropped and nothing is shown.
                    if (frmExport != null && !frmExport.IsDisposed && !frmExport.Disposing)
                    {
                        // The call is queued on this control's UI thread, because FrmExport and
                        // FrmMessageBox are WinForms objects owned by that thread.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            if (job["IsSuccess"].Value<bool>())
                            {
                                int count = job["Info"]["resumesCount"].Value<int>();

                                // A count of zero is treated as a failed export and ends the task
                                // without any export step.
                                if (count == 0)
                                {
                                    msg = "导出失败，获取职位数据不存在。";
                                    var frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "温馨提示");
                                    // The message box is modal over the progress window and is
                                    // disposed before that window is closed.
                                    frm.ShowDialog(frmExport);
                                    frm.Dispose();
                                    frmExport.Close();
                                }
                                else if (count > maxCount)
                                {
                                    msg = "由于简历数量为{1}份，已超过{2}份简历数量，暂不支持本地备份，\n请分职位或分人才库进行备份。";
                                    // The path goes into {0}, which this text does not use, so
                                    // only count and maxCount appear; for example, 60000 gives
                                    // "60000" in place of {1} and "50000" in place of {2}.
                                    msg = string.Format(msg, path, count, maxCount);
                                    var frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "温馨提示", "", "LocalBakJob", MessageBoxIcon.Exclamation);
                                    frm.ShowDialog(frmExport);
                                    frm.Dispose();
                                    frmExport.Close();
                                }
                                else
                                {
                                    // The count is handed to the progress window before the
                                    // message is changed and the loading state is turned off.
                                    frmExport.Count = count;
                                    msg = "正在导出简历到文件夹{0}\n共{1}份简历，程序正在下载所有原始简历信息，请稍后....";
                                    msg = string.Format(msg, path, count);
                                    frmExport.SetMessage(msg);
                                    frmExport.SetIsLoading(false);
                                }
                            }
                            else
                            {
                                // The progress window is closed before the error is shown, so the
                                // error does not stay behind an open progress window.
                                frmExport.Close();
                                ShowError("简历导出任务发布失败。");
                            }
                        }));
                    }

                })).Start();
            }

            /// <summary>
            /// Asks the server for the résumé count of the folder, then refuses the export when the
            /// count is 0 or above 50000. Otherwise the progress window shows the count and the
            /// folder's path in the tree.
            /// </summary>
            public void ExportResume(FolderTreeNode_new folder)
            {
                // The cast requires nodes with these two serverID values to be JobFolderTreeNode
                // instances; any other node type throws InvalidCastException here.
                if (folder.folder.serverID == -1 || folder.folder.serverID == -4)
                {
                    ExportResumeJob_Temp((JobFolderTreeNode)folder, FolderManage.GetInstance().GetFolderPath(folder, out _));
                    return;
                }

                // The tree path is computed once on the UI thread and captured for the messages
                // below; the out value is not needed.
                string path = FolderManage.GetInstance().GetFolderPath(folder, out _);
                FrmExport frmExport = new FrmExport(string.Empty);
                string msg = "正在导出简历{0}，请勿关闭应用软件以免影响导出任务。";
                msg = string.Format(msg, folder.folder.folderName);
                frmExport.SetMessage(msg);
                frmExport.Text = "简历导出";
                frmExport.Show();
                int maxCount = 50000;
                new Thread(new ThreadStart(delegate
                {
                    JObject job = WebApi.IsResumes(folder.folder.serverID);
                    if (frmExport != null && !frmExport.IsDisposed && !frmExport.Disposing)
                    {
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            if (job["IsSuccess"].Value<bool>())
                            {
                                int count = job["Info"]["resumesCount"].Value<int>();

                                if (count == 0)
                                {
                                    msg = "该职位没有本地简历，无需导出。";
                                    var frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "温馨提示");
                                    frm.ShowDialog(frmExport);
                                    frm.Dispose();
                                    frmExport.Close();
                                }
                                else if (count > maxCount)
                                {
                                    msg = "选中职位共{1}份本地简历，超过{2}份简历，暂不支持本地导出。";
                                    // As in the temporary variant, {0} is absent, so the path is
                                    // passed but never appears in the text.
                                    msg = string.Format(msg, path, count, maxCount);
                                    var frm = new FrmMessageBox(msg, MessageBoxButtons.OK, "温馨提示", "", "LocalBakJob", MessageBoxIcon.Exclamation);
                                    frm.ShowDialog(frmExport);
                                    frm.Dispose();
                                    frmExport.Close();
                                }
                                else
                                {
                                    frmExport.Count = count;
                                    // Here {0} is used, so this message shows both the folder path
                                    // and the count.
                                    msg = "选中职位共{1}份简历，正在导出到我的电脑路径{0}\n导出过程中程序会下载所有原始简历信息，请稍等。";
                                    msg = string.Format(msg, path, count);
                                    frmExport.SetMessage(msg);
                                    frmExport.SetIsLoading(false);
                                }
                            }
                            else
                            {
                                frmExport.Close();
                                ShowError("简历导出任务发布失败。");
                            }
                        }));
                    }

                })).Start();
            }
    }
}
