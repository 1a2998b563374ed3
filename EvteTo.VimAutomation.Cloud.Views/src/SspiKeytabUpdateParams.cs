/*
 * Holds the parameters for updating an SSPI keytab and converts them to and from the generated
 * schema type SspiKeytabUpdateParamsType. PopulateFromSchemaObject copies schema data into the
 * view, first through the base class and then the service provider name. GetSchemaObject builds a
 * new schema object from the view's properties, including the inherited file size, attributes and
 * extensions.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// Parameters for updating an existing SSPI keytab.
    /// </summary>
    public class SspiKeytabUpdateParams : FileUploadParams {
        
        /// <summary>
        /// Service provider name carried with the update; it is filled from the schema object and
        /// written back unchanged by GetSchemaObject.
        /// </summary>
        private string _sspiServiceProviderName;
        
        internal SspiKeytabUpdateParams(EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUpdateParamsType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base populate runs first, so inherited fields are set before this type's field, and
        /// AfterUpdateFromServer runs last, once every field holds the server's data. The cast
        /// throws InvalidCastException if another schema type is passed.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUpdateParamsType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUpdateParamsType)(schemaObjectData));
            this._sspiServiceProviderName = castedSchemaObject.SspiServiceProviderName;
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the SspiKeytabUpdateParams class.
        /// </summary>
        public SspiKeytabUpdateParams() {
        }
        
        /// <summary>
        /// Gets or sets The SspiServiceProviderName property.
        /// </summary>
        public string SspiServiceProviderName {
            get {
                return this._sspiServiceProviderName;
            }
            set {
                this._sspiServiceProviderName = value;
            }
        }

        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUpdateParamsType item = new EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUpdateParamsType();
            // FileSize is nullable, while the schema uses a value plus a Specified flag. For
            // example, FileSize 4096 gives fileSize 4096 with the flag true. A null FileSize sets
            // only the flag to false and leaves fileSize at its default.
            if (this.FileSize.HasValue) {
                item.fileSize = this.FileSize.Value;
                item.fileSizeSpecified = true;
            }
            else {
                item.fileSizeSpecified = false;
            }
            item.SspiServiceProviderName = this.SspiServiceProviderName;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                // A null extension array stays null in the schema object; otherwise each element
                // converts through its own GetSchemaObject at the same index.
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            return item;
        }
    }
}
