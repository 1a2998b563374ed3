/*
 * Represents a capacity as a units string, an optional allocated amount and a limit, converting to
 * and from CapacityType. Allocated is nullable in the view and a value plus an AllocatedSpecified
 * flag in the schema. Limit is a plain long and is always written. CapacityWithUsage derives from
 * this class and writes these same three values again in its own GetSchemaObject.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class Capacity : VCloudExtensible
    {

        private string _units;

        private System.Nullable<long> _allocated;

        /// <summary>
        /// Not nullable, so an instance made with the parameterless constructor sends a Limit of 0
        /// unless it is set.
        /// </summary>
        private long _limit;

        internal Capacity(EvteTo.VimAutomation.Cloud.Schema.CapacityType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.CapacityType src = (EvteTo.VimAutomation.Cloud.Schema.CapacityType)(schemaObjectData);
            _units = src.Units;
            // If the schema omits Allocated, the field keeps its earlier value, which is null on a
            // new instance.
            if (src.AllocatedSpecified)
            {
                _allocated = src.Allocated;
            }
            _limit = src.Limit;
            AfterUpdateFromServer();
        }

        public Capacity()
        {
        }

        public string Units
        {
            get
            {
                return _units;
            }
            set
            {
                _units = value;
            }
        }

        public System.Nullable<long> Allocated
        {
            get
            {
                return _allocated;
            }
            set
            {
                _allocated = value;
            }
        }

        public long Limit
        {
            get
            {
                return _limit;
            }
            set
            {
                _limit = value;
            }
        }

        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CapacityType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.CapacityType();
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
            // For example, Allocated = 2048 gives Allocated 2048 with AllocatedSpecified true, and
            // null gives only AllocatedSpecified false.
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
            return schemaObject;
        }
    }
}
