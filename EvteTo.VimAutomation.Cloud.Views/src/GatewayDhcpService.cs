/*
 * Holds a gateway DHCP service view: the IsEnabled flag inherited from NetworkService plus an
 * array of DHCP pool views. PopulateFromSchemaObject converts each schema pool entry, by index,
 * into a DhcpPoolService after base population. GetSchemaObject reverses this and also writes
 * AnyAttr, the extensions, and IsEnabled with its Specified marker.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayDhcpService : NetworkService
    {
        /// <summary>
        /// Null until a schema object with a Pool array is read or a caller assigns one.
        /// </summary>
        private DhcpPoolService[] _pool = null;
        
        internal GatewayDhcpService(EvteTo.VimAutomation.Cloud.Schema.GatewayDhcpServiceType schemaObject,
                                    CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayDhcpServiceType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayDhcpServiceType)schemaObjectData;
            
            // A null Pool leaves the field untouched, while a Pool of length 0 gives an empty
            // array, so null and empty stay distinct. For three schema pools the loop fills
            // indices 0, 1 and 2 in the same order.
            if ((schemaObject.Pool != null))
            {
                _pool = new DhcpPoolService[schemaObject.Pool.Length];
                for (int i = 0; (i < schemaObject.Pool.Length); i = (i + 1))
                {
                    _pool[i] = ConvertFromSchemaObject<DhcpPoolService>(schemaObject.Pool[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        public GatewayDhcpService()
        {
        }
        
        public DhcpPoolService[] Pool
        {
            get
            {
                return _pool;
            }
            set
            {
                _pool = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayDhcpServiceType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayDhcpServiceType();
            
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // IsEnabled belongs to the NetworkService base and is written here because this method
            // creates the schema object itself. A null value becomes IsEnabledSpecified false.
            if (this.IsEnabled.HasValue)
            {
                schemaObject.IsEnabled = this.IsEnabled.Value;
                schemaObject.IsEnabledSpecified = true;
            }
            else
            {
                schemaObject.IsEnabledSpecified = false;
            }
            // Each pool element must be non-null, since its GetSchemaObject is called without a
            // check.
            if ((this.Pool != null))
            {
                schemaObject.Pool = new EvteTo.VimAutomation.Cloud.Schema.DhcpPoolServiceType[this.Pool.Length];
                for (int i = 0; (i < this.Pool.Length); i = (i + 1))
                {
                    schemaObject.Pool[i] = (EvteTo.VimAutomation.Cloud.Schema.DhcpPoolServiceType)this.Pool[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
