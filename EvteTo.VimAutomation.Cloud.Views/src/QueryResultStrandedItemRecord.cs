/*
 * Holds one stranded-item query record and converts it to and from
 * QueryResultStrandedItemRecordType. The record has a name, vimObjectType, parent and parent name,
 * an optional deletion date and an optional purge attempt count. PopulateFromSchemaObject lets the
 * QueryResultRecord base copy shared values and copies the strings. It copies each optional value
 * only when its Specified flag is set, then calls AfterUpdateFromServer. GetSchemaObject reverses
 * this, turning each nullable back into a value plus a Specified flag.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultStrandedItemRecord : QueryResultRecord
    {
        private string _name;
        private string _vimObjectType;
        private string _parentName;
        /// <summary>
        /// Null when the server sent no deletion date.
        /// </summary>
        private DateTime? _deletionDate;
        private string _parent;
        /// <summary>
        /// Null when no count was sent, which keeps it apart from a real count of zero.
        /// </summary>
        private int? _numberOfPurgeAttempts;

        /// <summary>
        /// The base constructor runs first, then the record's own fields are filled.
        /// </summary>
        internal QueryResultStrandedItemRecord(QueryResultStrandedItemRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException for any other schema type.
            var schemaObject = (QueryResultStrandedItemRecordType)schemaObjectData;

            _name = schemaObject.name;
            _vimObjectType = schemaObject.vimObjectType;
            _parentName = schemaObject.parentName;
            // When deletionDateSpecified is false the field is left as it was: null on a new
            // record, but the earlier date on a repeat populate.
            if (schemaObject.deletionDateSpecified) {  
                _deletionDate = schemaObject.deletionDate;
            }
            _parent = schemaObject.parent;
            if (schemaObject.numberOfPurgeAttemptsSpecified) {
                _numberOfPurgeAttempts = schemaObject.numberOfPurgeAttempts;
            }
            
            // Runs once all six fields are set.
            AfterUpdateFromServer();
        }

        public QueryResultStrandedItemRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string VimObjectType {
            get {
                return this._vimObjectType;
            }
            set {
                this._vimObjectType = value;
            }
        }
        
        public string ParentName {
            get {
                return this._parentName;
            }
            set {
                this._parentName = value;
            }
        }
        
        public DateTime? DeletionDate {
            get {
                return this._deletionDate;
            }
            set {
                this._deletionDate = value;
            }
        }
        
        public string Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public int? NumberOfPurgeAttempts {
            get {
                return this._numberOfPurgeAttempts;
            }
            set {
                this._numberOfPurgeAttempts = value;
            }
        }

        internal override object GetSchemaObject() {
            QueryResultStrandedItemRecordType outSchemaObject = new QueryResultStrandedItemRecordType();

            outSchemaObject.id = this.Id;
            // Example: a DeletionDate value writes that date with deletionDateSpecified true,
            // while null only sets deletionDateSpecified false.
            if (this.DeletionDate != null) {
                outSchemaObject.deletionDate = this.DeletionDate.Value;
                outSchemaObject.deletionDateSpecified = true;
            } else {
                outSchemaObject.deletionDateSpecified = false;
            }
            outSchemaObject.name = this.Name;
            outSchemaObject.parent = this.Parent;
            outSchemaObject.vimObjectType = this.VimObjectType;
            // NumberOfPurgeAttempts 0 writes numberOfPurgeAttempts 0 with the flag true, unlike
            // null, which only sets the flag false.
            if (this.NumberOfPurgeAttempts != null) {
                outSchemaObject.numberOfPurgeAttempts = this.NumberOfPurgeAttempts.Value;
                outSchemaObject.numberOfPurgeAttemptsSpecified = true;
            } else {
                outSchemaObject.numberOfPurgeAttemptsSpecified = false;
            }
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            outSchemaObject.parentName = this.ParentName;
            // Link and Metadata are converted through their own GetSchemaObject, each only when
            // present.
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
