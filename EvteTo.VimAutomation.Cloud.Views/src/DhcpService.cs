namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// DHCP Service configuration
    /// </summary>
    public class DhcpService : NetworkService
    {
        /// <summary>
        /// IsEnabled is not declared here; GetSchemaObject reads it from NetworkService.
        /// </summary>
        private Nullable<int> _defaultLeaseTime;
        private Nullable<int> _maxLeaseTime;
        private IpRange _ipRange;
        private string _routerIp;
        private string _subMask;
        private string _primaryNameServer;
        private string _secondaryNameServer;
        private string _domainName;

        internal DhcpService(Schema.DhcpServiceType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast happens before the base call, so a wrong record type throws before any field
        /// changes.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            var src = (Schema.DhcpServiceType)schemaObjectData;

            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Lease times are copied only when flagged as specified; otherwise the fields keep
            // their current values.
            if (src.DefaultLeaseTimeSpecified)
                _defaultLeaseTime = src.DefaultLeaseTime;
            if (src.MaxLeaseTimeSpecified)
                _maxLeaseTime = src.MaxLeaseTime;
            // IpRange becomes a view object; it is written back only when not null.
            _ipRange = ConvertFromSchemaObject<IpRange>(src.IpRange, client);
            // The address strings are copied as they are; nothing here checks their format or that
            // the range is ordered.
            _routerIp = src.RouterIp;
            _subMask = src.SubMask;
            _primaryNameServer = src.PrimaryNameServer;
            _secondaryNameServer = src.SecondaryNameServer;
            _domainName = src.DomainName;

            AfterUpdateFromServer();
        }

        public DhcpService() {}

        #region Public Properties

        /// <summary>
        /// Lease time that will be used if the DHCP client does not ask for a specific
        /// lease time.
        /// This element may be omitted on input. If omitted, a suitable default value will
        /// be used.
        /// </summary>
        public Nullable<int> DefaultLeaseTime
        {
            get { return _defaultLeaseTime; }
            set { _defaultLeaseTime = value; }
        }

        /// <summary>
        /// Maximum lease time. If a DHCP client requests a lease time longer than this, it
        /// will be assigned this lease time instead.
        /// This element may be omitted on input. If omitted, a suitable default value will
        /// be used.
        /// </summary>
        public Nullable<int> MaxLeaseTime
        {
            get { return _maxLeaseTime; }
            set { _maxLeaseTime = value; }
        }

        /// <summary>
        /// Range of lease addresses that will be used by the DHCP. The client API should
        /// perform a sanity check on this range, ensuring that LowIpAddress &lt;= HighIpAddress.
        /// </summary>
        public IpRange IpRange
        {
            get { return _ipRange; }
            set { _ipRange = value; }
        }

        /// <summary>
        /// IP address of default gateway.
        /// This element is Optional on input.
        /// </summary>
        public string RouterIp
        {
            get { return _routerIp; }
            set { _routerIp = value; }
        }

        /// <summary>
        /// Subnet mask to use, for example "255.255.255.0".
        /// This element is Required on input.
        /// </summary>
        public string SubMask
        {
            get { return _subMask; }
            set { _subMask = value; }
        }

        /// <summary>
        /// Primary DNS server.
        /// This element may be omitted on input.
        /// </summary>
        public string PrimaryNameServer
        {
            get { return _primaryNameServer; }
            set { _primaryNameServer = value; }
        }

        /// <summary>
        /// Secondary DNS server
        /// This element may be omitted on input.
        /// </summary>
        public string SecondaryNameServer
        {
            get { return _secondaryNameServer; }
            set { _secondaryNameServer = value; }
        }

        /// <summary>
        /// Domain name.
        /// </summary>
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        #endregion

        //
        // Conversion methods
        //

        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.DhcpServiceType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < VCloudExtension.Length; ++i)
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }

            // IsEnabled comes from the base class; null leaves IsEnabledSpecified false, any set
            // value is sent with the flag on.
            if (IsEnabled == null)
                schemaObject.IsEnabledSpecified = false;
            else
            {
                schemaObject.IsEnabled = (bool)IsEnabled;
                schemaObject.IsEnabledSpecified = true;
            }
            // Same null-to-unspecified mapping for each lease time; zero is sent as an explicit
            // value.
            if (DefaultLeaseTime == null)
                schemaObject.DefaultLeaseTimeSpecified = false;
            else
            {
                schemaObject.DefaultLeaseTime = (int)DefaultLeaseTime;
                schemaObject.DefaultLeaseTimeSpecified = true;
            }
            if (MaxLeaseTime == null)
                schemaObject.MaxLeaseTimeSpecified = false;
            else
            {
                schemaObject.MaxLeaseTime = (int)MaxLeaseTime;
                schemaObject.MaxLeaseTimeSpecified = true;
            }
            if (this.IpRange != null)
                schemaObject.IpRange = (Schema.IpRangeType)IpRange.GetSchemaObject();
            // Null strings are copied through unchanged.
            schemaObject.RouterIp = RouterIp;
            schemaObject.SubMask = SubMask;
            schemaObject.PrimaryNameServer = PrimaryNameServer;
            schemaObject.SecondaryNameServer = SecondaryNameServer;
            schemaObject.DomainName = DomainName;

            return schemaObject;
        }
    }
}
