using DSkin.Controls;

namespace EVLAVAN.HR.Main.Forms.Resume
{
    public partial class FrmExport
    {
        /// <summary>
        /// 打开导出路径的标签（为空时由 WinFormsHelper 隐藏）
        /// </summary>
        internal DSkinLabel labelx_OpenPath = new DSkinLabel();
    }
}
