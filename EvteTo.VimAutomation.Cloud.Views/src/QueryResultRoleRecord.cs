/*
 * Holds one role query record, its name and an optional read-only flag, and converts it to and
 * from QueryResultRoleRecordType. Populating defers to the QueryResultRecord base for shared
 * values first, then calls AfterUpdateFromServer. GetSchemaObject writes base properties such as
 * Id, Href, Link and Metadata alongside the role's own values.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultRoleRecord : QueryResultRecord
    {
        private string _name;
        /// <summary>
        /// Has three states: true, false, or null when the server sent no flag.
        /// </summary>
        private bool? _isReadOnly;

        internal QueryResultRoleRecord(QueryResultRoleRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (QueryResultRoleRecordType)schemaObjectData;

            _name = schemaObject.name;
            // When isReadOnlySpecified is false the field keeps its earlier value instead of
            // becoming null.
            if (schemaObject.isReadOnlySpecified) { 
                _isReadOnly = schemaObject.isReadOnly;
            }
            
            AfterUpdateFromServer();
        }

        public QueryResultRoleRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public bool? IsReadOnly {
            get {
                return this._isReadOnly;
            }
            set {
                this._isReadOnly = value;
            }
        }

        internal override object GetSchemaObject() {
            QueryResultRoleRecordType outSchemaObject = new QueryResultRoleRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.name = this.Name;
            // Example: IsReadOnly false writes isReadOnly false with isReadOnlySpecified true.
            // Null only sets isReadOnlySpecified false, so the schema object tells an unset flag
            // apart from false.
            if (this.IsReadOnly != null) {
                outSchemaObject.isReadOnly = this.IsReadOnly.Value;
                outSchemaObject.isReadOnlySpecified = true;
            } else {
                outSchemaObject.isReadOnlySpecified = false;
            }
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            // Links are converted one by one through their own GetSchemaObject, and only when the
            // array is not null.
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
