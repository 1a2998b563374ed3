/*
 * Maps a load-balancer pool between its schema form, LoadBalancerPoolType, and an editable view
 * object. The internal constructor passes the schema object to the base and then to
 * PopulateFromSchemaObject. That method copies the plain values, converts each service-port and
 * member entry through SchemaConvertable, and ends with AfterUpdateFromServer. GetSchemaObject
 * goes the other way: it builds a fresh LoadBalancerPoolType from the current properties, and each
 * nested entry supplies its own schema object. Both directions share only the private fields at
 * the bottom, which the public properties read and write with no checks.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;

    using EvteTo.VimAutomation.Cloud.Schema;


    public  
   partial class LoadBalancerPool : VCloudExtensible
    {
        #region Constructors
        /// <summary>
        /// Used when a pool arrives as a schema object; this class's fields are filled here, after
        /// the base constructor has run.
        /// </summary>
        internal LoadBalancerPool(LoadBalancerPoolType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject((object)schemaObject, client);
        }

        /// <summary>
        /// The base fields are filled first, then this class's own. The cast throws
        /// InvalidCastException if the object is not a LoadBalancerPoolType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            LoadBalancerPoolType loadBalancerPool = (LoadBalancerPoolType)schemaObjectData;

            // _id
            this._id = loadBalancerPool.Id;
            // _name
            this._name = loadBalancerPool.Name;
            // _description
            this._description = loadBalancerPool.Description;
            // _servicePort
            if (loadBalancerPool.ServicePort != null)
            {
                // A null ServicePort skips this block, so on a repeated call the earlier array
                // stays in place rather than being cleared. A zero-length one gives an empty
                // array.
                this._servicePort = new LBPoolServicePort[loadBalancerPool.ServicePort.Length];
                for (int i = 0; i < loadBalancerPool.ServicePort.Length; i++)
                {
                    this._servicePort[i] = SchemaConvertable.ConvertFromSchemaObject<LBPoolServicePort>(loadBalancerPool.ServicePort[i], client);
                }
            }
            // _member
            if (loadBalancerPool.Member != null)
            {
                this._member = new LBPoolMember[loadBalancerPool.Member.Length];
                for (int i = 0; i < loadBalancerPool.Member.Length; i++)
                {
                    // Entries are converted index for index, so the view array keeps the schema
                    // order and length.
                    this._member[i] = SchemaConvertable.ConvertFromSchemaObject<LBPoolMember>(loadBalancerPool.Member[i], client);
                }
            }
            // _operational
            if (loadBalancerPool.OperationalSpecified)
            {
                // Operational is copied only when OperationalSpecified is true. Otherwise the
                // field keeps its previous value, which is null on a new object, so null means no
                // value was specified.
                this._operational = new System.Nullable<bool>(loadBalancerPool.Operational);
            }
            // _errorDetails
            this._errorDetails = loadBalancerPool.ErrorDetails;
            // Called last so it sees every field already set from this schema object.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field of this class null, so GetSchemaObject on it marks Operational
        /// unspecified and sends no arrays.
        /// </summary>
        public LoadBalancerPool()
        {
        }
        #endregion
        #region Public Properties
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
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
        public LBPoolServicePort[] ServicePort
        {
            get
            {
                return this._servicePort;
            }
            set
            {
                this._servicePort = value;
            }
        }
        public LBPoolMember[] Member
        {
            get
            {
                return this._member;
            }
            set
            {
                this._member = value;
            }
        }
        public System.Nullable<bool> Operational
        {
            get
            {
                return this._operational;
            }
            set
            {
                this._operational = value;
            }
        }
        public string ErrorDetails
        {
            get
            {
                return this._errorDetails;
            }
            set
            {
                this._errorDetails = value;
            }
        }
        #endregion
        #region GetSchemaObject methods
        /// <summary>
        /// Builds a new schema object on each call. AnyAttr and the VCloudExtension entries come
        /// from the base and are copied by hand, because the base's GetSchemaObject is not called.
        /// </summary>
        internal override object GetSchemaObject()
        {
            LoadBalancerPoolType loadBalancerPool = new LoadBalancerPoolType();
            loadBalancerPool.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                loadBalancerPool.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    // Each extension entry converts itself; a null entry in the array would throw
                    // NullReferenceException here.
                    loadBalancerPool.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // _id
            loadBalancerPool.Id = this.Id;
            // _name
            loadBalancerPool.Name = this.Name;
            // _description
            loadBalancerPool.Description = this.Description;
            // _servicePort
            if (this.ServicePort != null)
            {
                loadBalancerPool.ServicePort = new LBPoolServicePortType[this.ServicePort.Length];
                for (int i = 0; i < this.ServicePort.Length; i++)
                {
                    loadBalancerPool.ServicePort[i] = (LBPoolServicePortType)this.ServicePort[i].GetSchemaObject();
                }
            }
            // _member
            if (this.Member != null)
            {
                loadBalancerPool.Member = new LBPoolMemberType[this.Member.Length];
                for (int i = 0; i < this.Member.Length; i++)
                {
                    loadBalancerPool.Member[i] = (LBPoolMemberType)this.Member[i].GetSchemaObject();
                }
            }
            // _operational
            if (this.Operational.HasValue)
            {
                // The nullable is split into a value and its Specified flag. For example,
                // Operational = false gives Operational=false with OperationalSpecified=true,
                // while null gives OperationalSpecified=false.
                loadBalancerPool.Operational = this.Operational.Value;
                loadBalancerPool.OperationalSpecified = true;
            }
            else
            {
                loadBalancerPool.OperationalSpecified = false;
            }
            // _errorDetails
            loadBalancerPool.ErrorDetails = this.ErrorDetails;
            return loadBalancerPool;
        }
        #endregion
        #region Members
        /// <summary>
        /// Backing fields shared by the properties, PopulateFromSchemaObject and GetSchemaObject.
        /// The arrays are held by reference, so edits through ServicePort or Member change this
        /// object's state directly.
        /// </summary>
        private string _id;
        private string _name;
        private string _description;
        private LBPoolServicePort[] _servicePort;
        private LBPoolMember[] _member;
        private System.Nullable<bool> _operational;
        private string _errorDetails;
        #endregion
    }
}
