/*
 * Represents changes to a VDC's storage profiles: profiles to add, each described by a
 * VdcStorageProfileParams view, and profiles to remove, each given by a Reference. Coming from the
 * server, PopulateFromSchemaObject converts both schema arrays element by element and then calls
 * AfterUpdateFromServer. GetSchemaObject builds a fresh UpdateVdcStorageProfilesType with the
 * Params base fields. It converts both arrays back through each element's own GetSchemaObject.
 * Both arrays are newly allocated in each direction, so neither is shared with the schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class UpdateVdcStorageProfiles : Params {
        
        private VdcStorageProfileParams[] _addStorageProfile;
        
        private Reference[] _removeStorageProfile;
        
        internal UpdateVdcStorageProfiles(UpdateVdcStorageProfilesType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UpdateVdcStorageProfilesType schemaObject = ((UpdateVdcStorageProfilesType)(schemaObjectData));
            // Each array is converted only when the schema has one. An absent array leaves the
            // field at its prior value, which is null on a new instance.
            if ((schemaObject.AddStorageProfile != null)) {
                this._addStorageProfile = new VdcStorageProfileParams[schemaObject.AddStorageProfile.Length];
                for (int i = 0; (i < schemaObject.AddStorageProfile.Length); i = (i + 1)) {
                    // The shared conversion keeps index i in the view array matched to index i in
                    // the schema array.
                    this._addStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<VdcStorageProfileParams>(schemaObject.AddStorageProfile[i], client);
                }
            }
            if ((schemaObject.RemoveStorageProfile != null)) {
                this._removeStorageProfile = new Reference[schemaObject.RemoveStorageProfile.Length];
                for (int i = 0; (i < schemaObject.RemoveStorageProfile.Length); i = (i + 1)) {
                    this._removeStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.RemoveStorageProfile[i], client);
                }
            }
            // AfterUpdateFromServer runs after both arrays are in place.
            this.AfterUpdateFromServer();
        }
        
        public UpdateVdcStorageProfiles() {
        }
        
        public VdcStorageProfileParams[] AddStorageProfile {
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
        
        internal override object GetSchemaObject() {
            UpdateVdcStorageProfilesType schemaObject = new UpdateVdcStorageProfilesType();
            schemaObject.name = Name;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            // Additions and removals are written as new arrays of the same length and order. For
            // example, two additions and no removals give a two-element AddStorageProfile and an
            // unassigned RemoveStorageProfile.
            if ((AddStorageProfile != null)) {
                schemaObject.AddStorageProfile = new VdcStorageProfileParamsType[AddStorageProfile.Length];
                for (int i = 0; (i < AddStorageProfile.Length); i = (i + 1)) {
                    schemaObject.AddStorageProfile[i] = ((VdcStorageProfileParamsType)(AddStorageProfile[i].GetSchemaObject()));
                }
            }
            if ((RemoveStorageProfile != null)) {
                schemaObject.RemoveStorageProfile = new ReferenceType[RemoveStorageProfile.Length];
                for (int i = 0; (i < RemoveStorageProfile.Length); i = (i + 1)) {
                    // An element whose schema object is not a ReferenceType makes this cast throw
                    // InvalidCastException, and a null element throws NullReferenceException.
                    schemaObject.RemoveStorageProfile[i] = ((ReferenceType)(RemoveStorageProfile[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
