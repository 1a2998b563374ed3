/*
 * Wraps a CapabilitiesType schema object whose one own value, the supported hardware versions, is
 * itself a view object. Reading converts that nested schema object through
 * SchemaConvertable.ConvertFromSchemaObject. Writing asks the nested view for its own schema
 * object, so the nesting is rebuilt in both directions.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <remarks/>
    public class Capabilities : VCloudExtensible
    {

        private SupportedHardwareVersions _supportedHardwareVersions;

        internal Capabilities(EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType src = (EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType)(schemaObjectData);
            // The nested value becomes a SupportedHardwareVersions view bound to the same client
            // as this one.
            _supportedHardwareVersions = SchemaConvertable.ConvertFromSchemaObject<SupportedHardwareVersions>(src.SupportedHardwareVersions, client);
            AfterUpdateFromServer();
        }

        public Capabilities()
        {
        }

        public SupportedHardwareVersions SupportedHardwareVersions
        {
            get
            {
                return _supportedHardwareVersions;
            }
            set
            {
                _supportedHardwareVersions = value;
            }
        }

        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.CapabilitiesType();
            schemaObject.AnyAttr = AnyAttr;
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }

            }

            // When the property is null, the schema's SupportedHardwareVersions is left at its
            // default instead of being converted.
            if ((this.SupportedHardwareVersions != null))
            {
                schemaObject.SupportedHardwareVersions = ((EvteTo.VimAutomation.Cloud.Schema.SupportedHardwareVersionsType)(this.SupportedHardwareVersions.GetSchemaObject()));
            }

            return schemaObject;
        }
    }
}
