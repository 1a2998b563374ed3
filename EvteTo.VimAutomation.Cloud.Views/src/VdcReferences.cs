using System;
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
    
    public class VdcReferences : Resource
    {
        
        private EvteTo.VimAutomation.Cloud.Views.Reference[] _vdcReference;
        
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcReferences"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcReferences(EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. The call is virtual, so an override in a
            // derived class runs here too, before that class's own constructor body.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Copies server data into this view. The base fields (type, href, links, extensions) are
        /// filled first. After that the cast runs, and it throws InvalidCastException if the data
        /// is not a VdcReferencesType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType)(schemaObjectData));
            // If the server data has no reference list, the current array is kept and not cleared.
            // A refresh that returns no references therefore leaves the previous entries in place.
            if (schemaObject.VdcReference != null)
            {
                // A new array is built on every fill. An array a caller got earlier from
                // VdcReference is not changed by a refresh.
                this._vdcReference = new EvteTo.VimAutomation.Cloud.Views.Reference[schemaObject.VdcReference.Length];
                for (int i = 0; (i < schemaObject.VdcReference.Length); i++)
                {
                    this._vdcReference[i] = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(schemaObject.VdcReference[i], client);
                }
            }
            // Runs only after every field has been assigned, so anything it triggers sees the
            // complete new state.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcReferences class.
        /// </summary>
        ///
        /// <param name="href">
        ///  The URL location of where this object can be retrieved or updated. </param>
        /// <param name="client">
        ///  The client object that knows how to send the requests to the cloud service. </param>
        ///
        
        
        
        
        public VdcReferences(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcReferences class.
        /// </summary>
        ///
        
        
        
        public VdcReferences()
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
        
        public EvteTo.VimAutomation.Cloud.Views.Reference[] VdcReference
        {
            get
            {
                return this._vdcReference;
            }
            set
            {
                this._vdcReference = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType();
            // As a Resource, this type carries type and href but no id or name, so only these two
            // are copied back.
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            // A null collection stays null and an empty array gives an empty array. A null element
            // inside the array throws NullReferenceException when it is converted.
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
            if ((this.VdcReference != null))
            {
                schemaObject.VdcReference = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.VdcReference.Length];
                for (int i = 0; (i < this.VdcReference.Length); i++)
                {
                    schemaObject.VdcReference[i] = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VdcReference[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
        
        /// <summary>
        ///  Gets all the data from remote side and updates the data in the view object.
        /// </summary>
        ///
        
        
        
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType schemaObject;
            try
            {
                // Fetches a fresh copy from this object's href. Any failure is turned into the
                // client's exception type by ExceptionUtil and thrown. The fields are left
                // untouched, because filling only happens after a successful fetch.
                schemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VdcReferencesType>(this.GetHref());
            }
            catch (System.Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }
    }
}
