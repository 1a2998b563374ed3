/*
 * Carries the size of a file that is about to be uploaded and converts it between
 * FileUploadParamsType and this view. Here the size is nullable, while the schema uses a plain
 * long plus a fileSizeSpecified flag, so both conversion methods translate between the two forms.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Params for a file create request.
    /// </summary>
    public class FileUploadParams : VCloudExtensible {
        
        /// <summary>
        /// Null means no size is known; a value reaches the schema object only when one is present.
        /// </summary>
        private System.Nullable<long> _fileSize;
        
        internal FileUploadParams(EvteTo.VimAutomation.Cloud.Schema.FileUploadParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populate this .NET Object from an XML based schema object.
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FileUploadParamsType fileUploadParams = ((EvteTo.VimAutomation.Cloud.Schema.FileUploadParamsType)(schemaObjectData));
            // When the flag is false the field is not assigned, so a view that already holds a
            // size keeps it instead of becoming null.
            if (fileUploadParams.fileSizeSpecified) {
                this._fileSize = new System.Nullable<long>(fileUploadParams.fileSize);
            }
            // Called once the size has been read.
            this.AfterUpdateFromServer();
        }

        public FileUploadParams() {
        }
        
        /// <summary>
        /// The size of the file to be uploaded.
        /// </summary>
        public System.Nullable<long> FileSize {
            get {
                return this._fileSize;
            }
            set {
                this._fileSize = value;
            }
        }

        /// <summary>
        /// Gets the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.FileUploadParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FileUploadParamsType();
            // Example: a FileSize of 1048576 sets fileSize to 1048576 with the flag true. A null
            // FileSize sets the flag false, which tells XmlSerializer to leave fileSize out.
            if (this.FileSize.HasValue) {
                schemaObject.fileSize = this.FileSize.Value;
                schemaObject.fileSizeSpecified = true;
            }
            else {
                schemaObject.fileSizeSpecified = false;
            }
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
