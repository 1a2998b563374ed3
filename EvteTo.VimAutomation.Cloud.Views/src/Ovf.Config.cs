/*
 * Wraps a Config_Type schema element as a key, value and required flag: the inherited populate
 * step copies the three values in, and GetSchemaObject builds a fresh Config_Type from the current
 * properties.
 */
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class OvfConfig : OvfConfigKeyValue
    {

        
		#region LIFECYCLE
		
		internal OvfConfig(EvteTo.VimAutomation.Cloud.Schema.Config_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
		{
            PopulateFromSchemaObject(schemaObject, client);
		}
		
		#endregion
		
		#region METHODS
		
        /// <summary>
        /// Key, Value and Required are filled by the base override, and this level adds only the
        /// final AfterUpdateFromServer call; the cast throws InvalidCastException for any other
        /// schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
				
			EvteTo.VimAutomation.Cloud.Schema.Config_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.Config_Type) schemaObjectData;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        public OvfConfig(){}
        internal override object GetSchemaObject()
        {
            // A new object is built on each call, so changing it does not change this view.
            EvteTo.VimAutomation.Cloud.Schema.Config_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.Config_Type();

            schemaObject.value = this.Value;
            schemaObject.required = this.Required;
            schemaObject.key = this.Key;

            return schemaObject;
        }
    }
}
