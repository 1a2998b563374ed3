/*
 * A FileUploadSocket view with no fields of its own. Population defers entirely to the base class.
 * GetSchemaObject rebuilds a VcTrustStoreUploadSocketType from the inherited upload location,
 * attributes, extensions and task.
 */
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VcTrustStoreUploadSocket
    /// </summary>

    public class VcTrustStoreUploadSocket : FileUploadSocket
    {        
        #region Constructors
        internal VcTrustStoreUploadSocket(VcTrustStoreUploadSocketType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException for any other schema type, so only a
            // VcTrustStoreUploadSocketType is accepted here.
            var elem = (VcTrustStoreUploadSocketType)schemaObjectData;                        

            AfterUpdateFromServer();
        }

        public VcTrustStoreUploadSocket()
            : base()
        { }
        #endregion


        #region Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new VcTrustStoreUploadSocketType();
            // The upload location is copied as is and is the only inherited socket value assigned
            // directly.
            schemaObject.uploadLocation = this.UploadLocation;
            schemaObject.AnyAttr = (XmlAttribute[])(this.AnyAttr);
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)(this.VCloudExtension[i]).GetSchemaObject();
                }
            }
            // The task is optional; without one, the schema Task stays null.
            if (this.Task != null)
            {
                schemaObject.Task = (TaskType)(this.Task.GetSchemaObject());
            }
            return schemaObject;
        }

        #endregion
    }
}
