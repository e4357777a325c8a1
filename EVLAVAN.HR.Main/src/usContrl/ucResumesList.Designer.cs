namespace EVLAVAN.HR.Main.usContrl
{
    partial class ucResumesList
    {
        /// <summary>
        /// 简历列表：上方为管理栏与提示栏，中间为可滚动的简历列表与分页，无数据时显示空白页；
        /// 右侧与下方为滚动条，右键菜单分普通、回收站与解析三种
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Main = new DSkin.Controls.DSkinPanel();
            this.pnl_Manage = new DSkin.Controls.DSkinPanel();
            this.ucResumesListManage_My = new EVLAVAN.HR.Main.usContrl.ucResumesListManage();
            this.dskin_btnMsg = new DSkin.Controls.DSkinButton();
            this.duiPic_Tip = new DSkin.DirectUI.DuiPictureBox();
            this.duilb_Refresh = new DSkin.DirectUI.DuiLabel();
            this.pnl_currentDirect_result = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lb_current_jingzhun = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lb_current_contact = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.lb_all_search = new DSkin.Controls.DSkinLabel();
            this.pnl_all_result = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.lb_all_jingzhun = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.lb_all_contact = new DSkin.Controls.DSkinLabel();
            this.pnl_ResumesList = new DSkin.Controls.DSkinPanel();
            this.pnl_SrcMove = new DSkin.Controls.DSkinPanel();
            this.listBox_Resumes = new DSkin.Controls.DSkinListBox();
            this.pnl_Bottom = new DSkin.Controls.DSkinPanel();
            this.ucPage_Page = new EVLAVAN.HR.Main.usContrl.ucPage();
            this.pnl_Back = new DSkin.Controls.DSkinPanel();
            this.pnl_BackNull = new DSkin.Controls.DSkinPanel();
            this.pb_search_result = new DSkin.Controls.DSkinPictureBox();
            this.dui_pb_search_resuming = new DSkin.DirectUI.DuiPictureBox();
            this.dui_lb_search_resuming = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.lb_manage = new DSkin.DirectUI.DuiLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.pnl_Add1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.btn_AddResumes = new DSkin.Controls.DSkinButton();
            this.pnl_Add2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.pnl_grab_nodata = new DSkin.Controls.DSkinPanel();
            this.pic_grab_backgroub = new System.Windows.Forms.PictureBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.dui_lb_grab = new DSkin.DirectUI.DuiLabel();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.pic_Gif = new DSkin.Controls.DSkinPictureBox();
            this.dscrbar_Right = new DSkin.Controls.DSkinScrollBar();
            this.dscrbar_Bottom = new DSkin.Controls.DSkinScrollBar();
            this.lb_ToolTip = new DSkin.Controls.DSkinLabel();
            this.dui_Icon = new DSkin.DirectUI.DuiPictureBox();
            this.dui_ToolTip = new DSkin.DirectUI.DuiLabel();
            this.pen_Splitter = new DSkin.Controls.DSkinPen();
            this.ucContextMenuStrip_My = new EVLAVAN.HR.Main.usContrl.Common.ucContextMenuStrip();
            this.menu_Normal = new DSkin.Controls.DSkinContextMenuStrip();
            this.新窗口打开 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑简历ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标记为已读 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置招聘进程 = new System.Windows.Forms.ToolStripMenuItem();
            this.关联用人需求 = new System.Windows.Forms.ToolStripMenuItem();
            this.设置日程提醒 = new System.Windows.Forms.ToolStripMenuItem();
            this.生成推荐报告 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.转发简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.查看转发链接 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消转发 = new System.Windows.Forms.ToolStripMenuItem();
            this.发送邮件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.移动 = new System.Windows.Forms.ToolStripMenuItem();
            this.标签 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改简历来源 = new System.Windows.Forms.ToolStripMenuItem();
            this.下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Recycle = new DSkin.Controls.DSkinContextMenuStrip();
            this.还原 = new System.Windows.Forms.ToolStripMenuItem();
            this.彻底删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_analysis = new DSkin.Controls.DSkinContextMenuStrip();
            this.重新解析 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.重新解析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_ToolTip = new DSkin.Controls.DSkinContextMenuStrip();
            this.pnl_Main.SuspendLayout();
            this.pnl_ResumesList.SuspendLayout();
            this.pnl_SrcMove.SuspendLayout();
            this.pnl_Back.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Main
            // 
            this.pnl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_Main.BackColor = System.Drawing.Color.White;
            this.pnl_Main.Controls.Add(this.pnl_ResumesList);
            this.pnl_Main.Controls.Add(this.pnl_all_result);
            this.pnl_Main.Controls.Add(this.pnl_currentDirect_result);
            this.pnl_Main.Controls.Add(this.dskin_btnMsg);
            this.pnl_Main.Controls.Add(this.pnl_Manage);
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(480, 592);
            // 
            // pnl_Manage
            // 
            this.pnl_Manage.Controls.Add(this.ucResumesListManage_My);
            this.pnl_Manage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Manage.Name = "pnl_Manage";
            this.pnl_Manage.Size = new System.Drawing.Size(480, 40);
            // 
            // ucResumesListManage_My
            // 
            this.ucResumesListManage_My.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResumesListManage_My.Name = "ucResumesListManage_My";
            this.ucResumesListManage_My.AllCheckChange += this.ucResumesListManage_My_AllCheckChange;
            this.ucResumesListManage_My.RestoreAllClick += this.ucResumesListManage_My_RestoreAllClick;
            this.ucResumesListManage_My.ClearClick += this.ucResumesListManage_My_ClearClick;
            this.ucResumesListManage_My.btnIconMouseEnter += this.ucResumesListManage_My_btnIconMouseEnter;
            this.ucResumesListManage_My.btnIcoMouseLeave += this.ucResumesListManage_My_btnIcoMouseLeave;
            this.ucResumesListManage_My.OnAccurateSearch += this.ucResumesListManage_My_TimeSequenceClick;
            this.ucResumesListManage_My.OnCityCondition += this.ucResumesListManage_My_OnSearchCityClick;
            this.ucResumesListManage_My.SearchConditionChange += this.ucResumesListManage_My_SearchConditionChange;
            this.ucResumesListManage_My.OnPageClick += this.ucResumesListManage_My_OnPageClick;
            // 
            // dskin_btnMsg
            // 
            this.dskin_btnMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dskin_btnMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.dskin_btnMsg.DUIControls.Add(this.duiPic_Tip);
            this.dskin_btnMsg.DUIControls.Add(this.duilb_Refresh);
            this.dskin_btnMsg.Name = "dskin_btnMsg";
            this.dskin_btnMsg.Size = new System.Drawing.Size(480, 30);
            this.dskin_btnMsg.Visible = false;
            this.duiPic_Tip.Location = new System.Drawing.Point(10, 7);
            this.duiPic_Tip.Name = "duiPic_Tip";
            this.duiPic_Tip.Size = new System.Drawing.Size(16, 16);
            this.duilb_Refresh.Location = new System.Drawing.Point(420, 7);
            this.duilb_Refresh.Name = "duilb_Refresh";
            this.duilb_Refresh.Size = new System.Drawing.Size(50, 16);
            // 
            // pnl_currentDirect_result
            // 
            this.pnl_currentDirect_result.Controls.Add(this.lb_all_search);
            this.pnl_currentDirect_result.Controls.Add(this.dSkinLabel5);
            this.pnl_currentDirect_result.Controls.Add(this.lb_current_contact);
            this.pnl_currentDirect_result.Controls.Add(this.dSkinLabel3);
            this.pnl_currentDirect_result.Controls.Add(this.lb_current_jingzhun);
            this.pnl_currentDirect_result.Controls.Add(this.dSkinLabel1);
            this.pnl_currentDirect_result.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_currentDirect_result.Name = "pnl_currentDirect_result";
            this.pnl_currentDirect_result.Size = new System.Drawing.Size(480, 30);
            this.pnl_currentDirect_result.Visible = false;
            this.dSkinLabel1.AutoSize = true;
            this.dSkinLabel1.Location = new System.Drawing.Point(10, 8);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.lb_current_jingzhun.AutoSize = true;
            this.lb_current_jingzhun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_current_jingzhun.Location = new System.Drawing.Point(110, 8);
            this.lb_current_jingzhun.Name = "lb_current_jingzhun";
            this.lb_current_jingzhun.Click += this.lb_current_jingzhun_Click;
            this.dSkinLabel3.AutoSize = true;
            this.dSkinLabel3.Location = new System.Drawing.Point(170, 8);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.lb_current_contact.AutoSize = true;
            this.lb_current_contact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_current_contact.Location = new System.Drawing.Point(230, 8);
            this.lb_current_contact.Name = "lb_current_contact";
            this.lb_current_contact.Click += this.lb_current_contact_Click;
            this.dSkinLabel5.AutoSize = true;
            this.dSkinLabel5.Location = new System.Drawing.Point(290, 8);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.lb_all_search.AutoSize = true;
            this.lb_all_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_all_search.Location = new System.Drawing.Point(350, 8);
            this.lb_all_search.Name = "lb_all_search";
            this.lb_all_search.Click += this.lb_all_search_Click;
            // 
            // pnl_all_result
            // 
            this.pnl_all_result.Controls.Add(this.lb_all_contact);
            this.pnl_all_result.Controls.Add(this.dSkinLabel12);
            this.pnl_all_result.Controls.Add(this.lb_all_jingzhun);
            this.pnl_all_result.Controls.Add(this.dSkinLabel8);
            this.pnl_all_result.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_all_result.Name = "pnl_all_result";
            this.pnl_all_result.Size = new System.Drawing.Size(480, 30);
            this.pnl_all_result.Visible = false;
            this.dSkinLabel8.AutoSize = true;
            this.dSkinLabel8.Location = new System.Drawing.Point(10, 8);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.lb_all_jingzhun.AutoSize = true;
            this.lb_all_jingzhun.Location = new System.Drawing.Point(110, 8);
            this.lb_all_jingzhun.Name = "lb_all_jingzhun";
            this.dSkinLabel12.AutoSize = true;
            this.dSkinLabel12.Location = new System.Drawing.Point(170, 8);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.lb_all_contact.AutoSize = true;
            this.lb_all_contact.Location = new System.Drawing.Point(230, 8);
            this.lb_all_contact.Name = "lb_all_contact";
            // 
            // pnl_ResumesList
            // 
            this.pnl_ResumesList.BackColor = System.Drawing.Color.White;
            this.pnl_ResumesList.Controls.Add(this.pnl_Back);
            this.pnl_ResumesList.Controls.Add(this.pnl_SrcMove);
            this.pnl_ResumesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ResumesList.Name = "pnl_ResumesList";
            this.pnl_ResumesList.Size = new System.Drawing.Size(480, 522);
            this.pnl_ResumesList.SizeChanged += this.pnl_ResumesList_SizeChanged;
            // 
            // pnl_SrcMove
            // 
            this.pnl_SrcMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_SrcMove.Controls.Add(this.pnl_Bottom);
            this.pnl_SrcMove.Controls.Add(this.listBox_Resumes);
            this.pnl_SrcMove.Location = new System.Drawing.Point(0, 0);
            this.pnl_SrcMove.Name = "pnl_SrcMove";
            this.pnl_SrcMove.Size = new System.Drawing.Size(480, 522);
            // 
            // listBox_Resumes
            // 
            this.listBox_Resumes.AllowDrop = true;
            this.listBox_Resumes.BackColor = System.Drawing.Color.White;
            this.listBox_Resumes.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBox_Resumes.Name = "listBox_Resumes";
            // Normal mode (_mode 1 from the constructor, so Mode = 1 changes nothing): several rows may be selected.
            this.listBox_Resumes.SelectionMode = DSkin.Controls.SelectionModes.MultiExtended;
            this.listBox_Resumes.Size = new System.Drawing.Size(480, 470);
            this.listBox_Resumes.DragEnter += this.listBox_Resumes_DragEnter;
            this.listBox_Resumes.ItemClick += this.listBox_Resumes_ItemClick;
            this.listBox_Resumes.ItemSelectedChanged += this.listBox_Resumes_ItemSelectedChanged;
            this.listBox_Resumes.LayoutContented += this.listBox_Resumes_LayoutContented;
            this.listBox_Resumes.MouseEnter += this.listBox_Resumes_MouseEnter;
            this.listBox_Resumes.MouseLeave += this.listBox_Resumes_MouseLeave;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.ucPage_Page);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(480, 42);
            this.ucPage_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPage_Page.Name = "ucPage_Page";
            this.ucPage_Page.OnPageClick += this.ucPage_Page_OnPageClick;
            // 
            // pnl_Back
            // 
            this.pnl_Back.BackColor = System.Drawing.Color.White;
            this.pnl_Back.Controls.Add(this.pic_Gif);
            this.pnl_Back.Controls.Add(this.pnl_grab_nodata);
            this.pnl_Back.Controls.Add(this.pnl_Add2);
            this.pnl_Back.Controls.Add(this.pnl_Add1);
            this.pnl_Back.Controls.Add(this.pnl_BackNull);
            this.pnl_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Back.DUIControls.Add(this.dui_pb_search_resuming);
            this.pnl_Back.DUIControls.Add(this.dui_lb_search_resuming);
            this.pnl_Back.Name = "pnl_Back";
            this.pnl_Back.Size = new System.Drawing.Size(480, 522);
            this.pnl_Back.Visible = false;
            this.pnl_Back.Click += this.pnl_Back_Click;
            this.pnl_Back.SizeChanged += this.pnl_Back_SizeChanged;
            this.dui_pb_search_resuming.Image = global::EVLAVAN.HR.Main.Properties.Resources.pic_loading;
            this.dui_pb_search_resuming.Location = new System.Drawing.Point(200, 180);
            this.dui_pb_search_resuming.Name = "dui_pb_search_resuming";
            this.dui_pb_search_resuming.Size = new System.Drawing.Size(32, 32);
            this.dui_pb_search_resuming.Visible = false;
            this.dui_lb_search_resuming.Location = new System.Drawing.Point(160, 220);
            this.dui_lb_search_resuming.Name = "dui_lb_search_resuming";
            this.dui_lb_search_resuming.Size = new System.Drawing.Size(160, 20);
            this.dui_lb_search_resuming.Visible = false;
            // 
            // pnl_BackNull
            // 
            this.pnl_BackNull.Controls.Add(this.pb_search_result);
            this.pnl_BackNull.DUIControls.Add(this.duiLabel2);
            this.pnl_BackNull.DUIControls.Add(this.lb_manage);
            this.pnl_BackNull.DUIControls.Add(this.duiPictureBox1);
            this.pnl_BackNull.Location = new System.Drawing.Point(8, 0);
            this.pnl_BackNull.Name = "pnl_BackNull";
            this.pnl_BackNull.Size = new System.Drawing.Size(460, 300);
            this.pnl_BackNull.Visible = false;
            this.pnl_BackNull.Click += this.pnl_BackNull_Click;
            this.pb_search_result.Location = new System.Drawing.Point(150, 60);
            this.pb_search_result.Name = "pb_search_result";
            this.pb_search_result.Size = new System.Drawing.Size(160, 120);
            this.duiLabel2.Location = new System.Drawing.Point(120, 190);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(220, 20);
            this.duiPictureBox1.Location = new System.Drawing.Point(150, 220);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.lb_manage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_manage.Location = new System.Drawing.Point(170, 220);
            this.lb_manage.Name = "lb_manage";
            this.lb_manage.Size = new System.Drawing.Size(120, 20);
            this.lb_manage.MouseClick += this.lb_manage_MouseClick;
            // 
            // pnl_Add1
            // 
            this.pnl_Add1.Controls.Add(this.btn_AddResumes);
            this.pnl_Add1.Controls.Add(this.dSkinPictureBox2);
            this.pnl_Add1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnl_Add1.Name = "pnl_Add1";
            this.pnl_Add1.Size = new System.Drawing.Size(200, 200);
            this.pnl_Add1.Visible = false;
            this.pnl_Add1.Click += this.pnl_Add1_Click;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(40, 10);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(120, 120);
            this.btn_AddResumes.Location = new System.Drawing.Point(40, 150);
            this.btn_AddResumes.Name = "btn_AddResumes";
            this.btn_AddResumes.Size = new System.Drawing.Size(120, 32);
            this.btn_AddResumes.Click += this.btn_AddResumes_Click;
            // 
            // pnl_Add2
            // 
            this.pnl_Add2.Controls.Add(this.dSkinPictureBox3);
            this.pnl_Add2.Name = "pnl_Add2";
            this.pnl_Add2.Size = new System.Drawing.Size(200, 160);
            this.pnl_Add2.Visible = false;
            this.dSkinPictureBox3.Location = new System.Drawing.Point(40, 10);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(120, 120);
            // 
            // pnl_grab_nodata
            // 
            this.pnl_grab_nodata.Controls.Add(this.dSkinLabel2);
            this.pnl_grab_nodata.Controls.Add(this.pic_grab_backgroub);
            this.pnl_grab_nodata.DUIControls.Add(this.duiLabel1);
            this.pnl_grab_nodata.DUIControls.Add(this.dui_lb_grab);
            this.pnl_grab_nodata.DUIControls.Add(this.duiLabel4);
            this.pnl_grab_nodata.Name = "pnl_grab_nodata";
            this.pnl_grab_nodata.Size = new System.Drawing.Size(400, 260);
            this.pnl_grab_nodata.Visible = false;
            this.pic_grab_backgroub.Location = new System.Drawing.Point(140, 0);
            this.pic_grab_backgroub.Name = "pic_grab_backgroub";
            this.pic_grab_backgroub.Size = new System.Drawing.Size(120, 120);
            this.dSkinLabel2.AutoSize = true;
            this.dSkinLabel2.Location = new System.Drawing.Point(100, 140);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.duiLabel1.Location = new System.Drawing.Point(80, 180);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(100, 20);
            this.dui_lb_grab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dui_lb_grab.Location = new System.Drawing.Point(180, 180);
            this.dui_lb_grab.Name = "dui_lb_grab";
            this.dui_lb_grab.Size = new System.Drawing.Size(80, 20);
            this.dui_lb_grab.MouseClick += this.dui_lb_grab_MouseClick;
            this.dui_lb_grab.MouseEnter += this.dui_lb_grab_MouseEnter;
            this.dui_lb_grab.MouseLeave += this.dui_lb_grab_MouseLeave;
            this.duiLabel4.Location = new System.Drawing.Point(260, 180);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(100, 20);
            // 
            // pic_Gif
            // 
            this.pic_Gif.Name = "pic_Gif";
            this.pic_Gif.Size = new System.Drawing.Size(32, 32);
            this.pic_Gif.Visible = false;
            // 
            // dscrbar_Right
            // 
            this.dscrbar_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dscrbar_Right.Location = new System.Drawing.Point(472, 70);
            this.dscrbar_Right.Name = "dscrbar_Right";
            this.dscrbar_Right.Size = new System.Drawing.Size(8, 514);
            this.dscrbar_Right.ValueChanged += this.dscrbar_Right_ValueChanged;
            // 
            // dscrbar_Bottom
            // 
            this.dscrbar_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dscrbar_Bottom.Name = "dscrbar_Bottom";
            this.dscrbar_Bottom.Size = new System.Drawing.Size(480, 8);
            this.dscrbar_Bottom.ValueChanged += this.dscrbar_Bottom_ValueChanged;
            // 
            // lb_ToolTip
            // 
            this.lb_ToolTip.AutoSize = true;
            this.lb_ToolTip.DUIControls.Add(this.dui_Icon);
            this.lb_ToolTip.DUIControls.Add(this.dui_ToolTip);
            this.lb_ToolTip.Name = "lb_ToolTip";
            this.lb_ToolTip.Visible = false;
            this.dui_Icon.Name = "dui_Icon";
            this.dui_Icon.Size = new System.Drawing.Size(16, 16);
            this.dui_ToolTip.Name = "dui_ToolTip";
            this.dui_ToolTip.Size = new System.Drawing.Size(100, 16);
            // 
            // ucContextMenuStrip_My
            // 
            this.ucContextMenuStrip_My.Name = "ucContextMenuStrip_My";
            this.ucContextMenuStrip_My.RecruitManageStatusItem_Click += this.ucContextMenuStrip_My_RecruitManageStatusItem_Click;
            // 
            // menu_Normal
            // 
            this.menu_Normal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新窗口打开,
            this.编辑简历ToolStripMenuItem,
            this.重新解析ToolStripMenuItem,
            this.标记为已读,
            this.toolStripSeparator1,
            this.设置招聘进程,
            this.关联用人需求,
            this.设置日程提醒,
            this.生成推荐报告,
            this.toolStripSeparator2,
            this.转发简历,
            this.查看转发链接,
            this.取消转发,
            this.发送邮件ToolStripMenuItem,
            this.toolStripSeparator3,
            this.移动,
            this.标签,
            this.修改简历来源,
            this.下载,
            this.导出,
            this.打印,
            this.toolStripSeparator4,
            this.删除});
            this.menu_Normal.Name = "menu_Normal";
            this.新窗口打开.Text = "新窗口打开";
            this.新窗口打开.Click += this.新窗口打开_Click;
            this.编辑简历ToolStripMenuItem.Text = "编辑简历";
            this.编辑简历ToolStripMenuItem.Click += this.编辑简历ToolStripMenuItem_Click;
            this.标记为已读.Text = "标记为已读";
            this.标记为已读.Click += this.标记为已读_Click;
            this.设置招聘进程.Text = "设置招聘进程";
            this.设置招聘进程.Click += this.设置招聘进程_Click;
            this.关联用人需求.Text = "关联用人需求";
            this.关联用人需求.Click += this.关联用人需求_Click;
            this.设置日程提醒.Text = "设置日程提醒";
            this.设置日程提醒.Click += this.设置日程提醒_Click;
            this.生成推荐报告.Text = "生成推荐报告";
            this.生成推荐报告.Click += this.生成推荐报告_Click;
            this.转发简历.Text = "转发简历";
            this.转发简历.Click += this.转发简历_Click;
            this.查看转发链接.Text = "查看转发链接";
            this.查看转发链接.Click += this.查看转发链接_Click;
            this.取消转发.Text = "取消转发";
            this.取消转发.Click += this.取消转发_Click;
            this.发送邮件ToolStripMenuItem.Text = "发送邮件";
            this.发送邮件ToolStripMenuItem.Click += this.发送邮件ToolStripMenuItem_Click;
            this.移动.Text = "移动";
            this.移动.Click += this.移动_Click;
            this.标签.Text = "标签";
            this.标签.Click += this.标签_Click;
            this.修改简历来源.Text = "修改简历来源";
            this.修改简历来源.Click += this.修改简历来源_Click;
            this.下载.Text = "下载";
            this.下载.Click += this.下载_Click;
            this.导出.Text = "导出";
            this.导出.Click += this.导出_Click;
            this.打印.Text = "打印";
            this.打印.Click += this.打印_Click;
            this.删除.Text = "删除";
            this.删除.Click += this.删除_Click;
            // 
            // menu_Recycle
            // 
            this.menu_Recycle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.还原,
            this.彻底删除});
            this.menu_Recycle.Name = "menu_Recycle";
            this.还原.Text = "还原";
            this.还原.Click += this.还原_Click;
            this.彻底删除.Text = "彻底删除";
            this.彻底删除.Click += this.彻底删除_Click;
            // 
            // menu_analysis
            // 
            this.menu_analysis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重新解析,
            this.编辑简历,
            this.toolStripSeparator5,
            this.toolStripSeparator6});
            this.menu_analysis.Name = "menu_analysis";
            this.重新解析.Text = "重新解析";
            this.重新解析.Click += this.重新解析_Click;
            this.编辑简历.Text = "编辑简历";
            this.编辑简历.Click += this.编辑简历_Click;
            this.重新解析ToolStripMenuItem.Text = "重新解析";
            this.重新解析ToolStripMenuItem.Click += this.重新解析ToolStripMenuItem_Click;
            // 
            // cms_ToolTip
            // 
            this.cms_ToolTip.Name = "cms_ToolTip";
            // 
            // ucResumesList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lb_ToolTip);
            this.Controls.Add(this.dscrbar_Right);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.dscrbar_Bottom);
            this.Name = "ucResumesList";
            this.Size = new System.Drawing.Size(480, 600);
            this.Load += this.ucResumesList_Load;
            this.SizeChanged += this.ucResumesList_new_SizeChanged;
            this.pnl_Back.ResumeLayout(false);
            this.pnl_SrcMove.ResumeLayout(false);
            this.pnl_ResumesList.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
