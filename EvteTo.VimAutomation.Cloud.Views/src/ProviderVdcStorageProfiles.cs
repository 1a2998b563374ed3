/*
 * Holds the list of storage profile references of a provider VDC and converts it to and from
 * Schema.ProviderVdcStorageProfilesType. Reading converts each schema reference into a Reference
 * view through ConvertFromSchemaObject. GetSchemaObject turns each view back in the same order,
 * together with AnyAttr and extensions.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Util;

    /// <summary>
    /// currently this is not documented in VCD API documentation
    /// </summary>
    public class ProviderVdcStorageProfiles : VCloudExtensible
    {
        /// <summary>
        /// Null until filled from a schema object or assigned; the entries are Reference views, not
        /// ProviderVdcStorageProfile views.
        /// </summary>
        private Reference[] _providerVdcStorageProfile;

        internal ProviderVdcStorageProfiles(Schema.ProviderVdcStorageProfilesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcStorageProfilesType data = (Schema.ProviderVdcStorageProfilesType)schemaObjectData;
            // A null schema list leaves the field unchanged; an empty one yields a zero-length
            // array.
            if(data.ProviderVdcStorageProfile != null)
            {
                _providerVdcStorageProfile = new Reference[data.ProviderVdcStorageProfile.Length];
                for(int i = 0; i < data.ProviderVdcStorageProfile.Length; i++)
                {
                    // Entries keep the order of the schema list, so index i maps to index i.
                    _providerVdcStorageProfile[i] = ConvertFromSchemaObject<Reference>(data.ProviderVdcStorageProfile[i], client);
                }
            }
            AfterUpdateFromServer();
        }

        public ProviderVdcStorageProfiles() : base() { }

        public Reference[] ProviderVdcStorageProfile
        {
            get { return _providerVdcStorageProfile; }
            set { _providerVdcStorageProfile = value; }
        }
        
        /// <summary>
        /// Writes no href or type; only AnyAttr, extensions and the reference list.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            Schema.ProviderVdcStorageProfilesType data = new Schema.ProviderVdcStorageProfilesType();
            data.AnyAttr = AnyAttr;
            if(VCloudExtension != null)
            {
                data.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            // Every entry must be non-null, because its GetSchemaObject is called and the result
            // is cast to ReferenceType.
            if(this.ProviderVdcStorageProfile != null)
            {
                data.ProviderVdcStorageProfile = new Schema.ReferenceType[this.ProviderVdcStorageProfile.Length];
                for(int j = 0; j < this.ProviderVdcStorageProfile.Length; j++)
                {
                    data.ProviderVdcStorageProfile[j] = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.ProviderVdcStorageProfile[j].GetSchemaObject();
                }
            }
            return data;
        }
    }
}
