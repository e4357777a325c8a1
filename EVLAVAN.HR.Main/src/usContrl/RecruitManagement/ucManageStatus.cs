/*
 * A WinForms user control that lays out recruitment status entries in a two-level grid. Top-level
 * entries (pid 0) become column headers with an icon, and each header's children are stacked
 * beneath it as clickable labels. Clicking a label raises RecruitManageStatus_Click with the entry
 * stored in its Tag, but the click does not change the selection. Setting Status does that: it
 * finds the old and new labels through the "con" + id naming scheme and repaints both. The hover
 * handlers read the same _status field, so leaving a selected label restores its highlight instead
 * of clearing it.
 */
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.usContrl.RecruitManagement
{
    public class ucManageStatus : UserControl
    {
        public ucManageStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets BindRecruitManageStatus pass itself to Control.Invoke when it is called from a
        /// thread other than the one that owns the control.
        /// </summary>
        private delegate void DGBindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus);
        public void BindRecruitManageStatus(List<RecruitManageLeftMenu> _list_RecruitManageStatus)
        {
            try
            {

                // Off the UI thread the method calls itself again through Invoke, which blocks
                // until that call finishes, so the layout code in the else branch only runs on the
                // owning thread.
                if (this.InvokeRequired)
                {
                    DGBindRecruitManageStatus bind = new DGBindRecruitManageStatus(BindRecruitManageStatus);
                    this.Invoke(bind, new object[] { _list_RecruitManageStatus });
                }
                else
                {
                    // A null or empty list adds no controls. The code only ever adds controls here
                    // and never removes any.
                    if (_list_RecruitManageStatus != null && _list_RecruitManageStatus.Count > 0)
                    {
                        //获取父级列
                        var list_Title = _list_RecruitManageStatus.FindAll(k => k.pid == 0).OrderBy(k => k.sort).ToList();
                        // Headers are spaced 117 pixels apart. For example, the third header (i =
                        // 2) lands at x = 20 + 2*117 = 254, y = 20.
                        for (int i = 0; i < list_Title.Count; i++)
                        {
                            DSkin.Controls.DSkinBaseControl dSkinBaseControl = CreatTitle(list_Title[i]);
                            dSkinBaseControl.Location = new System.Drawing.Point(20 + i * 117, 20);
                            this.Controls.Add(dSkinBaseControl);
                            //获取子集
                            var childs = _list_RecruitManageStatus.FindAll(k => k.pid == list_Title[i].id).OrderBy(k => k.sort).ToList();
                            for (int j = 0; j < childs.Count; j++)
                            {
                                DSkin.Controls.DSkinLabel btn = CreadButton(childs[j]);
                                // Each child sits in its header's column, starting at y 60 and
                                // stepping by the 32-pixel label height. In column 0, child j = 1
                                // lands at (20, 92), directly under the first child.
                                btn.Location = new System.Drawing.Point(20 + i * 117, 60 + j * 32);
                                this.Controls.Add(btn);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Control.Invoke rethrows exceptions from the marshalled call, so failures on
                // either thread end up logged here and are not propagated further.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【绑定人才状态】" + ex.ToString());
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DSkin.Controls.DSkinBaseControl CreatTitle(RecruitManageLeftMenu item)
        {
            // The header is an 85x26 panel holding an 18-pixel icon at the left and a 60-pixel
            // name label starting at x 25.
            DSkin.Controls.DSkinBaseControl pTitle = new DSkin.Controls.DSkinBaseControl();
            pTitle.Size = new Size(85, 26);
            DSkin.DirectUI.DuiPictureBox PictureBox = new DSkin.DirectUI.DuiPictureBox();
            PictureBox.Size = new Size(18, 26);
            PictureBox.Location = new Point(0, 0);
            PictureBox.BackgroundImageLayout = ImageLayout.Center;
            // Only ids 1 to 4 get an icon; any other id leaves the picture box without a
            // background image.
            switch (item.id)
            {
                case 1:
                    PictureBox.BackgroundImage = Resources.ic_rightclickmenu_initialscreening;
                    break;
                case 2:
                    PictureBox.BackgroundImage = Resources.ic_rightclickmenu_Interview;
                    break;
                case 3:
                    PictureBox.BackgroundImage = Resources.ic_rightclickmenu_assessment;
                    break;
                case 4:
                    PictureBox.BackgroundImage = Resources.ic_rightclickmenu_employment;
                    break;
            }
            pTitle.DUIControls.Add(PictureBox);
            DuiLabel title = new DuiLabel();
            title.Location = new Point(25, 0);
            title.AutoSize = false;
            title.Size = new Size(60, 26);
            title.TextAlign = ContentAlignment.MiddleLeft;
            title.Text = item.name;
            title.Font = new Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            title.ForeColor = Color.FromArgb(125, 138, 153);
            pTitle.DUIControls.Add(title);
            return pTitle;
        }
        /// <summary>
        /// 按钮
        /// </summary>
        /// <param name="item"></param>
        private DSkin.Controls.DSkinLabel CreadButton(RecruitManageLeftMenu item)
        {
            DSkin.Controls.DSkinLabel lb = new DSkin.Controls.DSkinLabel();
            lb.AutoSize = false;
            lb.Cursor = Cursors.Hand;
            lb.Font = new System.Drawing.Font("Microsoft YaHei UI", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lb.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            lb.Size = new System.Drawing.Size(120, 32);
            // Tag carries the entry for lb_Click and lb_MouseLeave. Name "con" + id is the key the
            // Status setter passes to Controls.Find, so the selection repaint depends on this
            // exact format.
            lb.Tag = item;
            lb.Text = item.name;
            lb.Name = "con" + item.id;
            //左对齐垂直居中
            lb.TextAlign = ContentAlignment.MiddleLeft;
            // The 25-pixel left padding indents the text so it lines up with the header name,
            // which also starts at x 25.
            lb.TextInnerPadding = new Padding(25, 0, 0, 0);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);
            lb.Click += new EventHandler(lb_Click);
            return lb;
        }
        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lb_MouseEnter(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel btn = sender as DSkin.Controls.DSkinLabel;
            // A label whose background is the selected blue (76,137,251) keeps its selection
            // colours while hovered; only other labels get the light hover colours.
            if (btn.BackColor != System.Drawing.Color.FromArgb(76, 137, 251))
            {
                btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3880F8");
                btn.BackColor = System.Drawing.ColorTranslator.FromHtml("#F0F2F8");
            }

        }

        /// <summary>
        /// 取消 选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lb_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel btn = sender as DSkin.Controls.DSkinLabel;
            RecruitManageLeftMenu item = btn.Tag as RecruitManageLeftMenu;
            //设置所有控件才能正确恢复原先的状态
            btn.ForeColor = Color.FromArgb(51, 51, 51);
            // Compares against the current selection id, so leaving the selected label repaints it
            // as selected and leaving any other label makes it transparent again.
            if (_status == item.id)
            {
                btn.BackColor = System.Drawing.Color.FromArgb(76, 137, 251);
                btn.ForeColor = Color.White;
            }
            else
            {
                btn.BackColor = System.Drawing.Color.Transparent;
                btn.ForeColor = Color.FromArgb(51, 51, 51);
            }

        }
        /// <summary>
        /// 点击状态筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lb_Click(object sender, EventArgs e)
        {
            try
            {
                // The event is raised only when a handler is attached. The item is null when the
                // sender's Tag is not a RecruitManageLeftMenu, as with btn_Clear, whose Tag is
                // never set here.
                if (this.RecruitManageStatus_Click != null)
                {
                    MenuEventArgs _menu = new MenuEventArgs();
                    _menu.item = ((DSkin.Controls.DSkinLabel)sender).Tag as RecruitManageLeftMenu;
                    this.RecruitManageStatus_Click(sender, _menu);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by subscribers are logged and swallowed.
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【点击人才管理状态】" + ex.ToString());
            }
        }

        //按父级排序
        List<RecruitManageLeftMenu> GetOrderByStatus(List<RecruitManageLeftMenu> list, int pid)
        {
            // Flattens the tree depth-first, placing each entry immediately before its own
            // descendants, with siblings ordered by sort. For example, A(id 1, pid 0, sort 2),
            // B(id 2, pid 0, sort 1) and C(id 3, pid 1) become B, A, C. Any exception returns null
            // rather than a partial list.
            try
            {
                var _newlist = new List<RecruitManageLeftMenu>();
                var _childList = new List<RecruitManageLeftMenu>();
                _childList = list.FindAll(k => k.pid == pid).OrderBy(k => k.sort).ToList();
                foreach (var item in _childList)
                {
                    _newlist.Add(item);
                    _newlist.AddRange(GetOrderByStatus(list, item.id));
                }
                return _newlist;
            }
            catch (Exception ex)
            {
                EVLAVAN.HR._2haoZP.Common.WebApi.Log("【人才管理状态排序】" + ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// 清除按钮 鼠标移入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Clear_MouseEnter(object sender, EventArgs e)
        {
            // The clear button turns blue on hover; MouseLeave restores the grey set in
            // InitializeComponent.
            DSkin.Controls.DSkinLabel btn = sender as DSkin.Controls.DSkinLabel;
            btn.ForeColor = System.Drawing.Color.FromArgb(76, 137, 251);
        }
        /// <summary>
        /// 清除按钮 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Clear_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel btn = sender as DSkin.Controls.DSkinLabel;
            btn.ForeColor = System.Drawing.Color.FromArgb(139, 153, 170);
        }

        /// <summary>
        /// Handlers receive the clicked label as sender and its entry in MenuEventArgs.item.
        /// </summary>
        public delegate void StatusMenuEvent(object sender, MenuEventArgs e);
        /// <summary>
        /// 点击选中简历状态
        /// </summary>
        [Description("点击选中简历状态")]
        public event StatusMenuEvent RecruitManageStatus_Click;
        /// <summary>
        /// 选中状态id
        /// </summary>
        private int _status = -1;
        /// <summary>
        /// -1 means nothing is selected, since no label is ever named "con-1".
        /// </summary>
        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Assigning the current value does nothing, which avoids a redundant repaint.
                if (_status != value)
                {
                    //更改之前的选中状态的背景与字体
                    try
                    {
                        // Find searches nested controls too. If no label matches the old id, as
                        // with the initial -1, the lookup finds nothing and no label is reset.
                        Control[] ck = this.Controls.Find("con" + _status, true);
                        if (ck.Length > 0)
                        {
                            DSkin.Controls.DSkinLabel control = ck[0] as DSkin.Controls.DSkinLabel;
                            control.BackColor = Color.Transparent;
                            control.ForeColor = Color.FromArgb(51, 51, 51);
                        }
                    }
                    catch { }
                    //修改选中标识
                    _status = value;
                    try
                    {
                        // The new id is stored even if no label matches it. CreadButton does not
                        // apply selection colours, so a label bound later for that id only appears
                        // selected after the mouse leaves it.
                        Control[] ckl = this.Controls.Find("con" + _status, true);
                        if (ckl.Length > 0)
                        {
                            DSkin.Controls.DSkinLabel control = ckl[0] as DSkin.Controls.DSkinLabel;
                            control.BackColor = Color.FromArgb(76, 137, 251);
                            control.ForeColor = Color.White;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Designer container; Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinLabel btn_Clear;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed parts of the control: a 1-pixel grey divider at y 50 and a clear button
        /// at (19, 256) with an icon. The clear button shares lb_Click with the status labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.btn_Clear = new DSkin.Controls.DSkinLabel();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.SuspendLayout();
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.dSkinPictureBox1.Image = null;
            this.dSkinPictureBox1.Images = null;
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 50);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(511, 1);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // btn_Clear
            // 
            this.btn_Clear.AutoSize = false;
            this.btn_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Clear.DUIControls.Add(this.duiPictureBox1);
            this.btn_Clear.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.btn_Clear.Location = new System.Drawing.Point(19, 256);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(97, 18);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "btn_Clear";
            this.btn_Clear.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.btn_Clear.Click += new System.EventHandler(this.lb_Click);
            this.btn_Clear.MouseEnter += new System.EventHandler(this.btn_Clear_MouseEnter);
            this.btn_Clear.MouseLeave += new System.EventHandler(this.btn_Clear_MouseLeave);
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_exitprocess;
            this.duiPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Images = null;
            this.duiPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(16, 18);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.duiPictureBox1.Virtualization = true;
            // 
            // ucManageStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.dSkinPictureBox1);
            this.Name = "ucManageStatus";
            this.Size = new System.Drawing.Size(501, 297);
            this.ResumeLayout(false);

        }
    }
    /// <summary>
    /// Carries the status entry of the clicked label to RecruitManageStatus_Click subscribers; it
    /// is null for the clear button.
    /// </summary>
    public class MenuEventArgs : EventArgs
    {
        private RecruitManageLeftMenu _item;
        public RecruitManageLeftMenu item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }
    }
}
