/*
 * Holds user-related data shapes. UserDto keeps its identity, its PIN flag and its login flag
 * behind setters that go through ModelBase.SetProperty. Its two rights arrays are plain
 * auto-properties. UserRequestResponse wraps a UserDto together with validity and check-in flags.
 * UserReasonDto exposes Name again as Caption, and Newtonsoft.Json leaves Caption out of
 * serialization.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    using Newtonsoft.Json;
    using System;

    public class UserDto : ModelBase
    {
        private Guid publicKey;
        private string email;
        private Guid contactBaseKey;
        private Guid roleBaseKey;
        private string fullName;
        private bool mustChangePIN;
        private bool isLoggedIn;

        /// <summary>
        /// Sets the field directly, so no SetProperty call runs during construction.
        /// </summary>
        public UserDto()
        {
            this.isLoggedIn = false;
        }

        public Guid PublicKey
        {
            get { return publicKey; }
            set { SetProperty(ref publicKey, value, nameof(PublicKey)); }
        }
        public string Email
        {
            get { return email; }
            set { SetProperty(ref email, value, nameof(Email)); }
        }
        public Guid ContactBaseKey
        {
            get { return contactBaseKey; }
            set { SetProperty(ref contactBaseKey, value, nameof(ContactBaseKey)); }
        }
        public Guid RoleBaseKey
        {
            get { return roleBaseKey; }
            set { SetProperty(ref roleBaseKey, value, nameof(RoleBaseKey)); }
        }
        public string FullName
        {
            get { return fullName; }
            set { SetProperty(ref fullName, value, nameof(FullName)); }
        }
        public bool MustChangePIN
        {
            get { return mustChangePIN; }
            set { SetProperty(ref mustChangePIN, value, nameof(MustChangePIN)); }
        }
        public bool IsLoggedIn
        {
            get { return isLoggedIn; }
            set { SetProperty(ref isLoggedIn, value, nameof(IsLoggedIn)); }
        }

        /// <summary>
        /// These arrays stay null until assigned, and setting them goes through no SetProperty
        /// call.
        /// </summary>
        public UserRightDto[] NoPrivilegesAction { get; set; }
        public UserRightDto[] NoPrivilegePayment { get; set; }
    }

    public class UserReasonDto
    {
        public Guid PublicKey { get; set; }
        public string Name { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// JsonIgnore keeps this read-only alias of Name out of the serialized output.
        /// </summary>
        [JsonIgnore]
        public string Caption
        {
            get { return Name; }

        }
    }

    public class UserRequestResponse
    {
        /// <summary>
        /// May be null.
        /// </summary>
        public UserDto User { get; set; }
        public bool IsValidUser { get; set; }
        public bool IsUserCheckedIn { get; set; }
        public bool AccountInquireFeatureActive { get; set; }
    }

    public class UserRightDto : ModelBase
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }

}
