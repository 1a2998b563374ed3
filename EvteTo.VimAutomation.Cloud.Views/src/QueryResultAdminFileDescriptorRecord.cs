/*
 * Copies a file descriptor query result between its schema form,
 * QueryResultAdminFileDescriptorRecordType, and a view object with a settable string property per
 * field. The internal constructor passes the schema record to the base class and then to
 * PopulateFromSchemaObject. That method assigns each string field and then calls
 * AfterUpdateFromServer. GetSchemaObject builds a new schema record from the current properties
 * and the inherited members, and converts the Link array and Metadata. Every field here is a
 * reference type, so no Specified flags are involved; an absent value simply stays null.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for FileDescriptors in the system.</para>
    /// </summary>
    public class QueryResultAdminFileDescriptorRecord : QueryResultRecord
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

        
        /// <summary>
        /// The base constructor gets the record first, then this type's fields are filled from it.
        /// </summary>
        internal QueryResultAdminFileDescriptorRecord(QueryResultAdminFileDescriptorRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Refreshes every field from a server record; unlike the nullable cases in other records,
        /// each field is overwritten, including with null.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Lets the base class handle the inherited members before this type's fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // A record of any other type throws InvalidCastException here, and none of this type's
            // fields are changed.
            QueryResultAdminFileDescriptorRecordType resultRecord = 
                (QueryResultAdminFileDescriptorRecordType)schemaObjectData;

            // Strings are assigned directly, so a null in the schema record becomes a null
            // property.
            this._fileUrl = resultRecord.fileUrl;
            this._apiDefinition = resultRecord.apiDefinition;
            this._fileMimeType = resultRecord.fileMimeType;
            this._name = resultRecord.name;
            this._apiName = resultRecord.apiName;
            this._apiNamespace = resultRecord.apiNamespace;
            this._apiVendor = resultRecord.apiVendor;
            this._serviceName = resultRecord.serviceName;
            this._serviceNamespace = resultRecord.serviceNamespace;
            this._serviceVendor = resultRecord.serviceVendor;
            this._service = resultRecord.service;

            // Runs last so it sees every field already assigned.
            AfterUpdateFromServer();
        }


#region Constructors

        /// <summary>
        /// 
        ///     This constructor is only used by PowerShell when creating
        ///     an object from scratch. In that case, the user will provide
        ///     all of the properties. Better still would have been to tell
        ///     PowerShell to use the initializer attribute.
        /// 
        /// </summary>
        public QueryResultAdminFileDescriptorRecord() { }

        public string FileUrl
        {
            get { return this._fileUrl; }
            set { this._fileUrl = value; }
        }
        public string ApiDefinition
        {
            get { return this._apiDefinition; }
            set { this._apiDefinition = value; }
        }
        public string FileMimeType
        {
            get { return this._fileMimeType; }
            set { this._fileMimeType = value; }
        }
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string ApiName
        {
            get { return this._apiName; }
            set { this._apiName = value; }
        }
        public string ApiNamespace
        {
            get { return this._apiNamespace; }
            set { this._apiNamespace = value; }
        }
        public string ApiVendor
        {
            get { return this._apiVendor; }
            set { this._apiVendor = value; }
        }
        public string ServiceName
        {
            get { return this._serviceName; }
            set { this._serviceName = value; }
        }
        public string ServiceNamespace
        {
            get { return this._serviceNamespace; }
            set { this._serviceNamespace = value; }
        }
        public string ServiceVendor
        {
            get { return this._serviceVendor; }
            set { this._serviceVendor = value; }
        }
        public string Service
        {
            get { return this._service; }
            set { this._service = value; }
        }

#endregion        
        /// <summary>
        /// Creates a new schema record from the current property values each time it is called.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminFileDescriptorRecordType schemaObject = new QueryResultAdminFileDescriptorRecordType();

            // These assignments are independent of one another, with no flags to set, because all
            // of them are reference types.
            schemaObject.serviceVendor = this.ServiceVendor;
            schemaObject.serviceNamespace = this.ServiceNamespace;
            schemaObject.type = this.Type;
            schemaObject.AnyAttr = this.AnyAttr;
            schemaObject.fileUrl = this.FileUrl;
            schemaObject.serviceName = this.ServiceName;
            schemaObject.id = this.Id;
            schemaObject.apiName = this.ApiName;
            schemaObject.apiVendor = this.ApiVendor;
            schemaObject.name = this.Name;
            schemaObject.apiNamespace = this.ApiNamespace;
            schemaObject.service = this.Service;
            schemaObject.fileMimeType = this.FileMimeType;
            schemaObject.href = this.Href;
            schemaObject.apiDefinition = this.ApiDefinition;

            // A null Link leaves the schema Link unset, and an empty array gives an empty LinkType
            // array.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    // Each link converts itself, so every element must be non-null.
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Without Metadata, the schema Metadata is left unset.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
