/*
 * Shows a loading message with a progress bar that a timer moves forward. DataLoading may be
 * called from any thread, because it re-runs itself on the UI thread. It hides the close button,
 * shows the panel, resets the shared counter and starts the timer. Every 500 ms a tick copies the
 * counter into the bar, until the bar's value equals its maximum.
 */
using DSkin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Model;
using EVLAVAN.HR.IPCRemotingClient;
using EVLAVAN.HR.WebCrawler.Core;
using HtmlAgilityPack;
using EVLAVAN.HR.BLL;
using HPSocketCS;
using EVLAVAN.HR.Controls;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucExcelLoading : DSkin.Controls.DSkinUserControl
    {
        public ucExcelLoading()
        {
            InitializeComponent();
        }

        private delegate void DGDataLoading();
        //数据加载中...
        public void DataLoading()
        {
            try
            {
                // Control properties must be set on the UI thread, so Invoke waits while this
                // method runs again there.
                if (this.InvokeRequired)
                {
                    DGDataLoading d = new DGDataLoading(DataLoading);
                    this.Invoke(d);
                }
                else
                {
                    btn_Close.Visible = false;
                    pnl_Importing.Visible = true;
                    time = 0;
                    lb_ImportingMsg.Text = "简历加载中，请稍后...";
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("DataLoading错误" + ex.ToString());
            }
        }

        //关闭
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Parent.Visible = false;
            this.Dispose();
        }
        private int time;
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (pb_DownLoad.Value == pb_DownLoad.Maximum)
            {
                timer1.Stop();
            }
            else
            {
                //执行的事件
                pb_DownLoad.Value = time;
                // Each tick shows the counter before it grows, so the bar goes 0, 4, 8 and so on.
                time = time + 4;
            }
        }
    }
}
