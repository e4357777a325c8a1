using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.usContrl
{
    /// <summary>
    /// 招聘进度（RecruitManageLeftMenu）的枚举
    /// </summary>
    public static class TalraliaEnumHelper
    {
        /// <summary>
        /// 进度 id（RecruitManageLeftMenu.id）中有专门操作的几项
        /// </summary>
        public enum ProcessStatus
        {
            安排面试 = 8,
            发offer = 14,
            发起投递 = 23,
            /// <summary>设置职位进度</summary>
            未知 = 28
        }

        /// <summary>
        /// 进度类型（RecruitManageLeftMenu.type）
        /// </summary>
        public enum RecruitManageStatusType
        {
            状态 = 1,
            操作 = 2
        }

        /// <summary>
        /// 进度按钮在工具栏的位置（RecruitManageLeftMenu.leftOrRight）
        /// </summary>
        public enum RecruitManageStatusLeftOrRight
        {
            Left = 1,
            Right = 2
        }

        /// <summary>
        /// 进度按钮是否默认显示（RecruitManageLeftMenu.isDefaultShow）
        /// </summary>
        public enum RecruitManageStatusIsDefaultShow
        {
            隐藏 = 0,
            展示 = 1
        }

        /// <summary>
        /// 主界面顶部菜单（MainForm.OpenMenu 的菜单）
        /// </summary>
        public enum TopMenuEnum
        {
            面试管理 = EnumMenuTag.DemoManage
        }
    }
}
