/*
 * Shows a timed "loading" progress bar. DataLoading resets the counter and starts a 500 ms timer.
 * Each tick advances the bar by 4, and when the bar reaches its maximum the tick sets DialogResult
 * to OK, which ends a window shown with ShowDialog.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Windows.Forms;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.BLL;

namespace EVLAVAN.HR.Main.Forms.PersonDemand
{
    public partial class FrmExcelLoading : DSkinForm
    {
        private delegate void DGDataLoading();

        private int time;
        public FrmExcelLoading()
        {
            InitializeComponent();
        }

        public void DataLoading()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DGDataLoading dGDataLoading = new DGDataLoading(DataLoading);
                    this.Invoke(dGDataLoading, new object[] { });
                }
                else
                {
                    this.ShowSystemButtons = false;
                    // Resetting here lets the same window run the animation again from zero.
                    this.time = 0;
                    this.lb_ImportingMsg.Text = "载入中...";
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                WebApi.Log("简历信息导入DATALOADING异常：" + ex.ToString());
            }
        }

       

        private void timer1_Tick(object sender, EventArgs e)
        {
            // This is an equality check, so the timer stops only when Value lands exactly on
            // Maximum.
            if (pb_DownLoad.Value == pb_DownLoad.Maximum)
            {
                timer1.Stop();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The bar shows the value from before the increment, so it reads 0, 4, 8 and so
                // on, one step per tick.
                pb_DownLoad.Value = time;
                time = time + 4;
            }
        }
    }
}
