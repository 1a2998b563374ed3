/*
 * Models a gateway's IPsec VPN service as a NetworkService with two arrays, endpoints and tunnels,
 * converted to and from GatewayIpsecVpnServiceType. PopulateFromSchemaObject fills both arrays
 * after the base class has run, then calls AfterUpdateFromServer. GetSchemaObject builds a new
 * schema object and writes AnyAttr, the extensions, and the inherited IsEnabled flag with its
 * Specified marker, then each array element by element. The two arrays are handled independently,
 * so a service can carry endpoints without tunnels or the reverse.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayIpsecVpnService : NetworkService
    {
        /// <summary>
        /// Both arrays start null and stay null until a schema object carrying that array is read
        /// or a caller assigns one.
        /// </summary>
        private GatewayIpsecVpnEndpoint[] _endpoint = null;
        private GatewayIpsecVpnTunnel[] _tunnel = null;
        
        internal GatewayIpsecVpnService(EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnServiceType schemaObject,
                                        CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnServiceType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnServiceType)schemaObjectData;
            
            // Each array is read only when present, so a missing Endpoint leaves _endpoint as it
            // was even if Tunnel is present. For two endpoints and three tunnels, the result is
            // arrays of lengths 2 and 3 in schema order.
            if ((schemaObject.Endpoint != null))
            {
                _endpoint = new GatewayIpsecVpnEndpoint[schemaObject.Endpoint.Length];
                for (int i = 0; (i < schemaObject.Endpoint.Length); i = (i + 1))
                {
                    _endpoint[i] = ConvertFromSchemaObject<GatewayIpsecVpnEndpoint>(schemaObject.Endpoint[i], client);
                }
            }
            if ((schemaObject.Tunnel != null))
            {
                _tunnel = new GatewayIpsecVpnTunnel[schemaObject.Tunnel.Length];
                for (int i = 0; (i < schemaObject.Tunnel.Length); i = (i + 1))
                {
                    _tunnel[i] = ConvertFromSchemaObject<GatewayIpsecVpnTunnel>(schemaObject.Tunnel[i], client);
                }
            }
            // AfterUpdateFromServer runs only after both arrays have been filled.
            AfterUpdateFromServer();
        }
        
        public GatewayIpsecVpnService()
        {
        }
        
        ///<remarks>End points for the IPsec VPN. These are configured by vcd with the help of ipsec vpn config controller.</remarks>
        public GatewayIpsecVpnEndpoint[] Endpoint
        {
            get
            {
                return _endpoint;
            }
            set
            {
                _endpoint = value;
            }
        }
        
        ///<remarks>Set of all IPsec VPN tunnels</remarks>
        public GatewayIpsecVpnTunnel[] Tunnel
        {
            get
            {
                return _tunnel;
            }
            set
            {
                _tunnel = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnServiceType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnServiceType();
            
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // IsEnabled belongs to NetworkService. Null writes only IsEnabledSpecified false,
            // while true or false writes the value with Specified true.
            if (this.IsEnabled.HasValue)
            {
                schemaObject.IsEnabled = this.IsEnabled.Value;
                schemaObject.IsEnabledSpecified = true;
            }
            else
            {
                schemaObject.IsEnabledSpecified = false;
            }
            // A null Endpoint array leaves the schema field unset, and an empty one produces an
            // empty schema array.
            if ((this.Endpoint != null))
            {
                schemaObject.Endpoint = new EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType[this.Endpoint.Length];
                for (int i = 0; (i < this.Endpoint.Length); i = (i + 1))
                {
                    schemaObject.Endpoint[i] = (EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnEndpointType)this.Endpoint[i].GetSchemaObject();
                }
            }
            // Tunnel entries are cast to GatewayIpsecVpnTunnelType, so each element's
            // GetSchemaObject must return that type and no element may be null.
            if ((this.Tunnel != null))
            {
                schemaObject.Tunnel = new EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnTunnelType[this.Tunnel.Length];
                for (int i = 0; (i < this.Tunnel.Length); i = (i + 1))
                {
                    schemaObject.Tunnel[i] = (EvteTo.VimAutomation.Cloud.Schema.GatewayIpsecVpnTunnelType)this.Tunnel[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
