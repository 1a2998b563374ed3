/*
 * Wraps one page of query results as a container holding an array of records. Building from a
 * schema object fills the inherited container fields first, then converts each schema record into
 * a QueryResultRecord view. GetSchemaObject reverses this: it writes the paging counters, name,
 * type, href, attributes, extensions and links from the container. It then asks each record to
 * produce its own schema object.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultRecords : Container
    {
        #region Constructors
    
        /// <summary>
        /// Virtual dispatch makes the base constructor run the override below, so the records are
        /// converted once there and again here.
        /// </summary>
        internal QueryResultRecords(Schema.QueryResultRecordsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultRecordsType schemaObject = (Schema.QueryResultRecordsType)schemaObjectData;
            // A null Record array leaves _record unchanged. Otherwise elements are converted in
            // order with the same client, so position i in the response stays position i in
            // Record.
            if (schemaObject.Record != null) {
                this._record = new QueryResultRecord[schemaObject.Record.Length];
                for (int i1=0; i1<schemaObject.Record.Length; i1++) {
                    this._record[i1] = SchemaConvertable.ConvertFromSchemaObject<QueryResultRecord>(schemaObject.Record[i1], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        private QueryResultRecord[] _record;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultRecords : Container
    {
        #region Constructors

        /// <summary>
        /// Builds an instance from an href and client only; this constructor assigns no record
        /// array, so Record stays null until it is set or populated.
        /// </summary>
        public QueryResultRecords(string href, CloudClient client)
            : base(href, client)
        {
        }

        // should never be needed
        public QueryResultRecords()
        {
        }

        #endregion

        #region Properties

        // Public mutable members, these translate to schema
        // elements or attributes in a .NET trivial 
        // get/set fashion with no restrictions.

        /// <remarks/>
        public QueryResultRecord[] Record
        {
            // Returns the array itself, so changing its elements changes what GetSchemaObject
            // writes later.
            get { return _record; }
            set { _record = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Total, Page, PageSize, Name and VCloudExtension come from Container. The three counters
        /// use the same HasValue and Specified pairing as record fields. Example: Page 2 with
        /// PageSize null gives page 2, pageSpecified true and pageSizeSpecified false.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultRecordsType schemaObject = new Schema.QueryResultRecordsType();
            if (Total.HasValue) {
                schemaObject.total = Total.Value;
                schemaObject.totalSpecified = true;
            }
            else {
                schemaObject.totalSpecified = false;
            }
            if (Page.HasValue) {
                schemaObject.page = Page.Value;
                schemaObject.pageSpecified = true;
            }
            else {
                schemaObject.pageSpecified = false;
            }
            schemaObject.name = Name;
            if (PageSize.HasValue) {
                schemaObject.pageSize = PageSize.Value;
                schemaObject.pageSizeSpecified = true;
            }
            else {
                schemaObject.pageSizeSpecified = false;
            }
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            // Extensions and links are converted element by element, in order; a null array leaves
            // the schema field unassigned.
            if (this.VCloudExtension != null) { 
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length]; 
                for (int i1=0; i1<this.VCloudExtension.Length; i1++) { 
                    schemaObject.VCloudExtension[i1] = (Schema.VCloudExtensionType)this.VCloudExtension[i1].GetSchemaObject();
                } 
            } 
            
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 

            // Each element's own GetSchemaObject override runs, so every entry comes back as its
            // concrete schema type inside the base-typed array. A null element throws
            // NullReferenceException at this call.
            if (this.Record != null) { 
                schemaObject.Record = new Schema.QueryResultRecordType[this.Record.Length]; 
                for (int i1=0; i1<this.Record.Length; i1++) { 
                    schemaObject.Record[i1] = (Schema.QueryResultRecordType)this.Record[i1].GetSchemaObject();
                } 
            } 

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
