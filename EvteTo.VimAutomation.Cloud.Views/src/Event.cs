/*
 * Holds a recorded event: its type and full type, a service namespace, an optional success flag,
 * owner and user references, and a list of name/value properties. PopulateFromSchemaObject runs
 * the base class first and copies the strings. It maps the success flag through the schema's
 * successSpecified marker, converts the references and the property list with the shared client,
 * and ends with AfterUpdateFromServer. GetSchemaObject reverses this into a new EventType,
 * including the inherited AnyAttr and extension data.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    
    public class Event : VCloudExtensible
    {
        private string _type;

        private string _serviceNamespace;

        /// <summary>
        /// The field is nullable, so "not reported" stays distinct from false.
        /// </summary>
        private System.Nullable<bool> _success;

        private string _typeFull;

        private Reference _owner;

        private Reference _user;

        private EventPropertiesTypeEventProperty[] _eventProperties;
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal Event(EvteTo.VimAutomation.Cloud.Schema.EventType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.EventType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.EventType)
                schemaObjectData;
            
        this._type = sourceData.type;
        this._serviceNamespace = sourceData.serviceNamespace;
        // The schema carries the flag as a bool plus a separate specified marker, and only a
        // marked value reaches the view. An absent flag therefore never becomes false; the field
        // is simply not assigned and keeps what it held before this call.
        if(sourceData.successSpecified)
        {
            this._success = sourceData.success;
        }
        this._typeFull = sourceData.typeFull;
        // Owner and User are both converted into Reference views with the same client, without a
        // null check on the source.
        this._owner =  
            SchemaConvertable.ConvertFromSchemaObject<Reference>
            (sourceData.Owner, client);
        this._user =  
            SchemaConvertable.ConvertFromSchemaObject<Reference>
            (sourceData.User, client);
        // A null property list leaves the field unassigned. Otherwise each property keeps its
        // index; for example, a source with three properties gives a three-element view array.
        if(sourceData.EventProperties != null)
        {
            this._eventProperties = new EventPropertiesTypeEventProperty[sourceData.EventProperties.Length];
            for(int i0 = 0; i0 < sourceData.EventProperties.Length; i0++)
            {
                this._eventProperties[i0] = 
                    SchemaConvertable.ConvertFromSchemaObject<EventPropertiesTypeEventProperty>
                        (sourceData.EventProperties[i0], client);
            }
        }
        
            this.AfterUpdateFromServer();
        }

        public Event() {
        }
        
        #endregion

        #region public attributes

        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        public string ServiceNamespace {
            get {
                return this._serviceNamespace;
            }
            set {
                this._serviceNamespace = value;
            }
        }

        /// <summary>
        /// Whether the event is successful.
        /// </summary>
        public System.Nullable<bool> Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }

        /// <summary>
        /// The full type of the event. This is used for searches.
        /// </summary>
        public string TypeFull {
            get {
                return this._typeFull;
            }
            set {
                this._typeFull = value;
            }
        }

        /// <summary>
        /// The owner of the event. In a system event this is system. In all other cases it is the organization.
        /// </summary>
        public Reference Owner {
            get {
                return this._owner;
            }
            set {
                this._owner = value;
            }
        }

        /// <summary>
        /// The principal that triggered the event. Null if the event was an internal system event.
        /// </summary>
        public Reference User {
            get {
                return this._user;
            }
            set {
                this._user = value;
            }
        }

        public EventPropertiesTypeEventProperty[] EventProperties {
            get {
                return this._eventProperties;
            }
            set {
                this._eventProperties = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.EventType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.EventType();
        
        schemaObject.typeFull = this.TypeFull;
        schemaObject.serviceNamespace = this.ServiceNamespace;
        schemaObject.type = this.Type;
        // The flag is written back as a value plus a marker. Success = true sets success to true
        // and successSpecified to true. Success = null sets only successSpecified to false and
        // leaves success at the schema object's own initial value.
        if(this.Success.HasValue)
        {
            schemaObject.success = this.Success.Value;
            schemaObject.successSpecified = true;
        }
        else {
            schemaObject.successSpecified = false;
        }
        // AnyAttr and VCloudExtension come from the base class and are copied here as well,
        // because this method builds the whole schema object.
        schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
        if(this.VCloudExtension != null)
        {
            schemaObject.VCloudExtension =
                new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for(int i0 = 0; i0 < this.VCloudExtension.Length; i0++)
            {
                schemaObject.VCloudExtension[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)
                    this.VCloudExtension[i0].GetSchemaObject();
            }
        }
        // Owner and User are each converted only when present. A view with no User gives a schema
        // object whose User is never assigned.
        if(this.Owner != null)
        {
            schemaObject.Owner =
                (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)
                this.Owner.GetSchemaObject();
        }
        if(this.User != null)
        {
            schemaObject.User =
                (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)
                this.User.GetSchemaObject();
        }
        // Each property must be non-null, because its GetSchemaObject is called without a check.
        // The output array matches the view array in length and order.
        if(this.EventProperties != null)
        {
            schemaObject.EventProperties =
                new EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty[this.EventProperties.Length];
            for(int i0 = 0; i0 < this.EventProperties.Length; i0++)
            {
                schemaObject.EventProperties[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty)
                    this.EventProperties[i0].GetSchemaObject();
            }
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}
