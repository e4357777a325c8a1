using System.ComponentModel;

namespace EVLAVAN.HR.Upload
{
    /// <summary>
    /// 上传的路径
    /// </summary>
    public enum EnumUploadType
    {
        /// <summary>
        /// 本地上传
        /// </summary>
        [Description("本地上传")]
        Local,
        /// <summary>
        /// 前程无忧
        /// </summary>
        [Description("前程无忧")]
        Qcwy,
        /// <summary>
        /// 智联招聘
        /// </summary>
        [Description("智联招聘")]
        Zlzp,
        /// <summary>
        /// 58同城
        /// </summary>
        [Description("58同城")]
        Wbtc,
        /// <summary>
        /// 猎聘网
        /// </summary>
        [Description("猎聘网")]
        Lpw,
        /// <summary>
        /// Excel导入
        /// </summary>
        [Description("Excel导入")]
        Excel,
        /// <summary>
        /// 抓取简历
        /// </summary>
        [Description("抓取简历")]
        Grab,
        /// <summary>
        /// 日志文件
        /// </summary>
        [Description("日志文件")]
        Log,
        /// <summary>
        /// 字体库文件
        /// </summary>
        [Description("字体库文件")]
        Font,
        /// <summary>
        /// 推荐报告
        /// </summary>
        [Description("推荐报告")]
        RecomReport,
        /// <summary>
        /// 抓取报错日志
        /// </summary>
        [Description("抓取报错日志")]
        resumeLog,
        /// <summary>
        /// 其他文件
        /// </summary>
        [Description("其他文件")]
        other,
        /// <summary>
        /// 简历文件
        /// </summary>
        [Description("简历文件")]
        resume,
        /// <summary>
        /// 简历上传通用路径
        /// </summary>
        [Description("简历上传通用路径")]
        简历上传通用路径,
    }

}
