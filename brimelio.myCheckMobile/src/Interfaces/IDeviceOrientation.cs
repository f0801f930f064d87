/*
 * Reports the current device orientation as a DeviceOrientations value.
 */
namespace brimelio.myCheckMobile.Interfaces
{
    public interface IDeviceOrientation
    {
        DeviceOrientations GetOrientation();
    }
}
