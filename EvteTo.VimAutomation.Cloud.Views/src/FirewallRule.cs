namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Specifies a firewall rule.
    /// </summary>
    public class FirewallRule : VCloudExtensible {
        
        /// <summary>
        /// Stores firewall rule id used to update and delete firewall rules. Optional on
        /// input, always returned on output. The ID is unique within a network.
        /// </summary>
        private string _id;
        
        /// <summary>
        /// True if this rule is enabled and should be used to allow or deny traffic.
        /// </summary>
        private System.Nullable<bool> _isEnabled;
        
        /// <summary>
        /// True if this rule should match the rule based on the NATed IP address rather
        /// than the original IP address. Only relevant for DNAT rules.
        /// </summary>
        private System.Nullable<bool> _matchOnTranslate;
        
        /// <summary>
        /// Optional description.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Specifies what to do with packets that match this rule. Valid values are "drop"
        /// and "allow".
        /// </summary>
        private string _policy;
        
        /// <summary>
        /// Specifies which protocols this rule applies to.
        /// </summary>
        private FirewallRuleTypeProtocols _protocols;
        
        /// <summary>
        /// Used only when protocol type is "icmp". Specifies which ICMP message type this
        /// rule matches. If not specified or empty, all ICMP message types are matched.
        /// Supported message types include:
        /// any, address-mask-request, address-mask-reply, destination-unreachable,
        /// echo-request, echo-reply, parameter-problem, redirect, router-advertisement,
        /// router-solicitation, source-quench, time-exceeded, timestamp-request,
        /// timestamp-reply, unreachable.
        /// </summary>
        private string _icmpSubType;
        
        /// <summary>
        /// TCP destination-port number that this rule applies to (1 to 65535). This
        /// parameter should be specified only when the type is tcp. If not set, defaults
        /// to "any" i.e. matches any destination port.
        /// If port is specified, cannot set destinationPortRange attribute.
        /// </summary>
        private System.Nullable<int> _port;
        
        /// <summary>
        /// Alternative to port attribute. When it is specified, the rule applies to a
        /// range of destination ports.
        /// Range of ports (or any) that this rule applies to. For security rules list TCP
        /// ports. For DNAT rules list a single (non-any) TCP port that is being NATed.
        /// Valid with tcp.
        /// </summary>
        private string _destinationPortRange;
        
        /// <summary>
        /// IP address that the packets are coming from. May be specified as an IP address
        /// range such as "192.168.1.1 - 192.168.1.254". Any means any IP address.
        /// </summary>
        private string _destinationIp;
        
        /// <summary>
        /// Specifies the VM traffic that packets are coming from. VmSelection is an
        /// extension, which specifies criteria for selecting VMs.
        /// The scope attribute indicates the organization to which selected VMs belong; if
        /// not set, the scope defaults to the current system administrator’s
        /// organization.
        /// The VM traffic selector allows static selection of VMs over a vApp type
        /// selector. Currently the selection criteria is ANDed (restrictive for your VMs)
        /// and multiple vAppType and VmNameCriteria are ORed. If a matchVdcTag is
        /// specified, the name = is ANDed with any static criteria.
        /// </summary>
        private VmSelection _destinationVm;
        
        /// <summary>
        /// TCP source port number that this rule applies to (1 to 65535). This parameter
        /// should be specified only when the type is tcp. If not set, defaults to "any",
        /// i.e. this rules applies to all source ports.
        /// If sourcePort is specified, cannot set sourcePortRange attribute.
        /// </summary>
        private System.Nullable<int> _sourcePort;
        
        /// <summary>
        /// Alternative to sourcePort attributes. When it is specified, the rule applies to
        /// a range of source ports.
        /// Range of ports (or any) that this rule applies to. For security rules list TCP
        /// ports. For DNAT rules list a single (non-any) TCP port that is being NATed.
        /// Valid with tcp.
        /// </summary>
        private string _sourcePortRange;
        
        /// <summary>
        /// IP address that the packets are originating from. May be specified as an IP
        /// address range such as "192.168.1.1-192.168.1.254". Any means any IP address
        /// </summary>
        private string _sourceIp;
        
        /// <summary>
        /// Specifies the VM traffic that packets are originating from. VmSelection is an
        /// extension, which specifies criteria for selecting VMs.
        /// The scope attribute indicates the organization to which selected VMs belong; if
        /// not set, the scope defaults to the current system administrator’s
        /// organization.
        /// The VM traffic selector allows static selection of VMs over a vApp type
        /// selector. Currently the selection criteria is ANDed (restrictive for your VMs)
        /// and multiple vAppType and VmNameCriteria are ORed. If a matchVdcTag is
        /// specified, the name = is ANDed with any static criteria.
        /// </summary>
        private VmSelection _sourceVm;
        
        /// <summary>
        /// Specifies which direction this rule applies to. If not set, defaults to
        /// "inbound". Valid values are "inbound" and "outbound".
        /// </summary>
        private string _direction;
        
        /// <summary>
        /// True if logging is enabled.
        /// </summary>
        private System.Nullable<bool> _enableLogging;
        
        /// <summary>
        /// Runs after the base constructor, then reads every rule field from the same server
        /// record.
        /// </summary>
        internal FirewallRule(EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populate this .NET Object from an XML based schema object.
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Base extension fields are filled first. A record of another type makes the cast
            // throw InvalidCastException.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType firewallRule = ((EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType)(schemaObjectData));
            // The ID is copied as is. A rule sent without one keeps a null Id until the server
            // returns it.
            this._id = firewallRule.Id;
            // Optional flags and numbers are copied only when the record marks them Specified. An
            // absent IsEnabled stays null instead of becoming false, so "not given" and "disabled"
            // stay apart.
            if (firewallRule.IsEnabledSpecified) {
                this._isEnabled = new System.Nullable<bool>(firewallRule.IsEnabled);
            }
            if (firewallRule.MatchOnTranslateSpecified) {
                this._matchOnTranslate = new System.Nullable<bool>(firewallRule.MatchOnTranslate);
            }
            this._description = firewallRule.Description;
            this._policy = firewallRule.Policy;
            // Converts the nested protocols record into a view object, passing the same client
            // along.
            this._protocols = SchemaConvertable.ConvertFromSchemaObject<FirewallRuleTypeProtocols>(firewallRule.Protocols, client);
            this._icmpSubType = firewallRule.IcmpSubType;
            // A port of 0 in the record is kept only if flagged, so the Specified flag, not the
            // number, decides presence.
            if (firewallRule.PortSpecified) {
                this._port = new System.Nullable<int>(firewallRule.Port);
            }
            this._destinationPortRange = firewallRule.DestinationPortRange;
            // Item holds either a destination IP string or a VmSelectionType, never both. Exactly
            // one of DestinationIp and DestinationVm is filled. If Item is null or of another
            // type, neither is set by this step.
            if ((firewallRule.Item is string)) {
                this._destinationIp = ((string)(firewallRule.Item));
            }
            else if ((firewallRule.Item is EvteTo.VimAutomation.Cloud.Schema.VmSelectionType)) {
                this._destinationVm = SchemaConvertable.ConvertFromSchemaObject<VmSelection>(firewallRule.Item, client);
            }
            if (firewallRule.SourcePortSpecified) {
                this._sourcePort = new System.Nullable<int>(firewallRule.SourcePort);
            }
            this._sourcePortRange = firewallRule.SourcePortRange;
            // Item1 is the source side and follows the same either-or rule as Item. It fills
            // SourceIp or SourceVm.
            if ((firewallRule.Item1 is string)) {
                this._sourceIp = ((string)(firewallRule.Item1));
            }
            else if ((firewallRule.Item1 is EvteTo.VimAutomation.Cloud.Schema.VmSelectionType)) {
                this._sourceVm = SchemaConvertable.ConvertFromSchemaObject<VmSelection>(firewallRule.Item1, client);
            }
            // Direction is copied as sent. This class fills in no default when it is null.
            this._direction = firewallRule.Direction;
            if (firewallRule.EnableLoggingSpecified) {
                this._enableLogging = new System.Nullable<bool>(firewallRule.EnableLogging);
            }
            // Called only after all rule fields are set.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Empty rule for building a new request. Every optional value starts null and is left out
        /// of the record until set.
        /// </summary>
        public FirewallRule() {
        }
        
        /// <summary>
        /// Stores firewall rule id used to update and delete firewall rules. Optional on
        /// input, always returned on output. The ID is unique within a network.
        /// </summary>
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// True if this rule is enabled and should be used to allow or deny traffic.
        /// </summary>
        public System.Nullable<bool> IsEnabled {
            get {
                return this._isEnabled;
            }
            set {
                this._isEnabled = value;
            }
        }
        
        /// <summary>
        /// If true, NAT enabled state will not affect the application of this rule to the
        /// network.
        /// True if this rule should match the rule based on the NATed IP address rather
        /// than the original IP address. Only relevant for DNAT rules.
        /// </summary>
        public System.Nullable<bool> MatchOnTranslate {
            get {
                return this._matchOnTranslate;
            }
            set {
                this._matchOnTranslate = value;
            }
        }
        
        /// <summary>
        /// Optional description.
        /// </summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Specifies what to do with packets that match this rule. Valid values are "drop"
        /// and "allow".
        /// </summary>
        public string Policy {
            get {
                return this._policy;
            }
            set {
                this._policy = value;
            }
        }
        
        /// <summary>
        /// Specifies which protocols this rule applies to.
        /// </summary>
        public FirewallRuleTypeProtocols Protocols {
            get {
                return this._protocols;
            }
            set {
                this._protocols = value;
            }
        }
        
        /// <summary>
        /// Used only when protocol type is "icmp". Specifies which ICMP message type this
        /// rule matches. If not specified or empty, all ICMP message types are matched.
        /// Supported message types include:
        /// any, address-mask-request, address-mask-reply, destination-unreachable,
        /// echo-request, echo-reply, parameter-problem, redirect, router-advertisement,
        /// router-solicitation, source-quench, time-exceeded, timestamp-request,
        /// timestamp-reply, unreachable.
        /// </summary>
        public string IcmpSubType {
            get {
                return this._icmpSubType;
            }
            set {
                this._icmpSubType = value;
            }
        }
        
        /// <summary>
        /// TCP destination-port number that this rule applies to (1 to 65535). This
        /// parameter should be specified only when the type is tcp. If not set, defaults
        /// to "any" i.e. matches any destination port.
        /// If port is specified, cannot set destinationPortRange attribute.
        /// </summary>
        public System.Nullable<int> Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        
        /// <summary>
        /// Alternative to port attribute. When it is specified, the rule applies to a
        /// range of destination ports.
        /// Range of ports (or any) that this rule applies to. For security rules list TCP
        /// ports. For DNAT rules list a single (non-any) TCP port that is being NATed.
        /// Valid with tcp.
        /// </summary>
        public string DestinationPortRange {
            get {
                return this._destinationPortRange;
            }
            set {
                this._destinationPortRange = value;
            }
        }
        
        /// <summary>
        /// IP address that the packets are coming from. May be specified as an IP address
        /// range such as "192.168.1.1 - 192.168.1.254". Any means any IP address.
        /// </summary>
        public string DestinationIp {
            get {
                return this._destinationIp;
            }
            // Setting DestinationIp does not clear DestinationVm. GetSchemaObject prefers the IP
            // when both are set.
            set {
                this._destinationIp = value;
            }
        }
        
        /// <summary>
        /// Specifies the VM traffic that packets are coming from. VmSelection is an
        /// extension, which specifies criteria for selecting VMs.
        /// The scope attribute indicates the organization to which selected VMs belong; if
        /// not set, the scope defaults to the current system administrator’s
        /// organization.
        /// The VM traffic selector allows static selection of VMs over a vApp type
        /// selector. Currently the selection criteria is ANDed (restrictive for your VMs)
        /// and multiple vAppType and VmNameCriteria are ORed. If a matchVdcTag is
        /// specified, the name = is ANDed with any static criteria.
        /// </summary>
        public VmSelection DestinationVm {
            get {
                return this._destinationVm;
            }
            // Written to the record only while DestinationIp is null.
            set {
                this._destinationVm = value;
            }
        }
        
        /// <summary>
        /// TCP source port number that this rule applies to (1 to 65535). This parameter
        /// should be specified only when the type is tcp. If not set, defaults to "any",
        /// i.e. this rules applies to all source ports.
        /// If sourcePort is specified, cannot set sourcePortRange attribute.
        /// </summary>
        public System.Nullable<int> SourcePort {
            get {
                return this._sourcePort;
            }
            set {
                this._sourcePort = value;
            }
        }
        
        /// <summary>
        /// Alternative to sourcePort attributes. When it is specified, the rule applies to
        /// a range of source ports.
        /// Range of ports (or any) that this rule applies to. For security rules list TCP
        /// ports. For DNAT rules list a single (non-any) TCP port that is being NATed.
        /// Valid with tcp.
        /// </summary>
        public string SourcePortRange {
            get {
                return this._sourcePortRange;
            }
            set {
                this._sourcePortRange = value;
            }
        }
        
        /// <summary>
        /// IP address that the packets are originating from. May be specified as an IP
        /// address range such as "192.168.1.1-192.168.1.254". Any means any IP address
        /// </summary>
        public string SourceIp {
            get {
                return this._sourceIp;
            }
            // Setting SourceIp does not clear SourceVm. GetSchemaObject prefers the IP when both
            // are set.
            set {
                this._sourceIp = value;
            }
        }
        
        /// <summary>
        /// Specifies the VM traffic that packets are originating from. VmSelection is an
        /// extension, which specifies criteria for selecting VMs.
        /// The scope attribute indicates the organization to which selected VMs belong; if
        /// not set, the scope defaults to the current system administrator’s
        /// organization.
        /// The VM traffic selector allows static selection of VMs over a vApp type
        /// selector. Currently the selection criteria is ANDed (restrictive for your VMs)
        /// and multiple vAppType and VmNameCriteria are ORed. If a matchVdcTag is
        /// specified, the name = is ANDed with any static criteria.
        /// </summary>
        public VmSelection SourceVm {
            get {
                return this._sourceVm;
            }
            // Written to the record only while SourceIp is null.
            set {
                this._sourceVm = value;
            }
        }
        
        /// <summary>
        /// Specifies which direction this rule applies to. If not set, defaults to
        /// "inbound". Valid values are "inbound" and "outbound".
        /// </summary>
        public string Direction {
            get {
                return this._direction;
            }
            set {
                this._direction = value;
            }
        }
        
        /// <summary>
        /// True if logging is enabled.
        /// </summary>
        public System.Nullable<bool> EnableLogging {
            get {
                return this._enableLogging;
            }
            set {
                this._enableLogging = value;
            }
        }

        /// <summary>
        /// Get the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            // Builds a fresh record on each call. Nullable values go out with matching Specified
            // flags, and the IP-or-VM pairs collapse into Item and Item1.
            EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Id = this.Id;
            // Each Specified flag mirrors HasValue, so a null value leaves the attribute out. For
            // example, IsEnabled null sends nothing, while false sends false.
            if (this.IsEnabled.HasValue) {
                schemaObject.IsEnabled = this.IsEnabled.Value;
                schemaObject.IsEnabledSpecified = true;
            }
            else {
                schemaObject.IsEnabledSpecified = false;
            }
            if (this.MatchOnTranslate.HasValue) {
                schemaObject.MatchOnTranslate = this.MatchOnTranslate.Value;
                schemaObject.MatchOnTranslateSpecified = true;
            }
            else {
                schemaObject.MatchOnTranslateSpecified = false;
            }
            schemaObject.Description = this.Description;
            schemaObject.Policy = this.Policy;
            // A null Protocols leaves the element out of the record.
            if ((this.Protocols != null)) {
                schemaObject.Protocols = ((EvteTo.VimAutomation.Cloud.Schema.FirewallRuleTypeProtocols)(this.Protocols.GetSchemaObject()));
            }
            schemaObject.IcmpSubType = this.IcmpSubType;
            // Port and DestinationPortRange are written independently of each other. Any choice
            // between them is left to the caller.
            if (this.Port.HasValue) {
                schemaObject.Port = this.Port.Value;
                schemaObject.PortSpecified = true;
            }
            else {
                schemaObject.PortSpecified = false;
            }
            schemaObject.DestinationPortRange = this.DestinationPortRange;
            if ((this._destinationIp != null)) {
                schemaObject.Item = this._destinationIp;
            }
            else if ((this._destinationVm != null)) {
                schemaObject.Item = ((EvteTo.VimAutomation.Cloud.Schema.VmSelectionType)(this._destinationVm.GetSchemaObject()));
            }
            if (this.SourcePort.HasValue) {
                schemaObject.SourcePort = this.SourcePort.Value;
                schemaObject.SourcePortSpecified = true;
            }
            else {
                schemaObject.SourcePortSpecified = false;
            }
            schemaObject.SourcePortRange = this.SourcePortRange;
            // Same priority on the source side. SourceIp wins over SourceVm, and Item1 stays null
            // when both are null.
            if ((this._sourceIp != null)) {
                schemaObject.Item1 = this._sourceIp;
            }
            else if ((this._sourceVm != null)) {
                schemaObject.Item1 = ((EvteTo.VimAutomation.Cloud.Schema.VmSelectionType)(this._sourceVm.GetSchemaObject()));
            }
            // Direction is sent as held, null included.
            schemaObject.Direction = this.Direction;
            if (this.EnableLogging.HasValue) {
                schemaObject.EnableLogging = this.EnableLogging.Value;
                schemaObject.EnableLoggingSpecified = true;
            }
            else {
                schemaObject.EnableLoggingSpecified = false;
            }
            return schemaObject;
        }
    }
}
