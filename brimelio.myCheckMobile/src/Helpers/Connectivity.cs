/*
 * A singleton wrapper that reports the device as connected when Xamarin.Essentials reports
 * Internet, ConstrainedInternet or Local access. Local counts even without internet, and any other
 * access value counts as disconnected. The public constructor still allows other instances, all
 * reading the same platform state.
 */
using System.Net.NetworkInformation;

namespace brimelio.myCheckMobile.Helpers
{
    public sealed class Connectivity
    {
        static readonly Connectivity instance = new Connectivity();
        public static Connectivity Instance { get { return instance; } }
        public Connectivity() { }

        public bool IsConnected
        {
            get
            {
                return Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.ConstrainedInternet ||
                    Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet ||
                    Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Local ? true : false;
            }
        }
    }
}
