namespace brimelio.myCheckMobile.Shared.Models
{
    using brimelio.myCheckMobile.Shared.Helpers;

    /// <summary>
    /// Envelope of every data service reply: Response is valid only when ResponseCode is Ok.
    /// </summary>
    public class RequestResponse<T>
    {
        public Enums.RequestResponseCodeType ResponseCode { get; set; }
        public string KnownVersion { get; set; }
        public T Response { get; set; }
        public string InternalErrorMessage { get; set; }
    }

    public class BillRequestResponse : IsUserCheckedIn
    {
        public BillDto[] Bills { get; set; }
        public bool IsUserCheckedIn { get; set; }
    }
}
