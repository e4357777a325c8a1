// Stand-in for the Aliyun OSS SDK (Aliyun.OSS), which is not served: the only SDK type the code uses
// is the result of an upload, which callers only test for null. The upload itself is done by
// EVLAVAN.HR.Upload.FileDeal against the server stand-in's storage.
namespace Aliyun.OSS
{
    /// <summary>
    /// 上传成功的结果
    /// </summary>
    public class PutObjectResult
    {
    }
}
