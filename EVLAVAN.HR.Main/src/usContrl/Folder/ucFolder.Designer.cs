namespace EVLAVAN.HR.Main.usContrl.Folder
{
    partial class ucFolder
    {
        /// <summary>
        /// 目录树、拖放提示图与三个右键菜单（文件夹、共享目录、渠道）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.tv_Chanel = new DSkin.Controls.DSkinTreeView();
            this.pic_DropFolder = new DSkin.Controls.DSkinPictureBox();
            this.pic_MoveFolder = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPen_SelectFolder = new DSkin.Controls.DSkinPen();
            this.dMenu_LeftAddFolder = new DSkin.Controls.DSkinContextMenuStrip();
            this.新建文件夹 = new System.Windows.Forms.ToolStripMenuItem();
            this.新建子文件夹 = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.升一级 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看转发链接 = new System.Windows.Forms.ToolStripMenuItem();
            this.转发 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消转发 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.转换为共享目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.移动全部简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.dMenu_LeftShareDir = new DSkin.Controls.DSkinContextMenuStrip();
            this.去保存简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录分割线1 = new System.Windows.Forms.ToolStripSeparator();
            this.新建共享目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.新建共享子目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录重命名 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录升一级 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录分割线2 = new System.Windows.Forms.ToolStripSeparator();
            this.设置共享目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录移动全部简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.共享目录分割线3 = new System.Windows.Forms.ToolStripSeparator();
            this.共享目录删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.dMenu_ChannelList = new DSkin.Controls.DSkinContextMenuStrip();
            this.渠道添加简历 = new System.Windows.Forms.ToolStripMenuItem();
            this.渠道上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.渠道下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.渠道删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.pic_MoveFolder);
            this.dSkinPanel1.Controls.Add(this.pic_DropFolder);
            this.dSkinPanel1.Controls.Add(this.tv_Chanel);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new System.Drawing.Size(200, 500);
            // 
            // tv_Chanel
            // 
            this.tv_Chanel.AllowDrop = true;
            this.tv_Chanel.BackColor = System.Drawing.Color.Transparent;
            this.tv_Chanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Chanel.Location = new System.Drawing.Point(0, 0);
            this.tv_Chanel.Name = "tv_Chanel";
            this.tv_Chanel.NodeOffset = 0;
            this.tv_Chanel.Size = new System.Drawing.Size(200, 500);
            this.tv_Chanel.DragDrop += this.tv_Chanel_DragDrop;
            this.tv_Chanel.DragEnter += this.tv_Chanel_DragEnter;
            this.tv_Chanel.DragLeave += this.tv_Chanel_DragLeave;
            this.tv_Chanel.DragOver += this.tv_Chanel_DragOver;
            this.tv_Chanel.GiveFeedback += this.tv_Chanel_GiveFeedback;
            this.tv_Chanel.MouseEnter += this.tv_Chanel_MouseEnter;
            this.tv_Chanel.KeyDown += this.tv_Chanel_KeyDown;
            this.tv_Chanel.SizeChanged += this.tv_Chanel_SizeChanged;
            this.tv_Chanel.NodeClick += this.tv_Chanel_NodeClick;
            this.tv_Chanel.SelectedNodeChanged += this.tv_Chanel_SelectedNodeChanged;
            // 
            // pic_DropFolder
            // 
            this.pic_DropFolder.BackColor = System.Drawing.Color.Transparent;
            this.pic_DropFolder.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_drag_single_folder;
            this.pic_DropFolder.Name = "pic_DropFolder";
            this.pic_DropFolder.Size = new System.Drawing.Size(32, 32);
            this.pic_DropFolder.Visible = false;
            // 
            // pic_MoveFolder
            // 
            this.pic_MoveFolder.BackColor = System.Drawing.Color.Transparent;
            this.pic_MoveFolder.Image = global::EVLAVAN.HR.Main.Properties.Resources.ic_drag_folder_2x;
            this.pic_MoveFolder.Name = "pic_MoveFolder";
            this.pic_MoveFolder.Size = new System.Drawing.Size(32, 32);
            this.pic_MoveFolder.Visible = false;
            // 
            // dSkinPen_SelectFolder
            // 
            this.dSkinPen_SelectFolder.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            // 
            // dMenu_LeftAddFolder
            // 
            this.dMenu_LeftAddFolder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建文件夹,
            this.新建子文件夹,
            this.重命名,
            this.toolStripSeparator1,
            this.上移,
            this.下移,
            this.升一级,
            this.toolStripSeparator2,
            this.查看转发链接,
            this.转发,
            this.取消转发,
            this.toolStripSeparator3,
            this.转换为共享目录,
            this.移动全部简历,
            this.导出,
            this.toolStripSeparator4,
            this.删除});
            this.dMenu_LeftAddFolder.Name = "dMenu_LeftAddFolder";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.新建文件夹.Name = "新建文件夹";
            this.新建文件夹.Text = "新建文件夹";
            this.新建文件夹.Click += this.新建文件夹_Click;
            this.新建子文件夹.Name = "新建子文件夹";
            this.新建子文件夹.Text = "新建子文件夹";
            this.新建子文件夹.Click += this.新建子文件夹_Click;
            this.重命名.Name = "重命名";
            this.重命名.Text = "重命名";
            this.重命名.Click += this.重命名_Click;
            this.上移.Name = "上移";
            this.上移.Text = "上移";
            this.上移.Click += this.上移_Click;
            this.下移.Name = "下移";
            this.下移.Text = "下移";
            this.下移.Click += this.下移_Click;
            this.升一级.Name = "升一级";
            this.升一级.Text = "升一级";
            this.升一级.Click += this.升一级_Click;
            this.查看转发链接.Name = "查看转发链接";
            this.查看转发链接.Text = "查看转发链接";
            this.查看转发链接.Click += this.查看分享链接_Click;
            this.转发.Name = "转发";
            this.转发.Text = "转发";
            this.转发.Click += this.分享_Click;
            this.取消转发.Name = "取消转发";
            this.取消转发.Text = "取消转发";
            this.取消转发.Click += this.取消分享_Click;
            this.转换为共享目录.Name = "转换为共享目录";
            this.转换为共享目录.Text = "转换为共享目录";
            this.转换为共享目录.Click += this.转换为共享目录_Click;
            this.移动全部简历.Name = "移动全部简历";
            this.移动全部简历.Text = "移动全部简历";
            this.移动全部简历.Click += this.移动全部简历_Click;
            this.导出.Name = "导出";
            this.导出.Text = "导出";
            this.导出.Click += this.导出_Click;
            this.删除.Name = "删除";
            this.删除.Text = "删除";
            this.删除.Click += this.删除_Click;
            // 
            // dMenu_LeftShareDir
            // 
            this.dMenu_LeftShareDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.去保存简历,
            this.共享目录分割线1,
            this.新建共享目录,
            this.新建共享子目录,
            this.共享目录重命名,
            this.共享目录上移,
            this.共享目录下移,
            this.共享目录升一级,
            this.共享目录分割线2,
            this.设置共享目录,
            this.共享目录移动全部简历,
            this.共享目录导出,
            this.共享目录分割线3,
            this.共享目录删除});
            this.dMenu_LeftShareDir.Name = "dMenu_LeftShareDir";
            this.共享目录分割线1.Name = "共享目录分割线1";
            this.共享目录分割线2.Name = "共享目录分割线2";
            this.共享目录分割线3.Name = "共享目录分割线3";
            this.去保存简历.Name = "去保存简历";
            this.去保存简历.Text = "去保存简历";
            this.去保存简历.Click += this.去保存简历_Click;
            this.新建共享目录.Name = "新建共享目录";
            this.新建共享目录.Text = "新建共享目录";
            this.新建共享目录.Click += this.新建共享目录_Click;
            this.新建共享子目录.Name = "新建共享子目录";
            this.新建共享子目录.Text = "新建共享子目录";
            this.新建共享子目录.Click += this.新建共享子目录_Click;
            this.共享目录重命名.Name = "共享目录重命名";
            this.共享目录重命名.Text = "重命名";
            this.共享目录重命名.Click += this.共享目录重命名_Click;
            this.共享目录上移.Name = "共享目录上移";
            this.共享目录上移.Text = "上移";
            this.共享目录上移.Click += this.共享目录上移_Click;
            this.共享目录下移.Name = "共享目录下移";
            this.共享目录下移.Text = "下移";
            this.共享目录下移.Click += this.共享目录下移_Click;
            this.共享目录升一级.Name = "共享目录升一级";
            this.共享目录升一级.Text = "升一级";
            this.共享目录升一级.Click += this.共享目录升一级_Click;
            this.设置共享目录.Name = "设置共享目录";
            this.设置共享目录.Text = "设置共享目录";
            this.设置共享目录.Click += this.设置共享目录_Click;
            this.共享目录移动全部简历.Name = "共享目录移动全部简历";
            this.共享目录移动全部简历.Text = "移动全部简历";
            this.共享目录移动全部简历.Click += this.共享目录移动全部简历_Click;
            this.共享目录导出.Name = "共享目录导出";
            this.共享目录导出.Text = "导出";
            this.共享目录导出.Click += this.共享目录导出_Click;
            this.共享目录删除.Name = "共享目录删除";
            this.共享目录删除.Text = "删除";
            this.共享目录删除.Click += this.共享目录删除_Click;
            // 
            // dMenu_ChannelList
            // 
            this.dMenu_ChannelList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.渠道添加简历,
            this.渠道上移,
            this.渠道下移,
            this.渠道删除});
            this.dMenu_ChannelList.Name = "dMenu_ChannelList";
            this.渠道添加简历.Name = "渠道添加简历";
            this.渠道添加简历.Text = "添加简历";
            this.渠道添加简历.Click += this.渠道添加简历_Click;
            this.渠道上移.Name = "渠道上移";
            this.渠道上移.Text = "上移";
            this.渠道上移.Click += this.渠道上移_Click;
            this.渠道下移.Name = "渠道下移";
            this.渠道下移.Text = "下移";
            this.渠道下移.Click += this.渠道下移_Click;
            this.渠道删除.Name = "渠道删除";
            this.渠道删除.Text = "删除";
            this.渠道删除.Click += this.渠道删除_Click;
            // 
            // ucFolder
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dSkinPanel1);
            this.Name = "ucFolder";
            this.Size = new System.Drawing.Size(200, 500);
            this.Load += this.ucConditionFolder_Load;
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
