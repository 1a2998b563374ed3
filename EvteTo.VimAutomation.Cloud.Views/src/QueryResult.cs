/*
 * Holds the name and page details of a query result and converts between this view and its
 * QueryResultType schema form. PopulateFromSchemaObject lets the Resource base copy shared data,
 * then copies the three strings and calls AfterUpdateFromServer. GetSchemaObject builds a new
 * schema object from those strings plus the inherited type, href, attributes, extensions and
 * links.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResult : Resource
    {
        private string _name;
        /// <summary>
        /// Page size and page are kept as the text the schema object carries; nothing here parses
        /// them as numbers.
        /// </summary>
        private string _pageSize;
        private string _page;

        internal QueryResult(QueryResultType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// These are plain copies with no Specified flags, so a null in the schema object becomes a
        /// null field and replaces any earlier value.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultType fromSchemaObject = (QueryResultType)schemaObjectData;
            
            _name = fromSchemaObject.name;
            _pageSize = fromSchemaObject.pageSize;
            _page = fromSchemaObject.page;
    
            this.AfterUpdateFromServer();
        }

        public QueryResult(string href, CloudClient client) : base(href, client) {}

        public QueryResult() 
        {}

        /// <summary>
        /// Setters store the value without checks. The change reaches the schema form only when
        /// GetSchemaObject is next called.
        /// </summary>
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
        

        public string PageSize
        {
            get
            {
                return this._pageSize;
            }
            set 
            {
                this._pageSize = value;
            }
        }
        

        public string Page
        {
            get
            {
                return this._page;
            }
            set 
            {
                this._page = value;
            }
        }
        

        /// <summary>
        /// Strings are copied as they stand, null included, with no Specified flags. Extension and
        /// link arrays are rebuilt through each element's GetSchemaObject, and a null array is
        /// skipped.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultType schemaObjectData = new QueryResultType();
            
            
            schemaObjectData.page = this.Page;
            
            
            schemaObjectData.name = this.Name;
            
            
            schemaObjectData.pageSize = this.PageSize;
            
            schemaObjectData.type = this.Type;
            
            schemaObjectData.href = this.Href;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
            
            if (this.VCloudExtension != null) {
                schemaObjectData.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i=0; i<this.VCloudExtension.Length; i++)
                {
                    schemaObjectData.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();       
                }
            }        
            
            if (this.Link != null) {
                schemaObjectData.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i=0; i<this.Link.Length; i++)
                {
                    schemaObjectData.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();       
                }
            }        
    
    
            return schemaObjectData;
        }
    }
}
