/*
 * Wraps one query result row holding a name, an HTTP method, a URL pattern and a resource class,
 * all as strings. PopulateFromSchemaObject copies them after the base record fields.
 * GetSchemaObject writes them back together with the inherited id, type, href, attributes, links
 * and metadata. There are no value-type fields here, so no Specified flags are involved: every
 * value passes through as it is, null included.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultResourceClassActionRecord : QueryResultRecord
    {
        #region Constructors
    
        /// <summary>
        /// The base constructor has already run the override below through virtual dispatch; this
        /// second pass copies the same values again.
        /// </summary>
        internal QueryResultResourceClassActionRecord(Schema.QueryResultResourceClassActionRecordType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any schema object other than the resource class
        /// action type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultResourceClassActionRecordType schemaObject = (Schema.QueryResultResourceClassActionRecordType)schemaObjectData;
            // Straight copies with no trimming, parsing or null check, so a value missing from the
            // response stays null.
            this._name = schemaObject.name;
            this._httpMethod = schemaObject.httpMethod;
            this._urlPattern = schemaObject.urlPattern;
            this._resourceClass = schemaObject.resourceClass;
            // Runs once all four fields are set, after the base populate has already called it
            // once.
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        private string _name;
        private string _httpMethod;
        private string _urlPattern;
        private string _resourceClass;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultResourceClassActionRecord : QueryResultRecord
    {
        #region Constructors

        // should never be needed
        public QueryResultResourceClassActionRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <remarks/>
        public string HttpMethod
        {
            // Any string is accepted; nothing here checks it against an HTTP verb.
            get { return _httpMethod; }
            set { _httpMethod = value; }
        }
        /// <remarks/>
        public string UrlPattern
        {
            get { return _urlPattern; }
            set { _urlPattern = value; }
        }
        /// <remarks/>
        public string ResourceClass
        {
            get { return _resourceClass; }
            set { _resourceClass = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// A new schema object is made on every call, and only references are assigned, so no
        /// Specified flags are touched.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultResourceClassActionRecordType schemaObject = new Schema.QueryResultResourceClassActionRecordType();

            schemaObject.id = Id;
            schemaObject.urlPattern = UrlPattern;
            schemaObject.httpMethod = HttpMethod;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            schemaObject.resourceClass = ResourceClass;
            // Each link converts itself, in order; a null collection leaves the schema Link
            // unassigned, while an empty one gives an empty array.
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 
            
            // Metadata is converted only when present.
            if (this.Metadata != null) { 
                schemaObject.Metadata = (Schema.MetadataType)this.Metadata.GetSchemaObject(); 
            } 

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
