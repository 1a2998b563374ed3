/*
 * Abstract base for a single query result row. It holds the href, id, type, extra XML attributes,
 * links and metadata shared by every record kind, plus the client and a fallback href. Each
 * subclass override of PopulateFromSchemaObject calls the version here before reading its own
 * fields. Each subclass GetSchemaObject reads these values back through the public properties.
 */
using System;
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public abstract partial class QueryResultRecord : SchemaConvertable
    {
        #region Constructors
    
        /// <summary>
        /// PopulateFromSchemaObject is virtual, so this call runs the most-derived override, which
        /// calls back into the version below. _client is assigned only afterwards, so population
        /// must use the client parameter, not the field.
        /// </summary>
        internal QueryResultRecord(Schema.QueryResultRecordType schemaObject, CloudClient client) :
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
            _client = client;
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultRecordType schemaObject = (Schema.QueryResultRecordType)schemaObjectData;
            this._href = schemaObject.href;
            this._id = schemaObject.id;
            this._type = schemaObject.type;
            // The schema value is cast to XmlAttributeCollection, so any other non-null type would
            // throw InvalidCastException here.
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            // A null Link array leaves _link as it was. Otherwise every element is converted with
            // the same client, and index i here matches index i in the schema.
            if (schemaObject.Link != null) {
                this._link = new Link[schemaObject.Link.Length];
                for (int i1=0; i1<schemaObject.Link.Length; i1++) {
                    this._link[i1] = SchemaConvertable.ConvertFromSchemaObject<Link>(schemaObject.Link[i1], client);
                }
            }
            // Passed to ConvertFromSchemaObject even when the schema has no metadata.
            this._metadata = SchemaConvertable.ConvertFromSchemaObject<Metadata>(schemaObject.Metadata, client);
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        private string _href;
        private string _id;
        private string _type;
        private XmlAttributeCollection _anyAttr;
        private LinkCollection _link;
        private Metadata _metadata;
        #endregion

        #region Cloud-specific fields

        /// <summary>
        /// Set only by the schema constructor; a record made with the parameterless constructor
        /// keeps it null.
        /// </summary>
        protected CloudClient _client;

        /// <summary>
        /// Reachable by outside callers only through the explicit IOriginalHref implementation;
        /// GetHref falls back to it.
        /// </summary>
        protected internal string _originalHref = null;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public abstract partial class QueryResultRecord : IOriginalHref
    {
        #region Constructors

        // should never be needed
        public QueryResultRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public string Href
        {
            get { return _href; }
            set { _href = value; }
        }
        /// <remarks/>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <remarks/>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <remarks/>
        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }
        /// <remarks/>
        public LinkCollection Link
        {
            get { return _link; }
            set { _link = value; }
        }
        /// <remarks/>
        public Metadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        #endregion

        #region Methods

        // Implement interface IOriginalHref
        string IOriginalHref.OriginalHref {
            // Explicit interface member, so callers must cast to IOriginalHref to read or write
            // it.
            get {
                return _originalHref;
            }
            set {
                _originalHref = value;
            }
        }
        // Returns the href, falling back to the original href when none is set
        protected internal string GetHref()
        {
            // Example: Href null with OriginalHref set returns OriginalHref; any non-null Href
            // wins; both null returns null.
            return this.Href ?? ((IOriginalHref) this).OriginalHref;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
