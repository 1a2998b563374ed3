/*
 * Holds one capacity figure of a provider VDC (units, a total and optional allocation, reserved,
 * used and overhead values) and converts it between the view and Schema.ProviderVdcCapacityType.
 * The internal constructor and PopulateFromSchemaObject read the schema object, taking each
 * optional value only when its Specified flag is true. GetSchemaObject goes the other way and sets
 * each Specified flag from whether the nullable property holds a value. Total is a plain Int64
 * that is copied unconditionally in both directions, so it cannot be absent.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// currently this is not documented in VCD API documentation
    /// </summary>
    public class ProviderVdcCapacity : VCloudExtensible
    {
        private String _units;
        /// <summary>
        /// Allocation, reserved, used and overhead are nullable; null stands for a value the schema
        /// object did not mark as specified.
        /// </summary>
        private Nullable<Int64> _allocation;
        private Nullable<Int64> _reserved;
        private Int64 _total;
        private Nullable<Int64> _used;
        private Nullable<Int64> _overhead;

        /// <summary>
        /// The base constructor runs first, then this class's fields are filled from the same
        /// schema object.
        /// </summary>
        internal ProviderVdcCapacity(Schema.ProviderVdcCapacityType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            // Base fields are filled first, and AfterUpdateFromServer runs last, after every field
            // of this class is set.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcCapacityType data = (Schema.ProviderVdcCapacityType)schemaObjectData;
            _units = data.Units;
            // When a Specified flag is false the matching field is not assigned, so it keeps its
            // earlier value, which is null on a freshly constructed instance.
            if(data.AllocationSpecified)
            {
                _allocation = data.Allocation;
            }
            if(data.ReservedSpecified)
            {
                _reserved = data.Reserved;
            }
            // Total has no Specified flag and is copied as is, 0 included.
            _total = data.Total;
            if(data.UsedSpecified)
            {
                _used = data.Used;
            }
            if(data.OverheadSpecified)
            {
                _overhead = data.Overhead;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// The public constructor leaves every nullable figure null and Total at 0.
        /// </summary>
        public ProviderVdcCapacity() : base() { }

        public String Units
        {
            get { return _units; }
            set { _units = value; }
        }

        public Nullable<Int64> Allocation
        {
            get { return _allocation; }
            set { _allocation = value; }
        }
        
        public Nullable<Int64> Reserved
        {
            get { return _reserved; }
            set { _reserved = value; }
        }

        public Int64 Total
        {
            get { return _total; }
            set { _total = value; }
        }
        
        public Nullable<Int64> Used
        {
            get { return _used; }
            set { _used = value; }
        }
        
        public Nullable<Int64> Overhead
        {
            get { return _overhead; }
            set { _overhead = value; }
        }
        
        /// <summary>
        /// Builds a new schema object from the current property values; only AnyAttr, extensions
        /// and the capacity figures are written, with no href or type.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.ProviderVdcCapacityType data = new EvteTo.VimAutomation.Cloud.Schema.ProviderVdcCapacityType();
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                // Each extension is converted by its own GetSchemaObject; a null extension array
                // leaves the schema array unset.
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            data.Units = this.Units;
            // Example: Allocation = 2048 writes 2048 with AllocationSpecified true; Allocation =
            // null writes AllocationSpecified false and leaves Allocation at its default, so the
            // figure is flagged as absent.
            if(this.Allocation != null)
            {
                data.Allocation = (Int64)this.Allocation;
                data.AllocationSpecified = true;
            }
            else
            {
                data.AllocationSpecified = false;
            }
            if(this.Reserved != null)
            {
                data.Reserved = (Int64)this.Reserved;
                data.ReservedSpecified = true;
            }
            else
            {
                data.ReservedSpecified = false;
            }
            // Total is written unconditionally, matching how it is read.
            data.Total = this.Total;
            if(this.Used != null)
            {
                data.Used = (Int64)this.Used;
                data.UsedSpecified = true;
            }
            else
            {
                data.UsedSpecified = false;
            }
            if(this.Overhead != null)
            {
                data.Overhead = (Int64)this.Overhead;
                data.OverheadSpecified = true;
            }
            else
            {
                data.OverheadSpecified = false;
            }
            return data;
        }
    }
}
