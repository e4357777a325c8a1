using System;
using System.Drawing;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template
{
    /// <summary>
    /// 联系人树的节点：分类（加粗，点击展开/收起）或联系人
    /// </summary>
    public class tempContactsTreeNod : DSkinTreeViewNodeTemplate
    {
        private DuiLabel duilb_Title;

        public tempContactsTreeNod()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ContactsTreeNode node = this.Node.Tag as ContactsTreeNode;
            if (node != null)
            {
                this.duilb_Title.Text = node.name;
                this.duilb_Title.ToolTip = node.name;
                if (node.contactsType == EVLAVAN.HR.Common.Enums.EnumEmail.EnumContactsType.分类)
                {
                    this.duilb_Title.Font = new Font(this.duilb_Title.Font, FontStyle.Bold);
                }
            }
        }

        private void InitializeComponent()
        {
            this.duilb_Title = new DuiLabel();
            // 
            // duilb_Title
            // 
            this.duilb_Title.AutoSize = true;
            this.duilb_Title.DesignModeCanResize = false;
            this.duilb_Title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duilb_Title.ForeColor = Color.FromArgb(4, 27, 69);
            this.duilb_Title.Location = new Point(20, 8);
            this.duilb_Title.Name = "duilb_Title";
            this.duilb_Title.Size = new Size(42, 18);
            this.duilb_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tempContactsTreeNod
            // 
            this.Controls.Add(this.duilb_Title);
            this.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Size = new Size(140, 34);
        }
    }
}
