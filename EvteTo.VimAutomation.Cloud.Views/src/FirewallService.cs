namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Represents a firewall service.
    /// </summary>
    public class FirewallService : NetworkService {
        
        /// <summary>
        /// Specifies what to do with packets that do not match any of the rules in this
        /// service. Valid options are "drop" and "allow".
        /// </summary>
        private string _defaultAction;
        
        /// <summary>
        /// True if logging is enabled for packets that do not match any of the rules in
        /// this service
        /// </summary>
        private System.Nullable<bool> _logDefaultAction;
        
        /// <summary>
        /// List of "ordered" firewall rules. When firewall packets are processed, these
        /// rules will be evaluated in order, using first match.
        /// </summary>
        private FirewallRule[] _firewallRule;
        
        internal FirewallService(EvteTo.VimAutomation.Cloud.Schema.FirewallServiceType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populate this .NET Object from an XML based schema object.
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Base network service fields are filled first. The cast then reads the firewall
            // values, and a record of another type throws InvalidCastException.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FirewallServiceType firewallService = ((EvteTo.VimAutomation.Cloud.Schema.FirewallServiceType)(schemaObjectData));
            this._defaultAction = firewallService.DefaultAction;
            // Copied only when flagged. An absent LogDefaultAction stays null instead of false.
            if (firewallService.LogDefaultActionSpecified) {
                this._logDefaultAction = new System.Nullable<bool>(firewallService.LogDefaultAction);
            }
            // Rules are converted in index order, and that order must be kept. Evaluation is first
            // match, so moving a rule changes which rule applies.
            if ((firewallService.FirewallRule != null)) {
                this._firewallRule = new FirewallRule[firewallService.FirewallRule.Length];
                for (int i = 0; (i < firewallService.FirewallRule.Length); i = (i + 1)) {
                    this._firewallRule[i] = SchemaConvertable.ConvertFromSchemaObject<FirewallRule>(firewallService.FirewallRule[i], client);
                }
            }
            // Called after the rule array is complete.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Empty service for building a request. DefaultAction, LogDefaultAction and the rule list
        /// start null and are left out until set.
        /// </summary>
        public FirewallService() {
        }
        
        /// <summary>
        /// Specifies what to do with packets that do not match any of the rules in this
        /// service. Valid options are "drop" and "allow".
        /// </summary>
        public string DefaultAction {
            get {
                return this._defaultAction;
            }
            set {
                this._defaultAction = value;
            }
        }
        
        /// <summary>
        /// True if logging is enabled for packets that do not match any of the rules in
        /// this service
        /// </summary>
        public System.Nullable<bool> LogDefaultAction {
            get {
                return this._logDefaultAction;
            }
            set {
                this._logDefaultAction = value;
            }
        }
        
        /// <summary>
        /// List of "ordered" firewall rules. When firewall packets are processed, these
        /// rules will be evaluated in order, using first match.
        /// </summary>
        public FirewallRule[] FirewallRule {
            get {
                return this._firewallRule;
            }
            // The array is stored by reference, so later changes to the caller's array show up
            // here and in the next record built.
            set {
                this._firewallRule = value;
            }
        }

        /// <summary>
        /// Get the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            // Builds a fresh record on each call. IsEnabled is inherited and written here with its
            // own Specified flag.
            EvteTo.VimAutomation.Cloud.Schema.FirewallServiceType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FirewallServiceType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null IsEnabled leaves the attribute out instead of sending false.
            if (this.IsEnabled.HasValue) {
                schemaObject.IsEnabled = this.IsEnabled.Value;
                schemaObject.IsEnabledSpecified = true;
            }
            else {
                schemaObject.IsEnabledSpecified = false;
            }
            schemaObject.DefaultAction = this.DefaultAction;
            if (this.LogDefaultAction.HasValue) {
                schemaObject.LogDefaultAction = this.LogDefaultAction.Value;
                schemaObject.LogDefaultActionSpecified = true;
            }
            else {
                schemaObject.LogDefaultActionSpecified = false;
            }
            // Rules go out in array order. With an allow rule at index 0 and a drop rule at index
            // 1 for the same traffic, that traffic is allowed.
            if ((this.FirewallRule != null)) {
                schemaObject.FirewallRule = new EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType[this.FirewallRule.Length];
                for (int i = 0; (i < this.FirewallRule.Length); i = (i + 1)) {
                    schemaObject.FirewallRule[i] = ((EvteTo.VimAutomation.Cloud.Schema.FirewallRuleType)(this.FirewallRule[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
