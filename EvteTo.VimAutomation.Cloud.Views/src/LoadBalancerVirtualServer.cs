/*
 * Maps one load-balancer virtual server between LoadBalancerVirtualServerType and an editable
 * view. PopulateFromSchemaObject fills the base fields, then copies name, description, address and
 * pool. It also turns the interface into a Reference and each service profile and vendor template
 * into its view, and finishes with AfterUpdateFromServer. GetSchemaObject builds a fresh schema
 * object from the properties. It splits the nullable IsEnabled and Logging into
 * value-plus-Specified pairs and asks each nested view for its own schema object. The pool is kept
 * as a string rather than a LoadBalancerPool, so it passes through unchanged in both directions.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;

    using EvteTo.VimAutomation.Cloud.Schema;


    public  
   partial class LoadBalancerVirtualServer : VCloudExtensible
    {
        #region Constructors
        /// <summary>
        /// Fills this class's fields from the schema object once the base constructor is done.
        /// </summary>
        internal LoadBalancerVirtualServer(LoadBalancerVirtualServerType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Inherited fields are populated first, so this override only adds the virtual-server
            // fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LoadBalancerVirtualServerType loadBalancerVirtualServer = (LoadBalancerVirtualServerType)schemaObjectData;

            // _isEnabled
            if (loadBalancerVirtualServer.IsEnabledSpecified)
            {
                // IsEnabled is set only when IsEnabledSpecified is true. Otherwise the field keeps
                // its previous value, which is null on a new object.
                this._isEnabled = new System.Nullable<bool>(loadBalancerVirtualServer.IsEnabled);
            }
            // _name
            this._name = loadBalancerVirtualServer.Name;
            // _description
            this._description = loadBalancerVirtualServer.Description;
            // _interface
            this._interface = SchemaConvertable.ConvertFromSchemaObject<Reference>(loadBalancerVirtualServer.Interface, client);
            // _ipAddress
            this._ipAddress = loadBalancerVirtualServer.IpAddress;
            // _serviceProfile
            if (loadBalancerVirtualServer.ServiceProfile != null)
            {
                // A null ServiceProfile leaves any earlier array in place. Otherwise each profile
                // is converted into an LBVirtualServerServiceProfile view, index for index.
                this._serviceProfile = new LBVirtualServerServiceProfile[loadBalancerVirtualServer.ServiceProfile.Length];
                for (int i = 0; i < loadBalancerVirtualServer.ServiceProfile.Length; i++)
                {
                    this._serviceProfile[i] = SchemaConvertable.ConvertFromSchemaObject<LBVirtualServerServiceProfile>(loadBalancerVirtualServer.ServiceProfile[i], client);
                }
            }
            // _logging
            if (loadBalancerVirtualServer.LoggingSpecified)
            {
                // Logging follows the same rule as IsEnabled: it is copied only when
                // LoggingSpecified is true, and left as it was otherwise.
                this._logging = new System.Nullable<bool>(loadBalancerVirtualServer.Logging);
            }
            // _pool
            this._pool = loadBalancerVirtualServer.Pool;
            // _loadBalancerTemplates
            if (loadBalancerVirtualServer.LoadBalancerTemplates != null)
            {
                // Templates become VendorTemplate views through SchemaConvertable, with the same
                // null-skip rule as the profiles.
                this._loadBalancerTemplates = new VendorTemplate[loadBalancerVirtualServer.LoadBalancerTemplates.Length];
                for (int i = 0; i < loadBalancerVirtualServer.LoadBalancerTemplates.Length; i++)
                {
                    this._loadBalancerTemplates[i] = SchemaConvertable.ConvertFromSchemaObject<VendorTemplate>(loadBalancerVirtualServer.LoadBalancerTemplates[i], client);
                }
            }
            // Called after every field, nested views included, is set.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field null, including the nullable flags, so GetSchemaObject on it marks
        /// both IsEnabled and Logging unspecified.
        /// </summary>
        public LoadBalancerVirtualServer()
        {
        }
        #endregion
        #region Public Properties
        public System.Nullable<bool> IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
            }
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        public Reference Interface
        {
            get
            {
                return this._interface;
            }
            set
            {
                this._interface = value;
            }
        }
        public string IpAddress
        {
            get
            {
                return this._ipAddress;
            }
            set
            {
                this._ipAddress = value;
            }
        }
        public LBVirtualServerServiceProfile[] ServiceProfile
        {
            get
            {
                return this._serviceProfile;
            }
            set
            {
                this._serviceProfile = value;
            }
        }
        public System.Nullable<bool> Logging
        {
            get
            {
                return this._logging;
            }
            set
            {
                this._logging = value;
            }
        }
        public string Pool
        {
            get
            {
                return this._pool;
            }
            set
            {
                this._pool = value;
            }
        }
        public VendorTemplate[] LoadBalancerTemplates
        {
            get
            {
                return this._loadBalancerTemplates;
            }
            set
            {
                this._loadBalancerTemplates = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        /// <summary>
        /// Builds a new schema object per call. Inherited AnyAttr and VCloudExtension are copied by
        /// hand, since the base's GetSchemaObject is not called.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LoadBalancerVirtualServerType loadBalancerVirtualServer = new LoadBalancerVirtualServerType();
            loadBalancerVirtualServer.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                loadBalancerVirtualServer.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    // Each extension supplies its own schema object; a null entry throws
                    // NullReferenceException.
                    loadBalancerVirtualServer.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // _isEnabled
            if (this.IsEnabled.HasValue)
            {
                // For example, IsEnabled = true gives IsEnabled=true and IsEnabledSpecified=true.
                // Null gives IsEnabledSpecified=false and leaves the schema's IsEnabled as the new
                // object holds it.
                loadBalancerVirtualServer.IsEnabled = this.IsEnabled.Value;
                loadBalancerVirtualServer.IsEnabledSpecified = true;
            }
            else
            {
                loadBalancerVirtualServer.IsEnabledSpecified = false;
            }
            // _name
            loadBalancerVirtualServer.Name = this.Name;
            // _description
            loadBalancerVirtualServer.Description = this.Description;
            // _interface
            if (this.Interface != null)
            {
                // Interface is converted only when set, so a null Interface leaves the schema's
                // Interface unassigned instead of throwing.
                loadBalancerVirtualServer.Interface = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Interface.GetSchemaObject();
            }
            // _ipAddress
            loadBalancerVirtualServer.IpAddress = this.IpAddress;
            // _serviceProfile
            if (this.ServiceProfile != null)
            {
                loadBalancerVirtualServer.ServiceProfile = new LBVirtualServerServiceProfileType[this.ServiceProfile.Length];
                for (int i = 0; i < this.ServiceProfile.Length; i++)
                {
                    // Each profile view produces its own LBVirtualServerServiceProfileType, in
                    // array order.
                    loadBalancerVirtualServer.ServiceProfile[i] = (LBVirtualServerServiceProfileType)this.ServiceProfile[i].GetSchemaObject();
                }
            }
            // _logging
            if (this.Logging.HasValue)
            {
                // Same value-plus-flag split as IsEnabled; a null Logging sets LoggingSpecified to
                // false.
                loadBalancerVirtualServer.Logging = this.Logging.Value;
                loadBalancerVirtualServer.LoggingSpecified = true;
            }
            else
            {
                loadBalancerVirtualServer.LoggingSpecified = false;
            }
            // _pool
            loadBalancerVirtualServer.Pool = this.Pool;
            // _loadBalancerTemplates
            if (this.LoadBalancerTemplates != null)
            {
                loadBalancerVirtualServer.LoadBalancerTemplates = new VendorTemplateType[this.LoadBalancerTemplates.Length];
                for (int i = 0; i < this.LoadBalancerTemplates.Length; i++)
                {
                    // Each template converts itself; a null element throws NullReferenceException.
                    loadBalancerVirtualServer.LoadBalancerTemplates[i] = (VendorTemplateType)this.LoadBalancerTemplates[i].GetSchemaObject();
                }
            }
            return loadBalancerVirtualServer;
        }
        #endregion
        
        #region Members
        /// <summary>
        /// Backing fields read and written by the properties and both conversion methods. A null
        /// nullable means no value was specified.
        /// </summary>
        private System.Nullable<bool> _isEnabled;
        private string _name;
        private string _description;
        private Reference _interface;
        private string _ipAddress;
        private LBVirtualServerServiceProfile[] _serviceProfile;
        private System.Nullable<bool> _logging;
        /// <summary>
        /// The pool as a plain string, copied as-is in both directions with no lookup or
        /// conversion.
        /// </summary>
        private string _pool;
        private VendorTemplate[] _loadBalancerTemplates;
        #endregion
    }
}
