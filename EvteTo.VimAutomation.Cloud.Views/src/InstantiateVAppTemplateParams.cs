/*
 * Extends the vApp instantiation parameters with one optional EULA-acceptance flag and converts
 * them to and from InstantiateVAppTemplateParamsType. Population goes through the
 * InstantiateVAppParams override first, which reads every inherited field, and then reads
 * AllEULAsAccepted from the template schema type. GetSchemaObject does not call the base method.
 * Instead it repeats the inherited field mapping on the template schema type and appends the EULA
 * flag, so a field added to InstantiateVAppParams is not serialized here unless this method is
 * changed too.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;

    public class InstantiateVAppTemplateParams : InstantiateVAppParams
    {
        #region Fields
        /// <summary>
        /// Null means the flag is unspecified, which gives AllEULAsAcceptedSpecified false on
        /// output.
        /// </summary>
        bool? _allEULAsAccepted;
        #endregion

        #region Constructors
        
        /// <summary>
        /// The schema object is cast to the base schema type only for the base constructor; its
        /// runtime type stays the template type, so the cast in PopulateFromSchemaObject succeeds.
        /// </summary>
        internal InstantiateVAppTemplateParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppTemplateParamsType schemaObject, CloudClient client)
            : base((EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppParamsType)schemaObject, client)
        {
            // The base constructor's own PopulateFromSchemaObject call already dispatched to this
            // override, so an instance built this way is populated twice, both times from the same
            // schema object.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base override fills every inherited field and calls AfterUpdateFromServer once,
            // before the EULA flag below is read.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppTemplateParamsType s = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppTemplateParamsType)schemaObjectData;
            // The field is assigned only when the Specified flag is set; otherwise it keeps its
            // current value.
            if (s.AllEULAsAcceptedSpecified)
            {
                this._allEULAsAccepted = new bool?(s.AllEULAsAccepted);
            }
            // Runs again, now that the EULA flag is in place.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Leaves the EULA flag and all inherited optional values unset.
        /// </summary>
        public InstantiateVAppTemplateParams()
        {
        }
        #endregion

        #region Properties
        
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
        #endregion

        #region Methods
        
        internal override object GetSchemaObject()
        {
            // Builds the template schema type directly, since the base method would return a plain
            // InstantiateVAppParamsType without the EULA flag.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppTemplateParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVAppTemplateParamsType();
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
            if ((this.Source != null))
            {
                schemaObject.Source = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Source.GetSchemaObject()));
            }
            if (this.IsSourceDelete.HasValue)
            {
                schemaObject.IsSourceDelete = this.IsSourceDelete.Value;
                schemaObject.IsSourceDeleteSpecified = true;
            }
            else
            {
                schemaObject.IsSourceDeleteSpecified = false;
            }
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
            // Written last. An explicit false is sent with AllEULAsAcceptedSpecified true, while
            // null sends the flag as unspecified.
            if (this.AllEULAsAccepted.HasValue)
            {
                schemaObject.AllEULAsAccepted = this.AllEULAsAccepted.Value;
                schemaObject.AllEULAsAcceptedSpecified = true;
            }
            else
            {
                schemaObject.AllEULAsAcceptedSpecified = false;
            }
            return schemaObject;
        }
        #endregion
    }
}
