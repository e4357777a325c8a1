using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 消息按钮弹出的未读消息列表：点一条消息即读过（未读数减一），“查看全部”打开消息页面
    /// </summary>
    public class ucMessageList : DSkinUserControl
    {
        public delegate void MsgNumClickEventHandler(int num);
        /// <summary>
        /// 读过一条消息后，带剩下的未读数
        /// </summary>
        public event MsgNumClickEventHandler MsgNumClick;
        /// <summary>
        /// 点击“查看全部”
        /// </summary>
        public event EventHandler JumpMsg;

        /// <summary>
        /// 未读消息数
        /// </summary>
        public string MsgCount { get; set; }

        private readonly DSkinLabel lb_count = new DSkinLabel();
        private readonly DSkinLabel lb_all = new DSkinLabel();
        private readonly FlowLayoutPanel pnl_list = new FlowLayoutPanel();

        public ucMessageList()
        {
            Size = new Size(300, 400);
            BackColor = Color.White;
            lb_count.Location = new Point(12, 10);
            lb_count.AutoSize = true;
            lb_all.Text = "查看全部";
            lb_all.AutoSize = true;
            lb_all.Cursor = Cursors.Hand;
            lb_all.ForeColor = ColorTranslator.FromHtml("#4C89FB");
            lb_all.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lb_all.Location = new Point(Width - 70, 10);
            lb_all.Click += (s, e) => JumpMsg?.Invoke(this, EventArgs.Empty);
            pnl_list.Location = new Point(0, 36);
            pnl_list.Size = new Size(Width, Height - 36);
            pnl_list.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            pnl_list.FlowDirection = FlowDirection.TopDown;
            pnl_list.WrapContents = false;
            pnl_list.AutoScroll = true;
            Controls.Add(lb_count);
            Controls.Add(lb_all);
            Controls.Add(pnl_list);
        }

        /// <summary>
        /// 显示消息（每条一行）
        /// </summary>
        public void BindData(List<NoticesMsg> dataList)
        {
            lb_count.Text = MsgCount.ToInt() + " 条未读消息";
            pnl_list.Controls.Clear();
            if (dataList == null)
            {
                return;
            }
            foreach (NoticesMsg msg in dataList)
            {
                DSkinLabel lb = new DSkinLabel();
                lb.AutoSize = false;
                lb.Size = new Size(Width - 30, 32);
                lb.Cursor = Cursors.Hand;
                lb.Text = msg.subject;
                lb.Tag = msg;
                lb.Click += (s, e) =>
                {
                    pnl_list.Controls.Remove(lb);
                    int unreadCount = Math.Max(0, MsgCount.ToInt() - 1);
                    MsgCount = unreadCount.ToString();
                    lb_count.Text = unreadCount + " 条未读消息";
                    MsgNumClick?.Invoke(unreadCount);
                };
                pnl_list.Controls.Add(lb);
            }
        }
    }
}
