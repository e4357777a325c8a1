/*
 * Shows a notice icon next to an HTML label and sizes the label, this control and an optional
 * outer panel to fit the message text. The row count is estimated from a character count, not from
 * measured text. Setting Msg clears the label's DUI children, builds a base control holding a
 * DuiHtmlLabel through CreatCtrl, then runs the size-changed handler. The handler widens html_lb
 * to the control's right edge, finds the two children by name and recomputes the heights with
 * GetRowHeight. Exceptions raised while resizing are logged through WebApi.Log and not rethrown.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using BelriRio;
using DSkin;
using HtmlAgilityPack;
using EVLAVAN.HR.DAL;
using System.Web;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    public class ucNotice : DSkinUserControl
    {
        #region 变量属性
        /// <summary>
        /// Public and may stay null; when set, its height follows this control's height with a
        /// floor of 28 px.
        /// </summary>
        public DSkinPanel pnl_notice;
        private string msg;
        private IContainer components = null;
        private DSkinPictureBox dSkinPictureBox5;
        private DSkinLabel html_lb;
        public string Msg
        {
            get { return msg; }
            // A null value is stored, but the previous children stay on screen and no layout runs;
            // only a non-null value rebuilds and resizes.
            set
            {
                msg = value;
                if (msg == null)
                {
                    return;
                }
                html_lb.DUIControls.Clear();
                CreatCtrl(msg);
                // Runs the handler directly so the new label gets html_lb's width from the current
                // control width before its height is computed.
                ucNotice_SizeChanged(null, null);
            }
        }
        #endregion

        #region 构造函数
        public ucNotice()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// The msg parameter hides the field of the same name. Trace: with html_lb 356 px wide,
        /// 356/6.1 rounds up to 59 characters per row, and a count of 130 from AllCharStat gives
        /// ceil(130/59) = 3 rows, so html_lb is 54 px, this control 62 px and the panel 62 px. A
        /// count of 0 is raised to one row, giving 18, 26 and a panel of 28.
        /// </summary>
        private void GetRowHeight(string msg, DuiHtmlLabel htmlLab, DuiBaseControl baseControl)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            //替换html标签，这样计算出的长度才是比较准确的
            string strRe = Config.ReplaceHtmlTag(msg, 0);
            int length = Config.AllCharStat(strRe);
            //根据宽度来计算能放几个字符 6.5<-字号12像素时的汉字宽度（英文的话加上标点是6.1）
            int rowNum = (int)Math.Ceiling(html_lb.Width / 6.1);
            int rowHeight = 18;//每行高度
            int haveRowNum = (int)Math.Ceiling(length / (float)rowNum);
            haveRowNum = haveRowNum < 1 ? 1 : haveRowNum;//总内容所长行数

            msg = "<Body scroll=\"no\">" + msg + "</Body>";
            html_lb.Height = rowHeight * haveRowNum;

            baseControl.Height = html_lb.Height;
            htmlLab.Height = html_lb.Height;
            this.Height = baseControl.Height + 8;
            htmlLab.Text = msg;
            if (pnl_notice != null)
            {
                pnl_notice.Height = this.Height < 28 ? 28 : this.Height;
            }
        }

        private void ucNotice_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Leaves a 7 px right margin; at the default width of 408 with html_lb at x=37
                // this gives 364.
                html_lb.Width = this.Width - html_lb.Location.X - 7;
                // Both lookups use the Name strings assigned in CreatCtrl; if those names differ,
                // the lookup finds nothing and no height is recomputed.
                DuiBaseControl duiBaseControl = html_lb.DUIControls.Find(p => p.Name == "duiBaseControl_data");
                if (duiBaseControl != null)
                {
                    duiBaseControl.Width = html_lb.Width;
                    DuiHtmlLabel htmlLbal_data = duiBaseControl.Controls.Find(p => p.Name == "htmlLabel_data") as DuiHtmlLabel;
                    if (htmlLbal_data != null)
                    {
                        htmlLbal_data.Width = duiBaseControl.Width;
                        GetRowHeight(msg, htmlLbal_data, duiBaseControl);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("修改提示文本信息出错" + ex.ToString());
            }
        }
        /// <summary>
        /// Starts the container one 18 px row tall at html_lb's current width, then lets
        /// ChangLabSize set its real height.
        /// </summary>
        private void CreatCtrl(string msg)
        {
            DuiBaseControl duiBaseControl_data = new DuiBaseControl();
            duiBaseControl_data.AutoSize = false;
            duiBaseControl_data.Location = new System.Drawing.Point(0, 0);
            duiBaseControl_data.Size = new System.Drawing.Size(html_lb.Width, 18);
            duiBaseControl_data.TabIndex = 0;
            duiBaseControl_data.Name = "duiBaseControl_data";
            //动态创建DuiHtmlLabel控件
            DuiHtmlLabel htmlLabel_data = new DuiHtmlLabel();
            htmlLabel_data.BaseStylesheet = null;
            htmlLabel_data.CanFocus = true;
            htmlLabel_data.DesignModeCanResize = false;
            htmlLabel_data.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            htmlLabel_data.ForeColor = System.Drawing.ColorTranslator.FromHtml("#3D92E3");
            htmlLabel_data.Location = new System.Drawing.Point(0, 0);
            htmlLabel_data.IsMoveParentPaint = false;
            htmlLabel_data.AutoSize = false;
            // Replaced by ChangLabSize with the body-wrapped text whenever the field msg is
            // non-empty.
            htmlLabel_data.Text = msg;
            ChangLabSize(msg, htmlLabel_data, duiBaseControl_data);
            htmlLabel_data.Name = "htmlLabel_data";
            htmlLabel_data.TabIndex = 0;
            htmlLabel_data.Tag = "";
            htmlLabel_data.Cursor = Cursors.Hand;
            htmlLabel_data.BringToFront();
            duiBaseControl_data.Controls.Add(htmlLabel_data);
            html_lb.DUIControls.Add(duiBaseControl_data);
        }
        /// <summary>
        /// Uses the same estimate as GetRowHeight, but counts characters from the field msg rather
        /// than from str; the Msg setter assigns the field before calling, so both hold the same
        /// text.
        /// </summary>
        private void ChangLabSize(string str, DuiHtmlLabel duiLabelnc, DuiBaseControl baseControl)
        {
            try
            {
                if (string.IsNullOrEmpty(msg))
                {
                    return;
                }
                //替换html标签，这样计算出的长度才是比较准确的
                string strRe = Config.ReplaceHtmlTag(msg, 0);
                int length = Config.AllCharStat(strRe);
                //根据宽度来计算能放几个字符 6.5<-字号12像素时的汉字宽度（英文的话加上标点是6.1）
                int rowNum = (int)Math.Ceiling(html_lb.Width / 6.1);
                int rowHeight = 18;//每行高度
                int haveRowNum = (int)Math.Ceiling(length / (float)rowNum);
                haveRowNum = haveRowNum < 1 ? 1 : haveRowNum;//总内容所长行数

                str = "<Body scroll=\"no\">" + str + "</Body>";
                duiLabelnc.Text = str;
                html_lb.Height = rowHeight * haveRowNum;

                baseControl.Height = html_lb.Height;
                duiLabelnc.Height = html_lb.Height;
                this.Height = html_lb.Height + 8;
                if (pnl_notice != null)
                {
                    pnl_notice.Height = this.Height < 28 ? 28 : this.Height;
                }

            }
            catch (Exception ex)
            {
                WebApi.Log("修改提示文本信息出错" + ex.ToString());
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The icon sits at x=14 and the label at x=37 beside it; hooking SizeChanged here means
        /// any later resize reruns the layout, which before Msg is set only widens html_lb.
        /// </summary>
        private void InitializeComponent()
        {
            this.dSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.html_lb = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // dSkinPictureBox5
            // 
            this.dSkinPictureBox5.BackgroundImage = global::EVLAVAN.HR.Main.Properties.Resources.ic_notice;
            this.dSkinPictureBox5.Image = null;
            this.dSkinPictureBox5.Images = null;
            this.dSkinPictureBox5.Location = new System.Drawing.Point(14, 5);
            this.dSkinPictureBox5.Name = "dSkinPictureBox5";
            this.dSkinPictureBox5.Size = new System.Drawing.Size(16, 16);
            this.dSkinPictureBox5.TabIndex = 52;
            this.dSkinPictureBox5.Text = "dSkinPictureBox5";
            // 
            // html_lb
            // 
            this.html_lb.AutoSize = false;
            this.html_lb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.html_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(153)))), ((int)(((byte)(170)))));
            this.html_lb.Location = new System.Drawing.Point(37, 5);
            this.html_lb.Name = "html_lb";
            this.html_lb.Size = new System.Drawing.Size(356, 18);
            this.html_lb.TabIndex = 53;
            // 
            // ucNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.html_lb);
            this.Controls.Add(this.dSkinPictureBox5);
            this.Name = "ucNotice";
            this.Size = new System.Drawing.Size(408, 26);
            this.SizeChanged += new System.EventHandler(this.ucNotice_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
