/*
 * Carries one upload location string between a BundleUploadSocketType schema object and this view,
 * alongside the inherited extension array. PopulateFromSchemaObject fills the view from the schema
 * object, and GetSchemaObject writes a new schema object from the current values.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class BundleUploadSocket : VCloudExtensible
    {

        private string _uploadLocation;

        internal BundleUploadSocket(EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Copies the upload location after the base class has populated its own share, then calls
        /// AfterUpdateFromServer once the field is set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType src = (EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType)(schemaObjectData);
            _uploadLocation = src.uploadLocation;
            AfterUpdateFromServer();
        }

        public BundleUploadSocket()
        {
        }

        public string UploadLocation
        {
            get
            {
                return _uploadLocation;
            }
            set
            {
                _uploadLocation = value;
            }
        }

        /// <summary>
        /// Creates a new schema object on each call. The extensions are converted element by
        /// element, and a null extension array stays null.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType();
            schemaObject.uploadLocation = UploadLocation;
            schemaObject.AnyAttr = AnyAttr;
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }

            }

            return schemaObject;
        }
    }
}
