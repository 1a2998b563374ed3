using EvteTo.VimAutomation.Cloud.Schema;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// View of one gateway interface: the attached network, its subnet participations, rate limits
    /// and default-route flag, with each optional value round-tripped through a Specified flag.
    /// </summary>
    public class GatewayInterface : VCloudExtensible
    {
        private string _name = null;
        private string _displayName = null;
        private Reference _network = null;
        private string _interfaceType = null;
        private SubnetParticipation[] _subnetParticipation = null;
        private System.Nullable<bool> _applyRateLimit = null;
        private System.Nullable<double> _inRateLimit = null;
        private System.Nullable<double> _outRateLimit = null;
        private System.Nullable<bool> _useForDefaultRoute = null;
        
        internal GatewayInterface(EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType schemaObject,
                                  CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, 
                                                        CloudClient client)
        {
            // Base extension data first; the cast throws InvalidCastException for any type other
            // than GatewayInterfaceType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType)schemaObjectData;
            
            _name = schemaObject.Name;
            _displayName = schemaObject.DisplayName;
            _network = ConvertFromSchemaObject<Reference>(schemaObject.Network, client);
            _interfaceType = schemaObject.InterfaceType;
            // A null participation list stays null, and an empty list stays empty; order is
            // preserved.
            if ((schemaObject.SubnetParticipation != null))
            {
                _subnetParticipation = new SubnetParticipation[schemaObject.SubnetParticipation.Length];
                for (int i = 0; (i < schemaObject.SubnetParticipation.Length); i = (i + 1))
                {
                    _subnetParticipation[i] = ConvertFromSchemaObject<SubnetParticipation>(schemaObject.SubnetParticipation[i], client);
                }
            }
            // Each optional value is copied only when its Specified flag is set, so an absent rate
            // limit remains null rather than becoming 0.
            if (schemaObject.ApplyRateLimitSpecified)
            {
                _applyRateLimit = schemaObject.ApplyRateLimit;
            }
            if (schemaObject.InRateLimitSpecified)
            {
                _inRateLimit = schemaObject.InRateLimit;
            }
            if (schemaObject.OutRateLimitSpecified)
            {
                _outRateLimit = schemaObject.OutRateLimit;
            }
            if (schemaObject.UseForDefaultRouteSpecified)
            {
                _useForDefaultRoute = schemaObject.UseForDefaultRoute;
            }
            // Runs after all nine fields are assigned.
            AfterUpdateFromServer();
        }
        
        public GatewayInterface()
        {
        }
        
        ///<remarks>Not used. Reserved for future use.</remarks>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        ///<remarks>Readonly field. Populated from related network.</remarks>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        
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
        
        ///<remarks>Possible values: internal, external or subinterface. external corresponds to an uplink network. internal and subinterface refer to an organization network. When set to subinterface, isShared and isRetailInterface must be set.</remarks>
        public string InterfaceType
        {
            get
            {
                return _interfaceType;
            }
            set
            {
                _interfaceType = value;
            }
        }
        
        public SubnetParticipation[] SubnetParticipation
        {
            get
            {
                return _subnetParticipation;
            }
            set
            {
                _subnetParticipation = value;
            }
        }
        
        ///<remarks>Whether rate limit is set. If set to true, indicates whether to use the OutRateLimit or the InnRateLimit fields to enforce rate limits. If set to false, corresponding in and out rate limits are erased explicitly.</remarks>
        public System.Nullable<bool> ApplyRateLimit
        {
            get
            {
                return _applyRateLimit;
            }
            set
            {
                _applyRateLimit = value;
            }
        }
        
        ///<remarks>For maximum rate limiting of traffic into the network, measured in Mbps. Can be defined even if Network is not a vDC network or if ApplyRateLimit is false, but does not affect the network until a vDC and ApplyRateLimit are defined.</remarks>
        public System.Nullable<double> InRateLimit
        {
            get
            {
                return _inRateLimit;
            }
            set
            {
                _inRateLimit = value;
            }
        }
        
        ///<remarks>For maximum rate limiting traffic out of the network, measured in Mbps. Can be defined even if Network is not a vDC network or if ApplyRateLimit is false, but does not affect the network until a vDC and ApplyRateLimit are defined.</remarks>
        public System.Nullable<double> OutRateLimit
        {
            get
            {
                return _outRateLimit;
            }
            set
            {
                _outRateLimit = value;
            }
        }
        
        ///<remarks>Whether to use bound network as default route.</remarks>
        public System.Nullable<bool> UseForDefaultRoute
        {
            get
            {
                return _useForDefaultRoute;
            }
            set
            {
                _useForDefaultRoute = value;
            }
        }
        
        /// <summary>
        /// Serializes the interface. Each nullable field is written independently of the others, so
        /// the rate limits are sent even while ApplyRateLimit is null or false.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayInterfaceType();
            
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // DisplayName is written back like any other field, even though it is documented as
            // read-only.
            schemaObject.Name = this.Name;
            schemaObject.DisplayName = this.DisplayName;
            // A null Network leaves the reference element absent instead of throwing.
            if (this.Network != null)
            {
                schemaObject.Network = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Network.GetSchemaObject();
            }
            schemaObject.InterfaceType = this.InterfaceType;
            // Every participation entry must be non-null or this loop throws
            // NullReferenceException.
            if ((this.SubnetParticipation != null))
            {
                schemaObject.SubnetParticipation = new EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType[this.SubnetParticipation.Length];
                for (int i = 0; (i < this.SubnetParticipation.Length); i = (i + 1))
                {
                    schemaObject.SubnetParticipation[i] = (EvteTo.VimAutomation.Cloud.Schema.SubnetParticipationType)this.SubnetParticipation[i].GetSchemaObject();
                }
            }
            // ApplyRateLimit = false is sent explicitly; per its remarks, that erases the in and
            // out limits, while null omits it and leaves them as they are.
            if (this.ApplyRateLimit.HasValue)
            {
                schemaObject.ApplyRateLimit = this.ApplyRateLimit.Value;
                schemaObject.ApplyRateLimitSpecified = true;
            }
            else
            {
                schemaObject.ApplyRateLimitSpecified = false;
            }
            // Example: InRateLimit = 100.0 with OutRateLimit = null sends only the inbound limit
            // of 100 Mbps, and the outbound element is omitted.
            if (this.InRateLimit.HasValue)
            {
                schemaObject.InRateLimit = this.InRateLimit.Value;
                schemaObject.InRateLimitSpecified = true;
            }
            else
            {
                schemaObject.InRateLimitSpecified = false;
            }
            if (this.OutRateLimit.HasValue)
            {
                schemaObject.OutRateLimit = this.OutRateLimit.Value;
                schemaObject.OutRateLimitSpecified = true;
            }
            else
            {
                schemaObject.OutRateLimitSpecified = false;
            }
            // UseForDefaultRoute = null omits the element, so the server keeps its own choice.
            if (this.UseForDefaultRoute.HasValue)
            {
                schemaObject.UseForDefaultRoute = this.UseForDefaultRoute.Value;
                schemaObject.UseForDefaultRouteSpecified = true;
            }
            else
            {
                schemaObject.UseForDefaultRouteSpecified = false;
            }
            return schemaObject;
        }
    }
}
