/*
 * Shows a small panel with a résumé's creator, updater and save location. SetCreator fills the two
 * name labels through the UI thread, so it can be called from any thread. GetFilePath starts a
 * worker that loads the résumé for the current id and team, asks FolderManage for its folder path,
 * and falls back to the folder nickname when that path is empty. The worker then passes the result
 * to SetPath, which writes it to the HTML label on the UI thread. The id and nickname are plain
 * fields read by the worker, so changing them while a lookup runs affects that lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DSkin.DirectUI;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    public class ucBasePositionPrompt : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Résumé id read by the lookup thread; set it before calling GetFilePath.
        /// </summary>
        private int rid;
        /// <summary>
        /// Plain accessor with no validation; the worker thread reads the backing field directly,
        /// so a value set here takes effect on the next GetFilePath call or on one still running.
        /// </summary>
        public int Rid
        {
            get { return rid; }
            set { rid = value; }
        }

        /// <summary>
        /// Source of the fallback folder name; null or empty turns the fallback off, so an empty
        /// path from FolderManage is then shown as-is.
        /// </summary>
        private string _folderNickname = null;
        public string FolderNickname
        {
            get { return _folderNickname; }
            set { _folderNickname = value; }
        }

        private string _folderPath = null;

        private CommonOpt commonOpt;
        private ResumeBLL resumeBLL;
        public ucBasePositionPrompt()
        {
            commonOpt = new CommonOpt();
            resumeBLL = new ResumeBLL();

            InitializeComponent();
        }

        #region dui事件方法******************************

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void dui_btn_close_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Only hides the panel. It stays in its parent and keeps its last label values until
            // it is shown and refreshed again.
            this.Visible = false;
        }

        #endregion dui事件方法******************************

        #region 刷新数据方法******************************

        /// <summary>
        /// 绑定主要数据
        /// </summary>
        public void ReDataBind(string msg)
        {
        }
        /// <summary>
        /// 更新创建人与更新人
        /// </summary>
        /// <param name="_Creator"></param>
        public void SetCreator(string _Creator, string _Updator)
        {
            // Uses Invoke, not a direct assignment, so this may be called from a worker thread; it
            // blocks the caller until the UI thread runs it.
            this.Invoke(new MethodInvoker(delegate()
            {
                this.lb_creater.Text = _Creator;
                this.lb_updater.Text = _Updator;
            }));
        }

        /// <summary>
        /// 获取简历保存位置
        /// </summary>
        public void GetFilePath()
        {
            // A background thread keeps the résumé lookup off the UI thread, and IsBackground lets
            // the process exit without waiting for it. Each call starts a new thread, so
            // overlapping calls may finish in either order and the last SetPath wins.
            Thread t = new Thread(new ThreadStart(ThreadGetFilePath));
            t.IsBackground = true;
            t.Name = "GetFilePath -- GBL";
            t.Start();
        }
        /// <summary>
        /// 获取本地文件所在文件夹(通用方法)
        /// </summary>
        private void ThreadGetFilePath()
        {
            // Any exception, including one from SetPath's Invoke path, is only logged; the label
            // is left unchanged.
            try
            {
                // When no résumé is found, SetPath is never called, so the label keeps whatever
                // path was shown before.
                Resume resume = resumeBLL.GetResume(this.rid, UserToken.TeamId);
                // Null folder id and type become 0 through GetValueOrDefault. If FolderManage
                // returns an empty string and the nickname is, for example, "Design", the path
                // becomes "Design/简历". A null return does not equal string.Empty, so it skips the
                // fallback and reaches SetPath unchanged.
                if (resume != null)
                {
                    // 通过职位文件夹ID获取文件目录路径
                    string path = FolderManage.GetInstance().GetFilePath(resume.folder_id.GetValueOrDefault(), resume.status, resume.folder_type.GetValueOrDefault(), true);
                    // 如果在职位文件夹列表中的路径为空
                    if (path == string.Empty && !string.IsNullOrEmpty(_folderNickname))
                    {
                        // 文件夹路径封装结果
                        path = _folderNickname + "/" + "简历";
                    }
                    // 设置路径
                    SetPath(path);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("获取本地文件所在文件夹(base)：" + ex.ToString());
            }
        }

        private void SetPath(string path)
        {
            MethodInvoker invoker = null;
            // The delegate captures the path argument, so each SetPath call shows its own result
            // even when several workers finish close together.
            invoker = delegate()
            {
                _folderPath = path;
                // The path goes in unescaped as both href and link text; a path containing a
                // double quote or angle bracket would alter the HTML the label renders.
                this.lb_Path.Text = string.Format("<a href=\"{0}\" target=\"_blank\">{0}</a>", path);
            };
            try
            {
                // Invoke throws if the control's handle is gone, for example when the panel was
                // disposed while the lookup thread ran; the error is logged instead of escaping
                // the background thread.
                this.Invoke(invoker);
            }
            catch (Exception ex)
            {
                WebApi.Log("获取本地文件所在文件夹(SetPath)：" + ex.ToString());
            }
        }

        #endregion 刷新数据方法******************************

        #region 组件生成代码******************************


        /// <summary>
        /// Disposes only the designer container. The labels and picture box are in Controls, and
        /// base.Dispose disposes them with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uses a fixed pixel layout with AutoScaleMode None, so the 345x116 panel does not rescale
        /// with system DPI. The small triangle at the top edge points out of lb_main's rounded
        /// border. lb_main is added last, which puts it at the back of the z-order behind the text
        /// labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_triangle = new DSkin.Controls.DSkinPictureBox();
            this.lb_main = new DSkin.Controls.DSkinLabel();
            this.lb_resume_source = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_creater = new DSkin.Controls.DSkinLabel();
            this.lb_Path = new DSkin.Controls.DSkinHtmlLabel();
            this.lb_updater = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // pic_triangle
            // 
            this.pic_triangle.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_triangle;
            this.pic_triangle.Image = null;
            this.pic_triangle.Images = null;
            this.pic_triangle.Location = new System.Drawing.Point(317, 1);
            this.pic_triangle.Name = "pic_triangle";
            this.pic_triangle.Size = new System.Drawing.Size(10, 6);
            this.pic_triangle.TabIndex = 137;
            this.pic_triangle.Text = "dSkinPictureBox1";
            // 
            // lb_main
            // 
            this.lb_main.AutoSize = false;
            this.lb_main.BackColor = System.Drawing.Color.White;
            this.lb_main.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lb_main.DuiBackgroundRender.Radius = 6;
            this.lb_main.DuiBackgroundRender.RenderBorders = true;
            this.lb_main.Location = new System.Drawing.Point(0, 6);
            this.lb_main.Name = "lb_main";
            this.lb_main.Size = new System.Drawing.Size(345, 110);
            this.lb_main.TabIndex = 136;
            // 
            // lb_resume_source
            // 
            this.lb_resume_source.AutoSize = false;
            this.lb_resume_source.BackColor = System.Drawing.Color.White;
            this.lb_resume_source.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_resume_source.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lb_resume_source.Location = new System.Drawing.Point(14, 71);
            this.lb_resume_source.Name = "lb_resume_source";
            this.lb_resume_source.Size = new System.Drawing.Size(64, 17);
            this.lb_resume_source.TabIndex = 162;
            this.lb_resume_source.Text = "保存位置：";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.BackColor = System.Drawing.Color.White;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel1.Location = new System.Drawing.Point(14, 21);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(64, 17);
            this.dSkinLabel1.TabIndex = 164;
            this.dSkinLabel1.Text = "创建人：";
            // 
            // lb_creater
            // 
            this.lb_creater.BackColor = System.Drawing.Color.White;
            this.lb_creater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_creater.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_creater.Location = new System.Drawing.Point(66, 21);
            this.lb_creater.Name = "lb_creater";
            this.lb_creater.Size = new System.Drawing.Size(29, 18);
            this.lb_creater.TabIndex = 165;
            this.lb_creater.Text = "张三";
            // 
            // lb_Path
            // 
            this.lb_Path.AutoSize = false;
            this.lb_Path.BackColor = System.Drawing.Color.White;
            this.lb_Path.BaseStylesheet = null;
            this.lb_Path.Location = new System.Drawing.Point(80, 71);
            this.lb_Path.Name = "lb_Path";
            this.lb_Path.Size = new System.Drawing.Size(258, 38);
            this.lb_Path.TabIndex = 166;
            this.lb_Path.Text = null;
            // 
            // lb_updater
            // 
            this.lb_updater.BackColor = System.Drawing.Color.White;
            this.lb_updater.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_updater.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.lb_updater.Location = new System.Drawing.Point(89, 46);
            this.lb_updater.Name = "lb_updater";
            this.lb_updater.Size = new System.Drawing.Size(29, 18);
            this.lb_updater.TabIndex = 168;
            this.lb_updater.Text = "张三";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.BackColor = System.Drawing.Color.White;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel4.Location = new System.Drawing.Point(14, 46);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(80, 17);
            this.dSkinLabel4.TabIndex = 167;
            this.dSkinLabel4.Text = "修改人：";
            // 
            // ucBasePositionPrompt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lb_updater);
            this.Controls.Add(this.dSkinLabel4);
            this.Controls.Add(this.lb_Path);
            this.Controls.Add(this.lb_creater);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.lb_resume_source);
            this.Controls.Add(this.pic_triangle);
            this.Controls.Add(this.lb_main);
            this.Name = "ucBasePositionPrompt";
            this.Size = new System.Drawing.Size(345, 116);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DSkin.Controls.DSkinPictureBox pic_triangle;
        private DSkin.Controls.DSkinLabel lb_main;
        private DSkin.Controls.DSkinLabel lb_resume_source;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lb_creater;
        private DSkin.Controls.DSkinHtmlLabel lb_Path;
        private DSkin.Controls.DSkinLabel lb_updater;
        private DSkin.Controls.DSkinLabel dSkinLabel4;

        #endregion
    }
}
