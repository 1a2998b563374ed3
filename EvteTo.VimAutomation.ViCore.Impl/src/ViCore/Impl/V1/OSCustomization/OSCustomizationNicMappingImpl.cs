/*
 * Holds the settings of one network adapter in an OS customization spec and exposes them through
 * read-only properties. All of these values come from the constructor. The one exception is the
 * full spec object, which Spec fetches from the shared ViCore service using the stored spec id and
 * client. Id and both Uid members return the same string. That string is a distinguished name
 * built from the connection, the runtime type name, the spec name, the spec type and the position;
 * the spec id and the MAC play no part in it. ToString summarizes the adapter as its IP mode,
 * adding the address only for static IP.
 */
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization
{
    #region OSCustomizationNicMappingImpl

    /// <summary>
    /// Describes how one network adapter of a customization spec is configured. Every value is
    /// fixed at construction except the version, the lazily loaded spec and the cached Uid.
    /// </summary>
    internal class OSCustomizationNicMappingImpl : VersionedObjectImpl, OSCustomizationNicMappingInterop, EvteTo.VimAutomation.ViCore.Types.V1.Versionable, EvteTo.VimAutomation.Types.VIObjectCore
    {
        private readonly string _specName;
        private readonly string _specId;
        /// <summary>
        /// Position is one of the Uid inputs. Without it, two adapters of the same spec would share
        /// one Uid.
        /// </summary>
        private readonly int _position;
        private readonly OSCustomizationSpecType _specType;
        private readonly string _alternateGateway;
        private readonly VIAutomation _client;
        private readonly string _defaultGateway;
        private readonly string _ipAddress;
        private readonly OSCustomizationIPMode _ipMode;
        private readonly string _networkAdapterMac;
        private readonly string _subnetMask;
        /// <summary>
        /// Stays null until Uid is first read. Because its inputs are read-only, building it more
        /// than once yields equal strings.
        /// </summary>
        private string _uid;
        /// <summary>
        /// The Dns and Wins arrays are kept exactly as passed in, without copying. A change to an
        /// element made by the caller therefore shows up in Dns and Wins.
        /// </summary>
        private readonly string[] _dns;
        private readonly string[] _wins;
        private UInt64 _version;
        private readonly string _vcApplicationArgument;
        /// <summary>
        /// Stays null until Spec loads it successfully, so a failed load leaves it null.
        /// </summary>
        private OSCustomizationSpec _spec;

        /// <summary>
        /// ExtensionData returns this unchanged, typed only as object.
        /// </summary>
        private readonly CustomizationAdapterMapping _extensionData;

        #region Constructor
        /// <summary>
        /// Only stores its arguments, with no checks. A null string, array or client passes
        /// straight through to the properties and, for the client, into Uid.
        /// </summary>
        internal OSCustomizationNicMappingImpl(string specId,
            string specName,
            OSCustomizationSpecType specType,
            string networkAdapterMac,
            int position,
            OSCustomizationIPMode ipMode,
            string ipAddress,
            string subnetMask,
            string defaultGateway,
            string alternateGateway,
            string[] dns,
            string[] wins,
            string vcApplicationArgument,
            VIAutomation client,
            CustomizationAdapterMapping extensionData)
        {
            _dns = dns;
            _wins = wins;
            _specName = specName;
            _specId = specId;
            _specType = specType;
            _networkAdapterMac = networkAdapterMac;
            _position = position;
            _ipMode = ipMode;
            _ipAddress = ipAddress;
            _subnetMask = subnetMask;
            _defaultGateway = defaultGateway;
            _alternateGateway = alternateGateway;
            _vcApplicationArgument = vcApplicationArgument;
            _client = client;
            _extensionData = extensionData;
        }
        #endregion Constructor

        #region Client object interface Implementation

        public string[] Dns
        {
            get { return _dns; }
        }

        public string[] Wins
        {
            get { return _wins; }
        }

        /// <summary>
        /// Internal, unlike the other properties. It feeds the Uid, whereas SpecId is what the Spec
        /// lookup uses.
        /// </summary>
        internal string SpecName
        {
            get { return _specName; }
        }

        public string SpecId
        {
            get { return _specId; }
        }

        public OSCustomizationSpec Spec
        {
            get
            {
                // The spec is fetched from the server on first access and then cached. If that
                // first fetch throws, the next access tries again.
                if (_spec == null)
                {
                    InitializeSpec();
                }
                return _spec;
            }
        }

        private void InitializeSpec()
        {
            // Indexing with [0] expects the lookup by this single id to return at least one spec.
            // An empty result throws IndexOutOfRangeException.
            _spec = ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(
                new[] {_specId},
                null,
                null,
                _client)[0];
        }

        public OSCustomizationSpecType SpecType
        {
            get { return _specType; }
        }

        public string NetworkAdapterMac
        {
            get { return _networkAdapterMac; }
        }

        public int Position
        {
            get { return _position; }
        }

        public OSCustomizationIPMode IPMode
        {
            get { return _ipMode; }
        }

        public string IPAddress
        {
            get { return _ipAddress; }
        }

        public string SubnetMask
        {
            get { return _subnetMask; }
        }

        public string DefaultGateway
        {
            get { return _defaultGateway; }
        }

        public string AlternateGateway
        {
            get { return _alternateGateway; }
        }

        /// <summary>
        /// Because this is an explicit implementation, callers can read or set the version only
        /// through a Versionable reference.
        /// </summary>
        UInt64 EvteTo.VimAutomation.ViCore.Types.V1.Versionable.Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string VCApplicationArgument
        {
            get { return _vcApplicationArgument; }
        }

        #endregion

        #region VIObjectCore Interface Implementation

        /// <summary>
        /// Returns the distinguished name from Uid, not the spec id.
        /// </summary>
        public string Id
        {
            get { return Uid; }
        }

        /// <summary>
        /// Can return null. In that case Uid roots the name at the local root DN instead of a
        /// connection id.
        /// </summary>
        VIAutomation VIObjectCoreInterop.GetClient()
        {
            return (_client);
        }

        /// <summary>
        /// Built once and then cached, because every input is read-only. Two mappings with the same
        /// spec name, spec type and position under the same connection get the same Uid.
        /// </summary>
        public string Uid
        {
            get
            {
                if (_uid == null)
                {
                    // GetType().Name is the runtime type's name, so a subclass would produce a
                    // different Uid. For example, spec "Web" at position 1 gives the value
                    // "OSCustomizationNicMappingImpl-Web-<spec type name>-1", appended with type
                    // "OSCustomizationNicMapping" under the connection id.
                    _uid = DistinguishedName.AppendRdn(
                        _client != null ? _client.ConnectionId : DistinguishedName.LocalRootDn,
                        "OSCustomizationNicMapping",
                        string.Format("{0}-{1}-{2}-{3}",
                            GetType().Name,
                            SpecName,
                            _specType,
                            Position));
                }
                return _uid;
            }
        }

        string EvteTo.VimAutomation.Types.VIObjectCore.Uid
        { 
            // explicit interface implementation 
            get { return this.Uid;} 
        }

        public object ExtensionData
        {
            get { return _extensionData; }
        }

        // noop
        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
        {
        }

        // noop
        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
        {
        }

        #endregion VIObjectCore Interface Implementation

        public override string ToString()
        {
            return $"{IPMode}{(IPMode == OSCustomizationIPMode.UseStaticIP ? $":{IPAddress}" : "")}";
        }
    }

    #endregion

}
