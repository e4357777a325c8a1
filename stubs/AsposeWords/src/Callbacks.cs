// Stand-in for the Aspose.Words callback interfaces that the program implements (see README,
// "Stand-ins"). This Document calls neither: it saves no images and loads no linked resources.
using System.IO;

namespace Aspose.Words.Saving
{
    public interface IImageSavingCallback
    {
        void ImageSaving(ImageSavingArgs args);
    }

    public class ImageSavingArgs
    {
        public Stream ImageStream { get; set; }

        public bool KeepImageStreamOpen { get; set; }
    }
}

namespace Aspose.Words.Loading
{
    public interface IResourceLoadingCallback
    {
        ResourceLoadingAction ResourceLoading(ResourceLoadingArgs args);
    }

    public class ResourceLoadingArgs
    {
    }

    public enum ResourceLoadingAction
    {
        UserProvided
    }
}
