namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Upload location and task returned for a file create request.
    /// </summary>
    public class FileUploadSocket : VCloudExtensible {
        
        /// <summary>
        /// Copied as the server sent it. This is where the upload bytes go.
        /// </summary>
        private string _uploadLocation;
        
        /// <summary>
        /// Task that tracks the uploads to UploadLocation, as sent by the server.
        /// </summary>
        private Task _task;
        
        internal FileUploadSocket(EvteTo.VimAutomation.Cloud.Schema.FileUploadSocketType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populate this .NET Object from an XML based schema object.
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Base extension fields are filled before the cast. A record of another type makes the
            // cast throw InvalidCastException.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FileUploadSocketType fileUploadSocket = ((EvteTo.VimAutomation.Cloud.Schema.FileUploadSocketType)(schemaObjectData));
            this._uploadLocation = fileUploadSocket.uploadLocation;
            // The nested task record becomes a Task view built with the same client.
            this._task = SchemaConvertable.ConvertFromSchemaObject<Task>(fileUploadSocket.Task, client);
            // Called once both the location and the task are set.
            this.AfterUpdateFromServer();
        }

        public FileUploadSocket() {
        }
        
        /// <summary>
        /// The URL that uplaods should use, or downloads should listen on. Uploads should
        /// transfer in ascending offset order, beginning with index 0, but bytes can be
        /// uploaded in parallel. If any of the transfers cannot be completed, the client
        /// should upload a partial chunk, and the server will receive the bytes up to the
        /// failed byte.
        /// </summary>
        public string UploadLocation {
            get {
                return this._uploadLocation;
            }
            set {
                this._uploadLocation = value;
            }
        }
        
        /// <summary>
        /// Status of uploads to the locations returned in the FileUploadSocket.
        /// State values are preRunning, running/queued, success, error, canceled, or
        /// aborted.
        /// </summary>
        public Task Task {
            get {
                return this._task;
            }
            set {
                this._task = value;
            }
        }

        /// <summary>
        /// Gets the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            // Builds a fresh record on each call. The task is written only when set, so a null
            // Task leaves the element out. uploadLocation is always copied, null included.
            EvteTo.VimAutomation.Cloud.Schema.FileUploadSocketType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FileUploadSocketType();
            schemaObject.uploadLocation = this.UploadLocation;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Task != null)) {
                schemaObject.Task = ((EvteTo.VimAutomation.Cloud.Schema.TaskType)(this.Task.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
