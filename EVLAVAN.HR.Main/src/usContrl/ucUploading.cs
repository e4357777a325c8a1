/*
 * Shows the current user's and team's local resume upload progress in a small skinned panel.
 * BindData fetches four counts from UploadFileInfoBLL and stores the done and total counts in
 * SuccessCount and TotalCount. It pushes them to the shared ucBottomTool instance and, while
 * visible, chooses between two overlapping panels. ShowBra shows the control and refreshes it, and
 * the back button hides it without refreshing. Both public methods move themselves onto the UI
 * thread, and any exception they hit is logged rather than rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Common;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// Panel that shows local resume upload progress, switching between the uploading panel and the
    /// idle panel.
    /// </summary>
    public class ucUploading : DSkin.Controls.DSkinUserControl
    {
        /// <summary>
        /// Written only by BindData; setting the property directly changes no label or bar.
        /// </summary>
        private int _successCount;
        /// <summary>
        /// 成功上传个数
        /// </summary>
        public int SuccessCount { get => _successCount; set => _successCount = value; }

        /// <summary>
        /// Includes failed items, so it only equals the done count when nothing is waiting,
        /// uploading or failed.
        /// </summary>
        private int _totalCount;
        /// <summary>
        /// 上传总数
        /// </summary>
        public int TotalCount { get => _totalCount; set => _totalCount = value; }
        public ucUploading()
        {
            InitializeComponent();
        }
        private delegate void DGBindData();
        /// <summary>
        /// Queries the counts again on every call; nothing is cached between calls.
        /// </summary>
        public void BindData()
        {
            try
            {
                // Calls from a worker thread are re-posted to the UI thread with a blocking
                // Invoke, so the caller waits until the data has been loaded and bound.
                if (this.InvokeRequired)
                {
                    DGBindData dg = BindData;
                    this.Invoke(dg);
                }
                else
                {
                    // pro[0] is the done count and pro[1] the total; pro[2] and pro[3] are added
                    // together as the failure count. All four indexes are read, so a shorter array
                    // throws and the catch below only logs it.
                    int[] pro = new UploadFileInfoBLL().GetProgressCountK18(
                        UserToken.UserId,
                        UserToken.TeamId
                        );
                    // The counts come as waiting, uploading, uploaded, failed: read below as done, total, failed.
                    pro = new[] { pro[2], pro[0] + pro[1] + pro[2] + pro[3], pro[3], 0 };
                    // The counts and the bottom toolbar are updated even while this panel is
                    // hidden; only the panel's own controls are skipped when Visible is false.
                    _successCount = pro[0];
                    _totalCount = pro[1];
                    // The toolbar gets only done and total, never the failure count.
                    ucBottomTool.GetInstance().SetLocalValues(pro[0], pro[1]);
                    if (this.Visible)
                    {
                        // A total of 0 or done equal to total both show the idle panel, so a
                        // finished batch looks the same as no batch at all.
                        if (pro[1] == 0 || pro[1] == pro[0])//没有上传数据
                        {
                            pnl_Uploading.Visible = false;
                            pnl_NoUpload.Visible = true;
                        }
                        else//正在上传
                        {
                            pnl_Uploading.Visible = true;
                            pnl_NoUpload.Visible = false;
                            //计算信息
                            int failCount = pro[2] + pro[3];
                            // lbhtm_fail renders HTML, so the font tag colours only the number.
                            lbhtm_fail.Text = string.Format("共<font color='red'>{0}</font>份简历上传失败", failCount);
                            // Maximum is set before Value so that Value stays within range; if
                            // done were larger than total, the progress bar would throw and the
                            // panel would stay half-updated.
                            this.pb_DownLoad.Maximum = pro[1];
                            this.pb_DownLoad.Value = pro[0];
                            this.lb_UploadingMsg.Text = string.Format("正在上传中{0}/{1}份", pro[0], pro[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the caller without a signal, and the panels keep whatever
                // state was set before the exception.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("上传队列界面绑定信息错误:" + ex.ToString());
            }
        }
        private delegate void DGShowBra(bool isVisible);
        /// <summary>
        /// Passing false only hides the control; the stored counts stay as they were until the next
        /// BindData.
        /// </summary>
        public void ShowBra(bool isVisible)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGShowBra dg = ShowBra;
                    this.Invoke(dg, isVisible);
                }
                else
                {
                    // Visible is set before BindData runs, because BindData only refreshes the
                    // panels when the control is visible.
                    this.Visible = isVisible;
                    if (isVisible)
                    {
                        // Raises this control above its siblings in the parent's z-order.
                        BringToFront();
                        BindData();
                    }

                }
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("上传队列界面显示错误:" + ex.ToString());
            }
        }

        //查看导入详情
        private void btn_UploadDetail_Click(object sender, EventArgs e)
        {
            // Both detail labels, on the idle panel and on the uploading panel, are wired to this
            // handler.
            ResumeLocalUpload.GetInstance().OpenLocalUploadDetail();
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            // Hides the control directly rather than through ShowBra, so no refresh follows.
            this.Visible = false;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnl_Uploading and pnl_NoUpload both cover the full 340x166 area at
        /// the origin, so only their Visible flags decide which one shows. dSkinPanel2 and btn_Back
        /// are added to dSkinPanel1 before the two panels, which keeps the top strip and the back
        /// button above them in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUploading));
            this.btn_Back = new DSkin.Controls.DSkinButton();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.pnl_Uploading = new DSkin.Controls.DSkinPanel();
            this.btn_UploadDetail = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.lbhtm_fail = new DSkin.Controls.DSkinHtmlLabel();
            this.lb_UploadingMsg = new DSkin.Controls.DSkinLabel();
            this.pb_DownLoad = new DSkin.Controls.DSkinProgressBar();
            this.pnl_NoUpload = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.btn_UploadDetail2 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.pnl_Uploading.SuspendLayout();
            this.pnl_NoUpload.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Back
            // 
            this.btn_Back.AdaptImage = true;
            this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Back.BaseColor = System.Drawing.Color.White;
            this.btn_Back.ButtonBorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btn_Back.ButtonBorderWidth = 1;
            this.btn_Back.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Back.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Back.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.btn_Back.HoverColor = System.Drawing.Color.Empty;
            this.btn_Back.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_minimize_sel;
            this.btn_Back.IsDrawText = false;
            this.btn_Back.IsPureColor = true;
            this.btn_Back.Location = new System.Drawing.Point(303, 0);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_minimize_nor;
            this.btn_Back.PressColor = System.Drawing.Color.Empty;
            this.btn_Back.PressedImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_minimize_sel;
            this.btn_Back.Radius = 10;
            this.btn_Back.ShowButtonBorder = true;
            this.btn_Back.Size = new System.Drawing.Size(37, 37);
            this.btn_Back.TabIndex = 1;
            this.btn_Back.Text = "返回";
            this.btn_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Back.TextPadding = 0;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.btn_Back);
            this.dSkinPanel1.Controls.Add(this.pnl_NoUpload);
            this.dSkinPanel1.Controls.Add(this.pnl_Uploading);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.dSkinPanel1.DuiBackgroundRender.Radius = 4;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(340, 166);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(340, 3);
            this.dSkinPanel2.TabIndex = 20;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // pnl_Uploading
            // 
            this.pnl_Uploading.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Uploading.Controls.Add(this.btn_UploadDetail);
            this.pnl_Uploading.Controls.Add(this.dSkinPictureBox1);
            this.pnl_Uploading.Controls.Add(this.lbhtm_fail);
            this.pnl_Uploading.Controls.Add(this.lb_UploadingMsg);
            this.pnl_Uploading.Controls.Add(this.pb_DownLoad);
            this.pnl_Uploading.Location = new System.Drawing.Point(0, 0);
            this.pnl_Uploading.Name = "pnl_Uploading";
            this.pnl_Uploading.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_Uploading.RightBottom")));
            this.pnl_Uploading.Size = new System.Drawing.Size(340, 166);
            this.pnl_Uploading.TabIndex = 18;
            this.pnl_Uploading.Text = "dSkinPanel2";
            // 
            // btn_UploadDetail
            // 
            this.btn_UploadDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_UploadDetail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.btn_UploadDetail.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_UploadDetail.Location = new System.Drawing.Point(258, 135);
            this.btn_UploadDetail.Name = "btn_UploadDetail";
            this.btn_UploadDetail.Size = new System.Drawing.Size(54, 18);
            this.btn_UploadDetail.TabIndex = 21;
            this.btn_UploadDetail.Text = "查看详情";
            this.btn_UploadDetail.Click += new System.EventHandler(this.btn_UploadDetail_Click);
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_caution_small;
            this.dSkinPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(20, 135);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(14, 14);
            this.dSkinPictureBox1.TabIndex = 20;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // lbhtm_fail
            // 
            this.lbhtm_fail.AutoSize = false;
            this.lbhtm_fail.BaseStylesheet = null;
            this.lbhtm_fail.Location = new System.Drawing.Point(40, 135);
            this.lbhtm_fail.Name = "lbhtm_fail";
            this.lbhtm_fail.Size = new System.Drawing.Size(123, 27);
            this.lbhtm_fail.TabIndex = 19;
            this.lbhtm_fail.Text = "共<font color='red'>0</font>份简历上传失败";
            // 
            // lb_UploadingMsg
            // 
            this.lb_UploadingMsg.AutoSize = false;
            this.lb_UploadingMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_UploadingMsg.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.lb_UploadingMsg.Location = new System.Drawing.Point(30, 75);
            this.lb_UploadingMsg.Name = "lb_UploadingMsg";
            this.lb_UploadingMsg.Size = new System.Drawing.Size(280, 18);
            this.lb_UploadingMsg.TabIndex = 18;
            this.lb_UploadingMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_DownLoad
            // 
            this.pb_DownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_DownLoad.AutoSize = false;
            this.pb_DownLoad.BackColor = System.Drawing.Color.FromArgb(225, 230, 234);
            this.pb_DownLoad.Borders.AllWidth = 0;
            this.pb_DownLoad.Borders.BottomWidth = 0;
            this.pb_DownLoad.Borders.LeftWidth = 0;
            this.pb_DownLoad.Borders.RightWidth = 0;
            this.pb_DownLoad.Borders.TopWidth = 0;
            this.pb_DownLoad.DuiBackgroundRender.BorderColor = System.Drawing.Color.White;
            this.pb_DownLoad.DuiBackgroundRender.Radius = 8;
            this.pb_DownLoad.DuiBackgroundRender.RenderBorders = true;
            this.pb_DownLoad.ForeColor = System.Drawing.Color.White;
            this.pb_DownLoad.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(76, 137, 251)};
            this.pb_DownLoad.ForeColorsAngle = 0F;
            this.pb_DownLoad.Location = new System.Drawing.Point(30, 60);
            this.pb_DownLoad.Name = "pb_DownLoad";
            this.pb_DownLoad.Size = new System.Drawing.Size(280, 8);
            this.pb_DownLoad.TabIndex = 17;
            this.pb_DownLoad.Text = "";
            this.pb_DownLoad.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pb_DownLoad.Value = 100;
            // 
            // pnl_NoUpload
            // 
            this.pnl_NoUpload.BackColor = System.Drawing.Color.Transparent;
            this.pnl_NoUpload.Controls.Add(this.dSkinLabel3);
            this.pnl_NoUpload.Controls.Add(this.dSkinPictureBox2);
            this.pnl_NoUpload.Controls.Add(this.btn_UploadDetail2);
            this.pnl_NoUpload.Location = new System.Drawing.Point(0, 0);
            this.pnl_NoUpload.Name = "pnl_NoUpload";
            this.pnl_NoUpload.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_NoUpload.RightBottom")));
            this.pnl_NoUpload.Size = new System.Drawing.Size(340, 166);
            this.pnl_NoUpload.TabIndex = 19;
            this.pnl_NoUpload.Text = "dSkinPanel2";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(146, 148, 167);
            this.dSkinLabel3.Location = new System.Drawing.Point(125, 100);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(91, 18);
            this.dSkinLabel3.TabIndex = 24;
            this.dSkinLabel3.Text = "暂无上传任务";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_re_ill_13;
            this.dSkinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(80, 30);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(180, 62);
            this.dSkinPictureBox2.TabIndex = 23;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // btn_UploadDetail2
            // 
            this.btn_UploadDetail2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_UploadDetail2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.btn_UploadDetail2.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_UploadDetail2.Location = new System.Drawing.Point(106, 133);
            this.btn_UploadDetail2.Name = "btn_UploadDetail2";
            this.btn_UploadDetail2.Size = new System.Drawing.Size(128, 18);
            this.btn_UploadDetail2.TabIndex = 22;
            this.btn_UploadDetail2.Text = "查看导入详情";
            this.btn_UploadDetail2.Click += new System.EventHandler(this.btn_UploadDetail_Click);
            // 
            // ucUploading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucUploading";
            this.Size = new System.Drawing.Size(340, 166);
            this.dSkinPanel1.ResumeLayout(false);
            this.pnl_Uploading.ResumeLayout(false);
            this.pnl_Uploading.PerformLayout();
            this.pnl_NoUpload.ResumeLayout(false);
            this.pnl_NoUpload.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent; BindData changes only pb_DownLoad,
        /// lb_UploadingMsg, lbhtm_fail and the two panels' visibility.
        /// </summary>
        private DSkin.Controls.DSkinButton btn_Back;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinProgressBar pb_DownLoad;
        private DSkin.Controls.DSkinPanel pnl_Uploading;
        private DSkin.Controls.DSkinLabel lb_UploadingMsg;
        private DSkin.Controls.DSkinHtmlLabel lbhtm_fail;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel btn_UploadDetail;
        private DSkin.Controls.DSkinPanel pnl_NoUpload;
        private DSkin.Controls.DSkinLabel btn_UploadDetail2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
    }
}
