/*
 * Wraps a resource pool record in a view object and copies data between its schema form and its
 * own properties. The internal constructor and PopulateFromSchemaObject fill the properties from a
 * ResourcePoolType after the base class has taken the shared entity fields. GetSchemaObject goes
 * the other way: it builds a new ResourcePoolType from the properties and converts nested views
 * through their own GetSchemaObject. Unlike the list, right and role views, it has no method that
 * fetches or sends data itself.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using EvteTo.VimAutomation.Cloud.Schema;

    public class ResourcePool : Entity
    {

        internal ResourcePool(ResourcePoolType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the pool-specific fields from the same schema object the base constructor
            // received.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            Object schemaObjectData,
            CloudClient client)
        {
            // The base call runs first, so the shared fields are already set if the cast below
            // throws an InvalidCastException for a schema object of another type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourcePoolType schemaObject = (ResourcePoolType)schemaObjectData;
            _moRef = schemaObject.MoRef;
            _vimObjectType = schemaObject.VimObjectType;
            // The data store references become a VimObjectRefs view here, and GetSchemaObject
            // turns that view back into a VimObjectRefType array.
            _dataStoreRefs = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(schemaObject.DataStoreRefs, client);
            AfterUpdateFromServer();
        }

        public ResourcePool(String href, CloudClient client)
            : base(href, client)
        {
        }

        public ResourcePool()
        {
        }

        private string _moRef;
        private string _vimObjectType;
        private VimObjectRefs _dataStoreRefs;

        public string MoRef
        {
            get
            {
                return this._moRef;
            }
            set
            {
                this._moRef = value;
            }
        }

        public string VimObjectType
        {
            get
            {
                return this._vimObjectType;
            }
            set
            {
                this._vimObjectType = value;
            }
        }

        public VimObjectRefs DataStoreRefs
        {
            get
            {
                return this._dataStoreRefs;
            }
            set
            {
                this._dataStoreRefs = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            ResourcePoolType schemaObject = new ResourcePoolType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            // A null extension array leaves the schema field unassigned. Otherwise each extension
            // is converted in order, so two extensions give a two-element array in the same order.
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
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = ((TasksInProgressType)Tasks.GetSchemaObject());
            }
            // MoRef and VimObjectType are copied as they are, so a null on the view stays null in
            // the schema object.
            schemaObject.MoRef = MoRef;
            schemaObject.VimObjectType = VimObjectType;
            if (DataStoreRefs != null)
            {
                schemaObject.DataStoreRefs = ((VimObjectRefType[])DataStoreRefs.GetSchemaObject());
            }
            return schemaObject;
        }
    }
}
