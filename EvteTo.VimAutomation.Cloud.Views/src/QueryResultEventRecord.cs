/*
 * Wraps one event row of a cloud query result as a mutable view object and converts it to and from
 * its schema counterpart, QueryResultEventRecordType. The internal constructor hands the schema
 * object to the base class and then to PopulateFromSchemaObject, which copies each field across.
 * GetSchemaObject goes the other way: it builds a fresh schema object from the current property
 * values plus the inherited Id, Type, Href, AnyAttr, Link and Metadata. Optional value fields
 * travel as a nullable here and as a value plus a Specified flag on the schema side.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultEventRecord : QueryResultRecord
    {
        private string _eventType;

        /// <summary>
        /// Null when the source schema object did not mark timeStamp as specified; GetSchemaObject
        /// maps null back to timeStampSpecified = false.
        /// </summary>
        private System.Nullable<System.DateTime> _timeStamp;

        /// <summary>
        /// Same nullable rule as _timeStamp: only the eventStatusSpecified flag decides nullness,
        /// so an event status of 0 is stored as 0, not null, and zero and absent stay distinct.
        /// </summary>
        private System.Nullable<int> _eventStatus;

        private string _userName;

        private string _orgName;

        private string _entityType;

        private string _entityName;

        private string _serviceNamespace;

        private string _entity;

        internal QueryResultEventRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultEventRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the fields declared in this class after the base constructor has run with the
            // same schema object and client.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Copies one schema record into this view. The base part is filled first from the same
        /// object, then the fields of this class, and AfterUpdateFromServer is called last, once
        /// every field here has been assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Any other runtime type for schemaObjectData makes this cast throw
            // InvalidCastException; a null that reaches here passes the cast and then fails on the
            // first member read.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultEventRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultEventRecordType)
                schemaObjectData;

            this._eventType = data.eventType;
            // Without the flag, data.timeStamp is ignored and _timeStamp is not assigned, so on a
            // new record it stays null. Example: timeStampSpecified false with any timeStamp gives
            // TimeStamp == null.
            if (data.timeStampSpecified)
            {
                this._timeStamp = data.timeStamp;
            }

            if (data.eventStatusSpecified)
            {
                this._eventStatus = data.eventStatus;
            }

            this._userName = data.userName;
            this._orgName = data.orgName;
            this._entityType = data.entityType;
            this._entityName = data.entityName;
            this._serviceNamespace = data.serviceNamespace;
            this._entity = data.entity;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field of this class null; values arrive only through the property setters.
        /// </summary>
        public QueryResultEventRecord()
        {
        }

        public string EventType
        {
            get
            {
                return this._eventType;
            }
            set
            {
                this._eventType = value;
            }
        }

        public System.Nullable<System.DateTime> TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                this._timeStamp = value;
            }
        }

        public System.Nullable<int> EventStatus
        {
            get
            {
                return this._eventStatus;
            }
            set
            {
                this._eventStatus = value;
            }
        }

        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }

        public string OrgName
        {
            get
            {
                return this._orgName;
            }
            set
            {
                this._orgName = value;
            }
        }

        public string EntityType
        {
            get
            {
                return this._entityType;
            }
            set
            {
                this._entityType = value;
            }
        }

        public string EntityName
        {
            get
            {
                return this._entityName;
            }
            set
            {
                this._entityName = value;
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

        public string Entity
        {
            get
            {
                return this._entity;
            }
            set
            {
                this._entity = value;
            }
        }

        /// <summary>
        /// Builds a new schema object from the current property values, so each call returns a
        /// separate instance; nothing here reads the object last passed to
        /// PopulateFromSchemaObject.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultEventRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultEventRecordType
                {
                    id = this.Id
                };
            // A nullable that has a value becomes value plus flag true; null sets the flag false
            // and leaves data.timeStamp at its default.
            if (this.TimeStamp.HasValue)
            {
                data.timeStamp = this.TimeStamp.Value;
                data.timeStampSpecified = true;
            }
            else
            {
                data.timeStampSpecified = false;
            }
            data.entity = this.Entity;
            data.serviceNamespace = this.ServiceNamespace;
            data.userName = this.UserName;
            data.eventType = this.EventType;
            data.entityType = this.EntityType;
            data.orgName = this.OrgName;
            data.type = this.Type;
            data.href = this.Href;
            // Example: EventStatus = 0 yields eventStatus 0 with eventStatusSpecified true, while
            // EventStatus = null yields eventStatusSpecified false.
            if (this.EventStatus.HasValue)
            {
                data.eventStatus = this.EventStatus.Value;
                data.eventStatusSpecified = true;
            }
            else
            {
                data.eventStatusSpecified = false;
            }
            data.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            data.entityName = this.EntityName;

            // Each link is converted through its own GetSchemaObject into an array of the same
            // length. An empty Link array gives an empty schema array, not null, and a null Link
            // leaves data.Link unassigned. A null element inside Link throws
            // NullReferenceException on its call.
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
