/*
 * Shows an editable round number inside a grid-list cell. OnLoad fills a centred textbox from the
 * row's round and roundvalue fields. The key filter lets through only keystrokes that keep the
 * text parseable as a double, plus a leading minus sign.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP;

namespace EVLAVAN.HR.Main.Template.RecruitManagement.GirdListRow
{
    /// <summary>
    /// 轮次数字模板
    /// </summary>
    public class Interview_num : DSkin.Controls.DSkinGirdListCellTemplate
    {
        private System.ComponentModel.IContainer components = null;
        private DSkin.DirectUI.DuiTextBox dui_txt_value;

        public Interview_num()
        {
            InitializeComponent();
        }

        #region 初始化加载字段

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);



                // Both fields go through ToString, so a null field value throws and the catch
                // below logs it, which leaves the box unfilled.
                this.dui_txt_value.Tag = base.Eval("round").ToString();
                this.dui_txt_value.Text = base.Eval("roundvalue").ToString();
            }
            catch (Exception ee)
            {
                _2haoZP.Common.WebApi.Log("接收通知消息异常。" + ee.ToString());
            }
        }





        #endregion






        #region 控件事件

        private void dui_txt_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 32) e.KeyChar = '\0';//cancel space  

            // A minus is let through only as the first character, because "-" on its own would
            // fail the parse below.
            if (e.KeyChar == '-' && ((DSkin.DirectUI.DuiTextBox)sender).Text.Length == 0)
                return;

            // Characters at or below 32, such as Backspace, skip the check. Other characters stay
            // only if the appended text still parses: "1." + '5' gives "1.5" and is kept, while
            // "3" + '-' fails and is dropped.
            if (e.KeyChar > 32)
            {
                try
                {
                    double.Parse(((DSkin.DirectUI.DuiTextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';//处理非法字符  
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dui_txt_value = new DSkin.DirectUI.DuiTextBox();
            this.dui_txt_value.AutoSize = false;
            this.dui_txt_value.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dui_txt_value.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dui_txt_value.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dui_txt_value.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dui_txt_value.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.dui_txt_value.Controls.Add(this.dui_txt_value.InnerScrollBar);
            this.dui_txt_value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dui_txt_value.Font = new System.Drawing.Font(base.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dui_txt_value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dui_txt_value.Location = new System.Drawing.Point(1, 7);
            this.dui_txt_value.Name = "dui_txt_value";
            this.dui_txt_value.Size = new System.Drawing.Size(36, 26);
            this.dui_txt_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dui_txt_value.KeyPress += new System.EventHandler<System.Windows.Forms.KeyPressEventArgs>(this.dui_txt_value_KeyPress);
            this.Controls.Add(this.dui_txt_value);
            this.Size = new System.Drawing.Size(182, 40);
        }
    }
}
