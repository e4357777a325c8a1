using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// 邮箱树的操作按钮节点（如添加邮箱）：显示节点名称，不可选中，点击由邮箱树处理
    /// </summary>
    public class tempEmailTreeNodeOperation : tempEmailTreeNodeBase
    {
        private DuiLabel duilb_Title;

        public tempEmailTreeNodeOperation()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode node = this.Node.Tag as EVLAVAN.HR.Main.Model.EmailTreeNode.EmailTreeNode;
            if (node != null)
            {
                this.duilb_Title.Text = node.name;
            }
        }

        private new void InitializeComponent()
        {
            this.duilb_Title = new DuiLabel();
            // 
            // duilb_Title
            // 
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.Cursor = Cursors.Hand;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = Color.FromArgb(76, 137, 251);
            this.duilb_Title.Location = new Point(39, 8);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new Size(42, 18);
            this.duilb_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tempEmailTreeNodeOperation
            // 
            this.Cursor = Cursors.Hand;
            this.Controls.Add(this.duilb_Title);
            this.Size = new Size(140, 34);
        }
    }
}
