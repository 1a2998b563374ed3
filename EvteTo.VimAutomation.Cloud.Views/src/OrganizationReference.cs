using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    public partial class OrganizationReference : Reference
    {
        internal OrganizationReference(OrganizationReferenceType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // Present so this type follows the same two-step construction as its siblings; it adds
            // no fields of its own.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast is kept so that data of the wrong type fails here with an invalid cast
            // instead of being accepted silently.
            OrganizationReferenceType dataobject = (OrganizationReferenceType) schemaObjectData;


            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates an OrganizationReference that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public OrganizationReference() : base(){}


        /// <exclude/>
        internal override object GetSchemaObject()
        {
            // Only the reference fields are copied; there is no Link or OperationKey on this
            // schema type.
            OrganizationReferenceType dataObject = new OrganizationReferenceType();
            dataObject.id = this.Id;
            dataObject.name = this.Name;
            dataObject.type = this.Type;
            dataObject.href = this.Href;
            // The attribute array is shared with the view, not copied.
            dataObject.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if(this.VCloudExtension != null)
            {
                dataObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    dataObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            return dataObject;
        }

    }
}
