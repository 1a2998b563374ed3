/*
 * Holds the key, value and required flag shared by the OvfConfig and OvfExtraConfig views.
 * Populating from a ConfigKeyValue_Type copies all three fields, and the subclasses read them back
 * through the properties when they build their own schema objects.
 */
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public abstract class OvfConfigKeyValue : SchemaConvertable
    {

        //Required attribute
        private bool _required = true;
        
        #region LIFECYCLE
		
		/// <summary>
		/// Subclass constructors pass their own schema types here, so those types must convert to
		/// ConfigKeyValue_Type for the call to compile.
		/// </summary>
		internal OvfConfigKeyValue(EvteTo.VimAutomation.Cloud.Schema.ConfigKeyValue_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
				
			EvteTo.VimAutomation.Cloud.Schema.ConfigKeyValue_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.ConfigKeyValue_Type) schemaObjectData;
          
            this._key = schemaObject.key;
            this._value = schemaObject.value;
            // Overwrites the default of true, so a schema object whose required is false gives
            // Required false.
            this._required = schemaObject.required;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below)
        private string _key;
        //Element (must appear in order listed below)
        private string _value;
        //Property for element key.
        public string Key
        {
        	get
        	{
        		return this._key;
        	} 
        	set
        	{
        		this._key = value;
        	}
        }//Property for element value.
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
        }//Property for attribute required.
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
        }
        /// <summary>
        /// A parameterless instance has Key and Value null and Required true until the properties
        /// are set.
        /// </summary>
        public OvfConfigKeyValue(){}
    }
}
