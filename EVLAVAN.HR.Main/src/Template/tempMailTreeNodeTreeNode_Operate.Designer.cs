using System;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Properties;
namespace EVLAVAN.HR.Main.Template
{
    partial class tempMailTreeNodeTreeNode_Operate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.duilb_Title = new DSkin.DirectUI.DuiLabel();
            this.duiPic_icon = new DSkin.DirectUI.DuiPictureBox();
            this.duiPic_OpenOrClose = new DSkin.DirectUI.DuiPictureBox();
            this.duiBase = new DSkin.DirectUI.DuiBaseControl();
            this.duilb_Count = new DSkin.DirectUI.DuiLabel();
            this.duiBtn_Add = new DSkin.DirectUI.DuiButton();
            this.duiBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // duilb_Title
            // 
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.duilb_Title.Location = new System.Drawing.Point(50, 5);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new System.Drawing.Size(75, 18);
            this.duilb_Title.Text = "duiLabel1";
            // 
            // duiPic_icon
            // 
            this.duiPic_icon.AutoSize = false;
            this.duiPic_icon.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.leftcolumn_ic_forward_nor;
            this.duiPic_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPic_icon.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_icon.Images = null;
            this.duiPic_icon.Location = new System.Drawing.Point(22, 5);
            this.duiPic_icon.Name = "duiPic_icon";
            this.duiPic_icon.Size = new System.Drawing.Size(16, 16);
            this.duiPic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // duiPic_OpenOrClose
            // 
            this.duiPic_OpenOrClose.AutoSize = false;
            this.duiPic_OpenOrClose.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_left_column_down3;
            this.duiPic_OpenOrClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPic_OpenOrClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiPic_OpenOrClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPic_OpenOrClose.Images = null;
            this.duiPic_OpenOrClose.Location = new System.Drawing.Point(2, 0);
            this.duiPic_OpenOrClose.MouseEventBubble = false;
            this.duiPic_OpenOrClose.Name = "duiPic_OpenOrClose";
            this.duiPic_OpenOrClose.Size = new System.Drawing.Size(20, 26);
            this.duiPic_OpenOrClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.duiPic_OpenOrClose.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiPic_OpenOrClose_MouseClick);
            // 
            // duiBase
            // 
            this.duiBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBase.AutoSize = false;
            this.duiBase.Controls.Add(this.duilb_Title);
            this.duiBase.Controls.Add(this.duiPic_icon);
            this.duiBase.Controls.Add(this.duiPic_OpenOrClose);
            this.duiBase.Controls.Add(this.duilb_Count);
            this.duiBase.Controls.Add(this.duiBtn_Add);
            this.duiBase.DesignModeCanMove = false;
            this.duiBase.DesignModeCanResize = false;
            this.duiBase.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBase.Location = new System.Drawing.Point(-1, 3);
            this.duiBase.Name = "duiBase";
            this.duiBase.Size = new System.Drawing.Size(200, 26);
            this.duiBase.Text = "duiBase";
            this.duiBase.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempTreeNode_MouseEnter);
            // 
            // duilb_Count
            // 
            this.duilb_Count.AutoSize = true;
            this.duilb_Count.DesignModeCanResize = false;
            this.duilb_Count.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.duilb_Count.Location = new System.Drawing.Point(125, 5);
            this.duilb_Count.Name = "duilb_Count";
            this.duilb_Count.Size = new System.Drawing.Size(20, 18);
            this.duilb_Count.Text = "（0）";
            this.duilb_Count.Visible = false;
            // 
            // duiBtn_Add
            // 
            this.duiBtn_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBtn_Add.BaseColor = System.Drawing.Color.White;
            this.duiBtn_Add.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBtn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.duiBtn_Add.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duiBtn_Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(137)))), ((int)(((byte)(251)))));
            this.duiBtn_Add.HoverColor = System.Drawing.Color.White;
            this.duiBtn_Add.HoverImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_set__hov;
            this.duiBtn_Add.IsPureColor = true;
            this.duiBtn_Add.Location = new System.Drawing.Point(148, 4);
            this.duiBtn_Add.MouseEventBubble = false;
            this.duiBtn_Add.Name = "duiBtn_Add";
            this.duiBtn_Add.NormalImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_set_nor;
            this.duiBtn_Add.PressColor = System.Drawing.Color.White;
            this.duiBtn_Add.Radius = 0;
            this.duiBtn_Add.Size = new System.Drawing.Size(16, 16);
            this.duiBtn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn_Add.ToolTip = "新建文件夹";
            this.duiBtn_Add.Visible = false;
            this.duiBtn_Add.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn_Add_MouseClick);
            // 
            // tempMailTreeNodeTreeNode_Operate
            // 
            this.Controls.Add(this.duiBase);
            this.Size = new System.Drawing.Size(180, 32);
            this.Text = "tempTreeNode_Level1";
            this.MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.tempTreeNode_MouseEnter);
            this.duiBase.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion
        private DSkin.DirectUI.DuiLabel duilb_Title;
        private DSkin.DirectUI.DuiPictureBox duiPic_icon;
        private DSkin.DirectUI.DuiPictureBox duiPic_OpenOrClose;
        private DuiBaseControl duiBase;
        private DuiLabel duilb_Count;
        private DuiButton duiBtn_Add;




    }
}
