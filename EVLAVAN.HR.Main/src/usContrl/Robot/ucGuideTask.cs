/*
 * Shows a one-line notice for one automatic task kind, with a link that raises CreateTask and a
 * close button that opens a two-option popup. Setting TaskType picks the notice text and moves the
 * link to sit just after it. Choosing an option in the popup calls ShowAccurateSearch, which
 * stores the choice in the task's field under UserToken.userInitData.robot_type, caches it when it
 * is not 1, then raises CloseClick with the result of SetIsShow. SetIsShow reloads the cached
 * value into that same shared field before testing it, so both methods use the same cache key for
 * each task kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVLAVAN.HR.Common;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.Common.Modl;
using EVLAVAN.HR.Main.Model;
using EVLAVAN.HR.Main.Properties;
using EVLAVAN.HR._2haoZP.Common;

namespace EVLAVAN.HR.Main.usContrl.Robot
{
    public partial class ucGuideTask : BaseUserContrl
    {
        /// <summary>
        /// Raised from the link click with the control's current task kind; nothing is raised when
        /// no handler is attached.
        /// </summary>
        public delegate void CreateTaskHandler(EnumTaskType taskType);
        [Description("创建任务"), Browsable(true), Category("自定义")]
        public event CreateTaskHandler CreateTask;
        /// <summary>
        /// Carries the bool from SetIsShow, computed after the popup choice has been stored.
        /// </summary>
        public delegate void CloseHandler(bool isShow);
        [Description("任务类型:1自动保存邮件;2自动保存移动/分配简历任务;3自动转发任务"), Browsable(true), Category("自定义")]
        public EnumTaskType TaskType
        {
            get { return taskType; }
            set
            {
                taskType = value;
                // Only assignment through this setter updates the text. The field's default kind
                // never runs SetCtrlPoint, so the designer's text and link position stay until
                // TaskType is set.
                SetCtrlPoint(taskType);
            }
        }
        [Description("触发事件"), Browsable(true), Category("自定义")]
        public event CloseHandler CloseClick;
        /// <summary>
        /// Also selects which robot_type field and cache key ShowAccurateSearch and SetIsShow use.
        /// </summary>
        private EnumTaskType taskType = EnumTaskType.安全自动分析邮件任务;

        public ucGuideTask()
        {
            InitializeComponent();
            // One popup instance is built once and reused. Its OnAccurateSearch callback is how a
            // popup choice reaches ShowAccurateSearch.
            _ucSearchItem = new ucSearchItem();
            _ucSearchItem.OnAccurateSearch += ShowAccurateSearch;
        }

        /// <summary>
        /// 设置控件的位置
        /// </summary>
        /// <param name="type"></param>
        private void SetCtrlPoint(EnumTaskType type)
        {
            // Kinds not listed here keep the previous text, but the link is still repositioned.
            switch (type)
            {
                case EnumTaskType.安全自动分析邮件任务:
                    lb_info.Text = string.Format("软件已开启自动收发功能，可以正常收发简历啦！");
                    break;
                case EnumTaskType.安全自动分配移动任务:
                    lb_info.Text = string.Format("软件将按预设的规则自动移动和分配简历啦！");
                    break;
                case EnumTaskType.智能自动转发任务:
                    lb_info.Text = string.Format("软件将按预设的规则自动转发简历啦！");
                    break;
            }
            // Places the link 4 pixels into the label's right edge. With the designer values, 34 +
            // 313 - 4 = 343, the same X the designer sets.
            lb_createTask.Location = new Point(lb_info.Location.X + lb_info.Width - 4, lb_createTask.Location.Y);
        }

        /// <summary>
        /// 绑定选项列表
        /// </summary>
        /// <param name="type"></param>
        private void GetSearchOptionList(int type)
        {
            // Builds a fresh two-entry list on each call, so only the entry whose type equals the
            // argument is marked. A value other than 1 or 2 leaves neither entry marked.
            List<SearchTypeModel> option = new List<SearchTypeModel>();//搜索范围筛选列表
            option.Add(new SearchTypeModel() { name = "不是完全匹配才相似", type = 1, IsSelected = false });
            option.Add(new SearchTypeModel() { name = "每个关键字都出现才相似", type = 2, IsSelected = false });
            foreach (SearchTypeModel item in option)
            {
                if (item.type == type)
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }
            }
            _ucSearchItem.BindData(option);
        }

        /// <summary>
        /// The last option picked, used to mark the selected entry when the popup reopens; starts
        /// at 1.
        /// </summary>
        private int searchType = 1;

        /// <summary>
        ///  选项状态改变
        /// </summary>
        /// <param name="type"></param>
        public void ShowAccurateSearch(int type)
        {
            try
            {
                searchType = type;
                // ClosePopup runs before anything is stored, so it still runs if a later step
                // throws. Errors are logged and not rethrown.
                ClosePopup();

                switch (taskType)
                {
                    case EnumTaskType.安全自动分析邮件任务:
                        UserToken.userInitData.robot_type.robot_type_3_mail = type;
                        // Only values other than 1 are written to the cache; a pick of 1 is held
                        // only in the in-memory field.
                        if (type != 1)
                        {
                            new EVLAVAN.HR.BLL.CacheBLL().AddUserTempData(UserToken.UserId, CommonString.SafeAutoMail, type.ToString());
                        }
                        break;
                    case EnumTaskType.安全自动分配移动任务:
                        UserToken.userInitData.robot_type.robot_type_3_move = type;
                        if (type != 1)
                        {
                            new EVLAVAN.HR.BLL.CacheBLL().AddUserTempData(UserToken.UserId, CommonString.SafeAutoMove, type.ToString());
                        }
                        break;
                    case EnumTaskType.智能自动转发任务:
                        UserToken.userInitData.robot_type.robot_type_3_forward = type;
                        if (type != 1)
                        {
                            new EVLAVAN.HR.BLL.CacheBLL().AddUserTempData(UserToken.UserId, CommonString.SafeAutoForward, type.ToString());
                        }
                        break;
                }
                // SetIsShow reads the cache again here, so its exceptions, such as Convert.ToInt32
                // on a non-numeric cached string, land in the catch below.
                if (CloseClick != null)
                {
                    CloseClick(SetIsShow());
                }

            }
            catch (Exception err)
            {
                WebApi.Log("ucGuideTask--ShowAccurateSearch--" + err.ToString());
            }
        }

        private ucSearchItem _ucSearchItem;

        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                //填充下拉选项 
                GetSearchOptionList(searchType);
                // The dropdown is refilled before each showing so the mark follows searchType. The
                // popup is anchored to the close button.
                ShowPopup(_ucSearchItem, this.btn_close);
            }
            catch (Exception err)
            {
                WebApi.Log("ucGuideTask--btn_close_Click--" + err.ToString());
            }
        }

        public bool SetIsShow()
        {
            // For each kind, a non-empty cached string replaces the in-memory field, and the
            // method returns true only when that field is 0. Unlisted kinds fall through to false.
            // Example: a cached "2" sets the field to 2 and the result is false.
            switch (taskType)
            {
                case EnumTaskType.安全自动分析邮件任务:
                    string typeStr1 = new EVLAVAN.HR.BLL.CacheBLL().GetUserTempData(UserToken.UserId, CommonString.SafeAutoMail);
                    if (!string.IsNullOrEmpty(typeStr1))
                    {
                        UserToken.userInitData.robot_type.robot_type_3_mail = Convert.ToInt32(typeStr1);
                    }
                    if (UserToken.userInitData.robot_type.robot_type_3_mail == 0)
                    {
                        return true;
                    }
                    break;
                case EnumTaskType.安全自动分配移动任务:
                    string typeStr2 = new EVLAVAN.HR.BLL.CacheBLL().GetUserTempData(UserToken.UserId, CommonString.SafeAutoMove);
                    if (!string.IsNullOrEmpty(typeStr2))
                    {
                        UserToken.userInitData.robot_type.robot_type_3_move = Convert.ToInt32(typeStr2);
                    }
                    if (UserToken.userInitData.robot_type.robot_type_3_move == 0)
                    {
                        return true;
                    }
                    break;
                case EnumTaskType.智能自动转发任务:
                    string typeStr3 = new EVLAVAN.HR.BLL.CacheBLL().GetUserTempData(UserToken.UserId, CommonString.SafeAutoForward);
                    if (!string.IsNullOrEmpty(typeStr3))
                    {
                        UserToken.userInitData.robot_type.robot_type_3_forward = Convert.ToInt32(typeStr3);
                    }
                    if (UserToken.userInitData.robot_type.robot_type_3_forward == 0)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        private void lb_createTask_Click(object sender, EventArgs e)
        {
            //通知创建任务.
            if (CreateTask != null)
            {
                // Passes the stored kind, so a handler sees whatever TaskType was last set to, or
                // the field's default kind.
                this.CreateTask(this.taskType);
            }
        }

        private void lb_createTask_MouseEnter(object sender, EventArgs e)
        {
            // A new Font is made on each enter and leave to switch between underlined and regular
            // text at the same 12-pixel Arial.
            lb_createTask.Font = new Font("arial", 12, FontStyle.Underline, GraphicsUnit.Pixel);
        }

        private void lb_createTask_MouseLeave(object sender, EventArgs e)
        {
            lb_createTask.Font = new Font("arial", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }
    }
}
