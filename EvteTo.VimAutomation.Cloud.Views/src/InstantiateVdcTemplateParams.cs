/*
 * Holds the name, source reference and description used to instantiate a VDC template, and
 * converts them to and from InstantiateVdcTemplateParamsType. The internal constructor runs
 * PopulateFromSchemaObject, which fills inherited extension data through the base first and then
 * copies this class's three values, turning Source into a Reference view. GetSchemaObject builds a
 * new schema object from the properties and writes the inherited AnyAttr and VCloudExtension data
 * itself.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;

    public class InstantiateVdcTemplateParams : VCloudExtensible
    {
        #region Fields
        string _name;
        
        /// <summary>
        /// Converted to a Reference view on input, and serialized through its own GetSchemaObject
        /// only when not null.
        /// </summary>
        Reference _source;
        
        string _description;
        #endregion

        #region Constructors
        
        internal InstantiateVdcTemplateParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateVdcTemplateParamsType schemaObject, CloudClient client)
            : base((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensibleType)schemaObject, client)
        {
            // Population happens during construction, so the view matches the schema object
            // immediately.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The cast is direct, so an argument of any other schema type throws
            // InvalidCastException.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVdcTemplateParamsType s = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVdcTemplateParamsType)schemaObjectData;
            this._name = s.name;
            // All three values are reassigned on every population, so nothing from an earlier
            // schema object survives.
            this._source = SchemaConvertable.ConvertFromSchemaObject<Reference>(s.Source, client);
            this._description = s.Description;
            // Runs after all three values are assigned.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Leaves name, source and description null for callers building a request by hand.
        /// </summary>
        public InstantiateVdcTemplateParams()
        {
        }
        #endregion

        #region Properties
        
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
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
        
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        #endregion

        #region Methods
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVdcTemplateParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVdcTemplateParamsType();
            schemaObject.name = this.Name;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Extensions are converted element by element; a null array is skipped, but a null
            // element would throw.
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // A null Source leaves the schema's Source null.
            if ((this.Source != null))
            {
                schemaObject.Source = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Source.GetSchemaObject()));
            }
            schemaObject.Description = this.Description;
            return schemaObject;
        }
        #endregion
    }
}
