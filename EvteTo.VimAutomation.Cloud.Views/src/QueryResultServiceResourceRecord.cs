/*
 * Holds one service-resource query record (name, org, resource class and external object id) and
 * converts it to and from QueryResultServiceResourceRecordType. PopulateFromSchemaObject lets the
 * QueryResultRecord base copy shared values first, stores the four strings, and ends with
 * AfterUpdateFromServer. GetSchemaObject builds a fresh schema object from the base properties
 * (Id, Type, Href, AnyAttr, Link, Metadata) and these four strings.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultServiceResourceRecord : QueryResultRecord
    {
        private string _name;
        private string _org;
        private string _resourceClass;
        private string _externalObjectId;

        /// <summary>
        /// The base constructor runs first, and this call then fills the four strings.
        /// </summary>
        internal QueryResultServiceResourceRecord(QueryResultServiceResourceRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Any other schema type makes this cast throw InvalidCastException.
            var schemaObject = (QueryResultServiceResourceRecordType)schemaObjectData;

            _name = schemaObject.name;
            _org = schemaObject.org;
            _resourceClass = schemaObject.resourceClass;
            _externalObjectId = schemaObject.externalObjectId;
            
            // Runs after all four fields carry the new values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves all four strings null.
        /// </summary>
        public QueryResultServiceResourceRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Org {
            get {
                return this._org;
            }
            set {
                this._org = value;
            }
        }
        
        public string ResourceClass {
            get {
                return this._resourceClass;
            }
            set {
                this._resourceClass = value;
            }
        }
        
        public string ExternalObjectId {
            get {
                return this._externalObjectId;
            }
            set {
                this._externalObjectId = value;
            }
        }

        /// <summary>
        /// Each call returns a new schema object, so editing it leaves this record unchanged.
        /// </summary>
        internal override object GetSchemaObject() {
            QueryResultServiceResourceRecordType outSchemaObject = new QueryResultServiceResourceRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.name = this.Name;
            outSchemaObject.externalObjectId = this.ExternalObjectId;
            outSchemaObject.org = this.Org;
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            outSchemaObject.resourceClass = this.ResourceClass;
            // A null Link array leaves the schema Link unset. Otherwise each entry becomes a
            // LinkType through its own GetSchemaObject, so three links yield a three-element
            // array.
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
