/*
 * Holds a workstation's identity keys, its group index and the address of its database service.
 * Each setter passes its own name to ModelBase.SetProperty. DatabaseServiceUrl is computed from
 * the stored IP and port each time it is read, so no setter passes its name.
 */
namespace brimelio.myCheckMobile.Shared.Models
{
    using System;

    public class WorkstationDto : ModelBase
    {
        private Guid publicKey;
        private Guid organizationKey;
        private Guid locationKey;
        private int groupIndex;
        private string name;
        private Guid accountKey;
        private string databaseServiceIP;
        private int databaseServicePort;

        public Guid PublicKey
        {
            get { return publicKey; }
            set { SetProperty(ref publicKey, value, nameof(PublicKey)); }
        }

        public Guid OrganizationKey
        {
            get { return organizationKey; }
            set { SetProperty(ref organizationKey, value, nameof(OrganizationKey)); }
        }

        public Guid LocationKey
        {
            get { return locationKey; }
            set { SetProperty(ref locationKey, value, nameof(LocationKey)); }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { SetProperty(ref groupIndex, value, nameof(GroupIndex)); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }

        public Guid AccountKey
        {
            get { return accountKey; }
            set { SetProperty(ref accountKey, value, nameof(AccountKey)); }
        }

        public string DatabaseServiceIP
        {
            get { return databaseServiceIP; }
            set { SetProperty(ref databaseServiceIP, value, nameof(DatabaseServiceIP)); }
        }

        public int DatabaseServicePort
        {
            get { return databaseServicePort; }
            set { SetProperty(ref databaseServicePort, value, nameof(DatabaseServicePort)); }
        }

        /// <summary>
        /// Read-only and never stored, so setting DatabaseServiceIP or DatabaseServicePort reports
        /// only those names.
        /// </summary>
        public string DatabaseServiceUrl
        {
            get
            {
                string url = "";
                if (!string.IsNullOrEmpty(databaseServiceIP) && databaseServicePort > 0)
                    url = "http://" + databaseServiceIP + ":" + databaseServicePort + "/brimelio.myCheckMobile.DataService";
                return url;
            }
        }
    }
}
