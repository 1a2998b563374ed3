namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Three states to the file resource, depending on the result of Size and
    /// BytesTransferred element:
    /// Grey/Initial: If Size and BytesTransferred are not available, meaning no file
    /// uploading or downloading has been attempted yet.
    /// Grey/Partial: If Size has a value, which indicates a downloading is in
    /// progress, interrupted or partial.
    /// Green/Complete: If Size and BytesTransferred are equal and not zero with a
    /// Checksum value, meaning downloading is complete.
    /// Red/Failed: If Task status is error.
    /// </summary>
    public class File : Entity {
        
        /// <summary>
        /// Size and BytesTransferred stay null when the server record did not carry them, which is
        /// how the Initial state shows. A value of 0 is kept and stays distinct from null.
        /// </summary>
        private System.Nullable<long> _size;
        
        private System.Nullable<long> _bytesTransferred;
        
        private string _checksum;
        
        internal File(EvteTo.VimAutomation.Cloud.Schema.FileType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populate this .NET Object from an XML based schema object.
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Entity fields are filled first, so the cast below only adds the file values. A
            // record of another type makes the cast throw InvalidCastException.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FileType file = ((EvteTo.VimAutomation.Cloud.Schema.FileType)(schemaObjectData));
            // The schema type marks optional numbers with a Specified flag. Only a flagged value
            // is copied, so a size of 0 from the server still counts as present.
            if (file.sizeSpecified) {
                this._size = new System.Nullable<long>(file.size);
            }
            if (file.bytesTransferredSpecified) {
                this._bytesTransferred = new System.Nullable<long>(file.bytesTransferred);
            }
            // Checksum has no flag and is copied as it comes, null included.
            this._checksum = file.checksum;
            this.AfterUpdateFromServer();
        }
        
        /// <param name="client">cloud client </param>
        /// <param name="href">href </param>
        public File(string href, CloudClient client) : 
                base(href, client) {
        }

        public File() {
        }
        
        /// <summary>
        /// Actual file size. 
        /// </summary>
        public System.Nullable<long> Size {
            get {
                return this._size;
            }
            set {
                this._size = value;
            }
        }
        
        /// <summary>
        /// Progress of the upload/download with regard to the file size. 
        /// </summary>
        public System.Nullable<long> BytesTransferred {
            get {
                return this._bytesTransferred;
            }
            set {
                this._bytesTransferred = value;
            }
        }
        
        /// <summary>
        /// Checksum for the file.
        /// </summary>
        public string Checksum {
            get {
                return this._checksum;
            }
            set {
                this._checksum = value;
            }
        }

        /// <summary>
        /// Gets the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            // Builds a fresh record on each call. Null lists are left out, while an empty list
            // gives an empty array.
            EvteTo.VimAutomation.Cloud.Schema.FileType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FileType();
            schemaObject.id = this.Id;
            // Each Specified flag follows HasValue, so the serializer writes bytesTransferred and
            // size only when set. A null property drops the value instead of sending 0.
            if (this.BytesTransferred.HasValue) {
                schemaObject.bytesTransferred = this.BytesTransferred.Value;
                schemaObject.bytesTransferredSpecified = true;
            }
            else {
                schemaObject.bytesTransferredSpecified = false;
            }
            schemaObject.name = this.Name;
            schemaObject.checksum = this.Checksum;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if (this.Size.HasValue) {
                schemaObject.size = this.Size.Value;
                schemaObject.sizeSpecified = true;
            }
            else {
                schemaObject.sizeSpecified = false;
            }
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
