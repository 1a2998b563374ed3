/*
 * Holds a list of file views and converts it between FilesListType and this view.
 * PopulateFromSchemaObject turns each schema file into a File view through SchemaConvertable.
 * GetSchemaObject turns each File view back into a FileType through that view's own
 * GetSchemaObject. The array order is kept in both directions.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Container for files contained in the Filecache belonging to this organization
    /// vDC.
    /// </summary>
    public class FilesList : VCloudExtensible {
        
        /// <summary>
        /// Stays null until a schema list with File elements is read or the property is set.
        /// </summary>
        private File[] _file;
        
        internal FilesList(EvteTo.VimAutomation.Cloud.Schema.FilesListType schemaObject, CloudClient client) : 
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
            EvteTo.VimAutomation.Cloud.Schema.FilesListType filesList = ((EvteTo.VimAutomation.Cloud.Schema.FilesListType)(schemaObjectData));
            // A null schema array leaves _file untouched, so populating again from a list without
            // files keeps the earlier array; an empty schema array gives an empty one.
            if ((filesList.File != null)) {
                this._file = new File[filesList.File.Length];
                for (int i = 0; (i < filesList.File.Length); i = (i + 1)) {
                    // Each entry is converted with the same client; for 2 schema files, the view
                    // array gets 2 File views at indexes 0 and 1.
                    this._file[i] = SchemaConvertable.ConvertFromSchemaObject<File>(filesList.File[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        public FilesList() {
        }
        
        /// <summary>
        /// List of files in the Filecache of this organization vDC.
        /// </summary>
        public File[] File {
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
            EvteTo.VimAutomation.Cloud.Schema.FilesListType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FilesListType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null File property leaves the schema's File unset; otherwise a new FileType array
            // of the same length is filled in order.
            if ((this.File != null)) {
                schemaObject.File = new EvteTo.VimAutomation.Cloud.Schema.FileType[this.File.Length];
                for (int i = 0; (i < this.File.Length); i = (i + 1)) {
                    schemaObject.File[i] = ((EvteTo.VimAutomation.Cloud.Schema.FileType)(this.File[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
