/*
 * Area notification kinds, stored as a short, with Refresh the only member.
 */
namespace brimelio.myCheckMobile.Interfaces
{
    public enum AreaNotificationType : short
    {
        Refresh
    }
}
