/*
 * Shows the progress of the shared BackupsResumes backup and lets the user open the finished
 * backup folder. Load first fills the view from the singleton's last record, then switches the
 * backup to Manual mode, resumes it and subscribes to its progress events. Both paths update
 * controls through BeginInvoke and show the finish panel instead of the loading panel once
 * finished_count equals a positive total_count. Closing before the backup finishes needs
 * confirmation, and FormClosed unsubscribes and returns the backup to Auto mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Threads;

namespace EVLAVAN.HR.Main.Forms.Resume {
    public partial class FrmBackupsResumes : DSkin.Forms.DSkinForm {

        /// <summary>
        /// Folder reported by the latest record or event; while it stays empty the open-folder
        /// button does nothing.
        /// </summary>
        string save_path = "";
        /// <summary>
        /// Written only inside the BeginInvoke callbacks; it decides whether FormClosing asks for
        /// confirmation.
        /// </summary>
        bool isFinished = false;

        public FrmBackupsResumes() {
            InitializeComponent();
        }

        private void FrmBackupsResumes_Load(object sender, EventArgs e) {

            // With a null record or a zero total, the panels keep their designer state until the
            // first progress event arrives.
            r_backups_recode recode = BackupsResumes.GetInstance().GetRecode();
            if (recode != null)   {
                if (recode.total_count > 0) {
                    // BeginInvoke needs a live window handle, so the update is skipped when there
                    // is none or the form is being disposed.
                    if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing) {
                        BeginInvoke(new MethodInvoker(delegate () {

                            save_path = recode.save_path;
                            if (recode.total_count > 0 && recode.total_count == recode.finished_count) {
                                pnl_loading.Visible = false;
                                pnl_finish.Visible = true;
                                isFinished = true;
                            } else {
                                pnl_loading.Visible = true;
                                pnl_finish.Visible = false;
                                isFinished = false;

                                pb_DownLoad.Maximum = recode.total_count;
                                pb_DownLoad.Value = recode.finished_count;
                                // Integer percent, truncated: 7 of 30 gives 700 / 30 = 23, shown
                                // as "23%"; the outer total_count > 0 check rules out division by
                                // zero.
                                lb_progress.Text = recode.finished_count * 100 / recode.total_count + "%";

                                // A non-empty remark is put in front of the counts and shown in
                                // red; otherwise the counts are shown in grey.
                                if (string.IsNullOrEmpty(recode.remark)) {
                                    lb_msg.Text = string.Format("总{1}份，已完成{0}份，请勿关闭本窗口！", recode.finished_count, recode.total_count);
                                    lb_msg.ForeColor = Color.FromArgb(146, 148, 167);
                                } else {
                                    lb_msg.Text = string.Format("{0}，已完成{1}份/总{2}份，请勿关闭本窗口！", recode.remark, recode.finished_count, recode.total_count);
                                    lb_msg.ForeColor = Color.FromArgb(251, 76, 77);
                                }
                            }
                        }));
                    }
                }
            }
            // The subscription comes after Continue, so events raised before it do not reach this
            // form.
            BackupsResumes.GetInstance().ChangeMode(BackupsMode.Manual);
            BackupsResumes.GetInstance().Continue();
            BackupsResumes.GetInstance().BackupsResumeProgressChange += BackupsResumes_BackupsResumeProgressChange;
        }

        private void BackupsResumes_BackupsResumeProgressChange(object sender, BackupsResumeProgress e) {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing) {
                this.BeginInvoke(new MethodInvoker(delegate () {

                    save_path = e.save_path;
                    if (e.total_count > 0 && e.total_count == e.finished_count) {
                        pnl_loading.Visible = false;
                        pnl_finish.Visible = true;
                        isFinished = true;
                    } else {
                        pnl_loading.Visible = true;
                        pnl_finish.Visible = false;
                        isFinished = false;
                        // Unlike Load, a zero total leaves the previous Maximum and percent text
                        // in place, while Value below is still set.
                        if (e.total_count>0) {
                            pb_DownLoad.Maximum = e.total_count;
                            lb_progress.Text = e.finished_count * 100 / e.total_count + "%";
                        }
                        pb_DownLoad.Value = e.finished_count;
                        if (string.IsNullOrEmpty(e.msg)) {
                            lb_msg.Text = string.Format("总{1}份，已完成{0}份，请勿关闭本窗口！", e.finished_count, e.total_count);
                            lb_msg.ForeColor = Color.FromArgb(146, 148, 167);
                        } else {
                            lb_msg.Text = string.Format("{0}，已完成{1}份/总{2}份，请勿关闭本窗口！", e.msg, e.finished_count, e.total_count);
                            lb_msg.ForeColor = Color.FromArgb(251, 76, 77);
                        }
                    }
                }));
            }
        }

        private void FrmBackupsResumes_FormClosing(object sender, FormClosingEventArgs e) {
            // Once the backup is finished the form closes without a prompt; otherwise OK lets the
            // close go on with DialogResult OK and any other answer cancels it.
            if (!isFinished) {
                FrmMessageBox frmMessage = new FrmMessageBox("关闭后，本次备份将会终止。确定终止当前备份？", MessageBoxButtons.OKCancel, "否", "是", "备份提示", MessageBoxIcon.Warning);
                if (frmMessage.ShowDialog(this) == DialogResult.OK) {
                    this.DialogResult = DialogResult.OK;
                    frmMessage.Dispose();
                } else {
                    frmMessage.Dispose();
                    e.Cancel = true;
                }
                frmMessage.Dispose();
            }
        }

        private void ucButton_OpenFolder_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(save_path)) {
                // Quotes are stripped and the path is wrapped in quotes so a path with spaces
                // reaches explorer as one argument.
                Process.Start("explorer.exe", "\"" + save_path.Replace("\"", "") + "\"");
            }
        }

        private void FrmBackupsResumes_FormClosed(object sender, FormClosedEventArgs e) {
            // Unsubscribing stops the singleton from calling into this closed form, and Auto mode
            // is restored.
            BackupsResumes.GetInstance().BackupsResumeProgressChange -= BackupsResumes_BackupsResumeProgressChange;
            BackupsResumes.GetInstance().ChangeMode(BackupsMode.Auto);
        }
    }
}
