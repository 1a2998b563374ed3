/*
 * Holds the parameters for instantiating a vApp from a source and converts them to and from
 * InstantiateVAppParamsType; InstantiateVAppTemplateParams builds on it. PopulateFromSchemaObject
 * lets VAppCreationParams fill the shared creation fields, then reads the linked-clone and
 * source-delete flags, the Source reference and two arrays of sourced parameters. Optional
 * booleans are bool? values tied to the schema's Specified flags, so unset and false stay
 * distinct. GetSchemaObject writes a complete schema object itself, inherited fields included,
 * without calling the base version.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;

    public class InstantiateVAppParams : VAppCreationParams
    {
        #region Fields
        /// <summary>
        /// Null means not specified, and GetSchemaObject then sets linkedCloneSpecified to false.
        /// </summary>
        bool? _linkedClone;
        /// <summary>
        /// Stored as a Reference view bound to the client, and omitted by GetSchemaObject while
        /// null.
        /// </summary>
        Reference _source;
        bool? _isSourceDelete;
        /// <summary>
        /// Both arrays are null when absent; otherwise each holds one converted view per schema
        /// element, in the same order.
        /// </summary>
        SourcedVmInstantiationParams[] _sourcedVmInstantiationParams;
        SourcedCompositionItemParam[] _sourcedItem;
        #endregion

        #region Constructors
        
        internal InstantiateVAppParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType schemaObject, CloudClient client)
            : base((EvteTo.VimAutomation.Cloud.Schema.VAppCreationParamsType)schemaObject, client)
        {
            // PopulateFromSchemaObject is virtual, so while a derived class is being constructed,
            // this call runs the derived override.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // A derived schema type such as InstantiateVAppTemplateParamsType also passes this
            // cast, which lets the derived view reuse this method.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType s = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType)schemaObjectData;
            // The flag is assigned only when linkedCloneSpecified is set; otherwise the field
            // keeps its current value, which is null on a new instance.
            if (s.linkedCloneSpecified)
            {
                this._linkedClone = new bool?(s.linkedClone);
            }
            // Unlike the flags and arrays, Source is reassigned on every population.
            this._source = SchemaConvertable.ConvertFromSchemaObject<Reference>(s.Source, client);
            if (s.IsSourceDeleteSpecified)
            {
                this._isSourceDelete = new bool?(s.IsSourceDelete);
            }
            // A null schema array leaves the field unchanged; the same holds for SourcedItem
            // below.
            if (s.SourcedVmInstantiationParams != null)
            {
                this._sourcedVmInstantiationParams = new SourcedVmInstantiationParams[s.SourcedVmInstantiationParams.Length];
                for (int i = 0; (i < s.SourcedVmInstantiationParams.Length); i = (i + 1))
                {
                    this._sourcedVmInstantiationParams[i] = Views.SchemaConvertable.ConvertFromSchemaObject<SourcedVmInstantiationParams>(s.SourcedVmInstantiationParams[i], client);
                }
            }
            if (s.SourcedItem != null)
            {
                this._sourcedItem = new SourcedCompositionItemParam[s.SourcedItem.Length];
                for (int i = 0; (i < s.SourcedItem.Length); i = (i + 1))
                {
                    this._sourcedItem[i] = Views.SchemaConvertable.ConvertFromSchemaObject<SourcedCompositionItemParam>(s.SourcedItem[i], client);
                }
            }
            // Runs after this class's fields are set; in a derived view it runs before the derived
            // fields are read.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Leaves every flag, reference and array null, so nothing optional is sent until it is
        /// set.
        /// </summary>
        public InstantiateVAppParams()
        {
        }
        #endregion

        #region Properties
        
        public bool? LinkedClone
        {
            get
            {
                return this._linkedClone;
            }
            set
            {
                this._linkedClone = value;
            }
        }
        
        public Reference Source
        {
            get
            {
                return this._source;
            }
            set
            {
                this._source = value;
            }
        }
        
        public bool? IsSourceDelete
        {
            get
            {
                return this._isSourceDelete;
            }
            set
            {
                this._isSourceDelete = value;
            }
        }
        
        public SourcedVmInstantiationParams[] SourcedVmInstantiationParams
        {
            get
            {
                return this._sourcedVmInstantiationParams;
            }
            set
            {
                this._sourcedVmInstantiationParams = value;
            }
        }
        
        public SourcedCompositionItemParam[] SourcedItem
        {
            get
            {
                return this._sourcedItem;
            }
            set
            {
                this._sourcedItem = value;
            }
        }
        #endregion

        #region Methods
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType();
            // Each nullable flag becomes a value plus a Specified flag. For example, LinkedClone =
            // false gives linkedClone false with linkedCloneSpecified true, while null gives
            // linkedCloneSpecified false.
            if (this.PowerOn.HasValue)
            {
                schemaObject.powerOn = this.PowerOn.Value;
                schemaObject.powerOnSpecified = true;
            }
            else
            {
                schemaObject.powerOnSpecified = false;
            }
            if (this.LinkedClone.HasValue)
            {
                schemaObject.linkedClone = this.LinkedClone.Value;
                schemaObject.linkedCloneSpecified = true;
            }
            else
            {
                schemaObject.linkedCloneSpecified = false;
            }
            // Inherited creation fields are written here directly, because the base
            // GetSchemaObject is not called.
            schemaObject.name = this.Name;
            if (this.Deploy.HasValue)
            {
                schemaObject.deploy = this.Deploy.Value;
                schemaObject.deploySpecified = true;
            }
            else
            {
                schemaObject.deploySpecified = false;
            }
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            if ((this.VAppParent != null))
            {
                schemaObject.VAppParent = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VAppParent.GetSchemaObject()));
            }
            if ((this.InstantiationParams != null))
            {
                schemaObject.InstantiationParams = ((EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType)(this.InstantiationParams.GetSchemaObject()));
            }
            // Source is serialized only when set, and null leaves the schema field null.
            if ((this.Source != null))
            {
                schemaObject.Source = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Source.GetSchemaObject()));
            }
            // IsSourceDelete = true yields IsSourceDelete true with IsSourceDeleteSpecified true,
            // while null marks it as not specified.
            if (this.IsSourceDelete.HasValue)
            {
                schemaObject.IsSourceDelete = this.IsSourceDelete.Value;
                schemaObject.IsSourceDeleteSpecified = true;
            }
            else
            {
                schemaObject.IsSourceDeleteSpecified = false;
            }
            // Both arrays are rebuilt at the same length and order, and each element is serialized
            // by its own GetSchemaObject; a null element would throw.
            if ((this.SourcedVmInstantiationParams != null))
            {
                schemaObject.SourcedVmInstantiationParams = new EvteTo.VimAutomation.Cloud.Schema.SourcedVmInstantiationParamsType[this.SourcedVmInstantiationParams.Length];
                for (int i = 0; (i < this.SourcedVmInstantiationParams.Length); i = (i + 1))
                {
                    schemaObject.SourcedVmInstantiationParams[i] = ((EvteTo.VimAutomation.Cloud.Schema.SourcedVmInstantiationParamsType)(this.SourcedVmInstantiationParams[i].GetSchemaObject()));
                }
            }
            if ((this.SourcedItem != null))
            {
                schemaObject.SourcedItem = new EvteTo.VimAutomation.Cloud.Schema.SourcedCompositionItemParamType[this.SourcedItem.Length];
                for (int i = 0; (i < this.SourcedItem.Length); i = (i + 1))
                {
                    schemaObject.SourcedItem[i] = ((EvteTo.VimAutomation.Cloud.Schema.SourcedCompositionItemParamType)(this.SourcedItem[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
        #endregion
    }
}
