/*
 * Maps a gateway configuration between its GatewayConfigurationType schema form and an editable
 * view. The view holds four optional flags, a backing-config string, and nested interface, service
 * and syslog views. PopulateFromSchemaObject runs after the base class has read its share; it
 * copies each flag only when its Specified companion is set and passes each nested object through
 * ConvertFromSchemaObject. GetSchemaObject works the other way: it builds a new schema object,
 * copies AnyAttr and the extension array, and asks each non-null nested view for its own schema
 * object. A null flag on this side corresponds to Specified false on the schema side.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class GatewayConfiguration : VCloudExtensible
    {
        /// <summary>
        /// Flag fields are nullable so that "not sent" can be told apart from false. Each stays
        /// null unless its matching Specified flag was true during population or a caller set it.
        /// </summary>
        private System.Nullable<bool> _backwardCompatibilityMode = null;
        private string _gatewayBackingConfig = null;
        private GatewayInterfaces _gatewayInterfaces = null;
        private GatewayFeatures _edgeGatewayServiceConfiguration = null;
        private System.Nullable<bool> _haEnabled = null;
        private System.Nullable<bool> _useDefaultRouteForDnsRelay = null;
        private SyslogServer _syslogServerSettings = null;
        private System.Nullable<bool> _advancedNetworkingEnabled = null;
        
        internal GatewayConfiguration(EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType schemaObject,
                                      CloudClient client) : base(schemaObject, client)
        {
            // Fills the fields right after the base constructor has run with the same schema
            // object and client.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType)schemaObjectData;
            
            // The schema value is read only when its Specified flag is true, so an unsent flag
            // keeps the field null. A later population with Specified false leaves the earlier
            // value in place rather than resetting it to null.
            if (schemaObject.BackwardCompatibilityModeSpecified)
            {
                _backwardCompatibilityMode = schemaObject.BackwardCompatibilityMode;
            }
            // Unlike the flags, string and nested fields are assigned unconditionally, so each
            // population overwrites them with whatever the schema holds, null included.
            _gatewayBackingConfig = schemaObject.GatewayBackingConfig;
            _gatewayInterfaces = ConvertFromSchemaObject<GatewayInterfaces>(schemaObject.GatewayInterfaces, client);
            _edgeGatewayServiceConfiguration = ConvertFromSchemaObject<GatewayFeatures>(schemaObject.EdgeGatewayServiceConfiguration, client);
            if (schemaObject.HaEnabledSpecified)
            {
                _haEnabled = schemaObject.HaEnabled;
            }
            if (schemaObject.UseDefaultRouteForDnsRelaySpecified)
            {
                _useDefaultRouteForDnsRelay = schemaObject.UseDefaultRouteForDnsRelay;
            }
            _syslogServerSettings = ConvertFromSchemaObject<SyslogServer>(schemaObject.SyslogServerSettings, client);
            if (schemaObject.AdvancedNetworkingEnabledSpecified)
            {
                _advancedNetworkingEnabled = schemaObject.AdvancedNetworkingEnabled;
            }
            // AfterUpdateFromServer runs last, once every field reflects the schema object.
            AfterUpdateFromServer();
        }
        
        public GatewayConfiguration()
        {
        }
        
        ///<remarks>The value is true if the EdgeGateway is in BackwardCompatibility mode. If not set value is false implicitly.</remarks>
        public System.Nullable<bool> BackwardCompatibilityMode
        {
            get
            {
                return _backwardCompatibilityMode;
            }
            set
            {
                _backwardCompatibilityMode = value;
            }
        }
        
        ///<remarks>Metadata of the EdgeGateway.</remarks>
        public string GatewayBackingConfig
        {
            get
            {
                return _gatewayBackingConfig;
            }
            set
            {
                _gatewayBackingConfig = value;
            }
        }
        
        ///<summary>Gateway interface configuration. It contains information about how the EdgeGateway is connected to other networks.</summary>
        public GatewayInterfaces GatewayInterfaces
        {
            get
            {
                return _gatewayInterfaces;
            }
            set
            {
                _gatewayInterfaces = value;
            }
        }
        
        ///<summary>Configuration of the services provided by the EdgeGateway.</summary>
        public GatewayFeatures EdgeGatewayServiceConfiguration
        {
            get
            {
                return _edgeGatewayServiceConfiguration;
            }
            set
            {
                _edgeGatewayServiceConfiguration = value;
            }
        }
        
        ///<summary>The value is true if the EdgeGateway HA is enabled. If not set value is false implicitly.</summary>
        public System.Nullable<bool> HaEnabled
        {
            get
            {
                return _haEnabled;
            }
            set
            {
                _haEnabled = value;
            }
        }
        
        ///<remarks>If true, the EdgeGateway will use the default route for DNS relay, in addition to the DNS servers in the DHCP configurations. If not set value is false implicitly.</remarks>
        public System.Nullable<bool> UseDefaultRouteForDnsRelay
        {
            get
            {
                return _useDefaultRouteForDnsRelay;
            }
            set
            {
                _useDefaultRouteForDnsRelay = value;
            }
        }
        
        ///<remarks>If exists then send Syslogs of load balancer to configured Syslog servers. This is on per EdgeGateway basis.</remarks>
        public SyslogServer SyslogServerSettings
        {
            get
            {
                return _syslogServerSettings;
            }
            set
            {
                _syslogServerSettings = value;
            }
        }
        
        ///<remarks>Whether Advanced Networking is enabled on this gateway</remarks>
        public System.Nullable<bool> AdvancedNetworkingEnabled
        {
            get
            {
                return _advancedNetworkingEnabled;
            }
            set
            {
                _advancedNetworkingEnabled = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType();
            
            // AnyAttr and VCloudExtension come from the VCloudExtensible base. They are copied
            // here because this method creates the schema object itself.
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                // Each extension is converted by index into a new array of the same length. An
                // empty array yields an empty array, and a null one leaves the schema field unset.
                // Every element must be non-null, or its GetSchemaObject call throws.
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // A flag value is written only together with Specified true; otherwise only Specified
            // false is written.
            if (this.BackwardCompatibilityMode.HasValue)
            {
                schemaObject.BackwardCompatibilityMode = this.BackwardCompatibilityMode.Value;
                schemaObject.BackwardCompatibilityModeSpecified = true;
            }
            else
            {
                schemaObject.BackwardCompatibilityModeSpecified = false;
            }
            // The backing config string is copied even when null.
            schemaObject.GatewayBackingConfig = this.GatewayBackingConfig;
            // Null nested views are skipped, so the schema field stays unset instead of a call
            // being made on a null reference.
            if (this.GatewayInterfaces != null)
            {
                schemaObject.GatewayInterfaces = (EvteTo.VimAutomation.Cloud.Schema.GatewayInterfacesType)this.GatewayInterfaces.GetSchemaObject();
            }
            if (this.EdgeGatewayServiceConfiguration != null)
            {
                schemaObject.EdgeGatewayServiceConfiguration = (EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType)this.EdgeGatewayServiceConfiguration.GetSchemaObject();
            }
            // Example: HaEnabled null gives HaEnabledSpecified false and no value written, while
            // HaEnabled false gives HaEnabled false with Specified true. This keeps "not set" and
            // "false" distinct on the schema side.
            if (this.HaEnabled.HasValue)
            {
                schemaObject.HaEnabled = this.HaEnabled.Value;
                schemaObject.HaEnabledSpecified = true;
            }
            else
            {
                schemaObject.HaEnabledSpecified = false;
            }
            if (this.UseDefaultRouteForDnsRelay.HasValue)
            {
                schemaObject.UseDefaultRouteForDnsRelay = this.UseDefaultRouteForDnsRelay.Value;
                schemaObject.UseDefaultRouteForDnsRelaySpecified = true;
            }
            else
            {
                schemaObject.UseDefaultRouteForDnsRelaySpecified = false;
            }
            if (this.SyslogServerSettings != null)
            {
                // The cast requires the syslog view's GetSchemaObject to return a
                // SyslogServerType; any other type throws InvalidCastException.
                schemaObject.SyslogServerSettings = (EvteTo.VimAutomation.Cloud.Schema.SyslogServerType)this.SyslogServerSettings.GetSchemaObject();
            }
            if (this.AdvancedNetworkingEnabled.HasValue)
            {
                schemaObject.AdvancedNetworkingEnabled = this.AdvancedNetworkingEnabled.Value;
                schemaObject.AdvancedNetworkingEnabledSpecified = true;
            }
            else
            {
                schemaObject.AdvancedNetworkingEnabledSpecified = false;
            }
            return schemaObject;
        }
    }
}
