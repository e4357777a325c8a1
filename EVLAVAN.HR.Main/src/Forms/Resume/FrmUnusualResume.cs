/*
 * Shows a list of resumes and lets the user act on each one, or skip them and return to the
 * caller's normal save flow. The caller sets Rid, subscribes to OpenResumes, NormalProcessClick or
 * UpdateResumeClick, and passes the list to BindData, which can be called from any thread. Row
 * actions arrive from the list's item template as named tasks, handled in one dispatcher wired up
 * in Load. That dispatcher reads the list that BindData last stored. Clicking the save label
 * closes the form and hands Rid back through NormalProcessClick.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Model;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmUnusualResume : DSkinForm
    {

        #region  属性

        /// <summary>
        /// Only read by lb_save_Click, which passes it to NormalProcessClick handlers; it stays 0
        /// unless the caller sets Rid.
        /// </summary>
        private int rid;
        public int Rid
        {
            get { return rid; }
            set { rid = value; }
        }

        #endregion

        #region  声明变量

        /// <summary>
        /// 打开简历事件回调
        /// </summary>
        private OpenResumesEventHandler openresume;

        /// <summary>
        /// 调用父窗口的方法. 继续抓取简历
        /// </summary>
        /// <param name="rid"></param>
        public delegate void OpenResumesEventHandler(int rid);

        /// <summary>
        /// 点击后就回到正常抓取简历的保存流程
        /// </summary>
        private NormalProcessClickEventHandler normalProcessClickHandler;

        /// <summary>
        /// 点击后就回到正常抓取简历的保存流程. 继续抓取简历
        /// </summary>
        /// <param name="rid"></param>
        public delegate void NormalProcessClickEventHandler(int rid);

        /// <summary>
        /// 有异常。没抓取简历的时候更新简历
        /// </summary>
        private UpdateResumeClickEventHandler updateResumeClick;

        /// <summary>
        /// 有异常。没抓取简历的时候更新简历.  更新简历时
        /// </summary>
        /// <param name="rid"></param>
        public delegate void UpdateResumeClickEventHandler(int rid);

        //添加DGBindData委托
        private delegate void DGBindData(List<ResumeList> list_Resumes);

        /// <summary>
        /// 电话提示框
        /// </summary>
        MobileToolTipForm mobileTipfm = null;

        /// <summary>
        /// 简历列表
        /// </summary>
        List<ResumeList> templist_Resumes = null;

        #endregion

        #region  委托事件

        /// <summary>
        /// 点击打开简历时时
        /// </summary>
        [Description("点击打开简历时时")]
        public event OpenResumesEventHandler OpenResumes
        {
            // Each event's add and remove combine into a private multicast delegate field, which
            // is null when nothing is subscribed.
            add { openresume += value; }
            remove { openresume -= value; }
        }

        /// <summary>
        /// 点击后就回到正常抓取简历的保存流程时
        /// </summary>
        [Description("点击后就回到正常抓取简历的保存流程时")]
        public event NormalProcessClickEventHandler NormalProcessClick
        {
            add { normalProcessClickHandler += value; }
            remove { normalProcessClickHandler -= value; }
        }

        /// <summary>
        /// 更新简历
        /// </summary>
        [Description("更新简历")]
        public event UpdateResumeClickEventHandler UpdateResumeClick
        {
            add { updateResumeClick += value; }
            remove { updateResumeClick -= value; }
        }
        #endregion

        #region  public FrmUnusualResume()

        public FrmUnusualResume()
        {

            InitializeComponent();
            // Must follow InitializeComponent, because listBox_Resumes is created there.
            ScrollbarManage.SetScrollBar(this.listBox_Resumes);
        }
        #endregion

        #region  无冤四门保存-ListBoxItems-控件代码
        //===========================无冤四门保存-ListBoxItems-控件代码==================
        #region  保存 lb_save_Click
        private void lb_save_Click(object sender, EventArgs e)
        {
            // The form closes before the handler runs, so the handler gets the stored rid from a
            // form that is already closed.
            this.Close();
            //点击后就回到正常抓取简历的保存流程
            if (normalProcessClickHandler != null)
                normalProcessClickHandler(this.rid);
        }
        #endregion

        #region lb_save_MouseEnter
        /// <summary>
        /// Underlining on hover and restoring Regular in MouseLeave makes the label look like a
        /// link.
        /// </summary>
        private void lb_save_MouseEnter(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Control)this.lb_save).Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            
        }
        #endregion

        #region lb_save_MouseLeave
        private void lb_save_MouseLeave(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Control)this.lb_save).Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            
        }
        #endregion

        #region  BindData 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="list_Resumes"></param>
        public void BindData(List<ResumeList> list_Resumes)
        {
            try
            {

                // Called from another thread, the method re-enters itself through DGBindData on
                // the UI thread; Invoke waits until the binding finishes.
                if (this.InvokeRequired)
                {
                    //创建绑定数据的委托
                    DGBindData setuserinfo = new DGBindData(BindData);
                    //通过invoke方法，调用委托事件
                    this.Invoke(setuserinfo, list_Resumes);
                }
                else
                {
                    this.listBox_Resumes.Items.Clear();
                    // The template type sets how each row is drawn; tempGrabResumesList rows raise
                    // the tasks handled in Load.
                    this.listBox_Resumes.Template = typeof(tempGrabResumesList);
                    this.listBox_Resumes.DataSource = list_Resumes;
                    this.listBox_Resumes.LayoutContent();
                    // Kept so the OpenResume task can build the list of ids to browse through.
                    templist_Resumes = list_Resumes;
                }
            }
            catch (Exception er)
            {
                // Failures are logged and swallowed, so the caller gets no error and the list may
                // be partly bound.
                WebApi.Log("FrmUnusualResume.BindData    绑定数据    Exception:" + er.ToString());
            }
        }
        #endregion

        #region  加载 FrmUnusualResume_Load
        private void FrmUnusualResume_Load(object sender, EventArgs e)
        {

            try
            {

                // Subscribed in Load, so tasks raised by rows before the form loads are not
                // handled.
                this.listBox_Resumes.AcceptTask += (s, k) =>
                {
                    // Null when Data is not a ResumeList; ShowMobile, for example, reads Data as
                    // the row template itself.
                    ResumeList temp = k.Data as ResumeList;
                    switch (k.TaskName)
                    {
                        case "OpenResume":  //打开简历
                            List<int> ridList = new List<int>();
                            // Takes the ids of every bound resume in list order, so this case
                            // needs BindData to have run first, because templist_Resumes starts as
                            // null.
                            ridList.AddRange(this.templist_Resumes.Select(p => p.id).ToList());
                            SingleResume sr = SingleResume.GetInstance();
                            // Opens the shared viewer on the clicked resume, passes the full id
                            // list, and selects the base tab.
                            sr.Bind(
                                temp.id,
                                ridList, null,
                                EVLAVAN.HR.Common.Enums.EnumResumeSelectTab.基础
                                );
                            break;
                        case "OpenResumeCallBack":
                            // Unlike lb_save_Click, the handler runs before the form closes.
                            if (updateResumeClick != null)
                                updateResumeClick(temp.id);
                            this.Close();
                            break;
                        case "ShowMobile":
                            // The tooltip is reused unless it was never made or CloseMobile
                            // disposed it.
                            if (mobileTipfm == null || mobileTipfm.IsDisposed)
                            {
                                mobileTipfm = new MobileToolTipForm();
                            }
                            tempGrabResumesList tempbox = k.Data as tempGrabResumesList;
                            Point showPoint = new Point();
                            // Centres the tooltip under the phone icon: with a tooltip 200 wide
                            // and the icon at screen X 500, X = 500 − 100 + 7 = 407, and Y sits 20
                            // pixels below the icon's top.
                            showPoint.X = tempbox.dui_pb_phone.LocationToScreen.X - mobileTipfm.Width / 2 + 7;
                            showPoint.Y = (tempbox.dui_pb_phone.LocationToScreen.Y + 20);
                            // The phone icon's Tag holds the text the tooltip shows.
                            mobileTipfm.Msg(tempbox.dui_pb_phone.Tag.ToString(), false);
                            mobileTipfm.Location = showPoint;
                            mobileTipfm.Owner = this.ParentForm;
                            mobileTipfm.Show();
                            break;
                        case "CloseMobile":
                            // Closing and disposing here makes the next ShowMobile build a new
                            // tooltip, because IsDisposed is then true.
                            if (mobileTipfm != null)
                            {
                                mobileTipfm.Close();
                                mobileTipfm.Dispose();
                            }
                            break;
                        default:
                            break;
                    }
                };
            }
            catch (Exception ex)
            {
                // Errors while attaching the handler are logged only, and the form still opens.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("FrmUnusualResume.FrmUnusualResume_Load 运行错误" + ex.ToString());
            }
        }

        #endregion

        #region 委托事件
        private void listBox_Resumes_MouseEnter(object sender, EventArgs e)
        {
            // Wired up by the designer, but it does nothing.
            return;
        }
        #endregion
        
        #endregion

    }
}
