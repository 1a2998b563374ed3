/*
 * Wraps server schema objects for from-cloud tunnels, their listeners, listener lists and gateways
 * in client-side view objects, and copies data both ways between the two forms. In each class
 * PopulateFromSchemaObject first lets the base class copy the shared data, then copies the class's
 * own values, then calls AfterUpdateFromServer. GetSchemaObject runs the other way and builds a
 * fresh schema object from the current property values, turning nested views back into schema
 * objects through their own GetSchemaObject. Gateway also talks to the server: it reloads itself
 * with GET, writes itself back with PUT, deletes itself with DELETE and posts to action URLs built
 * from its Href. Any exception from the REST client is passed through
 * ExceptionUtil.ConvertException and rethrown.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Entity view holding four string values, TrafficType, DestinationId, EndpointTag and
    /// SourceId, on top of the shared entity data that the base class keeps.
    /// </summary>
    public class FromCloudTunnel : EvteTo.VimAutomation.Cloud.Views.Entity
    {
        /// <summary>
        /// Backing fields for the four tunnel values. PopulateFromSchemaObject overwrites all four
        /// on every call, so a value missing on the server becomes null here.
        /// </summary>
        private System.String _trafficType;
        private System.String _destinationId;
        private System.String _endpointTag;
        private System.String _sourceId;

        /// <summary>
        /// Used when a server response is turned into a view. The base constructor receives the
        /// schema object, and PopulateFromSchemaObject then copies the four tunnel values from it.
        /// </summary>
        internal FromCloudTunnel(EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base class copies the shared entity data first. The four tunnel values follow, and
        /// AfterUpdateFromServer runs last, so the hook sees a fully refreshed object. If the hook
        /// ran earlier it would see stale tunnel values.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException when the caller passes any object other than a
            // FromCloudTunnelType, before any tunnel field has been changed.
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelType)schemaObjectData;
            this._trafficType = typedObjectData.TrafficType;
            this._destinationId = typedObjectData.DestinationId;
            this._endpointTag = typedObjectData.EndpointTag;
            this._sourceId = typedObjectData.SourceId;
            // This call must stay after every field assignment, so that any logic that reacts to
            // fresh server data sees all four values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for new FromCloudTunnel instances.
        /// </summary>
        /// <param name="href">
        /// URI to which the new instance will be bound.
        /// </param>
        /// <param name="client">
        /// Client that will be used to access this instance.
        /// </param>
        public FromCloudTunnel(System.String href, CloudClient client) : base (href, client)
        {
        }

        /// <summary>
        /// Leaves all four tunnel values null until a setter or PopulateFromSchemaObject fills
        /// them.
        /// </summary>
        public FromCloudTunnel() : base ()
        {
        }

        /// <summary>
        /// The setter changes only this view. The new value reaches the server form only when
        /// GetSchemaObject is next called.
        /// </summary>
        public System.String TrafficType
        {
            get
            {
                return this._trafficType;
            }
            set
            {
                this._trafficType = value;
            }
        }

        public System.String DestinationId
        {
            get
            {
                return this._destinationId;
            }
            set
            {
                this._destinationId = value;
            }
        }

        public System.String EndpointTag
        {
            get
            {
                return this._endpointTag;
            }
            set
            {
                this._endpointTag = value;
            }
        }

        public System.String SourceId
        {
            get
            {
                return this._sourceId;
            }
            set
            {
                this._sourceId = value;
            }
        }

        /// <summary>
        /// Builds a new FromCloudTunnelType on every call, so changes made to the returned object
        /// do not flow back into this view. Shared entity data is copied first, then nested objects
        /// are converted, and the four tunnel values are copied last.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null in the output, and an empty one gives an empty
            // array. With two extensions, a two-element schema array is filled slot by slot. Each
            // element must be non-null, since GetSchemaObject is called on it.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links follow the same rule as the extensions: a null array stays null, and otherwise
            // each element is converted into a new array of the same length.
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Description is a plain value and is copied as is. Tasks is a nested view, so it is
            // converted only when present, and the schema field is otherwise left unset.
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            // The four tunnel values are copied without any check, so null values stay null in the
            // schema object.
            schemaObject.TrafficType = this.TrafficType;
            schemaObject.DestinationId = this.DestinationId;
            schemaObject.EndpointTag = this.EndpointTag;
            schemaObject.SourceId = this.SourceId;
            return schemaObject;
        }
    }

    /// <summary>
    /// Specifies the parameters for a new fromCloudTunnel instance.
    /// </summary>
    public class FromCloudTunnelCreateParams : EvteTo.VimAutomation.Cloud.Views.VCloudExtensible
    {
        /// <summary>
        /// Backing fields for the values that describe a tunnel to be created. Like the entity's
        /// fields, PopulateFromSchemaObject overwrites them on every call.
        /// </summary>
        private System.String _trafficType;
        private System.String _destinationId;
        private System.String _endpointTag;
        private System.String _sourceId;

        /// <summary>
        /// Builds the parameters from a server schema object by passing it to the base constructor
        /// and then copying the four values.
        /// </summary>
        internal FromCloudTunnelCreateParams(EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelCreateParamsType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Same order as in the entity: base data first, then the four values, then the
        /// AfterUpdateFromServer hook. The cast throws if the object is not a
        /// FromCloudTunnelCreateParamsType.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelCreateParamsType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelCreateParamsType)schemaObjectData;
            this._trafficType = typedObjectData.TrafficType;
            this._destinationId = typedObjectData.DestinationId;
            this._endpointTag = typedObjectData.EndpointTag;
            this._sourceId = typedObjectData.SourceId;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Starts with all four values null, ready to be filled through the setters before the
        /// parameters are sent.
        /// </summary>
        public FromCloudTunnelCreateParams() : base ()
        {
        }

        /// <summary>
        /// Plain stored value. Nothing is checked or sent when it is set.
        /// </summary>
        public System.String TrafficType
        {
            get
            {
                return this._trafficType;
            }
            set
            {
                this._trafficType = value;
            }
        }

        public System.String DestinationId
        {
            get
            {
                return this._destinationId;
            }
            set
            {
                this._destinationId = value;
            }
        }

        public System.String EndpointTag
        {
            get
            {
                return this._endpointTag;
            }
            set
            {
                this._endpointTag = value;
            }
        }

        public System.String SourceId
        {
            get
            {
                return this._sourceId;
            }
            set
            {
                this._sourceId = value;
            }
        }

        /// <summary>
        /// The base here is VCloudExtensible rather than Entity, so the output carries only
        /// AnyAttr, the extensions and the four tunnel values. Id, name, href, links, description
        /// and tasks are not copied.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelCreateParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelCreateParamsType();
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null. Otherwise each non-null element is converted into
            // a new array of the same length.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // The tunnel values are copied last and unchanged, so null values stay null.
            schemaObject.TrafficType = this.TrafficType;
            schemaObject.DestinationId = this.DestinationId;
            schemaObject.EndpointTag = this.EndpointTag;
            schemaObject.SourceId = this.SourceId;
            return schemaObject;
        }
    }

    /// <summary>
    /// Entity view with no values of its own. All of its data is the shared entity data that the
    /// base class handles.
    /// </summary>
    public class FromCloudTunnelListener : EvteTo.VimAutomation.Cloud.Views.Entity
    {
        /// <summary>
        /// Passes the schema object to the base constructor and then runs PopulateFromSchemaObject
        /// on it.
        /// </summary>
        internal FromCloudTunnelListener(EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Copies only the base data and then calls the AfterUpdateFromServer hook. The cast throws
        /// if the object is not a FromCloudTunnelListenerType.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType)schemaObjectData;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for new FromCloudTunnelListener instances.
        /// </summary>
        /// <param name="href">
        /// URI to which the new instance will be bound.
        /// </param>
        /// <param name="client">
        /// Client that will be used to access this instance.
        /// </param>
        public FromCloudTunnelListener(System.String href, CloudClient client) : base (href, client)
        {
        }

        /// <summary>
        /// Creates an empty listener view whose shared data is filled later.
        /// </summary>
        public FromCloudTunnelListener() : base ()
        {
        }

        /// <summary>
        /// Builds a fresh FromCloudTunnelListenerType with the same shared fields as the tunnel
        /// entity (id, name, type, operationKey, href, extensions, links, description and tasks),
        /// but without any tunnel values.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null. Otherwise each element is converted into a new
            // array of equal length and must be non-null.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links are converted one for one. A null link array leaves the schema field unset.
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;
            // Tasks is converted only when present.
            if (Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// Specifies the parameters for a new fromCloudTunnelListener instance.
    /// </summary>
    public class FromCloudTunnelListenerCreateParams : EvteTo.VimAutomation.Cloud.Views.VCloudExtensible
    {
        /// <summary>
        /// Passes the schema object to the base constructor and then copies it through
        /// PopulateFromSchemaObject.
        /// </summary>
        internal FromCloudTunnelListenerCreateParams(EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerCreateParamsType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Copies the base data, then calls the hook. The cast throws on any type other than
        /// FromCloudTunnelListenerCreateParamsType.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerCreateParamsType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerCreateParamsType)schemaObjectData;
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates an empty parameter object that carries only the extensible base data.
        /// </summary>
        public FromCloudTunnelListenerCreateParams() : base ()
        {
        }

        /// <summary>
        /// The only data sent is AnyAttr and the extension array, because this type adds no fields
        /// of its own.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerCreateParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerCreateParamsType();
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null, and each non-null element is converted into its
            // own slot.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// Represents a page of data about the given type of entities, e.g. provides counts of
    /// matching entities and references to where to retrieve the detailed data (if not all
    /// in one page).
    /// </summary>
    public class FromCloudTunnelListenerList : EvteTo.VimAutomation.Cloud.Views.Container
    {
        /// <summary>
        /// Holds the listeners on this page of the list, in server order.
        /// </summary>
        private FromCloudTunnelListener[] _fromCloudTunnelListener;

        /// <summary>
        /// Passes the schema object to the base Container constructor and then copies the listener
        /// array through PopulateFromSchemaObject.
        /// </summary>
        internal FromCloudTunnelListenerList(EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerListType schemaObject, CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Copies the paging data through the base class first and then converts the listeners,
        /// calling AfterUpdateFromServer last.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerListType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerListType)schemaObjectData;
            // When the schema array is null, the field is not touched, so listeners from an
            // earlier populate stay in place. A non-null array, even an empty one, replaces the
            // field.
            if (typedObjectData.FromCloudTunnelListener != null)
            {
                // With three listeners in the response, this allocates a three-element view array,
                // and each slot is filled by converting the matching schema element with the same
                // client.
                this._fromCloudTunnelListener = new FromCloudTunnelListener[typedObjectData.FromCloudTunnelListener.Length];
                for (int i = 0; i < typedObjectData.FromCloudTunnelListener.Length; i++)
                {
                    this._fromCloudTunnelListener[i] = SchemaConvertable.ConvertFromSchemaObject<FromCloudTunnelListener>(typedObjectData.FromCloudTunnelListener[i], client);
                }
            }
            // Runs after the listener array is rebuilt, so the hook sees the new page contents.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for new FromCloudTunnelListenerList instances.
        /// </summary>
        /// <param name="href">
        /// URI to which the new instance will be bound.
        /// </param>
        /// <param name="client">
        /// Client that will be used to access this instance.
        /// </param>
        public FromCloudTunnelListenerList(System.String href, CloudClient client) : base (href, client)
        {
        }

        /// <summary>
        /// Starts with a null listener array and no paging values.
        /// </summary>
        public FromCloudTunnelListenerList() : base ()
        {
        }

        /// <summary>
        /// Setting the property replaces the array reference. It does not copy the array, so later
        /// edits to the caller's array show up here.
        /// </summary>
        public FromCloudTunnelListener[] FromCloudTunnelListener
        {
            get
            {
                return this._fromCloudTunnelListener;
            }
            set
            {
                this._fromCloudTunnelListener = value;
            }
        }

        /// <summary>
        /// Builds a new FromCloudTunnelListenerListType from the paging values, shared fields,
        /// links and listeners.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerListType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerListType();
            // Each nullable paging number is split into a value and a Specified flag. With Total
            // 12, total is 12 and totalSpecified is true. With Total null, only totalSpecified is
            // set to false, and total keeps its default.
            if (Total.HasValue)
            {
                schemaObject.total = Total.Value;
                schemaObject.totalSpecified = true;
            }
            else
            {
                schemaObject.totalSpecified = false;
            }

            // Page follows the same rule: a value sets page and pageSpecified, and null clears
            // only the flag.
            if (Page.HasValue)
            {
                schemaObject.page = Page.Value;
                schemaObject.pageSpecified = true;
            }
            else
            {
                schemaObject.pageSpecified = false;
            }
            schemaObject.name = this.Name;

            // PageSize follows the same rule, so all three paging numbers are marked as present or
            // absent independently.
            if (PageSize.HasValue)
            {
                schemaObject.pageSize = PageSize.Value;
                schemaObject.pageSizeSpecified = true;
            }
            else
            {
                schemaObject.pageSizeSpecified = false;
            }
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null. Otherwise each non-null element is converted in
            // place.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links are converted one for one into a new array of the same length.
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Each listener is turned back into a FromCloudTunnelListenerType through its own
            // GetSchemaObject, so every element must be non-null. A null array leaves the schema
            // field unset.
            if (this.FromCloudTunnelListener != null)
            {
                schemaObject.FromCloudTunnelListener = new EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType[this.FromCloudTunnelListener.Length];
                for (int i = 0; i < this.FromCloudTunnelListener.Length; i++)
                {
                    schemaObject.FromCloudTunnelListener[i] = (EvteTo.VimAutomation.Cloud.Schema.FromCloudTunnelListenerType)this.FromCloudTunnelListener[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// Gateway entity, defines the gateway configuration.
    /// </summary>
    public class Gateway : EvteTo.VimAutomation.Cloud.Views.Entity
    {
        /// <summary>
        /// Null means no status has been received from the server or set locally.
        /// </summary>
        private System.Nullable<System.Int32> _status;
        /// <summary>
        /// Nested views. They are rebuilt from the schema on every populate and sent back only when
        /// non-null.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.GatewayBackingRef _gatewayBackingRef;
        private EvteTo.VimAutomation.Cloud.Views.GatewayConfiguration _configuration;

        /// <summary>
        /// Passes the schema object to the base constructor and then copies the status, backing
        /// reference and configuration.
        /// </summary>
        internal Gateway(EvteTo.VimAutomation.Cloud.Schema.GatewayType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : base (schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base data first, then gateway values, then the hook. The cast throws if the object is
        /// not a GatewayType.
        /// </summary>
        internal override void PopulateFromSchemaObject(System.Object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.GatewayType typedObjectData = (EvteTo.VimAutomation.Cloud.Schema.GatewayType)schemaObjectData;
            // Status is copied only when the server marks it as specified. Otherwise the field
            // keeps whatever value it already had, so a reload without status does not clear it.
            if (typedObjectData.statusSpecified)
            {
                this._status = new System.Nullable<System.Int32>(typedObjectData.status);
            }
            // Both nested schema objects are converted with the same client as this gateway.
            this._gatewayBackingRef = SchemaConvertable.ConvertFromSchemaObject<GatewayBackingRef>(typedObjectData.GatewayBackingRef, client);
            this._configuration = SchemaConvertable.ConvertFromSchemaObject<GatewayConfiguration>(typedObjectData.Configuration, client);
            // Runs last, after status and both nested views are in place.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for new Gateway instances.
        /// </summary>
        /// <param name="href">
        /// URI to which the new instance will be bound.
        /// </param>
        /// <param name="client">
        /// Client that will be used to access this instance.
        /// </param>
        public Gateway(System.String href, CloudClient client) : base (href, client)
        {
        }

        /// <summary>
        /// Starts with no status and no nested views.
        /// </summary>
        public Gateway() : base ()
        {
        }

        /// <summary>
        /// Setting null here makes GetSchemaObject mark the status as unspecified.
        /// </summary>
        public System.Nullable<System.Int32> Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        /// <summary>
        /// Replaces the reference only. The value is sent only when it is non-null.
        /// </summary>
        public GatewayBackingRef GatewayBackingRef
        {
            get
            {
                return this._gatewayBackingRef;
            }
            set
            {
                this._gatewayBackingRef = value;
            }
        }

        /// <summary>
        /// Replaces the reference only. The value is sent only when it is non-null.
        /// </summary>
        public GatewayConfiguration Configuration
        {
            get
            {
                return this._configuration;
            }
            set
            {
                this._configuration = value;
            }
        }

        /// <summary>
        /// Builds a fresh GatewayType from the current values. UpdateServerData_Task uses it as the
        /// PUT body.
        /// </summary>
        internal override System.Object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.GatewayType();
            schemaObject.id = this.Id;
            // With Status 1, status becomes 1 and statusSpecified becomes true. With Status null,
            // only the flag is cleared.
            if (Status.HasValue)
            {
                schemaObject.status = Status.Value;
                schemaObject.statusSpecified = true;
            }
            else
            {
                schemaObject.statusSpecified = false;
            }
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension array stays null. Otherwise each non-null element is converted in
            // place.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            // Links are converted one for one into a new array of the same length.
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;
            // Tasks is converted only when present.
            if (Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            // Nested views are converted only when present, so a null reference leaves the schema
            // field unset.
            if (this.GatewayBackingRef != null)
            {
                schemaObject.GatewayBackingRef = (EvteTo.VimAutomation.Cloud.Schema.GatewayBackingRefType)this.GatewayBackingRef.GetSchemaObject();
            }
            if (this.Configuration != null)
            {
                schemaObject.Configuration = (EvteTo.VimAutomation.Cloud.Schema.GatewayConfigurationType)Configuration.GetSchemaObject();
            }
            return schemaObject;
        }

        /// <summary>
        /// Reloads this gateway from the server by fetching the GatewayType at GetHref() and
        /// repopulating every field from it.
        /// </summary>
        public override void UpdateViewData()
        {
            // Declared outside the try block so the result is still in scope for the populate step
            // after it.
            EvteTo.VimAutomation.Cloud.Schema.GatewayType typedData;
            try
            {
                typedData = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.GatewayType>(GetHref());
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // Runs only after a successful fetch. A failed request throws before any field
            // changes, so the view keeps its old data.
            PopulateFromSchemaObject(typedData, Client);
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public Task Delete_Task()
        {
            // The request callback asks for a TaskType response, and the extractor reads the body
            // into a TaskType with the same message converters that the REST client uses.
            Spring.Rest.Client.Support.AcceptHeaderRequestCallback taskRequestCallback = new Spring.Rest.Client.Support.AcceptHeaderRequestCallback(typeof(EvteTo.VimAutomation.Cloud.Schema.TaskType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType> taskResponseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Client.RestClient.MessageConverters);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            try
            {
                // Sends DELETE to this object's Href. The server answers with a task describing
                // the deletion rather than finishing it in the call.
                responseTask = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.TaskType>(this.Href, Spring.Http.HttpMethod.DELETE, taskRequestCallback, taskResponseExtractor);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // Wraps the server task with this client so the caller can track or wait on it.
            return new Task(responseTask, Client);
        }

		/// <summary>
        /// Deletes this instance.
        /// </summary>
		public void Delete()
        {
            // Blocks until the returned Task's Wait returns.
            Delete_Task().Wait();
        }

        /// <summary>
        /// Sends the current state of this gateway to the server with PUT and returns the resulting
        /// server task.
        /// </summary>
        public Task UpdateServerData_Task()
        {
            // The body is built from the current property values, so local edits must be made
            // before this call.
            EvteTo.VimAutomation.Cloud.Schema.GatewayType requestTask = (EvteTo.VimAutomation.Cloud.Schema.GatewayType)GetSchemaObject();
            // Lets the request object be adjusted after it is built and before it is serialized
            // into the request.
            BeforeUpdateServerData(requestTask);
            // Serializes the request as a GatewayType. The extractor reads the reply as a
            // TaskType.
            Spring.Rest.Client.Support.HttpEntityRequestCallback taskRequestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(requestTask, typeof(EvteTo.VimAutomation.Cloud.Schema.GatewayType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType> taskResponseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.TaskType>(Client.RestClient.MessageConverters);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            try
            {
                 // PUT goes to Href, the same address that Delete_Task uses.
                 responseTask = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.TaskType>(this.Href, Spring.Http.HttpMethod.PUT, taskRequestCallback, taskResponseExtractor);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void UpdateServerData()
        {
            // Blocks until the update task's Wait returns.
            UpdateServerData_Task().Wait();
        }

        /// <summary>
        /// For backwards compatibility, adding this method that takes the type 
        /// of NetworkServiceType.
        /// </summary>
        public virtual Task ConfigureServices_Task(NetworkService[] networkService)
        {
            // Wraps the network services in a new GatewayFeaturesType, which is the body this
            // action expects.
            EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType _legacyGatewayFeatures = new EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType();
            // Converts each NetworkService view into its schema form, keeping the array order.
            _legacyGatewayFeatures.NetworkService = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertArrayToSchemaObject<NetworkService, EvteTo.VimAutomation.Cloud.Schema.NetworkServiceType>(networkService);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            // The action URL is built by ComposeOperationHref from the client's base address, this
            // gateway's Href and a path template that contains an {id} placeholder.
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/configureServices");
            try
            {
                // POSTs the request body and reads the reply as a TaskType. Any failure is
                // converted and rethrown.
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, _legacyGatewayFeatures);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        /// <summary>
        /// Blocking form of the array overload, which waits for the server task to finish.
        /// </summary>
        public void ConfigureServices(NetworkService[] networkService)
        {
            ConfigureServices_Task(networkService).Wait();
        }

        /// <summary>
        /// Sends a caller-built GatewayFeatures object to the same configureServices action after
        /// converting it as a single object.
        /// </summary>
        public virtual Task ConfigureServices_Task(GatewayFeatures gatewayFeatures)
        {
            EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType requestObject = 
                EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.GatewayFeaturesType>(gatewayFeatures);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/configureServices");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public virtual Task ConfigureSyslogServerSettings_Task(TenantSyslogServerSettings tenantSyslogServerSettings)
        {
            // Wraps the tenant settings in a new SyslogServerType. Fields of SyslogServerType
            // other than the tenant settings stay at their defaults.
            EvteTo.VimAutomation.Cloud.Schema.SyslogServerType requestObject = new EvteTo.VimAutomation.Cloud.Schema.SyslogServerType();
            requestObject.TenantSyslogServerSettings = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType>(tenantSyslogServerSettings);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            // Uses the same configureSyslogServerSettings action as the SyslogServer overload
            // below.
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/configureSyslogServerSettings");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void ConfigureSyslogServerSettings(TenantSyslogServerSettings tenantSyslogServerSettings)
        {
            // Blocks until the returned Task's Wait returns.
            ConfigureSyslogServerSettings_Task(tenantSyslogServerSettings).Wait();
        }

        /// <summary>
        /// Sends a complete SyslogServer converted as a single object, instead of only its tenant
        /// settings.
        /// </summary>
        public virtual Task ConfigureSyslogServerSettings_Task(SyslogServer syslogServer)
        {
            EvteTo.VimAutomation.Cloud.Schema.SyslogServerType requestObject = 
                EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.SyslogServerType>(syslogServer);
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/configureSyslogServerSettings");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public virtual Task ConvertToAdvancedNetworking_Task()
        {
            // This action takes no body, so null is posted.
            System.Object requestObject = null;
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            // Path template for the convertToAdvancedNetworking action, combined with the base
            // address and Href.
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/convertToAdvancedNetworking");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void ConvertToAdvancedNetworking()
        {
            // Blocks until the conversion task's Wait returns.
            ConvertToAdvancedNetworking_Task().Wait();
        }

        /// <summary>
        /// Posts an empty body to the reapplyServices action and returns the resulting server task.
        /// </summary>
        public virtual Task ReapplyServices_Task()
        {
            System.Object requestObject = null;
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/reapplyServices");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void ReapplyServices()
        {
            // Blocks until the returned Task's Wait returns.
            ReapplyServices_Task().Wait();
        }

        /// <summary>
        /// Posts an empty body to the redeploy action. The work runs on the server and is tracked
        /// by the returned Task.
        /// </summary>
        public virtual Task Redeploy_Task()
        {
            System.Object requestObject = null;
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/redeploy");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void Redeploy()
        {
            // Blocks until the redeploy task's Wait returns.
            Redeploy_Task().Wait();
        }

        /// <summary>
        /// Posts an empty body to the syncSyslogServerSettings action, using the same error
        /// conversion as the other actions.
        /// </summary>
        public virtual Task SyncSyslogServerSettings_Task()
        {
            System.Object requestObject = null;
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/syncSyslogServerSettings");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void SyncSyslogServerSettings()
        {
            // Blocks until the returned Task's Wait returns.
            SyncSyslogServerSettings_Task().Wait();
        }

        /// <summary>
        /// Posts an empty body to the upgradeConfig action and wraps the server's task reply.
        /// </summary>
        public virtual Task UpgradeConfig_Task()
        {
            System.Object requestObject = null;
            EvteTo.VimAutomation.Cloud.Schema.TaskType responseTask;
            string opUrl = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                Href,
                "/admin/edgeGateway/{id}/action/upgradeConfig");
            try
            {
                responseTask = Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.TaskType>(opUrl, requestObject);
            }
            catch (System.Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(responseTask, Client);
        }

        public void UpgradeConfig()
        {
            // Blocks until the upgrade task's Wait returns.
            UpgradeConfig_Task().Wait();
        }
    }
}
