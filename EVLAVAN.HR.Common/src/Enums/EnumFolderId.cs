namespace EVLAVAN.HR.Common.Enums
{
    /// <summary>
    /// 系统目录Id（左侧目录树中固定节点的Id）
    /// </summary>
    public enum EnumFolderId
    {
        主备 = -9999,
        PublicFolder = -9998,
        ThirdInfoFolder = -9997,
        ReservoirFolder = -9996,
        CoopFiles = -9995,
        SharedFiles = -9994,
        All = -9993,
        FOLDER_ID_CARECRUIT = -9992,
        ALL = -9991,
        big_data_folder_id = -9990,
        recruitment_information = -9989,
        MyDocument = -9988,
        LaiFromRobot = -9987,
        我的下载暂存文件夹 = -9986,
        默认文件夹 = -9985,
        Unclassified = -9984,
        RecycleBin = -9905,
        SharedFolder = -9904,
        ShareFolder = -9904,
        共享目录 = -9904,
        PersonalFolder = -9903,
        ChannelFolder = -9902,
        Top = -9901,
        top = -9901,
        我的简历 = -1,
        MyResumeFolder = -1,
        None = 0
    }
}
