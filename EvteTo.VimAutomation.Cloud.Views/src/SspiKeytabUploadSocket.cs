/*
 * Represents the location an SSPI keytab is uploaded to and maps it to and from
 * SspiKeytabUploadSocketType. It adds no fields of its own. PopulateFromSchemaObject relies on the
 * base class for inherited data. GetSchemaObject copies the inherited upload location, attributes,
 * extensions and task into a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// 
    ///             A location to which to upload an SSPI keytab.
    ///         
    /// </summary>
    public class SspiKeytabUploadSocket : FileUploadSocket {
        
        internal SspiKeytabUploadSocket(EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUploadSocketType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Only the base class reads data here; AfterUpdateFromServer is called afterwards, so it
        /// runs once the inherited fields are filled.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUploadSocketType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUploadSocketType)(schemaObjectData));
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the SspiKeytabUploadSocket class.
        /// </summary>
        public SspiKeytabUploadSocket() {
        }

        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUploadSocketType item = new EvteTo.VimAutomation.Cloud.Schema.SspiKeytabUploadSocketType();
            item.uploadLocation = this.UploadLocation;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Extensions are converted one by one into a new schema array of the same length; a
            // null array leaves the schema field unset.
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null Task leaves the schema Task unset; otherwise the task converts itself through
            // its own GetSchemaObject.
            if ((this.Task != null)) {
                item.Task = ((EvteTo.VimAutomation.Cloud.Schema.TaskType)(this.Task.GetSchemaObject()));
            }
            return item;
        }
    }
}
