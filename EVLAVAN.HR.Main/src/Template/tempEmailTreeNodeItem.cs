using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DSkin.DirectUI;

using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template
{
    public class tempEmailTreeNodeItem : tempEmailTreeNodeBase
    {
        #region 变量

        private string _id;

        /// <summary>
        /// 数据Model
        /// </summary>
        private EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode recruitManageLeftMenu;

        private bool _isEdit;
        public string editText;
        private bool _isMouseDown;
        private bool _isFirstLoad;
        private Point _MousePoint;

        #endregion

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public tempEmailTreeNodeItem()
        {
            _isEdit = false;
            editText = string.Empty;
            _isMouseDown = false;
            _isFirstLoad = true;
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes on every load, with no _isFirstLoad guard like the account node has.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                if (this.Node.Tag != null)
                {
                    recruitManageLeftMenu = (EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode)this.Node.Tag;
                    if (recruitManageLeftMenu != null)
                    {
                        recruitManageLeftMenu.PropertyChanged += recruitManageLeftMenu_PropertyChanged;
                    }
                }

                this.duilb_Title.Text = recruitManageLeftMenu.name;
                // SetCount posts its work through BeginInvoke, so the count label appears after
                // the current message is processed.
                SetCount();
            }
            catch (Exception) { }
            _isFirstLoad = false;
        }

        private void recruitManageLeftMenu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "count")
            {
                SetCount();
            }
        }

        private void SetCount()
        {
            // BeginInvoke on a disposed control throws, so a count change that arrives after
            // disposal is dropped.
            if (this.IsDisposed)
            {
                return;
            }
            this.BeginInvoke(new MethodInvoker(
               delegate()
               {
                   if (recruitManageLeftMenu.count > 0)
                   {
                       // The count is placed directly after the title. With the designer layout
                       // this is X = 39 + 42 = 81.
                       this.duilb_Count.Text = string.Format("({0})", recruitManageLeftMenu.count);
                       this.duilb_Count.Visible = true;
                       this.duilb_Count.Location = new System.Drawing.Point(this.duilb_Title.Location.X + this.duilb_Title.Width, this.duilb_Count.Location.Y);
                   }
                   else
                   {
                       // Zero or a negative count hides the label.
                       this.duilb_Count.Text = string.Empty;
                       this.duilb_Count.Visible = false;
                   }
               }));
        }

        /// <summary>
        /// Keeps this template as wide as its tree item minus the tree's node indent, and as tall
        /// as the item. The inequality checks avoid setting a size that has not changed.
        /// </summary>
        private void Item_SizeChanged(object sender, EventArgs e)
        {
            if (this.Width + this.Node.TreeView.NodeOffset != this.Node.Item.Width)
            {
                this.Width = this.Node.Item.Width - this.Node.TreeView.NodeOffset;
            }

            if (this.Height != this.Node.Item.Height)
            {
                this.Height = this.Node.Item.Height;
            }
        }

        public void duiPic_OpenOrClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (this.Node.NodesOpened)
            {
                this.Node.Close();
            }
            else
            {
                this.Node.Open();
            }
        }

        /// <summary>
        /// Shrinks the node to fit its text plus 5 px of padding. The right edge comes from the
        /// count label when there is a count, for example 81 + 20 + 5 = 106, and from the title
        /// otherwise.
        /// </summary>
        private void duilb_Title_SizeChanged(object sender, EventArgs e)
        {
            if (recruitManageLeftMenu.count > 0)
            {
                this.Width = this.duilb_Count.Location.X + this.duilb_Count.Width + 5;
            }
            else
            {
                this.Width = this.duilb_Title.Location.X + this.duilb_Title.Width + 5;
            }
        }

        /// <summary>
        /// Unhooks from the shared model so count changes stop reaching a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (recruitManageLeftMenu != null)
            {
                recruitManageLeftMenu.PropertyChanged -= recruitManageLeftMenu_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        #region DUI 组件设计器

        private System.ComponentModel.IContainer components;
        private DuiLabel duilb_Title;
        private DuiBaseControl duiBase;
        private DuiLabel duilb_Count;

        private void InitializeComponent()
        {
            this.duilb_Title = new DSkin.DirectUI.DuiLabel();
            this.duiBase = new DSkin.DirectUI.DuiBaseControl();
            this.duilb_Count = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // duilb_Title
            // 
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(27)))), ((int)(((byte)(69)))));
            this.duilb_Title.Location = new System.Drawing.Point(39, 8);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new System.Drawing.Size(42, 18);
            this.duilb_Title.Text = "默认";
            this.duilb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duilb_Title.Virtualization = true;
            this.duilb_Title.SizeChanged += new System.EventHandler(this.duilb_Title_SizeChanged);
            // 
            // duiBase
            // 
            this.duiBase.AutoSize = false;
            this.duiBase.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.duiBase.BackgroundRender.BorderWidth = 0;
            this.duiBase.BackgroundRender.Radius = 8;
            this.duiBase.BackgroundRender.RenderBorders = true;
            this.duiBase.Controls.Add(this.duilb_Title);
            this.duiBase.Controls.Add(this.duilb_Count);
            this.duiBase.DesignModeCanMove = false;
            this.duiBase.DesignModeCanResize = false;
            this.duiBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duiBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBase.Location = new System.Drawing.Point(0, 0);
            this.duiBase.Name = "duiBase";
            this.duiBase.Size = new System.Drawing.Size(140, 34);
            this.duiBase.Text = "duiBase";
            // 
            // duilb_Count
            // 
            this.duilb_Count.AutoSize = true;
            this.duilb_Count.DesignModeCanResize = false;
            this.duilb_Count.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.duilb_Count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            this.duilb_Count.Location = new System.Drawing.Point(99, 8);
            this.duilb_Count.Name = "duilb_Count";
            this.duilb_Count.Size = new System.Drawing.Size(20, 18);
            this.duilb_Count.Text = "count";
            this.duilb_Count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.duilb_Count.Virtualization = true;
            this.duilb_Count.Visible = false;
            // 
            // tempEmailTreeNodeItem
            // 
            this.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(255)))));
            this.BackgroundRender.BorderWidth = 0;
            this.BackgroundRender.Radius = 8;
            this.BackgroundRender.RenderBorders = true;
            this.Controls.Add(this.duiBase);
            this.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Size = new System.Drawing.Size(140, 34);
            this.ResumeLayout();

        }
        #endregion
    }
}
