/*
 * Maps one resource allocation record between its schema form,
 * CIM_ResourceAllocationSettingData_Type, and a view object with a settable property per field.
 * The internal constructor runs PopulateFromSchemaObject. That method calls the base populate
 * step, converts each schema field into its view wrapper, converts the Connection and HostResource
 * arrays element by element, copies the open XML attribute and element arrays, and then calls
 * AfterUpdateFromServer. GetSchemaObject runs the same path the other way, building a fresh schema
 * object from the current property values. Both methods must list the same fields, with matching
 * schema and view types, for a value to make the trip out and back.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;

	
	/// <summary>
	/// Each Cim* field below holds a wrapper whose own GetSchemaObject produces the schema type
	/// that GetSchemaObject here casts to. A field's view type and its cast must therefore change
	/// together.
	/// </summary>
	public class CimResourceAllocationSettingData : SchemaConvertable
	{
		/// <summary>
		/// _anyAttr and _any hold the extra XML attributes and elements of the schema object. They
		/// are passed through in both directions without any per-element conversion.
		/// </summary>
		private System.Xml.XmlAttribute[] _anyAttr;
		private CimString _address;
		private CimString _addressOnParent;
		private CimString _allocationUnits;
		private CimBoolean _automaticAllocation;
		private CimBoolean _automaticDeallocation;
		private CimCaption _caption;
		private CimChangeable _changeableType;
		private CimString _configurationName;
		/// <summary>
		/// Connection and HostResource are arrays of wrappers. On a fresh instance, null means the
		/// schema object had no array, while an empty array means it had one with no items.
		/// </summary>
		private CimString[] _connection;
		private CimConsumerVisibility _consumerVisibility;
		private CimString _description;
		private CimString _elementName;
		private CimUnsignedLong _generation;
		private CimString[] _hostResource;
		private CimString _instanceID;
		private CimUnsignedLong _limit;
		private CimMappingBehavior _mappingBehavior;
		private CimString _otherResourceType;
		private CimString _parent;
		private CimString _poolID;
		private CimUnsignedLong _reservation;
		private CimString _resourceSubType;
		private CimRASDResource _resourceType;
		private CimUnsignedLong _virtualQuantity;
		private CimString _virtualQuantityUnits;
		private CimUnsignedInt _weight;
		private System.Xml.XmlElement[] _any;
		
		/// <summary>
		/// Builds a view from an existing schema object. The base constructor runs first with the
		/// same arguments, and then every field of this type is filled from schemaObject.
		/// </summary>
		internal CimResourceAllocationSettingData(CIM_ResourceAllocationSettingData_Type schemaObject, CloudClient client) : 
				base(schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		/// <summary>
		/// viewData must be a CIM_ResourceAllocationSettingData_Type, or the cast below throws
		/// InvalidCastException. Every scalar field is overwritten on each call, so this method can
		/// also refresh an instance that is already in use.
		/// </summary>
		internal override void PopulateFromSchemaObject(object viewData, CloudClient client)
		{
            // Base state is populated first, before any field of this type is assigned.
            base.PopulateFromSchemaObject(viewData, client);
			CIM_ResourceAllocationSettingData_Type data = (CIM_ResourceAllocationSettingData_Type)viewData;
			this._anyAttr = data.AnyAttr;
			this._address = ConvertFromSchemaObject<CimString>(data.Address, client);
			this._addressOnParent = ConvertFromSchemaObject<CimString>(data.AddressOnParent, client);
			this._allocationUnits = ConvertFromSchemaObject<CimString>(data.AllocationUnits, client);
			this._automaticAllocation = ConvertFromSchemaObject<CimBoolean>(data.AutomaticAllocation, client);
			this._automaticDeallocation = ConvertFromSchemaObject<CimBoolean>(data.AutomaticDeallocation, client);
			this._caption = ConvertFromSchemaObject<CimCaption>(data.Caption, client);
			this._changeableType = ConvertFromSchemaObject<CimChangeable>(data.ChangeableType, client);
			this._configurationName = ConvertFromSchemaObject<CimString>(data.ConfigurationName, client);
			// When the schema array is null, the field is not touched: it stays null on a new
			// instance but keeps its earlier array if the instance is repopulated. Otherwise a
			// same-length array is built. For example, two schema strings give a CimString[2],
			// with index 0 and then index 1 converted in order.
			if ((data.Connection != null)) {
				this._connection = new CimString[data.Connection.Length];
				for (int i = 0; (i < data.Connection.Length); i = (i + 1)) {
					this._connection[i] = ConvertFromSchemaObject<CimString>(data.Connection[i], client);
				}
			}
			this._consumerVisibility = ConvertFromSchemaObject<CimConsumerVisibility>(data.ConsumerVisibility, client);
			this._description = ConvertFromSchemaObject<CimString>(data.Description, client);
			this._elementName = ConvertFromSchemaObject<CimString>(data.ElementName, client);
			this._generation = ConvertFromSchemaObject<CimUnsignedLong>(data.Generation, client);
			// Same rule as Connection: a null schema array leaves _hostResource as it was, and an
			// empty one gives an empty array.
			if ((data.HostResource != null)) {
				this._hostResource = new CimString[data.HostResource.Length];
				for (int i = 0; (i < data.HostResource.Length); i = (i + 1)) {
					this._hostResource[i] = ConvertFromSchemaObject<CimString>(data.HostResource[i], client);
				}
			}
			this._instanceID = ConvertFromSchemaObject<CimString>(data.InstanceID, client);
			this._limit = ConvertFromSchemaObject<CimUnsignedLong>(data.Limit, client);
			this._mappingBehavior = ConvertFromSchemaObject<CimMappingBehavior>(data.MappingBehavior, client);
			this._otherResourceType = ConvertFromSchemaObject<CimString>(data.OtherResourceType, client);
			this._parent = ConvertFromSchemaObject<CimString>(data.Parent, client);
			this._poolID = ConvertFromSchemaObject<CimString>(data.PoolID, client);
			this._reservation = ConvertFromSchemaObject<CimUnsignedLong>(data.Reservation, client);
			this._resourceSubType = ConvertFromSchemaObject<CimString>(data.ResourceSubType, client);
			this._resourceType = ConvertFromSchemaObject<CimRASDResource>(data.ResourceType, client);
			this._virtualQuantity = ConvertFromSchemaObject<CimUnsignedLong>(data.VirtualQuantity, client);
			this._virtualQuantityUnits = ConvertFromSchemaObject<CimString>(data.VirtualQuantityUnits, client);
			this._weight = ConvertFromSchemaObject<CimUnsignedInt>(data.Weight, client);
			this._any = data.Any;
			// Called last, after every field is assigned, so whatever runs in it sees the complete
			// new state. New field assignments belong above this call.
			this.AfterUpdateFromServer();
		}
		
		/// <summary>
		/// Leaves every field null. GetSchemaObject on such an instance returns a schema object
		/// with only AnyAttr and Any assigned, both null.
		/// </summary>
		public CimResourceAllocationSettingData()
		{
		}
		
		
		/// <summary>
		/// The properties only store and return their fields, with no validation. A value set here
		/// is read back only when GetSchemaObject builds a schema object.
		/// </summary>
		public System.Xml.XmlAttribute[] AnyAttr
		{
			get
			{
				return this._anyAttr;
			}
			set
			{
				this._anyAttr = value;
			}
		}
		
		public CimString Address
		{
			get
			{
				return this._address;
			}
			set
			{
				this._address = value;
			}
		}
		
		public CimString AddressOnParent
		{
			get
			{
				return this._addressOnParent;
			}
			set
			{
				this._addressOnParent = value;
			}
		}
		
		public CimString AllocationUnits
		{
			get
			{
				return this._allocationUnits;
			}
			set
			{
				this._allocationUnits = value;
			}
		}
		
		public CimBoolean AutomaticAllocation
		{
			get
			{
				return this._automaticAllocation;
			}
			set
			{
				this._automaticAllocation = value;
			}
		}
		
		public CimBoolean AutomaticDeallocation
		{
			get
			{
				return this._automaticDeallocation;
			}
			set
			{
				this._automaticDeallocation = value;
			}
		}
		
		public CimCaption Caption
		{
			get
			{
				return this._caption;
			}
			set
			{
				this._caption = value;
			}
		}
		
		public CimChangeable ChangeableType
		{
			get
			{
				return this._changeableType;
			}
			set
			{
				this._changeableType = value;
			}
		}
		
		public CimString ConfigurationName
		{
			get
			{
				return this._configurationName;
			}
			set
			{
				this._configurationName = value;
			}
		}
		
		/// <summary>
		/// The array is returned and stored by reference, so changing an element through the
		/// returned array changes this view's state.
		/// </summary>
		public CimString[] Connection
		{
			get
			{
				return this._connection;
			}
			set
			{
				this._connection = value;
			}
		}
		
		public CimConsumerVisibility ConsumerVisibility
		{
			get
			{
				return this._consumerVisibility;
			}
			set
			{
				this._consumerVisibility = value;
			}
		}
		
		public CimString Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		public CimString ElementName
		{
			get
			{
				return this._elementName;
			}
			set
			{
				this._elementName = value;
			}
		}
		
		public CimUnsignedLong Generation
		{
			get
			{
				return this._generation;
			}
			set
			{
				this._generation = value;
			}
		}
		
		public CimString[] HostResource
		{
			get
			{
				return this._hostResource;
			}
			set
			{
				this._hostResource = value;
			}
		}
		
		public CimString InstanceID
		{
			get
			{
				return this._instanceID;
			}
			set
			{
				this._instanceID = value;
			}
		}
		
		public CimUnsignedLong Limit
		{
			get
			{
				return this._limit;
			}
			set
			{
				this._limit = value;
			}
		}
		
		public CimMappingBehavior MappingBehavior
		{
			get
			{
				return this._mappingBehavior;
			}
			set
			{
				this._mappingBehavior = value;
			}
		}
		
		public CimString OtherResourceType
		{
			get
			{
				return this._otherResourceType;
			}
			set
			{
				this._otherResourceType = value;
			}
		}
		
		public CimString Parent
		{
			get
			{
				return this._parent;
			}
			set
			{
				this._parent = value;
			}
		}
		
		public CimString PoolID
		{
			get
			{
				return this._poolID;
			}
			set
			{
				this._poolID = value;
			}
		}
		
		public CimUnsignedLong Reservation
		{
			get
			{
				return this._reservation;
			}
			set
			{
				this._reservation = value;
			}
		}
		
		public CimString ResourceSubType
		{
			get
			{
				return this._resourceSubType;
			}
			set
			{
				this._resourceSubType = value;
			}
		}
		
		public CimRASDResource ResourceType
		{
			get
			{
				return this._resourceType;
			}
			set
			{
				this._resourceType = value;
			}
		}
		
		public CimUnsignedLong VirtualQuantity
		{
			get
			{
				return this._virtualQuantity;
			}
			set
			{
				this._virtualQuantity = value;
			}
		}
		
		public CimString VirtualQuantityUnits
		{
			get
			{
				return this._virtualQuantityUnits;
			}
			set
			{
				this._virtualQuantityUnits = value;
			}
		}
		
		public CimUnsignedInt Weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this._weight = value;
			}
		}
		
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this._any;
			}
			set
			{
				this._any = value;
			}
		}
		
		/// <summary>
		/// Builds a new schema object on each call from the current property values, so changes
		/// made through the setters are included. A property left null is skipped, which leaves
		/// that schema field as the new object holds it.
		/// </summary>
		internal override object GetSchemaObject()
		{
			CIM_ResourceAllocationSettingData_Type retVal = new CIM_ResourceAllocationSettingData_Type();
			// AnyAttr and Any are assigned as they are, with no per-element conversion.
			retVal.AnyAttr = this.AnyAttr;
			if ((this.Address != null)) {
				retVal.Address = ((cimString)this.Address.GetSchemaObject());
			}
			if ((this.AddressOnParent != null)) {
				retVal.AddressOnParent = ((cimString)this.AddressOnParent.GetSchemaObject());
			}
			if ((this.AllocationUnits != null)) {
				retVal.AllocationUnits = ((cimString)this.AllocationUnits.GetSchemaObject());
			}
			if ((this.AutomaticAllocation != null)) {
				retVal.AutomaticAllocation = ((cimBoolean)this.AutomaticAllocation.GetSchemaObject());
			}
			if ((this.AutomaticDeallocation != null)) {
				retVal.AutomaticDeallocation = ((cimBoolean)this.AutomaticDeallocation.GetSchemaObject());
			}
			if ((this.Caption != null)) {
				// CimCaption overrides GetSchemaObject to return a Caption, which is what makes
				// this cast succeed. The same pairing holds for ChangeableType,
				// ConsumerVisibility, MappingBehavior and ResourceType below.
				retVal.Caption = ((Caption)this.Caption.GetSchemaObject());
			}
			if ((this.ChangeableType != null)) {
				retVal.ChangeableType = ((ChangeableType)this.ChangeableType.GetSchemaObject());
			}
			if ((this.ConfigurationName != null)) {
				retVal.ConfigurationName = ((cimString)this.ConfigurationName.GetSchemaObject());
			}
			// The array is checked for null but its elements are not, so every element must be
			// non-null, since GetSchemaObject is called on each one directly. An empty array
			// yields an empty cimString array, so empty and absent stay distinct.
			if ((this.Connection != null)) {
				retVal.Connection = new cimString[this.Connection.Length];
				for (int i = 0; (i < this.Connection.Length); i = (i + 1)) {
					retVal.Connection[i] = ((cimString)this.Connection[i].GetSchemaObject());
				}
			}
			if ((this.ConsumerVisibility != null)) {
				retVal.ConsumerVisibility = ((ConsumerVisibility)this.ConsumerVisibility.GetSchemaObject());
			}
			if ((this.Description != null)) {
				retVal.Description = ((cimString)this.Description.GetSchemaObject());
			}
			if ((this.ElementName != null)) {
				retVal.ElementName = ((cimString)this.ElementName.GetSchemaObject());
			}
			if ((this.Generation != null)) {
				retVal.Generation = ((cimUnsignedLong)this.Generation.GetSchemaObject());
			}
			// Converted with the same rules as Connection.
			if ((this.HostResource != null)) {
				retVal.HostResource = new cimString[this.HostResource.Length];
				for (int i = 0; (i < this.HostResource.Length); i = (i + 1)) {
					retVal.HostResource[i] = ((cimString)this.HostResource[i].GetSchemaObject());
				}
			}
			if ((this.InstanceID != null)) {
				retVal.InstanceID = ((cimString)this.InstanceID.GetSchemaObject());
			}
			if ((this.Limit != null)) {
				retVal.Limit = ((cimUnsignedLong)this.Limit.GetSchemaObject());
			}
			if ((this.MappingBehavior != null)) {
				retVal.MappingBehavior = ((MappingBehavior)this.MappingBehavior.GetSchemaObject());
			}
			if ((this.OtherResourceType != null)) {
				retVal.OtherResourceType = ((cimString)this.OtherResourceType.GetSchemaObject());
			}
			if ((this.Parent != null)) {
				retVal.Parent = ((cimString)this.Parent.GetSchemaObject());
			}
			if ((this.PoolID != null)) {
				retVal.PoolID = ((cimString)this.PoolID.GetSchemaObject());
			}
			if ((this.Reservation != null)) {
				retVal.Reservation = ((cimUnsignedLong)this.Reservation.GetSchemaObject());
			}
			if ((this.ResourceSubType != null)) {
				retVal.ResourceSubType = ((cimString)this.ResourceSubType.GetSchemaObject());
			}
			if ((this.ResourceType != null)) {
				// ResourceType1 is the schema type that CimRASDResource.GetSchemaObject creates.
				retVal.ResourceType = ((ResourceType1)this.ResourceType.GetSchemaObject());
			}
			if ((this.VirtualQuantity != null)) {
				retVal.VirtualQuantity = ((cimUnsignedLong)this.VirtualQuantity.GetSchemaObject());
			}
			if ((this.VirtualQuantityUnits != null)) {
				retVal.VirtualQuantityUnits = ((cimString)this.VirtualQuantityUnits.GetSchemaObject());
			}
			if ((this.Weight != null)) {
				retVal.Weight = ((cimUnsignedInt)this.Weight.GetSchemaObject());
			}
			retVal.Any = this.Any;
			return retVal;
		}
	}
}
