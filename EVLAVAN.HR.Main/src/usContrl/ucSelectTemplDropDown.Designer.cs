using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl;

public class ucSelectTemplDropDown : DuiComboBox
{
    public delegate void SelectChangeEventHandler(object sender, BindCBModel cb);

    private DuiPictureBox pic_close;

    private ucSelectTemplDropDownList ucSelectTemplDropDownList_My;

    private UserControl ucCtrl;

    private BindCBModel _selectCB;

    private string _selectId;

    private string _defaultText;

    private List<BindCBModel> _list_DataSource;

    private DuiLabel lb_txt;

    private Size dropDownSize;

    public BindCBModel SelectCB
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _selectCB;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            _selectCB = value;
        }
    }

    [Description("默认文本")]
    [Category("自定义属性")]
    public string DefaultText
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _defaultText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            _defaultText = value;
        }
    }

    [Description("数据源")]
    [Category("自定义属性")]
    public List<BindCBModel> List_DataSource
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _list_DataSource;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            _list_DataSource = value;
        }
    }

    public Size DropDownSize
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return dropDownSize;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            dropDownSize = value;
        }
    }

    [Category("自定义")]

    [Description("选中改变时")]

    public event SelectChangeEventHandler SelectChange;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ucSelectTemplDropDown()
    {
        _selectId = string.Empty;
        _defaultText = string.Empty;
        dropDownSize = new Size(300, 81);
        InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (base.DesignMode)
        {
            return;
        }
        base.Items.Clear();
        base.AutoDrawSelecedItem = false;
        IsDrawText = false;
        base.ToolStripDropDown.Items.Clear();
        base.ToolStripDropDown.AutoSize = false;
        base.ToolStripDropDown.Opened += ToolStripDropDown_Opened;
        if (string.IsNullOrEmpty(_selectId))
        {
            lb_txt.Text = _defaultText;
            SetForeColor();
        }
        ucSelectTemplDropDownList_My = new ucSelectTemplDropDownList();
        ucSelectTemplDropDownList_My.SelectChange += ucSearchDropDownList_My_SelectChange;
        ucSelectTemplDropDownList_My.Size = dropDownSize;
        ucCtrl = new UserControl();
        ucCtrl.BorderStyle = BorderStyle.None;
        ucCtrl.Controls.Add(ucSelectTemplDropDownList_My);
        if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
        {
            ucSelectTemplDropDownList_My.List_DataSouce = _list_DataSource;
            ucSelectTemplDropDownList_My.BindData(_list_DataSource);
            if (_selectId != string.Empty)
            {
                ucSelectTemplDropDownList_My.SelectId = _selectId;
            }
        }
        ToolStripControlHost toolStripControlHost = new ToolStripControlHost(ucCtrl);
        base.ToolStripDropDown.Padding = (base.ToolStripDropDown.Margin = (toolStripControlHost.Margin = (toolStripControlHost.Padding = Padding.Empty)));
        toolStripControlHost.Margin = Padding.Empty;
        base.ToolStripDropDown.MinimumSize = ucCtrl.MinimumSize;
        ucCtrl.Size = ucSelectTemplDropDownList_My.Size;
        ucCtrl.MinimumSize = ucCtrl.Size;
        ucCtrl.MaximumSize = ucCtrl.Size;
        ucCtrl.Location = Point.Empty;
        ucCtrl.BorderStyle = BorderStyle.None;
        base.ToolStripDropDown.Size = ucCtrl.Size;
        base.ToolStripDropDown.DropShadowEnabled = false;
        base.ToolStripDropDown.BorderColor = Color.FromArgb(217, 217, 217);
        base.ToolStripDropDown.Items.Add(toolStripControlHost);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ToolStripDropDown_Opened(object sender, EventArgs e)
    {
        if (ucSelectTemplDropDownList_My != null)
        {
            ucSelectTemplDropDownList_My.Focus();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DataBind()
    {
        if (ucSelectTemplDropDownList_My != null && _list_DataSource != null)
        {
            ucSelectTemplDropDownList_My.List_DataSouce = _list_DataSource;
            ucSelectTemplDropDownList_My.BindData(_list_DataSource);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ucSearchDropDownList_My_SelectChange(object sender, BindCBModel cb)
    {
        try
        {
            lb_txt.Text = cb.Name;
            _selectCB = cb;
            _selectId = cb.Id;
            SetForeColor();
            CloseDropDown();
            if (this.SelectChange != null)
            {
                this.SelectChange(sender, cb);
            }
        }
        catch (Exception ex)
        {
            WebApi.Log("ucSelectTemplDropDown ex: " + ex.ToString());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetSelectById(int source_id)
    {
        if (source_id != -1)
        {
            _selectId = source_id.ToString();
        }
        if (_list_DataSource != null)
        {
            BindCBModel bindCBModel = _list_DataSource.Find((BindCBModel k) => k.Id == source_id.ToString());
            if (bindCBModel != null)
            {
                _selectCB = bindCBModel;
                _selectId = bindCBModel.Id;
                lb_txt.Text = bindCBModel.Name;
                SetForeColor();
                if (ucSelectTemplDropDownList_My != null)
                {
                    ucSelectTemplDropDownList_My.SelectId = bindCBModel.Id;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CleaarSelect()
    {
        _selectId = string.Empty;
        _selectCB = null;
        lb_txt.Text = _defaultText;
        SetForeColor();
        if (ucSelectTemplDropDownList_My != null)
        {
            ucSelectTemplDropDownList_My.SelectId = string.Empty;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetForeColor()
    {
        if (base.Enabled)
        {
            if (string.IsNullOrEmpty(_selectId))
            {
                lb_txt.ForeColor = Color.FromArgb(187, 187, 187);
            }
            else
            {
                lb_txt.ForeColor = Color.FromArgb(51, 51, 51);
            }
        }
        else
        {
            lb_txt.ForeColor = ColorTranslator.FromHtml("#bbbbbb");
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        SetForeColor();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        pic_close = new DSkin.DirectUI.DuiPictureBox();
        lb_txt = new DSkin.DirectUI.DuiLabel();
        ((System.ComponentModel.ISupportInitialize)base.InnerListBox).BeginInit();
        SuspendLayout();
        pic_close.AutoSize = false;
        pic_close.BackgroundImage = EVLAVAN.HR.Main.Properties.Resources.pic_putong_xiala;
        pic_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        pic_close.DesignModeCanMove = false;
        pic_close.DesignModeCanResize = false;
        pic_close.DesignModeCanSelect = false;
        pic_close.Dock = System.Windows.Forms.DockStyle.Right;
        pic_close.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
        pic_close.Images = null;
        pic_close.Location = new System.Drawing.Point(275, 0);
        pic_close.Name = "pic_close";
        pic_close.Size = new System.Drawing.Size(25, 26);
        pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
        pic_close.Virtualization = true;
        lb_txt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lb_txt.AutoEllipsis = true;
        lb_txt.DesignModeCanSelect = false;
        lb_txt.Font = new System.Drawing.Font("PingFang SC", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        lb_txt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        lb_txt.Location = new System.Drawing.Point(9, 4);
        lb_txt.Name = "lb_txt";
        lb_txt.Size = new System.Drawing.Size(260, 18);
        lb_txt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lb_txt.Virtualization = true;
        base.AutoDrawSelecedItem = false;
        AutoEllipsis = true;
        BackColor = System.Drawing.Color.White;
        base.ButtonBorderColor = System.Drawing.Color.FromArgb(232, 232, 232);
        Controls.Add(pic_close);
        Controls.Add(lb_txt);
        Cursor = System.Windows.Forms.Cursors.Hand;
        Font = new System.Drawing.Font("PingFang SC", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        base.HoverColor = System.Drawing.Color.FromArgb(102, 156, 255);
        base.InnerListBox.BackColor = System.Drawing.Color.Transparent;
        base.InnerListBox.Borders.AllColor = System.Drawing.Color.Silver;
        base.InnerListBox.Borders.BottomColor = System.Drawing.Color.Silver;
        base.InnerListBox.Borders.LeftColor = System.Drawing.Color.Silver;
        base.InnerListBox.Borders.RightColor = System.Drawing.Color.Silver;
        base.InnerListBox.Borders.TopColor = System.Drawing.Color.Silver;
        base.InnerListBox.Location = new System.Drawing.Point(0, 0);
        base.InnerListBox.Margin = new System.Windows.Forms.Padding(0);
        base.InnerListBox.Name = "";
        base.InnerListBox.ScrollBarWidth = 12;
        base.InnerListBox.ShowScrollBar = false;
        base.InnerListBox.TabIndex = 0;
        base.InnerListBox.Value = 0.0;
        IsDrawText = true;
        base.PressColor = System.Drawing.Color.FromArgb(102, 156, 255);
        Radius = 2;
        base.ShowArrow = false;
        Size = new System.Drawing.Size(300, 26);
        base.TextInnerPadding = new System.Windows.Forms.Padding(18, 0, 0, 0);
        base.ToolStripDropDown.BackColor = System.Drawing.Color.White;
        base.ToolStripDropDown.BorderColor = System.Drawing.Color.White;
        base.ToolStripDropDown.DropShadowEnabled = false;
        base.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        base.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
        base.ToolStripDropDown.Name = "";
        base.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
        base.ToolStripDropDown.Resizable = false;
        base.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.White;
        base.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
        base.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
        base.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.RightBottom;
        MouseEnter += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(ucConditionFolderDropUp_MouseEnter);
        MouseLeave += new System.EventHandler(ucConditionFolderDropUp_MouseLeave);
        ((System.ComponentModel.ISupportInitialize)base.InnerListBox).EndInit();
        ResumeLayout();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ucConditionFolderDropUp_MouseEnter(object sender, MouseEventArgs e)
    {
        base.ButtonBorderColor = ColorTranslator.FromHtml("#669CFF");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ucConditionFolderDropUp_MouseLeave(object sender, EventArgs e)
    {
        base.ButtonBorderColor = ColorTranslator.FromHtml("#e8e8e8");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        if (disposing && pic_close != null)
        {
            pic_close.Dispose();
            pic_close = null;
        }
        if (disposing && ucSelectTemplDropDownList_My != null)
        {
            ucSelectTemplDropDownList_My.Dispose();
            ucSelectTemplDropDownList_My = null;
        }
        if (disposing && ucCtrl != null)
        {
            ucCtrl.Dispose();
            ucCtrl = null;
        }
        base.Dispose(disposing);
    }
}
