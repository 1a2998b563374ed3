/*
 * Wraps one external-localization row of a query result and converts it both ways with
 * QueryResultExternalLocalizationRecordType. Next to the inherited record members, it holds four
 * strings: service namespace, locale, key and value. The internal constructor passes the schema
 * object to the base class and then to PopulateFromSchemaObject, and GetSchemaObject rebuilds a
 * new schema object from the properties. There are no optional value types, so every field is
 * copied as is, nulls included.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultExternalLocalizationRecord : QueryResultRecord
    {
        private string _serviceNamespace;

        private string _locale;

        private string _key;

        private string _value;

        internal QueryResultExternalLocalizationRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultExternalLocalizationRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the fields of this class after the base constructor has handled the same
            // schema object.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base members are filled first, then the four strings, and AfterUpdateFromServer runs
        /// last. An argument of another runtime type makes the cast below throw
        /// InvalidCastException.
        /// </summary>
        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            EvteTo.VimAutomation.Cloud.Schema.QueryResultExternalLocalizationRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultExternalLocalizationRecordType)
                schemaObjectData;

            this._serviceNamespace = data.serviceNamespace;
            this._locale = data.locale;
            this._key = data.key;
            this._value = data.value;

            this.AfterUpdateFromServer();
        }

        public QueryResultExternalLocalizationRecord()
        {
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

        public string Locale
        {
            get
            {
                return this._locale;
            }
            set
            {
                this._locale = value;
            }
        }

        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // Copies every scalar in one object initializer. All fields here are reference types,
            // so there are no Specified flags to set, and a null property becomes a null schema
            // field.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultExternalLocalizationRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultExternalLocalizationRecordType
            {
                id = this.Id,
                locale = this.Locale,
                value = this.Value,
                serviceNamespace = this.ServiceNamespace,
                type = this.Type,
                href = this.Href,
                key = this.Key,
                AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr
            };

            // Links are converted one by one through their own GetSchemaObject. An empty array
            // yields an empty array of the same length, and a null Link leaves data.Link
            // unassigned.
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] =
                        (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present; otherwise data.Metadata stays unassigned.
            if (this.Metadata != null)
            {
                data.Metadata =
                    (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return data;
        }

    }
}
