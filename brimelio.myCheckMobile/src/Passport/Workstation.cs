using System;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.Interfaces;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Passport
{
    /// <summary>
    /// This device as a workstation of the data service. Its id is made once, from the platform's
    /// device id, and kept in Settings.DeviceId, so it stays the same across restarts; the
    /// workstation key is that id.
    /// </summary>
    public class Workstation
    {
        private static Workstation instance;

        public static Workstation Instance => instance ?? (instance = new Workstation());

        public string DeviceId
        {
            get
            {
                Guid id;
                if (!Guid.TryParse(Settings.DeviceId, out id) || id == Guid.Empty)
                {
                    if (!Guid.TryParse(DependencyService.Get<IDevice>()?.Id, out id))
                        id = Guid.NewGuid();
                    Settings.DeviceId = id.ToString();
                }
                return Settings.DeviceId;
            }
        }

        public Guid PublicKey => Guid.Parse(DeviceId);

        /// <summary>
        /// Platform, kind of device and machine name, as the service shows the workstation.
        /// </summary>
        public string DeviceInfoString => $"{Device.RuntimePlatform} {Device.Idiom} {Environment.MachineName}";
    }
}
