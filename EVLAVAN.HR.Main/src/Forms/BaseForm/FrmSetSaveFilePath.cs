using EVLAVAN.HR.Main.Forms.Folder;

namespace EVLAVAN.HR.Main.Forms.BaseForm
{
    /// <summary>
    /// 选择抓取简历的保存位置（文件夹）
    /// </summary>
    public class FrmSetSaveFilePath : FrmSelectFolder
    {
        /// <summary>
        /// 是否显示选择进度（职位阶段）
        /// </summary>
        public bool Isshowlectjd { get; set; }

        /// <summary>
        /// 默认保存的文件夹id
        /// </summary>
        public string FolderId { get; set; }

        /// <summary>
        /// 简历来源
        /// </summary>
        public Sources when { get; set; }

        /// <summary>
        /// 选中的保存位置（文件夹名称）
        /// </summary>
        public string SavePath
        {
            get { return SelectFolder == null ? string.Empty : SelectFolder.name; }
        }
    }
}
