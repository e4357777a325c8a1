/*
 * Renders one row of a DSkin list box showing a record's name and its send address in angle
 * brackets, with both also shown as a tooltip on each label. OnLoad fills the labels from the
 * bound row and fits them to the list's width. Hover and selection handlers swap colours, and a
 * click hands the row's BindCBModel to SendTask under "TempSelected".
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Template.RecruitManagement {
  public class tempCompany : DSkinListItemTemplate {

    private IContainer components = null;
    private DSkin.DirectUI.DuiLabel dui_lb_name;
    private DSkin.DirectUI.DuiLabel dui_lb_address;

    public tempCompany() {
      InitializeComponent();
    }

    /// <summary>
    /// The hover tint matches the selected colours and is skipped for a selected row, so a selected
    /// row keeps its look while the pointer passes over it.
    /// </summary>
    private void tempCB_MouseEnter(object sender, MouseEventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = ColorTranslator.FromHtml("#F5F5F5");
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#333333");
        this.dui_lb_address.ForeColor = ColorTranslator.FromHtml("#333333");
      }
    }

    private void tempCB_MouseLeave(object sender, EventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = Color.White;
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#0B0B0B");
        this.dui_lb_address.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
      }
    }

    /// <summary>
    /// Sets colours for both states, so deselecting a row restores the default look even when the
    /// pointer is elsewhere.
    /// </summary>
    private void tempCB_IsSelectedChanged(object sender, EventArgs e) {
      if (this.IsSelected == false) {
        this.BackColor = Color.White;
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#0B0B0B");
        this.dui_lb_address.ForeColor = ColorTranslator.FromHtml("#A8A8A8");
      }
      else {
        this.BackColor = ColorTranslator.FromHtml("#F5F5F5");
        this.dui_lb_name.ForeColor = ColorTranslator.FromHtml("#333333");
        this.dui_lb_address.ForeColor = ColorTranslator.FromHtml("#333333");
      }
    }

    protected override void OnLoad(EventArgs e) {
      // Any exception is swallowed, so a failure partway leaves the later assignments undone with
      // no error shown.
      try {
        base.OnLoad(e);
        this.dui_lb_name.Text = this.Eval("Name").ToString();
        this.dui_lb_name.ToolTip = this.Eval("Name").ToString() + " <" + this.Eval("SendEmail").ToString() + ">";
        this.dui_lb_address.Text = "<" + this.Eval("SendEmail").ToString() + ">";
        this.dui_lb_address.ToolTip = this.Eval("Name").ToString() + " <" + this.Eval("SendEmail").ToString() + ">";

        // The address label takes the width left after the name and starts 5px before the name
        // ends. For example, a list 300 wide and a name 60 wide at x 0 give an address 240 wide at
        // x 55.
        this.Width = this.DSkinListBox.Width;
        this.dui_lb_address.Width = this.Width - this.dui_lb_name.Width;
        this.dui_lb_address.Location = new Point(this.dui_lb_name.Location.X + this.dui_lb_name.Width - 5, this.dui_lb_address.Location.Y);

        // The row's Name takes NoGuid and its Text takes the send address, replacing the
        // designer's "tempCB".
        this.Name = this.Eval("NoGuid").ToString();
        this.Text = this.Eval("SendEmail").ToString();

      }
      catch (Exception) { }
    }

    /// <summary>
    /// RowData must be a BindCBModel; any other type throws InvalidCastException here, outside
    /// OnLoad's try.
    /// </summary>
    private void tempMailBoxList_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e) {
      BindCBModel model = (BindCBModel)RowData;
      this.SendTask("TempSelected", model);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.dui_lb_name = new DSkin.DirectUI.DuiLabel();
      this.dui_lb_address = new DSkin.DirectUI.DuiLabel();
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
      this.dui_lb_name.Location = new Point(0, 0);
      this.dui_lb_name.Name = "dui_lb_name";
      this.dui_lb_name.Size = new Size(2, 16);
      this.dui_lb_name.TextAlign = ContentAlignment.MiddleLeft;
      this.dui_lb_name.TextInnerPadding = new Padding(3, 5, 0, 6);
      // 
      // dui_lb_address
      // 
      this.dui_lb_address.AutoEllipsis = true;
      this.dui_lb_address.Borders.AllWidth = 0;
      this.dui_lb_address.Borders.BottomWidth = 0;
      this.dui_lb_address.Borders.LeftWidth = 0;
      this.dui_lb_address.Borders.RightWidth = 0;
      this.dui_lb_address.Borders.TopWidth = 0;
      this.dui_lb_address.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
      this.dui_lb_address.ForeColor = Color.FromArgb(153, 153, 153);
      this.dui_lb_address.IsMoveParentPaint = false;
      this.dui_lb_address.Location = new Point(60, 4);
      this.dui_lb_address.Name = "dui_lb_address";
      this.dui_lb_address.Size = new Size(135, 18);
      this.dui_lb_address.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // tempCompany
      // 
      this.BackColor = Color.White;
      this.Controls.Add(this.dui_lb_address);
      this.Controls.Add(this.dui_lb_name);
      this.DesignModeCanMove = false;
      this.DesignModeCanResize = false;
      this.Size = new Size(200, 26);
      this.Text = "tempCB";
      this.IsSelectedChanged += new EventHandler(this.tempCB_IsSelectedChanged);
      this.MouseEnter += new EventHandler<MouseEventArgs>(this.tempCB_MouseEnter);
      this.MouseLeave += new EventHandler(this.tempCB_MouseLeave);
      this.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.tempMailBoxList_MouseClick);
    }
  }
}
