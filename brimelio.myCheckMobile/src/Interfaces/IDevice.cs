/*
 * Exposes a device identifier string and whether it runs on a simulator.
 */
namespace brimelio.myCheckMobile.Interfaces
{
    public interface IDevice
    {
        string Id { get; }
        bool IsSimulator { get; }
    }
}
