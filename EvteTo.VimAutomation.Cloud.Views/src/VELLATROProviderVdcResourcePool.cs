namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROProviderVdcResourcePool view.
    /// </summary>
    public class VELLATROProviderVdcResourcePool : Resource, EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject
    {
        /// <summary>
        /// Tri-state: null means the server omitted the primary attribute, which differs from an
        /// explicit false.
        /// </summary>
        private System.Nullable<bool> _primary;
        private VimObjectRef _resourcePoolVimObjectRef;
        private Reference _resourcePoolRef;
        private bool _enabled;

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcResourcePool class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROProviderVdcResourcePool(EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // The base constructor does not populate the fields declared here, so this call fills
            // them from the same schema object.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates this class with data from the given schema object. The schema object must
        /// be of type expected by this view.
        /// </summary>
        /// <param name="schemaObjectData">Schema object from which to populate.</param>
        /// <param name="client">Cloud Client to associate with this object.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields (href, type, links, extensions) are filled first; the cast on the next
            // line throws InvalidCastException if the caller passed a different schema type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType _VELLATROProviderVdcResourcePoolData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType)schemaObjectData;
            // Primary is copied only when the server sent it. When it is absent, _primary is
            // reset to null, so reloading reflects the omitted attribute.
            if (_VELLATROProviderVdcResourcePoolData.primarySpecified)
            {
                this._primary = _VELLATROProviderVdcResourcePoolData.primary;
            }
            else
            {
                this._primary = null;
            }
            this._resourcePoolVimObjectRef = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VimObjectRef>(_VELLATROProviderVdcResourcePoolData.ResourcePoolVimObjectRef, client);
            this._resourcePoolRef = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(_VELLATROProviderVdcResourcePoolData.ResourcePoolRef, client);
            // Enabled has no "specified" flag in the schema, so an absent value arrives as false.
            this._enabled = _VELLATROProviderVdcResourcePoolData.Enabled;
            // Runs after every field is assigned, so the hook always sees the complete new state.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELLATROProviderVdcResourcePool" /> class.
        /// </summary>
        /// <param name="href">Href of the view (resource).</param>
        /// <param name="client">CloudClient used for retrieving the resource.</param>
        public VELLATROProviderVdcResourcePool(string href, CloudClient client) : base(href, client) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcResourcePool class.
        /// </summary>
        public VELLATROProviderVdcResourcePool()
        {
        }

        public System.Nullable<bool> Primary
        {
            get
            {
                return this._primary;
            }

            set
            {
                this._primary = value;
            }
        }

        public VimObjectRef ResourcePoolVimObjectRef
        {
            get
            {
                return this._resourcePoolVimObjectRef;
            }

            set
            {
                this._resourcePoolVimObjectRef = value;
            }
        }

        public Reference ResourcePoolRef
        {
            get
            {
                return this._resourcePoolRef;
            }

            set
            {
                this._resourcePoolRef = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this._enabled;
            }

            set
            {
                this._enabled = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType();

            // primarySpecified must follow HasValue; a null Primary leaves the attribute out of
            // the request instead of sending false.
            if (this.Primary.HasValue) 
            {
                data.primary = this.Primary.Value;
                data.primarySpecified = true;
            } 
            else 
            {
                data.primarySpecified = false;
            }
            data.type = this.Type;
            data.href = this.Href;
            data.AnyAttr = this.AnyAttr;
            // A null array stays null in the schema object, and an empty array stays empty, so the
            // two cases remain distinct when serialized.
            if (this.VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // A null reference leaves the schema field unset instead of producing an empty
            // element.
            if (this.ResourcePoolVimObjectRef != null)
            {
                data.ResourcePoolVimObjectRef = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)this.ResourcePoolVimObjectRef.GetSchemaObject();
            }
            if (this.ResourcePoolRef != null)
            {
                data.ResourcePoolRef = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.ResourcePoolRef.GetSchemaObject();
            }
            data.Enabled = this.Enabled;
            return data;
        }
        /// <summary>
        /// Explicit interface member, reachable only through ViewBaseMirroredObject. It returns
        /// null when the pool has no linked infrastructure reference, so callers must handle a null
        /// result.
        /// </summary>
        object EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject.GetVIView(System.String[] properties)
        {
            object resultObject = null;
            if (this.ResourcePoolVimObjectRef != null)
            {
                resultObject = EvteTo.VimAutomation.Cloud.Views.Util.InteropUtil.GetViewByRef(ResourcePoolVimObjectRef, Client, properties);
            }
            return resultObject;
        }
    }
}
