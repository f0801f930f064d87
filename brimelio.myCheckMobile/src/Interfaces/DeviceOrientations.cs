/*
 * Device orientation values, with Undefined first as the zero default.
 */
namespace brimelio.myCheckMobile.Interfaces
{
    public enum DeviceOrientations
    {
        Undefined,
        Landscape,
        Portrait
    }
}
