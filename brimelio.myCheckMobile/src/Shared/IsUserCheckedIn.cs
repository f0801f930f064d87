/*
 * Defines a contract for objects that expose a flag, which can be read and set, for whether a user
 * is checked in.
 */
namespace brimelio.myCheckMobile.Shared
{
   public interface IsUserCheckedIn
    {
        bool IsUserCheckedIn { get; set; }
    }
}
