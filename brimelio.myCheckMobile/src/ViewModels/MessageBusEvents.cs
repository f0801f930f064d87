namespace brimelio.myCheckMobile.ViewModels
{
    /// <summary>
    /// Names of the messages sent through the MessagingCenter; a subscriber uses nameof of the member.
    /// </summary>
    public enum MessageBusEvents
    {
        TableNewOrderReceived
    }
}
