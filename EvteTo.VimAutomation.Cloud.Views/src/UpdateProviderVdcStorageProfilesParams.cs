/*
 * Describes a change to a provider VDC's storage profiles as an array of strings to add and an
 * array of references to remove, and converts that change to and from
 * UpdateProviderVdcStorageProfilesParamsType. The add array is plain strings and is shared by
 * reference with the schema object in both directions. The remove array is converted element by
 * element: into Reference views on the way in, and back into ReferenceType objects on the way out.
 * Name, Description, extensions and extra attributes come from the Params base.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class UpdateProviderVdcStorageProfilesParams : Params {
        
        private string[] _addStorageProfile;
        
        private Reference[] _removeStorageProfile;
        
        internal UpdateProviderVdcStorageProfilesParams(UpdateProviderVdcStorageProfilesParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UpdateProviderVdcStorageProfilesParamsType schemaObject = ((UpdateProviderVdcStorageProfilesParamsType)(schemaObjectData));
            // The schema's string array is assigned directly, not copied, so the view and the
            // schema object hold the same array instance; changing an element through one is seen
            // through the other.
            this._addStorageProfile = schemaObject.AddStorageProfile;
            // When the schema has no removals, the field keeps its previous value, which is null
            // on a freshly built instance.
            if ((schemaObject.RemoveStorageProfile != null)) {
                this._removeStorageProfile = new Reference[schemaObject.RemoveStorageProfile.Length];
                for (int i = 0; (i < schemaObject.RemoveStorageProfile.Length); i = (i + 1)) {
                    this._removeStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.RemoveStorageProfile[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        public UpdateProviderVdcStorageProfilesParams() {
        }
        
        public string[] AddStorageProfile {
            get {
                return this._addStorageProfile;
            }
            set {
                this._addStorageProfile = value;
            }
        }
        
        public Reference[] RemoveStorageProfile {
            get {
                return this._removeStorageProfile;
            }
            set {
                this._removeStorageProfile = value;
            }
        }
        
        /// <summary>
        /// Each call builds a new schema object, though the add array it receives is the very
        /// instance this view holds.
        /// </summary>
        internal override object GetSchemaObject() {
            UpdateProviderVdcStorageProfilesParamsType schemaObject = new UpdateProviderVdcStorageProfilesParamsType();
            schemaObject.name = Name;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            schemaObject.AddStorageProfile = AddStorageProfile;
            // Removals are rebuilt one by one in their original order. A non-null empty array
            // yields an empty ReferenceType array, not null, and a null element throws
            // NullReferenceException.
            if ((RemoveStorageProfile != null)) {
                schemaObject.RemoveStorageProfile = new ReferenceType[RemoveStorageProfile.Length];
                for (int i = 0; (i < RemoveStorageProfile.Length); i = (i + 1)) {
                    schemaObject.RemoveStorageProfile[i] = ((ReferenceType)(RemoveStorageProfile[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
