/*
 * Describes one vim object attached to a stranded item, with its name, an error message and a
 * VimObjectRef, and maps it to and from StrandedItemVimObjectType. PopulateFromSchemaObject copies
 * the strings and converts the nested reference into a VimObjectRef view. GetSchemaObject builds a
 * fresh schema object from the properties and converts the reference back only when it is set.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// Vim object to delete.
    /// </summary>
    public class StrandedItemVimObject : SchemaConvertable {
        
        private string _name;
        
        /// <summary>
        /// Error text reported for this object, kept exactly as received; it can be null when the
        /// schema had none.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// View of the vim object reference, converted from the schema reference with the same
        /// client when populating.
        /// </summary>
        private VimObjectRef _vimObjectRef;
        
        internal StrandedItemVimObject(EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base populate runs first, then this type's fields are set, then
        /// AfterUpdateFromServer runs once all of them are filled. The schema's lower-case name
        /// field maps to Name.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType)(schemaObjectData));
            this._name = castedSchemaObject.name;
            this._errorMessage = castedSchemaObject.ErrorMessage;
            this._vimObjectRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(castedSchemaObject.VimObjectRef, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the StrandedItemVimObject class.
        /// </summary>
        public StrandedItemVimObject() {
        }
        
        /// <summary>
        /// Gets or sets The Name property.
        /// </summary>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The ErrorMessage property.
        /// </summary>
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The VimObjectRef property.
        /// </summary>
        public VimObjectRef VimObjectRef {
            get {
                return this._vimObjectRef;
            }
            set {
                this._vimObjectRef = value;
            }
        }
        /// <summary>
        /// Returns a new schema object on every call; the string fields are copied as they are.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType item = new EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType();
            item.name = this.Name;
            item.ErrorMessage = this.ErrorMessage;
            // A null VimObjectRef leaves the schema reference unset; otherwise the reference
            // converts itself through GetSchemaObject.
            if ((this.VimObjectRef != null)) {
                item.VimObjectRef = ((EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)(this.VimObjectRef.GetSchemaObject()));
            }
            return item;
        }
    }
}
