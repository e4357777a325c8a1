/*
 * Hosts a status-picker control inside a rounded DSkin context menu and re-raises the picker's
 * click as a menu event that carries the clicked status entry. BindRecruitManageStatus builds the
 * menu content from a non-empty status list by wrapping the picker in a plain UserControl inside a
 * ToolStripControlHost. SetSelectedStatus then forwards a value to that same picker, which is kept
 * in the ucStatus field and disposed with the menu. Both public methods marshal themselves onto
 * the UI thread with Invoke when called from another thread. MyMenuRender is a separate renderer
 * that recolors a DSkin context menu when constructed and redraws item text, separators and images
 * with fixed offsets and colors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;

using DSkin.Controls;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using DSkin.Common;


namespace EVLAVAN.HR.Main.usContrl.Common
{
    /// <summary>
    /// Menu content is built at run time by BindRecruitManageStatus; this class only ever sets
    /// IsLoad, and only to true, after a non-empty bind.
    /// </summary>
    public class ucContextMenuStrip:DSkinContextMenuStrip
    {
        /// <summary>
        /// 点击选中简历状态
        /// </summary>
        [System.ComponentModel.Description("点击选中简历状态")]
        public event MenuEvent RecruitManageStatusItem_Click;

        /// <summary>
        /// 是否加载
        /// </summary>
        public bool IsLoad;

        #region 方法

        /// <summary>
        /// 绑定简历状态
        /// </summary>
        /// <param name="_list_RecruitManageStatus">简历状态</param>
        public void BindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus)
        {
            try
            {
                // Off the creating thread, the delegate re-enters this same method on the UI
                // thread, where the else branch does the work; Invoke waits until it finishes.
                if (this.InvokeRequired)
                {
                    DGBindRecruitManageStatus d = new DGBindRecruitManageStatus(BindRecruitManageStatus);
                    this.Invoke(d,new object[] { _list_RecruitManageStatus });
                }
                else
                {
                    // For a null or empty list nothing is built and WebApi.GetManageStatus is
                    // called instead, so a picker from an earlier bind stays in place.
                    if (_list_RecruitManageStatus != null && _list_RecruitManageStatus.Count > 0)
                    {
                        IsLoad = true;
                        // Clearing first makes a repeated bind replace the single host item
                        // instead of adding a second one.
                        this.Items.Clear();

                        ShowImageMargin = false;
                        ucStatus = new ucManageStatus();
                        // Clicks in the picker go to ucStatus_RecruitManageStatus_Click, which
                        // turns them into RecruitManageStatusItem_Click for subscribers of this
                        // menu.
                        ucStatus.RecruitManageStatus_Click +=new ucManageStatus.StatusMenuEvent(ucStatus_RecruitManageStatus_Click);
                        System.Windows.Forms.UserControl ctrl = new System.Windows.Forms.UserControl();

                        ctrl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                        ctrl.BackColor = System.Drawing.Color.White;
                        // The wrapper takes the picker's size as it is before the list is bound on
                        // the following lines.
                        ctrl.Size = ucStatus.Size;

                        ctrl.Controls.Add(ucStatus);
                        ucStatus.BindRecruitManageStatus(_list_RecruitManageStatus);

                        System.Windows.Forms.ToolStripControlHost host = new System.Windows.Forms.ToolStripControlHost(ctrl);
                        // The -8 left margin shifts the host 8 pixels left of its default position
                        // in the menu.
                        host.Margin = new System.Windows.Forms.Padding(-8, 0, 0, 0);
                        this.Items.Add(host);
                        this.AutoSize = false;
                        // AutoSize is turned off so this fixed size holds; the menu is 2 px wider
                        // and 8 px taller than the wrapper, e.g. a 300x200 wrapper gives a 302x208
                        // menu.
                        Size = new System.Drawing.Size(ctrl.Width + 2, ctrl.Height+8);
                        this.BackRadius = 8;
                        this.Base = System.Drawing.Color.White;
                        ctrl.Location = new System.Drawing.Point(1, 1);
                    }
                    else
                    {
                        WebApi.GetManageStatus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method name as prefix and swallowed, so the
                // caller gets no sign of failure.
                WebApi.Log("BindRecruitManageStatus:" + ex.ToString());
            }
        }

        /// <summary>
        /// 分割线
        /// </summary>
        private void CreadSeparator()
        {
            System.Windows.Forms.ToolStripSeparator ts = new System.Windows.Forms.ToolStripSeparator();
            this.Items.Add(ts);
        }

        /// <summary>
        /// 默认
        /// </summary>
        private void CreadDefault()
        {
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem();
            item.AutoSize = false;
            item.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            item.Name = "" + RecruitManageStatus.默认.ToString();
            item.Size = new System.Drawing.Size(152, 35);
            item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            item.Text = RecruitManageStatus.默认.ToString();
            item.ForeColor = Color.FromArgb(51, 51, 51);
            this.Items.Add(item);
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="status">选中状态</param>
        public void SetSelectedStatus(int status)
        {
            try
            {
                // Same marshaling pattern as BindRecruitManageStatus: the delegate calls this
                // method again on the UI thread.
                if (this.InvokeRequired)
                {
                    DGSetSelectedStatus d = new DGSetSelectedStatus(SetSelectedStatus);
                    this.Invoke(d, new object[] { status });
                }
                else
                {
                    // If no picker has been bound yet, or it was disposed, the status is dropped
                    // and not kept for a later bind.
                    if (ucStatus!=null)
                    {
                        ucStatus.Status = status;
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("SetSelectedStatus:" + ex.ToString());
            }
        }

        /// <summary>
        /// 工具栏绑定递归
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pid"></param>
        /// <returns></returns>
        private List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            try
            {
                List<RecruitManageLeftMenu> resultList = new List<RecruitManageLeftMenu>();
                List<RecruitManageLeftMenu> sortedList = new List<RecruitManageLeftMenu>();
                var q = list.FindAll(k => k.pid == pid).OrderBy(k => k.sort);
                sortedList = q.ToList<RecruitManageLeftMenu>();
                foreach (var item in sortedList)
                {
                    resultList.Add(item);
                    resultList.AddRange(GetOrderByStatus(list, item.id));
                }
                return resultList;
            }
            catch (Exception ex)
            {
                WebApi.Log("GetOrderByStatus:" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// ManageStatus单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucStatus_RecruitManageStatus_Click(object sender, EventArgs e)
        {
            // Without a subscriber nothing happens, and the menu also stays open, because the
            // Close call is inside this check.
            if (RecruitManageStatusItem_Click!=null)
            {
                MenuEventArgs ars = new MenuEventArgs();
                // The sender must be a DSkinLabel, or the cast throws; a Tag that is not a
                // RecruitManageLeftMenu gives a null item through the as cast.
                ars.item = ((DSkin.Controls.DSkinLabel)sender).Tag as RecruitManageLeftMenu;                  
                RecruitManageStatusItem_Click(sender, ars);
                // The menu closes only after the handlers have run, with ItemClicked as the
                // reason.
                Close(ToolStripDropDownCloseReason.ItemClicked);
            }
        }

        #endregion

        #region 窗体设计代码

        /// <summary>
        /// 工具栏菜单
        /// </summary>
        ucManageStatus ucStatus = null;

        /// <summary>
        /// 设置窗体属性
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucContextMenuStrip
            // 
            this.BackRadius = 4;
            this.ImageScalingSize = new System.Drawing.Size(0, 0);
            this.ItemAnamorphosis = false;
            this.ItemBorderShow = false;
            this.ItemRadius = 1;
            this.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ShowImageMargin = false;
            this.Size = new System.Drawing.Size(36, 4);
            this.TitleRadius = 1;
            this.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 释放缓存
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The picker is disposed only on the explicit dispose path; setting it to null makes
            // later SetSelectedStatus calls do nothing.
            if (disposing && ucStatus != null)
            {
                ucStatus.Dispose();
                ucStatus = null;              
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 委托

        /// <summary>
        /// 绑定简历状态
        /// </summary>
        private delegate void DGBindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus);

        /// <summary>
        /// 设置选中状态
        /// </summary>
        private delegate void DGSetSelectedStatus(int status);

        /// <summary>
        /// Signature of RecruitManageStatusItem_Click; handlers read the clicked entry from
        /// MenuEventArgs.item.
        /// </summary>
        public delegate void MenuEvent(object sender, MenuEventArgs e);

        #endregion
    }

    /// <summary>
    /// 菜单操作事件
    /// </summary>
    public class MenuEventArgs : EventArgs
    {
        /// <summary>
        /// 菜单项
        /// </summary>
        public RecruitManageLeftMenu item { get; set; }
    }

    /// <summary>
    /// 自定义菜单绘制
    /// </summary>
    public class MyMenuRender : ProfessionalToolStripRendererEx
    {
        private DSkinContextMenuStrip _myMenuStrip;

        /// <summary>
        /// Writes the colors straight onto the passed strip, whose current Renderer must already be
        /// a ProfessionalToolStripRendererEx, or the cast below throws InvalidCastException.
        /// </summary>
        public MyMenuRender(DSkinContextMenuStrip dskin)
        {
            _myMenuStrip = dskin;
            _myMenuStrip.BackRadius = 4;
            _myMenuStrip.Base = Color.White;
            _myMenuStrip.Fore = Color.FromArgb(51, 51, 51);
            _myMenuStrip.HoverFore = Color.FromArgb(76,137,251);
            _myMenuStrip.ItemBorderShow = false;
            _myMenuStrip.ItemBorder = Color.Empty;
            _myMenuStrip.ItemHover = ColorTranslator.FromHtml("#ebf0fe");
            _myMenuStrip.ItemPressed = ColorTranslator.FromHtml("#ebf0fe");
            _myMenuStrip.SkinAllColor = true;
            // This renderer shares the strip's current ColorTable; nothing here assigns the
            // renderer to the strip, so the caller has to do that.
            this.ColorTable = ((ProfessionalToolStripRendererEx)_myMenuStrip.Renderer).ColorTable;

        }

        /// <summary>
        /// 重绘文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            ToolStrip ts = e.ToolStrip;
            ToolStripItem item = e.Item;
            Graphics g = e.Graphics;

       
            g.TextRenderingHint = ColorTable.TextRenderMode;
            // The text box moves 11 px right plus BaseForeOffset and its height becomes the item
            // height minus 2, e.g. a 35 px item gives 33 px; the width is kept.
            e.TextRectangle = new Rectangle(new Point(e.TextRectangle.X + 11 + ColorTable.BaseForeOffset.X,
                e.TextRectangle.Y + ColorTable.BaseForeOffset.Y),
                new Size(e.TextRectangle.Width,e.Item.Height-2));

            // Drop-down items take Fore or HoverFore and top-level items take BaseFore or
            // BaseHoverFore, depending on whether the item is selected.
            if (ColorTable.SkinAllColor)
            {
                if (ts is ToolStripDropDown)
                {
                    e.TextColor = item.Selected ? ColorTable.HoverFore : ColorTable.Fore;
                }
                else
                {
                    e.TextColor = item.Selected ? ColorTable.BaseHoverFore : ColorTable.BaseFore;
                }
            }

            if (ts is ToolStripDropDown && e.Item is ToolStripMenuItem)
            {
                Rectangle rect = e.TextRectangle;
                e.TextRectangle = rect;

            }

            // The glow image is used only for top-level items with text when BaseForeAnamorphosis
            // is on; it is drawn half the border up and left so the glow surrounds the text.
            if (!(ts is ToolStripDropDown) && ColorTable.BaseForeAnamorphosis && !string.IsNullOrEmpty(e.Item.Text))
            {
                Image img = SkinTools.ImageLightEffect(e.Item.Text, e.Item.Font, e.TextColor, ColorTable.BaseForeAnamorphosisColor, ColorTable.BaseForeAnamorphosisBorder);
                g.DrawImage(img, e.TextRectangle.Left - ColorTable.BaseForeAnamorphosisBorder / 2, e.TextRectangle.Top - ColorTable.BaseForeAnamorphosisBorder / 2);
            }
            else
            {
                Color foreColor = e.TextColor;
                Font font = e.TextFont;
                string t = e.Text;
                Rectangle r = e.TextRectangle;
                TextFormatFlags flags = e.TextFormat;
                // Disabled items are drawn in gray 187,187,187 whatever color was chosen above.
                foreColor = item.Enabled ? foreColor : Color.FromArgb(187, 187, 187);
                // Vertical text is drawn into a bitmap with width and height swapped, rotated by
                // 90 or 270 degrees, then drawn into r; e.g. a 20x80 r gives an 80x20 bitmap that
                // becomes 20x80 again.
                if (e.TextDirection != ToolStripTextDirection.Horizontal && r.Width > 0 && r.Height > 0)
                {
                    Size sz = r.Size;
                    sz = LayoutUtils.FlipSize(sz);
                    using (Bitmap textBmp = new Bitmap(sz.Width, sz.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb))
                    {
                        using (Graphics textGraphics = Graphics.FromImage(textBmp))
                        {
                            textGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                            TextRenderer.DrawText(textGraphics, t, font, new Rectangle(Point.Empty, sz), foreColor, flags);
                            textBmp.RotateFlip(e.TextDirection == ToolStripTextDirection.Vertical90 ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
                            g.DrawImage(textBmp, r);
                        }
                    }
                }
                else if (item is ToolStripMenuItem && item.GetCurrentParent() is ToolStripDropDownMenu)
                {
                    TextRenderer.DrawText(g, t, font, r, foreColor, flags);
                }
                else
                {
                    // Other items are laid out through a temporary DuiTextBox so that the mnemonic
                    // character can be underlined.
                    if (!string.IsNullOrEmpty(t))
                    {
                        string txt = t;
                        // All ampersands are removed but only the first position is kept, so
                        // "&File" becomes "File" and Items[0], the F, is underlined.
                        int alt = t.IndexOf('&');
                        if (alt > -1)
                        {
                            txt = t.Replace("&", "");

                        }
                        DSkin.DirectUI.DuiTextBox dt = new DSkin.DirectUI.DuiTextBox();
                        dt.Size = r.Size;
                        dt.Font = font;
                        dt.ForeColor = foreColor;
                        dt.Text = txt;
                        dt.BackColor = Color.Transparent;
                        dt.TextRenderMode = ColorTable.TextRenderMode;
                        dt.Height += 2;
                        if (alt > -1)
                        {
                            ((DSkin.DirectUI.DuiChar)dt.Items[alt]).Font = new Font(font, FontStyle.Underline);
                        }
                        // The summed widths of the laid-out characters give the text width used
                        // for centering.
                        int width = 0;
                        foreach (DSkin.DirectUI.ILayoutElement el in dt.Items)
                        {
                            width += el.Size.Width;
                        }
                        // The clip is saved so it can be put back after the textbox paints.
                        Region temp = g.Clip;

                        Point f = r.Location;
                        // Vertical centering: a 30 px high r and a 24 px high textbox move the
                        // text down 3 px.
                        f.Y += (r.Height - dt.Height) / 2;

                        // Horizontal centering happens only when the flags ask for it; otherwise
                        // the text is indented 1 px.
                        if ((flags & TextFormatFlags.HorizontalCenter) == TextFormatFlags.HorizontalCenter)
                        {
                            f.X += (r.Width - width) / 2;
                        }
                        else
                        {
                            f.X += 1;
                        }
                        // The translation lets the textbox paint at its own origin and is undone
                        // right after painting.
                        g.TranslateTransform(f.X, f.Y);
                        Rectangle rect = new Rectangle(0, 0, dt.Width, dt.Height);
                        dt.PaintControl(g, rect);
                        g.TranslateTransform(-f.X, -f.Y);
                        g.Clip = temp;
                        dt.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 分隔条颜色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderSeparator(System.Windows.Forms.ToolStripSeparatorRenderEventArgs e)
        {
            ToolStrip ts = e.ToolStrip;
            Rectangle r = e.Item.ContentRectangle;
            Graphics graph = e.Graphics;

            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // In drop-downs the line starts at x = 20; DrawLine uses r.Width as the end x, so a
            // 152 px strip gives a line from 20 to 132, always at y = 2.
            if (ts is ToolStripDropDown )
            {
                r.X = 20;
                r.Width = _myMenuStrip.Width-20;
            }

            using (Pen p = new Pen(Color.FromArgb(232,232,232)))
            {
                e.Graphics.DrawLine(p, r.X, 2,r.Width, 2);
            }
          
        }


        protected override void OnRenderMenuItemBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            base.OnRenderMenuItemBackground(e);
        }

        /// <summary>
        /// 菜单图像绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            ToolStrip ts = e.ToolStrip;
            Graphics g = e.Graphics;
            if (ts is ToolStripDropDown && e.Item is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)e.Item;

                // Checked menu items get no image at all.
                if (item.Checked)
                {                
                    return;
                }

                Rectangle rect = e.ImageRectangle;

                // The image moves 15 px away from the item's leading edge, which is the right side
                // when RightToLeft is Yes.
                if (e.Item.RightToLeft == RightToLeft.Yes)
                {
                    rect.X -= 15;
                }
                else
                {
                    rect.X += 15;
                }

                using (InterpolationModeGraphics old = new InterpolationModeGraphics(g))
                {
                    // A new args object carries the shifted rectangle, since ImageRectangle on the
                    // event args cannot be set.
                    ToolStripItemImageRenderEventArgs arg = new ToolStripItemImageRenderEventArgs(g,e.Item,e.Image,rect);
                    base.OnRenderItemImage(arg);
                }
            }
            else 
                base.OnRenderItemImage(e);
        }

    }

}
