/*
 * Holds one service-link query record, six strings such as rel, link href, MIME type and resource
 * id, and converts it to and from QueryResultServiceLinkRecordType. PopulateFromSchemaObject has
 * the QueryResultRecord base copy shared values first, stores the six strings, then calls
 * AfterUpdateFromServer. GetSchemaObject builds a fresh schema object from the base properties and
 * these strings. No field here carries a Specified flag, so each value is copied as is, null
 * included.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultServiceLinkRecord : QueryResultRecord
    {
        private string _rel;
        /// <summary>
        /// Kept apart from the inherited Href: GetSchemaObject writes this to linkHref and Href to
        /// href.
        /// </summary>
        private string _linkHref;
        private string _mimeType;
        private string _resourceType;
        private string _service;
        private string _resourceId;

        /// <summary>
        /// Calls PopulateFromSchemaObject after the base constructor, so the six strings are set
        /// once construction returns.
        /// </summary>
        internal QueryResultServiceLinkRecord(QueryResultServiceLinkRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException if schemaObjectData is any other schema type.
            var schemaObject = (QueryResultServiceLinkRecordType)schemaObjectData;

            _rel = schemaObject.rel;
            _linkHref = schemaObject.linkHref;
            _mimeType = schemaObject.mimeType;
            _resourceType = schemaObject.resourceType;
            _service = schemaObject.service;
            _resourceId = schemaObject.resourceId;
            
            // This is the last step, taken once all six strings hold the new values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every string null, so GetSchemaObject then writes nulls for them.
        /// </summary>
        public QueryResultServiceLinkRecord() {
        }

        public string Rel {
            get {
                return this._rel;
            }
            set {
                this._rel = value;
            }
        }
        
        public string LinkHref {
            get {
                return this._linkHref;
            }
            set {
                this._linkHref = value;
            }
        }
        
        public string MimeType {
            get {
                return this._mimeType;
            }
            set {
                this._mimeType = value;
            }
        }
        
        public string ResourceType {
            get {
                return this._resourceType;
            }
            set {
                this._resourceType = value;
            }
        }
        
        public string Service {
            get {
                return this._service;
            }
            set {
                this._service = value;
            }
        }
        
        public string ResourceId {
            get {
                return this._resourceId;
            }
            set {
                this._resourceId = value;
            }
        }

        internal override object GetSchemaObject() {
            QueryResultServiceLinkRecordType outSchemaObject = new QueryResultServiceLinkRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.resourceId = this.ResourceId;
            outSchemaObject.linkHref = this.LinkHref;
            outSchemaObject.service = this.Service;
            outSchemaObject.rel = this.Rel;
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.mimeType = this.MimeType;
            outSchemaObject.AnyAttr = this.AnyAttr;
            outSchemaObject.resourceType = this.ResourceType;
            // Each Link entry becomes a LinkType through its own GetSchemaObject, index for index.
            // A null array leaves the schema Link unset, and a null entry throws
            // NullReferenceException.
            if (this.Link != null) {
                outSchemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++) {
                    outSchemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.Metadata != null) {
                outSchemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return outSchemaObject;
        }
    }
}
