/*
 * Represents the set of services a gateway provides as an array of NetworkService views, converted
 * to and from GatewayFeaturesType. The array is typed NetworkService, so it can hold subclasses
 * such as GatewayDhcpService and GatewayIpsecVpnService. PopulateFromSchemaObject fills it through
 * ConvertFromSchemaObject<NetworkService>. GetSchemaObject calls each element's own
 * GetSchemaObject override and casts the result to NetworkServiceType. GatewayConfiguration holds
 * one of these as its EdgeGatewayServiceConfiguration.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayFeatures : VCloudExtensible
    {
        private NetworkService[] _networkService = null;
        
        internal GatewayFeatures(EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType schemaObject,
                                 CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType)schemaObjectData;
            
            // Entry order is kept by index. A null array leaves the field as it was, and an empty
            // one yields an empty array.
            if ((schemaObject.NetworkService != null))
            {
                _networkService = new NetworkService[schemaObject.NetworkService.Length];
                for (int i = 0; (i < schemaObject.NetworkService.Length); i = (i + 1))
                {
                    // Conversion is requested as NetworkService, and whatever view
                    // ConvertFromSchemaObject returns is stored as is.
                    _networkService[i] = ConvertFromSchemaObject<NetworkService>(schemaObject.NetworkService[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        public GatewayFeatures()
        {
        }
        
        ///<summary>Contains a specialized network service. There is exactly one child element for each available networking service.</summary>
        public NetworkService[] NetworkService
        {
            get
            {
                return _networkService;
            }
            set
            {
                _networkService = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType();
            
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if ((this.NetworkService != null))
            {
                schemaObject.NetworkService = new EvteTo.VimAutomation.Cloud.Schema.NetworkServiceType[this.NetworkService.Length];
                for (int i = 0; (i < this.NetworkService.Length); i = (i + 1))
                {
                    // GetSchemaObject is virtual, so each element's override builds its own schema
                    // type, which is then cast to NetworkServiceType. A result not assignable to
                    // that type throws InvalidCastException, and a null element throws before the
                    // call.
                    schemaObject.NetworkService[i] = (EvteTo.VimAutomation.Cloud.Schema.NetworkServiceType)this.NetworkService[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
