/*
 * Maps a load-balancer network service between LoadBalancerServiceType and a view object holding
 * its pools and virtual servers. PopulateFromSchemaObject lets NetworkService fill the inherited
 * fields. It then converts each pool and virtual-server entry into LoadBalancerPool and
 * LoadBalancerVirtualServer views and calls AfterUpdateFromServer. GetSchemaObject reverses this:
 * it asks each pool and virtual server for its own schema object and writes the inherited
 * IsEnabled itself. Pools and virtual servers are separate arrays here; a virtual server names its
 * pool only through a string.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;

    public  
   partial class LoadBalancerService : NetworkService
    {
        #region Constructors
        internal LoadBalancerService(LoadBalancerServiceType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base first, so inherited fields are filled before this class's arrays.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LoadBalancerServiceType loadBalancerService = (LoadBalancerServiceType)schemaObjectData;

            // _pool
            if (loadBalancerService.Pool != null)
            {
                // A null Pool skips the block and leaves any earlier array in place. Otherwise
                // each element becomes a LoadBalancerPool view through SchemaConvertable, in the
                // same order.
                this._pool = new LoadBalancerPool[loadBalancerService.Pool.Length];
                for (int i = 0; i < loadBalancerService.Pool.Length; i++)
                {
                    this._pool[i] = SchemaConvertable.ConvertFromSchemaObject<LoadBalancerPool>(loadBalancerService.Pool[i], client);
                }
            }
            // _virtualServer
            if (loadBalancerService.VirtualServer != null)
            {
                // Same null-skip rule as Pool; each entry becomes a LoadBalancerVirtualServer
                // view.
                this._virtualServer = new LoadBalancerVirtualServer[loadBalancerService.VirtualServer.Length];
                for (int i = 0; i < loadBalancerService.VirtualServer.Length; i++)
                {
                    this._virtualServer[i] = SchemaConvertable.ConvertFromSchemaObject<LoadBalancerVirtualServer>(loadBalancerService.VirtualServer[i], client);
                }
            }
            // Runs only after both arrays are converted.
            AfterUpdateFromServer();
        }

        public LoadBalancerService()
        {
        }
        #endregion
        #region Public Properties
        public LoadBalancerPool[] Pool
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
        public LoadBalancerVirtualServer[] VirtualServer
        {
            get
            {
                return this._virtualServer;
            }
            set
            {
                this._virtualServer = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        /// <summary>
        /// NetworkService's GetSchemaObject is not called, so inherited fields reach the schema
        /// object only if copied here: AnyAttr, VCloudExtension and IsEnabled.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LoadBalancerServiceType loadBalancerService = new LoadBalancerServiceType();
            loadBalancerService.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                loadBalancerService.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    loadBalancerService.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // _isEnabled
            if (this.IsEnabled.HasValue)
            {
                // A null IsEnabled sets IsEnabledSpecified to false; a value sets both the value
                // and the flag.
                loadBalancerService.IsEnabled = this.IsEnabled.Value;
                loadBalancerService.IsEnabledSpecified = true;
            }
            else
            {
                loadBalancerService.IsEnabledSpecified = false;
            }
            // _pool
            if (this.Pool != null)
            {
                loadBalancerService.Pool = new EvteTo.VimAutomation.Cloud.Schema.LoadBalancerPoolType[this.Pool.Length];
                for (int i = 0; i < this.Pool.Length; i++)
                {
                    // Delegates to LoadBalancerPool.GetSchemaObject, which returns a
                    // LoadBalancerPoolType; a null element throws NullReferenceException.
                    loadBalancerService.Pool[i] = (EvteTo.VimAutomation.Cloud.Schema.LoadBalancerPoolType)this.Pool[i].GetSchemaObject();
                }
            }
            // _virtualServer
            if (this.VirtualServer != null)
            {
                loadBalancerService.VirtualServer = new EvteTo.VimAutomation.Cloud.Schema.LoadBalancerVirtualServerType[this.VirtualServer.Length];
                for (int i = 0; i < this.VirtualServer.Length; i++)
                {
                    // Each virtual server builds its own schema object, including its pool string
                    // and nested profiles.
                    loadBalancerService.VirtualServer[i] = (EvteTo.VimAutomation.Cloud.Schema.LoadBalancerVirtualServerType)this.VirtualServer[i].GetSchemaObject();
                }
            }
            return loadBalancerService;
        }
        #endregion
        #region Members
        /// <summary>
        /// Held by reference, so the arrays returned by Pool and VirtualServer are this object's
        /// own.
        /// </summary>
        private LoadBalancerPool[] _pool;
        private LoadBalancerVirtualServer[] _virtualServer;
        #endregion
    }
}
