/*
 * Holds one row of an admin service query result and converts it to and from its schema object.
 * Construction runs PopulateFromSchemaObject, which lets the base class fill the shared record
 * members first. It then copies the string fields directly and the optional flags and priority
 * only when they are marked specified. GetSchemaObject rebuilds a new schema object from the
 * current properties and the inherited record members.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    
    
    /// <summary>
    ///Represents a
    ///            service.
    ///         </summary>
    public class QueryResultAdminServiceRecord : QueryResultRecord {
        
        private System.String _name;
        
        /// <summary>
        /// Null means enabled was not specified by the schema object; _priority and
        /// _isAuthorizationEnabled use the same convention.
        /// </summary>
        private System.Nullable<System.Boolean> _enabled;
        
        private System.String _exchange;
        
        private System.Nullable<System.Int32> _priority;
        
        private System.String _routingKey;
        
        private System.String _vendor;
        
        private System.String _namespace;
        
        private System.Nullable<System.Boolean> _isAuthorizationEnabled;
        
        internal QueryResultAdminServiceRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminServiceRecordType schemaObject, CloudClient client) : 
                base((EvteTo.VimAutomation.Cloud.Schema.QueryResultRecordType)(schemaObject), client) {
            // Fills the subclass fields right after the base constructor has handled the shared
            // record part.
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Must come first so the inherited members are set before this class's fields and
            // before AfterUpdateFromServer runs.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException if the object is not a
            // QueryResultAdminServiceRecordType.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminServiceRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminServiceRecordType)(schemaObjectData));
            this._name = schemaObject.name;
            // Copied only when the Specified flag is true; otherwise the field keeps its current
            // value, null on a new record.
            if (schemaObject.enabledSpecified) {
                this._enabled = new System.Nullable<System.Boolean>(schemaObject.enabled);
            }
            this._exchange = schemaObject.exchange;
            if (schemaObject.prioritySpecified) {
                this._priority = new System.Nullable<System.Int32>(schemaObject.priority);
            }
            this._routingKey = schemaObject.routingKey;
            this._vendor = schemaObject.vendor;
            // The schema field is written @namespace because namespace is a C# keyword; the @ is
            // not part of the name.
            this._namespace = schemaObject.@namespace;
            if (schemaObject.isAuthorizationEnabledSpecified) {
                this._isAuthorizationEnabled = new System.Nullable<System.Boolean>(schemaObject.isAuthorizationEnabled);
            }
            // Runs last, once every field holds the new values.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///Constructor for unit testing
        ///            purposes.
        ///         </summary>
        public QueryResultAdminServiceRecord() {
        }
        
        /// <summary>
        ///Gets or sets the Name property.
        ///         </summary>
        public System.String Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Enabled property.
        ///         </summary>
        public System.Nullable<System.Boolean> Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Exchange property.
        ///         </summary>
        public System.String Exchange {
            get {
                return this._exchange;
            }
            set {
                this._exchange = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Priority property.
        ///         </summary>
        public System.Nullable<System.Int32> Priority {
            // Stored as given with no range check; null (not reported) stays distinct from 0.
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the RoutingKey property.
        ///         </summary>
        public System.String RoutingKey {
            get {
                return this._routingKey;
            }
            set {
                this._routingKey = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Vendor property.
        ///         </summary>
        public System.String Vendor {
            get {
                return this._vendor;
            }
            set {
                this._vendor = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Namespace property.
        ///         </summary>
        public System.String Namespace {
            get {
                return this._namespace;
            }
            set {
                this._namespace = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the IsAuthorizationEnabled
        ///            property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsAuthorizationEnabled {
            get {
                return this._isAuthorizationEnabled;
            }
            set {
                this._isAuthorizationEnabled = value;
            }
        }
        
        /// <summary>
        /// Each call returns a new schema object built only from current property values; the order
        /// of the assignments does not change the result.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminServiceRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminServiceRecordType();
            schemaObject.id = this.Id;
            // Enabled true gives enabled true and enabledSpecified true; null gives
            // enabledSpecified false and leaves enabled as the new object has it.
            if (this.Enabled.HasValue) {
                schemaObject.enabled = this.Enabled.Value;
                schemaObject.enabledSpecified = true;
            }
            else {
                schemaObject.enabledSpecified = false;
            }
            schemaObject.vendor = this.Vendor;
            if (this.Priority.HasValue) {
                schemaObject.priority = this.Priority.Value;
                schemaObject.prioritySpecified = true;
            }
            else {
                schemaObject.prioritySpecified = false;
            }
            schemaObject.name = this.Name;
            if (this.IsAuthorizationEnabled.HasValue) {
                schemaObject.isAuthorizationEnabled = this.IsAuthorizationEnabled.Value;
                schemaObject.isAuthorizationEnabledSpecified = true;
            }
            else {
                schemaObject.isAuthorizationEnabledSpecified = false;
            }
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.exchange = this.Exchange;
            // The cast throws if AnyAttr is not an XmlAttribute array; null is kept as null.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.@namespace = this.Namespace;
            schemaObject.routingKey = this.RoutingKey;
            // Only a non-null Link is copied, element by element, into a new array of the same
            // length; a null element throws NullReferenceException.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted only when present; otherwise the schema field is left
            // unassigned.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
