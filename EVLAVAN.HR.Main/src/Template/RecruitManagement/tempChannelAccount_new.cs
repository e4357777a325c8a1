/*
 * Renders one row of a recruitment channel-account list. It shows the account name in a
 * left-docked title label and a bind-status note in a label that fills the remaining width. On the
 * first load it sizes the row to the list box and pads the title vertically. On every load it
 * fills both labels from RowData and shrinks the title to fit its text. The selection and mouse
 * overrides recolour the title, picking one of three colours from the selection state and whether
 * RowData is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Properties;

namespace EVLAVAN.HR.Main.Template.RecruitManagement
{
    /// <summary>
    /// 招聘管理渠道账号列表模板
    /// </summary>
    internal class tempChannelAccount_new : tempInnerListBase
    {
        /// <summary>
        /// Gates the one-time width and padding setup in OnLoad; it is cleared after the try block,
        /// so it is cleared even when that block throws.
        /// </summary>
        bool _isFirstLoad = true;
        private System.ComponentModel.IContainer components = null;

        public tempChannelAccount_new()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Any exception in this block, such as a null returned by Eval before ToString, is
            // swallowed, and the remaining label and width updates are skipped.
            try
            {
                this.Borders.AllColor = Color.Transparent;

                if (_isFirstLoad)
                {
                    // Makes the row as wide as the list box it belongs to.
                    this.Width = DSkinListBox.Width;
                    SetTitle();
                }

                // Rows without data keep their own Text as the title, greyed out, and show no
                // status.
                if (RowData != null)
                {
                    lb_title.Text = Eval("AccountName").ToString();
                    this.Text = Eval("AccountName").ToString();
                    lb_title.ToolTip = lb_title.Text;

                    int boundStatus = 1;
                    // If parsing fails, TryParse sets boundStatus to 0, so the initial 1 does not
                    // survive a failed parse.
                    int.TryParse(Eval("BoundStatus").ToString(), out boundStatus);

                    string statusText = string.Empty;
                    switch (boundStatus)
                    {
                        case (int)EnumBoundStatus.已绑定:
                            // The "(已绑定)" note is skipped for the account named "自定义".
                            if (Eval("AccountName").ToString() != "自定义")
                                statusText = "(已绑定)";
                            break;
                        case (int)EnumBoundStatus.已被绑定:
                            // Wraps the company name into the note; for CompanyName "abc" this
                            // gives "(abc绑定中)", and an empty name gives no note.
                            statusText = !string.IsNullOrEmpty(Eval("CompanyName").ToString()) ? "(" + Eval("CompanyName").ToString() + "绑定中)" : "";//(被abc绑定中)
                            break;
                        default:
                            break;
                    }

                    lb_optName.Text = statusText;
                    lb_optName.ToolTip = statusText;
                }
                else
                {
                    lb_title.Text = this.Text;
                    lb_title.ToolTip = lb_title.Text;

                    lb_title.ForeColor = Color.FromArgb(187, 187, 187);
                    lb_optName.Text = string.Empty;
                    lb_optName.ToolTip = string.Empty;

                }

                // Runs after the title text is set, because it measures that text.
                SetTitleWidth();
            }
            catch (Exception)
            {
            }

            _isFirstLoad = false;
        }

        /// <summary>
        /// Selected rows are blue (76,137,251); unselected rows are dark grey (51) with data and
        /// light grey (187) without.
        /// </summary>
        protected override void OnIsSelectedChanged(EventArgs e)
        {
            base.OnIsSelectedChanged(e);

            if (this.IsSelected)
            {
                lb_title.ForeColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                if (RowData != null)
                {
                    lb_title.ForeColor = Color.FromArgb(51, 51, 51);
                }
                else
                {
                    lb_title.ForeColor = Color.FromArgb(187, 187, 187);
                }
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);

            // Hover always turns the title blue; OnMouseLeave restores the same colour choice that
            // OnIsSelectedChanged makes.
            lb_title.ForeColor = Color.FromArgb(76, 137, 251);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (this.IsSelected)
            {
                lb_title.ForeColor = Color.FromArgb(76, 137, 251);
            }
            else
            {
                if (RowData != null)
                {
                    lb_title.ForeColor = Color.FromArgb(51, 51, 51);
                }
                else
                {
                    lb_title.ForeColor = Color.FromArgb(187, 187, 187);
                }
            }
        }

        private void SetTitle()
        {
            // Splits the spare height evenly above and below the text. For example, a 32-high
            // label with a 16-high font gives topDistance 8 and padding (10,8,0,8). If the font is
            // as tall as the label or taller, the padding is left as it was.
            int topDistance = (lb_title.Height - lb_title.Font.Height) / 2;
            if (topDistance > 0)
            {
                lb_title.TextInnerPadding = new Padding(10, topDistance, 0, topDistance);
                lb_optName.TextInnerPadding = new Padding(10, topDistance, 0, topDistance);
            }
        }
        //设置标题栏至最小值
        private void SetTitleWidth()
        {
            //标题的字符串宽度高度
            Size titleSize = TextRenderer.MeasureText(lb_title.Text, lb_title.Font);
            // The left padding counts in the test and in the width; the width is capped at 120 or
            // set to the text width plus the left padding.
            if (titleSize.Width + lb_title.TextInnerPadding.Left > 120)
            {
                // For example, text 115 wide plus padding 10 gives 125, so the width is capped at
                // 120; text 90 wide gives 100. The status label, docked Fill, takes the rest of
                // the row.
                lb_title.Width = 120;
            }
            else
            {
                lb_title.Width = titleSize.Width + lb_title.TextInnerPadding.Left;
            }
        }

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
        private void InitializeComponent()
        {
            this.lb_title = new DSkin.DirectUI.DuiLabel();
            this.lb_optName = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // lb_title
            // 
            this.lb_title.AutoEllipsis = true;
            this.lb_title.DesignModeCanMove = false;
            this.lb_title.DesignModeCanResize = false;
            this.lb_title.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lb_title.Location = new System.Drawing.Point(0, 0);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(80, 32);
            this.lb_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_title.TextInnerPadding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // lb_optName
            // 
            this.lb_optName.AutoEllipsis = true;
            this.lb_optName.Borders.AllWidth = 0;
            this.lb_optName.Borders.BottomWidth = 0;
            this.lb_optName.Borders.LeftWidth = 0;
            this.lb_optName.Borders.RightWidth = 0;
            this.lb_optName.Borders.TopWidth = 0;
            this.lb_optName.DesignModeCanMove = false;
            this.lb_optName.DesignModeCanResize = false;
            this.lb_optName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_optName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lb_optName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lb_optName.IsMoveParentPaint = false;
            this.lb_optName.Location = new System.Drawing.Point(80, 0);
            this.lb_optName.Name = "lb_optName";
            this.lb_optName.Size = new System.Drawing.Size(20, 32);
            this.lb_optName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tempChannelAccount_new
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.lb_optName);
            this.Size = new System.Drawing.Size(100, 32);
            this.ResumeLayout();

        }

        /// <summary>
        /// Docked Left, so its Width set in SetTitleWidth decides where the status label starts.
        /// </summary>
        DSkin.DirectUI.DuiLabel lb_title;
        DSkin.DirectUI.DuiLabel lb_optName;

        #endregion
    }
}
