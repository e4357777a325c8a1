using System.Collections.Generic;
using System.Drawing;
using DSkin.Controls;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 主界面右上角的消息按钮：显示未读消息数，点击查看消息
    /// </summary>
    public partial class ucMessage : DSkinUserControl
    {
        public delegate void SelectMsgClickEventHandler(object sender, string msgCount, List<NoticesMsg> dataList);

        /// <summary>
        /// 点击消息按钮，sender 为按钮
        /// </summary>
        public event SelectMsgClickEventHandler SelectMsgClick;

        /// <summary>
        /// 消息按钮
        /// </summary>
        public DSkinButton btnMsg;

        /// <summary>
        /// 未读消息数
        /// </summary>
        public string MsgCount { get; set; }

        /// <summary>
        /// 备选消息数
        /// </summary>
        public int BiexuanCount { get; set; }

        /// <summary>
        /// 未读消息
        /// </summary>
        public List<NoticesMsg> DataList { get; set; }

        public ucMessage()
        {
            btnMsg = new DSkinButton { Location = new Point(0, 10), Size = new Size(60, 32), Image = Properties.Resources.taskbar_ic_news.ToBitmap(), ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, BackColor = Color.Transparent };
            btnMsg.Click += (sender, e) => SelectMsgClick?.Invoke(btnMsg, MsgCount, DataList);
            Controls.Add(btnMsg);
        }

        /// <summary>
        /// 显示未读消息数（为 0 时不显示数字）
        /// </summary>
        public void BindData()
        {
            int count;
            btnMsg.Text = int.TryParse(MsgCount, out count) && count > 0 ? (count > 99 ? "99+" : count.ToString()) : string.Empty;
        }
    }
}
