using System;
using System.Drawing;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// 邮箱树的概览节点：显示节点名称，可选中
    /// </summary>
    public class tempEmailTreeNodeSummary : tempEmailTreeNodeBase
    {
        private DuiLabel duilb_Title;

        public tempEmailTreeNodeSummary()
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
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = Color.FromArgb(4, 27, 69);
            this.duilb_Title.Location = new Point(39, 8);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new Size(42, 18);
            this.duilb_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tempEmailTreeNodeSummary
            // 
            this.Controls.Add(this.duilb_Title);
            this.Size = new Size(140, 34);
        }
    }
}
