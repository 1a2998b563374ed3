/*
 * Holds one rights query record, a name and a category, and converts it to and from
 * QueryResultRightRecordType. PopulateFromSchemaObject lets the QueryResultRecord base copy shared
 * values before copying the two strings, then calls AfterUpdateFromServer. GetSchemaObject builds
 * a new schema object from the base properties and these two strings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultRightRecord : QueryResultRecord
    {
        private string _name;
        private string _category;

        internal QueryResultRightRecord(QueryResultRightRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // A schema object of any other type makes this cast throw InvalidCastException.
            var schemaObject = (QueryResultRightRecordType)schemaObjectData;

            _name = schemaObject.name;
            _category = schemaObject.category;
            
            // Runs after both strings are stored, so it sees the new values.
            AfterUpdateFromServer();
        }

        public QueryResultRightRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }

        /// <summary>
        /// Strings pass straight through, so a null Name or Category stays null in the result.
        /// </summary>
        internal override object GetSchemaObject() {
            QueryResultRightRecordType outSchemaObject = new QueryResultRightRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.category = this.Category;
            outSchemaObject.name = this.Name;
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            // Each link is converted by its own GetSchemaObject, and a null Link array leaves the
            // schema Link unset.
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
