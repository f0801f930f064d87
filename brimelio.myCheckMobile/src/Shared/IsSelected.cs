/*
 * Defines a contract for objects that expose a selection flag that can be read and set.
 */
namespace brimelio.myCheckMobile.Shared
{
   public interface IsSelected
    {
        bool IsSelected { get; set; }
    }
}
