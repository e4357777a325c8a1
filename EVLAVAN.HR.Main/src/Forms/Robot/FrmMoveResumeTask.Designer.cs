using System;
using System.Runtime.CompilerServices;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    partial class FrmMoveResumeTask
    {
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void LessenDireSetPnl()
        {
            int less = 0;
            if ((this.GetDiretCount() - 3) > 0)
                less = -36;
            this.pnl_Receive_Direct.Height = this.pnl_Receive_Direct.Height + less;
            this.pnl_from.Height = this.pnl_Receive_Direct.Height;
            this.pnl_content_middle.Height = this.pnl_content_middle.Height + less;
            SetPnl();
        }


        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_Receive_Direct_Resize(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WebApi.Log("pnl_Receive_Direct_Resize异常:" + ex.ToString());
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void pnl_content_top_MouseEnter(object sender, EventArgs e)
        {
            this.pnl_scroll.Select();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private void dt_ExcuteTime_SelectTimeClick(object sender, DateEventArgs e)
        {
            if (e.weekIndex == 0 || e.weekIndex == 6)
            {
                this.SetcbkEnable(ckb_holiday, (GetTaskCycle() == EnumTaskCycle.EveryWeek || GetTaskCycle() == EnumTaskCycle.EveryMonth)? (false) : (true));
            }
            else
            {
                this.SetcbkEnable(ckb_holiday, (GetTaskCycle() == EnumTaskCycle.EveryWeek)? (false) : (true));
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
