using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///  Represents a list of VDC references.
    /// </summary>
    ///
    ///
    
    public class Vdcs : VCloudExtensible
    {
        
        /// <summary>
        /// Holds references only, not full VDC objects.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.Reference[] _vdc;

        
        /// <summary>
        ///  Initializes a new instance of the <see cref="Vdcs"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal Vdcs(EvteTo.VimAutomation.Cloud.Schema.VdcsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. The virtual call means a derived override
            // also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Base fields are filled first. The cast throws InvalidCastException for anything other
        /// than a VdcsType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcsType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcsType)(schemaObjectData));
            // A missing list leaves the existing array as it is instead of setting it to null.
            if (schemaObject.Vdc != null)
            {
                this._vdc = new EvteTo.VimAutomation.Cloud.Views.Reference[schemaObject.Vdc.Length];
                for (int i = 0; (i < schemaObject.Vdc.Length); i++)
                {
                    this._vdc[i] = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(schemaObject.Vdc[i], client);
                }
            }
            // Called last, so it sees every field already updated.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///  Initializes a new instance of the Vdcs class.
        /// </summary>
        ///
        
        
        
        public Vdcs()
        {
        }
        
        /// <summary>
        ///  Gets or sets References of all VDC's in the organization.
        /// </summary>
        ///
        /// <remarks>
        ///  This information is readonly.
        /// </remarks>
        ///
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.Reference"/>
        
        public EvteTo.VimAutomation.Cloud.Views.Reference[] Vdc
        {
            get
            {
                return this._vdc;
            }
            set
            {
                this._vdc = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            // Vdcs derives from VCloudExtensible and has no href, type or links of its own. Only
            // the extension attributes, extensions and the list are written back.
            EvteTo.VimAutomation.Cloud.Schema.VdcsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcsType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i++)
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Null stays null. Each element must be non-null, because its GetSchemaObject is
            // called.
            if ((this.Vdc != null))
            {
                schemaObject.Vdc = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.Vdc.Length];
                for (int i = 0; (i < this.Vdc.Length); i++)
                {
                    schemaObject.Vdc[i] = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Vdc[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
