/*
 * Holds folder icon bitmaps in static fields, each read once from the assembly's generated
 * resources while the class's static fields are initialized. Every later read in the assembly
 * returns that same stored Bitmap object.
 */
namespace EVLAVAN.HR.Model
{
    class FolderImage
    {
        /// <summary>
        /// Static fields are assigned in declaration order during type initialization. Touching any
        /// one of them therefore loads all ten bitmaps at once.
        /// </summary>
        internal static System.Drawing.Bitmap ic_folder_shared = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_shared;
        internal static System.Drawing.Bitmap ic_folder_nor_2x = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_nor_2x;
        internal static System.Drawing.Bitmap ic_folder_sel_2x = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_sel_2x;
        internal static System.Drawing.Bitmap ic_folder_b_nor_2x = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_b_nor_2x;
        internal static System.Drawing.Bitmap ic_folder_b_sel_2x = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_b_sel_2x;
        internal static System.Drawing.Bitmap 共享目录_指定人_已关联_ = global::EVLAVAN.HR.Model.Properties.Resources.共享目录_指定人_已关联_;
        internal static System.Drawing.Bitmap 共享目录_全部_已关联 = global::EVLAVAN.HR.Model.Properties.Resources.共享目录_全部_已关联;
        internal static System.Drawing.Bitmap 共享目录_指定人 = global::EVLAVAN.HR.Model.Properties.Resources.共享目录_指定人;
        internal static System.Drawing.Bitmap 共享目录_全部 = global::EVLAVAN.HR.Model.Properties.Resources.共享目录_全部;
        internal static System.Drawing.Bitmap ic_folder_b_shared = global::EVLAVAN.HR.Model.Properties.Resources.ic_folder_b_shared;
    }
}
