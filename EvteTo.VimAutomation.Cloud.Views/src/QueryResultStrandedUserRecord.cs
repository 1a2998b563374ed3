/*
 * Holds one stranded-user query record and converts it to and from
 * QueryResultStrandedUserRecordType. The record has a name, full name, org, a sync flag and counts
 * of deployed and stored VMs. PopulateFromSchemaObject has the QueryResultRecord base copy shared
 * values first, copies the strings, and takes each optional value only when its Specified flag is
 * set. It calls AfterUpdateFromServer last. GetSchemaObject builds a new schema object, writing
 * each nullable as a value plus a Specified flag and converting Link and Metadata through their
 * own GetSchemaObject.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultStrandedUserRecord : QueryResultRecord
    {
        private string _name;
        private string _fullName;
        /// <summary>
        /// Null means no flag came from the server.
        /// </summary>
        private bool? _isInSync;
        /// <summary>
        /// Both counts are nullable so that a missing count stays apart from zero.
        /// </summary>
        private int? _numberOfDeployedVMs;
        private int? _numberOfStoredVMs;
        private string _org;

        /// <summary>
        /// Runs the base constructor and then fills the six record fields.
        /// </summary>
        internal QueryResultStrandedUserRecord(QueryResultStrandedUserRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException for any other schema type.
            var schemaObject = (QueryResultStrandedUserRecordType)schemaObjectData;

            _name = schemaObject.name;
            _fullName = schemaObject.fullName;
            // A false Specified flag leaves the field unchanged, so a repeat populate keeps the
            // previous value there instead of null.
            if (schemaObject.isInSyncSpecified) { 
                _isInSync = schemaObject.isInSync;
            }
            if (schemaObject.numberOfDeployedVMsSpecified) {
                _numberOfDeployedVMs = schemaObject.numberOfDeployedVMs;
            }
            if (schemaObject.numberOfStoredVMsSpecified) {
                _numberOfStoredVMs = schemaObject.numberOfStoredVMs;   
            }
            _org = schemaObject.org;
            
            // Called after all six fields hold the new values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// All fields stay null, so GetSchemaObject marks all three optional values as not
        /// specified.
        /// </summary>
        public QueryResultStrandedUserRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                this._fullName = value;
            }
        }
        
        public bool? IsInSync {
            get {
                return this._isInSync;
            }
            set {
                this._isInSync = value;
            }
        }
        
        public int? NumberOfDeployedVMs {
            get {
                return this._numberOfDeployedVMs;
            }
            set {
                this._numberOfDeployedVMs = value;
            }
        }
        
        public int? NumberOfStoredVMs {
            get {
                return this._numberOfStoredVMs;
            }
            set {
                this._numberOfStoredVMs = value;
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

        internal override object GetSchemaObject() {
            QueryResultStrandedUserRecordType outSchemaObject = new QueryResultStrandedUserRecordType();

            outSchemaObject.id = this.Id;
            // Example: NumberOfStoredVMs 4 writes 4 with numberOfStoredVMsSpecified true, while
            // null only sets the flag to false.
            if (this.NumberOfStoredVMs != null) {
                outSchemaObject.numberOfStoredVMs = this.NumberOfStoredVMs.Value;
                outSchemaObject.numberOfStoredVMsSpecified = true;
            } else {
                outSchemaObject.numberOfStoredVMsSpecified = false;
            }
            if (this.IsInSync != null) {
                outSchemaObject.isInSync = this.IsInSync.Value;
                outSchemaObject.isInSyncSpecified = true;
            } else {
                outSchemaObject.isInSyncSpecified = false;
            }
            if (this.NumberOfDeployedVMs != null) {
                outSchemaObject.numberOfDeployedVMs = this.NumberOfDeployedVMs.Value;
                outSchemaObject.numberOfDeployedVMsSpecified = true;
            } else {
                outSchemaObject.numberOfDeployedVMsSpecified = false;
            }
            outSchemaObject.name = this.Name;
            outSchemaObject.fullName = this.FullName;
            outSchemaObject.org = this.Org;
            outSchemaObject.type = this.Type;
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            // Each link becomes a LinkType through its own GetSchemaObject at the same index, and
            // a null entry throws NullReferenceException.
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
