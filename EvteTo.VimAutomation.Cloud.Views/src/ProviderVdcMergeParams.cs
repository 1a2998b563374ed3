/*
 * Holds the list of provider VDC references sent as the parameters of a merge, and converts it to
 * and from Schema.ProviderVdcMergeParamsType. Reading turns each schema reference into a Reference
 * view through ConvertFromSchemaObject. GetSchemaObject rebuilds the schema object from type,
 * href, AnyAttr, extensions, links and the references, converting each one through its own
 * GetSchemaObject.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// Parameters to merge providerVDCs
    /// </summary>
    public class ProviderVdcMergeParams : Resource
    {
        /// <summary>
        /// Null until references are read from a schema object or assigned.
        /// </summary>
        private Reference[] _providerVdcReference;

        internal ProviderVdcMergeParams(Schema.ProviderVdcMergeParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcMergeParamsType data = (Schema.ProviderVdcMergeParamsType)schemaObjectData;
            // A null schema array leaves the field as it was; an empty array yields a Reference
            // array of length 0.
            if(data.ProviderVdcReference != null)
            {
                _providerVdcReference = new Reference[data.ProviderVdcReference.Length];
                for(int i = 0; i < data.ProviderVdcReference.Length; i++)
                {
                    // Elements are converted in order, so index i of the view matches index i of
                    // the schema array.
                    _providerVdcReference[i] = ConvertFromSchemaObject<Reference>(data.ProviderVdcReference[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Constructor for a view known only by its href; the references stay null until they are
        /// set.
        /// </summary>
        public ProviderVdcMergeParams(String href, CloudClient client) : base(href, client) { }
        public ProviderVdcMergeParams() : base() { }

        /// <summary>
        /// References to Provider VDCs participating in the merge (the one to which merge is POST-ed must not be included)
        /// </summary>
        public Reference[] ProviderVdcReference
        {
            get { return _providerVdcReference; }
            set { _providerVdcReference = value; }
        }
        
        /// <summary>
        /// Type, Href and Link come from inherited members and are written together with the
        /// references, so the schema object carries the resource identity.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.ProviderVdcMergeParamsType data = new EvteTo.VimAutomation.Cloud.Schema.ProviderVdcMergeParamsType();
            data.type = this.Type;
            data.href = this.Href;
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if(Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[Link.Length];
                for(int i = 0; i < Link.Length; i++)
                {
                    data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            // A null ProviderVdcReference leaves the schema array null; otherwise every element
            // must be non-null, because GetSchemaObject is called on each one.
            if(this.ProviderVdcReference != null)
            {
                data.ProviderVdcReference = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.ProviderVdcReference.Length];
                for(int j = 0; j < this.ProviderVdcReference.Length; j++)
                {
                    data.ProviderVdcReference[j] = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.ProviderVdcReference[j].GetSchemaObject();
                }
            }
            return data;
        }
    }
}
