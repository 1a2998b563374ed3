/*
 * Converts a file descriptor, which pairs an optional description with a reference to a file,
 * between its schema form FileDescriptorType and this view. PopulateFromSchemaObject fills the
 * base fields first, then sets the description and the converted reference, and calls
 * AfterUpdateFromServer last. GetSchemaObject works the other way, building a new schema object
 * from the current properties and nested views.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Describes a file by an optional description and a reference to the file.
    /// </summary>
    public class FileDescriptor : IdentifiableResource {
        
        /// <summary>
        /// The descriptor's own description, read from and written back to the schema object's
        /// Description element.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Reference view converted from the schema's File element; it is written back through its
        /// GetSchemaObject only when it is not null.
        /// </summary>
        private Reference _file;
        
        internal FileDescriptor(EvteTo.VimAutomation.Cloud.Schema.FileDescriptorType schemaObject, CloudClient client) : 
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
            EvteTo.VimAutomation.Cloud.Schema.FileDescriptorType fileDescriptor = ((EvteTo.VimAutomation.Cloud.Schema.FileDescriptorType)(schemaObjectData));
            this._description = fileDescriptor.Description;
            // The reference becomes a Reference view through SchemaConvertable, and the client is
            // passed along with it.
            this._file = SchemaConvertable.ConvertFromSchemaObject<Reference>(fileDescriptor.File, client);
            // Called only after both fields are assigned.
            this.AfterUpdateFromServer();
        }
        
        /// <param name="client">cloud client </param>
        /// <param name="href">href </param>
        public FileDescriptor(string href, CloudClient client) : 
                base(href, client) {
        }

        public FileDescriptor() {
        }
        
        /// <summary>
        /// Optional description.
        /// </summary>
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Path, checksum, size, and status of the file that this FileDescriptor refers
        /// to.
        /// </summary>
        public Reference File {
            get {
                return this._file;
            }
            set {
                this._file = value;
            }
        }

        /// <summary>
        /// Gets the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            // A new schema object is built on every call, so reassigning its fields afterwards
            // does not change this view.
            EvteTo.VimAutomation.Cloud.Schema.FileDescriptorType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FileDescriptorType();
            schemaObject.id = this.Id;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Extension and link views are turned back into their schema types in index order; a
            // null array stays null and an empty one yields an empty array.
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
            // The file reference is emitted only when set; with File null, the schema's File stays
            // at its default.
            if ((this.File != null)) {
                schemaObject.File = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.File.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
