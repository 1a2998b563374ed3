/*
 * Holds a list of resource pools as ResourcePool views and keeps it in step with the server.
 * UpdateViewData reads the list with a GET on the address from GetHref(). PopulateFromSchemaObject
 * then rebuilds the pool array from the result, creating one view per pool. GetSchemaObject goes
 * the other way, turning each pool view back into a ResourcePoolType so the whole list becomes one
 * schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml.Serialization;
    using Spring.Rest.Client.Support;
    using Spring.Http;
    using EvteTo.VimAutomation.Cloud.Schema;
 
    public class ResourcePoolList : Resource
    {
        internal ResourcePoolList(ResourcePoolListType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourcePoolListType schemaObject = (ResourcePoolListType)schemaObjectData;
            // When the wire list has no pool elements, the array is cleared, so a refresh that
            // returns an empty list drops pools read earlier.
            if (schemaObject.ResourcePool != null)
            {
                // A new array is allocated on each populate, so an array handed out earlier by the
                // ResourcePool property is not changed. A reply with three pools yields a new
                // three-element array in the same order.
                _resourcePool = new ResourcePool[schemaObject.ResourcePool.Length];
                for (int i = 0; i < schemaObject.ResourcePool.Length; i++)
                {
                    _resourcePool[i] = SchemaConvertable.ConvertFromSchemaObject<ResourcePool>(schemaObject.ResourcePool[i], client);
                }
            }
            else
            {
                _resourcePool = null;
            }
            AfterUpdateFromServer();
        }

        public ResourcePoolList(String href, CloudClient client)
            : base(href, client)
        {
        }

        public ResourcePoolList()
        {
        }

        private ResourcePool[] _resourcePool;

        public ResourcePool[] ResourcePool
        {
            get
            {
                return this._resourcePool;
            }
            set
            {
                this._resourcePool = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            ResourcePoolListType schemaObject = new ResourcePoolListType();
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)VCloudExtension[i].GetSchemaObject());
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++)
                {
                    schemaObject.Link[i] = ((LinkType)Link[i].GetSchemaObject());
                }
            }
            // A null pool array leaves the schema field unassigned, while an empty array yields an
            // empty ResourcePoolType array. Each element must be non-null, because its
            // GetSchemaObject is called directly.
            if (ResourcePool != null)
            {
                schemaObject.ResourcePool = new ResourcePoolType[ResourcePool.Length];
                for (int i = 0; i < ResourcePool.Length; i++)
                {
                    schemaObject.ResourcePool[i] = ((ResourcePoolType)ResourcePool[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Refreshes this list in place from the server, and changes nothing unless the fetch
        /// succeeds.
        /// </summary>
        public override void UpdateViewData()
        {
            ResourcePoolListType schemaObject;
            try
            {
                schemaObject = Client.RestClient.GetForObject<ResourcePoolListType>(GetHref());
            }
            catch (Exception e)
            {
                // A failure of the GET goes through ExceptionUtil.ConvertException, and the
                // exception it returns is thrown, so callers see the converted exception rather
                // than the raw one.
                throw ExceptionUtil.ConvertException(e, Client);
            }
            // Populating only after a successful fetch means a failed request leaves the current
            // pools and base fields as they were.
            PopulateFromSchemaObject(schemaObject, Client);
        }
    }
}
