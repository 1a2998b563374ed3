/*
 * Converts the parameters for instantiating a VM from a source between
 * SourcedVmInstantiationParamsType and this view class. Population lets the extensible base fill
 * its part, then converts the source and storage profile references, the locality parameters and
 * the hardware customization into view objects with the same client. GetSchemaObject builds a new
 * schema object, copies AnyAttr and the extension array, and converts each nested view only when
 * it is not null.
 */
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// type SourcedVmInstantiationParamsType vCloud imports specified VM from a Catalog item
   /// to existing Vapp.
   /// </summary>
   public class SourcedVmInstantiationParams : VCloudExtensible
   { 
        /// <summary>
        /// PopulateFromSchemaObject runs right after the base constructor, so on return the view
        /// reflects the given schema object.
        /// </summary>
        internal SourcedVmInstantiationParams(EvteTo.VimAutomation.Cloud.Schema.SourcedVmInstantiationParamsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other schema type. AfterUpdateFromServer
        /// runs after all four nested parts are converted.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SourcedVmInstantiationParamsType sourcedVmInstantiationParams = (EvteTo.VimAutomation.Cloud.Schema.SourcedVmInstantiationParamsType)schemaObjectData;

            // Each of the four nested parts goes through ConvertFromSchemaObject with this client.
            _source = SchemaConvertable.ConvertFromSchemaObject<Reference>(sourcedVmInstantiationParams.Source, client); 

            _storageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(sourcedVmInstantiationParams.StorageProfile, client); 

            _localityParams = SchemaConvertable.ConvertFromSchemaObject<LocalityParams>(sourcedVmInstantiationParams.LocalityParams, client); 

            // Converted as InstantiateVmHardwareCustomizationParams, the same type that
            // GetSchemaObject later casts back from.
            _hardwareCustomization = SchemaConvertable.ConvertFromSchemaObject<InstantiateVmHardwareCustomizationParams>(sourcedVmInstantiationParams.HardwareCustomization, client); 

            AfterUpdateFromServer();
        }

        private Reference _source;

        private Reference _storageProfile;

        private LocalityParams _localityParams;

        private InstantiateVmHardwareCustomizationParams _hardwareCustomization;

        /// <summary>
        /// type SourcedVmInstantiationParamsType vCloud imports specified VM from a Catalog item
        /// to existing Vapp.
        /// </summary>
        public SourcedVmInstantiationParams()
        { 
        }


        public Reference Source
        {
            get { return _source; }
            set { _source = value; }
        }

        public Reference StorageProfile
        {
            get { return _storageProfile; }
            set { _storageProfile = value; }
        }

        public LocalityParams LocalityParams
        {
            get { return _localityParams; }
            set { _localityParams = value; }
        }

        public InstantiateVmHardwareCustomizationParams HardwareCustomization
        {
            get { return _hardwareCustomization; }
            set { _hardwareCustomization = value; }
        }

        /// <summary>
        /// A new schema object is built on each call from the current property values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SourcedVmInstantiationParamsType schemaObject = new SourcedVmInstantiationParamsType();

            schemaObject.AnyAttr = this.AnyAttr;

            // A null extension array stays null. Otherwise each extension is converted into a new
            // array of the same length.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension 
                    = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; ++i)
                {
                    schemaObject.VCloudExtension[i] 
                        = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }

            // Null nested views are skipped, which leaves that part unset on the schema object.
            if (this.Source != null)
            {
                schemaObject.Source 
                    = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.Source.GetSchemaObject();
            }

            if (this.StorageProfile != null)
            {
                schemaObject.StorageProfile 
                    = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)this.StorageProfile.GetSchemaObject();
            }

            if (this.LocalityParams != null)
            {
                schemaObject.LocalityParams 
                    = (EvteTo.VimAutomation.Cloud.Schema.LocalityParamsType)this.LocalityParams.GetSchemaObject();
            }

            // Cast to InstantiateVmHardwareCustomizationParamsType, which matches the view type
            // read during population.
            if (this.HardwareCustomization != null)
            {
                schemaObject.HardwareCustomization 
                    = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType)this.HardwareCustomization.GetSchemaObject();
            }

            return schemaObject;
        }
   }
}
