namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 目录分类（人才库：共享目录；简历精灵临时存储：个人文件夹；各窗体用的别名同值）
    /// </summary>
    public enum EnumFolderCategory
    {
        自定义 = 简历精灵临时存储,
        系统 = 人才库,
        MyFolder = 简历精灵临时存储,
        ShareFolder = 人才库,
        招聘平台 = 4,
        人才库 = 5,
        简历精灵临时存储 = 6,
        我的公共文件夹 = 7,
        我的文件夹 = 8,
        系统文件夹_ALL = 9,
        系统文件夹_TEMP = 10,
        系统文件夹_RESUME = 11,
        Job = 12,
        Channel = 13,
        Resume = 14,
        Share = 人才库,
        Personal = 简历精灵临时存储,
        ShareDir = 人才库,
        YBlackname = 18,
        Custom = 19,
        Team = 人才库,
        A_Menu = 21,
        J_Menu = 22,
        Star = 人才库,
        Folder = 简历精灵临时存储,
        Customize = 25,
        SystemKeepLots = 26,
        Public = 人才库,
        compositeFolder = 人才库,
        nomalFolder = 简历精灵临时存储,
        NoramlFolder = 30,
        TeamFolder = 31,
        Shared = 人才库
    }
}
