/*
 * Holds one mapping entry made of two strings, OvfNetwork and VdcNetwork, and copies them to and
 * from the schema type that has the same short name. PopulateFromSchemaObject reads both strings
 * in, and GetSchemaObject writes them to a new schema object.
 */
using System;

#region AdditionalImports
using EvteTo.VimAutomation.ViCore.Interop.V1;
using Spring.Http.Client;
using Spring.Http.Converters;
using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters.Json;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml.Serialization;
#endregion

namespace EvteTo.VimAutomation.Cloud.Views
{
    public  class OvfToVdcNetworkMapTypeEntry  : SchemaConvertable 
     
    {
        /// <summary>
        /// The schema type is written fully qualified because this view class has the same short
        /// name.
        /// </summary>
        internal OvfToVdcNetworkMapTypeEntry(EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry schemaObject, CloudClient client) : base(schemaObject, client)  
        {
            PopulateFromSchemaObject(schemaObject, client);
        }


        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);            
            EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry schemaObject = (EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry) schemaObjectData;
            
            
            // Both strings are copied as they are, and null values pass through unchanged.
            this._ovfNetwork = schemaObject.ovfNetwork;
            
            this._vdcNetwork = schemaObject.vdcNetwork;
            AfterUpdateFromServer();
        }

        
        public OvfToVdcNetworkMapTypeEntry()
        {
        }
        
        
        public String OvfNetwork {
            get {
                return _ovfNetwork;
            }
            set {
                _ovfNetwork = value;
            }
        }
        
        public String VdcNetwork {
            get {
                return _vdcNetwork;
            }
            set {
                _vdcNetwork = value;
            }
        }

        internal override object GetSchemaObject()

        {
            // Each call returns a new schema object, so changing that object does not change this
            // view.
            var schemaObj = new EvteTo.VimAutomation.Cloud.Schema.OvfToVdcNetworkMapTypeEntry();
            
            schemaObj.vdcNetwork = VdcNetwork;
            
            schemaObj.ovfNetwork = OvfNetwork;
            
            return schemaObj;
        }
        
        
        private  String _ovfNetwork;

        private  String _vdcNetwork;


    }

    

    
}
