// Stand-in for Xamarin.Essentials' Connectivity (package Xamarin.Essentials is served, but its
// netstandard build throws for platform calls): NetworkAccess answers from the machine's network
// interfaces. Internet: an interface that is up has a gateway. Local: an interface is up (the loopback,
// whose state reads Unknown on Linux, counts too, as services on this machine are reached through it).
// None: no interface is up.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up
                        || n.NetworkInterfaceType == NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Unknown)
                    .ToList();

                if (up.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0))
                    return NetworkAccess.Internet;
                return up.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
            }
        }
    }
}
