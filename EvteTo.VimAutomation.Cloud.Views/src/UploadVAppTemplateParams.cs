/*
 * Holds the settings for uploading a vApp template: a transfer format, a source href, a storage
 * profile reference and a nullable manifest-required flag. The flag maps to the schema's
 * manifestRequired value plus its Specified flag, so an explicit false stays distinct from not
 * set. PopulateFromSchemaObject reads these after the base fields and ends with
 * AfterUpdateFromServer. GetSchemaObject writes them, with the Params base fields, into a new
 * UploadVAppTemplateParamsType.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class UploadVAppTemplateParams : Params {
        
        private string _transferFormat;
        
        private System.Nullable<bool> _manifestRequired;
        
        private string _sourceHref;
        
        private Reference _vdcStorageProfile;
        
        internal UploadVAppTemplateParams(UploadVAppTemplateParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UploadVAppTemplateParamsType schemaObject = ((UploadVAppTemplateParamsType)(schemaObjectData));
            this._transferFormat = schemaObject.transferFormat;
            // When manifestRequiredSpecified is false, the flag is not assigned. It therefore
            // stays null on a new instance instead of taking whatever value the schema holds.
            if (schemaObject.manifestRequiredSpecified) {
                this._manifestRequired = schemaObject.manifestRequired;
            }
            this._sourceHref = schemaObject.sourceHref;
            // The storage profile becomes a Reference view through the shared conversion. The two
            // strings above are copied as given.
            this._vdcStorageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);
            this.AfterUpdateFromServer();
        }
        
        public UploadVAppTemplateParams() {
        }
        
        public string TransferFormat {
            get {
                return this._transferFormat;
            }
            set {
                this._transferFormat = value;
            }
        }
        
        public System.Nullable<bool> ManifestRequired {
            get {
                return this._manifestRequired;
            }
            set {
                this._manifestRequired = value;
            }
        }
        
        public string SourceHref {
            get {
                return this._sourceHref;
            }
            set {
                this._sourceHref = value;
            }
        }
        
        public Reference VdcStorageProfile {
            get {
                return this._vdcStorageProfile;
            }
            set {
                this._vdcStorageProfile = value;
            }
        }
        
        internal override object GetSchemaObject() {
            UploadVAppTemplateParamsType schemaObject = new UploadVAppTemplateParamsType();
            schemaObject.name = Name;
            // ManifestRequired = false gives manifestRequired false with manifestRequiredSpecified
            // true. Only null clears the Specified flag, and then manifestRequired is left
            // unassigned.
            if ((ManifestRequired != null)) {
                schemaObject.manifestRequired = ((bool)(ManifestRequired));
                schemaObject.manifestRequiredSpecified = true;
            }
            else {
                schemaObject.manifestRequiredSpecified = false;
            }
            schemaObject.sourceHref = SourceHref;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            schemaObject.transferFormat = TransferFormat;
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            // The storage profile reference is converted only when set. Otherwise the schema's
            // VdcStorageProfile is never assigned.
            if ((this.VdcStorageProfile != null)) {
                schemaObject.VdcStorageProfile = ((ReferenceType)(VdcStorageProfile.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
