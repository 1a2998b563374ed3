/*
 * Holds the data of a CaptureVAppParamsType schema object: a source reference, a list of OVF
 * envelope sections, a storage profile reference and a target catalog item reference. The nested
 * values are view objects themselves. They are built through
 * SchemaConvertable.ConvertFromSchemaObject on the way in and through their own GetSchemaObject on
 * the way out. The inherited Name, Description and extension array are written back alongside
 * them.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <remarks/>
    public class CaptureVAppParams : Params
    {

        private Reference _source;

        /// <summary>
        /// Corresponds to the schema's Items array; each element is converted on its own, so the
        /// view never holds the schema array itself.
        /// </summary>
        private OvfEnvelopeSection[] _section;

        private Reference _vdcStorageProfile;

        private Reference _targetCatalogItem;

        internal CaptureVAppParams(EvteTo.VimAutomation.Cloud.Schema.CaptureVAppParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.CaptureVAppParamsType src = (EvteTo.VimAutomation.Cloud.Schema.CaptureVAppParamsType)(schemaObjectData);
            _source = SchemaConvertable.ConvertFromSchemaObject<Reference>(src.Source, client);
            // A null Items array leaves _section unchanged: it stays null on a new instance and
            // keeps its earlier array on repopulation. An empty Items array gives an empty
            // Section.
            if ((src.Items != null))
            {
                _section = new OvfEnvelopeSection[src.Items.Length];
                for (int i = 0; (i < src.Items.Length); i = (i + 1))
                {
                    // Each element becomes an OvfEnvelopeSection view bound to the same client, at
                    // the same index it had in the schema array.
                    _section[i] = SchemaConvertable.ConvertFromSchemaObject<OvfEnvelopeSection>(src.Items[i], client);
                }

            }

            _vdcStorageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(src.VdcStorageProfile, client);
            _targetCatalogItem = SchemaConvertable.ConvertFromSchemaObject<Reference>(src.TargetCatalogItem, client);
            AfterUpdateFromServer();
        }

        public CaptureVAppParams()
        {
        }

        public Reference Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        public OvfEnvelopeSection[] Section
        {
            get
            {
                return _section;
            }
            set
            {
                _section = value;
            }
        }

        public Reference VdcStorageProfile
        {
            get
            {
                return _vdcStorageProfile;
            }
            set
            {
                _vdcStorageProfile = value;
            }
        }

        public Reference TargetCatalogItem
        {
            get
            {
                return _targetCatalogItem;
            }
            set
            {
                _targetCatalogItem = value;
            }
        }

        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.CaptureVAppParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.CaptureVAppParamsType();
            schemaObject.name = Name;
            schemaObject.AnyAttr = AnyAttr;
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }

            }

            schemaObject.Description = Description;
            // Each reference is converted only when it is set, so a null property leaves the
            // matching schema member unset.
            if ((Source != null))
            {
                schemaObject.Source = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(Source.GetSchemaObject()));
            }

            if ((Section != null))
            {
                // The array is sized to Section's length, so three sections give a three-element
                // Items array, each element cast back to Section_Type in order.
                schemaObject.Items = new EvteTo.VimAutomation.Cloud.Schema.Section_Type[Section.Length];
                for (int i = 0; (i < Section.Length); i = (i + 1))
                {
                    schemaObject.Items[i] = ((EvteTo.VimAutomation.Cloud.Schema.Section_Type)(Section[i].GetSchemaObject()));
                }
            }

            if ((this.VdcStorageProfile != null))
            {
                schemaObject.VdcStorageProfile = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VdcStorageProfile.GetSchemaObject()));
            }

            if ((TargetCatalogItem != null))
            {
                schemaObject.TargetCatalogItem = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(TargetCatalogItem.GetSchemaObject()));
            }

            return schemaObject;
        }
    }
}
