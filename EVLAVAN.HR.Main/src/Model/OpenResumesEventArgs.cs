using System.Collections.Generic;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Main.Model
{
    /// <summary>
    /// Carries the request to open résumés. Which of rid or rids is read depends on mode.
    /// </summary>
    public class OpenResumesEventArgs : System.EventArgs
    {
        /// <summary>
        /// 简历Id列表
        /// <para>模式为模式0的时候只要填rid</para>
        /// <para>模式为1、2的时候只要填多个rids</para>
        /// </summary>
        public List<int> rids { get; set; }


        /// <summary>
        /// 简历Id
        /// </summary>
        public int rid { get; set; }

        /// <summary>
        /// 打开简历的模块模式
        /// <para>0：表示打开详情</para>
        /// <para>1：模块的排行榜左右翻页</para>
        /// <para>2：人才库的排行榜左右翻页</para>
        /// </summary>
        public int mode { get; set; }

        /// <summary>
        /// Names the résumé tab to select when the résumé opens.
        /// </summary>
        public EnumResumeSelectTab SelectTab { get; set; }

    }
}
