/*
 * Maps between the vCloud schema object for a port group network pool and a view that adds port
 * group references, a VIM server reference and an optional used-network count to the members it
 * inherits. Server data enters through the internal constructor, which hands the schema object to
 * PopulateFromSchemaObject. There the base fills inherited state first, then this class converts
 * its own members and calls AfterUpdateFromServer. GetSchemaObject goes the other way, building a
 * fresh schema object from the current property values.
 */
using System;
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>PortGroupPoolType</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class PortGroupPool : VELLATRONetworkPool
    {
        private VimObjectRefs _portGroupRefs;
        private Reference _vimServer;
        /// <summary>
        /// Null means the count is unknown; it is filled only when the schema object flags it as
        /// specified.
        /// </summary>
        private Nullable<int> _usedNetworksCount;

        internal PortGroupPool(Schema.PortGroupPoolType schemaObject, CloudClient client) 
            : base((Schema.VELLATRONetworkPoolType)schemaObject, client)
        {
            // Fills this class's own fields from the same schema object the base constructor
            // received.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base populates inherited members before this class casts the data and reads its
            // own; the cast throws InvalidCastException if the data is not a PortGroupPoolType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PortGroupPoolType schemaObject = (Schema.PortGroupPoolType)schemaObjectData;

            _portGroupRefs = ConvertFromSchemaObject<VimObjectRefs>(
                schemaObject.PortGroupRefs,
                client);

            _vimServer = ConvertFromSchemaObject<Reference>(
                schemaObject.VimServer,
                client);

            // When the flag is false the field is left untouched, so populating again keeps an
            // earlier count instead of clearing it to null.
            if (schemaObject.UsedNetworksCountSpecified)
            {
                _usedNetworksCount = schemaObject.UsedNetworksCount;
            }

            // Called only after every field has been copied, so it sees the complete new state.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of PortGroupPool class using a target server REST resource.
        /// </summary>
        /// <remarks>
        /// The class constructor performs HTTP GET request to the server REST resource 
        /// with specified <paramref name="href"/>.
        /// </remarks>
        /// <param name="href">The target server REST resource URL.</param>
        /// <param name="client">Internal use only.</param>
        /// <seealso cref="EntityServices.GetById"/>
        /// <seealso cref="EntityServices.GetByHref"/>
        public PortGroupPool(string href, CloudClient client)
            : base (href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of PortGroupPool class.
        /// </summary>
        public PortGroupPool()
        {
        }

        /// <summary>
        /// Gets or sets PortGroupRefs property.
        /// </summary>
        public VimObjectRefs PortGroupRefs
        {
            get
            {
                return _portGroupRefs;
            }
            set
            {
                _portGroupRefs = value;
            }
        }

        /// <summary>
        /// Gets or sets VimServer property.
        /// </summary>
        public Reference VimServer
        {
            get
            {
                return _vimServer;
            }
            set
            {
                _vimServer = value;
            }
        }

        /// <summary>
        /// Gets or sets UsedNetworksCount property.
        /// </summary>
        public Nullable<int> UsedNetworksCount
        {
            get
            {
                return _usedNetworksCount;
            }
            set
            {
                _usedNetworksCount = value;
            }
        }

        /// <summary>
        /// Builds a new schema object on each call from the current property values; nested views
        /// are converted through their own GetSchemaObject, while the AnyAttr array is assigned by
        /// reference, not copied.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.PortGroupPoolType schemaObject = new Schema.PortGroupPoolType();

            schemaObject.id = Id;
            // A null Status becomes statusSpecified = false, marking the status as absent rather
            // than relying on the int field's default of 0.
            if (Status != null)
            {
                schemaObject.status = (int)Status;
                schemaObject.statusSpecified = true;
            }
            else 
            {
                schemaObject.statusSpecified = false;
            }
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;

            if (VCloudExtension != null)
            {
                // Extensions are converted one by one into an array of the same length; a null
                // array leaves the schema field unset.
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i=0;i<VCloudExtension.Length;i++) 
                {
                    schemaObject.VCloudExtension[i] =
                        (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new Schema.LinkType[Link.Length];
                for(int i=0;i<Link.Length;i++) 
                {
                    schemaObject.Link[i] =
                        (Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;

            if (Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            if (Files != null)
            {
                schemaObject.Files = (Schema.FilesListType)Files.GetSchemaObject();
            }

            // PortGroupRefs converts to an array of VimObjectRefType rather than a single wrapper
            // object, so the result is cast to that array type.
            if (PortGroupRefs != null)
            {
                schemaObject.PortGroupRefs = (Schema.VimObjectRefType[])PortGroupRefs.GetSchemaObject();
            }
            if (VimServer != null)
            {
                schemaObject.VimServer = (Schema.ReferenceType)VimServer.GetSchemaObject();
            }
            // Same pattern as status: a count of 3 writes UsedNetworksCount 3 with the flag true,
            // while null writes only the flag as false.
            if (UsedNetworksCount != null)
            {
                schemaObject.UsedNetworksCount = (int)UsedNetworksCount;
                schemaObject.UsedNetworksCountSpecified = true;
            }
            else
            {
                schemaObject.UsedNetworksCountSpecified = false;
            }

            return schemaObject;
        }
    }
}
