/*
 * Drag picture for resumes: SelectCount above 1 shows the multi-resume image with its count,
 * otherwise the single image.
 */
using DSkin.Controls;

namespace EVLAVAN.HR.Main.usContrl
{
    public partial class ucResumesDragPic : DSkinUserControl
    {
        public ucResumesDragPic()
        {
            // Creates both images, with only the single one visible at first.
            InitializeComponent();
        }
    }
}
