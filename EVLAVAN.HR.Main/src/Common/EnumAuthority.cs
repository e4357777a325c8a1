using System.ComponentModel;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 权限
    /// </summary>
    enum EnumAuthority
    {
        /// <summary>
        /// The 1xx values are features switched on or off as a whole. The 2xx values are actions
        /// granted per role. The numbering has gaps at 108, 109, 221 and 231, so do not assume the
        /// values are consecutive.
        /// </summary>
        [Description("启用共享目录")]
        EnableSharedDir = 101,
        [Description("启用团队管理")]
        EnableTeamManage = 102,
        [Description("共享目录可以指定成员查看")]
        SharedDirMemberView = 103,
        [Description("目录支持按成员筛选简历")]
        SharedDirMemberFilter = 104,
        [Description("支持负责人筛选候选人")]
        FilterCandidate = 105,
        [Description("启用简历备份")]
        EnableResumeBackup = 106,
        [Description("数据报表无权限时，显示示例数据")]
        DisplaySampleData = 107,
        [Description("启用招聘机器人")]
        RobotEnablingRecruitment = 110,
        [Description("开启推荐报告生成")]
        ResumeReportEnable = 111,
        [Description("面试评估模型、薪资建议")]
        interviewEvaluationSalary = 112,
        [Description("支持申请收录公司")]
        SuportApplicationCompany = 113,

        [Description("删除简历")]
        DeleteResume = 201,
        [Description("下载简历")]
        DownloadResume = 202,
        [Description("导出简历excel")]
        ExportResumeExcel = 203,
        [Description("查看全部共享目录")]
        ViewAllSharedDir = 204,
        [Description("添加/设置共享目录")]
        SetSharedDir = 205,
        [Description("删除共享目录")]
        DelSharedDir = 206,
        [Description("查看其他成员的个人文件夹")]
        ViewPersonalFolders = 207,
        [Description("查看全部成员的候选人")]
        ViewAllCandidates = 208,
        [Description("添加/编辑角色")]
        EditorRoles = 209,
        [Description("删除角色")]
        DelRoles = 210,
        [Description("修改成员角色")]
        EditorMemberRoles = 211,
        [Description("移除成员角色")]
        MoveMemberRoles = 212,
        [Description("查看招聘进度分析")]
        ViewRecruitScheduleAnalysis = 213,
        [Description("查看招聘工作量分析")]
        ViewRecruitWorkloadAnalysis = 214,
        [Description("查看招聘环节分析")]
        ViewRecruitLinkAnalysis = 215,
        [Description("查看招聘需求分析")]
        ViewRecruitDemandAnalysis = 216,
        [Description("查看简历来源分析")]
        ViewResumeSourceAnalysis = 217,
        [Description("查看渠道效率分析")]
        ViewChannelEfficiencyAnalysis = 218,
        [Description("查看人才画像")]
        ViewPortraitOfTalent = 219,
        [Description("审核加入申请")]
        ProcessApplyForJoin = 220,
        [Description("创建/编辑/删除自动移动任务")]
        RobotAddEditRmMoveTask = 222,
        [Description("创建/编辑/删除自动转发任务")]
        RobotAddEditRmShareTask = 223,
        [Description("创建/编辑/删除自动保存邮箱简历任务")]
        RobotAddEditRmMailTask = 224,
        [Description("设置任务优先级")]
        RobotSaveTaskOrder = 225,
        [Description("启用/暂停/删除其他成员的任务")]
        RobotStartStopDeleteOtherTask = 226,

        [Description("推荐报告模式")]
        Resumereport = 227,
        [Description("面试评估模型")]
        InterviewEvaluation = 228,
        [Description("薪资建议")]
        ResumeSalarySuggest = 229,
        [Description("渠道账号关联")]
        ChannelAccountAssociation = 230,
        [Description("添加/编辑/删除/还原用人需求")]
        UserDemandEdit = 232,
        [Description("导出招聘进度表/用人需求表")]
        UserDemandExport = 233,
    }
}
