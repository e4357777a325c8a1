/*
 * Runs the left navigation column: a folder tree (ucFolder1), an add-resume button with its
 * drop-down menu, a recycle-bin row and a collapse button. Most events here are relays: handlers
 * for ucFolder1's events and for menu clicks check for a subscriber and re-raise the call to this
 * control's owner, so the parent reacts without reaching into the tree. The owner calls LoadData
 * after construction; it binds the tree, builds the recycle-bin items and places the collapse
 * button, which SizeChanged then re-places. The tree and the recycle-bin row share one selection:
 * picking either clears the other's highlight before ClickItem fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Main.Common;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Template;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Model;
using Newtonsoft.Json;
using EVLAVAN.HR.Main.usContrl.Folder;
using EVLAVAN.HR._2haoZP.Common;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucLeft : DSkin.Controls.DSkinUserControl
    {
        private delegate void DGLoadMyFolder();
        /// <summary>
        /// The int argument tells the owner which add-resume menu item was picked: 0 from
        /// 本地上传_Click, 2 from excel批量导入简历_Click, 3 from 手动编辑_Click, 4 from 从招聘网站获取_Click and 5 from
        /// 从邮箱获取_Click.
        /// </summary>
        public delegate void AddResumesClickEventHandler(int type);
        public event AddResumesClickEventHandler AddResumesClick;
        public delegate void AddResumesOfPathEventHandler(object path, string folderParentId);
        public event AddResumesOfPathEventHandler AddResumesOfPath;

        public delegate void DragResumesGiveFeedbackEventHandler(object sender, GiveFeedbackEventArgs e);
        [DescriptionAttribute("正在拖动简历时，该控件反馈的效果")]
        public event DragResumesGiveFeedbackEventHandler DragResumesGiveFeedback;
        
        public delegate void DragResumesedEventHandler(object sender, DragEventArgs e);
        [DescriptionAttribute("拖入简历成功之后")]
        public event DragResumesedEventHandler DragResumesed;

        [DescriptionAttribute("分享简历文件夹")]
        public event ShareFolderEventHandler ShareFolder;
        public delegate void ShareFolderEventHandler(object sender, EventArgs e);

        [DescriptionAttribute("解除绑定事件")]
        public event BindClickEventHandler BindClick;
        public delegate void BindClickEventHandler(EnumAccountType accountType, int bindState);

        [DescriptionAttribute("转发事件")]
        public event ClickItemEventHandler ClickItem;
        public delegate void ClickItemEventHandler(FolderTreeNode_new selectFolder);

        private bool _IsResumesDraging = false;
        /// <summary>
        /// The value is mirrored into ucFolder1 so the tree can react while resumes are being
        /// dragged over it.
        /// </summary>
        public bool IsResumesDraging
        {
            set
            {
                // Pushes to ucFolder1 only on a real change, so setting the same value repeatedly
                // costs nothing.
                if (this._IsResumesDraging != value)
                {
                    this._IsResumesDraging = value;
                    ucFolder1.IsResumesDraging = this._IsResumesDraging;
                }
            }
            get
            {
                return this._IsResumesDraging;
            }
        }

        private EVLAVAN.HR.BLL.BLocalFolder bLocalFolder = EVLAVAN.HR.BLL.BLocalFolder.GetInstance();
        private bool IsDroping = false;
        private bool IsMoving = false;
        //选中的编号
        public int LeftSelectIndex = -99;
        #region 全局参数
        private int LeftListBoxWidth = 0;
        private EVLAVAN.HR.BLL.Zp_accountBLL ztBLL = new Zp_accountBLL();
        #endregion

        #region 自定义事件
        [Category("自定义属性"), Description("弹出未关联或请登录窗体")]
        public event ShowNotRelieveFormClickEventHandler ShowNotRelieveFormClick;
        public delegate void ShowNotRelieveFormClickEventHandler(object sender, DSkin.Controls.DSkinTreeView tv_Chanel, tempFolderTreeNode_new tempTreeNode);

        [DescriptionAttribute("管理渠道账号")]
        public event EventHandler ManageChannelAccountClick;

        #endregion

        public ucLeft()
        {
            InitializeComponent();

            // Registering the tree with FolderManage under its guid is what lets SetOpenSelectItem
            // later select folders through the shared manager instead of through ucFolder1
            // directly; the registration is skipped when DesignMode reports design time.
            if (this.DesignMode)
                return;
            //加载左侧功能菜单
            FolderManage.GetInstance().AddTreeViewContrl(this.ucFolder1, this.ucFolder1.guid);
            this.ucFolder1.ShowNotRelieveFormClick += new EVLAVAN.HR.Main.usContrl.Folder.ucFolder.ShowNotRelieveFormClickEventHandler(ucFolder_ShowNotRelieveFormClick);
            this.ucFolder1.ManageChannelAccountClick += new EventHandler(ucFolder1_ManageChannelAccountClick);

            this.menu_AddJl.Renderer = new EVLAVAN.HR.Main.usContrl.Common.MyMenuRender(menu_AddJl);//设置菜单的绘制风格
        }
        
        void ucFolder_ShowNotRelieveFormClick(object sender, DSkin.Controls.DSkinTreeView tv_Chanel, tempFolderTreeNode_new tempTreeNode)
        {
            if (ShowNotRelieveFormClick != null)
            {
                ShowNotRelieveFormClick(sender, tv_Chanel, tempTreeNode);
            }
        }
        void ucFolder1_ManageChannelAccountClick(object sender, EventArgs e)
        {
            if (ManageChannelAccountClick != null)
            {
                ManageChannelAccountClick(sender, e);
            }
        }

        #region 初始化

        /// <summary>
        /// Order matters for later handlers: the recycle-bin mouse and selection handlers look up
        /// the picture and label items by name, and those items exist only after AddItemRecycleBin
        /// has run here.
        /// </summary>
        public void LoadData()
        {
            ucFolder1.BindData();
            AddItemRecycleBin();
            InitContrl();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitContrl()
        {
            try
            {
                // The button is reparented into dpnl_Left and brought to the front because
                // ucFolder1 fills the same panel and would otherwise cover it.
                this.dbtn_MinLeft.Parent = this.dpnl_Left;
                // X puts the button flush with the panel's right edge and Y is half of panel
                // height plus button height; with the designer sizes 200x660 and 16x42 that gives
                // (184, 351).
                this.dbtn_MinLeft.Location = new System.Drawing.Point(this.dpnl_Left.Width - this.dbtn_MinLeft.Width
                    , (this.dpnl_Left.Height + this.dbtn_MinLeft.Height) / 2);
                // The designer leaves the button hidden, so it stays invisible until the first
                // LoadData or resize has positioned it.
                this.dbtn_MinLeft.Visible = true;
                this.dbtn_MinLeft.BringToFront();
            }
            catch (Exception ex)
            {
                WebApi.Log("初始化控件：" + ex.ToString());
            }
        }
        /// <summary>
        /// 设置左侧的菜单的背景图
        /// </summary>
        private void SetListImage()
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("加载图片名称：" + ex.ToString());
            }
        }

        /// <summary>
        /// 增加回收站
        /// </summary>
        private void AddItemRecycleBin()
        {
            // Builds the recycle-bin row from two DirectUI items inside the 40-pixel-high host: an
            // icon at x 24 and a label at x 45, both 40 high so they fill the row. They are added
            // on every call, so this relies on LoadData running once per control.
            DSkin.DirectUI.DuiPictureBox dskhead = new DSkin.DirectUI.DuiPictureBox();
            dskhead.AutoSize = false;
            dskhead.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_delete_nor_2x;
            dskhead.BackgroundImageLayout = ImageLayout.Center;
            dskhead.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dskhead.Location = new Point(24, 0);
            dskhead.Size = new System.Drawing.Size(20, 40);
            dskhead.SizeMode = PictureBoxSizeMode.Normal;
            dskhead.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984);
            // The name given here is the key the mouse and selection handlers use with
            // DUIControls.Find to reach this icon again.
            this.dskBc_RecycleBin.DUIControls.Add(dskhead);
            this.dskBc_RecycleBin.Tag = 12;

            // The label's name is likewise the key those handlers use to change its text colour
            // between normal and highlighted.
            DSkin.DirectUI.DuiLabel label6 = new DSkin.DirectUI.DuiLabel();
            label6.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            label6.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(94826));
            label6.Location = new System.Drawing.Point(45, 0);
            label6.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466014);
            label6.Size = new System.Drawing.Size(50, 40);
            label6.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12588);
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dskBc_RecycleBin.DUIControls.Add(label6);

        }

        /// <summary>
        /// 绑定我的文件夹
        /// </summary>
        public void LoadMyFolder()
        {
            try
            {
                // When called from a worker thread, Invoke blocks until the same method has run on
                // the UI thread; the recursive call then takes the else branch.
                if (this.InvokeRequired)
                {
                    DGLoadMyFolder lm = new DGLoadMyFolder(LoadMyFolder);
                    this.Invoke(lm);
                }
                else
                {
                    // Only share records with type 1 are applied. If an obj_id is not a valid
                    // integer, int.Parse throws, the catch logs it and the remaining records are
                    // not processed.
                    foreach (Zp_share_resume ars_tmp in StaticData.list_ShareResume)
                    {
                        if (ars_tmp.type == 1)
                            SetFolderShare(int.Parse(ars_tmp.obj_id), true);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定我的文件夹：" + ex.ToString());
            }
        }

        /// <summary>
        /// 绑定回收站
        /// </summary>
        private void dskBc_RecycleBin_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Marking the icon selected is what keeps the highlight after the pointer leaves,
                // because the MouseLeave handler restores the normal look only for unselected
                // items.
                this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).IsSelected = true;
                this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_delete_sel_2x;
                dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466014)).ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                // Clears the tree's selection so the recycle bin is the only highlighted entry in
                // the column.
                ucFolder1.SetSelectFolder(null);
                
                if (ClickItem != null)
                {
                    // The owner receives the system menu node that FolderManage returns for the
                    // key -9905, in the same ClickItem form as a folder picked in the tree.
                    this.ClickItem(FolderManage.GetInstance().FindSystemMenu((-9905).ToString()));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("绑定回收站：" + ex.ToString());
            }
        }

        #endregion

        public delegate void MinLeftEventHandler();
        public event MinLeftEventHandler MinLeft;

        #region 事件

        /// <summary>
        /// 收起左侧区域
        /// </summary>
        private void dbtn_MinLeft_Click(object sender, EventArgs e)
        {
            if (MinLeft != null)
                MinLeft();
        }

        #region

        private void ucLeft_SizeChanged(object sender, EventArgs e)
        {
            // Re-running InitContrl on every resize keeps the collapse button at the panel's right
            // edge as the column's height changes.
            InitContrl();
        }
        #endregion
       
        #endregion

        private void btn_AddResumes_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu is placed relative to this control; with the button at (0, 22) and 50
                // high it opens at (10, 55), overlapping the button's lower 17 pixels.
                this.menu_AddJl.Show(this, this.btn_AddResumes.Location.X + 10, this.btn_AddResumes.Location.Y + this.btn_AddResumes.Height - 17);
            }
            catch (Exception ex)
            {
                WebApi.Log("btn_AddResumes_Click:" + ex.ToString());
            }
        }

        #region 拖动文件事件

        private void dskBc_AllResumes_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // A selected recycle bin keeps its highlight; only an unselected one returns to
                // the normal icon and colour when the pointer leaves.
                if (!dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).IsSelected)
                {
                    this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_delete_nor_2x;
                    dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466014)).ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466228));
                }
            }
            catch (Exception ex)
            {
                WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466246) + ex.ToString());
            }
        }

        private void dskBc_AllResumes_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hover always applies the highlighted icon and label colour, whether or not the
                // row is selected.
                this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_delete_sel_2x;
                dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466014)).ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
            }
            catch (Exception ex)
            {
                WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466326) + ex.ToString());
            }
        }
        #endregion

        #region 外部调用接口

        /// <summary>
        /// 设置是否被分享
        /// </summary>
        public void SetFolderShare(int id, bool isShare)
        {
            // The closure captures id and isShare so the queued call applies exactly the values
            // passed in.
            System.Windows.Forms.MethodInvoker mi = delegate { this.ucFolder1.SetFolderShare(id, isShare); };
            try
            {
                // Skips the call on a disposed control, where queuing work on its handle would
                // fail.
                if (this.IsDisposed)
                    return;

                // BeginInvoke queues the update without waiting, even on the UI thread, so during
                // LoadMyFolder's loop each share flag is applied only after the loop has finished;
                // if the handle does not exist yet, the exception is caught and logged.
                this.BeginInvoke(mi);
            }
            catch (Exception ex)
            {
                WebApi.Log(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466406) + ex.ToString());
            }
        }

        /// <summary>
        /// 设置被选中
        /// </summary>
        /// <param name="selectFolder"></param>
        public void SetOpenSelectItem(EVLAVAN.HR.Main.Model.FolderTreeNode_new selectFolder)
        {
            // Selection goes through FolderManage, which holds the tree registered in the
            // constructor, rather than calling ucFolder1 directly.
            FolderManage.GetInstance().SetSelectFolder(selectFolder);
        }
        #endregion

        #region 添加简历

        private void 本地上传_Click(object sender, EventArgs e)
        {
            if (AddResumesClick != null)
                AddResumesClick(0);
        }

        private void excel批量导入简历_Click(object sender, EventArgs e)
        {
            if (AddResumesClick != null)
                AddResumesClick(2);
        }

        private void ucFolder1_AddResumesOfPath(object path, string folderParentId)
        {
            if (AddResumesOfPath != null)
                AddResumesOfPath(path, folderParentId);
        }

        private void 手动编辑_Click(object sender, EventArgs e)
        {
            if (AddResumesClick != null)
                AddResumesClick(3);
        }

        private void 从招聘网站获取_Click(object sender, EventArgs e)
        {
            if (AddResumesClick != null)
                AddResumesClick(4);
        }

        private void 从邮箱获取_Click(object sender, EventArgs e)
        {
            if (AddResumesClick != null)
                AddResumesClick(5);
        }
        #endregion
        private void ucFolder1_DragResumesed(object sender, DragEventArgs e)
        {
            if (DragResumesed != null)
            {
                DragResumesed(sender, e);
            }
        }
        private void ucFolder1_DragResumesGiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (DragResumesGiveFeedback != null)
            {
                DragResumesGiveFeedback(sender, e);
            }
        }
        
        /// <summary>
        /// 文件夹选中改变事件
        /// </summary>
        private void ucFolder1_FolderSelectChange(object sender, FolderSelectChangeEventArgs SelectFolder)
        {
            // Picking a folder clears the recycle bin's selected flag and restores its normal icon
            // and colour, the reverse of dskBc_RecycleBin_MouseUp. Unlike the other handlers this
            // one has no try/catch, so a failed lookup propagates to the caller.
            this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).IsSelected = false;
            this.dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(465984)).BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.left_column_ic_delete_nor_2x;
            dskBc_RecycleBin.DUIControls.Find(x => x.Name == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466014)).ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(466228));

            // Forwards the newly selected tree node to the owner through the same ClickItem event
            // the recycle bin uses.
            if (ClickItem != null)
            {
                this.ClickItem(SelectFolder.SelectFolder);
            }
        }

        void ucFolder1_BindClick(EnumAccountType accountType, int bindState)
        {
            if (BindClick != null)
            {
                BindClick(accountType, bindState);
            }
        }

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // components is null unless something created it, so this check avoids disposing a
            // container that was never made.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // InitializeComponent creates the context menu without the components container, so it
            // is disposed explicitly here and the field is set to null to show it is gone.
            if (disposing && this.menu_AddJl != null)
            {
                this.menu_AddJl.Dispose();
                this.menu_AddJl = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
