using System;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    /// <summary>
    ///  Represents a collection of Vdc templates.
    /// </summary>
    
    public class VdcTemplates : Resource
    {
        
        /// <summary>
        /// Holds full VdcTemplate objects, each with its own specification, rather than references.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.VdcTemplate[] _vdcTemplate;
        
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcTemplates"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcTemplates(EvteTo.VimAutomation.Cloud.Schema.VdcTemplatesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. A derived override also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplatesType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplatesType)(schemaObjectData));
            if (schemaObject.VdcTemplate != null)
            {
                // A new array is built on every fill. When the server data has no list, the old
                // array is kept.
                this._vdcTemplate = new EvteTo.VimAutomation.Cloud.Views.VdcTemplate[schemaObject.VdcTemplate.Length];
                for (int i = 0; (i < schemaObject.VdcTemplate.Length); i++)
                {
                    // Each element is converted into a full VdcTemplate, which in turn converts
                    // its specification.
                    this._vdcTemplate[i] = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VdcTemplate>(schemaObject.VdcTemplate[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplates class.
        /// </summary>
        ///
        /// <param name="href">
        ///  The URL location of where this object can be retrieved or updated. </param>
        /// <param name="client">
        ///  The client object that knows how to send the requests to the cloud service. </param>
        ///
        
        
        
        
        public VdcTemplates(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplates class.
        /// </summary>
        ///
        
        
        
        public VdcTemplates()
        {
        }

        /// <summary>
        ///  Gets or sets Details of the templates.
        /// </summary>
        ///
        /// <remarks>
        ///  This information is readonly.
        /// </remarks>
        ///
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.VdcTemplate"/>
        
        public EvteTo.VimAutomation.Cloud.Views.VdcTemplate[] VdcTemplate
        {
            get
            {
                return this._vdcTemplate;
            }
            set
            {
                this._vdcTemplate = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplatesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcTemplatesType();
            // As a Resource, type and href are written back but no id or name.
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i++)
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null))
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i++)
                {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            if ((this.VdcTemplate != null))
            {
                // Each template writes its full entity data, including its specification, not just
                // a reference.
                schemaObject.VdcTemplate = new EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType[this.VdcTemplate.Length];
                for (int i = 0; (i < this.VdcTemplate.Length); i++)
                {
                    schemaObject.VdcTemplate[i] = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType)(this.VdcTemplate[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
