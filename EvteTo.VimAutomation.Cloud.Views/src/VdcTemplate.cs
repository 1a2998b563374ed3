using System;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <summary>
    ///  Represents a VDC template.
    /// </summary>
    /// <remarks>
    ///  A VDC template is an container which contains all the data about a VDC configuration. This template
    ///  can be used to create multiple VDC's with similar configurations.
    /// </remarks>
    ///

    public class VdcTemplate : Entity
    {

        /// <summary>
        /// Its declared type is abstract, so this field always holds an instance of a concrete
        /// subclass or null.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.VdcTemplateSpecification _vdcTemplateSpecification;

        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcTemplate"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcTemplate(EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. The virtual call means a derived override
            // also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base entity fields are filled before the specification is converted.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType)(schemaObjectData));
            // The specification is replaced on every fill. The conversion must yield a concrete
            // subclass, because VdcTemplateSpecification cannot be created directly.
            this._vdcTemplateSpecification = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VdcTemplateSpecification>(schemaObject.VdcTemplateSpecification, client);
            // Runs only after the specification has been replaced.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplate class.
        /// </summary>
        ///
        /// <param name="href">
        ///  The URL location of where this object can be retrieved or updated. </param>
        /// <param name="client">
        ///  The client object that knows how to send the requests to the cloud service. </param>
        ///
        
        
        
        
        public VdcTemplate(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcTemplate class.
        /// </summary>
        ///
        
        
        
        public VdcTemplate()
        {
        }
        
        /// <summary>
        ///  Gets or sets the specification of the VDC template.
        /// </summary>
        ///
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.VdcTemplateSpecification"/>
        
        public EvteTo.VimAutomation.Cloud.Views.VdcTemplateSpecification VdcTemplateSpecification
        {
            get
            {
                return this._vdcTemplateSpecification;
            }
            set
            {
                this._vdcTemplateSpecification = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcTemplateType();
            // As an Entity, id, name and operationKey are written back along with type and href.
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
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
            schemaObject.Description = Description;
            // Tasks is written only when present.
            if ((Tasks != null))
            {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(Tasks.GetSchemaObject()));
            }
            // Relies on the concrete specification subclass to produce a
            // VdcTemplateSpecificationType. The base class defines no GetSchemaObject of its own.
            if ((this.VdcTemplateSpecification != null))
            {
                schemaObject.VdcTemplateSpecification = ((EvteTo.VimAutomation.Cloud.Schema.VdcTemplateSpecificationType)(this.VdcTemplateSpecification.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
