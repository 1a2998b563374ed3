/*
 * Wraps a gateway's list of interfaces, converting between a GatewayInterfacesType schema object
 * and an array of GatewayInterface views. PopulateFromSchemaObject builds the array entry by entry
 * and then calls AfterUpdateFromServer. GetSchemaObject creates a new schema object, copies
 * AnyAttr and the extension array, and converts each interface back in the same order.
 * GatewayConfiguration holds one of these as its GatewayInterfaces property.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayInterfaces : VCloudExtensible
    {
        private GatewayInterface[] _gatewayInterface = null;
        
        internal GatewayInterfaces(EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType schemaObject,
                                   CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType)schemaObjectData;
            
            // For a schema list of two interfaces, the view array has length two in the same
            // order. A null list leaves the field unchanged, including any earlier value.
            if ((schemaObject.GatewayInterface != null))
            {
                _gatewayInterface = new GatewayInterface[schemaObject.GatewayInterface.Length];
                for (int i = 0; (i < schemaObject.GatewayInterface.Length); i = (i + 1))
                {
                    _gatewayInterface[i] = ConvertFromSchemaObject<GatewayInterface>(schemaObject.GatewayInterface[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        public GatewayInterfaces()
        {
        }

        public GatewayInterface[] GatewayInterface
        {
            get
            {
                return _gatewayInterface;
            }
            set
            {
                _gatewayInterface = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType();
            
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // The schema array is sized from the view array. Each entry must be non-null because
            // its GetSchemaObject is called directly.
            if ((this.GatewayInterface != null))
            {
                schemaObject.GatewayInterface = new EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType[this.GatewayInterface.Length];
                for (int i = 0; (i < this.GatewayInterface.Length); i = (i + 1))
                {
                    schemaObject.GatewayInterface[i] = (EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType)this.GatewayInterface[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
