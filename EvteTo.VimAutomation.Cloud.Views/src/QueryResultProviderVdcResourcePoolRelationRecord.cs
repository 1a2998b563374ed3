/*
 * Wraps one query result row that relates a provider VDC to a resource pool, moving its values
 * between a schema object and nullable or string fields. Construction runs
 * PopulateFromSchemaObject, which first lets QueryResultRecord fill href, id, type, extra
 * attributes, links and metadata and then reads the fields declared here. GetSchemaObject goes the
 * other way, building a fresh schema object from the public properties. Each optional number or
 * boolean travels with a Specified flag: an unflagged input leaves the property null, and a null
 * property clears the flag on output.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultProviderVdcResourcePoolRelationRecord : QueryResultRecord
    {
        #region Constructors
    
        /// <summary>
        /// The base constructor already calls PopulateFromSchemaObject, and virtual dispatch sends
        /// that call to the override below. So population runs during base construction and again
        /// here; both passes read the same schema object and write the same values.
        /// </summary>
        internal QueryResultProviderVdcResourcePoolRelationRecord(Schema.QueryResultProviderVdcResourcePoolRelationRecordType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Only the concrete schema type is accepted: the cast below throws InvalidCastException
        /// for any other object. The base call comes first so inherited fields are set before
        /// AfterUpdateFromServer runs at the end.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultProviderVdcResourcePoolRelationRecordType schemaObject = (Schema.QueryResultProviderVdcResourcePoolRelationRecordType)schemaObjectData;
            // Strings are copied without checks, so a null in the schema object becomes null here.
            this._name = schemaObject.name;
            this._resourcePoolMoref = schemaObject.resourcePoolMoref;
            // Each Specified check guards a value-type field. When the flag is false the schema
            // value is not read and the nullable keeps its current value, which is null on a newly
            // built record. Example: cpuReservationLimitMhzSpecified false with
            // cpuReservationLimitMhz 0 leaves CpuReservationLimitMhz null rather than 0.
            if (schemaObject.cpuReservationLimitMhzSpecified) {
                this._cpuReservationLimitMhz = schemaObject.cpuReservationLimitMhz;
            }
            if (schemaObject.cpuReservationAllocationMhzSpecified) {
                this._cpuReservationAllocationMhz = schemaObject.cpuReservationAllocationMhz;
            }
            if (schemaObject.isEnabledSpecified) {
                this._isEnabled = schemaObject.isEnabled;
            }
            if (schemaObject.memoryReservationLimitMBSpecified) {
                this._memoryReservationLimitMB = schemaObject.memoryReservationLimitMB;
            }
            if (schemaObject.memoryReservationAllocationMBSpecified) {
                this._memoryReservationAllocationMB = schemaObject.memoryReservationAllocationMB;
            }
            if (schemaObject.isPrimarySpecified) {
                this._isPrimary = schemaObject.isPrimary;
            }
            this._providerVdc = schemaObject.providerVdc;
            this._vc = schemaObject.vc;
            this._vcName = schemaObject.vcName;
            // This count is an int, while the reservation values above are longs.
            if (schemaObject.numberOfVMsSpecified) {
                this._numberOfVMs = schemaObject.numberOfVMs;
            }
            // Runs after every field of this class is assigned, so the hook sees the whole record;
            // the base populate has already called it once for the inherited fields.
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        /// <summary>
        /// Backing fields for the properties below; none has an initialiser, so each starts as null
        /// until populated or set.
        /// </summary>
        private string _name;
        private string _resourcePoolMoref;
        /// <summary>
        /// Nullable so that a value missing from the response stays distinct from a real 0 or
        /// false.
        /// </summary>
        private System.Nullable<long> _cpuReservationLimitMhz;
        private System.Nullable<long> _cpuReservationAllocationMhz;
        private System.Nullable<bool> _isEnabled;
        private System.Nullable<long> _memoryReservationLimitMB;
        private System.Nullable<long> _memoryReservationAllocationMB;
        private System.Nullable<bool> _isPrimary;
        private string _providerVdc;
        private string _vc;
        private string _vcName;
        private System.Nullable<int> _numberOfVMs;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultProviderVdcResourcePoolRelationRecord : QueryResultRecord
    {
        #region Constructors

        // should never be needed
        public QueryResultProviderVdcResourcePoolRelationRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public string Name
        {
            // Plain pass-through: the setter does no validation, and the stored value is what
            // GetSchemaObject writes on its next call.
            get { return _name; }
            set { _name = value; }
        }
        /// <remarks/>
        public string ResourcePoolMoref
        {
            get { return _resourcePoolMoref; }
            set { _resourcePoolMoref = value; }
        }
        /// <remarks/>
        public System.Nullable<long> CpuReservationLimitMhz
        {
            // Setting this to null makes GetSchemaObject send cpuReservationLimitMhzSpecified as
            // false.
            get { return _cpuReservationLimitMhz; }
            set { _cpuReservationLimitMhz = value; }
        }
        /// <remarks/>
        public System.Nullable<long> CpuReservationAllocationMhz
        {
            get { return _cpuReservationAllocationMhz; }
            set { _cpuReservationAllocationMhz = value; }
        }
        /// <remarks/>
        public System.Nullable<bool> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
        /// <remarks/>
        public System.Nullable<long> MemoryReservationLimitMB
        {
            get { return _memoryReservationLimitMB; }
            set { _memoryReservationLimitMB = value; }
        }
        /// <remarks/>
        public System.Nullable<long> MemoryReservationAllocationMB
        {
            get { return _memoryReservationAllocationMB; }
            set { _memoryReservationAllocationMB = value; }
        }
        /// <remarks/>
        public System.Nullable<bool> IsPrimary
        {
            get { return _isPrimary; }
            set { _isPrimary = value; }
        }
        /// <remarks/>
        public string ProviderVdc
        {
            get { return _providerVdc; }
            set { _providerVdc = value; }
        }
        /// <remarks/>
        public string Vc
        {
            get { return _vc; }
            set { _vc = value; }
        }
        /// <remarks/>
        public string VcName
        {
            get { return _vcName; }
            set { _vcName = value; }
        }
        /// <remarks/>
        public System.Nullable<int> NumberOfVMs
        {
            get { return _numberOfVMs; }
            set { _numberOfVMs = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new schema object on every call from the current property values, inherited
        /// ones included. The order of the assignments does not matter because each one targets a
        /// separate field.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultProviderVdcResourcePoolRelationRecordType schemaObject = new Schema.QueryResultProviderVdcResourcePoolRelationRecordType();
            schemaObject.vcName = VcName;
            // Each nullable is paired with its flag. When HasValue is true, Value is copied and
            // the flag is set; otherwise only the flag is set to false. Example:
            // MemoryReservationLimitMB 2048 gives memoryReservationLimitMB 2048 with its flag
            // true, while null leaves the number untouched and the flag false.
            if (MemoryReservationLimitMB.HasValue) {
                schemaObject.memoryReservationLimitMB = MemoryReservationLimitMB.Value;
                schemaObject.memoryReservationLimitMBSpecified = true;
            }
            else {
                schemaObject.memoryReservationLimitMBSpecified = false;
            }
            if (IsPrimary.HasValue) {
                schemaObject.isPrimary = IsPrimary.Value;
                schemaObject.isPrimarySpecified = true;
            }
            else {
                schemaObject.isPrimarySpecified = false;
            }
            if (CpuReservationLimitMhz.HasValue) {
                schemaObject.cpuReservationLimitMhz = CpuReservationLimitMhz.Value;
                schemaObject.cpuReservationLimitMhzSpecified = true;
            }
            else {
                schemaObject.cpuReservationLimitMhzSpecified = false;
            }
            if (NumberOfVMs.HasValue) {
                schemaObject.numberOfVMs = NumberOfVMs.Value;
                schemaObject.numberOfVMsSpecified = true;
            }
            else {
                schemaObject.numberOfVMsSpecified = false;
            }
            schemaObject.providerVdc = ProviderVdc;
            // Type, AnyAttr, Id and Href are inherited from QueryResultRecord.
            schemaObject.type = Type;
            schemaObject.AnyAttr = AnyAttr;
            if (CpuReservationAllocationMhz.HasValue) {
                schemaObject.cpuReservationAllocationMhz = CpuReservationAllocationMhz.Value;
                schemaObject.cpuReservationAllocationMhzSpecified = true;
            }
            else {
                schemaObject.cpuReservationAllocationMhzSpecified = false;
            }
            if (IsEnabled.HasValue) {
                schemaObject.isEnabled = IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else {
                schemaObject.isEnabledSpecified = false;
            }

            schemaObject.id = Id;
            if (MemoryReservationAllocationMB.HasValue) {
                schemaObject.memoryReservationAllocationMB = MemoryReservationAllocationMB.Value;
                schemaObject.memoryReservationAllocationMBSpecified = true;
            }
            else {
                schemaObject.memoryReservationAllocationMBSpecified = false;
            }
            schemaObject.name = Name;
            schemaObject.vc = Vc;
            schemaObject.resourcePoolMoref = ResourcePoolMoref;
            schemaObject.href = Href; 
            // Each Link is converted through its own GetSchemaObject, keeping the original order.
            // Three links give a three-element array, an empty collection gives a zero-length
            // array, and a null collection leaves the schema Link unassigned.
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 
            
            // Metadata is converted only when present; otherwise the schema field is left
            // unassigned.
            if (this.Metadata != null) { 
                schemaObject.Metadata = (Schema.MetadataType)this.Metadata.GetSchemaObject(); 
            } 

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
