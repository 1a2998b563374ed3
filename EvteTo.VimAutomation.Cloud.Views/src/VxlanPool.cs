/*
 * Represents a VXLAN network pool view that reads its extra fields from VxlanPoolType and writes
 * them back. PopulateFromSchemaObject first lets the base network pool fill the common entity
 * data. It then converts the switch reference, the optional count and promiscuous-mode values and
 * the VDS context array, and finishes with AfterUpdateFromServer. GetSchemaObject builds a new
 * VxlanPoolType from the current properties and pairs each nullable value with its Specified flag,
 * so unset values are marked absent rather than sent as zero or false.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Resources;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// VXLAN pools are groups of isolated Layer 2 logical networks (VXLANs), that exist within an overlay Layer 3
    /// infrastructure. A VXLAN pool must be tied to a specific virtual wire infrastructure (vCNS vWire).
    /// </summary>
    public class VxlanPool : VELLATRONetworkPool
    {
        private VimObjectRef _vimSwitchRef;
        /// <summary>
        /// Null means the server did not mark the count as specified.
        /// </summary>
        private int? _usedNetworksCount;
        private bool? _promiscuousMode;
        private VdsContext[] _vdsContexts;

        /// <summary>
        /// Construction goes through the overridable PopulateFromSchemaObject, so it uses the same
        /// conversion path as any other call of that override.
        /// </summary>
        internal VxlanPool(VxlanPoolType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base runs first so the shared entity fields are set before the pool-specific ones.
        /// The cast below throws InvalidCastException for anything but a VxlanPoolType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var vxlanPoolType = (VxlanPoolType) schemaObjectData;

            _vimSwitchRef = ConvertFromSchemaObject<VimObjectRef>(vxlanPoolType.VimSwitchRef, client);
            // The value is copied only when it is flagged as specified; otherwise the field keeps
            // its current value, which is null on a new instance. For example,
            // UsedNetworksCountSpecified false with UsedNetworksCount 0 leaves the count null, not
            // 0.
            if (vxlanPoolType.UsedNetworksCountSpecified)
            {
                _usedNetworksCount = vxlanPoolType.UsedNetworksCount;
            }
            if (vxlanPoolType.PromiscuousModeSpecified)
            {
                _promiscuousMode = vxlanPoolType.PromiscuousMode;
            }

            // A null schema array leaves _vdsContexts unchanged; otherwise a new array is filled
            // in schema order.
            if (vxlanPoolType.VdsContexts != null)
            {
                _vdsContexts = new VdsContext[vxlanPoolType.VdsContexts.Length];

                for (var i = 0; i < vxlanPoolType.VdsContexts.Length; i++)
                {
                    _vdsContexts[i] = ConvertFromSchemaObject<VdsContext>(vxlanPoolType.VdsContexts[i], client);
                }
            }

            // Called only after every field is assigned, so it sees the fully populated pool.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates an instance with the specified uri.
        /// </summary>
        /// <param name="href">The URI for the entity.</param>
        /// <param name="client">The client</param>
        public VxlanPool(string href, CloudClient client) : base(href, client)
        {
        }

        /// <summary>
        /// Creates an instance of the VxlanPool class.
        /// </summary>
        public VxlanPool()
        {
        }

        /// <summary>
        /// Gets or sets the virtual distributed switch to associate with the network pool.
        /// </summary>
        public VimObjectRef VimSwitchRef
        {
            get { return _vimSwitchRef; }
            set { _vimSwitchRef = value; }
        }

        /// <summary>
        /// Gets or sets the count of used networks.
        /// </summary>
        public int? UsedNetworksCount
        {
            get { return _usedNetworksCount; }
            set { _usedNetworksCount = value; }
        }

        /// <summary>
        /// Gets or sets the promiscuous mode.
        /// </summary>
        public bool? PromiscuousMode
        {
            get { return _promiscuousMode; }
            set { _promiscuousMode = value; }
        }

        /// <summary>
        /// Gets or sets the VDS contexts.
        /// </summary>
        public VdsContext[] VdsContexts
        {
            get { return _vdsContexts; }
            set { _vdsContexts = value; }
        }

        internal override object GetSchemaObject()
        {
            // Nullable values are split into a value and a Specified flag. UsedNetworksCount null
            // gives 0 with UsedNetworksCountSpecified false, while 5 gives 5 and true; Status and
            // PromiscuousMode are split the same way.
            var vxlanPoolType = new VxlanPoolType
            {
                id = Id,

                status = Status.GetValueOrDefault(),
                statusSpecified = Status.HasValue,
                name = Name,
                type = Type,
                operationKey = OperationKey,
                href = Href,
                AnyAttr = (XmlAttribute[])AnyAttr,

                VimSwitchRef = VimSwitchRef != null ? (VimObjectRefType)VimSwitchRef.GetSchemaObject() : null,
                UsedNetworksCount = UsedNetworksCount.GetValueOrDefault(),
                UsedNetworksCountSpecified = UsedNetworksCount != null,
                PromiscuousMode = PromiscuousMode.GetValueOrDefault(),
                PromiscuousModeSpecified = PromiscuousMode != null
            };

            if (VCloudExtension != null)
            {
                vxlanPoolType.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];

                for (var i = 0; i < VCloudExtension.Length; i++)
                {
                    vxlanPoolType.VCloudExtension[i] = (VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }

            // Each link is converted in order into a new LinkType array of equal length, and each
            // entry must be non-null.
            if (Link != null)
            {
                vxlanPoolType.Link = new LinkType[Link.Length];

                for (var i = 0; i < Link.Length; i++)
                {
                    vxlanPoolType.Link[i] = (LinkType)Link[i].GetSchemaObject();
                }
            }

            // Description is copied as is, with no conversion.
            vxlanPoolType.Description = Description;
            if (Tasks != null)
            {
                vxlanPoolType.Tasks = (TasksInProgressType)Tasks.GetSchemaObject();
            }
            if (Files != null)
            {
                vxlanPoolType.Files = (FilesListType)Files.GetSchemaObject();
            }

            // VDS contexts are converted in order. A null array leaves the schema member null, and
            // a null element would fail on its GetSchemaObject call.
            if (VdsContexts != null)
            {
                vxlanPoolType.VdsContexts = new VdsContextType[VdsContexts.Length];

                for (var i = 0; i < VdsContexts.Length; i++)
                {
                    vxlanPoolType.VdsContexts[i] = (VdsContextType) VdsContexts[i].GetSchemaObject();
                }
            }

            return vxlanPoolType;

        }
    }
}
