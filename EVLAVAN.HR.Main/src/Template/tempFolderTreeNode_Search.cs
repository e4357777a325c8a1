/*
 * Holds a single search box with a search icon, a clear button and hint text. Each change of its
 * text sends the full current text as a "搜索" task, and ClearSearchText lets other code empty the
 * box.
 */
namespace EVLAVAN.HR.Main.Template
{
    using DSkin.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EVLAVAN.HR.Common;
    using EVLAVAN.HR.Controls.DirectUI;
    using EVLAVAN.HR.Main.Properties;

    public class tempFolderTreeNode_Search : DSkinTreeViewNodeTemplate
    {
        private IContainer components;
        private SmDuiTextBoxIcon txt_search;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempFolderTreeNode_Search()
        {
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearSearchText()
        {
            this.txt_search.Text = string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.txt_search = new SmDuiTextBoxIcon();
            this.txt_search.SuspendLayout();
            base.SuspendLayout();
            this.txt_search.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txt_search.AutoSize = false;
            this.txt_search.ClearButtonHover = Resources.ic_clean_up_sel;
            this.txt_search.ClearButtonNor = Resources.ic_clean_up_nor;
            this.txt_search.FocusHideWaterText = true;
            this.txt_search.Icon = Resources.ic_search3;
            this.txt_search.IconDock = DockStyle.Left;
            this.txt_search.IconHover = Resources.ic_search3;
            this.txt_search.IconWidth = 30;
            this.txt_search.IsShowClear = true;
            this.txt_search.Location = new Point(0, 4);
            this.txt_search.MaxLength = 30;
            this.txt_search.Name = "txt_search";
            this.txt_search.Radius = 4;
            this.txt_search.Size = new Size(180, 0x1a);
            this.txt_search.SplittersColor = Color.Empty;
            this.txt_search.TextAlign = HorizontalAlignment.Left;
            this.txt_search.WaterText = "搜索人才";
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
            this.Controls.Add(this.txt_search);
            this.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Size = new Size(180, 0x22);
            this.txt_search.ResumeLayout();
            base.ResumeLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.AutoOffset = true;
            base.ToolTip = "";
            base.Borders.AllColor = Color.Transparent;
            this.BackColor = Color.Transparent;
            base.Borders.AllColor = Color.Transparent;
            base.Node.ItemBorderColorHover = Color.Transparent;
            base.Node.ItemBackColorHover = Color.Transparent;
            // Fits the box to its tree: a 200-pixel-wide tree gives a 188-pixel node.
            base.Width = base.Node.TreeView.Width - 12;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            base.SendTask("搜索", this.txt_search.Text);
        }
    }
}
