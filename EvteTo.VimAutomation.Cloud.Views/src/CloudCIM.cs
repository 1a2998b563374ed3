/*
 * Defines the single-value wrappers that the setting data views convert to and from schema types.
 * CimString holds a string plus extra XML attributes and maps to cimString. CimCaption and
 * CimChangeable extend the string and unsigned short wrappers, and three more types extend
 * CimAnySimple. Each of these overrides GetSchemaObject to build its own schema type, so the
 * parent views can cast the result. ToString returns the held value as text.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using SysXml = System.Xml;

    using EvteTo.VimAutomation.Cloud.Schema;
	
    /// <summary>
    /// Maps to ResourceType1, the type CimResourceAllocationSettingData casts to when writing
    /// ResourceType.
    /// </summary>
    public class CimRASDResource : CimAnySimple
    {
		internal CimRASDResource (ResourceType1 schemaObject, CloudClient client) : base (schemaObject, client)
		{
		}
	  
		public CimRASDResource ()
		{
		}
		
        internal override object GetSchemaObject()
        {
            ResourceType1 retVal = new ResourceType1();
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            // Only AnyAttr and Value are set on the new schema object.
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
	}
	
    public class CimConsumerVisibility : CimAnySimple
	{
		internal CimConsumerVisibility (ConsumerVisibility schemaObject, CloudClient client) : base (schemaObject, client)
		{
		}
		
		public CimConsumerVisibility ()
		{
		}
		
        internal override object GetSchemaObject()
        {
            ConsumerVisibility retVal = new ConsumerVisibility();
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class CimMappingBehavior : CimAnySimple
	{
		internal CimMappingBehavior (MappingBehavior schemaObject, CloudClient client) : base (schemaObject, client)
		{
		}
	  
		public CimMappingBehavior ()
		{
		}
	
        internal override object GetSchemaObject()
        {
            MappingBehavior retVal = new MappingBehavior();
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

	/// <summary>
	/// Inherits Value and AnyAttr and changes only the schema type produced, which is
	/// ChangeableType.
	/// </summary>
	public class CimChangeable : CimUnsignedShort
    {
		internal CimChangeable (ChangeableType schemaObject, CloudClient client) : base (schemaObject, client)
		{
		}
		
		public CimChangeable ()
		{
		}

        internal override object GetSchemaObject()
        {
            ChangeableType retVal = new ChangeableType();
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

	/// <summary>
	/// Reuses CimString's storage but returns a Caption from GetSchemaObject, so a caption converts
	/// to the type CimResourceAllocationSettingData casts to rather than to cimString.
	/// </summary>
	public class CimCaption : CimString
    {
		internal CimCaption (Caption schemaObject, CloudClient client) : base (schemaObject, client)
		{
		}
		
		public CimCaption ()
		{
		}

        internal override object GetSchemaObject()
        {
            Caption retVal = new Caption();
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            // Returns Value directly, which is null when no value was set.
            return Value;
        }
    }

	public class CimString : SchemaConvertable
    {
		private SysXml.XmlAttribute[] _anyAttr;
		private string _value;

        /// <summary>
        /// Sets only the value. AnyAttr stays null, and no schema object or client is involved.
        /// </summary>
        public CimString(string value)
		{
			this._value = value;			
		}
		
		internal CimString (cimString schemaObject, CloudClient client) : base (schemaObject, client)
		{
			this.PopulateFromSchemaObject(schemaObject, client);
		}
		
		internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
		{
			base.PopulateFromSchemaObject (schemaObjectData, client);
			cimString data = (cimString)schemaObjectData;
			this._anyAttr = (SysXml.XmlAttribute[])data.AnyAttr;
			// Value is assigned before AfterUpdateFromServer runs, so that call sees the new
			// string.
			this.Value = data.Value;
			this.AfterUpdateFromServer ();
		}
		
		public CimString ()
		{
		}
		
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
		
		public string Value
        {
			get
            {
				return this._value;
			}
			set
            {
				this._value = value;
			}
		}

        internal override object GetSchemaObject()
        {
            cimString retVal = new cimString();
            // Builds a new cimString on each call from the current AnyAttr and Value.
            retVal.AnyAttr = (SysXml.XmlAttribute[])this.AnyAttr;
            retVal.Value = this.Value;
            return retVal;
        }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
