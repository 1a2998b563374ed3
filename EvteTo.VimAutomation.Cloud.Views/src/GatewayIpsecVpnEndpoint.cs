/*
 * Describes one IPsec VPN endpoint as a network reference and a public IP string, converted to and
 * from GatewayIpsecVpnEndpointType. PopulateFromSchemaObject converts the network through
 * ConvertFromSchemaObject and copies the IP string unchanged. GetSchemaObject writes AnyAttr, the
 * extensions, the network when it is non-null, and the IP. GatewayIpsecVpnService keeps an array
 * of these as its Endpoint property.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayIpsecVpnEndpoint : VCloudExtensible
    {
        private Reference _network = null;
        private string _publicIp = null;
        
        internal GatewayIpsecVpnEndpoint(EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType schemaObject,
                                         CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType)schemaObjectData;
            
            _network = ConvertFromSchemaObject<Reference>(schemaObject.Network, client);
            // The IP stays a plain string with no parsing or format check here, so any value the
            // schema holds is kept, null included.
            _publicIp = schemaObject.PublicIp;
            AfterUpdateFromServer();
        }
        
        public GatewayIpsecVpnEndpoint()
        {
        }
        
        ///<remarks>Reference of the network through which the Ika endpoint is reachable.</remarks>
        public Reference Network
        {
            get
            {
                return _network;
            }
            set
            {
                _network = value;
            }
        }
        
        ///<remarks>Public IP through which the IP is exposed. If the network is external, IP will come from the external IP pool. If network is direct organizational network, IP is specified by the user.</remarks>
        public string PublicIp
        {
            get
            {
                return _publicIp;
            }
            set
            {
                _publicIp = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType();
            
            // AnyAttr and the extension array are copied into the new schema object first, then
            // the endpoint's own two fields.
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // A null Network is skipped, leaving the schema field unset, while PublicIp is written
            // even when null.
            if (this.Network != null)
            {
                schemaObject.Network = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Network.GetSchemaObject();
            }
            schemaObject.PublicIp = this.PublicIp;
            return schemaObject;
        }
    }
}
