/*
 * Copies an admin event query result between its schema form, QueryResultAdminEventRecordType, and
 * a view object with a settable property per field. The internal constructor passes the schema
 * record to the base class and then to PopulateFromSchemaObject. That method copies the string
 * fields directly. It turns the optional timestamp and status into null when their Specified flags
 * are unset. GetSchemaObject rebuilds a new schema record, restores those flags from whether each
 * nullable property has a value, and converts the inherited Link and Metadata objects.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for AdminEvents in the system.</para>
    /// </summary>
    public class QueryResultAdminEventRecord : QueryResultRecord
    {
        private string _eventId;
        private string _eventType;
        /// <summary>
        /// Null when the server record did not mark timeStamp as specified.
        /// </summary>
        private DateTime? _timeStamp;
        /// <summary>
        /// Null when eventStatusSpecified is false, which keeps a missing status apart from a
        /// status of 0.
        /// </summary>
        private int? _eventStatus;
        private string _userName;
        private string _orgName;
        private string _entityType;
        private string _entityName;
        private string _serviceNamespace;
        private string _productVersion;
        private string _entity;
        private string _org;

        
        /// <summary>
        /// The base constructor runs first, then this type's fields are filled from the same
        /// record.
        /// </summary>
        internal QueryResultAdminEventRecord(QueryResultAdminEventRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Reads the schema record into the fields; the order is base members, then this type's
        /// fields, then AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The inherited members are handled here before the cast below.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            QueryResultAdminEventRecordType resultRecord = 
                (QueryResultAdminEventRecordType)schemaObjectData;

            this._eventId = resultRecord.eventId;
            this._eventType = resultRecord.eventType;

            // An unset flag leaves _timeStamp as it was: null on a new record, or its earlier
            // value on a record populated again.
            if (resultRecord.timeStampSpecified)
            {
                this._timeStamp = resultRecord.timeStamp;
            }

            // Both optional values are guarded separately, so one can be present while the other
            // is null.
            if (resultRecord.eventStatusSpecified)
            {
                this._eventStatus = resultRecord.eventStatus;
            }

            this._userName = resultRecord.userName;
            this._orgName = resultRecord.orgName;
            this._entityType = resultRecord.entityType;
            this._entityName = resultRecord.entityName;
            this._serviceNamespace = resultRecord.serviceNamespace;
            this._productVersion = resultRecord.productVersion;
            this._entity = resultRecord.entity;
            this._org = resultRecord.org;

            // Runs only after all fields hold the new values.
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
        public QueryResultAdminEventRecord() { }

        public string EventId
        {
            get { return this._eventId; }
            set { this._eventId = value; }
        }
        public string EventType
        {
            get { return this._eventType; }
            set { this._eventType = value; }
        }
        /// <summary>
        /// Assigning null here makes GetSchemaObject write timeStampSpecified as false.
        /// </summary>
        public DateTime? TimeStamp
        {
            get { return this._timeStamp; }
            set { this._timeStamp = value; }
        }
        public int? EventStatus
        {
            get { return this._eventStatus; }
            set { this._eventStatus = value; }
        }
        public string UserName
        {
            get { return this._userName; }
            set { this._userName = value; }
        }
        public string OrgName
        {
            get { return this._orgName; }
            set { this._orgName = value; }
        }
        public string EntityType
        {
            get { return this._entityType; }
            set { this._entityType = value; }
        }
        public string EntityName
        {
            get { return this._entityName; }
            set { this._entityName = value; }
        }
        public string ServiceNamespace
        {
            get { return this._serviceNamespace; }
            set { this._serviceNamespace = value; }
        }
        public string ProductVersion
        {
            get { return this._productVersion; }
            set { this._productVersion = value; }
        }
        public string Entity
        {
            get { return this._entity; }
            set { this._entity = value; }
        }
        public string Org
        {
            get { return this._org; }
            set { this._org = value; }
        }

#endregion        
        /// <summary>
        /// Produces a new schema record from the current property values; nothing is read back from
        /// the record used at construction.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminEventRecordType schemaObject = new QueryResultAdminEventRecordType();

            // Nullable Value Type
            if (this.TimeStamp.HasValue)
            {
                // The timestamp is copied as the DateTime value held, with no conversion.
                schemaObject.timeStamp = this.TimeStamp.Value;
                schemaObject.timeStampSpecified = true;
            }
            else
            {
                // Only the flag marks the timestamp as absent; the timeStamp field keeps the
                // schema type's default.
                schemaObject.timeStampSpecified = false;
            }


            schemaObject.entity = this.Entity;
            schemaObject.serviceNamespace = this.ServiceNamespace;
            schemaObject.eventType = this.EventType;
            schemaObject.org = this.Org;
            schemaObject.productVersion = this.ProductVersion;
            schemaObject.type = this.Type;
            schemaObject.orgName = this.OrgName;
            schemaObject.entityType = this.EntityType;
            schemaObject.AnyAttr = this.AnyAttr;
            schemaObject.entityName = this.EntityName;
            schemaObject.id = this.Id;
            schemaObject.eventId = this.EventId;
            schemaObject.userName = this.UserName;
            schemaObject.href = this.Href;

            // Nullable Value Type
            if (this.EventStatus.HasValue)
            {
                // For example, an EventStatus of 0 gives eventStatus 0 with eventStatusSpecified
                // true, while a null EventStatus gives only eventStatusSpecified false.
                schemaObject.eventStatus = this.EventStatus.Value;
                schemaObject.eventStatusSpecified = true;
            }
            else
            {
                schemaObject.eventStatusSpecified = false;
            }



            // A null Link array leaves the schema Link unset; otherwise each element is converted
            // in order and must be non-null.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted through its own GetSchemaObject only when it is present.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
