/*
 * Holds one record of a resource-pool VM query result and moves its data between the schema type
 * QueryResultResourcePoolVMRecordType and this settable view. The internal constructor fills the
 * fields through PopulateFromSchemaObject. That method first lets the QueryResultRecord base copy
 * its shared values, then copies this record's own values, and ends with AfterUpdateFromServer.
 * GetSchemaObject runs the other way, building a fresh schema object from the base properties (Id,
 * Type, Href, AnyAttr, Link, Metadata) and the properties here. Optional flags and numbers travel
 * as nullable values here and as a value plus a Specified flag in the schema type.
 */
using System;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultResourcePoolVMRecord : QueryResultRecord
    {
        private string _name;
        private string _status;
        private string _containerName;
        private string _guestOs;
        /// <summary>
        /// Null means the server sent no value, which keeps an absent flag apart from a real false.
        /// </summary>
        private bool? _isDeployed;
        private bool? _isBusy;
        private int? _hardwareVersion;

        /// <summary>
        /// The base constructor runs first with the same arguments, then this call fills the
        /// record-specific fields.
        /// </summary>
        internal QueryResultResourcePoolVMRecord(QueryResultResourcePoolVMRecordType schemaObject, CloudClient client) : base(schemaObject, client) {            
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Casting throws InvalidCastException for any other schema type, so callers must pass
            // this record's own schema type.
            var schemaObject = (QueryResultResourcePoolVMRecordType)schemaObjectData;

            _name = schemaObject.name;
            _status = schemaObject.status;
            _containerName = schemaObject.containerName;
            _guestOs = schemaObject.guestOs;
            // A false Specified flag leaves the field as it was rather than setting it to null:
            // null on a new record, but the earlier value on a repeat populate.
            if (schemaObject.isDeployedSpecified) { 
                _isDeployed = schemaObject.isDeployed;
            }
            if (schemaObject.isBusySpecified) {
                _isBusy = schemaObject.isBusy;
            }
            if (schemaObject.hardwareVersionSpecified) {
                _hardwareVersion = schemaObject.hardwareVersion;
            }
            
            // Called last so it runs only after every field has been updated from schemaObject.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field null, so GetSchemaObject then reports each optional value as not
        /// specified.
        /// </summary>
        public QueryResultResourcePoolVMRecord() {
        }

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        public string ContainerName {
            get {
                return this._containerName;
            }
            set {
                this._containerName = value;
            }
        }
        
        public string GuestOs {
            get {
                return this._guestOs;
            }
            set {
                this._guestOs = value;
            }
        }

        public bool? IsDeployed {
            get {
                return this._isDeployed;
            }
            set {
                this._isDeployed = value;
            }
        }
        
        public bool? IsBusy {
            get {
                return this._isBusy;
            }
            set {
                this._isBusy = value;
            }
        }
        
        public int? HardwareVersion {
            get {
                return this._hardwareVersion;
            }
            set {
                this._hardwareVersion = value;
            }
        }

        internal override object GetSchemaObject() {
            // A new schema object is built on each call, so changes made to it do not reach this
            // record.
            QueryResultResourcePoolVMRecordType outSchemaObject = new QueryResultResourcePoolVMRecordType();

            outSchemaObject.id = this.Id;
            outSchemaObject.status = this.Status;
            outSchemaObject.containerName = this.ContainerName;
            outSchemaObject.name = this.Name;
            // Example: IsBusy false writes isBusy false with isBusySpecified true, while IsBusy
            // null only sets isBusySpecified false and leaves isBusy as the new object holds it.
            if (this.IsBusy != null) {
                outSchemaObject.isBusy = this.IsBusy.Value;
                outSchemaObject.isBusySpecified = true;
            } else {
                outSchemaObject.isBusySpecified = false;
            }
            outSchemaObject.guestOs = this.GuestOs;
            outSchemaObject.type = this.Type;
            if (this.IsDeployed != null) {
                outSchemaObject.isDeployed = this.IsDeployed.Value;
                outSchemaObject.isDeployedSpecified = true;
            } else {
                outSchemaObject.isDeployedSpecified = false;
            }
            outSchemaObject.href = this.Href;
            outSchemaObject.AnyAttr = this.AnyAttr;
            if (this.HardwareVersion != null) {
                outSchemaObject.hardwareVersion = this.HardwareVersion.Value;
                outSchemaObject.hardwareVersionSpecified = true;
            } else {
                outSchemaObject.hardwareVersionSpecified = false;
            }
            // A null Link leaves the schema Link unset, and an empty array gives an empty array.
            // Three links give three LinkType entries, each from that link's own GetSchemaObject
            // at the same index. A null entry throws NullReferenceException.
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
