using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Schema = EvteTo.VimAutomation.Cloud.Schema;
    using VimAutomation.ViCore.Types.V1;

    /// <summary>
    /// Represents a fence pool view.
    /// </summary>
    public class FencePool : VELLATRONetworkPool, EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject
    {
        #region Private Fields

        /// <summary>
        /// Plain ints, so they are always copied and sent even when 0. The three nullable fields
        /// that follow use Specified flags.
        /// </summary>
        private int _fenceIdCount;
        private int _vlanId;
        private VimObjectRef _vimSwitchRef;
        private int? _usedNetworksCount;
        private bool? _promiscuousMode;
        private int? _mtu;

        #endregion Private Fields

        #region ViewBaseMirroredObject Implementation

        /// <summary>
        /// Gets the vSphere object from the server.
        /// </summary>
        /// <param name="properties">Which specific properties of the object to populate.</param>
        object EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject.GetVIView(string[] properties)
        {
            // Returns null when the pool has no backing switch reference.
            object result = null;
            if (this.VimSwitchRef != null)
            {
                // Looked up by type, unlike Datastore, which resolves its reference with
                // GetViewByRef.
                result = Util.InteropUtil.GetViewByType(this.VimSwitchRef, Client, properties);
            }
            return result;
        }

        #endregion ViewBaseMirroredObject Implementation

        #region Constructors

        /// <summary>
        ///     Constructs a new fence pool view object.
        /// </summary>
        /// <param name="schemaObject">Schema fence pool type to use for initialization.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        internal FencePool(Schema.FencePoolType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // The base VELLATRONetworkPool constructor has run first. This call adds the fence-pool
            // fields.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Do the actual update from schema object.
        /// </summary>
        /// <param name="schemaObjectData">
        /// The data to use for updating the view object.
        /// </param>
        /// <param name="client">The client to use.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields are populated before the cast, and the cast throws for any type other
            // than FencePoolType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.FencePoolType schemaObject = (Schema.FencePoolType) schemaObjectData;

            this._fenceIdCount = schemaObject.FenceIdCount;
            this._vlanId = schemaObject.VlanId;
            // Null in the schema gives a null reference here, which makes GetVIView return null.
            this._vimSwitchRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.VimSwitchRef,
                client);
            // Unspecified values are not cleared, so a refreshed view may keep an earlier count,
            // mode or MTU.
            if (schemaObject.UsedNetworksCountSpecified)
            {
                this._usedNetworksCount = schemaObject.UsedNetworksCount;
            }
            if( schemaObject.PromiscuousModeSpecified)
            {
                this._promiscuousMode = schemaObject.PromiscuousMode;
            }
            if (schemaObject.MtuSpecified)
            {
                this._mtu = schemaObject.Mtu;
            }

            // Called after all fence-pool fields are set.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///     Constructs a fence pool view object using its hyperlink.
        /// </summary>
        /// <param name="href">Hyperlink that points to a fence pool object.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        public FencePool(string href, CloudClient client) : base(href, client) {}
        /// <summary>
        ///     Constructs a new view object.
        /// </summary>
        public FencePool() { }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets a pool fenceId count.
        /// </summary>
        public int FenceIdCount
        {
            get
            {
                return this._fenceIdCount;
            }
            set
            {
                this._fenceIdCount = value;
            }
        }
        /// <summary>
        /// Gets or sets a <b>VlanId</b> for this FencePool.
        /// </summary>
        public int VlanId
        {
            get
            {
                return this._vlanId;
            }
            set
            {
                this._vlanId = value;
            }
        }
        /// <summary>
        /// Gets or sets a reference to the vSphere switch that backs this FencePool.
        /// </summary>
        public VimObjectRef VimSwitchRef
        {
            get
            {
                return this._vimSwitchRef;
            }
            set
            {
                this._vimSwitchRef = value;
            }
        }
        /// <summary>
        /// Gets or sets a number of the current used networks.
        /// </summary>
        public int? UsedNetworksCount
        {
            get
            {
                return this._usedNetworksCount;
            }
            set
            {
                this._usedNetworksCount = value;
            }
        }
        /// <summary>
        /// Gets or sets a flag indicating whether the promiscuous mode is enabled for a pool.
        /// </summary>
        public bool? PromiscuousMode
        {
            get
            {
                return this._promiscuousMode;
            }
            set
            {
                this._promiscuousMode = value;
            }
        }
        /// <summary>
        /// Gets or sets an integer value indicating an MTU for the current pool.
        /// </summary>
        public int? Mtu
        {
            get
            {
                return this._mtu;
            }
            set
            {
                this._mtu = value;
            }
        }

        #endregion Public Properties

        #region SchemaConvertable Implementation

        /// <summary>
        /// Converts the current object into a corresponding schema object.
        /// </summary>
        /// <returns>An object of a schema class.</returns>
        internal override object GetSchemaObject()
        {
            Schema.FencePoolType schemaObject = new Schema.FencePoolType();

            schemaObject.id = this.Id;
            // Status is inherited. Like the other nullables, it is written with a Specified flag,
            // and null leaves it out.
            if (this.Status.HasValue)
            {
                schemaObject.status = this.Status.Value;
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
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new Schema.LinkType[this.Link.Length];
                for(int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            // Files is carried from the base pool type and is left out when null.
            if (this.Files != null)
            {
                schemaObject.Files = (Schema.FilesListType)this.Files.GetSchemaObject();
            }
            // Always written, so an unset count or VLAN goes out as 0.
            schemaObject.FenceIdCount = this.FenceIdCount;
            schemaObject.VlanId = this.VlanId;
            if (this.VimSwitchRef != null)
            {
                // Left out of the schema when null, and not sent as an empty reference.
                schemaObject.VimSwitchRef = (Schema.VimObjectRefType)this.VimSwitchRef.GetSchemaObject();
            }
            // Each nullable maps to its Specified flag, so a null value is left out rather than
            // sent as 0 or false.
            if (this.UsedNetworksCount.HasValue)
            {
                schemaObject.UsedNetworksCount = this.UsedNetworksCount.Value;
                schemaObject.UsedNetworksCountSpecified = true;
            }
            else
            {
                schemaObject.UsedNetworksCountSpecified = false;
            }
            if (this.PromiscuousMode.HasValue)
            {
                schemaObject.PromiscuousMode = this.PromiscuousMode.Value;
                schemaObject.PromiscuousModeSpecified = true;
            }
            else
            {
                schemaObject.PromiscuousModeSpecified = false;
            }
            if (this.Mtu.HasValue)
            {
                schemaObject.Mtu = this.Mtu.Value;
                schemaObject.MtuSpecified = true;
            }
            else
            {
                schemaObject.MtuSpecified = false;
            }

            return schemaObject;
        }

        #endregion SchemaConvertible Implementation
    }
}
