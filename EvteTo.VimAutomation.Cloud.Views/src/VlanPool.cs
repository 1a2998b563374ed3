/*
 * Mirrors a VLAN-based network pool as a view, adding VLAN ranges, a switch reference, a
 * used-network count and a promiscuous-mode flag to the members inherited from
 * VELLATRONetworkPool. PopulateFromSchemaObject turns a VlanPoolType into these properties and
 * converts nested schema objects through SchemaConvertable. GetSchemaObject builds a VlanPoolType
 * back from the properties. Optional values are held as nullables, so a value the server did not
 * send stays null and is sent back as not specified.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.Vim;
    using EvteTo.VimAutomation.Cloud.Views.Util;

    public class VlanPool : VELLATRONetworkPool, ViewBaseMirroredObject
    {
        /// <summary>
        /// Null when the server sent no VlanRange; otherwise it holds one converted range per
        /// schema range, in the same order.
        /// </summary>
        private NumericRange[] _vlanRange;
        private VimObjectRef _vimSwitchRef;
        private int? _usedNetworksCount;
        private bool? _promiscuousMode;

        internal VlanPool(VlanPoolType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base members are filled first, then the VLAN-specific ones; the cast throws for any
        /// object that is not a VlanPoolType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VlanPoolType schemaDataObject = (VlanPoolType) schemaObjectData;
            // Two schema ranges, for example, give a NumericRange[2], where entry i is converted
            // from schema entry i with the same client.
            if(schemaDataObject.VlanRange != null )
            {
                _vlanRange = new NumericRange[schemaDataObject.VlanRange.Length];
                for(int i= 0; i< schemaDataObject.VlanRange.Length; i++)
                {
                    _vlanRange[i] = SchemaConvertable.ConvertFromSchemaObject<NumericRange>(
                        schemaDataObject.VlanRange[i], client);
                }
                
            }
            _vimSwitchRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(
                schemaDataObject.VimSwitchRef, client);
            // The count and the mode are copied only when marked as specified, so on a new view an
            // absent value stays null.
            if(schemaDataObject.UsedNetworksCountSpecified)
            {
                _usedNetworksCount = schemaDataObject.UsedNetworksCount;                
            }
            if(schemaDataObject.PromiscuousModeSpecified)
            {
                _promiscuousMode = schemaDataObject.PromiscuousMode;                
            }
            this.AfterUpdateFromServer();      
        }

        public VlanPool(string href, CloudClient client) : base(href, client)
        {
        }

        public VlanPool()
        {
        }
        public NumericRange[] VlanRange
        {
            get { return _vlanRange; }
            set { _vlanRange = value; }
        }

        public VimObjectRef VimSwitchRef
        {
            get { return _vimSwitchRef; }
            set { _vimSwitchRef = value; }
        }

        public int? UsedNetworksCount
        {
            get { return _usedNetworksCount; }
            set { _usedNetworksCount = value; }
        }

        public bool? PromiscuousMode
        {
            get { return _promiscuousMode; }
            set { _promiscuousMode = value; }
        }
        

        /// <summary>
        /// Inverse of PopulateFromSchemaObject; besides the VLAN fields, it also carries the
        /// inherited Status and Files, which are set only when present.
        /// </summary>
        internal override object GetSchemaObject()
        {
            VlanPoolType schemaObject = new VlanPoolType();
            ((IdentifiableResourceType)schemaObject).id = Id;
            // A null Status becomes statusSpecified = false.
            if(Status != null)
            {
                ((ResourceEntityType)schemaObject).status = Status.Value;
                ((ResourceEntityType)schemaObject).statusSpecified = true;
            } else
            {
                ((ResourceEntityType)schemaObject).statusSpecified = false;
            }
            ((EntityType)schemaObject).name = Name;
            ((ResourceType)schemaObject).type = Type;
            ((IdentifiableResourceType)schemaObject).operationKey = OperationKey;
            ((ResourceType) schemaObject).href = Href;
            ((VCloudExtensibleType) schemaObject).AnyAttr =
                AnyAttr == null ? null : (XmlAttribute[]) AnyAttr;
            if (VCloudExtension != null)
            {
                ((VCloudExtensibleType) schemaObject).VCloudExtension =
                    new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    ((VCloudExtensibleType) schemaObject).VCloudExtension[i] =
                            (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null)
            {
                ((ResourceType) schemaObject).Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    ((ResourceType) schemaObject).Link[i] = (LinkType) Link[i].GetSchemaObject();
                }
            }
            ((EntityType)schemaObject).Description = Description;
            if (Tasks != null)
            {
                ((EntityType)schemaObject).Tasks = (TasksInProgressType) Tasks.GetSchemaObject();
            }
            if (Files != null)
            {
                ((ResourceEntityType) schemaObject).Files = (FilesListType) Files.GetSchemaObject();
            }
            // Each range converts itself back through GetSchemaObject into the same index; a null
            // array leaves VlanRange unset.
            if(VlanRange != null)
            {
                schemaObject.VlanRange = new EvteTo.VimAutomation.Cloud.Schema.NumericRangeType[VlanRange.Length];
                for(int i= 0; i< VlanRange.Length; i++)
                {
                    schemaObject.VlanRange[i] = (EvteTo.VimAutomation.Cloud.Schema.NumericRangeType) VlanRange[i].GetSchemaObject();
                }
            }
            // A null switch reference leaves VimSwitchRef unset on the wire object.
            if(VimSwitchRef != null)
            {
                schemaObject.VimSwitchRef = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)
                    VimSwitchRef.GetSchemaObject();
            }
            // UsedNetworksCount = 4 sends 4 with the flag set; null sets the flag to false and
            // leaves the number at its default.
            if(UsedNetworksCount != null)
            {
                schemaObject.UsedNetworksCount = UsedNetworksCount.Value;
                schemaObject.UsedNetworksCountSpecified = true;
            } else
            {
                schemaObject.UsedNetworksCountSpecified = false;
            }
            // Maps PromiscuousMode to the wire object the same way as UsedNetworksCount.
            if(PromiscuousMode != null)
            {
                schemaObject.PromiscuousMode = PromiscuousMode.Value;
                schemaObject.PromiscuousModeSpecified = true;
            } else
            {
                schemaObject.PromiscuousModeSpecified = false;
            }
            return schemaObject;
        }

        /// <summary>
        /// Returns the VI view of the switch that VimSwitchRef names, via
        /// InteropUtil.GetViewByType, or null when the pool has no switch reference.
        /// </summary>
        object ViewBaseMirroredObject.GetVIView(string[] properties)
        {
            object retVal = null;
            if(VimSwitchRef != null)
            {
                retVal = InteropUtil.GetViewByType(VimSwitchRef, Client, properties);
            }
            return retVal;
        }
    }
}
