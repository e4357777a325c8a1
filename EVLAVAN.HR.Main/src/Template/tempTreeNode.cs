/*
 * Draws a tree-view node as a folder icon beside a label carrying the node's text. OnLoad copies
 * the text, gives the node a light-blue hover background with no hover border, and subscribes to
 * the node's SelectedChanged. That handler turns the label white when the node is selected and
 * grey otherwise.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template
{
    public class tempTreeNode : DSkinTreeViewNodeTemplate
    {
        private IContainer components = null;
        private DuiLabel duiLabel1;
        private DuiPictureBox duiPb_folder;

        public tempTreeNode()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            duiLabel1.Text = this.Node.Text;
            this.Node.ItemBackColorHover = ColorTranslator.FromHtml("#e1eff8");
            this.Node.ItemBorderColorHover = Color.Transparent;
            // 当选择状态改变
            Node.SelectedChanged += new EventHandler(Node_SelectedChanged);
        }


        /// <summary>
        /// The node's own selection state drives the label colour, while the hover handlers below
        /// act only on rows that are not selected.
        /// </summary>
        void Node_SelectedChanged(object sender, EventArgs e)
        {
            if (!this.Node.Selected)
            {
                // This is the same grey the label gets in InitializeComponent.
                this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);

            }
            else
            {
                this.duiLabel1.ForeColor = Color.White;
            }
        }

        private void tempTreeNode_MouseEnter(object sender, MouseEventArgs e)
        {
            // A selected row, or a label that is already white, is left unchanged, so hovering
            // never overrides the selected colour.
            if (!this.IsSelected)
            {
                if (this.duiLabel1.ForeColor != Color.White)
                {
                    this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);
                }
            }
        }

        private void tempTreeNode_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsSelected)
            {
                if (this.duiLabel1.ForeColor != Color.White)
                {
                    this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.duiLabel1 = new DuiLabel();
            this.duiPb_folder = new DuiPictureBox();
            this.SuspendLayout();
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new Font("", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(85, 85, 85);
            this.duiLabel1.Location = new Point(36, 4);
            this.duiLabel1.Name = "";
            this.duiLabel1.Size = new Size(87, 21);
            this.duiLabel1.Text = "";
            this.duiPb_folder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.duiPb_folder.AutoSize = false;
            this.duiPb_folder.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.ic_folder_nor_2x;
            this.duiPb_folder.BackgroundImageLayout = ImageLayout.Center;
            this.duiPb_folder.Cursor = Cursors.Hand;
            this.duiPb_folder.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.duiPb_folder.Images = null;
            this.duiPb_folder.Location = new Point(17, 6);
            this.duiPb_folder.Name = "";
            this.duiPb_folder.Size = new Size(16, 16);
            this.duiPb_folder.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Controls.Add(this.duiLabel1);
            this.Controls.Add(this.duiPb_folder);
            this.Size = new Size(267, 30);
            this.Text = "";
            this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempTreeNode_MouseEnter);
            this.MouseLeave += new EventHandler(this.tempTreeNode_MouseLeave);
            this.ResumeLayout();
        }
 
    }
}
