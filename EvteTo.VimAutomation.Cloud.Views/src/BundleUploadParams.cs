/*
 * Moves bundle upload parameters, an optional file size and a namespace string, between this view
 * and a BundleUploadParamsType schema object, together with the inherited extension array.
 * PopulateFromSchemaObject reads the schema side, and GetSchemaObject builds a new schema object.
 * On the way out, the nullable FileSize becomes the schema's value plus a specified flag.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class BundleUploadParams : VCloudExtensible
    {

        /// <summary>
        /// Null means no size; the schema expresses the same thing with fileSizeSpecified set to
        /// false.
        /// </summary>
        private System.Nullable<long> _fileSize;

        private string _serviceNamespace;

        internal BundleUploadParams(EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType src = (EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType)(schemaObjectData);
            // When the flag is false the field is left untouched, so repopulating an existing
            // instance keeps any earlier FileSize instead of clearing it.
            if (src.fileSizeSpecified)
            {
                _fileSize = src.fileSize;
            }
            _serviceNamespace = src.serviceNamespace;
            AfterUpdateFromServer();
        }

        public BundleUploadParams()
        {
        }

        public System.Nullable<long> FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }

        public string ServiceNamespace
        {
            get
            {
                return _serviceNamespace;
            }
            set
            {
                _serviceNamespace = value;
            }
        }

        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType();
            // For example, FileSize = 1048576 writes fileSize 1048576 with fileSizeSpecified true.
            // A null FileSize writes only fileSizeSpecified = false and leaves fileSize at its
            // default of 0.
            if (FileSize.HasValue)
            {
                schemaObject.fileSize = FileSize.Value;
                schemaObject.fileSizeSpecified = true;
            }
            else
            {
                schemaObject.fileSizeSpecified = false;
            }

            schemaObject.serviceNamespace = ServiceNamespace;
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
