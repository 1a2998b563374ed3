/*
 * Views a CoresPerSocket_Type element as an unsigned count plus a required flag. Populating copies
 * required and the unsigned value out of the schema object, and GetSchemaObject writes required,
 * the extra attributes and the value into a new CoresPerSocket_Type.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class OvfCoresPerSocket : CimUnsignedInt
    {
        //Required attribute
        private bool _required = true;
        
        #region LIFECYCLE
		
		internal OvfCoresPerSocket(EvteTo.VimAutomation.Cloud.Schema.CoresPerSocket_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        /// <summary>
        /// Base population runs first, then this level overwrites Required and Value from the same
        /// schema object.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
				
			EvteTo.VimAutomation.Cloud.Schema.CoresPerSocket_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.CoresPerSocket_Type) schemaObjectData;
          
            this._required = schemaObject.required;
            // The value is read through the cimUnsignedInt view of the schema object; for a count
            // of 4 cores, Value becomes 4u.
            this.Value = ((EvteTo.VimAutomation.Cloud.Schema.cimUnsignedInt)(schemaObject)).Value;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below)
        private uint _value;
        //Property for attribute required.
        public bool Required
        {
        	get
        	{
        		return this._required;
        	} 
        	set
        	{
        		this._required = value;
        	}
        }//Property for element Value.
        public uint Value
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
        /// <summary>
        /// A parameterless instance starts with Value 0 and Required true.
        /// </summary>
        public OvfCoresPerSocket(){}
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CoresPerSocket_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.CoresPerSocket_Type();

            schemaObject.required = this.Required;
            // AnyAttr is inherited and is carried across by a cast.
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
            schemaObject.Value = this.Value;

            return schemaObject;
        }
    }
}
