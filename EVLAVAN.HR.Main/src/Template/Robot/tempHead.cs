/*
 * A grid cell showing a round avatar with a tooltip that describes where the row came from. On
 * load it downloads the image at HeadUrl, passes it through ImageHelper.WaySOne and paints the
 * result on the pie control. If the URL is empty or no image comes back, the default resource
 * image stays. The tooltip is built from Board, KeyWord and DeliveryCompanyCount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.BLL;
using DSkin.Controls;
using DSkin.DirectUI;

namespace EVLAVAN.HR.Main.Template.Robot
{
    public partial class tempHead : DSkinGirdListCellTemplate
    {
        private IContainer components = null;
        private DuiPie dui_pie;

        public tempHead()
        {
            SetStyleNew();
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //显示头像
            var headUrl = Eval("HeadUrl") == null ? string.Empty : Eval("HeadUrl").ToString();
            if (!string.IsNullOrEmpty(headUrl))
            {
                // The download runs inside OnLoad. The client and the downloaded image are both
                // disposed when the block ends, and only WaySOne's result is kept.
                using (EVLAVAN.HR.Common.HPSocket.HPHttpClient http = new EVLAVAN.HR.Common.HPSocket.HPHttpClient(headUrl))
                {
                    using (Image img = http.GetImage())
                    {
                        if (img != null)
                        {
                            dui_pie.BackgroundImage = EVLAVAN.HR.Common.ImageHelper.WaySOne(img);
                        }
                    }
                }
            }
            //显示来源信息
            if (Eval("Board") != null)
            {
                var board = Eval("Board").ToString();
                var keyWord = Eval("KeyWord") == null ? string.Empty : Eval("KeyWord").ToString();
                // When a count is present, a count of 1 gives the format that uses only the board.
                // Any other count, including unparsable text (which leaves 0), gives the
                // board-plus-keyword format.
                if (Eval("DeliveryCompanyCount") != null)
                {
                    int count = 0;
                    int.TryParse(Eval("DeliveryCompanyCount").ToString(), out count);
                    board = count == 1 ? string.Format("来自12086，投递{0}公司", board) : string.Format("来自12086：{0}{1}", board, keyWord);
                }
                else
                {
                    // Without a count, the prefixed format is used only when there is a keyword;
                    // otherwise the bare board text is shown.
                    board = !string.IsNullOrEmpty(keyWord) ? string.Format("来自12086：{0}{1}", board, keyWord) : board;
                }
                // The tooltip is set only when Board is not null, so rows without it get none.
                this.ToolTip = board;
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

        /// <summary>
        /// The 20x20 pie sits at y=10 inside the 40x40 cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.dui_pie = new DSkin.DirectUI.DuiPie();
            this.dui_pie.AutoSize = false;
            this.dui_pie.BackgroundImage = Resources.img_head_default_40x40_2x;
            this.dui_pie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dui_pie.BorderAndEllipseGap = 0;
            this.dui_pie.EllipseBorderColor = System.Drawing.Color.Transparent;
            this.dui_pie.EllipseBorderPen = null;
            this.dui_pie.EllipseBorderWidth = 1;
            this.dui_pie.EllipseBrush = null;
            this.dui_pie.EllipseColor = System.Drawing.Color.Transparent;
            this.dui_pie.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dui_pie.InnerPadding = 0;
            this.dui_pie.Items = null;
            this.dui_pie.Location = new System.Drawing.Point(0, 10);
            this.dui_pie.Name = "dui_pie";
            this.dui_pie.Size = new System.Drawing.Size(20, 20);
            this.dui_pie.StartAngle = -90;
            this.dui_pie.Virtualization = true;

            this.Controls.Add(this.dui_pie);
            this.Size = new System.Drawing.Size(40, 40);
        }
    }


}
