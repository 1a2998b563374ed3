using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    ///<summary>
    /// Organization resource pool set. Valid for 5.1 or later.
    ///</summary>
    public partial class OrganizationResourcePoolSet : Resource
    {
        /// <summary>
        /// Null until the server returns at least the list element; an empty server list gives an
        /// empty array instead.
        /// </summary>
        private VimObjectRef[] _resourcePoolVimObjectRef; 


        internal OrganizationResourcePoolSet(OrganizationResourcePoolSetType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrganizationResourcePoolSetType dataobject = (OrganizationResourcePoolSetType) schemaObjectData;

            // When the list is absent from the response the previous pools are kept rather than
            // cleared.
            if (dataobject.ResourcePoolVimObjectRef != null) {
                _resourcePoolVimObjectRef = new VimObjectRef[dataobject.ResourcePoolVimObjectRef.Length];
                for (int i = 0;  i < dataobject.ResourcePoolVimObjectRef.Length; i++) {
                        // Conversion keeps the server's order, so indexes match those in the
                        // response.
                        _resourcePoolVimObjectRef[i] = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(dataobject.ResourcePoolVimObjectRef[i], client);
                }
            }


            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates a new OrganizationResourcePoolSet object and retrieves the data from the EvteTo vCloud service to populate it.
        ///</summary>
        ///<param name="href">URL of the OrganizationResourcePoolSet to retrieve.</param>
        ///<param name="client">CloudClient object to use to retrieve the OrganizationResourcePoolSet.</param>
        public OrganizationResourcePoolSet(string href, CloudClient client) : base(href, client){}

        ///<summary>
        /// Creates an OrganizationResourcePoolSet that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public OrganizationResourcePoolSet() : base(){}


        /// <summary>
        /// Gets or sets the ResourcePoolVimObjectRef property/element.
        /// </summary>
        /// <remarks>
        /// Existing vSphere resource pools available to the Org.
        /// </remarks>
        public VimObjectRef[] ResourcePoolVimObjectRef
        {
            get { return _resourcePoolVimObjectRef; }
            set
            {
                // The caller's array is kept by reference, with no copy.
                _resourcePoolVimObjectRef = value;
            }
        }

        /// <exclude/>
        internal override object GetSchemaObject()
        {
            OrganizationResourcePoolSetType dataObject = new OrganizationResourcePoolSetType();
            // No id or name is sent because this resource type has only type and href in its
            // schema.
            dataObject.type = this.Type;
            dataObject.href = this.Href;
            dataObject.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if(this.VCloudExtension != null)
            {
                dataObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    dataObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if(this.Link != null)
            {
                dataObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    dataObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // A null list is omitted from the output; an empty list is sent as an empty element
            // list.
            if(ResourcePoolVimObjectRef != null)
            {
                dataObject.ResourcePoolVimObjectRef = new VimObjectRefType[ResourcePoolVimObjectRef.Length];
                for (int i = 0; i < ResourcePoolVimObjectRef.Length; i++)
                {
                    dataObject.ResourcePoolVimObjectRef[i] = (VimObjectRefType) ResourcePoolVimObjectRef[i].GetSchemaObject();
                }
            }
            return dataObject;
        }

        ///<summary>
        /// Retrieves the data of this object from the server and repopulates it.
        ///</summary>
        public override void UpdateViewData()
        {
            OrganizationResourcePoolSetType responseData = null;

            try { 
              // GetHref is used rather than Href, so the address can be resolved even if Href was
              // stored in another form.
              responseData = Client.RestClient.GetForObject<OrganizationResourcePoolSetType>(this.GetHref());
            } catch (Exception ex) {
              throw ExceptionUtil.ConvertException(ex, Client);
            }

            // Repopulates in place, replacing links, extensions and pools from the response.
            this.PopulateFromSchemaObject(responseData,this.Client);

        }

    }
}
