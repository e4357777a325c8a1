/*
 * Sends every image Aspose.Words saves into a new memory stream, which the library closes
 * afterwards, so no image file is written.
 */
using Aspose.Words.Saving;
using System.IO;

namespace EVLAVAN.HR.ParseEngine
{
    public class HandleImageSaving : IImageSavingCallback
    {
        void IImageSavingCallback.ImageSaving(ImageSavingArgs e)
        {
            e.ImageStream = new MemoryStream();
            e.KeepImageStreamOpen = false;
        }
    }

}
