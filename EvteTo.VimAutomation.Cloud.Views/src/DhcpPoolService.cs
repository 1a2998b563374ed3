namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// DHCP Pool Service configuration.
    /// </summary>
    public class DhcpPoolService : VCloudExtensible
    {
        /// <summary>
        /// Only IsEnabled and the two lease times carry an unset state; the addresses and Network
        /// are plain references where null means absent.
        /// </summary>
        private Nullable<bool> _isEnabled;
        private Reference _network;
        private Nullable<int> _defaultLeaseTime;
        private Nullable<int> _maxLeaseTime;
        private string _lowIpAddress;
        private string _highIpAddress;

        internal DhcpPoolService(Schema.DhcpPoolServiceType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Reads base data, then local fields; lease times and IsEnabled are copied only when
        /// flagged as specified.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var info = (Schema.DhcpPoolServiceType)schemaObjectData;

            if (info.IsEnabledSpecified)
                _isEnabled = info.IsEnabled;
            // Network is converted to a Reference view object; it is turned back into a schema
            // record only when not null.
            _network = ConvertFromSchemaObject<Reference>(info.Network, client);
            if (info.DefaultLeaseTimeSpecified)
                _defaultLeaseTime = info.DefaultLeaseTime;
            if (info.MaxLeaseTimeSpecified)
                _maxLeaseTime = info.MaxLeaseTime;
            // Addresses are copied as strings; nothing here checks their format or that Low is not
            // above High.
            _lowIpAddress = info.LowIpAddress;
            _highIpAddress = info.HighIpAddress;

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Create a default DhcpPoolSerivce
        /// </summary>
        public DhcpPoolService() {}

        #region Public Properties

        /// <summary>
        /// True, when enabled.
        /// This element may be omitted on input. If omitted the service defaults to disabled.
        /// </summary>
        public Nullable<bool> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }


        /// <summary>
        /// Network to use when sending DHCP replies. This attribute must reference a vApp
        /// network.
        /// This element is Required on input.
        /// </summary>
        public Reference Network
        {
            get { return _network; }
            set { _network = value; }
        }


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
        /// Low value in the range used for dynamically assigned IP addresses. For example,
        /// in the range 192.168.0.10-192.168.0.99, LowIpAddress is 192.168.0.10.
        /// This element is Required on input.
        /// </summary>
        public string LowIpAddress
        {
            get { return _lowIpAddress; }
            set { _lowIpAddress = value; }
        }


        /// <summary>
        /// High value in the range used for dynamically assigned IP addresses. For example,
        /// in the range 192.168.0.10-192.168.0.99, HighIpAddress is 192.168.0.99.
        /// This element is Required on input.
        /// </summary>
        public string HighIpAddress
        {
            get { return _highIpAddress; }
            set { _highIpAddress = value; }
        }

        #endregion

        //
        // Conversion methods
        //

        internal override object GetSchemaObject()
        {
            // Builds a new schema record from the current properties.
            var schemaObject = new Schema.DhcpPoolServiceType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < VCloudExtension.Length; ++i)
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            // Null clears IsEnabledSpecified so the element is left out; false is sent as an
            // explicit value.
            if (IsEnabled == null)
                schemaObject.IsEnabledSpecified = false;
            else
            {
                schemaObject.IsEnabled = (bool)IsEnabled;
                schemaObject.IsEnabledSpecified = true;
            }
            if (this.Network != null)
                schemaObject.Network = (Schema.ReferenceType)Network.GetSchemaObject();
            // The two lease times are handled independently; nothing here checks that
            // DefaultLeaseTime does not exceed MaxLeaseTime.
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
            // Null strings are passed through as they are.
            schemaObject.LowIpAddress = LowIpAddress;
            schemaObject.HighIpAddress = HighIpAddress;

            return schemaObject;
        }
    }
}
