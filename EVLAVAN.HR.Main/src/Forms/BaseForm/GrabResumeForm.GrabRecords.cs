/*
 * Adds event handlers and helpers to the resume-grabbing browser form. A channel popup lists
 * clickable labels, and clicking one opens that channel's site in a new browser tab. Grab-record
 * events from the record control drive the points counter animation, the mask over the form,
 * clearing of the queue and error feedback uploads. The title bar lets the user drag and maximize
 * the window. A Dispose override releases the form's extra components. The mask raised when
 * grabbing starts is cleared from the browser's queue event via BeginInvoke, so the form's handle
 * must exist at that point.
 */
using DSkin.DirectUI;
using DSkin.DirectUI.Controls;
using DSkin.Win32.WinApi;
using BelriRio;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.usContrl;
using EVLAVAN.HR.Main.usContrl.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.Upload;
using EVLAVAN.HR.WebCrawler.Core;
using EVLAVAN.HR.Main.Forms.Resume;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    public partial class GrabResumeForm : FrmBase
    {
        /// <summary>
        /// 初始化时，判断展示的内容控件
        /// </summary>
        DSkin.DirectUI.DuiBaseControl GetBaseControl(MUserChannel item)
        {
            // Builds one 138×32 row for the channel popup: a container holding a single label of
            // the same size. The label's Tag keeps the MUserChannel so the shared click handler
            // can tell which channel was picked.
            DuiBaseControl ctrl = new DSkin.DirectUI.DuiBaseControl();
            ctrl.Size = new Size(138, 32);

            #region 项目详情

            DSkin.DirectUI.DuiLabel lb = new DSkin.DirectUI.DuiLabel();
            lb.Size = new Size(138, 32);
            lb.BackColor = Color.White;
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lb.TextInnerPadding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            lb.ForeColor = Color.FromArgb(51, 51, 51);
            lb.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lb.Text = item.name;
            lb.Tag = item;
            lb.Cursor = Cursors.Hand;
            // The hover handlers swap between light grey and white. They cast the sender, so they
            // assume they are attached only to DuiLabel instances.
            lb.MouseEnter += (sender1, e1) =>
            {
                DuiLabel lb1 = sender1 as DuiLabel;
                lb1.BackColor = Color.FromArgb(240, 240, 240);
            };

            lb.MouseLeave += (sender1, e1) =>
            {
                DuiLabel lb1 = sender1 as DuiLabel;
                lb1.BackColor = Color.White;
            };

            //点击事件
            lb.MouseClick += lb_MouseClick;

            ctrl.Controls.Add(lb);

            #endregion

            return ctrl;
        }

        /// <summary>
        /// 渠道站点的点击
        /// </summary>
        void lb_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Reads the channel back from the Tag set in GetBaseControl. A label without an
            // MUserChannel tag would make ch null and throw on ch.id.
            DuiLabel lb = sender as DuiLabel;
            MUserChannel ch = (lb as DuiLabel).Tag as MUserChannel;
            // Id and name are stored on the form before the tab is opened and the popup closes.
            channelId = ch.id;
            channelName = ch.name;
            AddNewBrowserTab(ch.url, string.Empty, true, false);
            ClosePopup();

        }

        void ucResumeGrabRecord1_ClickViewInResume(object sender, EventArgs e)
        {
            // Forwards the record control's event to this form's own ClickViewInResume
            // subscribers. It passes the current browser's Channel as the sender and null args.
            if (ClickViewInResume != null)
            {
                ClickViewInResume(GetBrowser.Channel, null);
            }
        }

        /// <summary>
        /// 积分增加的浮动效果
        /// </summary>
        void IntegralGradient()
        {
            // Starts the "+1" label 3 px above the counter label. It then rises 2 px per step for
            // 20 steps, ending 43 px above the counter, and is hidden on the next call.
            lb_CountAdd.Visible = true;
            lb_CountAdd.Location = new Point(lb_Count.Location.X, lb_Count.Location.Y - 3);

            bool isDoing = true;
            int n = 0;
            DoEffect(() =>
            {
                // The animation stops early, leaving the label where it is, when the parent or
                // this form is closing, or when the window
                // is minimized.
                if (Owner != null && Owner.IsDisposed) return false;
                // The step function returns true after each move and false once it stops, either
                // finished or aborted.
                if (IsDisposed || Disposing) return false;
                if (WindowState == FormWindowState.Minimized) return false;
                if (n < 20)
                {
                    #region 效果模拟

                    lb_CountAdd.Location = new Point(lb_CountAdd.Location.X, lb_CountAdd.Location.Y - 2);
                    n++;
                    return true;

                    #endregion
                }
                else
                {
                    lb_CountAdd.Visible = false;
                    return false;
                }
            });
        }

        void ucResumeGrabRecord1_AddedCount(object sender, EventArgs e)
        {
            // The counter is bumped and animated only while the record panel is hidden. When the
            // panel is open, the label text is just refreshed with the unchanged count.
            if (!pnl_Recorde.Visible)
            {
                nCount = nCount + 1;
                lb_Count.Visible = true;
                IntegralGradient();
            }
            lb_Count.Text = nCount.ToString();
        }

        void ucResumeGrabRecord1_BindSoruceCompeted(object sender, EventArgs e)
        {
        }

        #region 拖放窗体

        void pnl_TabBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the mouse went down inside the tab bar. Move events use it as a fixed
            // offset.
            downPoint = new Point(e.X, e.Y);
        }

        void pnl_TabBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The tab bar moves with the form, so e.X/e.Y stay relative to the press point.
                // Pressing at (100,10) and moving to (110,12) shifts the window by (10,2).
                this.Location = new Point(this.Location.X + e.X - downPoint.X,
                    this.Location.Y + e.Y - downPoint.Y);

            }
        }

        void pnl_TabBar_DoubleClick(object sender, EventArgs e)
        {
            // Toggles only between Normal and Maximized. A minimized window is left as it is.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }

        }
        #endregion

        void _ucBrowser_AddQueueInfoed(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, and the event may arrive off the UI thread. So
            // the call is skipped when there is no handle or the form is being torn down.
            if (IsHandleCreated == false || this.Disposing || this.IsDisposed) return;
            // The capture is queued: the mask that btn_grab_Click put up comes down.
            this.BeginInvoke(new MethodInvoker(CancelMask));
        }

        #region 蒙版

        /// <summary>
        /// 展示蒙版
        /// </summary>
        /// <param name="isVisible"></param>
        void SetMask(bool isVisible)
        {
            if (isVisible)
            {
                // The mask is resized to the current form size and raised only when shown. Hiding
                // just flips visibility. The grab button stays disabled for as long as the mask is
                // up.
                pnl_Mask.Size = this.Size;
                pnl_Mask.BringToFront();
            }
            this.btn_grab.Enabled = !isVisible;
            this.pnl_Mask.Visible = isVisible;

        }

        #endregion

        #region 友好提示

        //友好的发生鼠标移入效果
        void lb_shiyongjiqiao_MouseEnter(object sender, EventArgs e)
        {
            // Underlining on hover is the only visual change. Leave restores the same font with
            // Regular style.
            lb_shiyongjiqiao.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
        }

        //友好的发生鼠标移入效果
        void lb_shiyongjiqiao_MouseLeave(object sender, EventArgs e)
        {
            lb_shiyongjiqiao.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        #endregion

        #region 清除记录

        void btn_clear_Click(object sender, EventArgs e)
        {
            try
            {
                string msg;

                // PendingNum decides only the wording of the prompt, which shows the number of
                // queued downloads. Both branches clear the queue the same way on OK.
                if (ucResumeGrabRecord1.PendingNum > 0)
                {
                    msg = string.Format("当前有{0}份简历需要进行下载，是否确定取消？", ucResumeGrabRecord1.PendingNum);
                    FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "友情提示", "确 定", "取 消", MessageBoxIcon.Warning);
                    // The dialog is shown modally over this form and disposed whatever the answer.
                    // Any exception from the prompt or the clearing is logged and swallowed.
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        DeleteGrabResume();
                        ShowSuccess("简历队列中的简历已清除！", false);
                    }
                    frm.Dispose();
                }
                else
                {
                    msg = string.Format("是否确定要清空所有的抓取记录？");
                    FrmMessageBox frm = new FrmMessageBox(msg, MessageBoxButtons.OKCancel, "友情提示", "确 定", "取 消", MessageBoxIcon.Warning);
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        DeleteGrabResume();
                        ShowSuccess("简历队列中的简历已清除！", false);
                    }
                    frm.Dispose();
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("清除记录出现异常： " + ex.ToString());
            }

        }

        #region 私有方法

        /// <summary>
        /// Clears the records by finding the first item not being captured (flag 1) nor already
        /// cleared (flag 9), setting it to 9, and calling itself again. Each call handles one item
        /// and the recursion stops once no such item is left. So recursion depth equals the number
        /// of records cleared, e.g. 50 records give 50 nested calls.
        /// </summary>
        void DeleteGrabResume()
        {
            // Works on the record control's bound list. Changing flag on the items themselves, not
            // on the snapshot list, is what the control sees.
            BindingList<ResumeGrabQueueInfo> datasource = this.ucResumeGrabRecord1.DataSource;
            if (datasource != null && datasource.Count > 0)
            {
                List<ResumeGrabQueueInfo> list = new List<ResumeGrabQueueInfo>(datasource);
                // The list is a fresh snapshot each call, so items already set to 9 drop out here.
                // Items being captured are left untouched.
                list = list.Where(c => c.flag != 1 && c.flag != 9).ToList();
                if (list != null && list.Count > 0)
                {
                    ResumeGrabQueueInfo item = list[0];
                    // The Where filter has already dropped flag 1. This repeat check leaves the
                    // same item alone if the list is ever built differently.
                    if (item != null && item.flag != 1)
                    {
                        item.flag = 9;
                        DeleteGrabResume();
                    }
                }
            }
        }

        #endregion

        #endregion

        #region 展示下拉的菜单

        void pic_dropdown_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            try
            {
                // Opens the search-option control as a popup anchored to the grab button. Failures
                // are only logged.
                ShowPopup(_ucSearchOption, btn_grab);
            }
            catch (Exception ex)
            {
                WebApi.Log("精确搜索弹框出现异常 : " + ex.ToString());
            }
        }

        /// <summary>
        /// 展示精确搜索
        /// </summary>
        /// <param name="type">一级分类</param>
        /// <param name="twoType">二级分割</param>
        public void ShowAccurateSearch(int type, int twoType)
        {
            try
            {
                //判断简历保存的路径，如果填写则打开网站
                bool isPath = SaveResumePath();
                if (isPath)
                {
                    btn_grab_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("搜索出现异常： " + ex.ToString());
            }
        }

        #endregion

        void ucResumeGrabRecord1_FeedbackClick(object sender, EventArgs e)
        {
            try
            {
                // EnabledSource is set true for the duration of the feedback work. It is set back
                // to false at the normal end and in the catch.
                base.EnabledSource = true;
                if (sender == null) return;
                ResumeGrabQueueInfo _resumeGrabQueueInfo = sender as ResumeGrabQueueInfo;
                if (_resumeGrabQueueInfo == null) return;

                // The record's time is converted through Config when positive. Zero or a negative
                // value falls back to the current time, which then names the saved error page.
                DateTime dt = (_resumeGrabQueueInfo.time > 0 ? Config.ConvertStringToDateTime(_resumeGrabQueueInfo.time.ToString()) : DateTime.Now);
                string filepath = string.Empty;
                string filepath2 = string.Empty;
                string errMsg = string.Empty;
                string msg = string.Empty;
                //创建json字符串，以及html文件  
                string json = Config.JSONTToString(_resumeGrabQueueInfo);
                // Serializes the queue record and writes it to disk. The two out paths are the
                // local file to upload and the name used for the upload.
                Config.LogSaveResume(json, out filepath2, out filepath);

                string fileName = string.Empty;
                string filePath = string.Empty;
                string resumeUrl = string.Empty;
                
                // fileName is always a timestamp name, but filePath stays empty unless the saved
                // error page for that time exists.
                GetSaveResumeLogPath(dt, out fileName, out filePath);

                // When GetSTS(1) returns false, the code waits one second and then uploads with
                // whatever STS credentials are current.
                if (!WebApi.GetSTS(1)) Thread.Sleep(1000);
                var result = FileDeal.PutObjectFromFile(
                    STS.AccessKeyId_Upload,
                    STS.AccessKeySecret_Upload,
                    STS.SecurityToken_Upload,
                    filepath, filepath2, UserToken.UserId, UserToken.TeamId, EnumUploadType.resumeLog, ref errMsg, ref msg,
                    UserToken.time_diff);
                // First upload: the record's log file. errMsg receives the upload's error text,
                // and the local file is deleted afterwards whether or not the upload succeeded.
                if (result == null) WebApi.Log("报错反馈上传阿里云失败" + msg);

                if (File.Exists(filepath)) File.Delete(filepath);

                // Second upload: the saved error page. resumeUrl is filled through ref and only
                // appears in the remark when non-empty.
                result = FileDeal.PutObjectFromFile(
                    STS.AccessKeyId_Upload,
                    STS.AccessKeySecret_Upload,
                    STS.SecurityToken_Upload,
                    filePath, fileName, UserToken.UserId, UserToken.TeamId, EnumUploadType.resumeLog, ref resumeUrl, ref msg,
                    UserToken.time_diff);
                if (result == null) WebApi.Log("报错反馈上传阿里云失败" + msg);

                StringBuilder sb = new StringBuilder();
                // The remark is HTML-style text built from <br>-separated sections. It holds the
                // record's internal message, then any upload error, then the uploaded page
                // address.
                sb.Append("内部错误：" + _resumeGrabQueueInfo.msg + "<br>");
                sb.Append("<br>");
                if (!string.IsNullOrEmpty(errMsg))
                {
                    sb.Append("阿里云错误：" + errMsg + "<br>");
                    sb.Append("<br>");
                }
                if (!string.IsNullOrEmpty(resumeUrl))
                {
                    sb.Append("抓取页面：" + resumeUrl + "<br>");
                    sb.Append("<br>");
                }
                string remark = sb.ToString();

                // Captures the current browser before the task starts, so the feedback uses the
                // channel active at click time. A later value of GetBrowser is not used. The task
                // is fire-and-forget, and its exceptions are not observed here.
                usContrl.ucResumeGrab currentGrabBrowser = GetBrowser;
                Task task = new Task(() =>
                {
                    Feedback feedback = new Feedback();
                    feedback.CreateFeedback(currentGrabBrowser.Channel, (int)Feedback.FeedbackType.ResumeError, Guid.NewGuid().ToString(), remark, remark, _resumeGrabQueueInfo.detail_url);
                });
                task.Start();

                base.EnabledSource = false;
                return;
            }
            catch (Exception ex)
            {
                WebApi.Log("收简历的报错反馈出现异常：" + ex.ToString());
                base.EnabledSource = false;
            }
        }

        /// <summary>
        /// Looks for an HTML error page named by the 14-digit year-to-second timestamp of dt. The
        /// page sits in a 出错页面 folder under the parent of the application directory.
        /// </summary>
        void GetSaveResumeLogPath(DateTime dt, out string fileName, out string filePath)
        {
            fileName = string.Empty;
            filePath = string.Empty;
            try
            {
                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                // BaseDirectory normally ends with a separator, so GetParent returns the app
                // folder itself and .Parent steps one level up. For example, C:\app\bin\ gives
                // C:\app.
                string resumePanth = Directory.GetParent(appPath).Parent.FullName; ;
                string resumeSaveFolder = Path.Combine(resumePanth, @"出错页面");
                fileName = string.Format("{0}.html", dt.ToString("yyyyMMddHHmmss"));
                string ResumeFullPath = Path.Combine(resumeSaveFolder, fileName);
                string ResumePath = string.Empty;
                // Both the folder and the file must exist, otherwise filePath stays empty. Any IO
                // exception is logged and leaves both outputs at their defaults.
                if (!string.IsNullOrEmpty(resumeSaveFolder) && Directory.Exists(resumeSaveFolder))
                {
                    if (!string.IsNullOrEmpty(ResumeFullPath) && File.Exists(ResumeFullPath))
                    {
                        filePath = ResumeFullPath;
                    }

                }

            }
            catch (Exception ex)
            {
                WebApi.Log("报错反馈获取日志文件出现异常：" + ex.ToString());
            }

        }

        /// <summary>
        /// 检测重复简历
        /// </summary>
        void btn_checkRepeat_Click(object sender, EventArgs e)
        {
            try
            {


                usContrl.ucResumeGrab currentGrabBrowser = GetBrowser;
                // Without a current browser there is nothing to check, and the user is asked to
                // log in instead.
                if (currentGrabBrowser != null)
                {
                    FrmCheckResumeMatch frm_Check = new FrmCheckResumeMatch();
                    frm_Check.IsBrowerCheck = true;
                    frm_Check.UcResumeGrab = currentGrabBrowser;
                    // Feedback raised inside the check dialog goes to this form's feedback
                    // handler, so errors reported there are uploaded the same way.
                    frm_Check.FeedbackClick += new EventHandler(ucResumeGrabRecord1_FeedbackClick);
                    // The similar-resume form opens only when the check dialog returns OK, and it
                    // takes both lists from that dialog. Each form is disposed after its modal
                    // dialog closes.
                    if (frm_Check.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        //查看相似简历
                        FrmCheckResumeRepeat form = new FrmCheckResumeRepeat();
                        form.ListSimilar = frm_Check.ListSimilar;
                        form.ListSource = frm_Check.ListSource;
                        if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                        }
                        form.Dispose();
                    }
                    frm_Check.Dispose();
                }
                else
                {
                    ShowWarn("抱歉，请先登陆！", false);
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("简历重复处理出现异常： " + ex.ToString());
            }
        }

        #region 资源释放

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            #region 自定义

            if (disposing && this.ucContextMenuStrip_My != null)
            {
                // Unsubscribes before disposing so the menu holds no reference back to this form.
                // Each field is set to null so a second Dispose call skips it.
                this.ucContextMenuStrip_My.RecruitManageStatusItem_Click -= new usContrl.Common.ucSetContextMenuStrip.MenuEvent(ucContextMenuStrip_My_RecruitManageStatusItem_Click);
                this.ucContextMenuStrip_My.Dispose();
                this.ucContextMenuStrip_My = null;
            }

            if (disposing && this.timer1 != null)
            {
                this.timer1.Dispose();
                this.timer1 = null;
            }

            if (disposing && this.menuStripTab != null)
            {
                this.menuStripTab.Dispose();
                this.menuStripTab = null;
            }

            if (disposing && this.tempTabItem != null)
            {
                this.tempTabItem.Dispose();
                this.tempTabItem = null;
            }

            if (disposing && this.toolTip != null)
            {
                this.toolTip.Dispose();
                this.toolTip = null;
            }

            if (disposing && this._ucSearchOption != null)
            {
                this._ucSearchOption.Dispose();
                this._ucSearchOption = null;
            }
            #endregion

            // The base class runs last, after all custom components have been released.
            base.Dispose(disposing);
        }
        #endregion
    }
}
