/*
 * Renders an empty-state tree node template. On load, it reads the parent folder id from the
 * node's Tag. If the tree sits two levels inside a ucFolder, it also copies that control's
 * IsShowOperate flag. SetEmptyUi then chooses, for two specific parent ids, between a
 * picture-and-tip layout and a small background image, and finally stretches the node to the
 * tree's width. The constructor must run InitializeComponent first, because SetEmptyUi uses
 * pic_img and lb_tip.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using EVLAVAN.HR.Main.usContrl.Folder;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// 空缺节点模板
    /// </summary>
    public class tempFolderTreeNode_Empty : DSkin.Controls.DSkinTreeViewNodeTemplate
    {
        private string _pid;
        /// <summary>
        /// 上级目录Id
        /// </summary>
        public string pId
        {
            get { return _pid; }
            set { _pid = value; }
        }

        /// <summary>
        /// 是否显示操作按钮
        /// </summary>
        private bool _isShowOperate = false;
        private bool _isFirstLoad = true;

        /// <summary>
        /// 模板
        /// </summary>
        public tempFolderTreeNode_Empty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            //设置相互之间没有间隔
            this.AutoOffset = true;

            //设置文件夹的边框和背景
            this.Borders.AllColor = Color.Transparent;
            this.BackColor = Color.Transparent;
            this.Borders.AllColor = Color.Transparent;

            //鼠标悬停时不高亮
            this.Node.ItemBorderColorHover = Color.Transparent;
            this.Node.ItemBackColorHover = Color.Transparent;

            // The placeholder is not selectable, so it cannot become the tree's selected node.
            this.Node.CanSelect = false;

            // The Tag's ToString form is later compared with "-1" and "-9903". Without a Tag, _pid
            // keeps whatever pId held, and if that is null, SetEmptyUi only adjusts the width.
            if (this.Node.Tag != null)
            {
                this._pid = this.Node.Tag.ToString();
            }

            // The check needs an exact type match, so a subclass of ucFolder fails it and
            // _isShowOperate stays false.
            if (this.Node.TreeView != null && this.Node.TreeView.Parent != null && this.Node.TreeView.Parent.Parent.GetType() == typeof(ucFolder))
            {
                ucFolder ucFolder = this.Node.TreeView.Parent.Parent as ucFolder;
                _isShowOperate = ucFolder.IsShowOperate;
            }

            // This must run after Tag and the flag are read, because the chosen layout depends on
            // both.
            SetEmptyUi();

            _isFirstLoad = false;
        }

        /// <summary>
        /// 设置未预设目录的界面
        /// </summary>
        private void SetEmptyUi()
        {
            // Ids are compared as strings, so "-1" matches but "-01" would not. Whatever the id,
            // the width is then set 12 pixels narrower than the tree, so a 200-pixel tree gives
            // 188.
            if (_pid != null)
            {
                //我的文件夹
                if (this._pid == (-1).ToString())
                {
                    if (_isShowOperate)
                    {
                        //显示操作按钮
                        this.pic_img.Visible = true;
                        this.lb_tip.Visible = true;

                        this.BackgroundImage = null;

                        this.pic_img.Image = Properties.Resources.导航我的文件夹_空;
                        this.lb_tip.Text = "没有找到自定义文件夹~";
                    }
                    else
                    {
                        //不显示按钮
                        this.pic_img.Visible = false;
                        this.lb_tip.Visible = false;
                        // Without operation buttons, the picture and tip are hidden and only the
                        // background image is drawn, centered per BackgroundImageLayout.
                        this.BackgroundImage = Properties.Resources.ic_empty_small;
                    }
                }
                else if (this._pid == (-9903).ToString())
                {
                    if (_isShowOperate)
                    {
                        //显示操作按钮
                        this.pic_img.Visible = true;
                        this.lb_tip.Visible = true;

                        this.BackgroundImage = null;

                        this.pic_img.Image = Properties.Resources.导航共享目录_空;
                        this.lb_tip.Text = "我们建议您在这里新建部门的分享文件夹";
                    }
                    else
                    {
                        //不显示按钮
                        this.pic_img.Visible = false;
                        this.lb_tip.Visible = false;
                        this.BackgroundImage = Properties.Resources.ic_empty_small;
                    }
                }
            }

            //设置宽度
            base.Width = this.Node.TreeView.Width - 12;
        }

        #region TreeNodeTemplate组件

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// pic_img fills the top 70 pixels and lb_tip the 40 below it, within the 180×110 template.
        /// Both are anchored left and right, so they stretch when SetEmptyUi widens the node.
        /// </summary>
        private DuiPictureBox pic_img;
        private DuiLabel lb_tip;

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_img = new DuiPictureBox();
            this.lb_tip = new DuiLabel();
            this.SuspendLayout();
            // 
            // pic_img
            // 
            this.pic_img.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pic_img.AutoSize = false;
            this.pic_img.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.pic_img.Images = null;
            this.pic_img.Location = new Point(0, 0);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new Size(180, 70);
            this.pic_img.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // lb_tip
            // 
            this.lb_tip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_tip.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lb_tip.ForeColor = Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_tip.Location = new Point(0, 70);
            this.lb_tip.Name = "lb_tip";
            this.lb_tip.Size = new Size(180, 40);
            this.lb_tip.Text = "我们建议您在这里新建自己的文件夹来管理您收藏的人才简历";
            this.lb_tip.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tempFolderTreeNode_Empty
            // 
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.lb_tip);
            this.Size = new Size(180, 110);
            this.Text = "tempTreeNodeEmpty";
            this.ResumeLayout();

        }
    }
}
