/*
 * Dialog outcomes stored as short and numbered from 1, so zero matches no named value.
 */
namespace brimelio.myCheckMobile.Models
{
    public enum DialogResult : short
    {
        OK = 1,
        Cancel = 2,
        Retry = 3,
        Settings = 4,
        Yes = 5,
        No = 6,
        Return = 7
    }
}
