using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using EVLAVAN.HR.Controls.Common;
using EVLAVAN.HR.Controls.DropDownList;
using EVLAVAN.HR.Controls.Properties;
using EVLAVAN.HR.Controls.TextBox;

namespace EVLAVAN.HR.Controls.MonthCalendar
{
    partial class SmCalendar
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmCalendar));
            this.lb_date = new DSkin.Controls.DSkinLabel();
            this.MonthBaseControl = new DSkin.Controls.DSkinBaseControl();
            this.flp_week = new System.Windows.Forms.FlowLayoutPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.pnl_content = new DSkin.Controls.DSkinPanel();
            this.pnl_top = new DSkin.Controls.DSkinPanel();
            this.txt_minutes = new DSkin.Controls.DSkinTextBox();
            this.txt_hour = new DSkin.Controls.DSkinTextBox();
            this.base_text = new DSkin.Controls.DSkinBaseControl();
            this.lb_mouhao = new DSkin.DirectUI.DuiLabel();
            this.pnl_bottom = new DSkin.Controls.DSkinPanel();
            this.btn_OK = new SmButton();
            this.btn_previous = new SmButton();
            this.btn_next = new SmButton();
            this.txt_date = new SmTextBoxIcon();
            this.flp_week.SuspendLayout();
            this.pnl_content.SuspendLayout();
            this.pnl_top.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_date
            // 
            this.lb_date.AutoSize = false;
            this.lb_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_date.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_date.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb_date.Location = new System.Drawing.Point(80, 14);
            this.lb_date.Name = "lb_date";
            this.lb_date.Size = new System.Drawing.Size(110, 21);
            this.lb_date.TabIndex = 0;
            this.lb_date.Text = "年 月";
            this.lb_date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_date.Click += new System.EventHandler(this.lb_date_Click);
            this.lb_date.MouseEnter += new System.EventHandler(this.lb_date_MouseEnter);
            this.lb_date.MouseLeave += new System.EventHandler(this.lb_date_MouseLeave);
            // 
            // MonthBaseControl
            // 
            this.MonthBaseControl.Location = new System.Drawing.Point(17, 85);
            this.MonthBaseControl.Name = "MonthBaseControl";
            this.MonthBaseControl.Size = new System.Drawing.Size(235, 184);
            this.MonthBaseControl.TabIndex = 0;
            this.MonthBaseControl.Text = "";
            // 
            // flp_week
            // 
            this.flp_week.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.flp_week.Controls.Add(this.dSkinLabel2);
            this.flp_week.Controls.Add(this.dSkinLabel3);
            this.flp_week.Controls.Add(this.dSkinLabel4);
            this.flp_week.Controls.Add(this.dSkinLabel5);
            this.flp_week.Controls.Add(this.dSkinLabel6);
            this.flp_week.Controls.Add(this.dSkinLabel7);
            this.flp_week.Controls.Add(this.dSkinLabel8);
            this.flp_week.Location = new System.Drawing.Point(20, 50);
            this.flp_week.Name = "flp_week";
            this.flp_week.Size = new System.Drawing.Size(228, 26);
            this.flp_week.TabIndex = 0;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel2.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "一";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel3.Location = new System.Drawing.Point(35, 3);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "二";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel4.Location = new System.Drawing.Point(67, 3);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "三";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel5.Location = new System.Drawing.Point(99, 3);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(28, 18);
            this.dSkinLabel5.TabIndex = 0;
            this.dSkinLabel5.Text = "四";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel6.Location = new System.Drawing.Point(133, 3);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel6.TabIndex = 0;
            this.dSkinLabel6.Text = "五";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel7.Location = new System.Drawing.Point(165, 3);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel7.TabIndex = 0;
            this.dSkinLabel7.Text = "六";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinLabel8.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dSkinLabel8.Location = new System.Drawing.Point(198, 3);
            this.dSkinLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(26, 18);
            this.dSkinLabel8.TabIndex = 0;
            this.dSkinLabel8.Text = "日";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.Controls.Add(this.MonthBaseControl);
            this.pnl_content.Controls.Add(this.flp_week);
            this.pnl_content.Controls.Add(this.btn_previous);
            this.pnl_content.Controls.Add(this.btn_next);
            this.pnl_content.Controls.Add(this.lb_date);
            this.pnl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_content.Location = new System.Drawing.Point(0, 50);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_content.RightBottom")));
            this.pnl_content.Size = new System.Drawing.Size(270, 278);
            this.pnl_content.TabIndex = 0;
            this.pnl_content.Text = "";
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_top.Controls.Add(this.txt_minutes);
            this.pnl_top.Controls.Add(this.txt_hour);
            this.pnl_top.Controls.Add(this.base_text);
            this.pnl_top.Controls.Add(this.txt_date);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_top.RightBottom")));
            this.pnl_top.Size = new System.Drawing.Size(270, 50);
            this.pnl_top.TabIndex = 0;
            this.pnl_top.Text = "";
            // 
            // txt_minutes
            // 
            this.txt_minutes.BackColor = System.Drawing.Color.White;
            this.txt_minutes.BitmapCache = false;
            this.txt_minutes.Borders.AllWidth = 0;
            this.txt_minutes.Borders.BottomWidth = 0;
            this.txt_minutes.Borders.LeftWidth = 0;
            this.txt_minutes.Borders.RightWidth = 0;
            this.txt_minutes.Borders.TopWidth = 0;
            this.txt_minutes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_minutes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_minutes.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_minutes.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_minutes.Location = new System.Drawing.Point(200, 25);
            this.txt_minutes.MaxLength = 2;
            this.txt_minutes.Name = "txt_minutes";
            this.txt_minutes.Size = new System.Drawing.Size(53, 16);
            this.txt_minutes.TabIndex = 2;
            this.txt_minutes.Tag = "minute";
            this.txt_minutes.Text = "0";
            this.txt_minutes.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_minutes.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_minutes.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_minutes.WaterText = null;
            this.txt_minutes.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_minutes.Click += new System.EventHandler(this.txt_minutes_Click);
            this.txt_minutes.TextChanged += new System.EventHandler(this.txt_hour_TextChanged);
            this.txt_minutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_minutes_KeyPress);
            this.txt_minutes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_minutes_KeyUp);
            // 
            // txt_hour
            // 
            this.txt_hour.BackColor = System.Drawing.Color.White;
            this.txt_hour.BitmapCache = false;
            this.txt_hour.Borders.AllWidth = 0;
            this.txt_hour.Borders.BottomWidth = 0;
            this.txt_hour.Borders.LeftWidth = 0;
            this.txt_hour.Borders.RightWidth = 0;
            this.txt_hour.Borders.TopWidth = 0;
            this.txt_hour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_hour.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_hour.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_hour.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txt_hour.Location = new System.Drawing.Point(158, 25);
            this.txt_hour.MaxLength = 3;
            this.txt_hour.Name = "txt_hour";
            this.txt_hour.Size = new System.Drawing.Size(31, 16);
            this.txt_hour.TabIndex = 1;
            this.txt_hour.Tag = "hour";
            this.txt_hour.Text = "12";
            this.txt_hour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hour.TransparencyKey = System.Drawing.Color.Empty;
            this.txt_hour.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_hour.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_hour.WaterText = "";
            this.txt_hour.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txt_hour.Click += new System.EventHandler(this.txt_minutes_Click);
            this.txt_hour.TextChanged += new System.EventHandler(this.txt_hour_TextChanged);
            this.txt_hour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_minutes_KeyPress);
            this.txt_hour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_minutes_KeyUp);
            // 
            // base_text
            // 
            this.base_text.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.base_text.DuiBackgroundRender.Radius = 2;
            this.base_text.DuiBackgroundRender.RenderBorders = true;
            this.base_text.DUIControls.Add(this.lb_mouhao);
            this.base_text.Location = new System.Drawing.Point(152, 20);
            this.base_text.Name = "base_text";
            this.base_text.Size = new System.Drawing.Size(110, 26);
            this.base_text.TabIndex = 4;
            this.base_text.Text = "";
            // 
            // lb_mouhao
            // 
            this.lb_mouhao.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_mouhao.Location = new System.Drawing.Point(39, 0);
            this.lb_mouhao.Name = "lb_mouhao";
            this.lb_mouhao.Size = new System.Drawing.Size(6, 26);
            this.lb_mouhao.TabIndex = 3;
            this.lb_mouhao.Text = ":";
            this.lb_mouhao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_mouhao.Virtualization = true;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnl_bottom.Controls.Add(this.btn_OK);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 328);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnl_bottom.RightBottom")));
            this.pnl_bottom.Size = new System.Drawing.Size(270, 60);
            this.pnl_bottom.TabIndex = 0;
            this.pnl_bottom.Text = "";
            // 
            // btn_OK
            // 
            this.btn_OK.AdaptImage = true;
            this.btn_OK.BaseColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_OK.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(76, 137, 251);
            this.btn_OK.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_OK.ButtonBorderPenHov = null;
            this.btn_OK.ButtonBorderWidth = 1;
            this.btn_OK.ButtonStyle = ButtonStyle.Default;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_OK.DisIcon = null;
            this.btn_OK.DisImage = null;
            this.btn_OK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(254, 255, 255, 255);
            this.btn_OK.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_OK.HoverColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_OK.HoverIcon = null;
            this.btn_OK.HoverImage = null;
            this.btn_OK.HoverIsShowButtonBorder = false;
            this.btn_OK.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_OK.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_OK.Icon = null;
            this.btn_OK.IconLocationType = 1;
            this.btn_OK.IconPadding = 0;
            this.btn_OK.IconTopPadding = 5;
            this.btn_OK.IconToTextPadding = 0;
            this.btn_OK.IsAutoCreatButtonBorderPenNor = false;
            this.btn_OK.IsDrawText = false;
            this.btn_OK.IsIconLeftToRight = true;
            this.btn_OK.IsShowText = true;
            this.btn_OK.Location = new System.Drawing.Point(20, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalImage = null;
            this.btn_OK.PressColor = System.Drawing.Color.FromArgb(48, 116, 242);
            this.btn_OK.PressedIcon = null;
            this.btn_OK.PressedImage = null;
            this.btn_OK.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_OK.Radius = 4;
            this.btn_OK.ShowButtonBorder = false;
            this.btn_OK.Size = new System.Drawing.Size(230, 32);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "确定";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OK.TextPadding = 0;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_previous
            // 
            this.btn_previous.BaseColor = System.Drawing.Color.Empty;
            this.btn_previous.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_previous.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_previous.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_previous.ButtonBorderPenHov = null;
            this.btn_previous.ButtonBorderWidth = 1;
            this.btn_previous.ButtonStyle = ButtonStyle.Default;
            this.btn_previous.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_previous.DisIcon = null;
            this.btn_previous.DisImage = null;
            this.btn_previous.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_previous.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_previous.HoverColor = System.Drawing.Color.Empty;
            this.btn_previous.HoverIcon = null;
            this.btn_previous.HoverImage = Properties.Resources.pic_previous_moth_hov;
            this.btn_previous.HoverIsShowButtonBorder = false;
            this.btn_previous.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_previous.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_previous.Icon = null;
            this.btn_previous.IconLocationType = 1;
            this.btn_previous.IconPadding = 0;
            this.btn_previous.IconTopPadding = 5;
            this.btn_previous.IconToTextPadding = 0;
            this.btn_previous.IsAutoCreatButtonBorderPenNor = false;
            this.btn_previous.IsIconLeftToRight = true;
            this.btn_previous.IsShowText = true;
            this.btn_previous.Location = new System.Drawing.Point(20, 10);
            this.btn_previous.Name = "btn_previous";
            this.btn_previous.NormalImage = Properties.Resources.pic_previous_moth_nor;
            this.btn_previous.PressColor = System.Drawing.Color.Empty;
            this.btn_previous.PressedIcon = null;
            this.btn_previous.PressedImage = Properties.Resources.pic_previous_moth_hov;
            this.btn_previous.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_previous.Radius = 2;
            this.btn_previous.ShowButtonBorder = false;
            this.btn_previous.Size = new System.Drawing.Size(26, 26);
            this.btn_previous.TabIndex = 0;
            this.btn_previous.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_previous.TextPadding = 0;
            this.btn_previous.Click += new System.EventHandler(this.btn_previous_Click);
            // 
            // btn_next
            // 
            this.btn_next.BaseColor = System.Drawing.Color.Empty;
            this.btn_next.BaseColorDis = System.Drawing.Color.Empty;
            this.btn_next.ButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_next.ButtonBorderColorDis = System.Drawing.Color.Empty;
            this.btn_next.ButtonBorderPenHov = null;
            this.btn_next.ButtonBorderWidth = 1;
            this.btn_next.ButtonStyle = ButtonStyle.Default;
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_next.DisIcon = null;
            this.btn_next.DisImage = null;
            this.btn_next.ForeColor = System.Drawing.Color.FromArgb(254, 0, 0, 0);
            this.btn_next.ForeColorDis = System.Drawing.Color.Empty;
            this.btn_next.HoverColor = System.Drawing.Color.Empty;
            this.btn_next.HoverIcon = null;
            this.btn_next.HoverImage = Properties.Resources.pic_next_moth_hov;
            this.btn_next.HoverIsShowButtonBorder = false;
            this.btn_next.HoverShowButtonBorderColor = System.Drawing.Color.Empty;
            this.btn_next.HoverTextColor = System.Drawing.Color.Empty;
            this.btn_next.Icon = null;
            this.btn_next.IconLocationType = 1;
            this.btn_next.IconPadding = 0;
            this.btn_next.IconTopPadding = 5;
            this.btn_next.IconToTextPadding = 0;
            this.btn_next.IsAutoCreatButtonBorderPenNor = false;
            this.btn_next.IsIconLeftToRight = true;
            this.btn_next.IsShowText = true;
            this.btn_next.Location = new System.Drawing.Point(222, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = Properties.Resources.pic_next_moth_nor;
            this.btn_next.PressColor = System.Drawing.Color.Empty;
            this.btn_next.PressedIcon = null;
            this.btn_next.PressedImage = Properties.Resources.pic_next_moth_hov;
            this.btn_next.PressedTextColor = System.Drawing.Color.Empty;
            this.btn_next.Radius = 2;
            this.btn_next.ShowButtonBorder = false;
            this.btn_next.Size = new System.Drawing.Size(26, 26);
            this.btn_next.TabIndex = 0;
            this.btn_next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_next.TextPadding = 0;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // txt_date
            // 
            this.txt_date.BitmapCache = false;
            this.txt_date.ClearButtonHover = null;
            this.txt_date.ClearButtonNor = null;
            this.txt_date.ClearButtonWith = 30;
            this.txt_date.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.txt_date.DuiBackgroundRender.Radius = 2;
            this.txt_date.DuiBackgroundRender.RenderBorders = true;
            this.txt_date.Icon = null;
            this.txt_date.IconDock = System.Windows.Forms.DockStyle.None;
            this.txt_date.IconHover = null;
            this.txt_date.IconWidth = 0;
            this.txt_date.IsReadOnly = true;
            this.txt_date.IsShowClear = false;
            this.txt_date.IsShowSplitters = false;
            this.txt_date.Location = new System.Drawing.Point(20, 20);
            this.txt_date.Name = "txt_date";
            this.txt_date.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txt_date.RightBottom = ((System.Drawing.Image)(resources.GetObject("txt_date.RightBottom")));
            this.txt_date.Size = new System.Drawing.Size(110, 26);
            this.txt_date.SplittersColor = System.Drawing.Color.Empty;
            this.txt_date.SplittersHeight = 12;
            this.txt_date.TabIndex = 6;
            this.txt_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_date.TextPadding = new System.Windows.Forms.Padding(0);
            this.txt_date.WaterColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txt_date.WaterFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_date.WaterText = null;
            // 
            // SmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.pnl_content);
            this.Controls.Add(this.pnl_top);
            this.Name = "SmCalendar";
            this.Size = new System.Drawing.Size(270, 388);
            this.Load += new System.EventHandler(this.ucCustomCalendar_Load);
            this.flp_week.ResumeLayout(false);
            this.pnl_content.ResumeLayout(false);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SmButton btn_previous;
        private SmButton btn_next;
        private DSkin.Controls.DSkinLabel lb_date;
        private DSkin.Controls.DSkinBaseControl MonthBaseControl;
        private System.Windows.Forms.FlowLayoutPanel flp_week;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinPanel pnl_content;
        private DSkin.Controls.DSkinPanel pnl_top;
        private DSkin.Controls.DSkinPanel pnl_bottom;
        private SmButton btn_OK;
        private SmTextBoxIcon txt_date;
        private DSkin.Controls.DSkinBaseControl base_text;
        private DSkin.Controls.DSkinTextBox txt_hour;
        private DSkin.DirectUI.DuiLabel lb_mouhao;
        private DSkin.Controls.DSkinTextBox txt_minutes;
    }
}
