/*
 * Answers every Aspose.Words external-resource request with UserProvided, without setting any data
 * in the callback.
 */
using Aspose.Words.Loading;

namespace EVLAVAN.HR.ParseEngine
{
    public class ResourceLoadingCallback : IResourceLoadingCallback
    {
        ResourceLoadingAction IResourceLoadingCallback.ResourceLoading(ResourceLoadingArgs args)
        {
            return ResourceLoadingAction.UserProvided;
        }
    }
}
