/*
 * Reports device facts to shared code through IDevice, registered with the Xamarin.Forms
 * dependency service.
 */
using System;
using Android.OS;
using brimelio.myCheckMobile.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(brimelio.myCheckMobile.Droid.Services.DeviceInfo))]

namespace brimelio.myCheckMobile.Droid.Services
{
    public class DeviceInfo : IDevice
    {
        /// <summary>
        /// A new Guid is made on every read, so two reads never return the same value.
        /// </summary>
        public virtual string Id => Guid.NewGuid().ToString();

        public bool IsSimulator
        {
            get
            {
                if (Build.Fingerprint != null)
                {
                    // A fingerprint containing "vbox" or "generic" counts as an emulator. A
                    // missing fingerprint counts as a real device.
                    if (Build.Fingerprint.Contains("vbox") || Build.Fingerprint.Contains("generic"))
                        return true;
                }

                return false;
            }
        }

    }
}
