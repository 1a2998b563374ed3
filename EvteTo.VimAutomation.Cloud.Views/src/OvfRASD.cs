/*
 * Maps an OVF resource allocation settings record between the schema RASD_Type and a view object.
 * The internal constructor lets the CimResourceAllocationSettingData base read the shared CIM
 * properties and then copies the three OVF attributes: required, configuration and bound.
 * GetSchemaObject builds a new RASD_Type from the current property values. It converts each
 * non-null CIM wrapper through that wrapper's own GetSchemaObject and casts the result to the
 * schema type, so properties left null stay null in the output. Extension attributes and elements
 * are passed through unconverted.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views;

    /// <summary>
    /// Extends cim_ResourceAllocationSettingDataType, augmentig with OVF-specific properties and
    /// controlling serialization.
    /// </summary>
    public class OvfRASD : CimResourceAllocationSettingData
    {
        private string _configuration;
        private string _bound;
        /// <summary>
        /// Defaults to true, so an instance made with the parameterless constructor writes required
        /// = true unless the caller clears it.
        /// </summary>
        private bool _required = true;

        /// <summary>
        /// The base constructor runs first and fills the inherited CIM properties; only the
        /// OVF-specific fields are copied here.
        /// </summary>
        internal OvfRASD(RASD_Type schemaObject, CloudClient client) : base(schemaObject, client)
        {
            _required = schemaObject.required;
            _configuration = schemaObject.configuration;
            _bound = schemaObject.bound;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OvfRASD"/> class.
        /// </summary>
        public OvfRASD()
        {
        }

        /// <summary>
        /// Gets or sets the required.
        /// </summary>
        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public string Configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }

        /// <summary>
        /// Gets or sets the bound.
        /// </summary>
        public string Bound
        {
            get { return _bound; }
            set { _bound = value; }
        }

        internal override object GetSchemaObject()
        {
            // The object initializer sets the plain attributes; AnyAttr is assigned by reference,
            // not converted.
            var rasdType = new RASD_Type
                {
                    required = Required,
                    configuration = Configuration,
                    bound = Bound,
                    AnyAttr = AnyAttr
                };

            // Each optional CIM property is converted only when set; a null property leaves the
            // matching schema member at its default of null.
            if (Address != null)
            {
                rasdType.Address = (cimString) Address.GetSchemaObject();
            }
            if (AddressOnParent != null)
            {
                rasdType.AddressOnParent = (cimString) AddressOnParent.GetSchemaObject();
            }
            if (AllocationUnits != null)
            {
                rasdType.AllocationUnits = (cimString) AllocationUnits.GetSchemaObject();
            }
            if (AutomaticAllocation != null)
            {
                rasdType.AutomaticAllocation = (cimBoolean) AutomaticAllocation.GetSchemaObject();
            }
            if (AutomaticDeallocation != null)
            {
                rasdType.AutomaticDeallocation = (cimBoolean) AutomaticDeallocation.GetSchemaObject();
            }
            if (Caption != null)
            {
                // The target types are fully qualified because this class has properties named
                // Caption, ChangeableType, ConsumerVisibility, MappingBehavior and ResourceType,
                // which would otherwise shadow the schema type names inside this method.
                rasdType.Caption = (global::EvteTo.VimAutomation.Cloud.Schema.Caption) Caption.GetSchemaObject();
            }
            if (ChangeableType != null)
            {
                rasdType.ChangeableType =
                    (global::EvteTo.VimAutomation.Cloud.Schema.ChangeableType) ChangeableType.GetSchemaObject();
            }
            if (ConfigurationName != null)
            {
                rasdType.ConfigurationName = (cimString) ConfigurationName.GetSchemaObject();
            }
            // A multi-valued property becomes a new cimString array of equal length filled in
            // order, so three connections give a three-element array. Each element must be
            // non-null, since GetSchemaObject is called on it directly.
            if (Connection != null)
            {
                rasdType.Connection = new cimString[Connection.Length];
                for (int i = 0; i < Connection.Length; i++)
                {
                    rasdType.Connection[i] = (cimString) Connection[i].GetSchemaObject();
                }
            }
            if (ConsumerVisibility != null)
            {
                rasdType.ConsumerVisibility =
                    (global::EvteTo.VimAutomation.Cloud.Schema.ConsumerVisibility) ConsumerVisibility.GetSchemaObject();
            }
            if (Description != null)
            {
                rasdType.Description = (cimString) Description.GetSchemaObject();
            }
            if (ElementName != null)
            {
                rasdType.ElementName = (cimString) ElementName.GetSchemaObject();
            }
            if (Generation != null)
            {
                rasdType.Generation = (cimUnsignedLong) Generation.GetSchemaObject();
            }
            // HostResource follows the same per-element rule as Connection.
            if (HostResource != null)
            {
                rasdType.HostResource = new cimString[HostResource.Length];
                for (int i = 0; i < HostResource.Length; i++)
                {
                    rasdType.HostResource[i] = (cimString) HostResource[i].GetSchemaObject();
                }
            }
            if (InstanceID != null)
            {
                rasdType.InstanceID = (cimString) InstanceID.GetSchemaObject();
            }
            if (Limit != null)
            {
                rasdType.Limit = (cimUnsignedLong) Limit.GetSchemaObject();
            }
            if (MappingBehavior != null)
            {
                rasdType.MappingBehavior =
                    (global::EvteTo.VimAutomation.Cloud.Schema.MappingBehavior) MappingBehavior.GetSchemaObject();
            }
            if (OtherResourceType != null)
            {
                rasdType.OtherResourceType = (cimString) OtherResourceType.GetSchemaObject();
            }
            if (Parent != null)
            {
                rasdType.Parent = (cimString) Parent.GetSchemaObject();
            }
            if (PoolID != null)
            {
                rasdType.PoolID = (cimString) PoolID.GetSchemaObject();
            }
            if (Reservation != null)
            {
                rasdType.Reservation = (cimUnsignedLong) Reservation.GetSchemaObject();
            }
            if (ResourceSubType != null)
            {
                rasdType.ResourceSubType = (cimString) ResourceSubType.GetSchemaObject();
            }
            if (ResourceType != null)
            {
                // The view property ResourceType maps to the schema type ResourceType1, not to a
                // type of the same name.
                rasdType.ResourceType =
                    (global::EvteTo.VimAutomation.Cloud.Schema.ResourceType1) ResourceType.GetSchemaObject();
            }
            if (VirtualQuantity != null)
            {
                rasdType.VirtualQuantity = (cimUnsignedLong) VirtualQuantity.GetSchemaObject();
            }
            if (VirtualQuantityUnits != null)
            {
                rasdType.VirtualQuantityUnits = (cimString) VirtualQuantityUnits.GetSchemaObject();
            }
            if (Weight != null)
            {
                rasdType.Weight = (cimUnsignedInt) Weight.GetSchemaObject();
            }
            // Extension elements are attached last, by reference and without conversion.
            rasdType.Any = Any;

            return rasdType;
        }
    }
}
