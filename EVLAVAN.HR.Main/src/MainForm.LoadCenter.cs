using System;

namespace EVLAVAN.HR.Main
{
    public partial class MainForm : EVLAVAN.HR.Common.LoadCenter
    {
        /// <summary>
        /// 窗口句柄创建后登记为 Config._MainForm，供各控件调度
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EVLAVAN.HR.Common.Config._MainForm = this;
        }

        /// <summary>
        /// 按名称执行主窗体的操作：UpdateResumeResueCount 重新取各文件夹的简历数
        /// </summary>
        public void Dispatcher(string method, object[] args)
        {
            if (method == "UpdateResumeResueCount")
            {
                SetBackstageCount();
            }
        }
    }
}
