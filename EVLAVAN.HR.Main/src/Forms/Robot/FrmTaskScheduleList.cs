using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using EVLAVAN.HR.Main.Forms.BaseForm;
using EVLAVAN.HR.Main.Model.Robot;

namespace EVLAVAN.HR.Main.Forms.Robot
{
    /// <summary>
    /// 定时任务列表（全部任务，或 TaskScheduleType 指定类型的任务）
    /// </summary>
    public class FrmTaskScheduleList : FrmBaseForm
    {
        private readonly ListView lv_task = new ListView();

        /// <summary>
        /// 任务类型，0 为全部
        /// </summary>
        public int TaskScheduleType { get; set; }

        public FrmTaskScheduleList()
        {
            this.Text = "定时任务";
            this.Size = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            lv_task.View = View.Details;
            lv_task.FullRowSelect = true;
            lv_task.Location = new Point(10, 45);
            lv_task.Size = new Size(740, 425);
            lv_task.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lv_task.Columns.Add("任务名称", 220);
            lv_task.Columns.Add("状态", 100);
            lv_task.Columns.Add("上次执行", 200);
            lv_task.Columns.Add("下次执行", 200);
            this.Controls.Add(lv_task);
            this.Shown += (s, e) => Task.Run(() => LoadTasks());
        }

        private void LoadTasks()
        {
            try
            {
                JObject json = WebApi.GetTaskCheduleList(TaskScheduleType);
                JToken data = json == null ? null : json["data"];
                // The list is either the data array itself or data.list.
                JToken list = data is JArray ? data : data == null ? null : data["list"];
                List<TaskModel> tasks = list == null ? new List<TaskModel>() : list.ToObject<List<TaskModel>>();
                this.BeginInvoke(new Action(() =>
                {
                    lv_task.Items.Clear();
                    foreach (TaskModel task in tasks)
                    {
                        lv_task.Items.Add(new ListViewItem(new[] { task.task_name, task.status_info, task.exe_time_up, task.exe_time_next }));
                    }
                }));
            }
            catch (Exception ex)
            {
                WebApi.Log("获取定时任务列表失败:" + ex.ToString());
            }
        }
    }
}
