using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 本地上传简历弹窗：选择文件/文件夹 → 识别（进度条）→ 识别结果 → 上传到当前文件夹（ResumeLocalUpload 驱动）
    /// </summary>
    public class ucLocalUpload : DSkinUserControl
    {
        public delegate void OpenResumesEventHandler(object sender, OpenResumesEventArgs e);
        [Description("点击打开简历时")]
        public event OpenResumesEventHandler OpenResumes;

        private List<MDistinguish> _list_File = new List<MDistinguish>();
        private FolderTreeNode_new _folder;
        private bool _isRecruit;
        private int? _jobId;
        private string _jobName;

        public ucLocalUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 工作线程里调用时转到界面线程
        /// </summary>
        private void UI(Action action)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        public void SetPnlAdd(bool isVisible)
        {
            UI(() => pnl_add.Visible = isVisible);
        }

        public void SetPnlUpload(bool isVisible)
        {
            UI(() => pnl_upload.Visible = isVisible);
        }

        public void SetDistinguishing(bool isDistinguishing)
        {
            UI(() =>
            {
                pnl_distinguish.Visible = isDistinguishing;
                if (isDistinguishing)
                {
                    lb_msg.Text = string.Empty;
                    progressBar.Value = 0;
                }
            });
        }

        public void SetProcessBarMax(int max)
        {
            UI(() => progressBar.Maximum = max);
        }

        public void SetProcessBar(int value, bool isShow)
        {
            UI(() =>
            {
                progressBar.Visible = isShow;
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value));
            });
        }

        /// <summary>
        /// 识别结果：state 为 1 的文件可上传
        /// </summary>
        public void SetDistingResult(List<MDistinguish> list)
        {
            _list_File = list ?? new List<MDistinguish>();
            UI(() =>
            {
                int ok = _list_File.Count(k => k.state == 1);
                lb_result.Text = string.Format("共识别 {0} 份简历，可上传 {1} 份", _list_File.Count, ok);
            });
        }

        public void SetFolder(FolderTreeNode_new folder)
        {
            _folder = folder;
            UI(() => lb_folder.Text = folder == null ? string.Empty : "上传到：" + folder.name);
        }

        public void SetRecruit(bool isRecruit)
        {
            _isRecruit = isRecruit;
            if (!isRecruit)
            {
                _jobId = null;
                _jobName = null;
            }
        }

        public void SetPosition(int? jobid, string jobName)
        {
            _jobId = jobid;
            _jobName = jobName;
            UI(() => lb_folder.Text = string.IsNullOrEmpty(jobName) ? lb_folder.Text : "应聘职位：" + jobName);
        }

        public void SetButtonUpload(bool isEnabled)
        {
            UI(() => btn_upload.Enabled = isEnabled);
        }

        public void SetLbUploadMsg(string msg)
        {
            UI(() => lb_msg.Text = msg);
        }

        /// <summary>
        /// 上传成功：关闭弹窗
        /// </summary>
        public void SetSuccessColse()
        {
            UI(() =>
            {
                if (Parent != null)
                {
                    Parent.Visible = false;
                }
                Dispose();
            });
        }

        /// <summary>
        /// 提示信息（HTML 只显示文字）
        /// </summary>
        public void ShowHtmlMsg(string msg)
        {
            UI(() => lb_msg.Text = Regex.Replace(msg ?? string.Empty, "<[^>]*>", " "));
        }

        /// <summary>
        /// 带出错路径的提示信息
        /// </summary>
        public void ShowHtmlMsg2(string msg, List<string> list_ErrorFolder)
        {
            string paths = list_ErrorFolder == null ? string.Empty : string.Join(Environment.NewLine, list_ErrorFolder);
            ShowHtmlMsg(msg + Environment.NewLine + paths);
        }

        private void btn_file_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.FileNames.Length > 0)
                {
                    ResumeLocalUpload.GetInstance().DistinguishResumes(dlg.FileNames);
                }
            }
        }

        private void btn_folder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(dlg.SelectedPath))
                {
                    ResumeLocalUpload.GetInstance().DistinguishResumes(new string[] { dlg.SelectedPath });
                }
            }
        }

        private void btn_upload_Click(object sender, EventArgs e)
        {
            string folderId = _folder == null ? "0" : _folder.folderId;
            string jobId = _isRecruit && _jobId.HasValue ? _jobId.Value.ToString() : "0";
            List<MDistinguish> list = _list_File.Where(k => k.state == 1).ToList();
            ResumeLocalUpload.GetInstance().Upload(list, folderId, jobId, "0", null, null, null);
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            List<int> rids = _list_File.Where(k => k.rid > 0).Select(k => k.rid).ToList();
            if (OpenResumes != null && rids.Count > 0)
            {
                OpenResumes(this, new OpenResumesEventArgs() { rid = rids[0], rids = rids });
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            ResumeLocalUpload.GetInstance().IsStopDistinguish = true;
            if (Parent != null)
            {
                Parent.Visible = false;
            }
            Dispose();
        }

        private DSkinPanel pnl_add;
        private DSkinPanel pnl_distinguish;
        private DSkinPanel pnl_upload;
        private DSkinButton btn_file;
        private DSkinButton btn_folder;
        private DSkinButton btn_upload;
        private DSkinButton btn_open;
        private DSkinButton btn_close;
        private ProgressBar progressBar;
        private DSkinLabel lb_folder;
        private DSkinLabel lb_result;
        private DSkinLabel lb_msg;

        private void InitializeComponent()
        {
            pnl_add = new DSkinPanel() { Location = new Point(20, 60), Size = new Size(560, 120), Name = "pnl_add" };
            pnl_distinguish = new DSkinPanel() { Location = new Point(20, 60), Size = new Size(560, 120), Name = "pnl_distinguish", Visible = false };
            pnl_upload = new DSkinPanel() { Location = new Point(20, 60), Size = new Size(560, 120), Name = "pnl_upload", Visible = false };
            btn_file = new DSkinButton() { Text = "选择简历文件", Location = new Point(100, 40), Size = new Size(150, 36), Name = "btn_file" };
            btn_folder = new DSkinButton() { Text = "选择文件夹", Location = new Point(300, 40), Size = new Size(150, 36), Name = "btn_folder" };
            progressBar = new ProgressBar() { Location = new Point(30, 50), Size = new Size(500, 20), Name = "progressBar" };
            lb_result = new DSkinLabel() { Location = new Point(30, 10), AutoSize = true, Name = "lb_result" };
            btn_upload = new DSkinButton() { Text = "上传", Location = new Point(140, 60), Size = new Size(120, 36), Name = "btn_upload" };
            btn_open = new DSkinButton() { Text = "查看简历", Location = new Point(300, 60), Size = new Size(120, 36), Name = "btn_open" };
            btn_close = new DSkinButton() { Text = "×", Location = new Point(560, 10), Size = new Size(30, 30), Name = "btn_close" };
            lb_folder = new DSkinLabel() { Location = new Point(20, 20), AutoSize = true, Name = "lb_folder" };
            lb_msg = new DSkinLabel() { Location = new Point(20, 200), Size = new Size(560, 120), Name = "lb_msg" };
            btn_file.Click += btn_file_Click;
            btn_folder.Click += btn_folder_Click;
            btn_upload.Click += btn_upload_Click;
            btn_open.Click += btn_open_Click;
            btn_close.Click += btn_close_Click;
            pnl_add.Controls.Add(btn_file);
            pnl_add.Controls.Add(btn_folder);
            pnl_distinguish.Controls.Add(progressBar);
            pnl_upload.Controls.Add(lb_result);
            pnl_upload.Controls.Add(btn_upload);
            pnl_upload.Controls.Add(btn_open);
            Controls.Add(btn_close);
            Controls.Add(lb_folder);
            Controls.Add(pnl_add);
            Controls.Add(pnl_distinguish);
            Controls.Add(pnl_upload);
            Controls.Add(lb_msg);
            BackColor = Color.White;
            Name = "ucLocalUpload";
            Size = new Size(600, 590);
        }
    }
}
