/*
 * Wraps a list of provider VDC references as an extensible view and converts it to and from
 * Schema.ProviderVdcReferencesType. PopulateFromSchemaObject converts each schema ReferenceType
 * into a Reference view. GetSchemaObject rebuilds the schema list from those views in the same
 * order, together with AnyAttr and any extensions.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// currently this is not documented in VCD API documentation
    /// </summary>
    public class ProviderVdcReferences : VCloudExtensible
    {
        /// <summary>
        /// Null until filled from a schema object or assigned.
        /// </summary>
        private Reference[] _providerVdcReference;

        internal ProviderVdcReferences(Schema.ProviderVdcReferencesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcReferencesType data = (Schema.ProviderVdcReferencesType)schemaObjectData;
            // When the schema list is null the field is not touched, so a view read a second time
            // keeps its earlier references.
            if(data.ProviderVdcReference != null)
            {
                _providerVdcReference = new Reference[data.ProviderVdcReference.Length];
                for(int i = 0; i < data.ProviderVdcReference.Length; i++)
                {
                    _providerVdcReference[i] = ConvertFromSchemaObject<Reference>(data.ProviderVdcReference[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public ProviderVdcReferences() : base() { }

        public Reference[] ProviderVdcReference
        {
            get { return _providerVdcReference; }
            set { _providerVdcReference = value; }
        }
        
        /// <summary>
        /// Writes no href or type; only AnyAttr, extensions and the reference list.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.ProviderVdcReferencesType data = new EvteTo.VimAutomation.Cloud.Schema.ProviderVdcReferencesType();
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // Each Reference must be non-null, since its GetSchemaObject is called and the result
            // is cast to ReferenceType.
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
