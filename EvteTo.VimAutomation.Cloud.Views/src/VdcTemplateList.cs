using System;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    
    /// <summary>
    ///  Represents a list of VDC template references.
    /// </summary>
    ///
    ///
    
    public class VdcTemplateList : Resource
    {
        
        /// <summary>
        /// Holds only references to templates. VdcTemplates holds full template objects.
        /// </summary>
        private Reference[] _vdcTemplate;
        
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcTemplateList"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcTemplateList(EvteTo.VimAutomation.Cloud.Schema.VdcTemplateListType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. A derived override also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base resource fields are filled first. The cast throws for any type other than
            // VdcTemplateListType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateListType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateListType)(schemaObjectData));
            // When the server sends no list, the previous references are kept and not cleared.
            if (schemaObject.VdcTemplate != null)
            {
                // A new array is built on every fill, so earlier arrays held by callers are not
                // changed.
                this._vdcTemplate = new EvteTo.VimAutomation.Cloud.Views.Reference[schemaObject.VdcTemplate.Length];
                for (int i = 0; (i < schemaObject.VdcTemplate.Length); i++)
                {
                    this._vdcTemplate[i] = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(schemaObject.VdcTemplate[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplateList class.
        /// </summary>
        ///
        /// <param name="href">
        ///  The URL location of where this object can be retrieved or updated. </param>
        /// <param name="client">
        ///  The client object that knows how to send the requests to the cloud service. </param>
        ///
        
        
        
        
        public VdcTemplateList(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplateList class.
        /// </summary>
        ///
        
        
        
        public VdcTemplateList()
        {
        }

        /// <summary>
        ///  Gets or sets Reference to the templates available for cloud service.
        /// </summary>
        ///
        /// <remarks>
        ///  This information is readonly.
        /// </remarks>
        ///
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.Reference"/>
        
        public EvteTo.VimAutomation.Cloud.Views.Reference[] VdcTemplate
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
            // As a Resource, type and href are written back but no id or name.
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateListType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcTemplateListType();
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
            // A null list stays null. Each reference must be non-null, because its GetSchemaObject
            // is called.
            if ((this.VdcTemplate != null))
            {
                schemaObject.VdcTemplate = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.VdcTemplate.Length];
                for (int i = 0; (i < this.VdcTemplate.Length); i++)
                {
                    schemaObject.VdcTemplate[i] = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VdcTemplate[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
