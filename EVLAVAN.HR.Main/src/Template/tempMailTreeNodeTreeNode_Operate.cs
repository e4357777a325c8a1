/*
 * Tree row template for mail nodes: it shows an expand arrow, an optional icon and a title, plus a
 * count label and an add button that start hidden. OnLoad reads a MailTreeNode from Node.Tag for
 * the id, lays the icon and title out left to right, sets hover colors and subscribes to the
 * item's mouse events and the node's selection and open events. Selection and open changes redraw
 * the arrow through SetOpenOrCloseImage, and selection also swaps text and background colors.
 * Clicking the arrow toggles the node, and clicking the add button sends a task carrying this
 * template.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempMailTreeNodeTreeNode_Operate : DSkinTreeViewNodeTemplate
    {
        /// <summary>
        /// Taken from the MailTreeNode in Node.Tag; stays empty when Tag is null.
        /// </summary>
        string _id = String.Empty;
        bool _isFirstLoad = true;
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Set in OnLoad from Node.Tag; remains null when Tag is null.
        /// </summary>
        private MailTreeNode recruitManageLeftMenu;

        public tempMailTreeNodeTreeNode_Operate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 模板开始加载时，设置相应的属性值
        /// </summary>
        /// <param name="e">事件</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AutoOffset = true;
            this.Borders.AllColor = Color.Transparent;
            //将传递的对象强制转换类型，如果传递的Tag没有内容则会返回值为null。
            if (this.Node.Tag != null)
            {
                // The cast throws InvalidCastException if Tag holds any other type.
                this.recruitManageLeftMenu = (MailTreeNode)this.Node.Tag;
                this._id = recruitManageLeftMenu.id;
            }

            // Running left edge for layout: the icon goes at 22, and the title goes after the icon
            // if there is one, otherwise at 22.
            int x = 22;//X轴距离左侧的坐标(X轴开始坐标)也是每次递增的基础

            //判断Image控件是否需要显示，以及显示哪张图片
            if (this.Node.Nodes.Count > 0)
            {
                // The arrow appears only on nodes with child nodes, and its image depends on the
                // open and selected state.
                this.duiPic_OpenOrClose.Visible = true;
                this.SetOpenOrCloseImage();
            }
            else
            {
                this.duiPic_OpenOrClose.Visible = false;//隐藏Image
            }

            //设置图标
            if (this.Node.Icon != null)
            {
                this.duiPic_icon.BackgroundImage = this.Node.Icon;
                this.duiPic_icon.Location = new Point(x, this.duiPic_icon.Location.Y);//设置图标位置
                // With x at 22 and the icon at 22, the title starts at 22 + 22 + 5 = 49.
                x = x + this.duiPic_icon.Location.X + 5;
            }
            else
            {
                this.duiPic_icon.Visible = false;
            }

            this.Width = this.Node.Item.Width;
            this.duilb_Title.Text = this.Node.Text;
            this.duilb_Title.Location = new Point(x, this.duilb_Title.Location.Y);//设置文本位置
            this.Node.IsCustom = false;
            
            this.Node.ItemBorderColorHover = Color.Transparent;
            if (Node.CanSelect == true)
            {
                // Selectable nodes get a hover background from a stored color string; other nodes
                // get transparent, so hovering shows no change.
                this.Node.ItemBackColorHover = ColorTranslator.FromHtml(EncryptedStrings.Get(332160));
            }
            else
            {
                this.Node.ItemBackColorHover = Color.Transparent;
            }
            if (this._isFirstLoad == true)
            {
                // These handlers keep the arrow, the text colors and the hover colors in step with
                // the node after load.
                this.Node.Item.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
                this.Node.Item.MouseLeave += new EventHandler(this.tempTreeNode_MouseLeave);
                this.Node.SelectedChanged += new EventHandler(this.Node_SelectedChanged);//编辑节点发生变化的时候触发选择任务的显示与隐藏颜色改变
                this.Node.NodesOpenOrClose += new EventHandler(Node_NodesOpenOrClose);
            }
        }

        /// <summary>
        /// 设置展开和关闭状态图片
        /// </summary>
        private void SetOpenOrCloseImage()
        {
            // Picks one of four images from two flags: open or closed, and selected or not.
            if (this.Node.NodesOpened == true)
            {
                if (this.Node.Selected == true)
                    this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down2;
                else
                    this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down;
            }
            else
            {
                if (this.Node.Selected == true)
                    this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down2_2;
                else
                    this.duiPic_OpenOrClose.BackgroundImage = Resources.ic_left_column_down3;
            }
        }

        /// <summary>
        /// Raised when the node opens or closes, including through Open and Close in
        /// duiPic_OpenOrClose_MouseClick.
        /// </summary>
        void Node_NodesOpenOrClose(object sender, EventArgs e)
        {
            this.SetOpenOrCloseImage();
        }

        /// <summary>
        /// 节点选择改变时所做的事情 通常为改变选中时的背景颜色、前景颜色、图标 以及 展开和关闭图片
        /// </summary>
        /// <param name="sender">触发控件</param>
        /// <param name="e">事件</param>
        private void Node_SelectedChanged(object sender, EventArgs e)
        {
            this.SetOpenOrCloseImage();//设置展开和关闭的图片
            // Unselected rows get a dark title, a gray count, a transparent background and
            // Node.Icon again. Selected rows get a white title, a count in white at alpha 125 and
            // a blue background.
            if (this.Node.Selected == false)
            {
                this.duilb_Title.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
                this.duilb_Count.ForeColor = Color.FromArgb(0x8b, 0x99, 0xaa);
                this.BackColor = Color.Transparent;
                if (this.Node.Icon != null)
                {
                    this.duiPic_icon.BackgroundImage = this.Node.Icon;
                }
            }
            else
            {
                this.duilb_Title.ForeColor = Color.White;
                this.duilb_Count.ForeColor = Color.FromArgb(125, 255, 255, 255);
                this.BackColor = Color.FromArgb(76, 137, 251);
            }
        }

        //鼠标进入
        private void tempTreeNode_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover recolors only unselected, selectable rows, so a selected row keeps its white
            // text.
            if (this.Node.Selected == false && this.Node.CanSelect == true)
            {
                this.duilb_Title.ForeColor = ColorTranslator.FromHtml(EncryptedStrings.Get(1080));
                this.duilb_Count.ForeColor = ColorTranslator.FromHtml(EncryptedStrings.Get(1080));
            }
        }

        //鼠标离开
        private void tempTreeNode_MouseLeave(object sender, EventArgs e)
        {
            if (this.Node.Selected == false && this.Node.CanSelect == true)
            {
                // Restores the unhovered text colors from stored color strings, under the same
                // condition as mouse enter.
                this.duilb_Title.ForeColor = ColorTranslator.FromHtml(EncryptedStrings.Get(332178));
                this.duilb_Count.ForeColor = ColorTranslator.FromHtml(EncryptedStrings.Get(332608));
            }
        }

        /// <summary>
        /// Item尺寸大小发生变化，检测当前模板的尺寸是否与之保持一致，否则设置之
        /// </summary>
        /// <param name="sender">发生对象</param>
        /// <param name="e">事件</param>
        private void Item_SizeChanged(object sender, EventArgs e)
        {
            if (this.Width != this.Node.Item.Width)
            {
                this.Width = this.Node.Item.Width;
            }
            if (this.Height != this.Node.Item.Height)
            {
                this.Height = this.Node.Item.Height;
            }
        }

        #region 内部事件

        private void duiPic_OpenOrClose_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Toggles the node from its current open state; the NodesOpenOrClose handler then
            // redraws the arrow.
            if (this.Node.NodesOpened == true)
            {
                this.Node.Close();
            }
            else
            {
                this.Node.Open();
            }
        }

        private void duiBtn_Add_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Sends a task named by a stored string with this template as its argument.
            this.SendTask(EncryptedStrings.Get(332626), this);
        }
        #endregion
    }
}
