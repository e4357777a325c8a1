/*
 * Checks a resume for duplicate and similar entries while a progress bar advances once per second.
 * On load, IsBrowerCheck picks the path: the check goes either through the ucResumeGrab control
 * and its completion event, or through ResumeGrabManage on a pool task using FilePath. Both paths
 * end in CheckResumeComplete, which switches between three stacked panels: progress, failure with
 * retry and feedback links, and a queued-wait message. On success it splits the results into
 * ListSource and ListSimilar and sets DialogResult.OK. Callers set IsBrowerCheck, FilePath or
 * UcResumeGrab before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public class FrmCheckResumeMatch : FrmBaseForm
    {
        /// <summary>
        /// Read in Load and again on retry to choose the check path, so it has to be set before the
        /// form is shown.
        /// </summary>
        private bool isBrowerCheck = false;
        /// <summary>
        /// 为true表示浏览器检测,反之,false不是
        /// </summary>
        [Description("为true表示浏览器检测,反之,false不是"), Category("自定义")]
        public bool IsBrowerCheck
        {
            get { return isBrowerCheck; }
            set { isBrowerCheck = value; }
        }

        /// <summary>
        /// Used only on the non-browser path, where it is handed unchanged to
        /// ResumeGrabManage.CheckResume.
        /// </summary>
        private string filePath;
        /// <summary>
        /// 文件路径
        /// </summary>
        [Description("文件路径"), Category("自定义"), Browsable(false)]
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// Needed when IsBrowerCheck is true: CheckResume calls it directly, and Load subscribes to
        /// its completion event only when it is set.
        /// </summary>
        private ucResumeGrab _ucResumeGrab = null;
        /// <summary>
        /// 保存简历控件
        /// </summary>
        [Description("保存简历控件"), Category("自定义"), Browsable(false)]
        public ucResumeGrab UcResumeGrab
        {
            get { return _ucResumeGrab; }
            set { _ucResumeGrab = value; }
        }

        /// <summary>
        /// Holds the type 1 entries after a finished check and stays null until then.
        /// </summary>
        private List<GraspingRepeat> _listSource = null;
        /// <summary>
        /// 重复简历列表数据
        /// </summary>
        [Description("重复简历列表数据"), Category("自定义"), Browsable(false)]
        public List<GraspingRepeat> ListSource
        {
            get { return _listSource; }
            set { _listSource = value; }
        }

        /// <summary>
        /// Holds the type 2 entries after a finished check, taken from the same result list as
        /// ListSource.
        /// </summary>
        private List<GraspingRepeat> listSimilar = null;
        /// <summary>
        /// 相似简历列表数据
        /// </summary>
        [Description("相似简历列表数据"), Category("自定义"), Browsable(false)]
        public List<GraspingRepeat> ListSimilar
        {
            get { return listSimilar; }
            set { listSimilar = value; }
        }
        /// <summary>
        /// 点击反馈事件
        /// </summary>
        public event EventHandler FeedbackClick;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCheckResumeMatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is both the bar maximum and the cap in Tick. The bar fills after 30 ticks and then
        /// holds still until a result comes.
        /// </summary>
        private int second = 30;
        /// <summary>
        /// Only the timer handler and the retry reset write this tick count. Completion fills the
        /// bar directly without touching it.
        /// </summary>
        private int value = 0;
        private void FrmCheckResumeMatch_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and returning here keeps it from starting a timer or
            // a check.
            if (DesignMode) { return; }
            try
            {
                //滚动条每秒前进一格
                pb_CheckResume.Maximum = second;
                //启动计时器
                SetTime();

                if (IsBrowerCheck)
                {
                    lab_feedback.Visible = true;
                    // The handler is attached once here and detached in Dispose. Retry reuses the
                    // same subscription instead of adding another.
                    if (_ucResumeGrab != null) _ucResumeGrab.CheckResumeComplete += CheckResumeComplete;
                    CheckResume();
                }
                else
                {
                    lab_feedback.Visible = false;
                    // The task starts before the panel lines below run. Its completion goes
                    // through Invoke, which waits for the UI thread, and that thread is still busy
                    // in Load, so this panel switch always happens first.
                    IsNotBrowerCheckResume(FilePath);
                }

                pnl_1.Visible = true;
                pnl_2.Visible = false;
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the dialog stays on whatever panel it was showing.
                WebApi.Log("检查简历异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and can set the bar without
        /// Invoke. It is created once in SetTime and restarted by retry.
        /// </summary>
        Timer timer1 = null;
        /// <summary>
        /// 启动计时器，每秒推进滚动条
        /// </summary>
        private void SetTime()
        {
            timer1 = new Timer();
            timer1.Interval = 1000;
            timer1.Start();
            // Attaching after Start loses no tick, because the first tick fires only after a full
            // interval.
            timer1.Tick += (object sender, EventArgs e) =>
            {
                value++;
                // Tick caps value at Maximum (second), since the progress bar may reject a larger
                // value.
                if (value > second) value = second;
                pb_CheckResume.Value = value;
            };
        }

        /// <summary>
        /// 开始检查简历
        /// </summary>
        private void CheckResume()
        {
            // Each run gets a fresh 32-character hex id with no dashes ("N" format), so retries
            // are not matched to earlier requests.
            string checkResumeId = Guid.NewGuid().ToString("N");
            // The result does not return here. It arrives later through the CheckResumeComplete
            // event subscribed in Load.
            _ucResumeGrab.CheckResume(checkResumeId);
        }

        /// <summary>
        /// 检查简历结果
        /// </summary>
        private void CheckResumeComplete(bool blResult, List<GraspingRepeat> list, ResumeGrabQueueInfo queueInfo, int minute)
        {
            // The non-browser path calls this from a pool thread, so the UI work is marshalled
            // through Invoke. Invoke throws if the handle is gone, for example when the form
            // closes before the result arrives.
            this.Invoke(new MethodInvoker(() =>
            {
                // False means the check failed and leads to the retry panel. True means it either
                // finished or was queued.
                if (blResult)
                {
                    // Filling the bar before stopping the timer makes a finished check always show
                    // a full bar, even if it ends before the 30 seconds run out.
                    pb_CheckResume.Value = second;
                    timer1.Stop();

                    // A positive minute means the check is still queued. The dialog stays open on
                    // the wait panel and DialogResult is not set.
                    if (minute > 0)
                    {
                        //仍在计算中的，显示预计完成时间
                        pnl_1.Visible = false;
                        pnl_2.Visible = false;
                        html_info.Text = string.Format("预计{0}分钟后完成", minute);
                        pnl_3.Visible = true;
                        // All three panels share one location and size, so the one shown is also
                        // brought to the front.
                        pnl_3.BringToFront();
                    }
                    else
                    {
                        if (list != null && list.Count > 0)
                        {
                            list.ForEach(p =>
                            {
                                // Only the exact string "100%" counts as a duplicate (type 1).
                                // Every other similarity value, including null-free variants like
                                // "100.0%", becomes similar (type 2).
                                p.type = p.similarity.Equals("100%") ? 1 : 2;
                            });
                        }

                        // An empty or null result leaves both lists null rather than empty, so
                        // callers reading ListSource or ListSimilar after DialogResult.OK must
                        // check for null.
                        _listSource = list == null || list.Count <= 0 ? null : list.Where(p => p.type == 1).ToList();
                        // Example: similarities "100%", "85%" and "100%" give ListSource two
                        // entries and ListSimilar one.
                        listSimilar = list == null || list.Count <= 0 ? null : list.Where(p => p.type == 2).ToList();

                        // Setting DialogResult closes a modal dialog, so the split lists must be
                        // assigned before this line.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    // The timer is not stopped on failure, so value keeps counting behind the
                    // hidden progress panel until retry resets it.
                    pnl_1.Visible = false;
                    pnl_2.Visible = true;
                    // The queue info is kept on the label so a later feedback click can pass it
                    // on. On the non-browser path it is always null, and feedback then does
                    // nothing.
                    lab_feedback.Tag = queueInfo;
                }
            }));
        }

        /// <summary>
        /// 不是浏览器检测
        /// </summary>
        /// <param name="path">文件地址</param>
        private void IsNotBrowerCheckResume(string path)
        {
            Task.Factory.StartNew(() =>
            {
                // This runs off the UI thread so the synchronous check does not freeze the dialog
                // while the bar animates.
                var result = ResumeGrabManage.GetInstance().CheckResume(path, out List<GraspingRepeat> list, out int minute);
                CheckResumeComplete(result, list, null, minute);
            });
        }

        private void lb_re_analy_MouseEnter(object sender, EventArgs e)
        {
            // Each hover builds a new Font because a Font's style cannot be changed in place.
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                // Shared by both link labels. The hover underline uses the same face and size as
                // the designer font, so only the style changes.
                label.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        private void lb_re_analy_MouseLeave(object sender, EventArgs e)
        {
            DSkinLabel label = (DSkinLabel)sender;
            if (label != null)
            {
                // Restores the regular style that the designer sets for both link labels.
                label.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 重新分析简历
        /// </summary>
        private void lb_re_analy_Click(object sender, EventArgs e)
        {
            try
            {
                // Retry is offered only on the failure panel, so this switches back from there to
                // the progress panel.
                pnl_1.Visible = true;
                pnl_2.Visible = false;
                pnl_1.BringToFront();
                //重置滚动条
                pb_CheckResume.Value = 0;
                // value and the bar are reset together because Tick writes value into the bar.
                // Resetting only the bar would make it jump back to the old count on the next
                // tick.
                value = 0;
                // Start leaves a running timer running and restarts one that a finished or queued
                // check stopped.
                timer1.Start();

                if (IsBrowerCheck)
                {
                    // Each browser-mode retry sends a new check id, and the existing subscription
                    // delivers its result.
                    CheckResume();
                }
                else
                {
                    IsNotBrowerCheckResume(FilePath);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("重新检查简历异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 反馈
        /// </summary>
        private void lab_feedback_Click(object sender, EventArgs e)
        {
            try
            {
                // FeedbackClick is raised with the queue info as sender, not this form, so
                // handlers must cast sender to ResumeGrabQueueInfo.
                if (FeedbackClick != null && lab_feedback.Tag != null)
                {
                    // The as cast yields null for any other Tag type, and the handler then
                    // receives a null sender.
                    var queueInfo = lab_feedback.Tag as ResumeGrabQueueInfo;
                    FeedbackClick(queueInfo, e);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("反馈异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Releases the designer components, the grab control subscription and the code-created
        /// timer, each only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // The event is unhooked whenever the form is disposed, whether or not components
                // was created. This stops the grab control from calling back into a disposed
                // form.
                if (_ucResumeGrab != null) _ucResumeGrab.CheckResumeComplete -= CheckResumeComplete;
                // Dropping the reference after unhooking means a second Dispose call skips the
                // unsubscribe.
                _ucResumeGrab = null;
            }

            // The timer is created in code, not added to components, so it has to be disposed here
            // separately.
            if (disposing && timer1 != null)
            {
                timer1.Dispose();
                timer1 = null;
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Stays null unless the designer creates components, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckResumeMatch));
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_1 = new DSkin.Controls.DSkinPanel();
            this.pb_CheckResume = new DSkin.Controls.DSkinProgressBar();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.pnl_2 = new DSkin.Controls.DSkinPanel();
            this.lab_feedback = new DSkin.Controls.DSkinLabel();
            this.lb_re_analy = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.html_info = new DSkin.Controls.DSkinHtmlLabel();
            this.pnl_1.SuspendLayout();
            this.pnl_2.SuspendLayout();
            this.pnl_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_resume_big_;
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_resume_big_};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(48, 2);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(40, 40);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // pnl_1
            // 
            this.pnl_1.BackColor = System.Drawing.Color.Transparent;
            this.pnl_1.Controls.Add(this.pb_CheckResume);
            this.pnl_1.Controls.Add(this.dSkinLabel2);
            this.pnl_1.Controls.Add(this.dSkinLabel1);
            this.pnl_1.Controls.Add(this.dSkinPictureBox1);
            this.pnl_1.Location = new System.Drawing.Point(0, 42);
            this.pnl_1.Name = "pnl_1";
            this.pnl_1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_1.RightBottom")));
            this.pnl_1.Size = new System.Drawing.Size(340, 118);
            this.pnl_1.TabIndex = 1;
            this.pnl_1.Text = "dSkinPanel1";
            // 
            // pb_CheckResume
            // 
            this.pb_CheckResume.AutoSize = false;
            this.pb_CheckResume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(234)))));
            this.pb_CheckResume.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(234)))));
            this.pb_CheckResume.DuiBackgroundRender.Radius = 4;
            this.pb_CheckResume.DuiBackgroundRender.RenderBorders = true;
            this.pb_CheckResume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pb_CheckResume.ForeColor = System.Drawing.Color.White;
            this.pb_CheckResume.ForeColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))))};
            this.pb_CheckResume.ForeColorsAngle = 0F;
            this.pb_CheckResume.Location = new System.Drawing.Point(30, 71);
            this.pb_CheckResume.Margin = new System.Windows.Forms.Padding(0);
            this.pb_CheckResume.Name = "pb_CheckResume";
            this.pb_CheckResume.Size = new System.Drawing.Size(280, 7);
            this.pb_CheckResume.TabIndex = 180;
            this.pb_CheckResume.Text = "dSkinProgressBar1";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(95, 26);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(59, 21);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "耐心等待";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(95, 2);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(207, 21);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "系统正在分析简历中…";
            // 
            // pnl_2
            // 
            this.pnl_2.BackColor = System.Drawing.Color.Transparent;
            this.pnl_2.Controls.Add(this.lab_feedback);
            this.pnl_2.Controls.Add(this.lb_re_analy);
            this.pnl_2.Controls.Add(this.dSkinLabel3);
            this.pnl_2.Controls.Add(this.dSkinPictureBox2);
            this.pnl_2.Location = new System.Drawing.Point(0, 42);
            this.pnl_2.Name = "pnl_2";
            this.pnl_2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_2.RightBottom")));
            this.pnl_2.Size = new System.Drawing.Size(340, 118);
            this.pnl_2.TabIndex = 181;
            this.pnl_2.Text = "dSkinPanel1";
            // 
            // lab_feedback
            // 
            this.lab_feedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_feedback.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lab_feedback.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lab_feedback.Location = new System.Drawing.Point(186, 42);
            this.lab_feedback.Name = "lab_feedback";
            this.lab_feedback.Size = new System.Drawing.Size(54, 18);
            this.lab_feedback.TabIndex = 4;
            this.lab_feedback.Text = "提交反馈";
            this.lab_feedback.Click += new System.EventHandler(this.lab_feedback_Click);
            this.lab_feedback.MouseEnter += new System.EventHandler(this.lb_re_analy_MouseEnter);
            this.lab_feedback.MouseLeave += new System.EventHandler(this.lb_re_analy_MouseLeave);
            // 
            // lb_re_analy
            // 
            this.lb_re_analy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_re_analy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_re_analy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.lb_re_analy.Location = new System.Drawing.Point(116, 42);
            this.lb_re_analy.Name = "lb_re_analy";
            this.lb_re_analy.Size = new System.Drawing.Size(54, 18);
            this.lb_re_analy.TabIndex = 3;
            this.lb_re_analy.Text = "重新分析";
            this.lb_re_analy.Click += new System.EventHandler(this.lb_re_analy_Click);
            this.lb_re_analy.MouseEnter += new System.EventHandler(this.lb_re_analy_MouseEnter);
            this.lb_re_analy.MouseLeave += new System.EventHandler(this.lb_re_analy_MouseLeave);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(116, 7);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(164, 21);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "简历分析异常，请重新分析";
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_fail_small;
            this.dSkinPictureBox2.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_fail_small};
            this.dSkinPictureBox2.Location = new System.Drawing.Point(45, 2);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(62, 62);
            this.dSkinPictureBox2.TabIndex = 0;
            this.dSkinPictureBox2.Text = "dSkinPictureBox1";
            // 
            // pnl_3
            // 
            this.pnl_3.BackColor = System.Drawing.Color.Transparent;
            this.pnl_3.Controls.Add(this.html_info);
            this.pnl_3.Controls.Add(this.dSkinPictureBox3);
            this.pnl_3.Location = new System.Drawing.Point(0, 42);
            this.pnl_3.Name = "pnl_3";
            this.pnl_3.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_3.RightBottom")));
            this.pnl_3.Size = new System.Drawing.Size(340, 118);
            this.pnl_3.TabIndex = 181;
            this.pnl_3.Text = "dSkinPanel1";
            this.pnl_3.Visible = false;
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_resume_analysis;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        global::EVLAVAN.HR.Main.Properties.Resources.pic_resume_analysis};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(135, 0);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(70, 70);
            this.dSkinPictureBox3.TabIndex = 0;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // html_info
            // 
            this.html_info.AutoSize = false;
            this.html_info.BaseStylesheet = null;
            this.html_info.Location = new System.Drawing.Point(58, 76);
            this.html_info.Name = "html_info";
            this.html_info.Size = new System.Drawing.Size(272, 23);
            this.html_info.TabIndex = 104;
            this.html_info.Text = "dSkinHtmlLabel1";
            // 
            // FrmCheckResumeMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[0];
            this.CaptionColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBox.NormalImage")));
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.Size = new System.Drawing.Size(37, 39);
            this.Controls.Add(this.pnl_1);
            this.Controls.Add(this.pnl_3);
            this.Controls.Add(this.pnl_2);
            this.IsShowTitleLine = false;
            this.Location = new System.Drawing.Point(0, 32);
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.HoverImage")));
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("MaxBox.NormalImage")));
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.Size = new System.Drawing.Size(37, 39);
            this.Name = "FrmCheckResumeMatch";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("NormalBox.NormalImage")));
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.Size = new System.Drawing.Size(37, 39);
            this.Text = "FrmCheckResumeMatch";
            this.Load += new System.EventHandler(this.FrmCheckResumeMatch_Load);
            this.pnl_1.ResumeLayout(false);
            this.pnl_1.PerformLayout();
            this.pnl_2.ResumeLayout(false);
            this.pnl_2.PerformLayout();
            this.pnl_3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkinPictureBox dSkinPictureBox1;
        /// <summary>
        /// pnl_1, pnl_2 and pnl_3 are placed at the same point with the same size. Code picks which
        /// one is visible: progress, failure or queued wait.
        /// </summary>
        private DSkinPanel pnl_1;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private DSkinPanel pnl_2;
        private DSkinPictureBox dSkinPictureBox2;
        private DSkinLabel dSkinLabel3;
        private DSkinLabel lb_re_analy;
        private DSkinLabel lab_feedback;
        /// <summary>
        /// Its Maximum is not set by the designer but from second when the form loads.
        /// </summary>
        private DSkinProgressBar pb_CheckResume;
        private DSkinPanel pnl_3;
        private DSkinPictureBox dSkinPictureBox3;
        private DSkinHtmlLabel html_info;
    }
}
