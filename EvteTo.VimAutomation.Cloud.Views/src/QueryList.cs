/*
 * Wraps a paged query list as a view object that converts to and from its QueryListType schema
 * form. The internal constructor fills the view from a schema object and a client: it hands field
 * copying to the Container base, then calls AfterUpdateFromServer. GetSchemaObject goes the other
 * way and builds a new QueryListType from the inherited paging, name, type, href and extension
 * data. The public constructors build an instance from an href and a client, or an empty one.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryList : Container
    {


        /// <summary>
        /// PopulateFromSchemaObject runs only after the Container constructor has returned.
        /// </summary>
        internal QueryList(QueryListType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Adds no fields of its own: the base call copies the shared data, and
        /// AfterUpdateFromServer is called last, after that copy.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryListType fromSchemaObject = (QueryListType)schemaObjectData;
            this.AfterUpdateFromServer();
        }

        public QueryList(string href, CloudClient client) : base(href, client) {}

        public QueryList() 
        {}

        /// <summary>
        /// Each call allocates a new QueryListType. Scalar values are read at call time, so later
        /// changes to this view don't reach a schema object that was already returned.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryListType schemaObjectData = new QueryListType();
                    
                
            // Each nullable paging value becomes a value plus a Specified flag. For example, Total
            // = 40 gives total = 40 and totalSpecified = true, while a null Total sets only
            // totalSpecified = false and leaves total unassigned.
            if (Total.HasValue) {               
                schemaObjectData.total = Total.Value;
                schemaObjectData.totalSpecified = true;
            }
            else {
                schemaObjectData.totalSpecified = false;
            }    
                    
            if (Page.HasValue) {               
                schemaObjectData.page = Page.Value;
                schemaObjectData.pageSpecified = true;
            }
            else {
                schemaObjectData.pageSpecified = false;
            }
                
            schemaObjectData.name = Name;
                    
                
            if (PageSize.HasValue) {               
                schemaObjectData.pageSize = PageSize.Value;
                schemaObjectData.pageSizeSpecified = true;
            }
            else {
                schemaObjectData.pageSizeSpecified = false;
            }
                
            schemaObjectData.type = this.Type;
                    
            schemaObjectData.href = this.Href;
                
            schemaObjectData.AnyAttr = this.AnyAttr;
                    
            // Each extension is converted through its own GetSchemaObject into a new array of the
            // same length. Every element must be non-null for that call, and a null array leaves
            // the schema field unassigned.
            if (this.VCloudExtension != null) {
                schemaObjectData.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i=0; i<this.VCloudExtension.Length; i++)
                {
                    schemaObjectData.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();       
                }
            }        
            
            // Links get the same element-by-element conversion as the extensions, and a null Link
            // array is skipped.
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
