/*
 * Wraps one file-descriptor row of a query result and converts it both ways with
 * QueryResultFileDescriptorRecordType. Beside the inherited record members, it carries eleven
 * strings: file URL, MIME type, name, API definition, and the name, namespace and vendor pairs for
 * an API and a service. The internal constructor lets the base class consume the schema object and
 * then calls PopulateFromSchemaObject for the fields declared here. GetSchemaObject builds a fresh
 * schema object from the current properties. Every field is a string, so no Specified flags are
 * involved and nulls are copied straight through.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultFileDescriptorRecord : QueryResultRecord
    {
        private string _fileUrl;

        private string _apiDefinition;

        private string _fileMimeType;

        private string _name;

        private string _apiName;

        private string _apiNamespace;

        private string _apiVendor;

        private string _serviceName;

        private string _serviceNamespace;

        private string _serviceVendor;

        private string _service;

        internal QueryResultFileDescriptorRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultFileDescriptorRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Runs after the base constructor, so the inherited members are already set from the
            // same schema object.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Order: base members first, then the eleven strings, then AfterUpdateFromServer once
        /// everything here is assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Throws InvalidCastException if schemaObjectData is any other runtime type.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultFileDescriptorRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultFileDescriptorRecordType)
                schemaObjectData;

            // Each string is copied as received with no trimming or checks, so empty and null
            // values pass through unchanged.
            this._fileUrl = data.fileUrl;
            this._apiDefinition = data.apiDefinition;
            this._fileMimeType = data.fileMimeType;
            this._name = data.name;
            this._apiName = data.apiName;
            this._apiNamespace = data.apiNamespace;
            this._apiVendor = data.apiVendor;
            this._serviceName = data.serviceName;
            this._serviceNamespace = data.serviceNamespace;
            this._serviceVendor = data.serviceVendor;
            this._service = data.service;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves all eleven fields null until they are set through the properties.
        /// </summary>
        public QueryResultFileDescriptorRecord()
        {
        }


        public string FileUrl
        {
            get
            {
                return this._fileUrl;
            }
            set
            {
                this._fileUrl = value;
            }
        }

        public string ApiDefinition
        {
            get
            {
                return this._apiDefinition;
            }
            set
            {
                this._apiDefinition = value;
            }
        }

        public string FileMimeType
        {
            get
            {
                return this._fileMimeType;
            }
            set
            {
                this._fileMimeType = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string ApiName
        {
            get
            {
                return this._apiName;
            }
            set
            {
                this._apiName = value;
            }
        }

        public string ApiNamespace
        {
            get
            {
                return this._apiNamespace;
            }
            set
            {
                this._apiNamespace = value;
            }
        }

        public string ApiVendor
        {
            get
            {
                return this._apiVendor;
            }
            set
            {
                this._apiVendor = value;
            }
        }

        public string ServiceName
        {
            get
            {
                return this._serviceName;
            }
            set
            {
                this._serviceName = value;
            }
        }

        public string ServiceNamespace
        {
            get
            {
                return this._serviceNamespace;
            }
            set
            {
                this._serviceNamespace = value;
            }
        }

        public string ServiceVendor
        {
            get
            {
                return this._serviceVendor;
            }
            set
            {
                this._serviceVendor = value;
            }
        }

        public string Service
        {
            get
            {
                return this._service;
            }
            set
            {
                this._service = value;
            }
        }

        /// <summary>
        /// Creates a new schema object per call and assigns every field, inherited ones included.
        /// Each target is set exactly once, so the order of the assignments below has no effect.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultFileDescriptorRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultFileDescriptorRecordType();
            data.serviceVendor = this.ServiceVendor;
            data.serviceNamespace = this.ServiceNamespace;
            data.type = this.Type;
            data.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            data.fileUrl = this.FileUrl;
            data.serviceName = this.ServiceName;
            data.id = this.Id;
            data.apiName = this.ApiName;
            data.apiVendor = this.ApiVendor;
            data.name = this.Name;
            data.apiNamespace = this.ApiNamespace;
            data.service = this.Service;
            data.fileMimeType = this.FileMimeType;
            data.href = this.Href;
            data.apiDefinition = this.ApiDefinition;

            // Converts each link through its own GetSchemaObject into an array of equal length:
            // three links give a three-element array and zero links give an empty one. A null Link
            // leaves data.Link unassigned.
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] =
                        (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present; otherwise data.Metadata is left unassigned.
            if (this.Metadata != null)
            {
                data.Metadata =
                    (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return data;
        }

    }
}
