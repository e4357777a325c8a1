using EVLAVAN.HR.Common;
using System.Xml.Serialization;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// Inbox is 1 and Download is 2, with no member for 0, so a default-initialised ResumeSource
    /// equals neither value and matches no named member.
    /// </summary>
    public enum ResumeSource
    {
        /// <summary>
        /// 收件箱
        /// </summary>
        Inbox =1,
        /// <summary>
        /// 下载
        /// </summary>
        Download = 2
    }


    /// <summary>
    /// 简历状态
    /// </summary>
    public enum ResumeStatus
    {
        /// <summary>
        /// 未下载
        /// </summary>
        NotDownload =0,
        /// <summary>
        /// 已下载
        /// </summary>
        Downloaded = 1,
        /// <summary>
        /// 已上传
        /// </summary>
        Uploaded = 2,
        /// <summary>
        /// 上传失败1
        /// </summary>
        FailUpload1 = 3,
        /// <summary>
        /// 上传失败2
        /// </summary>
        FailUpload2 = 4,
        /// <summary>
        /// 已提交
        /// </summary>
        Submitted = 5,
        /// <summary>
        /// 提交失败
        /// </summary>
        FailSubmit = 6,
        /// <summary>
        /// 过期
        /// </summary>
        Expired = 7,
        /// <summary>
        /// 无效
        /// </summary>
        Invalid = 8,
        /// <summary>
        /// 无法提取联系方式
        /// </summary>
        NoContact=9,
        /// <summary>
        /// 已发录用通知（招聘进程状态，同 EnumZpProcessState.OfferInvited）
        /// </summary>
        offer = 12
    }

}
