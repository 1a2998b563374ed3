/*
 * Wraps an ExtraConfig_Type element with the key, value and required flag kept by
 * OvfConfigKeyValue, mirroring OvfConfig but for the ExtraConfig schema type, so that writes
 * produce that element type.
 */
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class OvfExtraConfig : OvfConfigKeyValue
    {

        
        #region LIFECYCLE
        
        internal OvfExtraConfig(EvteTo.VimAutomation.Cloud.Schema.ExtraConfig_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        #endregion
        
        #region METHODS
        
        /// <summary>
        /// All fields come from the base override; this level only checks the type by casting and
        /// then calls AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
                
            EvteTo.VimAutomation.Cloud.Schema.ExtraConfig_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.ExtraConfig_Type) schemaObjectData;

            this.AfterUpdateFromServer();
        
        }
        
        #endregion
        public OvfExtraConfig(){}
        /// <summary>
        /// Each call returns a new schema object carrying the current Key, Value and Required.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.ExtraConfig_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.ExtraConfig_Type();

            schemaObject.value = this.Value;
            schemaObject.required = this.Required;
            schemaObject.key = this.Key;

            return schemaObject;
        }
    }
}
