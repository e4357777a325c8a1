using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Bootstrap
{
    internal class StartupStub
    {
        private static bool initialized;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupStub()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static StartupStub()
        {
        }
    }

}
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Guid and the DispIds below tie these declarations to Word's automation interfaces.
    /// Changing either breaks the binding at run time, not at build time.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Application
    {
        [DispId(6)]
        Documents Documents { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SaveChanges, OriginalFormat and RouteDocument have the same order and meaning as on
        /// _Document.Close.
        /// </summary>
        [DispId(0x451)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
    }

    [ComImport, DefaultMember("Name"), Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Document
    {
        [DispId(0x451)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
        /// <summary>
        /// Dispatch ids are unique only within one interface. That is why Close here and Quit on
        /// _Application can both use 0x451.
        /// </summary>
        [DispId(0x178)]
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LockComments, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EmbedTrueTypeFonts, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveNativePictureFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveFormsData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveAsAOCELetter, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object InsertLineBreaks, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AllowSubstitutions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LineEnding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddBiDiMarks);
    }

    [ComImport, DefaultMember("Item"), Guid("0002096C-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// FileName is the only parameter without Optional, so every call must supply it. All
        /// arguments are passed by ref, so literals have to be copied into object variables first.
        /// </summary>
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
    }

}
namespace EVLAVAN.HR.Main
{
    /// <summary>
    /// 接口结果的返回code
    /// </summary>
    public enum WebApiReturnResultCode
    {
        /// <summary>
        /// These values must match the codes the server sends. The members are not in numeric
        /// order, so the numbers, not the positions, carry the meaning.
        /// </summary>
        [Description("未登录，或登录信息过期")] NotLogin = 100,
        [Description("接口异常")] InterfaceException = 99,
        [Description("不在当前团队，或被踢出团队")] OutTeam = 98,
        [Description("当前团队已到期")] TeamExpire = 97,
        [Description("角色无此权限")] NoAuth = 400,

        [Description("业务错误")] BusinessError = 200,

        [Description("等待异步回调")] Async = 399,

        [Description("已关联了渠道")] Channel = 398,

        /// <summary>
        /// The negative codes describe conditions on the client side rather than codes sent in a
        /// server reply.
        /// </summary>
        [Description("客户端接收后报异常")] ClientException = -1,
        [Description("请求超时")] RequestTimeout = -2,
        [Description("请求频繁")] FrequentRequests = 101,
        [Description("提示升级")] UpGrade = 102,
        [Description("提示系统维护中")] Maintenance = 103,
        /// <summary>
        /// Success is 0, so default(WebApiReturnResultCode) reads as success. An unset or missing
        /// code must not be taken as a good reply.
        /// </summary>
        [Description("成功")] Success = 0,
    }
}
namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// The field order and the ushort width follow the Win32 SYSTEMTIME layout, 8 fields of 2 bytes
    /// each, 16 bytes in all. wMonth is 1-based and wDayOfWeek counts from Sunday as 0.
    /// </summary>
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMiliseconds;
    }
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

namespace EVLAVAN.HR.Main.Common.Email
{
    /// <summary>
    /// No member is 0, so default(LgResumeType) is not a named value and must be checked before
    /// use.
    /// </summary>
    public enum LgResumeType
    {
        [Description("分享的简历")]
        Share = 1,

        [Description("投递的简历")]
        Delivery = 2,

        [Description("其他")]
        Other = 3,
    }
    public enum LgEmailVersion
    {
        [Description("第一版本")]
        V1 = 1,

        [Description("第二版本")]
        V2 = 2,
    }
}

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// This mirrors the Win32 WINDOWPOS layout, so the fields must keep this order and these types.
    /// cx and cy are width and height, not right and bottom.
    /// </summary>
    public struct tagWINDOWPOS
    {
        public IntPtr hwnd;
        public IntPtr hwndInsertAfter;
        public int x;
        public int y;
        public int cx;
        public int cy;
        /// <summary>
        /// flags holds SWP_ bit values, so test it with bitwise masks rather than equality.
        /// </summary>
        public uint flags;
    }
}

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// No member is 0, so an uninitialized value matches none of these kinds.
    /// </summary>
    public enum EnumResumeGrabType
    {
        [Description("LgResume")]
        LgResume = 1,

        [Description("JsScissorPdf")]
        JsScissorPdf = 2,

        [Description("NewHtmlResume")]
        NewHtmlResume = 3,

        [Description("Other")]
        Other = 4,

        [Description("WbtcResume")]
        WbtcResume = 5,
        [Description("BossResume")]
        BossResume = 6
    }
}

namespace EVLAVAN.HR.Main.Threads
{
    public enum BackupsMode
    {
        /// <summary>
        /// Auto is 0, so default(BackupsMode) and any uninitialized field mean automatic backup.
        /// </summary>
        [Description("自动备份")]
        Auto = 0,

        [Description("手动备份")]
        Manual = 1,
    }
}
