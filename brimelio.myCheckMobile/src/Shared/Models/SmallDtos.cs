namespace brimelio.myCheckMobile.Shared.Models
{
    using Newtonsoft.Json;
    using System;

    public class CurrencyDto
    {
        public string Symbol { get; set; }
    }

    /// <summary>
    /// A course (starter, main, ...) that orders are grouped and sent to the kitchen by.
    /// </summary>
    public class OrderCourseDto
    {
        public int PublicId { get; set; }
        public string Name { get; set; }

        [JsonIgnore]
        public string Caption => Name;
    }

    public class AccountDto
    {
        public string FiscalCode { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Reply of an account lookup: ErrorCode is null on success, and Account is then set.
    /// </summary>
    public class AccountRegistrationCodeInquireResponse
    {
        public int? ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public AccountDto Account { get; set; }
    }

    public class KeyValueItem : ModelBase
    {
        private bool isSelected;

        public string Key { get; set; }
        public string Value { get; set; }
        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
    }

    /// <summary>
    /// A message for kitchen sections about a bill: chosen sections, chosen messages and a free
    /// text.
    /// </summary>
    public class FrontOfficeSectionMessageDto
    {
        public Guid BillKey { get; set; }
        public string[] SectionKeys { get; set; }
        public string[] MessageKeys { get; set; }
        public string CustomMessage { get; set; }
    }
}
