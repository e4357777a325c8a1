/*
 * Tree node template that draws a thin separator: the designer places a 1-pixel-high gray bar
 * anchored left and right, and OnLoad clears the node's background, border and hover colors so
 * only that bar shows.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Common;

namespace EVLAVAN.HR.Main.Template
{
    public partial class tempFolderTreeNode_Line : DSkinTreeViewNodeTemplate
    {
        string _id = String.Empty;
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public tempFolderTreeNode_Line()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            AutoOffset = true;
            ToolTip = "";
            Borders.AllColor = Color.Transparent;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Borders.AllColor = System.Drawing.Color.Transparent;
            this.Node.ItemBorderColorHover = Color.Transparent;
            this.Node.ItemBackColorHover = Color.Transparent;
            // Row width follows the tree minus 12 pixels, so a 250-pixel tree gives a 238-pixel
            // row, and the right-anchored bar stretches with it.
            this.Width = this.Node.TreeView.Width - 12;
        }
    }
}
