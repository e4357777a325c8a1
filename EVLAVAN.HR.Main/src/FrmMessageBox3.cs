/*
 * A dialog showing an HTML message, up to four folder paths and one confirm button. The
 * constructor copies the message, title, button text and the first four list entries into the
 * labels. Hovering any path label pops a borderless drop-down with that label's full text just
 * below it, and leaving the label closes it. Right-clicking a path label stores that label in the
 * context menu's Tag before showing the menu, and the copy item reads that Tag to put the label's
 * text on the clipboard.
 */
using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main
{
    public partial class FrmMessageBox3 : DSkin.Forms.DSkinForm
    {
        public FrmMessageBox3(string Msg,
            List<string> list_Folder,
            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK,
            string Title = "",
            string btnSure = "好的")
        {
            this.InitializeComponent();
            ((System.Windows.Forms.ToolStrip)this.menu_Copy).Renderer = ((System.Windows.Forms.ToolStripRenderer)new EVLAVAN.HR.Main.usContrl.Common.MyMenuRender(this.menu_Copy));
            this.lb_htmmsg.Text = Msg;
            this.ucButton_OK.Text = btnSure;
            this.Text = Title;
            // A null or empty list leaves the labels as the designer set them, and entries past
            // the fourth are ignored. For example, three entries show labels 1 to 3, and label 4
            // stays hidden.
            if (list_Folder != null && list_Folder.Count > 0)
            {
                this.lb_folder1.Text = list_Folder[0];
                this.lb_folder1.Visible = true;

                if (list_Folder.Count > 1)
                {
                    this.lb_folder2.Text = list_Folder[1];
                    this.lb_folder2.Visible = true;

                    if (list_Folder.Count > 2)
                    {
                        this.lb_folder3.Text = list_Folder[2];
                        this.lb_folder3.Visible = true;

                        if (list_Folder.Count > 3)
                        {
                            this.lb_folder4.Text = list_Folder[3];
                            this.lb_folder4.Visible = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog also closes it.
        /// </summary>
        private void ucButton_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ucButton_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Holds the most recent hover drop-down so MouseLeave can close it; each hover replaces
        /// it.
        /// </summary>
        ToolStripDropDown ddl;
        /// <summary>
        /// Nests an auto-sized Label in a bordered flow panel, in a UserControl, in a
        /// ToolStripControlHost, so any text can be shown as a popup; p is relative to pnl_Folder.
        /// </summary>
        private void ShowResumeRepeatReason(string msg, Point p)
        {
            DSkin.Controls.DSkinFlowLayoutPanel mypanel = new DSkin.Controls.DSkinFlowLayoutPanel();
            mypanel.Size = new Size(273, 72);
            mypanel.Padding = new System.Windows.Forms.Padding(1);
            mypanel.Margin = new System.Windows.Forms.Padding(0);
            mypanel.DuiBackgroundRender.BorderColor = Color.FromArgb(217, 217, 217);
            mypanel.DuiBackgroundRender.RenderBorders = true;
            mypanel.BackColor = Color.Transparent;
            Label board = new Label();
            board.AutoSize = true;
            board.Padding = new System.Windows.Forms.Padding(10);
            board.Margin = new System.Windows.Forms.Padding(0);
            board.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            board.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            mypanel.Controls.Add(board);
            board.Text = msg;// 要显示的内容
            // The label computes its size only after Text is set, so the panel, host and drop-down
            // are sized from it here to fit the text.
            mypanel.Size = board.Size;
            UserControl mylabel = new UserControl();
            mylabel.Size = mypanel.Size;
            mylabel.Controls.Add(mypanel);
            mylabel.BackColor = Color.Transparent;
            ddl = new ToolStripDropDown();
            ToolStripControlHost temp = new ToolStripControlHost(mylabel);
            temp.BackColor = Color.Transparent;
            ddl.Padding = ddl.Margin = temp.Margin = temp.Padding = Padding.Empty;
            ddl.MinimumSize = mylabel.MinimumSize;
            mylabel.MinimumSize = mylabel.Size;
            ddl.MaximumSize = mylabel.MaximumSize;
            ddl.Size = mylabel.Size;
            mylabel.Location = Point.Empty;
            ddl.Items.Add(temp);
            ddl.DropShadowEnabled = false;
            ddl.Show(pnl_Folder, p);
        }
        private void lb_folder1_MouseEnter(object sender, MouseEventArgs e)
        {
            DuiLabel dLabel = (DuiLabel)sender;
            // Anchors the popup at the label's bottom-left inside pnl_Folder; for lb_folder2 at
            // (0,25) with height 18, that point is (0,43).
            ShowResumeRepeatReason(dLabel.Text, new System.Drawing.Point(dLabel.Location.X, dLabel.Location.Y + dLabel.Height));

            dLabel.Focus();
        }
        private void lb_folder1_MouseLeave(object sender, System.EventArgs e)
        {
            if (ddl != null)
            {
                ddl.Close();
            }
        }

        private void 复制文件路径_Click(object sender, EventArgs e)
        {
            // The Tag is set by the right-click handler, which always runs before this menu item
            // can be clicked.
            DuiLabel dLabel = this.menu_Copy.Tag as DuiLabel;
            System.Windows.Forms.Clipboard.SetDataObject(dLabel.Text, true);
        }

        private void lb_folder1_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.menu_Copy.Tag = sender;
                // Converts the screen cursor position to form coordinates and offsets it by one
                // pixel.
                var mousePos = PointToClient(System.Windows.Forms.Cursor.Position);
                this.menu_Copy.Show(this, mousePos.X + 1, mousePos.Y + 1);
            }
        }
    }
}
