/*
 * Renders one row of a DSkin list box for a collaborator, showing the real name followed by the
 * email in angle brackets, with both also shown as tooltips. OnLoad fills the labels from the
 * bound row, stretches the row to the list's width and places the email just after the name. Hover
 * and selection handlers swap colours, and a click passes the row's CollaboratorModel to SendTask
 * under "TempSelected".
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement {
  /// <summary>
  /// 邮箱
  /// </summary>
  public class tempEmail : DSkinListItemTemplate {

    private IContainer components = null;
    private DSkin.DirectUI.DuiLabel dui_lb_name;
    private DSkin.DirectUI.DuiLabel dui_lb_email;

    public tempEmail() {
      InitializeComponent();
    }

    /// <summary>
    /// The hover tint is skipped while selected, so a selected row keeps its selected colours under
    /// the pointer.
    /// </summary>
    private void tempCB_MouseEnter(object sender, MouseEventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = ColorTranslator.FromHtml("#F5F5F5");
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#333333");
        this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#333333");
      }
    }

    private void tempCB_MouseLeave(object sender, EventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = Color.White;
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#0B0B0B");
        this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
      }
    }

    private void tempCB_IsSelectedChanged(object sender, EventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = Color.White;
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#0B0B0B");
        this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
      }
      else {
        this.BackColor = ColorTranslator.FromHtml("#F5F5F5");
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#333333");
        this.dui_lb_email.ForeColor = ColorTranslator.FromHtml("#333333");
      }
    }

    /// <summary>
    /// Any exception is swallowed, so a failed Eval leaves the rest of the row at its designer
    /// placeholders.
    /// </summary>
    protected override void OnLoad(EventArgs e) {
      try {
        base.OnLoad(e);
        this.dui_lb_name.Text = this.Eval("realname").ToString();
        this.dui_lb_name.ToolTip = this.Eval("realname").ToString() + " <" + this.Eval("email").ToString() + ">";
        this.dui_lb_email.Text = "<" + this.Eval("email").ToString() + ">";
        this.dui_lb_email.ToolTip = this.Eval("realname").ToString() + " <" + this.Eval("email").ToString() + ">";
        // Both Name and Text take the real name, so two collaborators with the same name get the
        // same row Name.
        this.Name = this.Eval("realname").ToString();
        this.Text = this.Eval("realname").ToString();
        this.Width = this.DSkinListBox.Width;

        // The name label auto-sizes to its text, so the email follows it with a 3px overlap. For
        // example, a name 40 wide at x 0 puts the email at x 37.
        this.dui_lb_email.Location = new Point(this.dui_lb_name.Location.X + this.dui_lb_name.Width - 3, this.dui_lb_email.Location.Y);
      }
      catch (Exception) { }
    }

    private void tempMailBoxList_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e) {
      // RowData must be a CollaboratorModel, or this cast throws InvalidCastException.
      CollaboratorModel model = (CollaboratorModel)RowData;
      this.SendTask("TempSelected", model);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the labels are set up, and the placeholder texts "姓名" and
    /// "&lt;邮箱地址&gt;" are replaced in OnLoad.
    /// </summary>
    private void InitializeComponent() {
      this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
      this.dui_lb_email = new DSkin.DirectUI.DuiLabel();
      this.SuspendLayout();
      // 
      // dui_lb_name
      // 
      this.dui_lb_name.AutoSize = true;
      this.dui_lb_name.Borders.AllWidth = 0;
      this.dui_lb_name.Borders.BottomWidth = 0;
      this.dui_lb_name.Borders.LeftWidth = 0;
      this.dui_lb_name.Borders.RightWidth = 0;
      this.dui_lb_name.Borders.TopWidth = 0;
      this.dui_lb_name.DesignModeCanResize = false;
      this.dui_lb_name.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
      this.dui_lb_name.ForeColor = Color.FromArgb(51, 51, 51);
      this.dui_lb_name.IsMoveParentPaint = false;
      this.dui_lb_name.Location = new Point(0, 7);
      this.dui_lb_name.Name = "dui_lb_name";
      this.dui_lb_name.Size = new Size(29, 18);
      this.dui_lb_name.Text = "姓名";
      this.dui_lb_name.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // dui_lb_email
      // 
      this.dui_lb_email.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.dui_lb_email.AutoSize = true;
      this.dui_lb_email.Borders.AllWidth = 0;
      this.dui_lb_email.Borders.BottomWidth = 0;
      this.dui_lb_email.Borders.LeftWidth = 0;
      this.dui_lb_email.Borders.RightWidth = 0;
      this.dui_lb_email.Borders.TopWidth = 0;
      this.dui_lb_email.DesignModeCanResize = false;
      this.dui_lb_email.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
      this.dui_lb_email.ForeColor = Color.FromArgb(153, 153, 153);
      this.dui_lb_email.IsMoveParentPaint = false;
      this.dui_lb_email.Location = new Point(60, 7);
      this.dui_lb_email.Name = "dui_lb_email";
      this.dui_lb_email.Size = new Size(127, 18);
      this.dui_lb_email.Text = "<邮箱地址>";
      this.dui_lb_email.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tempEmail
      // 
      this.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
      this.BackColor = Color.White;
      this.Controls.Add(this.dui_lb_email);
      this.Controls.Add(this.dui_lb_name);
      this.DesignModeCanMove = false;
      this.DesignModeCanResize = false;
      this.Size = new Size(200, 32);
      this.Text = "tempCB";
      this.IsSelectedChanged += new EventHandler(this.tempCB_IsSelectedChanged);
      this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCB_MouseEnter);
      this.MouseLeave += new EventHandler(this.tempCB_MouseLeave);
      this.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempMailBoxList_MouseClick);
      this.ResumeLayout();
    }
  }
}
