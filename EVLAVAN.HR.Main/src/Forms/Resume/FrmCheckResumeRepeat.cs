using System;
using System.Collections.Generic;
using System.Linq;
using EVLAVAN.HR.Main.Model;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    /// <summary>
    /// 查重结果：列出重复简历与相似简历，可查看或保留其中一份
    /// </summary>
    public class FrmCheckResumeRepeat : GrabResumeSimilar
    {
        /// <summary>
        /// 相似简历列表数据
        /// </summary>
        public List<GraspingRepeat> ListSimilar { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // The list binds ListSource in Load, so the similar résumés are appended before it.
            if (ListSimilar != null)
                ListSource = (ListSource ?? new List<GraspingRepeat>()).Concat(ListSimilar).ToList();
            base.OnLoad(e);
        }
    }
}
