#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using System.Windows.Forms;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    public class tempMailTreeNodeItem : DSkinTreeViewNodeTemplate
    {
        private EVLAVAN.HR.Main.Model.MailTreeNode recruitManageLeftMenu;
        private bool _isFirstLoad = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DuiBaseControl dui_base;
        private DuiLabel dui_lb_name;
        private DuiLabel dui_lb_mail;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.dui_base = new DuiBaseControl();
            this.dui_lb_name = new DuiLabel();
            this.dui_lb_mail = new DuiLabel();
            this.SuspendLayout();
            // 
            // dui_base
            // 
            this.dui_base.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dui_base.AutoSize = false;
            this.dui_base.Controls.Add(this.dui_lb_name);
            this.dui_base.Controls.Add(this.dui_lb_mail);
            this.dui_base.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51026), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_base.Location = new System.Drawing.Point(0, 3);
            this.dui_base.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332220);
            this.dui_base.Size = new System.Drawing.Size(200, 26);
            // 
            // dui_lb_name
            // 
            this.dui_lb_name.AutoSize = true;
            this.dui_lb_name.DesignModeCanResize = false;
            this.dui_lb_name.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lb_name.ForeColor = Color.FromArgb(51, 51, 51);
            this.dui_lb_name.Location = new System.Drawing.Point(3, 5);
            this.dui_lb_name.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332240);
            this.dui_lb_name.Size = new System.Drawing.Size(2, 16);
            // 
            // dui_lb_mail
            // 
            this.dui_lb_mail.AutoSize = true;
            this.dui_lb_mail.DesignModeCanResize = false;
            this.dui_lb_mail.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(698), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dui_lb_mail.ForeColor = Color.FromArgb(139, 153, 170);
            this.dui_lb_mail.Location = new System.Drawing.Point(100, 5);
            this.dui_lb_mail.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332266);
            this.dui_lb_mail.Size = new System.Drawing.Size(2, 16);
            // 
            // tempMailTreeNodeItem
            // 
            this.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.BackgroundRender.BorderColor = System.Drawing.Color.Transparent;
            this.BackgroundRender.BorderWidth = 0;
            this.Controls.Add(this.dui_base);
            this.Size = new Size(200, 32);
            this.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332292);
            this.ResumeLayout();
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public tempMailTreeNodeItem()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                if (base.Node.Tag != null)
                {
                    recruitManageLeftMenu = (EVLAVAN.HR.Main.Model.MailTreeNode)base.Node.Tag;
                }

                this.dui_lb_name.Text = recruitManageLeftMenu.name;
                this.dui_lb_name.ToolTip = this.recruitManageLeftMenu.name + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1412) + this.recruitManageLeftMenu.mail + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1406);
                this.dui_lb_mail.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1412) + this.recruitManageLeftMenu.mail + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1406);
                this.dui_lb_mail.ToolTip = this.recruitManageLeftMenu.name + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1412) + this.recruitManageLeftMenu.mail + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1406);

                this.Name = recruitManageLeftMenu.id;
                this.Text = recruitManageLeftMenu.name;

                this.dui_lb_mail.Location = new Point(this.dui_lb_name.Location.X + this.dui_lb_name.Width - 3, this.dui_lb_mail.Location.Y);

                base.Width = base.Node.Item.Width - base.Node.TreeView.NodeOffset;
                dui_base.Location = new Point(0, dui_base.Location.Y);

                base.Node.IsCustom = false;
                base.Node.ItemBorderColorHover = Color.Transparent;

                if (base.Node.CanSelect)
                {
                    base.Node.ItemBackColorHover = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332160));
                }
                else
                {
                    base.Node.ItemBackColorHover = Color.Transparent;
                }
                if (_isFirstLoad)
                {
                    base.Node.Item.MouseEnter += new EventHandler<MouseEventArgs>(tempTreeNode_MouseEnter);
                    base.Node.Item.MouseLeave += new EventHandler(tempTreeNode_MouseLeave);
                    base.Node.SelectedChanged += new EventHandler(Node_SelectedChanged);
                    base.Node.Item.MouseDown += new EventHandler<DuiMouseEventArgs>(tempMailTreeNode_new_MouseClick);
                }

                //选中颜色
                if (base.Node.Selected)
                {
                    this.BackColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332160));
                }
                _isFirstLoad = false;

            }
            catch (Exception ex) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Node_SelectedChanged(object sender, EventArgs e)
        {
            if (!base.Node.Selected)
            {
                Boolean _IsMoving = false;
                if (base.Node.TreeView != null &&
                    base.Node.TreeView.Parent != null &&
                    base.Node.TreeView.Parent.Parent != null &&
                    base.Node.TreeView.Parent.Parent.GetType() == typeof(EVLAVAN.HR.Main.usContrl.Folder.ucFolder))
                {
                    EVLAVAN.HR.Main.usContrl.Folder.ucFolder _ucFolder = base.Node.TreeView.Parent.Parent as EVLAVAN.HR.Main.usContrl.Folder.ucFolder;
                    _IsMoving = _ucFolder.IsMoving;
                    if (_IsMoving)
                    {
                        base.Node.Item.Borders.BottomPen = _ucFolder.dSkinPen_SelectFolder;
                        base.Node.Item.Borders.LeftPen = _ucFolder.dSkinPen_SelectFolder;
                        base.Node.Item.Borders.RightPen = _ucFolder.dSkinPen_SelectFolder;
                        base.Node.Item.Borders.TopPen = _ucFolder.dSkinPen_SelectFolder;
                    }
                }



                this.dui_lb_name.ForeColor = Color.FromArgb(51, 51, 51);
                this.dui_lb_mail.ForeColor = Color.FromArgb(51, 51, 51);
                this.BackColor = Color.Transparent;
            }
            else
            {
                base.Node.Item.Borders.BottomPen = null;
                base.Node.Item.Borders.LeftPen = null;
                base.Node.Item.Borders.RightPen = null;
                base.Node.Item.Borders.TopPen = null;

                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                this.dui_lb_mail.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                this.BackColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332160));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempTreeNode_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!base.Node.Selected && base.Node.CanSelect)
            {
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
                this.dui_lb_mail.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1080));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempTreeNode_MouseLeave(object sender, EventArgs e)
        {
            if (!base.Node.Selected && base.Node.CanSelect)
            {
                this.dui_lb_name.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332178));
                this.dui_lb_mail.ForeColor = ColorTranslator.FromHtml(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332178));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tempMailTreeNode_new_MouseClick(object sender, DuiMouseEventArgs e)
        {
            base.SendTask(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(332196), this);
        }
    }
}
