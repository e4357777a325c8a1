/*
 * Shows a resume's folder path in a label, with a tooltip naming who created and last changed it.
 * SetCreator sets the tooltip on the UI thread. If no path has been stored yet, it starts a
 * background thread. That thread loads the resume for rid and the current team, and resolves its
 * folder path. It then hands the text to SetPath, which uses Invoke to write _folderPath and the
 * label on the UI thread. The control's handle must exist before SetCreator is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucResumePath : BaseUserContrl
    {
        /// <summary>
        /// 简历ID
        /// </summary>
        private int rid;

        public int Rid
        {
            get { return rid; }
            set { rid = value; }
        }

        private string _folderNickname;

        public string FolderNickname
        {
            get { return _folderNickname; }
            set { _folderNickname = value; }
        }

        private string _folderPath;

        Main.Common.CommonOpt commonOpt = new Main.Common.CommonOpt();
        ResumeBLL resumeBLL = new ResumeBLL();

        private IContainer components = null;
        private DSkin.Controls.DSkinHtmlLabel lb_Path;
        private DSkin.Controls.DSkinPictureBox pic_resume;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private PictureBox pictureBox1;

        public ucResumePath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置创建人和修改人
        /// </summary>
        /// <param name="_Creator"></param>
        /// <param name="_Updator"></param>
        public void SetCreator(string _Creator, string _Updator)
        {
            // An empty name becomes an empty string. For example, "Li" becomes "(创)：Li" and a
            // missing updater adds nothing after the two spaces.
            _Creator = !string.IsNullOrEmpty(_Creator) ? string.Format("(创)：{0}", _Creator) : string.Empty;
            _Updator = !string.IsNullOrEmpty(_Updator) ? string.Format("(改)：{0}", _Updator) : string.Empty;
            this.Invoke(new MethodInvoker(delegate
            {
                commonOpt.ShowToolTip(pic_resume, _Creator + "  " + _Updator);
            }));
            // _folderPath is written only by SetPath, so once a non-empty path is stored, later
            // calls skip the fetch. An empty result leads to a new fetch on every call.
            if (string.IsNullOrEmpty(_folderPath))
            {
                GetFilePath();
            }
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        public void GetFilePath()
        {
            Thread thread = new Thread(ThreadGetFilePath);
            // A background thread does not keep the process running on exit.
            thread.IsBackground = true;
            thread.Name = "获取简历地址线程";
            thread.Start();
        }

        /// <summary>
        /// 简历地址线程
        /// </summary>
        private void ThreadGetFilePath()
        {
            try
            {
                // Rid must be set first. A null resume leaves the label unchanged.
                var resume = resumeBLL.GetResume(rid, UserToken.TeamId);
                if (resume != null)
                {
                    // Missing folder_id or folder_type values are passed as 0.
                    var path = Main.Common.FolderManage.GetInstance().GetFilePath(resume.folder_id.GetValueOrDefault(), resume.status, resume.folder_type.GetValueOrDefault(), true);
                    // For example, nickname "Tech" with an empty path gives "Tech（文件夹或已删除）".
                    if (path == string.Empty && !string.IsNullOrEmpty(_folderNickname))
                    {
                        path = _folderNickname + "（文件夹或已删除）";
                    }
                    SetPath(path);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the label keeps its previous text.
                _2haoZP.Common.WebApi.Log("ucResuemPath 获取简历地址线程异常：" + ex.ToString());
            }
            

        }

        private void SetPath(String path)
        {
            try
            {
                // Invoke blocks this worker thread until the UI thread has run the delegate.
                this.Invoke(new MethodInvoker(delegate
                {
                    _folderPath = path;
                    this.lb_Path.Text = string.Format("{0}", path);
                }));
            }
            catch(Exception ex)
            {
                _2haoZP.Common.WebApi.Log("ucResuemPath 设置简历地址线程异常：" + ex.ToString());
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
        /// lb_Path holds the path text. pic_resume carries the tooltip.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Path = new DSkin.Controls.DSkinHtmlLabel();
            this.pic_resume = new DSkin.Controls.DSkinPictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Path
            // 
            this.lb_Path.AutoSize = false;
            this.lb_Path.BaseStylesheet = null;
            this.lb_Path.Location = new Point(105, 13);
            this.lb_Path.Name = "lb_Path";
            this.lb_Path.Size = new Size(651, 18);
            this.lb_Path.TabIndex = 14;
            this.lb_Path.Text = null;
            // 
            // pic_resume
            // 
            this.pic_resume.Image = Properties.Resources.ic_user_add;
            this.pic_resume.Images = new Image[] { Properties.Resources.ic_user_add };
            this.pic_resume.Location = new Point(10, 14);
            this.pic_resume.Name = "pic_resume";
            this.pic_resume.Size = new Size(16, 16);
            this.pic_resume.TabIndex = 12;
            this.pic_resume.Text = string.Empty;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new Point(40, 13);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(66, 18);
            this.dSkinLabel2.TabIndex = 13;
            this.dSkinLabel2.Text = string.Empty;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Properties.Resources.line_4_2x;
            this.pictureBox1.Location = new Point(34, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(1, 12);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // ucResumePath
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_Path);
            this.Controls.Add(this.pic_resume);
            this.Controls.Add(this.dSkinLabel2);
            this.Name = "ucResumePath";
            this.Size = new Size(751, 44);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
