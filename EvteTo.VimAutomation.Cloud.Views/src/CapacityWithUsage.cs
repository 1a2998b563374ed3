/*
 * Extends Capacity with optional reserved, used and overhead amounts and converts the whole set to
 * and from CapacityWithUsageType. Each of the three follows the Allocated pattern: nullable in the
 * view, and a value plus a Specified flag in the schema. Reading runs Capacity's population first
 * and then copies the three extra values. Writing builds a CapacityWithUsageType directly and
 * fills the inherited values itself.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class CapacityWithUsage : Capacity
    {

        private System.Nullable<long> _reserved;

        private System.Nullable<long> _used;

        private System.Nullable<long> _overhead;

        internal CapacityWithUsage(EvteTo.VimAutomation.Cloud.Schema.CapacityWithUsageType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {

            // Capacity's constructor already calls the virtual PopulateFromSchemaObject, which
            // dispatches to this override, so the fields are already set at this point. This call
            // repeats the whole copy, including AfterUpdateFromServer.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Runs Capacity's override, which copies units, allocated and limit and calls
            // AfterUpdateFromServer; that hook runs again at the end of this method.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.CapacityWithUsageType src =
                (EvteTo.VimAutomation.Cloud.Schema.CapacityWithUsageType)(schemaObjectData);
            // An unspecified value leaves its field as it was, so a repopulated instance keeps
            // earlier figures for any values the schema omits.
            if (src.ReservedSpecified)
            {
                _reserved = src.Reserved;
            }
            if (src.UsedSpecified)
            {
                _used = src.Used;
            }
            if (src.OverheadSpecified)
            {
                _overhead = src.Overhead;
            }
            AfterUpdateFromServer();
        }

        public CapacityWithUsage()
        {
        }

        public System.Nullable<long> Reserved
        {
            get
            {
                return _reserved;
            }
            set
            {
                _reserved = value;
            }
        }

        public System.Nullable<long> Used
        {
            get
            {
                return _used;
            }
            set
            {
                _used = value;
            }
        }

        public System.Nullable<long> Overhead
        {
            get
            {
                return _overhead;
            }
            set
            {
                _overhead = value;
            }
        }

        /// <summary>
        /// Does not call Capacity.GetSchemaObject, because that method creates a CapacityType.
        /// Units, Allocated and Limit are therefore copied here as well, so a value added to
        /// Capacity's conversion also has to be added here.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CapacityWithUsageType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.CapacityWithUsageType();
            schemaObject.AnyAttr = AnyAttr;
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }

            }

            schemaObject.Units = Units;
            if (Allocated.HasValue)
            {
                schemaObject.Allocated = Allocated.Value;
                schemaObject.AllocatedSpecified = true;
            }
            else
            {
                schemaObject.AllocatedSpecified = false;
            }

            schemaObject.Limit = Limit;
            if (Reserved.HasValue)
            {
                schemaObject.Reserved = Reserved.Value;
                schemaObject.ReservedSpecified = true;
            }
            else
            {
                schemaObject.ReservedSpecified = false;
            }

            // For example, Reserved = null and Used = 512 give ReservedSpecified false, Used 512
            // and UsedSpecified true.
            if (Used.HasValue)
            {
                schemaObject.Used = Used.Value;
                schemaObject.UsedSpecified = true;
            }
            else
            {
                schemaObject.UsedSpecified = false;
            }

            if (Overhead.HasValue)
            {
                schemaObject.Overhead = Overhead.Value;
                schemaObject.OverheadSpecified = true;
            }
            else
            {
                schemaObject.OverheadSpecified = false;
            }

            return schemaObject;
        }
    }
}
