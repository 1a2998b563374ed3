using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    ///<summary>
    /// Presents a list of members in an org association. For 1.5, this class is used by two operations:
    /// * ceUpdateAssociation: Create an Organization association. This operation is a convenient
    /// way of adding additional organizations to an association, e.g. inviting them to join
    /// at the same time as original members. * ceGetOrgAssociations: Retrieve a list of
    /// organizations in an Organization association.
    ///</summary>
    public partial class OrgAssociations : Resource
    {
        /// <summary>
        /// Each member is its own OrgAssociation view, so it can be refreshed or deleted on its
        /// own.
        /// </summary>
        private OrgAssociation[] _orgAssociationMember; 


        internal OrgAssociations(OrgAssociationsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgAssociationsType dataobject = (OrgAssociationsType) schemaObjectData;

            // A missing member list leaves the previous members in place rather than clearing
            // them.
            if (dataobject.OrgAssociationMember != null) {
                _orgAssociationMember = new OrgAssociation[dataobject.OrgAssociationMember.Length];
                for (int i = 0;  i < dataobject.OrgAssociationMember.Length; i++) {
                        // Members share this object's client, so operations on them use the same
                        // connection.
                        _orgAssociationMember[i] = SchemaConvertable.ConvertFromSchemaObject<OrgAssociation>(dataobject.OrgAssociationMember[i], client);
                }
            }


            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates a new OrgAssociations object and retrieves the data from the EvteTo vCloud service to populate it.
        ///</summary>
        ///<param name="href">URL of the OrgAssociations to retrieve.</param>
        ///<param name="client">CloudClient object to use to retrieve the OrgAssociations.</param>
        public OrgAssociations(string href, CloudClient client) : base(href, client){}

        ///<summary>
        /// Creates an OrgAssociations that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public OrgAssociations() : base(){}


        /// <summary>
        /// Gets or sets the OrgAssociationMember property/element.
        /// </summary>
        /// <remarks>
        /// List of Organizations that are members in an Organization association.
        /// </remarks>
        public OrgAssociation[] OrgAssociationMember
        {
            get { return _orgAssociationMember; }
            set
            {
                // Replacing the array changes the member list that the next UpdateServerData will
                // send.
                _orgAssociationMember = value;
            }
        }

        /// <exclude/>
        internal override object GetSchemaObject()
        {
            OrgAssociationsType dataObject = new OrgAssociationsType();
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
            // With a null list no members are sent; an empty array sends an empty list, which the
            // server may read differently.
            if(OrgAssociationMember != null)
            {
                dataObject.OrgAssociationMember = new OrgAssociationType[OrgAssociationMember.Length];
                for (int i = 0; i < OrgAssociationMember.Length; i++)
                {
                    dataObject.OrgAssociationMember[i] = (OrgAssociationType) OrgAssociationMember[i].GetSchemaObject();
                }
            }
            return dataObject;
        }

        ///<summary>
        /// Retrieves the data of this object from the server and repopulates it.
        ///</summary>
        public override void UpdateViewData()
        {
            OrgAssociationsType responseData = null;

            try { 
              responseData = Client.RestClient.GetForObject<OrgAssociationsType>(this.GetHref());
            } catch (Exception ex) {
              throw ExceptionUtil.ConvertException(ex, Client);
            }

            this.PopulateFromSchemaObject(responseData,this.Client);

        }
        /// <summary>
        /// Asynchronously update an association. The Task returned represents the progress of
        /// the joining process.
        /// </summary>
        public Task UpdateServerData_Task() {
            // The body is built from the current local state at call time, so any edits made
            // afterwards are not included.
            OrgAssociationsType dataObject = (OrgAssociationsType)GetSchemaObject();
            // The hook runs before serialization, so changes it makes to dataObject are part of
            // the request.
            BeforeUpdateServerData(dataObject);
            // The request is sent as the associations type, while the response is read as a task.
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(dataObject, typeof(OrgAssociationsType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> responseExtractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType responseData;
            try {
                // PUT replaces the association membership as a whole with the list being sent.
                responseData = Client.RestClient.Execute<TaskType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            // The returned Task tracks the joining process; the local member list is not refreshed
            // from the server.
            return new Task(responseData, Client);
        }
        /// <summary>
        /// See UpdateServerData_Task for more information.
        /// </summary>
        public void UpdateServerData() {
            Task task = this.UpdateServerData_Task();
            // Blocks until the server task completes; call UpdateViewData afterwards to see the
            // resulting member statuses.
            task.Wait();
        }

    }
}
