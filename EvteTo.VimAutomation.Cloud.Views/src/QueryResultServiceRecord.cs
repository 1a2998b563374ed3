/*
 * Holds one service query record (name, vendor and namespace) and converts it to and from
 * QueryResultServiceRecordType. The QueryResultRecord base handles shared values such as Id, Href,
 * Link and Metadata. PopulateFromSchemaObject copies the three strings after the base has run and
 * then calls AfterUpdateFromServer.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultServiceRecord : QueryResultRecord
    {
        private string _name;
        private string _vendor;
        private string _namespace;

        internal QueryResultServiceRecord(QueryResultServiceRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Any other schema type makes this cast throw InvalidCastException.
            var schemaObject = (QueryResultServiceRecordType)schemaObjectData;

            _name = schemaObject.name;
            _vendor = schemaObject.vendor;
            // The @ prefix is needed because namespace is a C# keyword; it names the schema member
            // namespace.
            _namespace = schemaObject.@namespace;
            
            // Called after all three strings are stored.
            AfterUpdateFromServer();
        }

        public QueryResultServiceRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Vendor {
            get {
                return this._vendor;
            }
            set {
                this._vendor = value;
            }
        }
        
        public string Namespace {
            get {
                return this._namespace;
            }
            set {
                this._namespace = value;
            }
        }

        /// <summary>
        /// Returns a new object on each call, and the three strings are copied as is, so null stays
        /// null.
        /// </summary>
        internal override object GetSchemaObject() {
            QueryResultServiceRecordType outSchemaObject = new QueryResultServiceRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.vendor = this.Vendor;
            outSchemaObject.name = this.Name;
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            outSchemaObject.@namespace = this.Namespace;
            // Link entries are converted one by one by their own GetSchemaObject, and Metadata
            // likewise; each is converted only when not null.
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
