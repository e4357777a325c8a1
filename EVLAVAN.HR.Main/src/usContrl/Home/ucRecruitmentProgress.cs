using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Main.Threads;
using EVLAVAN.HR.Main.usContrl.RecruitManagement;

namespace EVLAVAN.HR.Main.usContrl.Home
{
    /// <summary>
    /// 首页“招聘进度”：各招聘进度及其简历数（StaticData.List_RecruitManageStatus），可刷新
    /// </summary>
    public class ucRecruitmentProgress : DSkinUserControl
    {
        /// <summary>
        /// 点击刷新时（首页重新取数据）
        /// </summary>
        public event EventHandler RefreshPersonDemandData;

        private readonly DSkinLabel lb_title = new DSkinLabel();
        private readonly DSkinLabel lb_refresh = new DSkinLabel();
        private readonly FlowLayoutPanel pnl_items = new FlowLayoutPanel();

        public ucRecruitmentProgress()
        {
            lb_title.Text = "招聘进度";
            lb_title.Location = new Point(15, 12);
            lb_title.AutoSize = true;
            lb_refresh.Text = "刷新";
            lb_refresh.AutoSize = true;
            lb_refresh.Cursor = Cursors.Hand;
            lb_refresh.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            lb_refresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lb_refresh.Location = new Point(Width - 50, 12);
            lb_refresh.Click += (s, e) =>
            {
                InitData();
                RefreshPersonDemandData?.Invoke(this, EventArgs.Empty);
            };
            pnl_items.Location = new Point(15, 45);
            pnl_items.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            pnl_items.Size = new Size(Width - 30, Height - 60);
            pnl_items.AutoScroll = true;
            Controls.Add(lb_title);
            Controls.Add(lb_refresh);
            Controls.Add(pnl_items);
            BackColor = Color.White;
        }

        /// <summary>
        /// 按当前的招聘进度重建列表
        /// </summary>
        public void InitData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(InitData));
                return;
            }
            pnl_items.Controls.Clear();
            List<RecruitManageLeftMenu> list = StaticData.List_RecruitManageStatus;
            if (list == null)
            {
                return;
            }
            foreach (RecruitManageLeftMenu item in list.OrderBy(p => p.sort))
            {
                DSkinLabel lb = new DSkinLabel();
                lb.AutoSize = false;
                lb.Size = new Size(150, 60);
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Text = item.name + Environment.NewLine + item.count;
                pnl_items.Controls.Add(lb);
            }
        }
    }
}
