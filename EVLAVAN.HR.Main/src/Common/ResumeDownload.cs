using EVLAVAN.HR.Common;
using EVLAVAN.HR.Controls;
using EVLAVAN.HR.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVLAVAN.HR._2haoZP.Common;
using System.Runtime.CompilerServices;

namespace EVLAVAN.HR.Main.Common
{
    /// <summary>
    /// 简历下载
    /// </summary>
    public class ResumeDownload
    {
    }
}
