/*
 * Lazily resolves the platform IFileOperation implementation from the Xamarin.Forms
 * DependencyService on first access and caches it for later calls.
 */
using brimelio.myCheckMobile.Interfaces;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    public static class FileOperation
    {
        static IFileOperation instance;
        public static IFileOperation Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = DependencyService.Get<IFileOperation>();
                }
                return instance;
            }
        }
    }
}
