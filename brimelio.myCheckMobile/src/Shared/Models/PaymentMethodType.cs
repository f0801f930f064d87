/*
 * Lists payment methods as short values. Cash is zero, so an unassigned value defaults to Cash.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    public enum PaymentMethodType : short
    {
        Cash = 0,
        Card = 1

    }
}
