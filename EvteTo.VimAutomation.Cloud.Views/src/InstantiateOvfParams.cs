/*
 * Holds the parameters for instantiating a vApp from an OVF package and converts them to and from
 * InstantiateOvfParamsType. The internal constructor passes the schema object to
 * PopulateFromSchemaObject, which lets the VAppCreationParams base fill the shared creation
 * fields. It then reads the transfer format, two optional flags and three arrays of nested
 * parameters. Optional booleans are kept as bool? and tied to the schema's Specified flags, so an
 * absent value and an explicit false stay distinct in both directions. GetSchemaObject rebuilds a
 * complete schema object from the properties and writes the inherited creation fields itself
 * instead of calling the base method.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;

    public class InstantiateOvfParams : VAppCreationParams
    {
        #region Fields
        /// <summary>
        /// Copied as-is in both directions, so a null here gives a null transferFormat in the
        /// schema.
        /// </summary>
        string _transferFormat;
        /// <summary>
        /// Null means not specified, and the same holds for the flag below; GetSchemaObject turns
        /// null into a false Specified flag.
        /// </summary>
        bool? _allEULAsAccepted;
        bool? _removeNonStandardOvfExtensions;
        /// <summary>
        /// The three arrays below are null when absent; otherwise each holds one converted view per
        /// schema element, in the same order.
        /// </summary>
        NetworkMapping[] _networkMapping;
        InstantiateOvfProperty[] _instantiateOvfProperty;
        InstantiateVmParams[] _instantiateVmParams;
        #endregion

        #region Constructors
        
        internal InstantiateOvfParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfParamsType schemaObject, CloudClient client)
            : base((EvteTo.VimAutomation.Cloud.Schema.VAppCreationParamsType)schemaObject, client)
        {
            // Population happens during construction, so the view reflects the schema object
            // immediately.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The cast is direct, so a schema object of any unrelated type throws
            // InvalidCastException.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfParamsType s = (EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfParamsType)schemaObjectData;
            this._transferFormat = s.transferFormat;
            // A value is assigned only when the Specified flag is set. Otherwise the field keeps
            // its current value, null on a new instance, so the schema's default false is never
            // taken for an explicit false.
            if (s.AllEULAsAcceptedSpecified)
            {
                this._allEULAsAccepted = new bool?(s.AllEULAsAccepted);
            }
            if (s.RemoveNonStandardOvfExtensionsSpecified)
            {
                this._removeNonStandardOvfExtensions = new bool?(s.RemoveNonStandardOvfExtensions);
            }
            if (s.NetworkMapping != null)
            {
                this._networkMapping = new NetworkMapping[s.NetworkMapping.Length];
                // Element i of the schema array converts to element i here; for example, a schema
                // array of four mappings gives four NetworkMapping views.
                for (int i = 0; (i < s.NetworkMapping.Length); i = (i + 1))
                {
                    this._networkMapping[i] = Views.SchemaConvertable.ConvertFromSchemaObject<NetworkMapping>(s.NetworkMapping[i], client);
                }
            }
            if (s.InstantiateOvfProperty != null)
            {
                this._instantiateOvfProperty = new InstantiateOvfProperty[s.InstantiateOvfProperty.Length];
                for (int i = 0; (i < s.InstantiateOvfProperty.Length); i = (i + 1))
                {
                    this._instantiateOvfProperty[i] = Views.SchemaConvertable.ConvertFromSchemaObject<InstantiateOvfProperty>(s.InstantiateOvfProperty[i], client);
                }
            }
            if (s.InstantiateVmParams != null)
            {
                this._instantiateVmParams = new InstantiateVmParams[s.InstantiateVmParams.Length];
                for (int i = 0; (i < s.InstantiateVmParams.Length); i = (i + 1))
                {
                    this._instantiateVmParams[i] = Views.SchemaConvertable.ConvertFromSchemaObject<InstantiateVmParams>(s.InstantiateVmParams[i], client);
                }
            }
            // Runs only after every field of this class has been assigned.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Leaves all flags null and all arrays and strings null, so a request built by hand sends
        /// nothing for them until they are set.
        /// </summary>
        public InstantiateOvfParams()
        {
        }
        #endregion

        #region Properties
        
        public string TransferFormat
        {
            get
            {
                return this._transferFormat;
            }
            set
            {
                this._transferFormat = value;
            }
        }
        
        /// <summary>
        /// Setting null makes GetSchemaObject send this flag as not specified.
        /// </summary>
        public bool? AllEULAsAccepted
        {
            get
            {
                return this._allEULAsAccepted;
            }
            set
            {
                this._allEULAsAccepted = value;
            }
        }
        
        /// <summary>
        /// Setting null makes GetSchemaObject send this flag as not specified.
        /// </summary>
        public bool? RemoveNonStandardOvfExtensions
        {
            get
            {
                return this._removeNonStandardOvfExtensions;
            }
            set
            {
                this._removeNonStandardOvfExtensions = value;
            }
        }
        
        public NetworkMapping[] NetworkMapping
        {
            get
            {
                return this._networkMapping;
            }
            set
            {
                this._networkMapping = value;
            }
        }
        
        public InstantiateOvfProperty[] InstantiateOvfProperty
        {
            get
            {
                return this._instantiateOvfProperty;
            }
            set
            {
                this._instantiateOvfProperty = value;
            }
        }
        
        public InstantiateVmParams[] InstantiateVmParams
        {
            get
            {
                return this._instantiateVmParams;
            }
            set
            {
                this._instantiateVmParams = value;
            }
        }
        #endregion

        #region Methods
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfParamsType();
            // Each nullable flag maps to a value plus a Specified flag. For example, PowerOn =
            // true gives powerOn true with powerOnSpecified true, while null gives
            // powerOnSpecified false and leaves powerOn at its default.
            if (this.PowerOn.HasValue)
            {
                schemaObject.powerOn = this.PowerOn.Value;
                schemaObject.powerOnSpecified = true;
            }
            else
            {
                schemaObject.powerOnSpecified = false;
            }
            // Inherited creation fields are written here directly because this method does not
            // call the base GetSchemaObject, so any field added to the base type must be added
            // here too to be serialized.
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
            schemaObject.transferFormat = this.TransferFormat;
            // Extensions are converted element by element; a null array is skipped, but a null
            // element inside it would throw.
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // VAppParent and InstantiationParams are converted only when set, and null leaves the
            // schema field null.
            if ((this.VAppParent != null))
            {
                schemaObject.VAppParent = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VAppParent.GetSchemaObject()));
            }
            if ((this.InstantiationParams != null))
            {
                schemaObject.InstantiationParams = ((EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType)(this.InstantiationParams.GetSchemaObject()));
            }
            // An explicit false still sets AllEULAsAcceptedSpecified to true, so false is sent as
            // a value rather than being omitted.
            if (this.AllEULAsAccepted.HasValue)
            {
                schemaObject.AllEULAsAccepted = this.AllEULAsAccepted.Value;
                schemaObject.AllEULAsAcceptedSpecified = true;
            }
            else
            {
                schemaObject.AllEULAsAcceptedSpecified = false;
            }
            if (this.RemoveNonStandardOvfExtensions.HasValue)
            {
                schemaObject.RemoveNonStandardOvfExtensions = this.RemoveNonStandardOvfExtensions.Value;
                schemaObject.RemoveNonStandardOvfExtensionsSpecified = true;
            }
            else
            {
                schemaObject.RemoveNonStandardOvfExtensionsSpecified = false;
            }
            // Each of the three arrays is rebuilt at the same length and order, and each element
            // is serialized by its own GetSchemaObject.
            if ((this.NetworkMapping != null))
            {
                schemaObject.NetworkMapping = new EvteTo.VimAutomation.Cloud.Schema.NetworkMappingType[this.NetworkMapping.Length];
                for (int i = 0; (i < this.NetworkMapping.Length); i = (i + 1))
                {
                    schemaObject.NetworkMapping[i] = ((EvteTo.VimAutomation.Cloud.Schema.NetworkMappingType)(this.NetworkMapping[i].GetSchemaObject()));
                }
            }
            if ((this.InstantiateOvfProperty != null))
            {
                schemaObject.InstantiateOvfProperty = new EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType[this.InstantiateOvfProperty.Length];
                for (int i = 0; (i < this.InstantiateOvfProperty.Length); i = (i + 1))
                {
                    schemaObject.InstantiateOvfProperty[i] = ((EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType)(this.InstantiateOvfProperty[i].GetSchemaObject()));
                }
            }
            if ((this.InstantiateVmParams != null))
            {
                schemaObject.InstantiateVmParams = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType[this.InstantiateVmParams.Length];
                for (int i = 0; (i < this.InstantiateVmParams.Length); i = (i + 1))
                {
                    schemaObject.InstantiateVmParams[i] = ((EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType)(this.InstantiateVmParams[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
        #endregion
    }
}
